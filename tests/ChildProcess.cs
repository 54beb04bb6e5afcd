using System.Diagnostics;
using System.Reflection;
using Xunit;

// What ends or starts a process is tested in a child process: this assembly started again by
// mono, running one static scenario method by name.
public static class ChildProcess
{
	public static void Main(string[] args)
	{
		typeof(ChildProcess).Assembly.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, null);
	}

	public static (int ExitCode, string Output, string Error) Run(string type, string scenario, string assembly = null)
	{
		var start = new ProcessStartInfo("mono", $"\"{assembly ?? typeof(ChildProcess).Assembly.Location}\" {type} {scenario}")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
		};
		using (var child = Process.Start(start))
		{
			string output = child.StandardOutput.ReadToEnd();
			string error = child.StandardError.ReadToEnd();
			child.WaitForExit();
			return (child.ExitCode, output, error);
		}
	}

	// A call that reaches _invalid_parameter_noinfo ends its process.
	public static void AssertAborts(string type, string scenario)
	{
		var run = Run(type, scenario);
		Assert.Contains("Invalid parameter passed to a C runtime function.", run.Error);
		Assert.Equal(134, run.ExitCode);
	}
}
