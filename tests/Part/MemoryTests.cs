/*
 * Tests native memory helpers by building raw unmanaged storage with the module's allocator or
 * stackalloc and reading it back through spans, so every check rests on exact byte layouts. A
 * block is moved with overlap and with bad arguments, arrays of 8-byte elements are copied,
 * 80-byte XML items are allocated and kept in a three-word vector, and a chain of result buffers
 * is indexed.
 */
using System;
using Xunit;

// Job 12: memory and arrays.
public unsafe class MemoryTests
{
    [Fact]
    public void AllocatedMemoryMovesSafelyAndBadMovesAreRefused()
    {
        long* a = (long*)Module7.AllocateMemory(64);
        for (int i = 0; i < 8; i++)
            a[i] = i;
        // Overlapping ranges move as memmove does.
        Assert.Equal(0, Module7.MoveMemorySafe(a + 1, 56, a, 56));
        // Moving 56 bytes from a to a+1 shifts elements 0 to 6 up one slot, so slot 0 keeps its 0
        // and the old 6 lands in slot 7.
        Assert.Equal("0,0,1,2,3,4,5,6", string.Join(",", new Span<long>(a, 8).ToArray()));
        // All four functions must meet the same contract: destination, destination size, source,
        // source size, returning 0 or an error code.
        var moves = new delegate*<void*, ulong, void*, ulong, int>[] { &Module7.MoveMemorySafe, &Module7.aafh, &Module7.aafz, &Module7.aais };
        foreach (var move in moves)
        {
            Assert.Equal(0, move(null, 0, null, 0));
            Assert.Equal((22, 22), (move(null, 8, a, 8), move(a, 8, null, 8)));
            // A 16-byte source into an 8-byte destination gives 34, leaves 34 in errno and copies
            // nothing, so a[0] stays 0.
            Assert.Equal((34, 34, 0L), (move(a, 8, a + 7, 16), *Module7._errno(), a[0]));
            // With equal sizes the move goes ahead and copies a[7], which is 6 after the earlier
            // shift, into a[0].
            Assert.Equal((0, 6L), (move(a, 8, a + 7, 8), a[0]));
            a[0] = 0;
        }
        Module7.FreeMemory(a);
    }

    delegate void Copy(long* dest, int bufLen, long* source, int count, bool same);

    [Fact]
    public void ArrayCopiesCountElementsOfEightBytes()
    {
        Copy[] copies =
        {
            (d, n, s, c, same) => Module7.aafj((ulong*)d, n, (ulong*)s, c, same),
            (d, n, s, c, same) => Module7.aafw((void**)d, n, (void**)s, c, same),
            (d, n, s, c, same) => Module7.aaiu((AcDbObjectId*)d, n, (AcDbObjectId*)s, c, same),
            (d, n, s, c, same) => Module7.CopyDatabaseArray((AcDbDatabase**)d, n, (AcDbDatabase**)s, c, same),
            (d, n, s, c, same) => Module7.CopyDatabaseArrayNoOverlap((AcDbDatabase**)d, n, (AcDbDatabase**)s, c),
        };
        long* a = stackalloc long[4];
        foreach (Copy copy in copies)
            foreach (bool same in new[] { true, false })
            {
                for (int i = 0; i < 4; i++)
                    a[i] = i + 1;
                // Copying elements 1 and 2 onto positions 1 and 2 of the same range gives 1,1,2,4
                // under every function and both flag values.
                copy(a + 1, 3, a, 2, same);
                // Two elements do not fit a buffer of one, and a count of zero copies nothing.
                copy(a, 1, a + 2, 2, same);
                copy(a, 4, a + 3, 0, same);
                Assert.Equal("1,1,2,4", string.Join(",", new Span<long>(a, 4).ToArray()));
            }
    }

    [Fact]
    public void XmlItemsAreAllocatedByTheirSize()
    {
        std.brc a;
        std.brc* al = &a;
        ulong count = 2;
        Assert.True(Module7.AllocateItems(al, 0) == null);
        CSavXml.XmlItem* small = Module7.AllocateItemsByRef(al, &count);
        CSavXml.XmlItem* large = Module7.AllocateItems(al, 52);
        // 52 items take 4160 bytes, and the test expects that block to be 32-byte aligned.
        Assert.True(small != null && large != null && (long)large % 32 == 0);
        Module7.FreeMemory(small);
        Module7.FreeMemory(large);
        // Counts past the limit are refused before count * 80 can wrap.
        Assert.Throws<ArgumentOutOfRangeException>(() => { Module7.AllocateItems(al, 230584300921369396UL); });
        Assert.Throws<ArgumentOutOfRangeException>(() => { ulong n = 230584300921369396UL; Module7.AllocateItemsByRef(al, &n); });
    }

    [Fact]
    public void XmlItemVectorInsertsIteratesAndReleases()
    {
        long* vector = stackalloc long[3];
        vector[0] = vector[1] = vector[2] = 0;
        byte* item = stackalloc byte[80];
        long begin, slot;
        // Inserting 1 at 0, 2 at 1, 3 at 1 and then 4 at 0 builds 4,1,3,2. Begin is fetched again
        // on each pass because an insert can move the storage.
        foreach ((byte fill, int at) in new[] { ((byte)1, 0), ((byte)2, 1), ((byte)3, 1), ((byte)4, 0) })
        {
            new Span<byte>(item, 80).Fill(fill);
            Module7.VectorBegin((std.bqy*)vector, (std.bqo*)&begin);
            std.bqp where = new std.bqp { _Ptr = begin + at * 80 };
            Module7.VectorInsert((std.bqy*)vector, (std.bqo*)&slot, where, (CSavXml.XmlItem*)item);
            Assert.Equal(fill, *(byte*)slot);
        }
        string order = "";
        std.bqp end = new std.bqp { _Ptr = vector[1] };
        for (Module7.VectorBegin((std.bqy*)vector, (std.bqo*)&begin); Module7.ConstIteratorsDiffer((std.bqp*)&begin, &end); Module7.IncrementIterator((std.bqo*)&begin))
            order += *((byte*)Module7.DereferenceIterator((std.bqo*)&begin) + 79);
        Assert.Equal("4132", order);
        Module7.VectorRelease((std.bqy*)vector);
        Assert.Equal((0L, 0L, 0L), (vector[0], vector[1], vector[2]));
    }

    [Fact]
    public void XDataItemsCountFromTheThirdLink()
    {
        long* chain = stackalloc long[4];
        for (int i = 0; i < 4; i++)
            chain[i] = i < 3 ? (long)(chain + i + 1) : 0;
        resbuf* head = (resbuf*)chain;
        // The first eight bytes of each link point to the next one. Index 0 gives the third node
        // and -2 gives the head. Index 5 would be the seventh node, past the end of the four-node
        // chain, so it gives null.
        Assert.True(Module7.GetxDataItem(head, 0) == (resbuf*)(chain + 2));
        Assert.True(Module7.GetxDataItem(head, -2) == head);
        Assert.True(Module7.GetxDataItem(head, 5) == null);
    }
}
