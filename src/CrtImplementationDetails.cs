using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace CrtImplementationDetails
{
	internal static class Progress
	{
		internal enum State
		{
			Uninitialized,
			Started,
			Completed
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
	}

	internal class ThisModule
	{
	}

	/// <summary>
	/// Raised when the module fails to start. A failure while cleaning up after that is kept in
	/// NestedException.
	/// </summary>
	internal class ModuleLoadException : Exception
	{
		internal Exception NestedException;

		internal ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
