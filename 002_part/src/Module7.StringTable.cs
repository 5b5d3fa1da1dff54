using System.Collections.Generic;

internal partial class Module7
{
    // The module's string table: prompt texts by resource id, read by GetString. The program's own
    // texts are not part of this project; the host or a test adds the ones it needs.
    internal static readonly Dictionary<int, string> StringTable = new Dictionary<int, string>();
}
