using System.Diagnostics;
using System.Reflection;
using Xunit;

// A call that reaches _invalid_parameter_noinfo ends its process, so such calls run in a child
// process: this assembly started again by mono, running one static scenario method by name.
public static class NativeAbort
{
	public static void Main(string[] args)
	{
		typeof(NativeAbort).Assembly.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
	}

	public static void AssertAborts(string type, string scenario)
	{
		var start = new ProcessStartInfo("mono", $"\"{typeof(NativeAbort).Assembly.Location}\" {type} {scenario}")
		{
			UseShellExecute = false,
			RedirectStandardError = true,
		};
		using (var child = Process.Start(start))
		{
			string error = child.StandardError.ReadToEnd();
			child.WaitForExit();
			Assert.Contains("Invalid parameter passed to a C runtime function.", error);
			Assert.Equal(134, child.ExitCode);
		}
	}
}
