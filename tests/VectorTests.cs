/*
 * Builds a vector container in native memory and checks its size, element addresses, range copies
 * and moves, iterator arithmetic, the length limit, clearing and scalar range helpers. NewVector
 * reserves storage for count elements and fills it with value. Index and iterator misuse end the
 * process, so those cases run in a child through ChildProcess.AssertAborts.
 */
using System.Runtime.InteropServices;
using Xunit;

public unsafe class VectorTests
{
	// Layout: aux 0, allocator 8, first 12, last 16, end of storage 20.
	static std.VectorContainer* NewVector(uint count, int value)
	{
		byte* vector = (byte*)Module1.@new(24u);
		std._Aux_cont* aux = Module1.AllocateAuxCont((std.AuxContAllocator*)(vector + 4), 1u);
		Module1.InitContainerAux(aux, (std._Container_base_aux*)vector);
		*(int*)vector = (int)aux;
		// The range is filled only when allocation succeeds. The returned pointer, one past the
		// last written element, becomes the vector's last.
		if (Module1.AllocateVector((std.VectorContainer*)vector, count))
		{
			*(int*)(vector + 16) = (int)Module1.UninitVectorRange((std.VectorContainer*)vector, (int*)*(int*)(vector + 12), count, &value);
		}
		return (std.VectorContainer*)vector;
	}

	static int* First(std.VectorContainer* vector) => (int*)*(int*)((byte*)vector + 12);

	[Fact]
	public void FilledVectorGivesEachElementsAddress()
	{
		std.VectorContainer* vector = NewVector(3u, 7);
		Assert.Equal(3u, Module1.GetVectorSize(vector));
		for (uint i = 0; i < 3; i++)
		{
			// Element i lives at first + i.
			Assert.True(First(vector) + i == Module1.GetVectorElementAt(vector, i));
			Assert.Equal(7, *Module1.GetVectorElementAt(vector, i));
		}
		// Index 3 equals the count of 3, so it is out of range.
		ChildProcess.AssertAborts(nameof(VectorTests), nameof(ElementAtTheCount));
	}

	static void ElementAtTheCount() => Module1.GetVectorElementAt(NewVector(3u, 7), 3u);

	[Fact]
	public void CopyAndMoveCopyTheRange()
	{
		std.VectorContainer* vector = NewVector(3u, 0);
		for (int i = 0; i < 3; i++)
		{
			First(vector)[i] = i + 1;
		}
		std.VectorIterator begin, end;
		Module1.VectorBegin(vector, &begin);
		Module1.VectorEnd(vector, &end);
		int* copy = stackalloc int[3];
		// The copy and the move each return the end of their destination, three ints past its
		// start.
		Assert.True(copy + 3 == Module1.CopyVectorRange(vector, begin, end, copy));
		int* moved = stackalloc int[3];
		Assert.True(moved + 3 == Module1.MoveVectorRange(vector, First(vector), First(vector) + 3, moved));
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(i + 1, copy[i]);
			Assert.Equal(i + 1, moved[i]);
		}
	}

	[Fact]
	public void IteratorsMeasureAndAdvanceWithinTheVector()
	{
		std.VectorContainer* vector = NewVector(4u, 1);
		std.VectorIterator begin, end;
		Module1.VectorBegin(vector, &begin);
		Module1.VectorEnd(vector, &end);
		// end − begin is 4. Advancing begin by 4 reaches end, and stepping back 1 lands on element
		// 3.
		Assert.Equal(4, Module1.VectorIteratorDifference(&end, &begin));
		Module1.AdvanceVectorIterator(&begin, 4);
		Assert.Equal(0, Module1.VectorIteratorDifference(&end, &begin));
		Module1.AdvanceVectorIterator(&begin, -1);
		Assert.True(First(vector) + 3 == Module1.GetVectorIteratorPointer(&begin));
		ChildProcess.AssertAborts(nameof(VectorTests), nameof(AdvanceBeforeTheFirst));
	}

	static void AdvanceBeforeTheFirst()
	{
		std.VectorIterator begin;
		Module1.VectorBegin(NewVector(4u, 1), &begin);
		Module1.AdvanceVectorIterator(&begin, -1);
	}

	[Fact]
	public void AllocatingPastTheMaximumThrows()
	{
		// The native error surfaces as an SEHException carrying the native message.
		var error = Assert.Throws<SEHException>(() => NewVector(0x40000000u, 0));
		Assert.Equal("vector<T> too long", error.Message);
	}

	[Fact]
	public void ClearEmptiesTheVector()
	{
		std.VectorContainer* vector = NewVector(5u, 2);
		Module1.ClearVector(vector);
		// Clearing frees the storage: size and capacity are 0 and first is null.
		Assert.Equal(0u, Module1.GetVectorSize(vector));
		Assert.Equal(0u, Module1.GetVectorCapacity(vector));
		Assert.True(First(vector) == null);
		Module1.DestroyVectorOuter((std.VectorOuter*)vector);
	}

	[Fact]
	public void RangeHelpersCopyAndFill()
	{
		int* values = stackalloc int[] { 1, 2, 3, 4, 5 };
		int* copy = stackalloc int[5];
		Assert.True(copy + 5 == Module1.CopyScalarRange(values, values + 5, copy, null, default, default));
		Assert.Equal(5, copy[4]);

		// Overlapping ranges: 1 2 3 copied backward to end at index 4.
		Assert.True(values + 1 == Module1.CopyBackwardScalar(values, values + 3, values + 4, default, default, default));
		// Copying back to front reads each source element before the overlap overwrites it: index
		// 3 gets 3, index 2 gets 2, index 1 gets 1. The result is the start of the destination.
		Assert.Equal(new[] { 1, 1, 2, 3, 5 }, new[] { values[0], values[1], values[2], values[3], values[4] });

		int nine = 9, four = 4;
		Module1.FillRange(values, values + 3, &nine);
		Module1.FillCount(values + 3, 2u, &four, default);
		// FillRange sets indexes 0–2 to 9, then FillCount writes 4 into the two slots from index
		// 3.
		Assert.Equal(new[] { 9, 9, 9, 4, 4 }, new[] { values[0], values[1], values[2], values[3], values[4] });
	}
}
