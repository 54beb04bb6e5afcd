/*
 * Runs one capture through the module's wrappers in a fixed order. It opens a camera, lists all
 * cameras, and reads sensor and board data as raw bytes at fixed offsets. It then sets exposure
 * and frame rate, picks Mono8, allocates and activates image memory, freezes one frame and
 * summarises its histogram. Finally it saves the parameters to a file, frees the memory and closes
 * the camera. Every status except the zero-handle probe goes through Check, so the first failing
 * step ends the run with an exception naming it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

// Opens a camera through the module's wrappers, sets it up, takes a frame and prints what it
// measured. The first argument is the exposure in milliseconds (default 12.5).
internal static unsafe class Example
{
	static int Main(string[] args)
	{
		double exposure = args.Length > 0 ? double.Parse(args[0]) : 12.5;
		uint handle = 0;
		// A zero handle asks for the first free camera. The handle comes back as a uint for the
		// is_ calls and is also used as an int for the other wrappers.
		Check("open", Module1.is_InitCamera(&handle, null));
		int hCam = (int)handle;

		int count;
		Check("count cameras", Module1.GetNumberOfCameras(&count));
		// The buffer is a 4-byte entry count followed by 32-byte entries; 2 cameras need 4 + 64 =
		// 68 bytes. The count written first tells the call how many entries fit.
		byte* list = stackalloc byte[4 + 32 * count];
		*(uint*)list = (uint)count;
		Check("list cameras", Module1.GetCameraList((_UEYE_CAMERA_LIST*)list));
		for (int i = 0; i < count; i++)
		{
			// Entry i starts at 4 + 32 * i. The printed fields sit at offsets 0, 12 and 16 within
			// it.
			byte* info = list + 4 + 32 * i;
			Console.WriteLine($"camera {*(uint*)info}: serial {Text(info + 16)}, in use {*(uint*)(info + 12)}");
		}

		_SENSORINFO sensor;
		Check("sensor info", Module1.GetSensorInfo(hCam, &sensor));
		byte* s = (byte*)&sensor;
		// The width and height are read at offsets 40 and 44 of the 48-byte structure.
		int width = *(int*)(s + 40), height = *(int*)(s + 44);
		Console.WriteLine($"sensor {Text(s + 4)}: {width} x {height}");
		BOARDINFO board;
		Check("board info", Module1.GetCameraInfo(hCam, &board));
		Console.WriteLine($"board {Text((byte*)&board + 16)} {Text((byte*)&board + 32)}, serial {Text((byte*)&board)}");

		// The 8 is the size of the double. Reading it back shows the value the camera actually
		// kept.
		Check("set exposure", Module1.Exposure(hCam, CameraApi.Set, &exposure, 8));
		double readBack;
		Check("get exposure", Module1.Exposure(hCam, CameraApi.Get, &readBack, 8));
		double fps;
		// The rate actually set is written to fps, which can differ from the 12 asked for.
		Check("set frame rate", Module1.SetFrameRate(hCam, 12.0, &fps));
		Console.WriteLine($"exposure {readBack} ms, frame rate {fps:0.##} fps");

		Check("set colour mode", Module1.SetColorMode(hCam, CameraApi.Mono8));
		sbyte* memory;
		int id;
		// The 8 bits per pixel match Mono8. The returned id names this memory for activation, the
		// histogram and freeing.
		Check("allocate image memory", Module1.is_AllocImageMem(handle, width, height, 8, &memory, &id));
		Check("activate image memory", Module1.is_SetImageMem(handle, memory, id));
		Check("freeze", Module1.FreezeVideo(hCam, 0));

		uint[] histogram = new uint[256];
		fixed (uint* bins = histogram)
		{
			Check("histogram", Module1.GetImageHistogram(hCam, id, CameraApi.Mono8, bins));
		}
		// Sum has no uint overload, so each bin is widened to long.
		long pixels = histogram.Sum(n => (long)n);
		// The mean is the sum of level times count, divided by the pixel count. For example, 10
		// pixels at 40 and 10 at 60 give 50.
		double mean = Enumerable.Range(0, 256).Sum(level => (double)level * histogram[level]) / pixels;
		// FindIndex and FindLastIndex give -1 when every bin is zero.
		int darkest = Array.FindIndex(histogram, n => n != 0), brightest = Array.FindLastIndex(histogram, n => n != 0);
		Console.WriteLine($"histogram: {pixels} pixels, levels {darkest} to {brightest}, mean {mean:0.0}");
		for (int from = 0; from < 256; from += 32)
		{
			long inRange = histogram.Skip(from).Take(32).Sum(n => (long)n);
			// The bar length is the band's share of 40 marks, truncated by long division. For
			// example, 1024 of 4096 pixels gives 10.
			Console.WriteLine($"  {from,3}-{from + 31,3} {inRange,8} {new string('#', (int)(40 * inRange / pixels))}");
		}

		string path = Path.Combine(Path.GetTempPath(), "camera-parameters.bin");
		IntPtr name = Marshal.StringToHGlobalAnsi(path);
		// The length + 1 counts the terminating zero of the ANSI copy.
		Check("save parameters", Module1.ParameterSet(hCam, CameraApi.SaveToFile, (void*)name, (uint)path.Length + 1));
		Marshal.FreeHGlobal(name);
		Console.WriteLine($"parameters saved to {path} ({new FileInfo(path).Length} bytes)");

		// This probe is printed rather than checked, so its nonzero status does not throw.
		Console.WriteLine($"exposure with a zero handle answers {Module1.Exposure(0, CameraApi.Get, &readBack, 8)}");

		Check("free image memory", Module1.is_FreeImageMem(handle, memory, id));
		Check("close", Module1.is_ExitCamera(handle));
		return 0;
	}

	static string Text(byte* text) => new string((sbyte*)text);

	static void Check(string step, int status)
	{
		if (status != CameraApi.Success)
		{
			throw new InvalidOperationException($"{step} failed with status {status}");
		}
	}
}
