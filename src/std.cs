using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TreeContainer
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
	internal struct co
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

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct eo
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
	internal struct de
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct eh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct fg
	{
	}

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

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Container_base_aux
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Aux_cont
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct _Iterator_base_aux
	{
	}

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
	internal struct ci
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct cm
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct cn
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct cp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct cy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct ee
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct ei
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct en
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct ep
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct ex
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct em
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct fa
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct dc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct dd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct fc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct fd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct fe
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct ff
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ch
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct cz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct da
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct db
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct ey
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct fb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructAlpha
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructBeta
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructGamma
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct NativeStructDelta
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
