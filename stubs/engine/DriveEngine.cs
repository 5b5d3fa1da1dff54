// Stands in for the vehicle drive engine: it positions a vehicle by giving it a path header that
// names it, and runs the drag command and the drive controller dialog on that path. It has no
// window, so the dialog is recorded in the host's requests and closes at once.
internal unsafe partial class Module7
{
    // The header comes from the C heap, so its owner frees it with delete; names are cut to 63
    // characters. Without a vehicle nothing is positioned and -1 is returned.
    internal static int PositionVehicleCommand(PathHeader** Path, ObjectMapEntry* VehicleID, int SubCommand)
    {
        if (VehicleID == null || VehicleID->name == null)
            return -1;
        PathHeader* header = (PathHeader*)@new((ulong)sizeof(PathHeader));
        *header = default;
        for (int i = 0; i < 63 && VehicleID->name[i] != '\0'; i++)
            header->vehicle[i] = VehicleID->name[i];
        header->command = SubCommand;
        *Path = header;
        return 1;
    }

    // The path records the last command applied to it.
    internal static int DragDriveCommand(PathHeader** Path, int SubCommand)
    {
        (*Path)->command = SubCommand;
        return 1;
    }

    internal static int ShowDriveControllerDialog(PathHeader* Path, int page)
    {
        HostRequests.Add("DriveControllerDialog " + new string(Path->vehicle) + " " + page);
        return 1;
    }
}
