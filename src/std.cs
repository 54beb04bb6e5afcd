/*
 * Describes native standard-library objects by size only, so that Module1's helpers can reach
 * their members by byte offset. The 32-byte tree and set containers hold allocators at 12 and 16
 * and a head node pointer at 24. The 24-byte nodes match the count * 24 allocations. Only the two
 * _Nodeptr structs carry code, converting between a stored 4-byte value and a node pointer. The
 * 1-byte empty structs serve as allocators and as tag values passed by default.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	/// <summary>
	/// Module1 reads the node allocator at offset 12, the pointer allocator at 16 and the head node
	/// pointer at 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeContainer
	{
		/// <summary>
		/// The 8-byte size covers two 4-byte values.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct const_iterator
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetContainer
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct iterator
		{
		}

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct const_iterator
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeNodeBase
	{
		/// <summary>
		/// This 24-byte size matches AllocateTreeNodes, which takes count * 24 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct _Node
		{
		}

		/// <summary>
		/// A node link as the module stores it: a pointer kept in 4 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct _Nodeptr
		{
			/// <summary>
			/// The node's address is kept as a 32-bit int.
			/// </summary>
			private int value;

			public static unsafe implicit operator _Node*(_Nodeptr link)
			{
				// A zero value, as in a default link, converts to null.
				return (_Node*)link.value;
			}

			public static unsafe implicit operator _Nodeptr(_Node* node)
			{
				_Nodeptr link;
				// For example, node address 0x00401000 is stored as 4198400 and converts back to
				// the same pointer.
				link.value = (int)node;
				return link;
			}
		}
	}

	/// <summary>
	/// This has the same layout and conversions as TreeNodeBase, used by the set helpers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetNodeBase
	{
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct _Node
		{
		}

		/// <summary>
		/// A node link as the module stores it: a pointer kept in 4 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		internal struct _Nodeptr
		{
			/// <summary>
			/// The node's address is kept as a 32-bit int, as in the tree link.
			/// </summary>
			private int value;

			public static unsafe implicit operator _Node*(_Nodeptr link)
			{
				return (_Node*)link.value;
			}

			public static unsafe implicit operator _Nodeptr(_Node* node)
			{
				_Nodeptr link;
				link.value = (int)node;
				return link;
			}
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct TreeValue
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct TreeValuePair
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct SetValue
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct SetValuePair
	{
	}

	/// <summary>
	/// DestroyVectorBase casts a 24-byte VectorBase to this type for ClearVector.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct VectorContainer
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct VectorIterator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct VectorConstIterator
	{
	}

	/// <summary>
	/// GetIteratorContainer returns a pointer to this type.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Container_base_aux
	{
	}

	/// <summary>
	/// This 4-byte size matches AllocateAuxConts, which takes count * 4 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Aux_cont
	{
	}

	/// <summary>
	/// The first 4 bytes hold the aux object pointer, and zero means none.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Iterator_base_aux
	{
	}

	/// <summary>
	/// ReleaseNodeFacet reads the facet pointer at offset 4.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Fac_node
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct locale
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[NativeCppClass]
		internal struct facet
		{
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	internal struct ExceptionBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	internal struct exception
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct logic_error
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	internal struct runtime_error
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct CameraMap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeOuter
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeValueBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeAuxBase
	{
	}

	/// <summary>
	/// In MemoryManager this map sits at offset 0, and DestroyMemoryManagerMembers destroys it
	/// last.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct BufferMap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetOuter
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetValueBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct SetAuxBase
	{
	}

	/// <summary>
	/// In MemoryManager this vector sits at offset 32, and 32 + 24 = 56 is MemoryManager's size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct VectorOuter
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct VectorBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct TreeIteratorBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct TreeIteratorBaseAux
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct SetIteratorBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct VectorIteratorBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct SetIteratorBaseAux
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct VectorIteratorBaseAux
	{
	}

	/// <summary>
	/// These empty native classes take 1 byte each, which is why an allocator at offset 12 leaves
	/// offset 16 free for the next.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct KeyLess
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct TreeNodeAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct AuxContAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct TreeNodePointerAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SetNodeAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SetNodePointerAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructAlpha
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct TreeAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct VectorAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct SetAllocator
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructEpsilon
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	/// <summary>
	/// The helpers pass default(...) of this marker only to choose the checked form.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Range_checked_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Undefined_move_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct random_access_iterator_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Unchanged_checked_iterator_base_type_tag
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct _Different_checked_iterator_base_type_tag
	{
	}
}
