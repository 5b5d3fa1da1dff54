/*
 * Provides static helpers in radians for angles: folding into [-π, π], rounding to 90, 45 and 30
 * degree grids, anticlockwise spans, mid angles and whole-circle bearings. It also sets and tests
 * bits and flags on 32-bit and 16-bit values through pointers, and wraps native routines for
 * polylines, corridor data, symbol tables, strings, JSON values, paths, error codes and regex
 * flags. Most angle helpers go through modAngle, and ClockWiseAngleBetween builds on it for the
 * bearing, mid-angle and inclusion tests. String, JSON and object-id helpers treat the object as
 * one 64-bit slot holding a pointer or id, where zero means empty, so initialisers zero the slot
 * before any call that reads it. The only state written here is the instance handle kept by
 * ModuleInstance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.ADPDesktopSDK;

internal partial class Module7
{
  internal static int GeneralCodeSystemVersion() => 1;

  internal static double RoundAngleTo90Degrees(double AngleIn)
  {
    // Rounds to the nearest multiple of 90 degrees by adding 0.5 and flooring, so negative angles
    // round the same way: -100 degrees gives floor(0.5 - 1.11) = -1, that is -90.
    int num = (int) Math.Floor(0.5 + AngleIn * 180.0 / Math.PI / 90.0);
    // The result is in radians again and is not folded into [-π, π]: 270 degrees gives floor(3.5)
    // = 3, returned as 3π/2.
    return (double) num * 90.0 * Math.PI / 180.0;
  }

  internal static double RoundAngleTo45Degrees(double AngleIn)
  {
    // Same rounding as the 90 degree case on a 45 degree grid: 100 degrees gives floor(0.5 + 2.22)
    // = 2, returned as 90 degrees in radians.
    int num = (int) Math.Floor(0.5 + AngleIn * 180.0 / Math.PI / 45.0);
    return (double) num * 45.0 * Math.PI / 180.0;
  }

  internal static double RoundAngleTo30Degrees(double AngleIn)
  {
    // Same rounding on a 30 degree grid: 50 degrees gives floor(0.5 + 1.67) = 2, returned as 60
    // degrees in radians.
    int num = (int) Math.Floor(0.5 + AngleIn * 180.0 / Math.PI / 30.0);
    return (double) num * 30.0 * Math.PI / 180.0;
  }

  /// <summary>
  /// Measures the anticlockwise turn from angle to π/2 (the +y direction), giving degrees in [0,
  /// 360). East (0) gives 90, and west (π) gives a turn of 3π/2, folded to -90 and lifted to 270.
  /// </summary>
  internal static double R2WCB(double angle)
  {
    angle = Module7.modAngle(Module7.ClockWiseAngleBetween(angle, 1.5707963267948966)) * 180.0 / Math.PI;
    if (angle < 0.0)
      angle += 360.0;
    return angle;
  }

  internal static double WCB2R(double angle)
  {
    // Inverse of R2WCB: bearing 90 gives -π/2 + π/2 = 0, and 270 gives -π, which modAngle leaves
    // at -π.
    angle = -(angle * Math.PI / 180.0) + 1.5707963267948966;
    return Module7.modAngle(angle);
  }

  /// <summary>
  /// The remainder keeps the sign of the dividend, so after it the value lies in (-2π, 2π) and one
  /// correction brings it into [-π, π]. π and -π both pass unchanged, and 4 rad becomes about
  /// -2.283.
  /// </summary>
  internal static double modAngle(double angle)
  {
    angle %= 6.2831853071795862;
    if (angle > Math.PI)
      angle -= 6.2831853071795862;
    if (angle < -3.1415926535897931)
      angle += 6.2831853071795862;
    return angle;
  }

  /// <summary>
  /// When one angle is above π/2 and the other below -π/2, they straddle the ±π seam, and a plain
  /// average would point the opposite way. 170° and -170° average to 0, and adding π gives 180°.
  /// Other pairs are simply averaged, so 10° and 80° give 45°.
  /// </summary>
  internal static double MidAngle(double Angle1, double Angle2)
  {
    double num = 1.5707963267948966;
    Angle1 = Module7.modAngle(Angle1);
    Angle2 = Module7.modAngle(Angle2);
    if (Angle1 > num && Angle2 < -num)
      return Module7.modAngle((Angle1 + Angle2) / 2.0 + Math.PI);
    if (Angle2 > num && Angle1 < -num)
      return Module7.modAngle((Angle1 + Angle2) / 2.0 + Math.PI);
    return (Angle1 + Angle2) / 2.0;
  }

  /// <summary>
  /// Exclusive-or on truthiness: (2, 5) and (0, 0) give 0, (0, 5) gives 1.
  /// </summary>
  internal static int LogicalNotEqual(int value1, int value2)
  {
    return (value1 != 0 && value2 == 0 || value2 != 0 && value1 == 0) ? 1 : 0;
  }

  internal static int fsign(double value) => value < 0.0 ? -1 : (value > 0.0 ? 1 : 0);

  /// <summary>
  /// Zero counts as having both signs, so (0, -3) and (0, 4) both give 1, while (-1, 2) gives 0.
  /// </summary>
  internal static int fsamesign(double a, double b)
  {
    return a <= 0.0 && b <= 0.0 || a >= 0.0 && b >= 0.0 || a == 0.0 && b == 0.0 ? 1 : 0;
  }

  /// <summary>
  /// The swept angle is arc length over radius: radius 10 and length 5 turn by 0.5 rad. A clockwise
  /// arc subtracts this from start_angle, and other arcs add it. A radius of zero or less gives no
  /// turn, so VectorEnd receives start_angle itself.
  /// </summary>
  internal static unsafe void ArcVectorEnd(
    sPoint* centre_point,
    double radius,
    double start_angle,
    int clockwise,
    double length,
    sPoint* end_point)
  {
    // Guards the division, so a zero radius never yields an infinite or NaN angle.
    double AngleFrom = radius > 0.0 ? length / radius : 0.0;
    if (clockwise != 0)
      Module7.VectorEnd(centre_point, radius, start_angle - AngleFrom, end_point);
    else
      Module7.VectorEnd(centre_point, radius, start_angle + AngleFrom, end_point);
  }

  /// <summary>
  /// Square root of the squared distance computed by DistanceToLine3DSQRD, which takes the line
  /// ends first and the point last.
  /// </summary>
  internal static unsafe double DistanceToLine3D(sPoint* Pt, sPoint* StartPt, sPoint* EndPt)
  {
    return Math.Sqrt(Module7.DistanceToLine3DSQRD(StartPt, EndPt, 1, Pt));
  }

  /// <summary>
  /// Same as DistanceToLine3D but through DistanceToLine2DSQRD.
  /// </summary>
  internal static unsafe double DistanceToLine2D(sPoint* Pt, sPoint* StartPt, sPoint* EndPt)
  {
    return Math.Sqrt(Module7.DistanceToLine2DSQRD(StartPt, EndPt, 1, Pt));
  }

  /// <summary>
  /// Adding π moves both folded angles into [0, 2π]. The result is the anticlockwise span from
  /// Angle1 to Angle2 in [0, 2π), wrapping through 2π when Angle2 is lower. For Angle1 = 3 and
  /// Angle2 = -3, the shifted values are 6.14 and 0.14, giving 2π - 6.0 ≈ 0.283.
  /// </summary>
  internal static double ClockWiseAngleBetween(double Angle1, double Angle2)
  {
    if (Angle1 == Angle2)
      return 0.0;
    double num1 = Module7.modAngle(Angle1) + Math.PI;
    double num2 = Module7.modAngle(Angle2) + Math.PI;
    return num1 <= num2 ? num2 - num1 : 6.2831853071795862 - (num1 - num2);
  }

  /// <summary>
  /// Adds half the span from ClockWiseAngleBetween to Angle1: 3 and -3 give 3 + 0.1416, folded to
  /// about π.
  /// </summary>
  internal static double ClockWiseMidAngle(double Angle1, double Angle2)
  {
    double num = Module7.ClockWiseAngleBetween(Angle1, Angle2);
    return Module7.modAngle(Angle1 + num / 2.0);
  }

  /// <summary>
  /// Returns 1 when TestAngle lies between Angle1 and Angle2 going the same way as
  /// ClockWiseAngleBetween. An exact match with either bound counts as inside.
  /// </summary>
  internal static int ClockWiseAngleInside(double Angle1, double Angle2, double TestAngle)
  {
    if (Angle1 == TestAngle || Angle2 == TestAngle)
      return 1;
    double num1 = Module7.modAngle(Angle1) + Math.PI;
    double num2 = Module7.modAngle(Angle2) + Math.PI;
    double num3 = Module7.modAngle(TestAngle) + Math.PI;
    // Without wrap, only angles strictly between the shifted bounds are inside. With wrap (num1 >
    // num2), everything is inside except angles strictly between num2 and num1. For 3, -3 and π,
    // num3 = 2π exceeds num1 = 6.14, so π is inside.
    if (num1 <= num2)
      return num1 < num3 && num3 < num2 ? 1 : 0;
    return num1 > num3 && num3 > num2 ? 0 : 1;
  }

  /// <summary>
  /// Counts right shifts until the value reaches zero, which is its number of significant bits: 5
  /// (binary 101) gives 3. Zero or negative input gives 0.
  /// </summary>
  internal static int ToothRoot(int Number)
  {
    int num = 0;
    while (Number > 0)
    {
      ++num;
      Number >>= 1;
    }
    return num;
  }

  /// <summary>
  /// Bit numbers of 32 or more return 0. Without this check, C# masks the shift count to five bits,
  /// so bit 32 would yield 1.
  /// </summary>
  internal static uint GetBit(uint BitNumber) => BitNumber < 32U ? 1U << (int) BitNumber : 0U;

  /// <summary>
  /// Returns 1 or 0. An out-of-range bit number always tests as 0.
  /// </summary>
  internal static uint TestBit(uint Value, uint BitNumber)
  {
    return ((int) Value & (int) Module7.GetBit(BitNumber)) != 0 ? 1U : 0U;
  }

  internal static uint TestShortBit(ushort Value, ushort BitNumber)
  {
    return ((int) Value & (int) Module7.GetBit((uint) BitNumber)) != 0 ? 1U : 0U;
  }

  /// <summary>
  /// A non-zero Set ORs the bit in, and zero delegates to ClearBit. An out-of-range bit leaves the
  /// value unchanged either way, because the mask becomes 0 or all ones.
  /// </summary>
  internal static unsafe void SetBit(uint* Value, uint BitNumber, int Set)
  {
    if (Set != 0)
      *(int*) Value = *(int*) Value | (int) Module7.GetBit(BitNumber);
    else
      Module7.ClearBit(Value, BitNumber);
  }

  internal static unsafe void ClearBit(uint* Value, uint BitNumber)
  {
    *(int*) Value = *(int*) Value & (int) ~Module7.GetBit(BitNumber);
  }

  /// <summary>
  /// Every bit of Flags must be set, so Flags = 0 always gives 1.
  /// </summary>
  internal static uint TestAllFlags(uint Value, uint Flags)
  {
    return ((int) Value & (int) Flags) == (int) Flags ? 1U : 0U;
  }

  /// <summary>
  /// Any shared bit is enough, so Flags = 0 always gives 0.
  /// </summary>
  internal static uint TestFlags(uint Value, uint Flags)
  {
    return ((int) Value & (int) Flags) != 0 ? 1U : 0U;
  }

  /// <summary>
  /// Same split as SetBit, with the whole Flags mask.
  /// </summary>
  internal static unsafe void SetFlags(uint* Value, uint Flags, int Set)
  {
    if (Set != 0)
      *(int*) Value = *(int*) Value | (int) Flags;
    else
      Module7.ClearFlags(Value, Flags);
  }

  internal static unsafe void ClearFlags(uint* Value, uint Flags)
  {
    *(int*) Value = *(int*) Value & ~(int) Flags;
  }

  /// <summary>
  /// The cast to ushort turns negative bit numbers into values of 16 or more, so -1 gives 0. Bit 15
  /// gives the short -32768.
  /// </summary>
  internal static short GetShortBit(short ShortBitNumber)
  {
    return (int) (ushort) ShortBitNumber < 16 /*0x10*/ ? (short) (1 << (int) ShortBitNumber) : (short) 0;
  }

  internal static unsafe void SetShortBit(short* Value, short ShortBitNumber, int Set)
  {
    if (Set != 0)
      *Value = (short) ((int) *Value | (int) Module7.GetShortBit(ShortBitNumber));
    else
      Module7.ClearShortBit(Value, ShortBitNumber);
  }

  internal static unsafe void ClearShortBit(short* Value, short ShortBitNumber)
  {
    *Value = (short) ((int) *Value & ~(int) Module7.GetShortBit(ShortBitNumber));
  }

  internal static unsafe void SetShortFlags(short* Value, short ShortFlags, int Set)
  {
    if (Set != 0)
      *Value |= ShortFlags;
    else
      Module7.ClearShortFlags(Value, ShortFlags);
  }

  internal static unsafe void ClearShortFlags(short* Value, short ShortFlags)
  {
    *Value &= (short) ~(int) ShortFlags;
  }

  /// <summary>
  /// Signed difference angle2 - angle1 for angles in [-π, π]. When one is at least π/2 and the
  /// other at most -π/2, the negative one is lifted by 2π so the difference crosses the seam. 170°
  /// to -170° gives +20°, the reverse gives -20°, and 10° to 80° gives 70°.
  /// </summary>
  internal static double CalcIncludedAngle(double angle1, double angle2)
  {
    if (angle1 >= 1.5707963267948966 && angle2 <= -1.5707963267948966)
      angle2 += 6.2831853071795862;
    if (angle2 >= 1.5707963267948966 && angle1 <= -1.5707963267948966)
      angle1 += 6.2831853071795862;
    return angle2 - angle1;
  }

  /// <summary>
  /// Takes the direction of each point from centre through CalcAngle, then applies the seam rule of
  /// CalcIncludedAngle.
  /// </summary>
  internal static unsafe double CalcIncludedAngleWithCenter(sPoint* p1, sPoint* p2, sPoint* centre)
  {
    double num1 = Module7.CalcAngle(centre, p1);
    double num2 = Module7.CalcAngle(centre, p2);
    return Module7.CalcIncludedAngle(num1, num2);
  }

  internal static unsafe void DestroyBaseLine(cBaseLine* baseLine) => Module7.skf((cKrxBase*) baseLine);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsValidType(uint type) => type < 10U;

  /// <summary>
  /// skf is always called, but the memory is freed only when bit 0 of flags is set. The pointer is
  /// returned either way, and the caller must not use it after a free.
  /// </summary>
  internal static unsafe void* DeleteBaseLine(cBaseLine* baseLine, uint flags)
  {
    Module7.skf((cKrxBase*) baseLine);
    if (((int) flags & 1) != 0)
      Module7.@delete((void*) baseLine, 352UL);
    return (void*) baseLine;
  }

  /// <summary>
  /// Same pattern as DeleteBaseLine, with sjc and a larger block.
  /// </summary>
  internal static unsafe void* DeleteCorridorAlignment(cCorridorAlignment* corridorAlignment, uint flags)
  {
    Module7.sjc((cKrxBase*) corridorAlignment);
    if (((int) flags & 1) != 0)
      Module7.@delete((void*) corridorAlignment, 1104UL);
    return (void*) corridorAlignment;
  }

  /// <summary>
  /// skn applies the distance range only when sla returns a non-null pointer. A null pointer
  /// reaches the caller unchanged.
  /// </summary>
  internal static unsafe cCorridorAlignment* AddCorridorAlignment(
    cCorridorData* corridorData,
    CADObjectIdentifier* ID,
    DwgEntityPLine* alignment,
    int type,
    double start_distance,
    double end_distance)
  {
    cCorridorAlignment* krxBase = Module7.sla(corridorData, ID, alignment, type);
    if (krxBase != null)
      Module7.skn(krxBase, start_distance, end_distance);
    return krxBase;
  }

  internal static unsafe int CopyPLine(DwgEntityPLine* dest, DwgEntityPLine* source)
  {
    return Module7.sjx(dest, source);
  }

  /// <summary>
  /// Lane 0 has no previous lane and returns false without calling sls. The guard also stops
  /// lane_index - 1 from wrapping to uint.MaxValue.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool GetPreviousLaneLines(
    cFeatureLineArray* featureLines,
    uint lane_index,
    sPLine** offside_line,
    sPLine** nearside_line)
  {
    return lane_index > 0U && Module7.sls(featureLines, lane_index - 1U, offside_line, nearside_line);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool JoinsPLines() => false;

  internal static unsafe int GetCorridorState(cCorridorData* corridorData) => -1;

  internal static unsafe char* wcschr(char* _String, [MarshalAs(UnmanagedType.U2)] char _C)
  {
    return Module7.afwd(_String, _C);
  }

  internal static unsafe char* wcsstr(char* _String, char* _SubStr)
  {
    return Module7.afwe(_String, _SubStr);
  }

  /// <summary>
  /// A null list is returned as is, without initialisation.
  /// </summary>
  internal static unsafe LinkedList* InitLinkedList(LinkedList* list)
  {
    if (list != null)
      Module7.InitalizeLList(list);
    return list;
  }

  /// <summary>
  /// DropNamedCadObjectLList is called on the list before the listing call fills it, passing false.
  /// The result is -1 whatever either call does.
  /// </summary>
  internal static unsafe int ListOfSurfaces(DrawingSettings* drawingSettings, LinkedList* surfaceList)
  {
    Module7.DropNamedCadObjectLList(surfaceList);
    Module7.ListOfSurfacesCivil3D(drawingSettings, surfaceList, false);
    return -1;
  }

  /// <summary>
  /// Forwards to the five-argument overload with 0 as the final argument.
  /// </summary>
  internal static unsafe Acad.ErrorStatus acdbOpenObject(
    AcDbObject** pObj,
    AcDbObjectId id,
    AcDb.OpenMode mode,
    [MarshalAs(UnmanagedType.U1)] bool openErased)
  {
    return Module7.acdbOpenObject(pObj, id, mode, openErased, 0L);
  }

  /// <summary>
  /// A zeroed 64-bit id is the empty id.
  /// </summary>
  internal static unsafe AcDbObjectId* InitObjectId(AcDbObjectId* objectId)
  {
    *(long*) objectId = 0L;
    return objectId;
  }

  /// <summary>
  /// GetBlockTable and GetLayerTable both call abip with the same arguments. Only the static type
  /// of pTable differs between them.
  /// </summary>
  internal static unsafe Acad.ErrorStatus GetBlockTable(
    AcDbDatabase* database,
    AcDbBlockTable** pTable,
    AcDb.OpenMode mode)
  {
    return Module7.abip(database, pTable, mode);
  }

  /// <summary>
  /// Casts the layer table and record to the symbol-table base types that abir takes.
  /// </summary>
  internal static unsafe Acad.ErrorStatus AddLayerTableRecord(
    AcDbLayerTable* layerTable,
    AcDbObjectId* recordId,
    AcDbLayerTableRecord* pRecord)
  {
    return Module7.abir((AcDbSymbolTable*) layerTable, recordId, (AcDbSymbolTableRecord*) pRecord);
  }

  /// <summary>
  /// Casts the layer table to the symbol-table base type that abio takes and passes the remaining
  /// arguments unchanged.
  /// </summary>
  internal static unsafe Acad.ErrorStatus GetLayerId(
    AcDbLayerTable* layerTable,
    char* entryName,
    AcDbObjectId* recordId,
    [MarshalAs(UnmanagedType.U1)] bool getErasedRecord)
  {
    return Module7.abio((AcDbSymbolTable*) layerTable, entryName, recordId, getErasedRecord);
  }

  internal static unsafe Acad.ErrorStatus GetLayerTable(
    AcDbDatabase* database,
    AcDbLayerTable** pTable,
    AcDb.OpenMode mode)
  {
    return Module7.abip(database, pTable, mode);
  }

  internal static void AtomicThreadFence(std.memory_order _Order)
  {
  }

  internal static void AtomicSignalFence(std.memory_order _Order)
  {
  }

  /// <summary>
  /// Stores the number in the first 8 bytes of the storage and returns the storage for chaining.
  /// </summary>
  internal static unsafe std.error_category._Addr_storage* SetAddressStorage(
    std.error_category._Addr_storage* storage,
    ulong _Addr_num)
  {
    *(long*) storage = (long) _Addr_num;
    return storage;
  }

  internal static unsafe void DestroyErrorCategory(std.error_category* category)
  {
  }

  /// <summary>
  /// The error value sits in the first 32 bits of the code.
  /// </summary>
  internal static unsafe int GetErrorCodeValue(std.error_code* code) => *(int*) code;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasErrorCode(std.error_code* code)
  {
    // Any non-zero value counts as an error.
    return *(int*) code != 0;
  }

  internal static unsafe int GetErrorConditionValue(std.error_condition* condition) => *(int*) condition;

  /// <summary>
  /// The message is held as a single 64-bit handle, which is passed to the standard deallocation
  /// routine.
  /// </summary>
  internal static unsafe void FreeSystemErrorMessage(std._System_error_message* message)
  {
    Module7.__std_system_error_deallocate_message(*(long*) message);
  }

  internal static unsafe void DestroyGenericCategory(std._Generic_error_category* category)
  {
  }

  internal static unsafe void DestroySystemCategory(std._System_error_category* category)
  {
  }

  internal static unsafe std.error_category* GetGenericCategory()
  {
    return (std.error_category*) Module7.abjt();
  }

  internal static unsafe std.error_category* GetSystemCategory()
  {
    return (std.error_category*) Module7.abju();
  }

  internal static unsafe std.ios_base* SetHex(std.ios_base* _Iosbase)
  {
    Module7.abjp(_Iosbase, 2048 /*0x0800*/, 3584 /*0x0E00*/);
    return _Iosbase;
  }

  /// <summary>
  /// A zero slot is the empty string that the other string helpers expect.
  /// </summary>
  internal static unsafe ADPString* InitString(ADPString* text)
  {
    *(long*) text = 0L;
    return text;
  }

  /// <summary>
  /// Passing a null source through sxl resets the string.
  /// </summary>
  internal static unsafe void ClearString(ADPString* text) => Module7.sxl(text, (sbyte*) null);

  /// <summary>
  /// Copies the pointer and zeroes other, so exactly one of the two slots refers to the
  /// implementation afterwards.
  /// </summary>
  internal static unsafe ADPString* MoveString(ADPString* text, ADPString* other)
  {
    *(long*) text = *(long*) other;
    *(long*) other = 0L;
    return text;
  }

  /// <summary>
  /// The slot is zeroed first so that sxl sees an empty target. The char* overload below does the
  /// same with sxo.
  /// </summary>
  internal static unsafe ADPString* InitString(ADPString* text, sbyte* str)
  {
    *(long*) text = 0L;
    Module7.sxl(text, str);
    return text;
  }

  internal static unsafe ADPString* InitString(ADPString* text, char* str)
  {
    *(long*) text = 0L;
    Module7.sxo(text, str);
    return text;
  }

  /// <summary>
  /// After sxl is called with a null implementation, whatever text then holds goes to other. The
  /// two slots swap rather than other being zeroed.
  /// </summary>
  internal static unsafe ADPString* MoveAssignString(ADPString* text, ADPString* other)
  {
    Module7.sxl(text, (ADPStringImpl*) null);
    ADPStringImpl* adpStringImplPtr = (ADPStringImpl*) *(long*) text;
    *(long*) text = *(long*) other;
    *(long*) other = (long) adpStringImplPtr;
    return text;
  }

  /// <summary>
  /// The slot stays zero until construction succeeds. If syh throws, the finally block frees the
  /// 88-byte block and the exception propagates with the slot still empty. A null allocation leaves
  /// impl null, so the slot ends up zero.
  /// </summary>
  internal static unsafe JsonValue* InitJsonValue(JsonValue* jsonValue, sbyte* value)
  {
    *(long*) jsonValue = 0L;
    Module7.szu(jsonValue);
    JsonValueImpl* memory = (JsonValueImpl*) Module7.@new(88UL);
    JsonValueImpl* impl;
    bool constructed = false;
    try
    {
      impl = memory != null ? Module7.syh(memory, value) : null;
      constructed = true;
    }
    finally
    {
      if (!constructed)
        Module7.@delete((void*) memory, 88UL);
    }
    *(long*) jsonValue = (long) impl;
    return jsonValue;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool JsonValueEquals(JsonValue* jsonValue, JsonValue* other)
  {
    if (jsonValue == other)
      return true;
    ulong left = (ulong) *(long*) jsonValue;
    if (left == 0UL)
      return *(long*) other == 0L;
    ulong right = (ulong) *(long*) other;
    return right != 0UL && Module7.syz(left, right) == 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsJsonValueNull(JsonValue* jsonValue)
  {
    ulong impl = (ulong) *(long*) jsonValue;
    return impl == 0UL || !Module7.syk(impl);
  }

  internal static unsafe JsonValueImpl* GetJsonImpl(JsonValue* jsonValue) => (JsonValueImpl*) *(long*) jsonValue;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasNoJsonImpl(JsonValue* jsonValue) => *(long*) jsonValue == 0L;

  internal static unsafe JsonValue* GetFacetValue(Facet.Base* facet) => Module7.afwv(facet);

  internal static unsafe void DestroyFacetContent(Facet.Content* content) => Module7.tlr((Facet.Base*) content);

  /// <summary>
  /// The position is stored as its first 64 bits.
  /// </summary>
  internal static unsafe ulong GetPosition(nlohmann.json_abi_v3_12_0.detail.position_t* position) => (ulong) *(long*) position;

  internal static ulong ZeroPosition() => 0UL;

  internal static unsafe int CollateWide(
    char* _First1,
    char* _Last1,
    char* _First2,
    char* _Last2,
    _Collvec* _Vector)
  {
    return Module7._Wcscoll(_First1, _Last1, _First2, _Last2, _Vector);
  }

  internal static unsafe ulong TransformWide(
    char* _First1,
    char* _Last1,
    char* _First2,
    char* _Last2,
    _Collvec* _Vector)
  {
    return Module7._Wcsxfrm(_First1, _Last1, _First2, _Last2, _Vector);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsSlash([MarshalAs(UnmanagedType.U2)] char _Ch)
  {
    return _Ch == '\\' || _Ch == '/';
  }

  internal static unsafe std.rp* AsPathView(std.filesystem.path* path) => (std.rp*) path;

  /// <summary>
  /// Reinterprets both paths as std.rp for afxf and returns the left operand so calls can chain.
  /// AppendPath does the same through StdPathAppend.
  /// </summary>
  internal static unsafe std.filesystem.path* AssignPath(std.filesystem.path* path, std.filesystem.path* other)
  {
    Module7.afxf((std.rp*) path, (std.rp*) other);
    return path;
  }

  [SpecialName]
  internal static unsafe std.filesystem.path* AppendPath(std.filesystem.path* path, std.filesystem.path* other)
  {
    Module7.StdPathAppend((std.rp*) path, (std.rp*) other);
    return path;
  }

  internal static ulong MaxSize() => ulong.MaxValue;

  /// <summary>
  /// A primitive iterator holds one 64-bit counter, where 0 is the begin position and SetEnd writes
  /// 1. Incrementing from begin once therefore reaches the end.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBegin(nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* iterator)
  {
    return *(long*) iterator == 0L;
  }

  internal static unsafe void SetBegin(nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* iterator)
  {
    *(long*) iterator = 0L;
  }

  internal static unsafe void SetEnd(nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* iterator)
  {
    *(long*) iterator = 1L;
  }

  internal static unsafe nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* Increment(
    nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* iterator)
  {
    *(long*) iterator = *(long*) iterator + 1L;
    return iterator;
  }

  /// <summary>
  /// Tests the value against descending powers of ten and returns its digit count, writing the
  /// largest power of ten not above n. 4321 gives 4 and 1000, 0 gives 1 and 1, and uint.MaxValue
  /// gives 10.
  /// </summary>
  internal static unsafe int CountDecimalDigits(uint n, uint* pow10)
  {
    if (1000000000U <= n)
    {
      *pow10 = 1000000000U;
      return 10;
    }
    if (100000000U <= n)
    {
      *pow10 = 100000000U;
      return 9;
    }
    if (10000000U <= n)
    {
      *pow10 = 10000000U;
      return 8;
    }
    if (1000000U <= n)
    {
      *pow10 = 1000000U;
      return 7;
    }
    if (100000U <= n)
    {
      *pow10 = 100000U;
      return 6;
    }
    if (10000U <= n)
    {
      *pow10 = 10000U;
      return 5;
    }
    if (1000U <= n)
    {
      *pow10 = 1000U;
      return 4;
    }
    if (100U <= n)
    {
      *pow10 = 100U;
      return 3;
    }
    if (10U <= n)
    {
      *pow10 = 10U;
      return 2;
    }
    *pow10 = 1U;
    return 1;
  }

  internal static unsafe void DestroyAny(std.any* value) => Module7.sun(value);

  internal static unsafe void DestroyRegexBuffer(std.si* buffer) => Module7.unj((std.wo*) buffer);

  internal static std.regex_constants.syntax_option_type AndFlags(
    std.regex_constants.syntax_option_type _Left,
    std.regex_constants.syntax_option_type _Right)
  {
    return _Left & _Right;
  }

  internal static std.regex_constants.syntax_option_type OrFlags(
    std.regex_constants.syntax_option_type _Left,
    std.regex_constants.syntax_option_type _Right)
  {
    return _Left | _Right;
  }

  internal static unsafe std.regex_constants.syntax_option_type* AndAssignFlags(
    std.regex_constants.syntax_option_type* _Left,
    std.regex_constants.syntax_option_type _Right)
  {
    *_Left &= _Right;
    return _Left;
  }

  /// <summary>
  /// ~ flips every bit of the underlying integer, including bits with no defined flag.
  /// </summary>
  internal static std.regex_constants.syntax_option_type NotFlags(
    std.regex_constants.syntax_option_type _Left)
  {
    return ~_Left;
  }

  internal static std.regex_constants.match_flag_type AndFlags(
    std.regex_constants.match_flag_type _Left,
    std.regex_constants.match_flag_type _Right)
  {
    return _Left & _Right;
  }

  internal static std.regex_constants.match_flag_type OrFlags(
    std.regex_constants.match_flag_type _Left,
    std.regex_constants.match_flag_type _Right)
  {
    return _Left | _Right;
  }

  internal static unsafe std.regex_constants.match_flag_type* AndAssignFlags(
    std.regex_constants.match_flag_type* _Left,
    std.regex_constants.match_flag_type _Right)
  {
    *_Left &= _Right;
    return _Left;
  }

  internal static unsafe std.regex_constants.match_flag_type* OrAssignFlags(
    std.regex_constants.match_flag_type* _Left,
    std.regex_constants.match_flag_type _Right)
  {
    *_Left |= _Right;
    return _Left;
  }

  internal static std.regex_constants.match_flag_type NotFlags(
    std.regex_constants.match_flag_type _Left)
  {
    return ~_Left;
  }

  internal static unsafe ulong TransformPrimary(
    sbyte* _First1,
    sbyte* _Last1,
    sbyte* _First2,
    sbyte* _Last2,
    _Collvec* _Vector)
  {
    return Module7.__std_regex_transform_primary_char(_First1, _Last1, _First2, _Last2, _Vector);
  }

  internal static unsafe ulong TransformPrimary(
    char* _First1,
    char* _Last1,
    char* _First2,
    char* _Last2,
    _Collvec* _Vector)
  {
    return Module7.__std_regex_transform_primary_wchar_t(_First1, _Last1, _First2, _Last2, _Vector);
  }

  /// <summary>
  /// Base 8 accepts only '0' to '7'. Any other base accepts all ten decimal digits. Letters are
  /// read only in base 16, with 'c' giving 99 - 87 = 12 and 'F' giving 70 - 55 = 15. Anything else
  /// returns -1, so 'a' in base 10 gives -1.
  /// </summary>
  internal static unsafe int DigitValue(std.sn* traits, sbyte _Ch, int _Base)
  {
    if (_Base == 8)
      return _Ch >= 48 && _Ch <= 55 ? _Ch - 48 : -1;
    if (_Ch >= 48 && _Ch <= 57)
      return _Ch - 48;
    if (_Base != 16 /*0x10*/)
      return -1;
    if (_Ch >= 97 && _Ch <= 102)
      return _Ch - 87;
    if (_Ch >= 65 && _Ch <= 70)
      return _Ch - 55;
    return -1;
  }

  /// <summary>
  /// Same rules as the narrow overload, applied to UTF-16 characters.
  /// </summary>
  internal static unsafe int DigitValue(std.so* traits, [MarshalAs(UnmanagedType.U2)] char _Ch, int _Base)
  {
    if (_Base == 8)
      return _Ch >= '0' && _Ch <= '7' ? _Ch - 48 : -1;
    if (_Ch >= '0' && _Ch <= '9')
      return _Ch - 48;
    if (_Base != 16 /*0x10*/)
      return -1;
    if (_Ch >= 'a' && _Ch <= 'f')
      return _Ch - 87;
    if (_Ch >= 'A' && _Ch <= 'F')
      return _Ch - 55;
    return -1;
  }

  internal static std._Node_flags AndNodeFlags(std._Node_flags _Left, std._Node_flags _Right)
  {
    return _Left & _Right;
  }

  internal static std._Node_flags OrNodeFlags(std._Node_flags _Left, std._Node_flags _Right)
  {
    return _Left | _Right;
  }

  internal static std._Node_flags XorNodeFlags(std._Node_flags _Left, std._Node_flags _Right)
  {
    return _Left ^ _Right;
  }

  internal static unsafe std._Node_flags* OrAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right)
  {
    *_Left |= _Right;
    return _Left;
  }

  internal static unsafe std._Node_flags* XorAssignNodeFlags(std._Node_flags* _Left, std._Node_flags _Right)
  {
    *_Left ^= _Right;
    return _Left;
  }

  /// <summary>
  /// The type is stored as a plain 32-bit integer, and GetValueType reads it back with the opposite
  /// cast.
  /// </summary>
  internal static unsafe JsonValueImpl.ValueType* SetValueType(
    JsonValueImpl.ValueType* valueType,
    JsonValueImpl.ValueType.Type type)
  {
    *(int*) valueType = (int) type;
    return valueType;
  }

  internal static unsafe JsonValueImpl.ValueType.Type GetValueType(JsonValueImpl.ValueType* valueType)
  {
    return (JsonValueImpl.ValueType.Type) (*(int*) valueType);
  }

  internal static unsafe Path* AssignLibraryPath(Path* path, Path* other)
  {
    Module7.afxf((std.rp*) path, (std.rp*) other);
    return path;
  }

  internal static unsafe void OnLibraryMessage(LibraryMessageSender* sender, void* message)
  {
  }

  /// <summary>
  /// Compares the two implementations as std.rf through uam.
  /// </summary>
  internal static unsafe int CompareStringImpl(ADPStringImpl* impl, ADPStringImpl* other)
  {
    return Module7.uam((std.rf*) impl, (std.rf*) other);
  }

  internal static unsafe std.rf* AsStdString(ADPStringImpl* impl) => (std.rf*) impl;

  /// <summary>
  /// An empty slot returns a null buffer without calling sxf.
  /// </summary>
  internal static unsafe char* GetStringBuffer(ADPString* text)
  {
    ulong num = (ulong) *(long*) text;
    return num == 0UL ? (char*) null : Module7.sxf(num);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool StringLess(ADPString* s1, ADPString* other)
  {
    return Module7.sxr(s1, other) < 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool StringEquals(ADPString* s1, ADPString* s2)
  {
    return Module7.sxr(s1, s2) == 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool StringNotEquals(ADPString* s1, ADPString* s2)
  {
    return Module7.sxr(s1, s2) != 0;
  }

  /// <summary>
  /// Packs four 16-bit fields, major in the top one. The lower three are masked, and shifting by 48
  /// keeps only the low 16 bits of major. 1, 2, 3 and 4 give 0x0001000200030004, and a minor of
  /// 65537 is stored as 1.
  /// </summary>
  internal static ulong MakeVersion(ulong major, ulong minor, ulong revision, ulong build)
  {
    return ((major << 16 /*0x10*/ | minor & (ulong) ushort.MaxValue) << 16 /*0x10*/ | revision & (ulong) ushort.MaxValue) << 16 /*0x10*/ | build & (ulong) ushort.MaxValue;
  }

  /// <summary>
  /// Serves as both setter and getter. With bSet true, hModule is stored in dny and returned. With
  /// bSet false, hModule is ignored and the stored handle is returned.
  /// </summary>
  internal static unsafe HINSTANCE__* ModuleInstance(HINSTANCE__* hModule, [MarshalAs(UnmanagedType.U1)] bool bSet)
  {
    if (bSet)
      Module7.dny = hModule;
    return Module7.dny;
  }

  internal static unsafe ulong GetResourceData(
    std.sr* outData,
    std.rf* binaryName,
    std.rf* resourceName,
    [MarshalAs(UnmanagedType.U1)] bool bResolveBinaryName)
  {
    return Module7.syf(outData, binaryName, resourceName);
  }

  /// <summary>
  /// Registers sym through _atexit_m, so it runs when the module shuts down.
  /// </summary>
  internal static unsafe void RegisterExitHandler() => Module7._atexit_m((delegate*<void>) &Module7.sym);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ParseJson(JsonValueImpl* impl, std.rf* inStr) => Module7.taf(inStr, impl);

  /// <summary>
  /// Unlike the overload that takes a value, this leaves the slot empty and allocates nothing.
  /// </summary>
  internal static unsafe JsonValue* InitJsonValue(JsonValue* jsonValue)
  {
    *(long*) jsonValue = 0L;
    return jsonValue;
  }
}
