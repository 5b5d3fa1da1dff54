// Stands in for the Windows profile calls, reading and writing real INI files: "[section]"
// lines, then "key=value" lines; section and key names match case-insensitively.
using System;
using System.Collections.Generic;
using System.IO;

internal unsafe partial class Module7
{
    private static List<string> ReadProfile(string file) => File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();

    private static string SectionName(string line)
    {
        string t = line.Trim();
        int close = t.IndexOf(']');
        return t.StartsWith('[') && close > 0 ? t.Substring(1, close - 1).Trim() : null;
    }

    // The header line of the section, or -1; end is where the next section starts.
    private static int FindSection(List<string> lines, string section, out int end)
    {
        int start = lines.FindIndex(l => string.Equals(SectionName(l), section, StringComparison.OrdinalIgnoreCase));
        end = start < 0 ? -1 : lines.FindIndex(start + 1, l => SectionName(l) != null);
        if (start >= 0 && end < 0)
            end = lines.Count;
        return start;
    }

    // Comment lines (";") and lines without "=" hold no key.
    private static string KeyName(string line)
    {
        int eq = line.IndexOf('=');
        return eq < 0 || line.TrimStart().StartsWith(';') ? null : line.Substring(0, eq).Trim();
    }

    private static int FindKey(List<string> lines, int start, int end, string key)
    {
        for (int i = start + 1; i < end; i++)
            if (string.Equals(KeyName(lines[i]), key, StringComparison.OrdinalIgnoreCase))
                return i;
        return -1;
    }

    // The value with one pair of matching quotes removed, or null when the key is absent.
    private static string ProfileValue(char* app, char* key, char* file)
    {
        List<string> lines = ReadProfile(new string(file));
        int start = FindSection(lines, new string(app), out int end);
        int at = start < 0 ? -1 : FindKey(lines, start, end, new string(key));
        if (at < 0)
            return null;
        string value = lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[^1] == value[0])
            value = value.Substring(1, value.Length - 2);
        return value;
    }

    // The value, or else the default without its trailing blanks, cut to fit the buffer; returns
    // the characters copied.
    internal static uint GetPrivateProfileStringW(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName)
    {
        if (nSize == 0)
            return 0;
        string text = ProfileValue(lpAppName, lpKeyName, lpFileName) ?? (lpDefault == null ? "" : new string(lpDefault).TrimEnd(' ', '\t'));
        if (text.Length > nSize - 1)
            text = text.Substring(0, (int)nSize - 1);
        text.AsSpan().CopyTo(new Span<char>(lpReturnedString, text.Length));
        lpReturnedString[text.Length] = '\0';
        return (uint)text.Length;
    }

    // Reads a decimal number with an optional sign, or hex after "0x", up to the first other
    // character; no digits read as 0.
    internal static uint GetPrivateProfileIntW(char* lpAppName, char* lpKeyName, int nDefault, char* lpFileName)
    {
        string value = ProfileValue(lpAppName, lpKeyName, lpFileName);
        if (value == null)
            return (uint)nDefault;
        int i = 0, sign = 1, radix = 10;
        if (i < value.Length && (value[i] == '-' || value[i] == '+'))
            sign = value[i++] == '-' ? -1 : 1;
        if (i + 1 < value.Length && value[i] == '0' && (value[i + 1] == 'x' || value[i + 1] == 'X'))
        {
            radix = 16;
            i += 2;
        }
        uint result = 0;
        for (; i < value.Length; i++)
        {
            int digit = Uri.IsHexDigit(value[i]) ? Uri.FromHex(value[i]) : radix;
            if (digit >= radix)
                break;
            result = result * (uint)radix + (uint)digit;
        }
        return (uint)(sign * (int)result);
    }

    // A null key removes the section; the value is never null, as the one caller writes it
    // hex-encoded. A new key goes after the section's last line, a new section at the end.
    internal static int WritePrivateProfileStringW(char* lpAppName, char* lpKeyName, char* lpString, char* lpFileName)
    {
        if (lpAppName == null)
        {
            lastError = 87;
            return 0;
        }
        string file = new string(lpFileName), section = new string(lpAppName);
        List<string> lines;
        try
        {
            lines = ReadProfile(file);
        }
        catch (Exception e)
        {
            return FailFile(e);
        }
        int start = FindSection(lines, section, out int end);
        if (lpKeyName == null)
        {
            if (start >= 0)
                lines.RemoveRange(start, end - start);
        }
        else
        {
            string key = new string(lpKeyName);
            int at = start < 0 ? -1 : FindKey(lines, start, end, key);
            string entry = key + "=" + new string(lpString);
            if (at >= 0)
                lines[at] = entry;
            else if (start >= 0)
            {
                while (end > start + 1 && lines[end - 1].Trim().Length == 0)
                    end--;
                lines.Insert(end, entry);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
        }
        try
        {
            File.WriteAllLines(file, lines);
            return 1;
        }
        catch (Exception e)
        {
            return FailFile(e);
        }
    }
}
