using System;

internal partial class Module7
{
    internal static bool mxx;
    private static unsafe char* hexText;
    private static int hexTextSize;

    /// <summary>
    /// Writes each UTF-16 unit of Text as four upper-case hex digits, so "A" gives "0041". The
    /// result lives in one buffer that the next call reuses, as its caller writes it at once and
    /// frees nothing.
    /// </summary>
    internal static unsafe char* TcharToAsciiHex(char* Text)
    {
        int length = 0;
        while (Text[length] != 0)
            length++;
        if (hexTextSize < length * 4 + 1)
        {
            @delete(hexText);
            hexTextSize = length * 4 + 1;
            hexText = (char*)@new((ulong)hexTextSize * 2);
        }
        for (int i = 0; i < length; i++)
            for (int digit = 0; digit < 4; digit++)
                hexText[i * 4 + digit] = "0123456789ABCDEF"[Text[i] >> (12 - digit * 4) & 15];
        hexText[length * 4] = '\0';
        return hexText;
    }
    // A comment line starts, after any blanks, with ';' or '#'.
    internal static unsafe int IsCommentLine(char* Line)
    {
        while (*Line == ' ' || *Line == '\t')
            Line++;
        return *Line == ';' || *Line == '#' ? 1 : 0;
    }
    // Copies the string table's text for ID into Buffer, cut to BufferSize characters with the
    // terminator, and returns its length; an unknown ID gives an empty string. The one caller
    // passes no inserts.
    internal static unsafe int GetString(int ID, char* Buffer, int BufferSize, char* Insert1, char* Insert2, char* Insert3, char* Insert4)
    {
        string text = StringTable.TryGetValue(ID, out string found) ? found : "";
        int length = Math.Min(text.Length, BufferSize - 1);
        text.AsSpan(0, length).CopyTo(new Span<char>(Buffer, BufferSize));
        Buffer[length] = '\0';
        return length;
    }
    // The cFilePath constructor: keeps a copy of the path, cut to fit with its terminator.
    internal static unsafe void aaam(cFilePath* self, char* filepath)
    {
        int length = 0;
        while (length < 259 && filepath[length] != 0)
        {
            self->path[length] = filepath[length];
            length++;
        }
        self->path[length] = '\0';
    }
}
