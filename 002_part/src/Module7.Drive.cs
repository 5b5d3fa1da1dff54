internal unsafe partial class Module7
{
    // Runs one drive command on a path of its own: subCommand is the code that the drive mode
    // passes to PositionVehicleCommand (1102 classic, 1100 drag, 1112 park); dragSubCommand goes
    // to the drag command. The path is released when the command ends; an unknown code gives -11.
    internal static int MainDriveCommandHandlerLoop(int subCommand, int dragSubCommand, ObjectMapEntry* VehicleID)
    {
        PathHeader* path = null;
        int result;
        switch (subCommand)
        {
            case 1102:
                result = ClassicDrive(&path, VehicleID);
                break;
            case 1100:
                result = DragDrive(&path, VehicleID, dragSubCommand);
                break;
            case 1112:
                result = ParkDrive(&path, VehicleID);
                break;
            default:
                return -11;
        }
        if (path != null)
            delete((void*)path);
        return result;
    }
}
