/*
 * Thin helpers over native memory layouts and Win32 calls, plus small numeric, unit, geometry and
 * colour routines. Many helpers treat a struct pointer as raw memory and read or write its first 4
 * or 8 bytes as the whole value (object ids, handles, string pointers, colours), so they depend on
 * that field sitting at offset zero. The checked-arithmetic helpers write their out value only on
 * success, returning 0 then and a fixed negative code on overflow. Stored integers become doubles
 * by multiplying or dividing by a caller-supplied Factor, and angles are kept as thousandths of a
 * degree. Critical-section and handle helpers must be called in order: init before enter and
 * leave, delete last, and a move or attach before a detach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable

internal partial class Module7
{
    internal static double abs(double _Xx) => Math.Abs(_Xx);
    internal static unsafe ATL.IAtlStringMgr* GetAtlStringManager() => AfxGetStringManager();
    /// <summary>
    /// The first 8 bytes of an object id are read as the stub pointer; ObjectIdIsNull and
    /// SetObjectIdNull test and clear that same slot, so an id counts as null exactly when that
    /// pointer is zero.
    /// </summary>
    internal static unsafe AcDbStub* ObjectIdToStub(AcDbObjectId* self) => *(AcDbStub**)self;
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ObjectIdIsNull(AcDbObjectId* self) => *(long*)self == 0L;
    internal static int abs(int _X) => Math.Abs(_X);
    /// <summary>
    /// The table and record are reinterpreted as their symbol-table base types and passed straight
    /// to abir, and its status is returned unchanged.
    /// </summary>
    internal static unsafe Acad.ErrorStatus AddBlockTableRecord(AcDbBlockTable* self, AcDbBlockTableRecord* pRecord) => abir((AcDbSymbolTable*)self, (AcDbSymbolTableRecord*)pRecord);
    internal static unsafe void SetObjectIdNull(AcDbObjectId* self) => *(long*)self = 0L;
    /// <summary>
    /// Codes 100, 200, 300, 400 and 500 report 1; anything else, including 0 and negatives, reports
    /// -11, the same value the listing and naming helpers below return for a type they do not
    /// handle.
    /// </summary>
    internal static int HostSupportsCadObjectsOfType(int CadObjectType) => (CadObjectType == 100 || CadObjectType == 200 || CadObjectType == 300 || CadObjectType == 400 || CadObjectType == 500) ? 1 : -11;
    /// <summary>
    /// Only 100, 400 and 500 are dispatched to a list builder, whose result is returned as is;
    /// every other type, including 200 and 300, leaves result at -11 and List untouched.
    /// </summary>
    internal static unsafe int _impListCadObjectsOfType(DrawingSettings* Dwg, int CadObjectType, LinkedList* List)
    {
        int result = -11;
        if (CadObjectType == 100)
            result = ListOfSurfaces(Dwg, List);
        else if (CadObjectType == 400)
            result = ListOfCorridors(Dwg, List);
        else if (CadObjectType == 500)
            result = ListOfAssemblies(Dwg, List);
        return result;
    }
    /// <summary>
    /// Returns -11 for every type without touching ObjectID or Name.
    /// </summary>
    internal static unsafe int _impNameCadObjectOfType(DrawingSettings* Dwg, int CadObjectType, CADObjectIdentifier* ObjectID, char* Name) => -11;
    /// <summary>
    /// The event in lwq is set only while lwo is true and the handle is non-null; in any other
    /// state the call does nothing.
    /// </summary>
    internal static unsafe void ExitModalCallback(void* clientData)
    {
        if (lwo && lwq != null)
            SetEvent(lwq);
    }
    /// <summary>
    /// While lwo is true, the value from adsw_acadMainWnd is written at index -8 of the window
    /// passed in p; unused and clientData are ignored.
    /// </summary>
    internal static unsafe void EnterModalCallback(int unused, void* p, void* clientData)
    {
        if (lwo)
            SetWindowLongPtrW((HWND__*)p, -8, adsw_acadMainWnd());
    }
    /// <summary>
    /// The license is fetched on a call made while lwu is false; the cached lws is then returned if
    /// lwt is set, otherwise the default status, which converts to 0.
    /// </summary>
    internal static int AeciCheckLicense()
    {
        if (!lwu)
            AeciGetLicense();
        return (int)(lwt ? lws : default(adlsdkStatus));
    }
    internal static unsafe long DispatchMessage(tagMSG* lpMsg) => DispatchMessageW(lpMsg);
    /// <summary>
    /// If either pointer is null the result is null and GetPreviousArm is not called;
    /// NextRoundaboutArm follows the same rule with its own flag value.
    /// </summary>
    internal static unsafe JunctionArm* PreviousRoundaboutArm(JunctionArm* self, JunctionRoundabout* roundabout) => roundabout != null && self != null ? GetPreviousArm((Junction*)roundabout, self, 1027) : null;
    internal static unsafe JunctionArm* NextRoundaboutArm(JunctionArm* self, JunctionRoundabout* roundabout) => roundabout != null && self != null ? GetNextArm((Junction*)roundabout, self, 2051) : null;
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ArmPointAtDistance(JunctionArm* self, double distance, sPoint* point, sPLineVertex** segmentPointIsIn) => false;
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool RoundaboutArmPointAtDistance(JunctionArm* self, JunctionRoundabout* roundabout, double distance, sPoint* point, sPoint* normalToEntrySide, sPLineVertex** segmentPointIsIn) => false;
    /// <summary>
    /// The lane count is the struct's first int; the pointer getter and SetNumberOfLanes both use
    /// that offset, and only the setter checks for null.
    /// </summary>
    internal static unsafe int* NumberOfLanesPointer(JunctionArmSideValues* self) => (int*)self;
    internal static unsafe void SetNumberOfLanes(JunctionArmSideValues* self, int numberOfLanes)
    {
        if (self != null)
            *(int*)self = numberOfLanes;
    }
    /// <summary>
    /// Placement form: no memory is allocated and _Where is returned as the object address; the
    /// matching delete below frees nothing, since the storage belongs to whoever supplied _Where.
    /// </summary>
    internal static unsafe void* @new(ulong size, void* _Where, ey.__clr_placement_new_t tag) => _Where;
    internal static unsafe void delete(void* pointer, void* place, ey.__clr_placement_new_t tag) { }
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self) => __ExceptionPtrDestroy((void*)self);
    /// <summary>
    /// Copies only the first 8 bytes of _Right into self and returns self so assignments can chain.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right) { *(long*)self = *(long*)_Right; return self; }
    /// <summary>
    /// The product is formed in 64 bits so it cannot wrap; e.g. 65536 * 65536 = 4294967296 exceeds
    /// uint.MaxValue, so the error code is returned and *piResult is left unchanged.
    /// </summary>
    internal static unsafe int UIntMultiply(uint* piResult, uint iLeft, uint iRight)
    {
        ulong product = (ulong)iLeft * (ulong)iRight;
        if (product > uint.MaxValue)
            return -2147024362;
        *piResult = (uint)product;
        return 0;
    }
    internal static unsafe ATL.ayo* InitString(ATL.ayo* self, char* text) => self;
    internal static unsafe ATL.ayq* InitString(ATL.ayq* self, char* text) => self;
    internal static unsafe ATL.ays* InitString(ATL.ays* self, char* text) => self;
    internal static unsafe ATL.ayu* InitString(ATL.ayu* self, char* text) => self;
    internal static unsafe ATL.ayw* InitString(ATL.ayw* self, char* text) => self;
    internal static unsafe ATL.ayy* InitString(ATL.ayy* self, char* text) => self;
    internal static unsafe ATL.aza* InitString(ATL.aza* self, char* text) => self;
    internal static unsafe ATL.azc* InitString(ATL.azc* self, char* text) => self;
    internal static unsafe ATL.aze* InitString(ATL.aze* self, char* text) => self;
    internal static unsafe ATL.azg* InitString(ATL.azg* self, char* text) => self;
    internal static unsafe ATL.azi* InitString(ATL.azi* self, char* text) => self;
    internal static unsafe ATL.azk* InitString(ATL.azk* self, char* text) => self;
    internal static unsafe ATL.azm* InitString(ATL.azm* self, char* text) => self;
    internal static unsafe ATL.azo* InitString(ATL.azo* self, char* text) => self;
    internal static unsafe ATL.azq* InitString(ATL.azq* self, char* text) => self;
    internal static unsafe ATL.azs* InitString(ATL.azs* self, char* text) => self;
    internal static unsafe ATL.azu* InitString(ATL.azu* self, char* text) => self;
    internal static unsafe ATL.azw* InitString(ATL.azw* self, char* text) => self;
    internal static unsafe ATL.azy* InitString(ATL.azy* self, char* text) => self;
    internal static unsafe ATL.baa* InitString(ATL.baa* self, char* text) => self;
    internal static unsafe ATL.bac* InitString(ATL.bac* self, char* text) => self;
    internal static unsafe ATL.bae* InitString(ATL.bae* self, char* text) => self;
    internal static unsafe ATL.bag* InitString(ATL.bag* self, char* text) => self;
    /// <summary>
    /// A value equal to -2147024882 goes to AfxThrowMemoryException; any other hr goes to
    /// AfxThrowOleException with hr passed through.
    /// </summary>
    internal static void ThrowAtlException(int hr)
    {
        if (hr == -2147024882)
            AfxThrowMemoryException();
        AfxThrowOleException(hr);
    }
    internal static unsafe void CriticalSectionConstruct(ATL.CComCriticalSection* self) { }
    /// <summary>
    /// Returns 0 on success; a zero return from aboo is taken as failure, and the thread's last
    /// error is then turned into the result.
    /// </summary>
    internal static unsafe int CriticalSectionInit(ATL.CComCriticalSection* self)
    {
        int result = 0;
        if (aboo((_RTL_CRITICAL_SECTION*)self, 0U, 0U) == 0)
        {
            uint lastError = GetLastError();
            uint hr;
            // Zero, or a value with its top bit already set, passes through; a positive error
            // keeps only its low 16 bits under a fixed high prefix, e.g. 5 becomes 2147942405,
            // which is negative once cast to int.
            if ((int)lastError <= 0)
                hr = lastError;
            else
                hr = 2147942400U | lastError & ushort.MaxValue;
            result = (int)hr;
        }
        return result;
    }
    /// <summary>
    /// Must follow a successful init and come after the last enter or leave; it always reports 0.
    /// </summary>
    internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    /// <summary>
    /// A zero pointer gives null; otherwise a new string of the same byte length is allocated from
    /// the stored pointer, so the caller owns the copy while self keeps its own.
    /// </summary>
    internal static unsafe char* BstrCopy(ATL.CComBSTR* self)
    {
        ulong bstr = (ulong)(*(long*)self);
        if (bstr == 0UL)
            return null;
        uint byteLength = SysStringByteLen(bstr);
        return SysAllocStringByteLen(*(char**)self, byteLength);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool BstrIsNull(ATL.CComBSTR* self) => *(long*)self == 0L;
    internal static unsafe void BstrFree(ATL.CComBSTR* self) => SysFreeString(*(ushort**)self);
    internal static unsafe int VariantCopyFrom(ATL.CComVariant* self, tagVARIANT* pSrc) => VariantCopy((tagVARIANT*)self, pSrc);
    /// <summary>
    /// Stores the manager pointer in the first 8 bytes of self.
    /// </summary>
    internal static unsafe void NilStringDataSetManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr) => *(long*)self = (nint)pMgr;
    [SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span) { *(long*)self = *(long*)span; return self; }
    internal static int _AfxInitManaged() => 0;
    [SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc) => self;
    /// <summary>
    /// Moving a handle into itself changes nothing; otherwise any handle self already holds is
    /// closed, then h's handle is taken and h is zeroed, so only self will close it later.
    /// </summary>
    [SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* h) { if (self == h) return self; if (*(long*)self != 0L) CloseHandle(*(ulong*)self); void* handle = *(void**)h; *(long*)h = 0L; *(long*)self = (nint)handle; return self; }
    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h) => *(long*)self = (nint)h;
    /// <summary>
    /// Zeroes the slot and returns the raw handle; closing it is then the caller's job.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self) { void* handle = *(void**)self; *(long*)self = 0L; return handle; }
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* self) => self;
    /// <summary>
    /// Registers zua through _atexit_m so that it runs at exit.
    /// </summary>
    internal static unsafe void RegisterAtExitCleanup() => _atexit_m(&zua);
    internal static unsafe ATL.IAtlStringMgr* StringMgrInterface(ATL.CAtlStringMgr* self) => (ATL.IAtlStringMgr*)self;
    /// <summary>
    /// Runs zui before returning self; InitializeStringMgrStatics makes the same call without an
    /// object.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* StringMgrStaticInitializerConstruct(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self) { zui(); return self; }
    internal static unsafe void* StringMgrStaticInitializerAddress(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self) => (void*)self;
    internal static unsafe void InitializeStringMgrStatics() => zui();
    internal static unsafe void EntityColorConstruct(AcCmEntityColor* self) { }
    [SpecialName]
    internal static unsafe AcCmEntityColor* AssignEntityColor(AcCmEntityColor* self, AcCmEntityColor* color) { *(int*)self = *(int*)color; return self; }
    internal static unsafe AcCmEntityColor* CopyEntityColor(AcCmEntityColor* self, AcCmEntityColor* color) { *(int*)self = *(int*)color; return self; }
    [SpecialName]
    internal static unsafe AcCmTransparency* AssignTransparency(AcCmTransparency* self, AcCmTransparency* other) { *(int*)self = *(int*)other; return self; }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FitsShortBuffer(uint newlen) => newlen < 20U;
    /// <summary>
    /// Rounds up to the next multiple of 32: 33 gives 64, while 32 and 0 are unchanged; a len
    /// within 31 of uint.MaxValue wraps, e.g. uint.MaxValue gives 0.
    /// </summary>
    internal static uint RoundUpTo32(uint len) => len + 31U & 4294967264U;
    /// <summary>
    /// Reads the dimension pointer stored in the first 8 bytes of the dim data.
    /// </summary>
    internal static unsafe AcDbDimension* DimDataDimension(AcDbDimData* self) => *(AcDbDimension**)self;
    /// <summary>
    /// A null pointer is ignored; any other pointer is handed to abme.
    /// </summary>
    internal static unsafe void FreeCoTaskString(char* pwsz)
    {
        if (pwsz == null)
            return;
        abme((void*)pwsz);
    }
    /// <summary>
    /// The node number is the struct's first int.
    /// </summary>
    internal static unsafe void SetNodeNumber(AcDMMNode* self, int number) => *(int*)self = number;
    [SpecialName]
    internal static unsafe AcDMMXMLAttribute* AssignXmlAttribute(AcDMMXMLAttribute* self, AcDMMXMLAttribute* src) { zwv(self, src); return self; }
    internal static unsafe char* XmlAttributeName(AcDMMXMLAttribute* self) => *(char**)self;
    internal static unsafe void FreeStringDispIdName(ATL.CComTypeInfoHolder.stringdispid* self) => SysFreeString(*(ushort**)self);
    /// <summary>
    /// Overflow is found before adding by comparing tRight with the headroom above tLeft; e.g.
    /// tLeft = ulong.MaxValue - 1 with tRight = 2 fails, and *ptResult keeps its old value.
    /// </summary>
    internal static unsafe int ULongAdd(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        if (ulong.MaxValue - tLeft < tRight)
            return -2147024362;
        *(long*)ptResult = (long)(tLeft + tRight);
        return 0;
    }
    internal static unsafe int ULongMultiply(ulong* ptResult, ulong tLeft, ulong tRight)
    {
        // A zero tLeft is handled first and gives 0, so the division below never divides by zero.
        if (tLeft == 0UL)
        {
            *(long*)ptResult = 0L;
            return 0;
        }
        // tLeft * tRight overflows exactly when tRight exceeds ulong.MaxValue / tLeft; e.g. tLeft
        // 2 and tRight 2^63: the quotient 2^63 - 1 is smaller, so the error is returned.
        if (ulong.MaxValue / tLeft < tRight)
            return -2147024362;
        *(long*)ptResult = (long)(tLeft * tRight);
        return 0;
    }
    internal static unsafe int IntAdd(int* ptResult, int tLeft, int tRight)
    {
        // The test depends on the sign of tLeft: for tLeft >= 0 only a too-large tRight can
        // overflow upward, and for tLeft < 0 only a too-small one can overflow downward. E.g. -1
        // plus int.MinValue: int.MinValue + 1 > int.MinValue, so it fails.
        if (tLeft >= 0 ? int.MaxValue - tLeft < tRight : int.MinValue - tLeft > tRight)
            return -2147024362;
        *ptResult = tLeft + tRight;
        return 0;
    }
    /// <summary>
    /// Rounds n up to a multiple of nAlign, which must be a power of two for the mask to work: n 13
    /// with nAlign 8 gives 20 &amp; ~7 = 16.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign) => n + (int)nAlign - 1 & ~((int)nAlign - 1);
    /// <summary>
    /// Same headroom check as ULongAdd, done in 32 bits.
    /// </summary>
    internal static unsafe int UIntAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
            return -2147024362;
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }
    /// <summary>
    /// The first 8 bytes of the array hold the element buffer address and each element takes 24
    /// bytes, so the caller must keep index inside the array; PlotPropertyAt works the same way
    /// with 64-byte elements.
    /// </summary>
    internal static unsafe AcDMMWideString* WideStringAt(bcc* self, int index) => (AcDMMWideString*)(index * 24L + *(long*)self);
    /// <summary>
    /// zzk is called with 0 before self is returned; PlotPropertyArrayConstruct does the same
    /// through zzp.
    /// </summary>
    internal static unsafe bcc* WideStringArrayConstruct(bcc* self) { zzk(self, 0); return self; }
    internal static unsafe AcDMMEPlotProperty* PlotPropertyAt(bdd* self, int index) => (AcDMMEPlotProperty*)(index * 64L + *(long*)self);
    internal static unsafe bdd* PlotPropertyArrayConstruct(bdd* self) { zzp(self, 0); return self; }
    [SpecialName]
    internal static unsafe std.uu* AssignAllocator(std.uu* self, std.uu* other) => self;
    [SpecialName]
    internal static unsafe std.ur* AssignAllocator(std.ur* self, std.ur* other) => self;
    /// <summary>
    /// zww always runs, and bit 0 of flags also frees the 32-byte block. Self is returned either
    /// way, so callers must not use it after a freeing call. PlotPropertyScalarDelete follows the
    /// same pattern with zxh and 64 bytes.
    /// </summary>
    internal static unsafe void* XmlAttributeScalarDelete(AcDMMXMLAttribute* self, uint flags)
    {
        zww(self);
        if (((int)flags & 1) != 0)
            delete((void*)self, 32UL);
        return (void*)self;
    }
    internal static unsafe void* PlotPropertyScalarDelete(AcDMMEPlotProperty* self, uint flags)
    {
        zxh(self);
        if (((int)flags & 1) != 0)
            delete((void*)self, 64UL);
        return (void*)self;
    }
    internal static unsafe AcDMMWideString* MoveWideString(AcDMMWideString* _Arg) => _Arg;
    /// <summary>
    /// On a tie the left pointer is returned.
    /// </summary>
    internal static unsafe int* MaxInt(int* _Left, int* _Right) => *_Left >= *_Right ? _Left : _Right;
    internal static unsafe AcDMMEPlotProperty* MovePlotProperty(AcDMMEPlotProperty* _Arg) => _Arg;
    internal static unsafe AcDMMXMLAttribute* MoveXmlAttribute(AcDMMXMLAttribute* _Arg) => _Arg;
    internal static unsafe void CopyElements([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, AcDMMEPlotProperty* pDest, int nBufLen, AcDMMEPlotProperty* pSource, int nCount) { }
    internal static unsafe void CopyElements([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, AcDMMXMLAttribute* pDest, int nBufLen, AcDMMXMLAttribute* pSource, int nCount) { }
    internal static unsafe void CopyElements([MarshalAs(UnmanagedType.U1)] bool bSameBuffer, AcDMMWideString* pDest, int nBufLen, AcDMMWideString* pSource, int nCount) { }
    internal static void EnableDebugMessaging() => mxx = true;
    /// <summary>
    /// GetFileAttributesW returns uint.MaxValue when the path cannot be queried, so any path that
    /// can be queried gives 1, whether it is a file or a directory.
    /// </summary>
    internal static unsafe int FileExists(char* FileName) => GetFileAttributesW(FileName) != uint.MaxValue ? 1 : 0;
    internal static unsafe int DirExists(char* FileName)
    {
        uint fileAttributesW = GetFileAttributesW(FileName);
        // The directory attribute bit 16 must be set as well as the query succeeding.
        return fileAttributesW != uint.MaxValue && ((int)fileAttributesW & 16) != 0 ? 1 : 0;
    }
    /// <summary>
    /// Returns 1 with the next kept line in Line, or -1 at end of file or on a read error. Line
    /// must hold 250 characters; fgetws stops after 249, so a longer line comes back in pieces.
    /// When IgnoreComments is nonzero, lines flagged by IsCommentLine are read and discarded.
    /// </summary>
    internal static unsafe int GetNextLine(_iobuf* TextFile, char* Line, int IgnoreComments)
    {
        int nextLine = 1;
        while (true)
        {
            if (fgetws(Line, 250, TextFile) == null)
            {
                nextLine = -1;
                break;
            }
            if (IgnoreComments == 0 || IsCommentLine(Line) == 0)
                break;
        }
        return nextLine;
    }
    internal static unsafe cFilePath* FilePathConstruct(cFilePath* self, char* filepath)
    {
        // Construction is done by aaam with the given path.
        aaam(self, filepath);
        return self;
    }
    /// <summary>
    /// Init must run before enter or leave and delete must run last; each enter needs a matching
    /// leave on the same thread.
    /// </summary>
    internal static unsafe CVTCriticalSection* VTCriticalSectionInit(CVTCriticalSection* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }
    internal static unsafe void VTCriticalSectionDelete(CVTCriticalSection* self) => DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    internal static unsafe void VTCriticalSectionEnter(CVTCriticalSection* self) => EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
    internal static unsafe void VTCriticalSectionLeave(CVTCriticalSection* self) => LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
    /// <summary>
    /// Stored integers become real values by multiplying by Factor; DBValue reverses this by
    /// dividing and truncating toward zero, e.g. 1.9 with Factor 1 gives 1. A zero Factor gives 0
    /// instead of dividing.
    /// </summary>
    internal static double StdValue(int Value, double Factor) => (double)Value * Factor;
    internal static int DBValue(double Value, double Factor) => Factor != 0.0 ? (int)(Value / Factor) : 0;
    /// <summary>
    /// Angles are stored as thousandths of a degree: 45000 gives 45.0 here and about 0.7854 radians
    /// from StdAngle. The DB converters below truncate toward zero.
    /// </summary>
    internal static double StdAngleDeg(int Value) => (double)Value * 0.001;
    internal static double StdAngle(int Value) => (double)Value * 0.001 * Math.PI / 180.0;
    internal static int DBAngleDeg(double Value) => (int)(Value * 1000.0);
    internal static int DBAngle(double Value) => (int)(Value * 180.0 / Math.PI * 1000.0);
    /// <summary>
    /// Rounds half away from zero at the given number of decimals: -1.25 at 1 decimal scales to
    /// -12.5, Math.Ceiling(-13.0) gives -13, and the result is -1.3. A negative Decimals rounds to
    /// tens, hundreds and so on.
    /// </summary>
    internal static double RoundDouble(double Value, int Decimals)
    {
        double scale = Math.Pow(10.0, (double)Decimals);
        Value = scale * Value;
        double rounded;
        if (Value >= 0.0)
            rounded = Math.Floor(Value + 0.5);
        else
            rounded = Math.Ceiling(Value - 0.5);
        return rounded / scale;
    }
    internal static double DBLongToDouble(int Value, double Factor)
    {
        // Decimals is log10(Factor / 1000), rounded up when it is not whole. Factor 10000 gives 1,
        // so Value 12345 becomes 1.2345 and then 1.2; Factor 1000 gives 0 decimals.
        double num1 = Math.Log10(Factor / 1000.0);
        int num2 = (int)num1;
        int Decimals = num1 - (double)num2 == 0.0 ? num2 : num2 + 1;
        return RoundDouble((double)Value / Factor, Decimals);
    }
    internal static double DBAngToDouble(int Value, double Factor)
    {
        // Same scheme with 100 in place of 1000, so Factor 1000 keeps 1 decimal.
        double num1 = Math.Log10(Factor / 100.0);
        int num2 = (int)num1;
        int Decimals = num1 - (double)num2 == 0.0 ? num2 : num2 + 1;
        return RoundDouble((double)Value / Factor, Decimals);
    }
    /// <summary>
    /// Rounds half away from zero: 0.25 with Factor 10 gives (int)3.0 = 3, and -0.25 gives -3.
    /// </summary>
    internal static int DoubleToDBLong(double Value, double Factor) => Value > 0.0 ? (int)(Value * Factor + 0.5) : (int)(Value * Factor - 0.5);
    internal static double PowInt(double _Left, int _Right) => Math.Pow(_Left, (double)_Right);
    /// <summary>
    /// The magnitude is always the plain 2D distance. Only the sign comes from SideOfBearing
    /// against the bearing turned a quarter turn, and it is negative when that call reports a
    /// positive side.
    /// </summary>
    internal static unsafe double Distance2DAlongBearing(sPoint* BasePoint, double Angle, sPoint* TestPoint) => SideOfBearing(BasePoint, Angle + Math.PI / 2.0, TestPoint) > 0 ? -Distance2D(BasePoint, TestPoint) : Distance2D(BasePoint, TestPoint);
    internal static unsafe void MatrixFinish(sMatrix* Matrix) { }
    internal static unsafe void MatrixRotateDeg(sMatrix* Matrix, double angle, double x, double y, double z) => MatrixRotateRad(Matrix, angle * Math.PI / 180.0, x, y, z);
    internal static unsafe void MatrixXYRotateAboutRad(sMatrix* Matrix, double Angle, double x, double y, double z)
    {
        // The rotation about the (0, 0, -1) axis is bracketed by a translation by (x, y, z) and
        // its inverse, which sets the pivot; the Deg form below converts Angle and makes the same
        // three calls.
        MatrixTranslate(Matrix, x, y, z);
        MatrixRotateRad(Matrix, Angle, 0.0, 0.0, -1.0);
        MatrixTranslate(Matrix, -x, -y, -z);
    }
    internal static unsafe void MatrixXYRotateAboutDeg(sMatrix* Matrix, double Angle, double x, double y, double z)
    {
        MatrixTranslate(Matrix, x, y, z);
        MatrixRotateRad(Matrix, Angle * Math.PI / 180.0, 0.0, 0.0, -1.0);
        MatrixTranslate(Matrix, -x, -y, -z);
    }
    /// <summary>
    /// Each angle is scaled by the same degrees-to-radians factor that MatrixRotateDeg writes as
    /// Math.PI / 180.0.
    /// </summary>
    internal static unsafe void MatrixCompoundXYZRotationsDeg(sMatrix* compound, double angleAboutXAxis, double angleAboutYAxis, double angleAboutZAxis) => MatrixCompoundXYZRotations(compound, angleAboutXAxis * 0.017453292519943295, angleAboutYAxis * 0.017453292519943295, angleAboutZAxis * 0.017453292519943295);
    /// <summary>
    /// Segments ab and cd count as crossing only when c and d get different SideOfLine results
    /// against ab and a and b get different results against cd. If the first test fails, 0 is
    /// returned before the second pair is computed.
    /// </summary>
    internal static unsafe int FastLinesIntersect(sPoint* a, sPoint* b, sPoint* c, sPoint* d)
    {
        int num1 = SideOfLine(a, b, c);
        int num2 = SideOfLine(a, b, d);
        if (num1 == num2)
            return 0;
        int num3 = SideOfLine(c, d, a);
        int num4 = SideOfLine(c, d, b);
        return num3 != num4 ? 1 : 0;
    }
    /// <summary>
    /// Packing puts red in the low byte, green in bits 8 to 15 and blue in bits 16 to 23. E.g.
    /// GetRGBfromRedGreenBlue(1, 2, 3) = (3 * 256 + 2) * 256 + 1 = 197121, and the getters recover
    /// 1, 2 and 3. Inputs are masked to 8 bits.
    /// </summary>
    internal static int GetRedfromRGB(int RGB) => RGB & byte.MaxValue;
    internal static int GetGreenfromRGB(int RGB) => RGB >> 8 & byte.MaxValue;
    internal static int GetBluefromRGB(int RGB) => RGB >> 16 & byte.MaxValue;
    internal static int GetRGBfromRedGreenBlue(int Red, int Green, int Blue) => ((Blue & byte.MaxValue) * 256 + (Green & byte.MaxValue)) * 256 + (Red & byte.MaxValue);
    internal static int GetRGBColour(int Colour)
    {
        int RGBColour;
        // The switch is on Colour - 1, so indexes 1 to 27, 31 to 34 and 41 to 46 have their own
        // values. Every other index, including 0, 28 to 30 and 35 to 40, falls to the default,
        // which equals the value for index 7.
        switch (Colour - 1)
        {
            case 0:
                RGBColour = 255;
                break;
            case 1:
                RGBColour = 65535;
                break;
            case 2:
                RGBColour = 65280;
                break;
            case 3:
                RGBColour = 16776960;
                break;
            case 4:
                RGBColour = 16711680;
                break;
            case 5:
                RGBColour = 16711935;
                break;
            case 6:
                RGBColour = 16777215;
                break;
            case 7:
                RGBColour = 3355443;
                break;
            case 8:
                RGBColour = 8421504;
                break;
            case 9:
                RGBColour = 3342540;
                break;
            case 10:
                RGBColour = 52428;
                break;
            case 11:
                RGBColour = 52224;
                break;
            case 12:
                RGBColour = 13421568;
                break;
            case 13:
                RGBColour = 13369344;
                break;
            case 14:
                RGBColour = 13369548;
                break;
            case 15:
                RGBColour = 2031743;
                break;
            case 16:
                RGBColour = 32639;
                break;
            case 17:
                RGBColour = 32512;
                break;
            case 18:
                RGBColour = 8355584;
                break;
            case 19:
                RGBColour = 8323072;
                break;
            case 20:
                RGBColour = 8323199;
                break;
            case 21:
                RGBColour = 76;
                break;
            case 22:
                RGBColour = 19532;
                break;
            case 23:
                RGBColour = 19456;
                break;
            case 24:
                RGBColour = 5000192;
                break;
            case 25:
                RGBColour = 4980736;
                break;
            case 26:
                RGBColour = 4980812;
                break;
            case 30:
                RGBColour = 32767;
                break;
            case 31:
                RGBColour = 25800;
                break;
            case 32:
                RGBColour = 4301055;
                break;
            case 33:
                RGBColour = 6599935;
                break;
            case 40:
                RGBColour = 691440;
                break;
            case 41:
                RGBColour = 12825765;
                break;
            case 42:
                RGBColour = 4285605;
                break;
            case 43:
                RGBColour = 4210752;
                break;
            case 44:
                RGBColour = 2105376;
                break;
            case 45:
                RGBColour = 1052688;
                break;
            default:
                RGBColour = 16777215;
                break;
        }
        return RGBColour;
    }
    /// <summary>
    /// Each channel is scaled by Percentage / 100 with integer division and cut to 8 bits: a
    /// channel of 200 at 50 gives 100, but 200 at 200 gives 400, stored as 144. Bits above the blue
    /// byte are dropped.
    /// </summary>
    internal static int DimRGBColour(int RGBColourIn, int Percentage) => (byte)((RGBColourIn >> 8 & byte.MaxValue) * Percentage / 100) << 8 | (byte)((RGBColourIn >> 16 & byte.MaxValue) * Percentage / 100) << 16 | (byte)((RGBColourIn & byte.MaxValue) * Percentage / 100);
    /// <summary>
    /// The non-zero channels form a mask (red 1, green 2, blue 4), the mask is advanced by one, and
    /// every chosen channel takes the brightest channel's value. Input 0 is treated as 255, so
    /// calls go 255, 65280, 65535 and so on. From mask 7 the mask wraps to 1 at half intensity.
    /// When the intensity halves to 0 the result is 0, and the next call restarts at 255.
    /// </summary>
    internal static int NextRGBColourFromColourWheel(int Colour)
    {
        if (Colour == 0)
            Colour = 255;
        int red = Colour & byte.MaxValue;
        int green = Colour >> 8 & byte.MaxValue;
        int blue = Colour >> 16 & byte.MaxValue;
        int greenBlueMax = green <= blue ? blue : green;
        int maximum = red > greenBlueMax ? red : greenBlueMax;
        int intensity = maximum;
        int step = 0;
        if (red != 0)
            step = 1;
        if (green != 0)
            step += 2;
        if (blue != 0)
            step += 4;
        step = step + 1 & 7;
        if (step == 0)
        {
            step = 1;
            intensity = maximum / 2;
        }
        int newRed = (step & 1) != 0 ? intensity : 0;
        int newGreen = (step & 2) != 0 ? intensity : 0;
        int newBlue = (step & 4) != 0 ? intensity : 0;
        return (byte)newGreen << 8 | (byte)newBlue << 16 | (byte)newRed;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SplinePointsNear(cSpline* self, sPoint* p1, sPoint* p2, double nearness) => aabt(self, p1, nearness, p2) <= nearness;
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SplineFromControlPoints(cSpline* self, int nSplinePoints, sPoint* control, int nControlPoints, int tPolynomial) => false;
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThanOrEqualTolCheck(double distance, double tolerance)
    {
        if (distance < tolerance)
            return true;
        return Math.Abs(distance - tolerance) < 1E-08;
    }
    /// <summary>
    /// A polyline bulge is the tangent of a quarter of the arc angle, so bulge 1 gives 4 * atan(1)
    /// = pi, a half circle; negative bulges give negative angles.
    /// </summary>
    internal static double ArcAngleFromBulge(double bulge) => Math.Atan(bulge) * 4.0;
    internal static unsafe void SwapDoubles(double* v1, double* v2)
    {
        double num = *v1;
        *v1 = *v2;
        *v2 = num;
    }
    /// <summary>
    /// The gradient of p0-p1 minus the gradient of p1-p2, so equal gradients give 0.
    /// </summary>
    internal static unsafe double sPointGradientChange(sPoint* p0, sPoint* p1, sPoint* p2) => sPointLineGradient(p0, p1) - sPointLineGradient(p1, p2);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DistancesPointOnPolylineSegmentToEnds(
      sPoint* existingPoint,
      sPLineVertex* startVertex,
      double* distanceToStart,
      double* distanceToEnd)
    {
        bool flag = false;
        // distanceToEnd is computed only if the start distance succeeds; on false it may be left
        // unwritten.
        if (DistancePointOnPolylineSegmentToEnd(existingPoint, startVertex, true, distanceToStart))
            flag = DistancePointOnPolylineSegmentToEnd(existingPoint, startVertex, false, distanceToEnd);
        return flag;
    }
    internal static unsafe int VTWritePrivateProfileString(
      char* IniSection,
      char* IniLine,
      char* Value,
      char* IniFile)
    {
        // Value is passed through TcharToAsciiHex before it is written, so the file holds that
        // encoded form instead of the raw text.
        return WritePrivateProfileStringW(IniSection, IniLine, TcharToAsciiHex(Value), IniFile);
    }
    internal static unsafe int VTGetPrivateProfileInt(
      char* IniSection,
      char* IniLine,
      int DefaultValue,
      char* IniFile)
    {
        return (int)GetPrivateProfileIntW(IniSection, IniLine, DefaultValue, IniFile);
    }
    internal static unsafe void ReplaceChar(char* Buffer, char* OriginalChar, char* ReplacementChar)
    {
        if (Buffer == null)
            return;
        // Every occurrence is replaced, one per pass, with the first character of ReplacementChar
        // only; each pass searches on from the character after the last one replaced. The loop
        // exits when no match remains or an argument is null or empty.
        while (*(ushort*)Buffer != (ushort)0 && OriginalChar != null && *(ushort*)OriginalChar != (ushort)0 && ReplacementChar != null && *(ushort*)ReplacementChar != (ushort)0)
        {
            char* numPtr = afwe(Buffer, OriginalChar);
            if (numPtr == null)
                break;
            *(ushort*)numPtr = *(ushort*)ReplacementChar;
            // Moving one past the replaced character means a replacement equal to OriginalChar is
            // not found again, which would otherwise keep the loop running forever.
            Buffer = numPtr + 1;
        }
    }
}
