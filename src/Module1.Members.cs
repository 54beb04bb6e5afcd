/*
 * Holds Module1's start-up and exit machinery plus helpers that handle native container objects
 * through byte offsets. RunStartSteps moves through its stages in order, and the flag fields make
 * the native and process stages run once while the app-domain stage runs on every start. The exit
 * lists are blocks of encoded function pointers. _atexit_m_appdomain appends to one under the lock
 * handle, doubling it when full, and RunExitList calls the entries newest first and then frees the
 * block and zeroes the fields. The tree, set and vector helpers read allocators at offsets 12 and
 * 16 and a head pointer at 24, matching the std layouts.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CrtImplementationDetails;
using std;

internal partial class Module1
{
	// Per-process start-up done.
	[FixedAddressValueType]
	internal static bool processInitialized;

	// Native start-up done.
	[FixedAddressValueType]
	internal static bool nativeInitialized;

	// Native start-up done by this module's start.
	[FixedAddressValueType]
	internal static bool nativeInitializedByStart;

	// Module started.
	[FixedAddressValueType]
	internal static bool moduleStarted;

	// Number of domains holding the module.
	[FixedAddressValueType]
	internal static int domainCount;

	// Head of the facet list.
	[FixedAddressValueType]
	internal static unsafe std._Fac_node* facetListHead;

	// Process exit list: begin and end are stored encoded, the size counts 4-byte slots.
	[FixedAddressValueType]
	internal static unsafe void** __onexitbegin_m;

	[FixedAddressValueType]
	internal static unsafe void** __onexitend_m;

	/// <summary>
	/// When zero, RunExitList does nothing for the process list.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size;

	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	[FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;

	/// <summary>
	/// Starts at __uninitialized and is moved to __initialized by RunStartSteps.
	/// </summary>
	[FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// The language-support slot lives on the stack, and its handle is freed in finally whether
	/// start-up returns or throws.
	/// </summary>
	static unsafe Module1()
	{
		CrtImplementationDetails.LanguageSupport languageSupport;
		AllocNativeHandle(&languageSupport);
		try
		{
			InitializeNativeModule(&languageSupport);
		}
		finally
		{
			FreeNativeHandle(&languageSupport);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasProcessInit()
	{
		// The module has per-process start-up work: its process exit list.
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasNativeInit()
	{
		// The module has native start-up work: its native start-up state.
		return true;
	}

	internal static unsafe void RunStartSteps(CrtImplementationDetails.LanguageSupport* t)
	{
		initialized = AppDomain.CurrentDomain.IsDefaultAppDomain();
		// The stages run as vtable, native, process, then appdomain, and each first passes its own
		// failure message to SetHandleTarget.
		SetHandleTarget((HandleSlot*)t, "The C++ module failed to load during vtable initialization.\n");
		initState = CrtImplementationDetails.Progress.State.Started;
		// Nothing runs between the two states, so the vtable stage completes at once.
		initState = CrtImplementationDetails.Progress.State.Completed;
		if (ShouldRunNativeInit())
		{
			InitializeDefaultAppDomain(t);
		}
		// nativeInitialized keeps this stage to once per process. nativeInitializedByStart records
		// that this start did it, which ShutdownNativeIfStarted checks.
		if (HasNativeInit() && !nativeInitialized)
		{
			SetHandleTarget((HandleSlot*)t, "The C++ module failed to load during native initialization.\n");
			startupState = CrtImplementationDetails.Progress.State.Started;
			__native_startup_state = __enative_startup_state.__initializing;
			__native_startup_state = __enative_startup_state.__initialized;
			nativeInitialized = true;
			nativeInitializedByStart = true;
			startupState = CrtImplementationDetails.Progress.State.Completed;
		}
		// The process exit list is set up here only once, guarded by processInitialized.
		if (HasProcessInit() && !processInitialized)
		{
			SetHandleTarget((HandleSlot*)t, "The C++ module failed to load during process initialization.\n");
			shutdownState = CrtImplementationDetails.Progress.State.Started;
			_initatexit_m();
			processInitialized = true;
			shutdownState = CrtImplementationDetails.Progress.State.Completed;
		}
		SetHandleTarget((HandleSlot*)t, "The C++ module failed to load during appdomain initialization.\n");
		unloadState = CrtImplementationDetails.Progress.State.Started;
		// Unlike the two stages before it, the app-domain exit list is set up on every start.
		_initatexit_app_domain();
		unloadState = CrtImplementationDetails.Progress.State.Completed;
		callbackDepth = 1;
		RegisterDomainUnload(t);
		// This is set last, so it is true only once every stage has returned.
		moduleStarted = true;
	}

	internal static unsafe void RunInDefaultAppDomain()
	{
		// Mono runs the module in the default domain, so the callback is called here directly.
		ReturnZeroCallback(null);
	}

	internal static unsafe void ShutdownNativeIfStarted()
	{
		// Shutdown runs only if this module did the process or native start-up.
		if (processInitialized || nativeInitializedByStart)
		{
			ShutdownNative(null);
		}
	}

	internal static unsafe int _atexit_m_appdomain(delegate*<void> pf)
	{
		// The unlock in finally happens only if this call took the lock.
		bool locked = TryLockHandle();
		try
		{
			// A size of zero means the list was never set up or has already run, so the call
			// returns -1 and registers nothing.
			if (__exit_list_size_app_domain == 0u)
			{
				return -1;
			}
			void** begin = (void**)_decode_pointer(__onexitbegin_app_domain);
			void** end = (void**)_decode_pointer(__onexitend_app_domain);
			// A full list, its entries filling all of its 4-byte slots, is doubled.
			if ((uint)((byte*)end - (byte*)begin) >= __exit_list_size_app_domain * 4u)
			{
				// The block grows to size * 8 bytes, which is twice the 4-byte slots; 32 slots
				// become 256 bytes, or 64 slots. end is rebuilt from its offset because the block
				// may move, and the new end is stored after the append.
				void** grown = (void**)Marshal.ReAllocHGlobal(new IntPtr(begin), new IntPtr(__exit_list_size_app_domain * 8u)).ToPointer();
				end = grown + (end - begin);
				begin = grown;
				__exit_list_size_app_domain *= 2u;
				__onexitbegin_app_domain = (void**)_encode_pointer(begin);
			}
			*end = _encode_pointer(pf);
			// The end advances one slot and is stored encoded again.
			__onexitend_app_domain = (void**)_encode_pointer(end + 1);
			return 0;
		}
		finally
		{
			if (locked)
			{
				TryUnlockHandle();
			}
		}
	}

	internal static unsafe void _app_exit_callback()
	{
		// The app-domain list and the process list share the same run-and-free routine.
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
	}

	internal static unsafe void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
	}

	private static unsafe void RunExitList(ref void** begin, ref void** end, ref uint size)
	{
		// An empty list returns without touching the lock count.
		if (size == 0u)
		{
			return;
		}
		void** first = (void**)_decode_pointer(begin);
		void** last = (void**)_decode_pointer(end);
		// Last registered runs first.
		while (last > first)
		{
			// end points one past the newest entry, so the step back comes before each call.
			last--;
			((delegate*<void>)_decode_pointer(*last))();
		}
		Marshal.FreeHGlobal(new IntPtr(first));
		begin = null;
		end = null;
		// A zero size makes later appends return -1 and a second run do nothing.
		size = 0u;
		// Gives back the reference that the list's start took on the lock handle.
		DecrementLockCount();
	}

	internal static unsafe void AllocLocalHandle(object value)
	{
		// The GCHandle keeps value alive until FreeLocalHandle. Its raw pointer is kept in
		// localHandle.
		localHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	internal static unsafe object GetLocalHandleObject()
	{
		// Null means no handle is held, either never allocated or already freed.
		if (localHandle == null)
		{
			return null;
		}
		return GCHandle.FromIntPtr(new IntPtr(localHandle)).Target;
	}

	internal static unsafe void FreeLocalHandle()
	{
		if (localHandle != null)
		{
			GCHandle.FromIntPtr(new IntPtr(localHandle)).Free();
			// Nulling after Free makes a second call do nothing.
			localHandle = null;
		}
	}

	internal static unsafe void ReleaseNodeFacet(std._Fac_node* t)
	{
		// The facet comes back from ReleaseFacet only when its last reference is gone.
		std.locale.facet* facet = ReleaseFacet((std.locale.facet*)(*(int*)((byte*)t + 4)));
		if (facet != null)
		{
			delete(facet);
		}
	}

	internal static unsafe std._Container_base_aux* GetIteratorContainer(std._Iterator_base_aux* t)
	{
		// The iterator holds its container's aux object, which holds the container.
		if (*(int*)t == 0)
		{
			return null;
		}
		return GetContainerAux((std._Aux_cont*)(*(int*)t));
	}

	internal static unsafe std.TreeNodeBase._Node* BuyTreeHeadNode(std.TreeContainer* t)
	{
		// The node allocator sits at offset 12 and the pointer allocator at 16. One node is
		// allocated, and its three links are built from a zero link.
		std.TreeNodeBase._Node* ptr = AllocateTreeNode((std.TreeNodeAllocator*)((byte*)t + 12), 1u);
		std.TreeNodeBase._Nodeptr link = default;
		ConstructNodePointer((std.TreeNodePointerAllocator*)((byte*)t + 16), GetTreeNodeLeft(ptr), &link);
		ConstructNodePointer((std.TreeNodePointerAllocator*)((byte*)t + 16), GetTreeNodeParent(ptr), &link);
		ConstructNodePointer((std.TreeNodePointerAllocator*)((byte*)t + 16), GetTreeNodeRight(ptr), &link);
		// 1 is black.
		*GetTreeNodeColor(ptr) = 1;
		*GetTreeNodeIsNil(ptr) = 0;
		return ptr;
	}

	internal static unsafe std.SetNodeBase._Node* BuySetHeadNode(std.SetContainer* t)
	{
		// Same steps as BuyTreeHeadNode, for the set layout.
		std.SetNodeBase._Node* ptr = AllocateSetNode((std.SetNodeAllocator*)((byte*)t + 12), 1u);
		std.SetNodeBase._Nodeptr link = default;
		ConstructSetNodePointer((std.SetNodePointerAllocator*)((byte*)t + 16), GetSetNodeLeft(ptr), &link);
		ConstructSetNodePointer((std.SetNodePointerAllocator*)((byte*)t + 16), GetSetNodeParent(ptr), &link);
		ConstructSetNodePointer((std.SetNodePointerAllocator*)((byte*)t + 16), GetSetNodeRight(ptr), &link);
		*GetSetNodeColor(ptr) = 1;
		*GetSetNodeIsNil(ptr) = 0;
		return ptr;
	}

	internal static unsafe std.TreeNodeBase._Node* AllocateTreeNodes(uint _Count, int __unnamed001)
	{
		// A zero count gives null without calling @new. Nodes are 24 bytes, so 3 nodes take 72.
		return _Count == 0u ? null : (std.TreeNodeBase._Node*)@new(_Count * 24u);
	}

	internal static unsafe std.SetNodeBase._Node* AllocateSetNodes(uint _Count, int __unnamed001)
	{
		return _Count == 0u ? null : (std.SetNodeBase._Node*)@new(_Count * 24u);
	}

	internal static unsafe std._Aux_cont* AllocateAuxConts(uint _Count, int __unnamed001)
	{
		// Each element is 4 bytes, so 5 take 20, and a zero count gives null.
		return _Count == 0u ? null : (std._Aux_cont*)@new(_Count * 4u);
	}

	internal static unsafe int* AllocateInts(uint _Count, int __unnamed001)
	{
		// Each int is 4 bytes, so 5 take 20, and a zero count gives null.
		return _Count == 0u ? null : (int*)@new(_Count * 4u);
	}

	internal static unsafe void DestroyTreeContainer(std.TreeContainer* t)
	{
		// The nodes are cleared first, then the head node at offset 24 is freed and its slot
		// zeroed, and only then is the outer part destroyed.
		ClearTreeContainer(t);
		DeallocateTreeNode((std.TreeNodeAllocator*)((byte*)t + 12), (std.TreeNodeBase._Node*)(*(int*)((byte*)t + 24)), 1u);
		*(int*)((byte*)t + 24) = 0;
		DestroyTreeOuter((std.TreeOuter*)t);
	}

	internal static unsafe void DestroySetContainer(std.SetContainer* t)
	{
		ClearSetContainer(t);
		// The set container is torn down in the same order, using its head node at offset 24.
		DeallocateSetNode((std.SetNodeAllocator*)((byte*)t + 12), (std.SetNodeBase._Node*)(*(int*)((byte*)t + 24)), 1u);
		*(int*)((byte*)t + 24) = 0;
		DestroySetOuter((std.SetOuter*)t);
	}

	internal static unsafe void DestroyTreeAuxBase(std.TreeAuxBase* t)
	{
		// The aux object pointer is at offset 0 and its allocator at 4.
		DeallocateAuxCont((std.AuxContAllocator*)((byte*)t + 4), (std._Aux_cont*)(*(int*)t), 1u);
	}

	internal static unsafe void DestroySetAuxBase(std.SetAuxBase* t)
	{
		DeallocateAuxCont((std.AuxContAllocator*)((byte*)t + 4), (std._Aux_cont*)(*(int*)t), 1u);
	}

	internal static unsafe void DestroyVectorBase(std.VectorBase* t)
	{
		// The elements are cleared before the aux object is freed.
		ClearVector((std.VectorContainer*)t);
		DeallocateAuxCont((std.AuxContAllocator*)((byte*)t + 4), (std._Aux_cont*)(*(int*)t), 1u);
	}

	internal static unsafe void DestroyMemoryManagerMembers(MemoryManager* t)
	{
		// The vector at offset 32 is destroyed before the buffer map at offset 0.
		DestroyVectorOuter((std.VectorOuter*)((byte*)t + 32));
		DestroyBufferMap((std.BufferMap*)t);
	}

	internal static void ThrowVectorTooLong()
	{
		// A native length_error reaches managed code as an SEHException.
		throw new SEHException("vector<T> too long");
	}

	internal static unsafe void UninitFill(int* _First, uint _Count, int* _Val, std.VectorAllocator* _Al)
	{
		// The tag arguments are empty marker values, and GetPtrCategory picks the category from
		// the pointer types.
		FillRangeScalar(_First, _Count, _Val, _Al, GetPtrCategory(&_First, &_First), default(std._Range_checked_iterator_tag));
	}

	internal static unsafe void UncheckedFillCount(int* _First, uint _Count, int* _Val)
	{
		FillCount(_First, _Count, _Val, default(std._Range_checked_iterator_tag));
	}

	internal static unsafe void DestroyRange(int* _First, int* _Last, std.VectorAllocator* _Al)
	{
		DestroyVectorRange(_First, _Last, _Al, GetPtrCategory(&_First, &_Last));
	}

	internal static unsafe int* UninitCopy(std.VectorIterator _First, std.VectorIterator _Last, int* _Dest, std.VectorAllocator* _Al)
	{
		// GetIteratorBase unwraps both vector iterators to raw int pointers before the scalar
		// copy.
		return UninitCopyScalar(GetIteratorBase(&_First), GetIteratorBase(&_Last), _Dest, _Al, GetIteratorCategory(&_First, &_Dest), default(std._Range_checked_iterator_tag));
	}

	internal static unsafe int* UninitMove(int* _First, int* _Last, int* _Dest, std.VectorAllocator* _Al)
	{
		return MoveRangeUndefined(UncheckedBase(&_First), UncheckedBase(&_Last), _Dest, _Al, GetMoveCategory(&_Dest), default(std._Range_checked_iterator_tag));
	}

	internal static unsafe int* UncheckedUninitCopy(int* _First, int* _Last, int* _Dest, std.VectorAllocator* _Al)
	{
		// This variant takes raw pointers directly, so no unwrapping is needed.
		return UninitCopyScalar(_First, _Last, _Dest, _Al, GetPtrCategory(&_First, &_Dest), default(std._Range_checked_iterator_tag));
	}
}
