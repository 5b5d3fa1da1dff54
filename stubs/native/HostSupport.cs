// Stands in for the CAD host's heap and for the small pieces its headers would inline: array
// construction, string and XML attribute clean-up, reactor base destructors and extension-module
// attachment. Strings and array data that the host owns live on the host heap.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module7
{
    // Reactors the host would call back; a destroyed reactor leaves the list.
    internal static readonly HashSet<long> HostReactors = new HashSet<long>();
    // The instance handles each attached extension module was given.
    internal static readonly Dictionary<long, (long Module, long Resource)> HostExtensionModules = new Dictionary<long, (long Module, long Resource)>();

    internal static void* acHeapAlloc(long heap, ulong size) => NativeMemory.Alloc((nuint)size);

    internal static void acHeapFree(long heap, void* p) => NativeMemory.Free(p);

    // Both arrays are a data pointer, then the physical, logical and grow lengths. They start with
    // room for initPhysicalLength items and grow by 8.
    static void* HostArrayInit(void* self, int initPhysicalLength, int itemSize)
    {
        *(void**)self = initPhysicalLength > 0 ? NativeMemory.AllocZeroed((nuint)initPhysicalLength, (nuint)itemSize) : null;
        int* lengths = (int*)((void**)self + 1);
        lengths[0] = initPhysicalLength;
        lengths[1] = 0;
        lengths[2] = 8;
        return self;
    }

    internal static bcc* zzk(bcc* self, int initPhysicalLength) => (bcc*)HostArrayInit(self, initPhysicalLength, 24);

    internal static bdd* zzp(bdd* self, int initPhysicalLength) => (bdd*)HostArrayInit(self, initPhysicalLength, 64);

    static char* HostCopyText(char* text)
    {
        if (text == null)
            return null;
        int n = lstrlenW(text) + 1;
        char* copy = (char*)acHeapAlloc(0, (ulong)n * 2);
        Buffer.MemoryCopy(text, copy, n * 2, n * 2);
        return copy;
    }

    static void HostFreeText(char** text)
    {
        if (*text != null)
            acHeapFree(0, *text);
        *text = null;
    }

    internal static void zlp(AcString* s) => HostFreeText(&s->buffer);

    // Assignment copies the other attribute's texts, so the two never share one.
    internal static AcDMMXMLAttribute* zwv(AcDMMXMLAttribute* self, AcDMMXMLAttribute* src)
    {
        if (self == src)
            return self;
        zww(self);
        self->name = HostCopyText(src->name);
        self->value = HostCopyText(src->value);
        self->nameSpace = HostCopyText(src->nameSpace);
        self->nameSpaceUrl = HostCopyText(src->nameSpaceUrl);
        return self;
    }

    internal static void zww(AcDMMXMLAttribute* self)
    {
        HostFreeText(&self->name);
        HostFreeText(&self->value);
        HostFreeText(&self->nameSpace);
        HostFreeText(&self->nameSpaceUrl);
    }

    // A property owns its texts and its sub-properties, which go with it.
    internal static void zxh(AcDMMEPlotProperty* self)
    {
        HostFreeText(&self->name);
        HostFreeText(&self->value);
        HostFreeText(&self->type);
        HostFreeText(&self->unit);
        HostFreeText(&self->nameSpace);
        for (int i = 0; i < self->subProperties.logicalLength; i++)
            zxh(self->subProperties.data + i);
        NativeMemory.Free(self->subProperties.data);
        zzp(&self->subProperties, 0);
    }

    internal static void absy(AcDbObjectReactor* reactor) => HostReactors.Remove((long)reactor);

    internal static void abtc(AcEditorReactor* reactor) => HostReactors.Remove((long)reactor);

    // A module is attached once; attaching it again fails and keeps the first handles.
    internal static bool abef(CAcExtensionModule* module, HINSTANCE__* hExtInst, HINSTANCE__* hResInst) => HostExtensionModules.TryAdd((long)module, ((long)hExtInst, (long)hResInst));
}
