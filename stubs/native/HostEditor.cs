// Stands in for the CAD host's native editor: the command line, read from standard input; the
// selection, redraw, prompt, undo and display requests, recorded in HostRequests in the order they
// come; the current view; and the main and document window handles.
using System;
using System.Collections.Generic;

internal unsafe partial class Module7
{
    // The result codes of the command line and of the display requests.
    internal const int HostOk = 5100, HostNone = 5000, HostError = -5001, HostCancelled = -5002, HostTruncated = -5008;

    internal sealed class HostView
    {
        internal sPoint Target, Direction;
        internal double AspectRatio;
    }

    internal static readonly List<string> HostRequests = new List<string>();
    internal static HostView HostCurrentView;
    static string hostLastInput;
    static long hostMainWnd, hostDocWnd;

    // Shows the prompt and reads one line; null once the input has ended, which cancels.
    static string HostReadLine(char* prompt)
    {
        if (prompt != null)
            Console.Out.Write(new string(prompt));
        string line = Console.In.ReadLine();
        if (line != null)
            hostLastInput = line;
        return line;
    }

    // Text longer than the buffer leaves room for the terminator is cut and reported as truncated.
    static int HostReturnText(string text, char* buf, ulong size)
    {
        int n = (int)Math.Min((ulong)text.Length, size - 1);
        for (int i = 0; i < n; i++)
            buf[i] = text[i];
        buf[n] = '\0';
        return n < text.Length ? HostTruncated : HostOk;
    }

    // An empty reply is no keyword at all.
    internal static int acedGetKword(char* prompt, char* buf, ulong size)
    {
        string line = HostReadLine(prompt);
        if (line == null)
            return HostCancelled;
        line = line.Trim();
        int status = HostReturnText(line, buf, size);
        return line.Length == 0 ? HostNone : status;
    }

    // Unless cronly is set, a space ends the string as Enter does.
    internal static int acedGetString(int cronly, char* prompt, char* buf, ulong size)
    {
        string line = HostReadLine(prompt);
        if (line == null)
            return HostCancelled;
        if (cronly == 0 && line.IndexOf(' ') >= 0)
            line = line.Substring(0, line.IndexOf(' '));
        return HostReturnText(line, buf, size);
    }

    // Hands back the last reply that the command line read.
    internal static int acedGetInput(char* buf, ulong size) => hostLastInput == null ? HostError : HostReturnText(hostLastInput.Trim(), buf, size);

    internal static int acedSSSetFirst(long pset, long unused)
    {
        HostRequests.Add("SSSetFirst " + pset + " " + unused);
        return HostOk;
    }

    // A null entity redraws the whole drawing.
    internal static int acedRedraw(long* ent, int mode)
    {
        HostRequests.Add("Redraw " + (ent == null ? 0 : *ent) + " " + mode);
        return HostOk;
    }

    internal static void acedPostCommandPrompt() => HostRequests.Add("PostCommandPrompt");

    internal static void HostUpdateDisplay() => HostRequests.Add("UpdateDisplay");

    internal static void HostUndoEnd() => HostRequests.Add("UndoEnd");

    internal static void HostUndoMark(int subCommand) => HostRequests.Add("UndoMark " + subCommand);

    internal static void HostSetView(sPoint* target, sPoint* direction, double aspectRatio) => HostCurrentView = new HostView { Target = *target, Direction = *direction, AspectRatio = aspectRatio };

    internal static HWND__* adsw_acadMainWnd()
    {
        if (hostMainWnd == 0)
            hostMainWnd = HostAdd(new HostObject { Name = "main window" });
        return (HWND__*)hostMainWnd;
    }

    internal static HWND__* adsw_acadDocWnd()
    {
        if (hostDocWnd == 0)
            hostDocWnd = HostAdd(new HostObject { Name = "document window", Owner = (long)adsw_acadMainWnd() });
        return (HWND__*)hostDocWnd;
    }
}
