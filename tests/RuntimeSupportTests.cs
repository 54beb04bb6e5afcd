/*
 * Runs Module1's runtime support directly: module start and unload with its exit list, the counted
 * lock handle, handle slots, facet cleanup, the RTTI section guard and logic_error messages. Cases
 * that must end or load a process go through ChildProcess.Run, which starts this assembly again in
 * mono and calls one static method of this class by name. One test unloads the module and then
 * restarts it with StartModule, so the tests after it still find the module initialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

// The module's runtime state is process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class RuntimeSupportTests
{
	/// <summary>
	/// Records the order in which exit-list callbacks fire. It is static because the callbacks are
	/// taken as function pointers to static methods.
	/// </summary>
	static readonly List<string> ran = new List<string>();

	static void First() => ran.Add("first");

	static void Middle() => ran.Add("middle");

	static void Last() => ran.Add("last");

	/// <summary>
	/// The handle lives in a stack LanguageSupport only for the duration of InitializeNativeModule,
	/// and the finally block frees it even when initialization throws.
	/// </summary>
	static void StartModule()
	{
		CrtImplementationDetails.LanguageSupport languageSupport;
		Module1.AllocNativeHandle(&languageSupport);
		try
		{
			Module1.InitializeNativeModule(&languageSupport);
		}
		finally
		{
			Module1.FreeNativeHandle(&languageSupport);
		}
	}

	[Fact]
	public void UnloadRunsTheExitListLastInFirstOutAndOnlyOnce()
	{
		Assert.True(Module1.IsRuntimeStarted());
		ran.Clear();
		Module1._AtModuleExit_m(&First);
		// More entries than the list's first 128 bytes hold, so the list has to grow.
		for (int i = 0; i < 40; i++)
		{
			Module1._AtModuleExit_m(&Middle);
		}
		Module1._AtModuleExit_m(&Last);

		// Forty-two entries were added: First, forty Middle and Last. Running them in reverse puts
		// Last at index 0 and First at index 41. Unloading also returns the startup state to
		// uninitialized.
		Module1.OnDomainUnload(null, null);
		Assert.Equal(42, ran.Count);
		Assert.Equal("last", ran[0]);
		Assert.Equal("first", ran[41]);
		Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);

		// A second unload adds nothing, so the count stays 42.
		Module1.OnDomainUnload(null, null);
		Assert.Equal(42, ran.Count);

		// The module starts again for the tests after this one.
		Module1.ClearExitGuard();
		StartModule();
		Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
	}

	static void Goodbye() => Console.WriteLine("exit list ran");

	/// <summary>
	/// Only registers the callback, so the child can print the line only if its exit list runs when
	/// it ends normally.
	/// </summary>
	static void RegisterGoodbye() => Module1._AtModuleExit_m(&Goodbye);

	[Fact]
	public void ProcessExitRunsTheExitList()
	{
		var run = ChildProcess.Run(nameof(RuntimeSupportTests), nameof(RegisterGoodbye));
		Assert.Equal(0, run.ExitCode);
		Assert.Equal("exit list ran", run.Output.Trim());
	}

	/// <summary>
	/// Forces Module1's static constructor. On failure it prints the load exception's message
	/// followed by the type names of its inner and nested exceptions, which the parent compares
	/// exactly.
	/// </summary>
	static void Start()
	{
		try
		{
			RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);
		}
		catch (TypeInitializationException e)
		{
			var load = (CrtImplementationDetails.ModuleLoadException)e.InnerException;
			Console.Write(load.Message + load.InnerException.GetType().Name + " " + load.NestedException.GetType().Name);
		}
	}

	[Fact]
	public void StartWithoutTheRuntimeFailsKeepingBothExceptions()
	{
		// The assemblies alone, without the stand-in libraries beside them.
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		// Only .dll and .exe files are copied to a fresh temporary folder, so the child runs with
		// nothing else beside them.
		foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(ChildProcess).Assembly.Location)))
		{
			if (file.EndsWith(".dll") || file.EndsWith(".exe"))
			{
				File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
			}
		}
		var run = ChildProcess.Run(nameof(RuntimeSupportTests), nameof(Start), Path.Combine(folder, "Tests.exe"));
		// The folder is deleted before the assertion, so a failing comparison leaves no folder
		// behind.
		Directory.Delete(folder, true);
		Assert.Equal("The C++ module failed to load and its cleanup failed.\nDllNotFoundException DllNotFoundException", run.Output);
	}

	[Fact]
	public void LockHandleIsCountedAndFreedAtZero()
	{
		// held is the count the running module already owns. With held = 1: Ensure raises it to 2,
		// one Decrement brings it back to 1 with the same monitor, and the loop's single Decrement
		// reaches 0, which frees the handle.
		int held = Module1.lockCount;
		Module1.EnsureLocalHandle();
		Assert.Equal(held + 1, Module1.lockCount);
		object monitor = Module1.GetLocalHandleObject();
		Module1.DecrementLockCount();
		Assert.Same(monitor, Module1.GetLocalHandleObject());

		for (int i = 0; i < held; i++)
		{
			Module1.DecrementLockCount();
		}
		Assert.False(Module1.IsLocalHandleSet());
		Assert.False(Module1.TryLockHandle());
		Assert.False(Module1.TryUnlockHandle());

		// Restoring the count to held lets later tests find the handle set again.
		for (int i = 0; i < held; i++)
		{
			Module1.EnsureLocalHandle();
		}
		Assert.True(Module1.TryLockHandle());
		Assert.True(Module1.TryUnlockHandle());
	}

	[Fact]
	public void HandleSlotKeepsItsTarget()
	{
		CrtImplementationDetails.LanguageSupport slot;
		Module1.AllocNativeHandle(&slot);
		// Storing a target and freeing the slot leaves its first int at 0.
		Module1.SetHandleTarget((HandleSlot*)&slot, "loading");
		Assert.Equal("loading", Module1.GetHandleTarget((HandleSlot*)&slot));
		Module1.FreeNativeHandle(&slot);
		Assert.Equal(0, *(int*)&slot);
	}

	[Fact]
	public void FacetTidyEmptiesTheListAndReleasesEachFacet()
	{
		// Each facet is an 8-byte block with a count at offset 4, set to 2 and 1. Registration
		// puts the newest entry at the head, which is why the head's entry points to single.
		var shared = (std.locale.facet*)Module1.@new(8u);
		var single = (std.locale.facet*)Module1.@new(8u);
		*(int*)((byte*)shared + 4) = 2;
		*(int*)((byte*)single + 4) = 1;
		Module1.RegisterFacet(shared);
		Module1.RegisterFacet(single);
		Assert.Equal((int)single, *(int*)((byte*)Module1.facetListHead + 4));

		// Tidy empties the list and lowers each count by one, so 2 becomes 1 and 1 becomes 0. Only
		// shared is deleted by the test afterward.
		Module1._Fac_tidy_m();
		Assert.True(Module1.facetListHead == null);
		Assert.Equal(1, *(int*)((byte*)shared + 4));
		Assert.Equal(0, *(int*)((byte*)single + 4));
		Module1.delete(shared);
	}

	[Fact]
	public void RttiSectionGuardHoldsTheSectionUntilLeft()
	{
		var section = (_RTL_CRITICAL_SECTION*)Module1.@new(24u);
		Module1.InitializeCriticalSection(section);
		RTTICriticalSection guard;
		Module1.EnterRttiSection(&guard, section);
		var other = new Thread(() =>
		{
			Module1.EnterCriticalSection(section);
			Module1.LeaveCriticalSection(section);
		});
		other.Start();
		// While the guard holds the section, the other thread stays blocked for at least 200 ms.
		// Leaving the guard lets it finish.
		Assert.False(other.Join(200));
		Module1.LeaveRttiSection(&guard);
		Assert.True(other.Join(5000));
		Module1.DeleteCriticalSection(section);
		Module1.delete(section);
	}

	[Fact]
	public void LogicErrorMessageIsTheNativeString()
	{
		var error = (std.logic_error*)Module1.@new(40u);
		IntPtr text = Marshal.StringToHGlobalAnsi("invalid vector<T> subscript");
		// The string sits at offset 12 of the 40-byte logic_error. The teardown steps undo the
		// setup in reverse order.
		Module1.ConstructString((std.ExceptionBase*)((byte*)error + 12), (sbyte*)text);
		Assert.Equal("invalid vector<T> subscript", new string(Module1.GetLogicErrorMessage(error)));
		Module1.DestroyString((std.ExceptionBase*)((byte*)error + 12));
		Marshal.FreeHGlobal(text);
		Module1.delete(error);
	}
}
