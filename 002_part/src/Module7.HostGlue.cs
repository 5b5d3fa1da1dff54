internal unsafe partial class Module7
{
    // Set while modal dialogs are to be parented to the host's main window; lwq is the event that
    // a closing dialog signals.
    internal static bool lwo;
    internal static void* lwq;

    internal static void EndUndoBlock() => HostUndoEnd();

    internal static void MarkSubCommandForUndo(int subCommand) => HostUndoMark(subCommand);

    internal static int FlushCADGraphics()
    {
        HostUpdateDisplay();
        return 1;
    }

    // The colour is given to the entity when it is appended, not here.
    internal static AcDbText* Construct3DText(Cad3dObjectData* Cad3dObjectData, int RGBColour, char* text, sPoint* position, sPoint* textNormalVector, double size, double widthFactor, double angle) =>
        HostNewText(text, position, textNormalVector, size, widthFactor, angle);

    // New entities go to the model space of the working drawing.
    internal static int AppendNewEntity(Cad3dObjectData* Cad3dObjectData, AcDbEntity* entity, int RGBColour)
    {
        HostSetColour(entity, RGBColour);
        return HostAppendEntity(HostWorkingDatabase(), entity) == Acad.ErrorStatus.eOk ? 1 : -1;
    }
}
