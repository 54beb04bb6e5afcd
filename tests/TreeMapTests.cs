/*
 * Builds red-black maps by hand in native memory and checks lower bound, walks in both directions,
 * left and right rotation, clearing, and freeing through the camera manager and the memory
 * manager. A map is 32 bytes: an aux container pointer at 0, the allocator at 4, the head node at
 * 24 and the size at 28. SampleMap links its four nodes directly instead of inserting them, so
 * only the search, walk, rotate and clear code runs. Each helper takes the set flag and calls the
 * set or tree variant of the same operation.
 */
using System;
using System.Collections.Generic;
using Xunit;

// The camera map (TreeContainer) and the buffer map (SetContainer) are the same red-black tree
// under other names: each test runs on both, set = false for the tree and true for the set.
public unsafe class TreeMapTests
{
	// Node layout: left 0, parent 4, right 8, key 12, value 16, colour 20, is-nil 21.
	static byte* Head(byte* map) => (byte*)*(int*)(map + 24);

	/// <summary>
	/// Nodes are passed as 32-bit ints. The head stands for the end position and yields
	/// int.MaxValue, a value above every key.
	/// </summary>
	static int Key(byte* map, int node) => (byte*)node == Head(map) ? int.MaxValue : *(int*)((byte*)node + 12);

	static byte* NewMap(bool set)
	{
		// The aux container is allocated through the allocator at offset 4, linked to the map,
		// then stored at offset 0. Only after that does the tree or set init run.
		byte* map = (byte*)Module1.@new(32u);
		std._Aux_cont* aux = Module1.AllocateAuxCont((std.AuxContAllocator*)(map + 4), 1u);
		Module1.InitContainerAux(aux, (std._Container_base_aux*)map);
		*(int*)map = (int)aux;
		if (set)
		{
			Module1.InitSetContainer((std.SetContainer*)map);
		}
		else
		{
			Module1.InitTreeContainer((std.TreeContainer*)map);
		}
		return map;
	}

	static byte* Node(byte* map, int key, byte* parent)
	{
		// A new node's left and right both point to the head, which serves as the empty child.
		// Colour and is-nil start at 0.
		byte* node = (byte*)Module1.@new(24u);
		*(int*)node = *(int*)(node + 8) = (int)Head(map);
		*(int*)(node + 4) = (int)parent;
		*(int*)(node + 12) = key;
		*(int*)(node + 16) = 0;
		node[20] = 0;
		node[21] = 0;
		return node;
	}

	// Links 20 as the root, 10 and 30 as its children and 40 right of 30.
	static byte* SampleMap(bool set)
	{
		byte* map = NewMap(set);
		byte* head = Head(map);
		byte* root = Node(map, 20, head);
		byte* ten = Node(map, 10, root);
		byte* thirty = Node(map, 30, root);
		byte* forty = Node(map, 40, thirty);
		*(int*)root = (int)ten;
		*(int*)(root + 8) = (int)thirty;
		*(int*)(thirty + 8) = (int)forty;
		*(int*)head = (int)ten;
		*(int*)(head + 4) = (int)root;
		*(int*)(head + 8) = (int)forty;
		*(int*)(map + 28) = 4;
		return map;
	}

	static int LowerBound(bool set, byte* map, int key)
	{
		std.TreeContainer.iterator it;
		if (set)
		{
			Module1.FindSetLowerBound((std.SetContainer*)map, (std.SetContainer.iterator*)&it, &key);
		}
		else
		{
			Module1.FindTreeLowerBound((std.TreeContainer*)map, &it, &key);
		}
		// The iterator's node pointer is at offset 4. The set variant writes the same layout into
		// the same local.
		return Key(map, *(int*)((byte*)&it + 4));
	}

	static List<int> WalkForward(bool set, byte* map)
	{
		var keys = new List<int>();
		if (set)
		{
			std.SetContainer.iterator it, end;
			Module1.BeginSetIterator((std.SetContainer*)map, &it);
			Module1.EndSetIterator((std.SetContainer*)map, &end);
			for (; Module1.IsSetIteratorNotEqual((std.SetContainer.const_iterator*)&it, (std.SetContainer.const_iterator*)&end); Module1.IncrementSetIterator(&it))
			{
				keys.Add(*Module1.GetSetValueKey(Module1.GetSetIteratorValue(&it)));
			}
		}
		else
		{
			std.TreeContainer.iterator it, end;
			Module1.BeginTreeIterator((std.TreeContainer*)map, &it);
			Module1.EndTreeIterator((std.TreeContainer*)map, &end);
			for (; Module1.IsTreeIteratorNotEqual((std.TreeContainer.const_iterator*)&it, (std.TreeContainer.const_iterator*)&end); Module1.IncrementTreeConstIterator((std.TreeContainer.const_iterator*)&it))
			{
				keys.Add(*Module1.GetTreeValueKey(Module1.GetTreeIteratorValue(&it)));
			}
		}
		return keys;
	}

	static List<int> WalkBack(bool set, byte* map, int count)
	{
		var keys = new List<int>();
		std.TreeContainer.iterator it;
		if (set)
		{
			Module1.EndSetIterator((std.SetContainer*)map, (std.SetContainer.iterator*)&it);
		}
		else
		{
			Module1.EndTreeIterator((std.TreeContainer*)map, &it);
		}
		// Starting from end, the first decrement reaches the largest key, so four steps give 40,
		// 30, 20, 10.
		for (int i = 0; i < count; i++)
		{
			if (set)
			{
				Module1.DecrementSetIterator((std.SetContainer.iterator*)&it);
			}
			else
			{
				Module1.DecrementTreeIterator(&it);
			}
			keys.Add(Key(map, *(int*)((byte*)&it + 4)));
		}
		return keys;
	}

	/// <summary>
	/// The head's parent link is the root.
	/// </summary>
	static int RootKey(byte* map) => Key(map, *(int*)(Head(map) + 4));

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void LowerBoundFindsTheFirstKeyNotLess(bool set)
	{
		byte* map = SampleMap(set);
		// -5 gives 10, the smallest key. 15 gives the next key, 20, and an equal key is returned
		// itself. 41 is past every key, so the result is the head, read as int.MaxValue.
		Assert.Equal(10, LowerBound(set, map, -5));
		Assert.Equal(20, LowerBound(set, map, 15));
		Assert.Equal(20, LowerBound(set, map, 20));
		Assert.Equal(40, LowerBound(set, map, 40));
		Assert.Equal(int.MaxValue, LowerBound(set, map, 41));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void WalksGiveTheKeysInOrderBothWays(bool set)
	{
		byte* map = SampleMap(set);
		Assert.Equal(new[] { 10, 20, 30, 40 }, WalkForward(set, map));
		Assert.Equal(new[] { 40, 30, 20, 10 }, WalkBack(set, map, 4));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void RotationsKeepTheOrderAndMoveTheRoot(bool set)
	{
		byte* map = SampleMap(set);
		byte* root = (byte*)*(int*)(Head(map) + 4);
		if (set)
		{
			Module1.RotateSetLeft((std.SetContainer*)map, (std.SetNodeBase._Node*)root);
		}
		else
		{
			Module1.RotateTreeLeft((std.TreeContainer*)map, (std.TreeNodeBase._Node*)root);
		}
		// Rotating left at 20 lifts its right child 30 to the root, with 20 as its left child
		// still holding 10, and 40 still right of 30. The in-order keys do not change.
		Assert.Equal(30, RootKey(map));
		Assert.Equal(new[] { 10, 20, 30, 40 }, WalkForward(set, map));
		Assert.Equal(new[] { 40, 30, 20, 10 }, WalkBack(set, map, 4));

		byte* newRoot = (byte*)*(int*)(Head(map) + 4);
		if (set)
		{
			Module1.RotateSetRight((std.SetContainer*)map, (std.SetNodeBase._Node*)newRoot);
		}
		else
		{
			Module1.RotateTreeRight((std.TreeContainer*)map, (std.TreeNodeBase._Node*)newRoot);
		}
		// Rotating right at the new root 30 brings 20 back as the root.
		Assert.Equal(20, RootKey(map));
		Assert.Equal(new[] { 10, 20, 30, 40 }, WalkForward(set, map));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ClearEmptiesTheMap(bool set)
	{
		byte* map = SampleMap(set);
		if (set)
		{
			Module1.ClearSetContainer((std.SetContainer*)map);
		}
		else
		{
			Module1.ClearTreeContainer((std.TreeContainer*)map);
			// Only the tree variant has an emptiness query.
			Assert.True(Module1.IsTreeEmpty((std.TreeContainer*)map));
		}
		Assert.Equal(0, *(int*)(map + 28));
		Assert.Empty(WalkForward(set, map));
		// In an empty map, the head's parent link points to the head itself.
		Assert.Equal((int)Head(map), *(int*)(Head(map) + 4));
	}

	[Fact]
	public void CameraManagerAnswersWhetherItsMapIsEmptyAndTheMapsAreFreed()
	{
		byte* manager = (byte*)Module1.@new(56u);
		byte* map = SampleMap(false);
		Buffer.MemoryCopy(map, manager + 24, 32, 32);
		// The camera map is copied to offset 24 of the manager, and its aux container is linked
		// again to the copy's address.
		Module1.InitContainerAux((std._Aux_cont*)*(int*)map, (std._Container_base_aux*)(manager + 24));
		Assert.False(Module1.IsCameraManagerEmpty((CameraManager*)manager));
		Module1.ClearTreeContainer((std.TreeContainer*)(manager + 24));
		Assert.True(Module1.IsCameraManagerEmpty((CameraManager*)manager));
		Module1.DestroyCameraMapTree((std.CameraMap*)(manager + 24));
		// After the map is destroyed, the copy's head field at offset 48 is 0.
		Assert.Equal(0, *(int*)(manager + 24 + 24));

		byte* memory = (byte*)Module1.@new(56u);
		byte* buffers = SampleMap(true);
		// In the memory manager, the buffer set sits at offset 0 and a vector at offset 32 with
		// its own aux container. DeleteMemoryManager frees both.
		Buffer.MemoryCopy(buffers, memory, 32, 32);
		Module1.InitContainerAux((std._Aux_cont*)*(int*)buffers, (std._Container_base_aux*)memory);
		byte* vector = memory + 32;
		std._Aux_cont* aux = Module1.AllocateAuxCont((std.AuxContAllocator*)(vector + 4), 1u);
		Module1.InitContainerAux(aux, (std._Container_base_aux*)vector);
		*(int*)vector = (int)aux;
		Assert.True(Module1.AllocateVector((std.VectorContainer*)vector, 4u));
		Module1.DeleteMemoryManager((MemoryManager*)memory, 1u);
	}
}
