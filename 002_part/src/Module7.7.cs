/*
 * Gathers low-level helpers that mostly forward to a Windows or CAD database call, or act directly
 * on raw memory through pointers. The drive entry points share one pattern: when the path pointer
 * they receive is still zero, they first run PositionVehicleCommand, which can fill it in, and
 * only then pass the path on to the next command. The buffer helpers come in two kinds. Checked
 * copies validate pointers and sizes before a memmove, and allocators reject any count whose byte
 * size would overflow before choosing between two allocation routines by size. Many small wrappers
 * read, store or advance a 64-bit value kept at the start of a structure, and a long run of
 * reactor callbacks takes its arguments and does nothing.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
internal unsafe partial class Module7
{
/// <summary>
/// Concatenates up to six optional wide strings onto Output, skipping null ones, and returns Output
/// unchanged (null stays null). With Append false, the first character is zeroed, so the result
/// holds only the joined inputs. The count passed to wcsncat is the source length plus one, so each
/// source is appended whole. Output must therefore have room for its existing text, all six inputs
/// and the terminator. For example, "ab" + null + "c" with Append false gives "abc".
/// </summary>
internal static unsafe char* JoinTCHARS(char* Output, [MarshalAs(UnmanagedType.U1)] bool Append, char* String1, char* String2, char* String3, char* String4, char* String5, char* String6)
{
    if (Output != null)
    {
        if (!Append)
        {
            *(short*)(Output) = (short)0;
        }
        if (String1 != null)
        {
            wcsncat(Output, String1, (ulong)((lstrlenW(String1) + 1)));
        }
        if (String2 != null)
        {
            wcsncat(Output, String2, (ulong)((lstrlenW(String2) + 1)));
        }
        if (String3 != null)
        {
            wcsncat(Output, String3, (ulong)((lstrlenW(String3) + 1)));
        }
        if (String4 != null)
        {
            wcsncat(Output, String4, (ulong)((lstrlenW(String4) + 1)));
        }
        if (String5 != null)
        {
            wcsncat(Output, String5, (ulong)((lstrlenW(String5) + 1)));
        }
        if (String6 != null)
        {
            wcsncat(Output, String6, (ulong)((lstrlenW(String6) + 1)));
        }
    }
    return Output;
}
/// <summary>
/// Forwards unchanged to the wide-character Windows profile API, so the caller's buffer and size
/// rules are those of GetPrivateProfileStringW.
/// </summary>
internal static unsafe uint GetPrivateProfileString(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName)
{
    return GetPrivateProfileStringW(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
}
internal static unsafe uint GetPrivateProfileInt(char* lpAppName, char* lpKeyName, int nDefault, char* lpFileName)
{
    return GetPrivateProfileIntW(lpAppName, lpKeyName, nDefault, lpFileName);
}
/// <summary>
/// Writes an empty string into the buffer when one is given and always reports 1, so callers always
/// get success with no text.
/// </summary>
internal static unsafe int GetSVNDeatils(char* SVNDetails)
{
    if (SVNDetails != null)
    {
        *(short*)(SVNDetails) = (short)0;
    }
    return 1;
}
internal static unsafe char* wcspbrk(char* _String, char* _Control)
{
    return agbj(_String, _Control);
}
/// <summary>
/// Ignores every argument and reports 1, so callers always see success without any geometry being
/// added.
/// </summary>
internal static unsafe int Add3dContoredRectangle(Path3DAnimateFuncData* md, int RGBColour, double x1In, double z1In, double x2In, double z2In)
{
    return 1;
}
internal static unsafe char* wcsrchr(char* _String, [MarshalAs(UnmanagedType.U2)] char _C)
{
    return agbk(_String, _C);
}
internal static unsafe uint GetTempFileName(char* lpPathName, char* lpPrefixString, uint uUnique, char* lpTempFileName)
{
    return GetTempFileNameW(lpPathName, lpPrefixString, uUnique, lpTempFileName);
}
/// <summary>
/// Scales the database-to-drawing unit factor by one million. A factor of 0.001, for example,
/// yields 1000.0.
/// </summary>
internal static double UnitsFactor()
{
    return (GetDBUToDUFactor() * 1000000.0);
}
/// <summary>
/// Returns 0 for a null camera. Otherwise it returns whatever the fixed-location, point-target
/// setup returns, so this variant behaves the same as the point-target one.
/// </summary>
internal static unsafe int SetCameraViewFixedLocationTargetIsVisibilty(AnimationCamera* cameraControl, double aspectRatio)
{
    int SetCameraViewFixedLocationTargetIsVisibilty_1 = 0;
    if (cameraControl != null)
    {
        SetCameraViewFixedLocationTargetIsVisibilty_1 = SetCameraViewFixedLocationTargetIsPoint(cameraControl, aspectRatio);
    }
    return SetCameraViewFixedLocationTargetIsVisibilty_1;
}
/// <summary>
/// Same delegation as the visibility variant: a null camera gives 0, and otherwise the point-target
/// setup decides the result.
/// </summary>
internal static unsafe int SetCameraViewFixedLocationTargetIsCadObject(AnimationCamera* cameraControl, double aspectRatio)
{
    int SetCameraViewFixedLocationTargetIsCadObject_1 = 0;
    if (cameraControl != null)
    {
        SetCameraViewFixedLocationTargetIsCadObject_1 = SetCameraViewFixedLocationTargetIsPoint(cameraControl, aspectRatio);
    }
    return SetCameraViewFixedLocationTargetIsCadObject_1;
}
internal static unsafe int SetCameraViewVisibilityLocation(AnimationPath* cameraTargetAnimationPath, PathPoint* ppt, double aspectRatio, AnimationCamera* cameraControl)
{
    return SetCameraViewFixed(cameraTargetAnimationPath, ppt, aspectRatio, cameraControl);
}
/// <summary>
/// Fixed values: 64 for the system size and 0 for the debug query. Neither depends on runtime
/// state.
/// </summary>
internal static int _impHOSTARXSystemSize()
{
    return 64;
}
internal static int _impHOSTARXSystemDebug()
{
    return 0;
}
internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
{
    return MessageBoxW(hWnd, lpText, lpCaption, uType);
}
/// <summary>
/// Clears the bit, then ORs it back only when state is true, and leaves the other bits untouched.
/// Example: flags 0b1010, bit 0b0010 and state false give 0b1000. With state true, 0b1000 becomes
/// 0b1010.
/// </summary>
internal static unsafe void SetFlagBit(int* flags, int bit, [MarshalAs(UnmanagedType.U1)] bool state)
{
    int local;
    int num = ((~bit) & *((int*)(flags)));
    int num2;
    if (!state)
    {
        num2 = 0;
    }
    else
    {
        num2 = bit;
    }
    local = num2;
    *((int*)(flags)) = (num | local);
    return;
}
/// <summary>
/// Builds the text entity and adds it to the object data only if construction returned non-null. It
/// reports 1 either way, so a failed construction is not visible to the caller.
/// </summary>
internal static unsafe int Add3DText(Cad3dObjectData* Cad3dObjectData, int RGBColour, char* text, sPoint* position, sPoint* textNormalVector, double size, double widthFactor, double angle)
{
    AcDbText* local = ((AcDbText*)(Construct3DText(Cad3dObjectData, RGBColour, text, position, textNormalVector, size, widthFactor, angle)));
    if (local != null)
    {
        AppendNewEntity(Cad3dObjectData, ((AcDbEntity*)(local)), RGBColour);
    }
    return 1;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool aaek(AcDbObjectId* _Left, AcDbObjectId* _Right)
{
    // Two object ids are equal when their first 64-bit values match.
    return (*((long*)(_Left)) == *((long*)(_Right)));
}
/// <summary>
/// Both release helpers call aaex only when the pointer stored at the start of the object is
/// non-zero, so calling them on an empty holder does nothing.
/// </summary>
internal static unsafe void aaeq(boi* this_)
{
    if (*((long*)(this_)) != 0)
    {
        aaex(((boj*)(this_)));
    }
}
internal static unsafe void aaes(boj* this_)
{
    if (*((long*)(this_)) != 0)
    {
        aaex(this_);
    }
}
/// <summary>
/// Reinterprets the stored 64-bit value as a viewport table pointer. This performs no null check.
/// </summary>
internal static unsafe AcDbViewportTable* aaet(boj* this_)
{
    return (AcDbViewportTable*)(*((long*)(this_)));
}
internal static unsafe AcDbViewportTable* aaew(boj* this_)
{
    return (AcDbViewportTable*)(*((long*)(this_)));
}
internal static unsafe void aafg([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, ulong* pDest, int nBufLen, ulong* pSource, int nCount)
{
}
/// <summary>
/// Checked move. A zero source size succeeds with 0 before any pointer is looked at. A null
/// destination or null source stores 22 in errno, raises the invalid-parameter handler and returns
/// 22. A destination smaller than the source stores and returns 34. Otherwise memmove runs, so
/// overlapping regions are allowed.
/// </summary>
internal static unsafe int aafh(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
{
    if (_SourceSize == 0)
    {
        return 0;
    }
    if (_Destination == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_Source == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_DestinationSize < _SourceSize)
    {
        *_errno() = 34;
        _invalid_parameter_noinfo();
        return 34;
    }
    memmove(_Destination, _Source, _SourceSize);
    return 0;
}
/// <summary>
/// Converts element counts to byte sizes at 8 bytes each. For example, nBufLen 4 and nCount 3 pass
/// 32 and 24. bSameBuffer selects aafh rather than aafi. A count of zero or less copies nothing.
/// </summary>
internal static unsafe void aafj(ulong* pDest, int nBufLen, ulong* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
{
    if (nCount > 0)
    {
        if (bSameBuffer)
        {
            aafh(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
        else
        {
            aafi(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
    }
}
/// <summary>
/// Returns the address of slot index in an array of 8-byte entries whose base pointer is stored at
/// the start of this_. Index 3 gives base + 24. The index is not bounds-checked.
/// </summary>
internal static unsafe void** aafs(bcb* this_, int index)
{
    return (void**)((index * (long)8) + *((long*)(this_)));
}
/// <summary>
/// Same shape as aafj for pointer arrays: 8 bytes per entry, with aafz used when bSameBuffer is
/// true and aafy otherwise.
/// </summary>
internal static unsafe void aafw(void** pDest, int nBufLen, void** pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
{
    if (nCount > 0)
    {
        if (bSameBuffer)
        {
            aafz(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
        else
        {
            aafy(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
    }
}
internal static unsafe void aafx([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, void** pDest, int nBufLen, void** pSource, int nCount)
{
}
internal static unsafe int aafz(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
{
    if (_SourceSize == 0)
    {
        return 0;
    }
    if (_Destination == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_Source == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_DestinationSize < _SourceSize)
    {
        *_errno() = 34;
        _invalid_parameter_noinfo();
        return 34;
    }
    memmove(_Destination, _Source, _SourceSize);
    return 0;
}
/// <summary>
/// Frees through acHeapFree with 0 as its first argument, matching the allocation in aagk. Null is
/// skipped.
/// </summary>
internal static unsafe void aagj(void* p)
{
    if (p != null)
    {
        acHeapFree(0, p);
    }
}
internal static unsafe void* aagk(ulong size)
{
    return acHeapAlloc(0, size);
}
/// <summary>
/// Stores the stub pointer as the id's 64-bit value, which aaek later compares.
/// </summary>
internal static unsafe AcDbObjectId* zly(AcDbObjectId* __that_, AcDbStub* i_m_id_param)
{
    *((long*)(__that_)) = (long)i_m_id_param;
    return __that_;
}
/// <summary>
/// When no path exists yet, positions the vehicle first and returns any result other than 1
/// straight away. The dialog then receives *Path as PositionVehicleCommand may have set it, and its
/// result is returned.
/// </summary>
internal static unsafe int ClassicDrive(PathHeader** Path, ObjectMapEntry* VehicleID)
{
    int local;
    if (*((long*)(Path)) == 0)
    {
        local = PositionVehicleCommand(Path, VehicleID, 1102);
        if (local != 1)
        {
            return local;
        }
    }
    local = ShowDriveControllerDialog(*Path, 0);
    return local;
}
/// <summary>
/// Matches the class against a DXF name or a class name, ignoring case, and returns 1 on a match
/// and -1 otherwise. At least one non-empty name is required. The loop checks at most 16 classes:
/// the counter starts at 16 and stops after it reaches 0. After each class it moves to the class
/// absj returns, and it stops with -1 when that is null or the same class. This stops
/// self-referencing chains early and long chains at the limit.
/// </summary>
internal static unsafe int IsEntityAutoCadNamedDXFEntity(AcRxClass* RxClass, char* DXFName, char* Name)
{
    if ((RxClass != null) && ((DXFName != null && (*((ushort*)(DXFName)) != (short)0)) || (Name != null && (*((ushort*)(Name)) != (short)0))))
    {
        int local = 16;
        while (true)
        {
            int local_1 = local;
            local = local + -1;
            if (local_1 == 0)
            {
                break;
            }
            // Both absl and absk results are converted through AcadCharToChar before _wcsicmp.
            // Only the DXF branch checks its name for null first.
            if (DXFName != null && (*((ushort*)(DXFName)) != (short)0) && absl(RxClass) != null && _wcsicmp(AcadCharToChar(absl(RxClass), 0, 0), DXFName) == 0)
            {
                return 1;
            }
            if (Name != null && (*((ushort*)(Name)) != (short)0) && _wcsicmp(AcadCharToChar(absk(RxClass), 0, 0), Name) == 0)
            {
                return 1;
            }
            if (absj(RxClass) == null || absj(RxClass) == RxClass)
            {
                return -1;
            }
            RxClass = absj(RxClass);
            if (RxClass == null)
            {
                break;
            }
        }
    }
    return -1;
}
internal static unsafe void aagq(std.tw* this_)
{
    aahb(this_);
}
/// <summary>
/// These helpers return their argument unchanged or reinterpret one pointer type as another. They
/// perform no work or checks.
/// </summary>
internal static unsafe k.jp* aags(k.jp* _Arg)
{
    return _Arg;
}
internal static unsafe k.ie* aagu(k.ie* _Arg)
{
    return _Arg;
}
internal static unsafe k.hx* aagv(k.hx* _Arg)
{
    return _Arg;
}
internal static unsafe std.bon* aaha(std.tw* this_)
{
    return ((std.bon*)(this_));
}
internal static unsafe AcDbObjectId* aahg(AcDbObjectId* _Arg)
{
    return _Arg;
}
internal static unsafe void aahh(WaypointAttribute* _First, WaypointAttribute* _Last, std.bon* _Al)
{
}
internal static unsafe std.bon* aahj(std.bom* this_)
{
    return ((std.bon*)(this_));
}
internal static unsafe std.bon* aahm(std.bon* __that_)
{
    return __that_;
}
internal static unsafe WaypointAttribute* aahn(WaypointAttribute* _Ptr)
{
    return _Ptr;
}
/// <summary>
/// Forwards the element pointer and two text arguments to aaio. The second argument is dereferenced
/// once here, so it must point to a valid char pointer.
/// </summary>
internal static unsafe void aaho(std.bon* __unnamed_000, WaypointAttribute* _Ptr, k.jp* _Args, char** _Args_1)
{
    aaio(_Ptr, ((char*)(_Args)), *_Args_1);
}
internal static unsafe WaypointAttribute* aahp(std.bon* _Al, ulong* _Count)
{
    ulong local;
    void* local_1;
    ulong local_2 = ((ulong)(*((long*)(_Count))));
    if (local_2 > 32025597350190193)
    {
        zjg();
    }
    local = (local_2 * 576);
    if (local == 0)
    {
        local_1 = null;
    }
    else if (local >= 4096)
    {
        local_1 = zjh(local);
    }
    else
    {
        local_1 = @new(local);
    }
    return ((WaypointAttribute*)(local_1));
}
internal static unsafe WaypointAttribute* aahr(WaypointAttribute** _It)
{
    return *_It;
}
internal static unsafe void aahs(std.bon* __unnamed_000, WaypointAttribute* _Ptr, k.ie* _Args, k.hx* _Args_1)
{
    aaio(_Ptr, ((char*)(_Args)), ((char*)(_Args_1)));
}
internal static unsafe void aahu(std.tw* this_, WaypointAttribute* _First, WaypointAttribute* _Last)
{
}
/// <summary>
/// Reports the same overflow-safe element limit that the 576-byte allocators check.
/// </summary>
internal static unsafe ulong aahy(std.tw* this_)
{
    return 32025597350190193;
}
internal static unsafe WaypointAttribute* aahz(WaypointAttribute* _Arg)
{
    return _Arg;
}
internal static unsafe WaypointAttribute* aaib(WaypointAttribute** _Val)
{
    return *_Val;
}
internal static unsafe void aaie(std.boq* this_)
{
}
internal static unsafe ulong aaig(std.bon* this_)
{
    return 32025597350190193;
}
internal static unsafe std.bon* agbl(std.tw* this_)
{
    return ((std.bon*)(this_));
}
/// <summary>
/// Same rules as aahp, but takes the count by value.
/// </summary>
internal static unsafe WaypointAttribute* aaii(std.bon* this_, ulong _Count)
{
    if (_Count > 32025597350190193)
    {
        zjg();
    }
    ulong local = (_Count * 576);
    void* Data;
    if (local == 0)
    {
        Data = null;
    }
    else if (local >= 4096)
    {
        Data = zjh(local);
    }
    else
    {
        Data = @new(local);
    }
    return ((WaypointAttribute*)(Data));
}
internal static unsafe WaypointAttribute** aaij(WaypointAttribute** _Arg)
{
    return _Arg;
}
internal static unsafe WaypointAttribute* aail(WaypointAttribute* _Arg)
{
    return _Arg;
}
/// <summary>
/// Returns only the byte size, count times 576, after the same overflow guard. It does not
/// allocate.
/// </summary>
internal static ulong aain(ulong _Count)
{
    if (_Count > 32025597350190193)
    {
        zjg();
    }
    return (_Count * 576);
}
internal static unsafe std.bon* agbm(std.bom* this_)
{
    return ((std.bon*)(this_));
}
internal static unsafe void aair([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, AcDbObjectId* pDest, int nBufLen, AcDbObjectId* pSource, int nCount)
{
}
/// <summary>
/// Same checks and return codes as aafh; this variant is used by the object-id copy below.
/// </summary>
internal static unsafe int aais(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
{
    if (_SourceSize == 0)
    {
        return 0;
    }
    if (_Destination == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_Source == null)
    {
        *_errno() = 22;
        _invalid_parameter_noinfo();
        return 22;
    }
    if (_DestinationSize < _SourceSize)
    {
        *_errno() = 34;
        _invalid_parameter_noinfo();
        return 34;
    }
    memmove(_Destination, _Source, _SourceSize);
    return 0;
}
/// <summary>
/// Object ids are copied as 8-byte values. aais is chosen when bSameBuffer is true and aait
/// otherwise.
/// </summary>
internal static unsafe void aaiu(AcDbObjectId* pDest, int nBufLen, AcDbObjectId* pSource, int nCount, [MarshalAs(UnmanagedType.U1)] bool bSameBuffer)
{
    if (nCount > 0)
    {
        if (bSameBuffer)
        {
            aais(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
        else
        {
            aait(((void*)(pDest)), ((ulong)(nBufLen)) * 8, ((void*)(pSource)), ((ulong)(nCount)) * 8);
        }
    }
}
internal static unsafe Acad.ErrorStatus snm(AcDbLayerTable* this_, AcDbLayerTableRecord* pRecord)
{
    return abir(((AcDbSymbolTable*)(this_)), ((AcDbSymbolTableRecord*)(pRecord)));
}
/// <summary>
/// Uses the same position-first pattern as ClassicDrive, with a different command code. SubCommand
/// is passed through to the drag command unchanged.
/// </summary>
internal static unsafe int DragDrive(PathHeader** Path, ObjectMapEntry* VehicleID, int SubCommand)
{
    int local;
    if (*((long*)(Path)) == 0)
    {
        local = PositionVehicleCommand(Path, VehicleID, 1100);
        if (local != 1)
        {
            return local;
        }
    }
    local = DragDriveCommand(Path, SubCommand);
    return local;
}
/// <summary>
/// An existing path counts as success (1) without any further command. Otherwise the result of
/// positioning is returned directly.
/// </summary>
internal static unsafe int ParkDrive(PathHeader** Path, ObjectMapEntry* VehicleID)
{
    int Success = 1;
    if (*((long*)(Path)) == 0)
    {
        Success = PositionVehicleCommand(Path, VehicleID, 1112);
    }
    return Success;
}
internal static unsafe int _impDriveVehicle(int subCommand, ObjectMapEntry* VehicleID)
{
    return MainDriveCommandHandlerLoop(subCommand, 0, VehicleID);
}
/// <summary>
/// Calls the three-argument wcstok with 0 as the context argument.
/// </summary>
internal static unsafe char* wcstok(char* _String, char* _Delimiter)
{
    return wcstok(_String, _Delimiter, 0);
}
internal static unsafe void aajl(CEdReactor* this_, char* filename)
{
}
internal static unsafe void aaju(CEdReactor* this_)
{
    abtc(((AcEditorReactor*)(this_)));
}
internal static unsafe void aajw(CSurfaceEdgeReactor* this_)
{
    absy(((AcDbObjectReactor*)(this_)));
}
/// <summary>
/// The iterator helpers below treat the first 64-bit value as the current element pointer.
/// Advancing adds 16 bytes, which is one element of the size that aanh allocates.
/// </summary>
internal static unsafe std.bos* aakb(std.boy* this_, std.box* _Pnext)
{
    return aalh(this_, _Pnext);
}
internal static unsafe std.bos* aakd(std.bou* _It)
{
    return (std.bos*)(*((long*)(_It)));
}
internal static unsafe gd.__l2.bot* aake(gd.__l2.bot* this_, gd.__l2.bot* _Func)
{
    return this_;
}
internal static unsafe gd.__l2.bov* aakg(gd.__l2.bov* this_, gd.__l2.bov* _Func)
{
    return this_;
}
internal static unsafe gd.__l2.bow* aaki(gd.__l2.bow* this_, gd.__l2.bow* _Func)
{
    return this_;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool aakl(std.boz* this_, std.boz* _Right)
{
    // Two iterators differ when their stored pointers differ. aalt is the matching equality test.
    return (*((long*)(this_)) != *((long*)(_Right)));
}
internal static unsafe std.boz* aakm(std.boz* this_)
{
    *((long*)(this_)) = (*((long*)(this_)) + (long)16);
    return this_;
}
internal static unsafe std.bos* aakn(std.boz* this_)
{
    return (std.bos*)(*((long*)(this_)));
}
internal static unsafe std.bou* aako(std.bou* this_)
{
    *((long*)(this_)) = (*((long*)(this_)) + (long)16);
    return this_;
}
internal static unsafe std.bos* aakp(std.bou* this_)
{
    return (std.bos*)(*((long*)(this_)));
}
/// <summary>
/// Copies the container's first stored pointer into _Result, giving an iterator at that position.
/// </summary>
internal static unsafe std.bou* aakr(std.boy* this_, std.bou* _Result)
{
    *((long*)(_Result)) = *((long*)(this_));
    return _Result;
}
internal static unsafe void aaks(std.boy* this_)
{
    aalx(this_);
}
[SpecialName]
internal static unsafe gd.__l2.bot* aaku(gd.__l2.bot* __that_, gd.__l2.bot* __that_1)
{
    return __that_;
}
[SpecialName]
internal static unsafe gd.__l2.bov* aakv(gd.__l2.bov* __that_, gd.__l2.bov* __that_1)
{
    return __that_;
}
[SpecialName]
internal static unsafe gd.__l2.bow* aakw(gd.__l2.bow* __that_, gd.__l2.bow* __that_1)
{
    return __that_;
}
/// <summary>
/// Only the element pointer is stored; the parent container argument is ignored.
/// </summary>
internal static unsafe std.bou* aakx(std.bou* __that_, std.bos* i_ptr_param, std._Container_base0* _Parent)
{
    *((long*)(__that_)) = (long)i_ptr_param;
    return __that_;
}
internal static unsafe k.ju* aaky(k.ju* _Arg)
{
    return _Arg;
}
internal static unsafe int* aakz(int* _Arg)
{
    return _Arg;
}
internal static unsafe k.jv* aalb(k.jv* _Arg)
{
    return _Arg;
}
internal static unsafe k.ka* aald(k.ka* _Arg)
{
    return _Arg;
}
internal static unsafe std.box* aalg(std.box* _Arg)
{
    return _Arg;
}
internal static unsafe void aali(std.bou* _First, std.bou* _Last)
{
}
internal static unsafe k.bma* aalm(k.bma* _Arg)
{
    return _Arg;
}
internal static unsafe k.bls* aalo(k.bls* _Arg)
{
    return _Arg;
}
internal static unsafe std.bpa* aalq(std.bpa* _Val)
{
    return _Val;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool aalt(std.boz* this_, std.boz* _Right)
{
    return (*((long*)(this_)) == *((long*)(_Right)));
}
internal static unsafe std.boz* aalu(std.boz* this_, std.bos* _Parg, std._Container_base0* _Pvector)
{
    *((long*)(this_)) = (long)_Parg;
    return this_;
}
internal static unsafe std.bos* aalv(std.bou* this_)
{
    return (std.bos*)(*((long*)(this_)));
}
internal static unsafe std.bpc* aalw(std.boy* this_)
{
    return ((std.bpc*)(this_));
}
internal static unsafe std.bos* aamw(std.bos* _Ptr)
{
    return _Ptr;
}
internal static unsafe void aamx(std.bos* _First, std.bos* _Last, std.bpc* _Al)
{
}
internal static unsafe std.bpc* aamy(std.bpb* this_)
{
    return ((std.bpc*)(this_));
}
internal static unsafe void aamz(std.boz* this_, std.boz* _Right)
{
}
internal static unsafe std.bpc* aanc(std.bpc* this_)
{
    return this_;
}
internal static unsafe std.bos* aanh(std.bpc* _Al, ulong* _Count)
{
    ulong local;
    void* local_1;
    ulong local_2 = ((ulong)(*((long*)(_Count))));
    if (local_2 > 1152921504606846975)
    {
        zjg();
    }
    local = (local_2 * 16);
    if (local == 0)
    {
        local_1 = null;
    }
    else if (local >= 4096)
    {
        local_1 = zjh(local);
    }
    else
    {
        local_1 = @new(local);
    }
    return ((std.bos*)(local_1));
}
internal static unsafe std.bos* aani(std.bos* _Ptr)
{
    return _Ptr;
}
internal static unsafe std.bos* aanl(std.bos** _It)
{
    return *_It;
}
internal static unsafe std.bos* aanm(std.bos* _Arg)
{
    return _Arg;
}
internal static unsafe void aaoc(std.bon* __unnamed_000, WaypointAttribute* _Ptr, k.bma* _Args, char** _Args_1)
{
    aaio(_Ptr, ((char*)(_Args)), *_Args_1);
}
internal static unsafe void aaof(std.boy* this_, std.bos* _First, std.bos* _Last)
{
}
/// <summary>
/// Reports the same element limit that the 16-byte allocators check.
/// </summary>
internal static unsafe ulong aaoj(std.boy* this_)
{
    return 1152921504606846975;
}
internal static unsafe std.bos* aaol(std.bos* _Val)
{
    return _Val;
}
internal static unsafe std.bos* aaon(std.bos** _Val)
{
    return *_Val;
}
internal static unsafe int* aaop(int* _Arg)
{
    return _Arg;
}
internal static unsafe std.bos* aaoq(std.bos* _Arg)
{
    return _Arg;
}
internal static unsafe void aape(std.bpf* this_)
{
}
internal static unsafe ulong aapg(std.bpc* this_)
{
    return 1152921504606846975;
}
internal static unsafe std.bpc* agbn(std.boy* this_)
{
    return ((std.bpc*)(this_));
}
/// <summary>
/// Same overflow guard and size split as aanh, with the count passed by value.
/// </summary>
internal static unsafe std.bos* aapi(std.bpc* this_, ulong _Count)
{
    if (_Count > 1152921504606846975)
    {
        zjg();
    }
    ulong local = (_Count * 16);
    void* Data;
    if (local == 0)
    {
        Data = null;
    }
    else if (local >= 4096)
    {
        Data = zjh(local);
    }
    else
    {
        Data = @new(local);
    }
    return ((std.bos*)(Data));
}
internal static unsafe std.bos** aapj(std.bos** _Arg)
{
    return _Arg;
}
internal static unsafe std.bos** aapm(std.bos** _Arg)
{
    return _Arg;
}
internal static unsafe std.bpc* agbo(std.bpb* this_)
{
    return ((std.bpc*)(this_));
}
/// <summary>
/// Swaps two values through a temporary. Passing the same pointer twice leaves the value as it was.
/// </summary>
internal static unsafe void aapo(char** _Left, char** _Right)
{
    char* Tmp = *_Left;
    *_Left = *_Right;
    *_Right = Tmp;
}
internal static unsafe void aapp(int* _Left, int* _Right)
{
    int Tmp = *((int*)(_Left));
    *((int*)(_Left)) = *((int*)(_Right));
    *((int*)(_Right)) = Tmp;
}
internal static unsafe int* aapq(int* _Arg)
{
    return _Arg;
}
/// <summary>
/// The object-reactor callbacks from here take their arguments and return without any effect, so no
/// state changes when they fire.
/// </summary>
internal static unsafe void aapr(AcDbObjectReactor* this_, AcDbObjectId A_0)
{
}
internal static unsafe void aaps(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aapt(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aapu(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aapv(AcDbObjectReactor* this_, AcDbObject* A_0, AcDbObject* A_1)
{
}
internal static unsafe void aapw(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aapx(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aapy(AcDbObjectReactor* this_, AcDbObject* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
{
}
internal static unsafe void aapz(AcDbObjectReactor* this_, AcDbObject* A_0, AcDbObject* A_1)
{
}
internal static unsafe void aaqa(AcDbObjectReactor* this_, AcDbObject* A_0)
{
}
internal static unsafe void aaqb(AcRxObject* this_)
{
}
/// <summary>
/// The event-reactor callbacks below, including each overload of aaqp and aaqu, also have empty
/// bodies, so none of their arguments is read.
/// </summary>
internal static unsafe void aaqd(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqe(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqf(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqg(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1)
{
}
internal static unsafe void aaqh(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1)
{
}
internal static unsafe void aaqi(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqj(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqk(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaql(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqm(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqn(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqo(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqp(AcRxEventReactor* this_, AcDbDatabase* A_0, AcGeMatrix3d* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aaqp(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aaqq(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbIdMapping* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aaqr(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqs(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqt(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqu(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbDatabase* A_1)
{
}
internal static unsafe void aaqu(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbDatabase* A_1, AcDbObjectId A_2)
{
}
internal static unsafe void aaqu(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbDatabase* A_1, AcGePoint3d** A_2)
{
}
internal static unsafe void aaqv(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbIdMapping* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aaqw(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqx(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aaqy(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbIdMapping* A_1)
{
}
internal static unsafe void aaqz(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbIdMapping* A_1)
{
}
internal static unsafe void aara(AcRxEventReactor* this_, AcDbIdMapping* A_0, Acad.ErrorStatus* A_1)
{
}
internal static unsafe void aarb(AcRxEventReactor* this_, AcDbIdMapping* A_0)
{
}
internal static unsafe void aarc(AcRxEventReactor* this_, AcDbIdMapping* A_0)
{
}
internal static unsafe void aard(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aare(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aarf(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbDatabase* A_1)
{
}
internal static unsafe void aarg(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aarh(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aari(AcRxEventReactor* this_, AcDbObjectId A_0, AcDbObjectId A_1)
{
}
internal static unsafe void aarj(AcRxEventReactor* this_, AcDbDatabase* A_0, AcDbObjectId A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aark(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1, AcDbDatabase* A_2)
{
}
internal static unsafe void aarl(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aarm(AcRxEventReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aarn(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, AcDbObjectId A_2)
{
}
internal static unsafe void aaro(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, char* A_2)
{
}
internal static unsafe void aarp(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, char* A_2)
{
}
internal static unsafe void aarq(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, AcDbObjectId A_2)
{
}
internal static unsafe void aarr(AcRxEventReactor* this_, int A_0, AcDbObjectId A_1, char* A_2)
{
}
internal static unsafe void aars(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, AcDbObjectId A_2)
{
}
internal static unsafe void aart(AcRxEventReactor* this_, AcDbDatabase* A_0, int A_1, AcDbObjectId A_2)
{
}
internal static unsafe void aarw(AcRxEventReactor* this_, AcDbDatabase* A_0, char* A_1)
{
}
/// <summary>
/// The editor-reactor callbacks at the end are empty as well, so a notification reaching them has
/// no effect.
/// </summary>
internal static unsafe void aarx(AcEditorReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aary(AcEditorReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aarz(AcEditorReactor* this_, AcDbDatabase* A_0)
{
}
internal static unsafe void aasa(AcEditorReactor* this_, AcDbDatabase* A_0, char* A_1)
{
}
internal static unsafe void aasb(AcEditorReactor* this_, AcDbDatabase* A_0, char* A_1)
{
}
}
