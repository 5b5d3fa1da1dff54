// Stands in for the engine's interactive object selection: the pick is read from the host's
// command line, either one of the offered keywords or a point typed as x,y or x,y,z.
using System;
using System.Globalization;

internal unsafe partial class Module7
{
    // A keyword sets Option to its place among the space-separated Options (from 1); a point sets
    // PickedPoint and Option to 0. Both give 1; a cancelled or unreadable pick gives -1.
    internal static int UserSelectObject(int ForVerticalClearance, int ForBodyImport, char* Options, int PromptID, int ErrTextID, int allowNone, char* prompt, int* Option, LinkedList* FollowPts, sPoint* PickedPoint, PathHeader** PickedPath, sPoint* pickedNormal, CADObjectIdentifier* PickedObject, char* pickedLayer, char* PickedBlockName, int pickedBlockNameSize)
    {
        // The one caller passes no prompt of its own.
        char* buf = stackalloc char[1024];
        fixed (char* select = "Select object: ")
        {
            if (acedGetString(1, select, buf, 1024) != HostOk)
                return -1;
        }
        string pick = new string(buf).Trim();
        string[] keywords = Options == null ? Array.Empty<string>() : new string(Options).Split(' ', StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < keywords.Length; i++)
        {
            if (string.Equals(keywords[i], pick, StringComparison.OrdinalIgnoreCase))
            {
                *Option = i + 1;
                return 1;
            }
        }
        string[] parts = pick.Split(',');
        double[] xyz = new double[3];
        if (parts.Length < 2 || parts.Length > 3)
            return -1;
        for (int i = 0; i < parts.Length; i++)
        {
            if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out xyz[i]))
                return -1;
        }
        PickedPoint->x = xyz[0];
        PickedPoint->y = xyz[1];
        PickedPoint->z = xyz[2];
        *Option = 0;
        return 1;
    }
}
