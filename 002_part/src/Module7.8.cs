/*
 * Connects this program to the AutoCAD and Civil 3D host through four kinds of static helper. The
 * first is a long run of editor, database, xref, undo and DBX callbacks that take the host's
 * notification arguments and return without changing them, or return an OK status. The second is
 * thin wrappers over ObjectARX/ADS calls for prompts, redraw, selection, undo and symbol-table
 * lookup. The third is pointer-level helpers that treat object ids, list heads and vector
 * iterators as one 64-bit word, stepping XmlItem iterators in 80-byte units that match what
 * AllocateItems reserves per item. The last is Civil 3D managed-API routines that find or create
 * an alignment style and toggle default label visibility.
 */
using k;
using std;
using gj.__l2;
using gj.__l2._Ext;

internal partial class Module7
{
	internal unsafe static void OnDatabaseEvent1(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent2(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent3(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent4(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent5(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent6(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent7(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	/// <summary>
	/// Insert notice carrying the transform matrix; the overload below carries a block name
	/// instead, so the host can tell them apart by parameter type.
	/// </summary>
	internal unsafe static void OnBeginInsert(AcEditorReactor* reactor, AcDbDatabase* target, AcGeMatrix3d* transform, AcDbDatabase* source)
	{
	}

	/// <summary>
	/// Block-name form of the insert notice; the char pointer is only received here and never read.
	/// </summary>
	internal unsafe static void OnBeginInsert(AcEditorReactor* reactor, AcDbDatabase* target, char* blockName, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnOtherInsert(AcEditorReactor* reactor, AcDbDatabase* target, AcDbIdMapping* idMap, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnAbortInsert(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnEndInsert(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnWblockNotice(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnBeginWblock(AcEditorReactor* reactor, AcDbDatabase* target, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnBeginWblock(AcEditorReactor* reactor, AcDbDatabase* target, AcDbDatabase* source, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnBeginWblock(AcEditorReactor* reactor, AcDbDatabase* target, AcDbDatabase* source, AcGePoint3d** insertionPoint)
	{
	}

	internal unsafe static void OnOtherWblock(AcEditorReactor* reactor, AcDbDatabase* target, AcDbIdMapping* idMap, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnAbortWblock(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnEndWblock(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnBeginDeepClone(AcEditorReactor* reactor, AcDbDatabase* target, AcDbIdMapping* idMap)
	{
	}

	internal unsafe static void OnBeginWblockObjects(AcEditorReactor* reactor, AcDbDatabase* source, AcDbIdMapping* idMap)
	{
	}

	internal unsafe static void OnBeginDeepCloneXlation(AcEditorReactor* reactor, AcDbIdMapping* idMap, Acad.ErrorStatus* status)
	{
	}

	internal unsafe static void OnAbortDeepClone(AcEditorReactor* reactor, AcDbIdMapping* idMap)
	{
	}

	internal unsafe static void OnEndDeepClone(AcEditorReactor* reactor, AcDbIdMapping* idMap)
	{
	}

	internal unsafe static void OnPartialOpenNotice(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnBeginAttach(AcEditorReactor* reactor, AcDbDatabase* target, char* path, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnOtherAttach(AcEditorReactor* reactor, AcDbDatabase* target, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnAbortAttach(AcEditorReactor* reactor, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnEndAttach(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnRedirected(AcEditorReactor* reactor, AcDbObjectId newId, AcDbObjectId oldId)
	{
	}

	internal unsafe static void OnComandeered(AcEditorReactor* reactor, AcDbDatabase* target, AcDbObjectId objectId, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnBeginRestore(AcEditorReactor* reactor, AcDbDatabase* target, char* name, AcDbDatabase* source)
	{
	}

	internal unsafe static void OnAbortRestore(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnEndRestore(AcEditorReactor* reactor, AcDbDatabase* target)
	{
	}

	internal unsafe static void OnXrefSubcommandBindItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnXrefSubcommandAttachItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, char* path)
	{
	}

	internal unsafe static void OnXrefSubcommandOverlayItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, char* path)
	{
	}

	internal unsafe static void OnXrefSubcommandDetachItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnXrefSubcommandPathItem(AcEditorReactor* reactor, int activity, AcDbObjectId blockId, char* newPath)
	{
	}

	internal unsafe static void OnXrefSubcommandReloadItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnXrefSubcommandUnloadItem(AcEditorReactor* reactor, AcDbDatabase* database, int activity, AcDbObjectId blockId)
	{
	}

	/// <summary>
	/// Nothing is written through veto, so whatever value the host stored there before the call is
	/// the value it reads back.
	/// </summary>
	internal unsafe static void OnXrefSubCommandStart(AcRxEventReactor* reactor, AcDbDatabase* database, AcXrefSubCommand subCommand, bbz* blockIds, char** names, char** paths, bool* veto)
	{
	}

	internal unsafe static void OnXrefSubCommandAborted(AcRxEventReactor* reactor, AcDbDatabase* database, AcXrefSubCommand subCommand, bbz* blockIds, char** names, char** paths)
	{
	}

	internal unsafe static void OnXrefSubCommandEnd(AcRxEventReactor* reactor, AcDbDatabase* database, AcXrefSubCommand subCommand, bbz* blockIds, char** names, char** paths)
	{
	}

	internal unsafe static void OnPreXrefLockFile(AcRxEventReactor* reactor, AcDbDatabase* database, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnUnknownCommand(AcEditorReactor* reactor, char* command, bcb* list)
	{
	}

	internal unsafe static void OnCommandWillStart(AcEditorReactor* reactor, char* command)
	{
	}

	internal unsafe static void OnCommandEnded(AcEditorReactor* reactor, char* command)
	{
	}

	internal unsafe static void OnCommandCancelled(AcEditorReactor* reactor, char* command)
	{
	}

	internal unsafe static void OnCommandFailed(AcEditorReactor* reactor, char* command)
	{
	}

	internal unsafe static void OnLispWillStart(AcEditorReactor* reactor, char* firstLine)
	{
	}

	internal unsafe static void OnLispEnded(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnLispCancelled(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnBeginDwgOpen(AcEditorReactor* reactor, char* fileName)
	{
	}

	internal unsafe static void OnEndDwgOpen(AcEditorReactor* reactor, char* fileName, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabasePathEvent1(AcEditorReactor* reactor, AcDbDatabase* database, CAdUiPathname* path)
	{
	}

	internal unsafe static void OnDatabasePathEvent2(AcEditorReactor* reactor, AcDbDatabase* database, CAdUiPathname* path)
	{
	}

	internal unsafe static void OnSysVarChanged(AcEditorReactor* reactor, char* name, int success)
	{
	}

	/// <summary>
	/// Same notice as the int overload above, but the success flag arrives marshalled as a one-byte
	/// bool, so both native signatures bind.
	/// </summary>
	internal unsafe static void OnSysVarChanged(AcEditorReactor* reactor, char* name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool success)
	{
	}

	internal unsafe static void OnSysVarWillChange(AcEditorReactor* reactor, char* name)
	{
	}

	internal unsafe static void OnUndoSubcommandAuto(AcEditorReactor* reactor, int activity, int state)
	{
	}

	/// <summary>
	/// One-byte bool counterpart of the int-state overload above.
	/// </summary>
	internal unsafe static void OnUndoSubcommandAuto(AcEditorReactor* reactor, int activity, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool state)
	{
	}

	internal unsafe static void OnUndoSubcommandControl(AcEditorReactor* reactor, int activity, int option)
	{
	}

	internal unsafe static void OnUndoSubcommandBegin(AcEditorReactor* reactor, int activity)
	{
	}

	internal unsafe static void OnUndoSubcommandEnd(AcEditorReactor* reactor, int activity)
	{
	}

	internal unsafe static void OnUndoSubcommandMark(AcEditorReactor* reactor, int activity)
	{
	}

	internal unsafe static void OnUndoSubcommandBack(AcEditorReactor* reactor, int activity)
	{
	}

	internal unsafe static void OnUndoSubcommandNumber(AcEditorReactor* reactor, int activity, int number)
	{
	}

	internal unsafe static void OnEditorIntEvent1(AcEditorReactor* reactor, int first, int second)
	{
	}

	internal unsafe static void OnEditorIntEvent2(AcEditorReactor* reactor, int value)
	{
	}

	internal unsafe static void OnEditorIntEvent3(AcEditorReactor* reactor, int value)
	{
	}

	internal unsafe static void OnPickfirstModified(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnLayoutSwitched(AcEditorReactor* reactor, char* layoutName)
	{
	}

	internal unsafe static void OnLayoutToBeSwitched(AcEditorReactor* reactor, char* oldLayoutName, char* newLayoutName)
	{
	}

	internal unsafe static void OnDwgViewResized(AcEditorReactor* reactor, long viewWindow)
	{
	}

	internal unsafe static void OnFullRegenEnded(AcEditorReactor* reactor, AcDbDatabase* database, bmn* regenedViewports)
	{
	}

	internal unsafe static void OnDocFrameMovedOrResized(AcEditorReactor* reactor, long frameWindow, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool moved)
	{
	}

	internal unsafe static void OnMainFrameMovedOrResized(AcEditorReactor* reactor, long frameWindow, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool moved)
	{
	}

	internal unsafe static void OnBeginDoubleClick(AcEditorReactor* reactor, AcGePoint3d* clickPoint)
	{
	}

	internal unsafe static void OnBeginRightClick(AcEditorReactor* reactor, AcGePoint3d* clickPoint)
	{
	}

	internal unsafe static void OnToolbarBitmapSizeWillChange(AcEditorReactor* reactor, int large)
	{
	}

	/// <summary>
	/// Bool-marshalled twin of the int overload above; neither form reads the flag.
	/// </summary>
	internal unsafe static void OnToolbarBitmapSizeWillChange(AcEditorReactor* reactor, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool large)
	{
	}

	internal unsafe static void OnToolbarBitmapSizeChanged(AcEditorReactor* reactor, int large)
	{
	}

	/// <summary>
	/// Bool-marshalled twin of the int overload above.
	/// </summary>
	internal unsafe static void OnToolbarBitmapSizeChanged(AcEditorReactor* reactor, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool large)
	{
	}

	internal unsafe static void OnObjectsLazyLoaded(AcEditorReactor* reactor, bbz* objectIds)
	{
	}

	internal unsafe static void OnDatabaseEvent8(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent9(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnDatabaseEvent10(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	internal unsafe static void OnEditorEvent1(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnEditorEvent2(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnEditorEvent3(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnEditorEvent4(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnModelessOperationWillStart(AcEditorReactor* reactor, char* context)
	{
	}

	internal unsafe static void OnModelessOperationEnded(AcEditorReactor* reactor, char* context)
	{
	}

	internal unsafe static void OnCmdIUnkModified(AcEditorReactor* reactor, char* command)
	{
	}

	/// <summary>
	/// Always reports eOk without looking at the sub-command, ids, names or paths, so the host
	/// proceeds as if the start was accepted.
	/// </summary>
	internal unsafe static Acad.ErrorStatus OnEditorXrefSubCommandStart(AcEditorReactor* reactor, AcXrefSubCommand subCommand, bbz* blockIds, char** names, char** paths)
	{
		return Acad.ErrorStatus.eOk;
	}

	internal unsafe static void OnPreXrefLockFile(AcEditorReactor* reactor, AcDbObjectId blockId)
	{
	}

	internal unsafe static void OnViewChanged(AcEditorReactor* reactor)
	{
	}

	internal unsafe static void OnFullRegenWillStart(AcEditorReactor* reactor, AcDbDatabase* database)
	{
	}

	/// <summary>
	/// Reads the first pointer-sized field of the list as its head node; a null list yields null
	/// rather than being dereferenced.
	/// </summary>
	internal unsafe static StructHeader* GetListHead(LinkedList* list)
	{
		if (list != null)
		{
			return *(StructHeader**)list;
		}
		return null;
	}

	/// <summary>
	/// Returns the host's document window handle straight from adsw_acadDocWnd.
	/// </summary>
	internal unsafe static HWND__* _impGetHostDocumentWindow()
	{
		return adsw_acadDocWnd();
	}

	/// <summary>
	/// Reposts the command prompt and reports 1 in every case, so callers cannot detect a failure
	/// through this return value.
	/// </summary>
	internal static int _impFlushCADDisplayTextBuffer()
	{
		acedPostCommandPrompt();
		return 1;
	}

	/// <summary>
	/// Builds an object id by storing the stub pointer as the id's single 64-bit word; the same id
	/// pointer is returned so the call can be chained.
	/// </summary>
	internal unsafe static AcDbObjectId* InitObjectIdFromStub(AcDbObjectId* objectId, AcDbStub* stub)
	{
		*(long*)objectId = (long)stub;
		return objectId;
	}

	/// <summary>
	/// Reinterprets the linetype table as a general symbol table and hands the lookup to abio,
	/// passing the erased-record flag through unchanged.
	/// </summary>
	internal unsafe static Acad.ErrorStatus LinetypeTableGetAt(AcDbLinetypeTable* table, char* entryName, AcDbObjectId* recordId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool getErasedRec)
	{
		return abio((AcDbSymbolTable*)table, entryName, recordId, getErasedRec);
	}

	/// <summary>
	/// Passes the database, output table pointer and open mode straight to abip and returns its
	/// status.
	/// </summary>
	internal unsafe static Acad.ErrorStatus GetLinetypeTable(AcDbDatabase* database, AcDbLinetypeTable** pTable, AcDb.OpenMode mode)
	{
		return abip(database, pTable, mode);
	}

	/// <summary>
	/// Sets the iterator's single pointer word to zero, giving an iterator that refers to no
	/// element.
	/// </summary>
	internal unsafe static std.bqo* InitVectorIterator(std.bqo* iterator)
	{
		*(long*)iterator = 0L;
		return iterator;
	}

	internal unsafe static std.bqp* InitVectorConstIterator(std.bqp* iterator)
	{
		*(long*)iterator = 0L;
		return iterator;
	}

	/// <summary>
	/// Placement form of new: no memory is obtained, and the caller's storage address comes back as
	/// the object's location.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, cq.__clr_placement_new_t placement)
	{
		return _Where;
	}

	/// <summary>
	/// Clearing both pickfirst and grip sets with acedSSSetFirst(0, 0) happens before the graphics
	/// flush, so the redraw no longer shows the old selection; 1 is always returned.
	/// </summary>
	internal unsafe static int _impDropCurrentSelectionSet([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool queueCommand)
	{
		acedSSSetFirst(0L, 0L);
		FlushCADGraphics();
		return 1;
	}

	/// <summary>
	/// Forwards to UserSelectObject, filling the extra parameters of that call with 0 or null so
	/// only the follow-point, picked point, path, object and block-name outputs are requested.
	/// </summary>
	internal unsafe static int _impUserSelectObjectToFollow(int ForVerticalClearance, int ForBodyImport, char* Options, int PromptID, int ErrTextID, int* Option, LinkedList* FollowPts, sPoint* PickedPoint, PathHeader** PickedPath, CADObjectIdentifier* PickedObject, char* PickedBlockName, int pickedBlockNameSize)
	{
		return UserSelectObject(ForVerticalClearance, ForBodyImport, Options, PromptID, ErrTextID, 0, null, Option, FollowPts, PickedPoint, PickedPath, null, PickedObject, null, PickedBlockName, pickedBlockNameSize);
	}

	/// <summary>
	/// The buffer behind buf must be able to hold the 1024 characters passed as its size, since
	/// acedGetKword may fill that much.
	/// </summary>
	internal static unsafe int GetKeywordInput(char* pszPrompt, k.lx* buf)
	{
		return acedGetKword(pszPrompt, (char*)buf, 1024uL);
	}

	/// <summary>
	/// cronly is passed straight to acedGetString; buf is treated as a 1024-character char buffer,
	/// the same size as the keyword and input readers use.
	/// </summary>
	internal static unsafe int GetStringInput(int cronly, char* prompt, k.lx* buf)
	{
		return acedGetString(cronly, prompt, (char*)buf, 1024uL);
	}

	/// <summary>
	/// Copies the pending input text into buf, again assuming room for 1024 characters.
	/// </summary>
	internal static unsafe int GetUserInput(k.lx* buf)
	{
		return acedGetInput((char*)buf, 1024uL);
	}

	/// <summary>
	/// Walks the resbuf chain by its first field, the next pointer, and returns the node
	/// SubIdOffset + 2 steps from pxData. Example: SubIdOffset 0 becomes 2 and returns the third
	/// node; SubIdOffset -2 becomes 0 and returns pxData itself. If the chain ends before the count
	/// runs out, null is returned.
	/// </summary>
	internal unsafe static resbuf* GetxDataItem(resbuf* pxData, int SubIdOffset)
	{
		resbuf* ptr = pxData;
		// The offset is biased by two so that sub-item 0 lands past the first two resbufs of the
		// chain.
		SubIdOffset += 2;
		if (SubIdOffset != 0)
		{
			while (true)
			{
				// The counter is decremented before the null check, so reaching the end of a short
				// chain stops the walk with ptr null instead of stepping further.
				SubIdOffset--;
				if (ptr == null)
				{
					break;
				}
				ptr = *(resbuf**)ptr;
				// Stop as soon as the counter hits zero after a step; a start value below -2 never
				// reaches zero this way and instead walks to the end of the chain, returning null.
				if (SubIdOffset == 0)
				{
					break;
				}
			}
		}
		return ptr;
	}

	/// <summary>
	/// Stores the source array's address as the reference's only word, so the reference aliases the
	/// array and owns nothing.
	/// </summary>
	internal unsafe static gj.__l2.bqt* InitArrayReference(gj.__l2.bqt* target, bqu* source)
	{
		*(long*)target = (long)source;
		return target;
	}

	/// <summary>
	/// The first field of the array object is its data pointer, returned here as the start of the
	/// database pointer block.
	/// </summary>
	internal unsafe static AcDbDatabase** GetArrayData(bqu* array)
	{
		return *(AcDbDatabase***)array;
	}

	/// <summary>
	/// Byte sizes are element counts times 8, the size of one database pointer. For example nBufLen
	/// 4 and nCount 3 give 32 and 24 bytes. Nothing is copied when nCount is zero or negative.
	/// </summary>
	internal unsafe static void CopyDatabaseArray(AcDbDatabase** pDest, int nBufLen, AcDbDatabase** pSource, int nCount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer)
	{
		if (nCount > 0)
		{
			// When source and destination may share one buffer, the copy goes through
			// MoveMemorySafe, whose memmove tolerates overlapping ranges; otherwise aaxr is used.
			if (bSameBuffer)
			{
				MoveMemorySafe((void*)pDest, (ulong)nBufLen * 8uL, (void*)pSource, (ulong)nCount * 8uL);
			}
			else
			{
				aaxr((void*)pDest, (ulong)nBufLen * 8uL, (void*)pSource, (ulong)nCount * 8uL);
			}
		}
	}

	/// <summary>
	/// Variant for buffers known not to overlap; it always copies through aaxr and skips zero or
	/// negative counts.
	/// </summary>
	internal unsafe static void CopyDatabaseArrayNoOverlap(AcDbDatabase** pDest, int nBufLen, AcDbDatabase** pSource, int nCount)
	{
		if (nCount > 0)
		{
			aaxr((void*)pDest, (ulong)nBufLen * 8uL, (void*)pSource, (ulong)nCount * 8uL);
		}
	}

	internal unsafe static void ReleaseDatabaseArrayItems([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bSameBuffer, AcDbDatabase** pDest, int nBufLen, AcDbDatabase** pSource, int nCount)
	{
	}

	/// <summary>
	/// Copies with memmove only after checking its inputs. A zero source size returns 0 at once,
	/// even with null pointers. A null destination or null source sets errno to 22, reports an
	/// invalid parameter and returns 22. A destination smaller than the source sets errno to 34 and
	/// returns 34. A successful copy returns 0.
	/// </summary>
	internal unsafe static int MoveMemorySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize != 0)
		{
			if (_Destination != null)
			{
				if (_Source == null)
				{
					*(int*)_errno() = 22;
					_invalid_parameter_noinfo();
					return 22;
				}
				if (_DestinationSize < _SourceSize)
				{
					*(int*)_errno() = 34;
					_invalid_parameter_noinfo();
					return 34;
				}
				memmove(_Destination, _Source, _SourceSize);
				return 0;
			}
			*(int*)_errno() = 22;
			_invalid_parameter_noinfo();
			return 22;
		}
		return 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ReverseIteratorsDiffer(std.bqx* _Left, std.bqx* _Right)
	{
		// Reverse iterators are compared by their single pointer word alone.
		return *(long*)_Left != *(long*)_Right;
	}

	/// <summary>
	/// Advancing a reverse iterator moves its pointer back by one 80-byte item, toward the start of
	/// the vector.
	/// </summary>
	internal unsafe static std.bqx* StepReverseIterator(std.bqx* iterator)
	{
		*(long*)iterator = *(long*)iterator - 80L;
		return iterator;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ConstIteratorsDiffer(std.bqp* iterator, std.bqp* _Right)
	{
		return *(long*)iterator != *(long*)_Right;
	}

	/// <summary>
	/// Moves the pointer forward by one item, 80 bytes, the per-item size AllocateItems reserves.
	/// </summary>
	internal unsafe static std.bqo* IncrementIterator(std.bqo* iterator)
	{
		*(long*)iterator = *(long*)iterator + 80L;
		return iterator;
	}

	/// <summary>
	/// The iterator word is the element's address, so dereferencing is a read of that word.
	/// </summary>
	internal unsafe static CSavXml.XmlItem* DereferenceIterator(std.bqo* iterator)
	{
		return *(CSavXml.XmlItem**)iterator;
	}

	/// <summary>
	/// The vector's first word is its begin pointer, which is copied into result.
	/// </summary>
	internal unsafe static std.bqo* VectorBegin(std.bqy* vector, std.bqo* result)
	{
		*(long*)result = *(long*)vector;
		return result;
	}

	/// <summary>
	/// Delegates the insertion to abas, which fills result; the same result pointer is returned for
	/// chaining.
	/// </summary>
	internal unsafe static std.bqo* VectorInsert(std.bqy* vector, std.bqo* result, std.bqp _Where, CSavXml.XmlItem* _Val)
	{
		abas(vector, result, _Where, _Val);
		return result;
	}

	/// <summary>
	/// Hands the whole vector to abbg for release.
	/// </summary>
	internal unsafe static void VectorRelease(std.bqy* vector)
	{
		abbg(vector);
	}

	/// <summary>
	/// Builds an iterator from a raw item pointer; the container argument is not stored.
	/// </summary>
	internal unsafe static std.bqo* InitVectorIterator(std.bqo* iterator, CSavXml.XmlItem* item, std._Container_base0* container)
	{
		*(long*)iterator = (long)item;
		return iterator;
	}

	internal unsafe static std.bra* ForwardValue(std.bra* _Val)
	{
		return _Val;
	}

	internal unsafe static CSavXml.XmlItem* UnfancyPointer(CSavXml.XmlItem* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static CSavXml.XmlItem* AddressOfItem(CSavXml.XmlItem* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A reverse iterator and a forward iterator share the same one-word layout, so the base is the
	/// same storage reinterpreted.
	/// </summary>
	internal unsafe static std.bqo* GetReverseIteratorBase(std.bqx* iterator)
	{
		return (std.bqo*)iterator;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ConstIteratorsEqual(std.bqp* iterator, std.bqp* _Right)
	{
		return *(long*)iterator == *(long*)_Right;
	}

	/// <summary>
	/// Const iterators use the same 80-byte stride as mutable ones.
	/// </summary>
	internal unsafe static std.bqp* IncrementConstIterator(std.bqp* iterator)
	{
		*(long*)iterator = *(long*)iterator + 80L;
		return iterator;
	}

	internal unsafe static CSavXml.XmlItem* DereferenceConstIterator(std.bqp* iterator)
	{
		return *(CSavXml.XmlItem**)iterator;
	}

	internal unsafe static std.bqp* InitVectorConstIterator(std.bqp* iterator, CSavXml.XmlItem* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		return iterator;
	}

	/// <summary>
	/// Moves back by _Off items. Example: _Off 3 subtracts 240 bytes; a negative _Off moves forward
	/// instead.
	/// </summary>
	internal unsafe static std.bqo* IteratorSubtract(std.bqo* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + -80L * _Off;
		return iterator;
	}

	/// <summary>
	/// Moves forward by 80 bytes per item. Example: _Off 2 adds 160 bytes.
	/// </summary>
	internal unsafe static std.bqo* IteratorAdd(std.bqo* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + 80L * _Off;
		return iterator;
	}

	/// <summary>
	/// Steps back one item, 80 bytes.
	/// </summary>
	internal unsafe static std.bqo* DecrementIterator(std.bqo* iterator)
	{
		*(long*)iterator = *(long*)iterator + -80L;
		return iterator;
	}

	/// <summary>
	/// The allocator sits at the start of the vector object, so the vector address doubles as the
	/// allocator address.
	/// </summary>
	internal unsafe static std.brc* GetVectorAllocator(std.bqy* vector)
	{
		return (std.brc*)vector;
	}

	/// <summary>
	/// Leaves the items in [first, last) untouched, so no per-item cleanup runs when a range is
	/// dropped.
	/// </summary>
	internal unsafe static void DestroyItemRange(std.bqy* vector, CSavXml.XmlItem* first, CSavXml.XmlItem* last)
	{
	}

	internal unsafe static CSavXml.XmlItem* MoveItem(CSavXml.XmlItem* _Arg)
	{
		return _Arg;
	}

	internal unsafe static CSavXml.XmlItem* ForwardItem(CSavXml.XmlItem* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.bqo* MoveIterator(std.bqo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator also sits at the start of the pair object, so its address is the pair's
	/// address.
	/// </summary>
	internal unsafe static std.brc* GetPairAllocator(std.brd* pair)
	{
		return (std.brc*)pair;
	}

	internal unsafe static void CheckIteratorsCompatible(std.bqp* iterator, std.bqp* _Right)
	{
	}

	/// <summary>
	/// Const counterpart of IteratorSubtract: 80 bytes per item times _Off.
	/// </summary>
	internal unsafe static std.bqp* ConstIteratorSubtract(std.bqp* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + -80L * _Off;
		return iterator;
	}

	internal unsafe static std.bqp* ConstIteratorAdd(std.bqp* iterator, long _Off)
	{
		*(long*)iterator = *(long*)iterator + 80L * _Off;
		return iterator;
	}

	internal unsafe static std.bqp* DecrementConstIterator(std.bqp* iterator)
	{
		*(long*)iterator = *(long*)iterator + -80L;
		return iterator;
	}

	/// <summary>
	/// Wraps a raw item pointer as an iterator; the vector argument is not consulted.
	/// </summary>
	internal unsafe static std.bqo* MakeIterator(std.bqy* vector, std.bqo* result, CSavXml.XmlItem* _Ptr)
	{
		*(long*)result = (long)_Ptr;
		return result;
	}

	internal unsafe static std.brc* SelectAllocator(std.brc* allocator)
	{
		return allocator;
	}

	internal unsafe static CSavXml.XmlItem* ForwardItemValue(CSavXml.XmlItem* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same allocation as AllocateItems, but the count is read through a pointer.
	/// </summary>
	internal unsafe static CSavXml.XmlItem* AllocateItemsByRef(std.brc* _Al, ulong* _Count)
	{
		ulong num = *_Count;
		// 230584300921369395 is the largest count whose byte total, times 80, still fits in a
		// ulong: 230584300921369395 × 80 = 18446744073709551600. Larger counts are sent to zjg
		// before the multiply.
		if (num > 230584300921369395uL)
		{
			zjg();
		}
		ulong num2 = num * 80uL;
		void* ptr;
		// A zero count returns null without allocating. Requests of 4096 bytes or more go through
		// zjh, smaller ones through @new. Example: 51 items are 4080 bytes and use @new; 52 items
		// are 4160 bytes and use zjh.
		if (num2 == 0uL)
		{
			ptr = null;
		}
		else if (num2 >= 4096uL)
		{
			ptr = zjh(num2);
		}
		else
		{
			ptr = @new(num2);
		}
		return (CSavXml.XmlItem*)ptr;
	}

	internal unsafe static CSavXml.XmlItem* DereferenceItemPointer(CSavXml.XmlItem** _It)
	{
		return *_It;
	}

	internal unsafe static void VerifyConstIteratorOffset(std.bqp* iterator, long _Off)
	{
	}

	/// <summary>
	/// Reports the same ceiling that AllocateItems enforces, so size checks and allocation agree.
	/// </summary>
	internal unsafe static ulong VectorMaxSize(std.bqy* vector)
	{
		return 230584300921369395uL;
	}

	internal unsafe static ulong AllocatorMaxSize(std.brc* allocator)
	{
		return 230584300921369395uL;
	}

	internal unsafe static std.brc* GetVectorAllocatorAlias(std.bqy* vector)
	{
		return (std.brc*)vector;
	}

	/// <summary>
	/// Reserves storage for _Count items of 80 bytes each but constructs none of them; the caller
	/// must initialise the items before reading them.
	/// </summary>
	internal unsafe static CSavXml.XmlItem* AllocateItems(std.brc* allocator, ulong _Count)
	{
		if (_Count > 230584300921369395uL)
		{
			zjg();
		}
		ulong num = _Count * 80uL;
		void* ptr;
		if (num == 0uL)
		{
			ptr = null;
		}
		else if (num >= 4096uL)
		{
			ptr = zjh(num);
		}
		else
		{
			ptr = @new(num);
		}
		return (CSavXml.XmlItem*)ptr;
	}

	internal unsafe static std.brc* GetPairAllocatorAlias(std.brd* pair)
	{
		return (std.brc*)pair;
	}

	/// <summary>
	/// Second placement form, selected by the other placement tag type; like the first, it returns
	/// _Where without allocating.
	/// </summary>
	internal unsafe static void* @new(ulong size, void* _Where, dk.__clr_placement_new_t placement)
	{
		return _Where;
	}

	internal static int JigDefaultOptionNumber()
	{
		return 1;
	}

	/// <summary>
	/// Prepares a jig prompt. It empties KeyWords by writing a 16-bit zero into its first
	/// character, loads resource text ResourceID into Prompt (up to 250 characters), and sets the
	/// chosen option to 1, the same value JigDefaultOptionNumber returns. Null KeyWords or Prompt
	/// are skipped, but OptionNumber is always written, so it must not be null.
	/// </summary>
	internal unsafe static int StartJigPrompt(int ResourceID, int* OptionNumber, char* KeyWords, char* Prompt)
	{
		if (KeyWords != null)
		{
			*(short*)KeyWords = 0;
		}
		if (Prompt != null)
		{
			GetString(ResourceID, Prompt, 250, null, null, null, null);
		}
		*OptionNumber = 1;
		return 1;
	}

	internal static int _impStartUndoBlock()
	{
		// Any undo block still open is ended first, so the sub-command mark below begins a fresh
		// group rather than nesting inside an old one.
		EndUndoBlock();
		MarkSubCommandForUndo(0);
		return 1;
	}

	/// <summary>
	/// Returns whatever FlushCADGraphics reports, unlike most _imp wrappers here, which return a
	/// fixed 1.
	/// </summary>
	internal static int _impFlushCADTempGraphics()
	{
		return FlushCADGraphics();
	}

	internal static unsafe int _impDropCADTempGraphics()
	{
		// acedRedraw with no entity and mode 0 acts on the whole drawing rather than one entity,
		// which clears temporary graphics.
		acedRedraw(null, 0);
		return 1;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ValidateAlignmentType(AcDbObjectId* AlignmentId, int RequiredAlignmentType)
	{
		if (RequiredAlignmentType < 0)
		{
			return true;
		}
		return GetAlignmentType(AlignmentId) == RequiredAlignmentType;
	}

	/// <summary>
	/// Looks the style up by name and returns its id. If the lookup throws, the code creates a
	/// style with that name, configures it inside the caller's transaction tr, and returns the new
	/// id. Any failure during creation returns ObjectId.Null. The caller owns tr and must commit it
	/// for a new style to persist.
	/// </summary>
	internal unsafe static Autodesk.AutoCAD.DatabaseServices.ObjectId GetCreateAlignmentStyleID(Autodesk.Civil.ApplicationServices.CivilDocument CDOC, Autodesk.AutoCAD.DatabaseServices.Transaction tr, char* Name)
	{
		Autodesk.AutoCAD.DatabaseServices.ObjectId styleId = Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
		Autodesk.Civil.DatabaseServices.Styles.AlignmentStyleCollection alignmentStyles = CDOC.Styles.AlignmentStyles;
		try
		{
			return ((Autodesk.Civil.DatabaseServices.Styles.StyleCollectionBase)alignmentStyles)[new string(Name)];
		}
		catch (global::System.Exception)
		{
			try
			{
				styleId = alignmentStyles.Add(new string(Name));
				// The new style is opened for read and then upgraded, so it is writable only for
				// the visibility changes below and is downgraded again before returning.
				Autodesk.Civil.DatabaseServices.Styles.AlignmentStyle style = (Autodesk.Civil.DatabaseServices.Styles.AlignmentStyle)tr.GetObject(styleId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
				((Autodesk.AutoCAD.DatabaseServices.DBObject)style).UpgradeOpen();
				// Display components 3, 4, 5 and 20 are hidden and 0, 1 and 2 are shown, each in
				// both the model and the plan display sets, so the two views match.
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)3).Visible = false;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)3).Visible = false;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)1).Visible = true;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)1).Visible = true;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)0).Visible = true;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)0).Visible = true;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)2).Visible = true;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)2).Visible = true;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)4).Visible = false;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)4).Visible = false;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)5).Visible = false;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)5).Visible = false;
				style.GetDisplayStyleModel((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)20).Visible = false;
				style.GetDisplayStylePlan((Autodesk.Civil.DatabaseServices.Styles.AlignmentDisplayStyleType)20).Visible = false;
				style.EnableRadiusSnap = true;
				((Autodesk.AutoCAD.DatabaseServices.DBObject)style).DowngradeOpen();
				return styleId;
			}
			catch (global::System.Exception)
			{
				return Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
			}
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool SetCivil3DLabelVisibility([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Visable)
	{
		Autodesk.Civil.ApplicationServices.CivilDocument activeDocument = Autodesk.Civil.ApplicationServices.CivilApplication.ActiveDocument;
		bool result = false;
		if (activeDocument != null)
		{
			if (((Autodesk.Civil.DatabaseServices.Styles.LabelStylesNode)activeDocument.Styles.LabelStyles).DefaultLabelStyle.Label.Visibility.Value)
			{
				result = true;
				if (!Visable)
				{
					((Autodesk.Civil.DatabaseServices.Styles.LabelStylesNode)activeDocument.Styles.LabelStyles).DefaultLabelStyle.Label.Visibility.Value = false;
				}
			}
			else if (Visable)
			{
				((Autodesk.Civil.DatabaseServices.Styles.LabelStylesNode)activeDocument.Styles.LabelStyles).DefaultLabelStyle.Label.Visibility.Value = true;
			}
		}
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ExtractPLineFromCivil3DFeatureLine(AcDbObjectId* FeatureLineId, sPLine* PLine)
	{
		return false;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsFeatureLineJigValid(vspaFeatureLineSelectJig* jig)
	{
		return true;
	}

	/// <summary>
	/// Returns -1 without touching FollowPts or the scaling and error outputs, so callers must not
	/// rely on those outputs after this call.
	/// </summary>
	internal unsafe static int ExtractProfileData(DrawingSettings* Dwg, AcDbObjectId* id, LinkedList* FollowPts, double* ScalingFactor, bool* ScalingError, bool* MultipleViewsError)
	{
		return -1;
	}

	internal unsafe static void DisplayCADTicks(char* Name, char* Units, int Total, int Value)
	{
	}

	internal unsafe static void ArxAppHook(CC3d181_ARXApp* app)
	{
	}

	/// <summary>
	/// Reads the runtime-class pointer stored in the first field of the entry.
	/// </summary>
	internal unsafe static CRuntimeClass* GetCommandRuntimeClass(brl* entry)
	{
		return *(CRuntimeClass**)entry;
	}

	/// <summary>
	/// Reads the object-factory pointer stored in the first field of the entry.
	/// </summary>
	internal unsafe static COleObjectFactory* GetObjectFactory(brm* entry)
	{
		return *(COleObjectFactory**)entry;
	}

	/// <summary>
	/// The list's first field is its head pointer, returned untyped.
	/// </summary>
	internal unsafe static void* GetSimpleListHead(CSimpleList* list)
	{
		return *(void**)list;
	}

	internal unsafe static void* AllocateMemory(ulong nSize)
	{
		return @new(nSize);
	}

	internal unsafe static void FreeMemory(void* p)
	{
		delete(p);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool AttachExtensionModule(CAcExtensionModule* module, HINSTANCE__* hExtInst)
	{
		return abef(module, hExtInst, hExtInst);
	}

	/// <summary>
	/// Always reports kRetOK to the host, whatever the message packet holds; the five handlers
	/// after this one do the same.
	/// </summary>
	internal unsafe static AcRx.AppRetCode OnDbxAppMessage1(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}

	internal unsafe static AcRx.AppRetCode OnDbxAppMessage2(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}

	internal unsafe static AcRx.AppRetCode OnDbxAppMessage3(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}

	internal unsafe static AcRx.AppRetCode OnDbxAppMessage4(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}

	internal unsafe static AcRx.AppRetCode OnDbxAppMessage5(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}

	internal unsafe static AcRx.AppRetCode OnDbxAppMessage6(AcRxDbxApp* app, void* pkt)
	{
		return AcRx.AppRetCode.kRetOK;
	}
}
