/*
 * Calls Module7's host-facing routines and reads back what the host recorded. That record includes
 * requests logged in Module7.HostRequests, objects reached through HostObjectAt, model-space
 * contents and the current view. Several tests set shared static fields such as lwq, lwo,
 * StringTable entries or the console input. The "Host" collection runs these tests one at a time
 * so those settings do not collide. Tests that compare HostRequests clear it first, because the
 * comparison covers the whole list.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// Jobs 19 (host session services), 20 (command-line input), 21 (entity class match), 22 (3D text),
// 23 (vehicle drive commands) and 24 (camera views), against the native host and engine stand-ins.
[Collection("Host")]
public unsafe class HostCommandTests
{
    [Fact]
    public void SessionServicesReachTheHostInOrder()
    {
        Module7.HostRequests.Clear();
        Assert.Equal(1, Module7._impStartUndoBlock());
        Assert.Equal(1, Module7._impFlushCADTempGraphics());
        Assert.Equal(1, Module7._impDropCADTempGraphics());
        Assert.Equal(1, Module7._impDropCurrentSelectionSet(true));
        Assert.Equal(1, Module7._impFlushCADDisplayTextBuffer());
        // Five calls leave seven requests, so some calls send more than one. The sequence is
        // compared in full and in order.
        Assert.Equal(new[] { "UndoEnd", "UndoMark 0", "UpdateDisplay", "Redraw 0 0", "SSSetFirst 0 0", "UpdateDisplay", "PostCommandPrompt" }, Module7.HostRequests);
        // The window handle returned is looked up as a host object, which must be named the
        // document window.
        Assert.Equal("document window", Module7.HostObjectAt(Module7._impGetHostDocumentWindow()).Name);
    }

    [Fact]
    public void ModalDialogsAreParentedAndSignalledOnlyWhileTheFlagIsSet()
    {
        // Manual reset keeps the event set once it is signalled, so it can still be checked after
        // the callbacks have run.
        using var closed = new EventWaitHandle(false, EventResetMode.ManualReset);
        GCHandle handle = GCHandle.Alloc(closed);
        // lwq holds the event through a GCHandle pointer for the exit callback to reach.
        Module7.lwq = (void*)GCHandle.ToIntPtr(handle);
        // With lwo still false, leaving the modal state does not signal the event, and window
        // 0x7001 gets no owner.
        Module7.ExitModalCallback(null);
        Module7.EnterModalCallback(0, (HWND__*)0x7001, null);
        Assert.False(closed.WaitOne(0));
        Module7.lwo = true;
        // With lwo set, the exit callback signals the event and window 0x7002 is given the main
        // window as its owner.
        Module7.ExitModalCallback(null);
        Module7.EnterModalCallback(0, (HWND__*)0x7002, null);
        // The shared fields are reset and the handle freed before the checks, so no later test
        // finds a freed handle in lwq.
        Module7.lwo = false;
        Module7.lwq = null;
        handle.Free();
        Assert.True(closed.WaitOne(0));
        // Index -8 is the owner-window slot. Setting it returns the previous value: 0 for 0x7001
        // and the main window for 0x7002.
        Assert.Equal(0, Module7.SetWindowLongPtrW((HWND__*)0x7001, -8, null));
        Assert.Equal((long)Module7.adsw_acadMainWnd(), Module7.SetWindowLongPtrW((HWND__*)0x7002, -8, null));
    }

    [Fact]
    public void KeywordsAndStringsAreReadFromTheCommandLine()
    {
        // " Yes " is trimmed to the keyword Yes, while the string read keeps the space inside
        // "long name". Both reads return 5100.
        Console.SetIn(new StringReader(" Yes \nlong name\n"));
        char* buf = stackalloc char[1024];
        fixed (char* prompt = "Go? ")
        {
            Assert.Equal(5100, Module7.GetKeywordInput(prompt, (k.lx*)buf));
            Assert.Equal("Yes", new string(buf));
            Assert.Equal(5100, Module7.GetStringInput(1, prompt, (k.lx*)buf));
            Assert.Equal("long name", new string(buf));
            // With the buffer cleared and the input used up, GetUserInput fills the buffer again
            // with the last text read.
            buf[0] = '\0';
            Assert.Equal(5100, Module7.GetUserInput((k.lx*)buf));
            Assert.Equal("long name", new string(buf));
        }
    }

    [Fact]
    public void JigPromptAndObjectToFollowTakeTheirAnswers()
    {
        // Prompt id 90020 is given text so StartJigPrompt has something to copy.
        Module7.StringTable[90020] = "Pick the path";
        char* keys = stackalloc char[8], prompt = stackalloc char[250];
        int option = 0;
        keys[0] = 'X';
        // The call sets option to 1, clears the keyword buffer to an empty string and copies the
        // prompt text.
        Assert.Equal(1, Module7.StartJigPrompt(90020, &option, keys, prompt));
        Assert.Equal((1, 0, "Pick the path"), (option, (int)keys[0], new string(prompt)));
        // Null keyword and prompt buffers are accepted.
        Assert.Equal(1, Module7.StartJigPrompt(90020, &option, null, null));
        // Typed "3,4" is taken as the picked point (3, 4), and option is set to 0.
        Console.SetIn(new StringReader("3,4\n"));
        sPoint picked = default;
        fixed (char* options = "Left Right")
            Assert.Equal(1, Module7._impUserSelectObjectToFollow(0, 0, options, 0, 0, &option, null, &picked, null, null, null, 0));
        Assert.Equal((0, 3.0, 4.0), (option, picked.x, picked.y));
    }

    [Fact]
    public void EntityClassMatchesThroughItsParentsCaseInsensitively()
    {
        AcRxClass* entity = Module7.HostNewClass("Entity", null, null);
        // Builds MyLine (MY_LINE) under Line (LINE) under Entity, which has no DXF name.
        AcRxClass* mine = Module7.HostNewClass("MyLine", "MY_LINE", Module7.HostNewClass("Line", "LINE", entity));
        fixed (char* dxf = "line", name = "entity", circle = "CIRCLE")
        {
            Assert.Equal(1, Module7.IsEntityAutoCadNamedDXFEntity(mine, dxf, null));
            // CIRCLE matches no DXF name, but the class name "entity" matches Entity two levels
            // up.
            Assert.Equal(1, Module7.IsEntityAutoCadNamedDXFEntity(mine, circle, name));
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(mine, circle, circle));
            // Entity has no DXF name and no parent, so "line" finds no match from there.
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(entity, dxf, null));
        }
    }

    [Fact]
    public void ClassSearchEndsAtALoopAfterSixteenClassesOrWithNothingToMatch()
    {
        AcRxClass* leaf = Module7.HostNewClass("Root", "ROOT", null);
        // Each pass adds a child of the previous class, so Class16 ends up sixteen parents below
        // Root.
        for (int depth = 1; depth <= 16; depth++)
            leaf = Module7.HostNewClass("Class" + depth, null, leaf);
        AcRxClass* loop = Module7.HostNewClass("Loop", null, null);
        // Loop becomes its own parent, yet the search below with no DXF name and "Other" still
        // ends with -1.
        Module7.HostObjectAt<Module7.HostClass>(loop).Parent = (long)loop;
        fixed (char* dxf = "ROOT", other = "Other", empty = "")
        {
            // The class and 15 parents are searched: from the leaf the root is the 16th parent.
            Assert.Equal(1, Module7.IsEntityAutoCadNamedDXFEntity(Module7.absj(leaf), dxf, null));
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(leaf, dxf, null));
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(loop, null, other));
            // No class, or no name to look for, is no match.
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(null, dxf, dxf));
            Assert.Equal(-1, Module7.IsEntityAutoCadNamedDXFEntity(Module7.absj(leaf), empty, null));
        }
    }

    [Fact]
    public void TextIsAppendedToTheDrawing()
    {
        AcDbDatabase* db = Module7.HostNewDatabase();
        sPoint position = new sPoint { x = 1, y = 2, z = 3 }, normal = new sPoint { z = 1 };
        fixed (char* text = "Bay 4")
            Assert.Equal(1, Module7.Add3DText(null, 0xFF8000, text, &position, &normal, 2.5, 0.8, 0.3));
        var t = Module7.HostObjectAt<Module7.HostText>((void*)Assert.Single(Module7.HostModelSpace(db)));
        // Height, width factor and rotation come back as passed, and the colour keeps its 0xFF8000
        // value.
        Assert.Equal(("Bay 4", 3.0, 1.0, 2.5, 0.8, 0.3, 0xFF8000), (t.Text, t.Position.z, t.Normal.z, t.Height, t.WidthFactor, t.Rotation, t.Colour));
    }

    [Fact]
    public void DriveCodesReachTheirOwnRoutines()
    {
        Module7.HostRequests.Clear();
        fixed (char* name = "Car")
        {
            ObjectMapEntry car = new ObjectMapEntry { name = name }, none = default;
            // Codes 1102, 1100 and 1112 succeed, and 1101 returns -11.
            Assert.Equal(1, Module7._impDriveVehicle(1102, &car));
            Assert.Equal(1, Module7._impDriveVehicle(1100, &car));
            Assert.Equal(1, Module7._impDriveVehicle(1112, &car));
            Assert.Equal(-11, Module7._impDriveVehicle(1101, &car));
            // A vehicle that cannot be positioned stops the command before the dialog.
            Assert.Equal(-1, Module7._impDriveVehicle(1102, &none));
        }
        // Only one dialog request reaches the host over all five calls, and the unnamed vehicle
        // adds none.
        Assert.Equal(new[] { "DriveControllerDialog Car 0" }, Module7.HostRequests);
    }

    [Fact]
    public void DriveRoutinesPositionTheVehicleOnlyWhenThereIsNoPath()
    {
        fixed (char* name = "Car")
        {
            ObjectMapEntry car = new ObjectMapEntry { name = name };
            PathHeader* path = null, kept;
            // With no path yet, parking creates one with command 1112.
            Module7.ParkDrive(&path, &car);
            Assert.Equal(1112, path->command);
            kept = path;
            // With a path present, dragging sets its command to 9. Parking then keeps that command
            // and the same path, even with no vehicle.
            Assert.Equal(1, Module7.DragDrive(&path, null, 9));
            Assert.Equal(1, Module7.ParkDrive(&path, null));
            Assert.True(path == kept && path->command == 9);
            // The path made by ParkDrive is deleted here.
            Module7.delete(path);
        }
    }

    [Fact]
    public void CameraViewsLookFromTheLocationAtTheTarget()
    {
        var camera = new AnimationCamera { location = new sPoint { z = 10 }, target = new sPoint { x = 1, y = 2 } };
        // The direction is location minus target: (0, 0, 10) - (1, 2, 0) = (-1, -2, 10). The
        // second argument becomes the aspect ratio.
        Assert.Equal(1, Module7.SetCameraViewFixedLocationTargetIsVisibilty(&camera, 1.5));
        Module7.HostView view = Module7.HostCurrentView;
        Assert.Equal((2.0, -1.0, -2.0, 10.0, 1.5), (view.Target.y, view.Direction.x, view.Direction.y, view.Direction.z, view.AspectRatio));
        Assert.Equal(1, Module7.SetCameraViewFixedLocationTargetIsCadObject(&camera, 2.0));
        var point = new PathPoint { point = new sPoint { x = 5 } };
        // The path point at x = 5 becomes the target, giving a direction x of 0 - 5 = -5.
        Assert.Equal(1, Module7.SetCameraViewVisibilityLocation(null, &point, 1.0, &camera));
        Assert.Equal((5.0, -5.0), (Module7.HostCurrentView.Target.x, Module7.HostCurrentView.Direction.x));
    }

    [Fact]
    public void NullCameraLeavesTheViewAlone()
    {
        // A fresh view object is installed so Assert.Same can tell whether any call replaced it.
        Module7.HostView view = Module7.HostCurrentView = new Module7.HostView();
        Assert.Equal(0, Module7.SetCameraViewFixedLocationTargetIsVisibilty(null, 1.0));
        Assert.Equal(0, Module7.SetCameraViewFixedLocationTargetIsCadObject(null, 1.0));
        Assert.Same(view, Module7.HostCurrentView);
    }
}
