/*
 * Drives each wrapper through a set-and-read cycle and checks the statuses and values that come
 * back. xUnit builds a new instance per test, so the constructor opens a camera and Dispose closes
 * it around every test. RoundTrip sets and then gets through a command wrapper, using byte size 4
 * for uints or 8 for doubles. Stores handles the setters that answer the stored value when given
 * GetCurrent. ActiveMemory allocates and activates a frame, and Histogram reads 768 bins.
 * Frame-dependent tests first call ActiveMemory, then freeze or capture, then inspect the pixels
 * or bins.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

// Each test opens the first free camera of the stand-in and closes it afterwards.
public unsafe class CameraTests : IDisposable
{
	/// <summary>
	/// This shape matches the command wrappers (handle, command, buffer, byte size), so their
	/// method groups convert to it.
	/// </summary>
	delegate int Command(int hCam, uint command, void* param, uint size);

	readonly int cam;

	public CameraTests()
	{
		uint handle = 0;
		Assert.Equal(CameraApi.Success, Module1.is_InitCamera(&handle, null));
		// The handle is kept as an int for most wrappers and cast back to uint for the is_ calls.
		cam = (int)handle;
	}

	/// <summary>
	/// The close status is not checked.
	/// </summary>
	public void Dispose() => Module1.is_ExitCamera((uint)cam);

	void RoundTrip(Command wrapper, uint value)
	{
		uint read = 0;
		Assert.Equal(CameraApi.Success, wrapper(cam, CameraApi.Set, &value, 4u));
		Assert.Equal(CameraApi.Success, wrapper(cam, CameraApi.Get, &read, 4u));
		Assert.Equal(value, read);
	}

	void RoundTrip(Command wrapper, double value)
	{
		double read = 0;
		Assert.Equal(CameraApi.Success, wrapper(cam, CameraApi.Set, &value, 8u));
		Assert.Equal(CameraApi.Success, wrapper(cam, CameraApi.Get, &read, 8u));
		Assert.Equal(value, read);
	}

	/// <summary>
	/// The setter is called twice: once with the value, where it must answer Success, then with
	/// GetCurrent, where it must answer the value itself.
	/// </summary>
	static void Stores(Func<int, int> setter, int value)
	{
		Assert.Equal(CameraApi.Success, setter(value));
		Assert.Equal(value, setter(CameraApi.GetCurrent));
	}

	sbyte* ActiveMemory(int width, int height, int bits, out int id)
	{
		sbyte* memory;
		// id is an out parameter that may live in a movable object, so its address is taken inside
		// fixed.
		fixed (int* pid = &id)
		{
			Assert.Equal(CameraApi.Success, Module1.is_AllocImageMem((uint)cam, width, height, bits, &memory, pid));
		}
		Assert.Equal(CameraApi.Success, Module1.is_SetImageMem((uint)cam, memory, id));
		return memory;
	}

	uint[] Histogram(int id, int mode)
	{
		// 768 = 3 * 256 bins holds up to three channels, read here at offsets 0, 256 and 512.
		var bins = new uint[768];
		fixed (uint* p = bins)
		{
			Assert.Equal(CameraApi.Success, Module1.GetImageHistogram(cam, id, mode, p));
		}
		return bins;
	}

	static string Text(void* text) => new string((sbyte*)text);

	[Fact]
	public void FindAndIdentify()
	{
		int count;
		Assert.Equal(CameraApi.Success, Module1.GetNumberOfCameras(&count));
		// There are two cameras, and the first shows as in use because the constructor opened it.
		Assert.Equal(2, count);
		byte* list = stackalloc byte[4 + 32 * 2];
		*(uint*)list = 2u;
		Assert.Equal(CameraApi.Success, Module1.GetCameraList((_UEYE_CAMERA_LIST*)list));
		Assert.Equal("4000000001", Text(list + 4 + 16));
		Assert.Equal(1u, *(uint*)(list + 4 + 12));
		// The second entry starts at 4 + 32 = 36, with its serial text at 16 within it.
		Assert.Equal("4000000002", Text(list + 36 + 16));
		Assert.Equal(0u, *(uint*)(list + 36 + 12));

		_SENSORINFO sensor;
		Assert.Equal(CameraApi.Success, Module1.GetSensorInfo(cam, &sensor));
		Assert.Equal("SIM-M1280", Text((byte*)&sensor + 4));
		Assert.Equal(1280, *(int*)((byte*)&sensor + 40));
		Assert.Equal(0x01000001, Module1.GetDLLVersion());
		Assert.Equal(1, Module1.GetOsVersion());
		Assert.Equal(480, Module1.GetBusSpeed(cam));
		Assert.Equal(13, Module1.GetUsedBandwidth(cam));
		Module1.SetColorMode(cam, CameraApi.Rgb24);
		// 13 becomes 39, three times as much, once a pixel takes 3 bytes instead of 1.
		Assert.Equal(39, Module1.GetUsedBandwidth(cam));
		RoundTrip(Module1.GetDeviceInfo, 5u);

		Stores(v => Module1.SetCameraID(cam, v), 7);
		BOARDINFO board;
		Assert.Equal(CameraApi.Success, Module1.GetCameraInfo(cam, &board));
		Assert.Equal("4000000001", Text(&board));
		// The camera ID stored just before is read from offset 48.
		Assert.Equal(7, *(int*)((byte*)&board + 48));
	}

	[Fact]
	public void Capture()
	{
		int id;
		sbyte* memory = ActiveMemory(64, 32, 8, out id);
		int pitch;
		void* active;
		Assert.Equal(CameraApi.Success, Module1.GetImageMemPitch(cam, &pitch));
		// A 64-pixel line at 8 bits takes 64 bytes.
		Assert.Equal(64, pitch);
		Assert.Equal(CameraApi.Success, Module1.GetImageMem(cam, &active));
		Assert.True(memory == active);

		int started, finished;
		Assert.Equal(CameraApi.Success, Module1.FreezeVideo(cam, 0));
		Module1.IsVideoFinish(cam, &finished);
		Module1.HasVideoStarted(cam, &started);
		// After a freeze, the frame is finished and live video has not started.
		Assert.Equal((1, 0), (finished, started));
		Assert.Equal(CameraApi.Success, Module1.CaptureVideo(cam, 0));
		Module1.HasVideoStarted(cam, &started);
		Assert.Equal(1, started);
		Assert.Equal(CameraApi.Success, Module1.StopLiveVideo(cam, 0));
		Module1.HasVideoStarted(cam, &started);
		Assert.Equal(0, started);

		uint captured;
		Assert.Equal(CameraApi.Success, Module1.CaptureStatus(cam, CameraApi.Get, &captured, 4u));
		// The count is 2 after one freeze and one live start.
		Assert.Equal(2u, captured);
		Stores(v => Module1.CameraStatus(cam, 3, v), 42);
		byte* info = stackalloc byte[16];
		Assert.Equal(CameraApi.Success, Module1.GetImageInfo(cam, id, (_UEYEIMAGEINFO*)info, 16));
		// The info holds 2, the memory id, then width and height.
		Assert.Equal(new[] { 2, id, 64, 32 }, new[] { *(int*)info, *(int*)(info + 4), *(int*)(info + 8), *(int*)(info + 12) });

		// Default exposure 10 ms: each pixel is ((x + y) & 63) + 40.
		var copy = new byte[64 * 32];
		var lines = new byte[64 * 32];
		fixed (byte* dest = copy, part = lines)
		{
			Assert.Equal(CameraApi.Success, Module1.CopyImageMem(cam, memory, id, (sbyte*)dest));
			Assert.Equal(CameraApi.Success, Module1.CopyImageMemLines(cam, memory, id, 3, (sbyte*)part));
		}
		// For pixel x = 5 on row 2, ((5 + 2) & 63) + 40 = 47 at index 2 * 64 + 5.
		Assert.Equal(40 + 5 + 2, copy[2 * 64 + 5]);
		Assert.Equal(copy[2 * 64 + 63], lines[2 * 64 + 63]);
		// Only rows 0 to 2 were copied, so row 3 keeps the array's zero.
		Assert.Equal(0, lines[3 * 64]);
		uint[] bins = Histogram(id, CameraApi.Mono8);
		var counted = new uint[768];
		foreach (byte level in copy)
		{
			counted[level]++;
		}
		// counted is built from the copied pixels, so each histogram bin must match, and the
		// unused bins stay zero.
		Assert.Equal(counted, bins);

		Assert.Equal(CameraApi.Success, Module1.InitImageQueue(cam, 0));
		Assert.Equal(CameraApi.Success, Module1.ExitImageQueue(cam));
		// The queue is already gone, so a second exit fails.
		Assert.Equal(CameraApi.NoSuccess, Module1.ExitImageQueue(cam));
		Assert.Equal(CameraApi.Success, Module1.is_FreeImageMem((uint)cam, memory, id));
		// Freezing needs active image memory, so after freeing it fails.
		Assert.Equal(CameraApi.NoSuccess, Module1.FreezeVideo(cam, 0));
	}

	[Fact]
	public void Timing()
	{
		RoundTrip(Module1.Exposure, 20.0);
		RoundTrip(Module1.PixelClock, 10u);
		double min, max, interval, fps;
		Assert.Equal(CameraApi.Success, Module1.GetFrameTimeRange(cam, &min, &max, &interval));
		double fastest = 10e6 / (1280 * 1024);
		// With pixel clock 10, fastest = 10e6 / 1310720 ≈ 7.63 fps, and the shortest frame time is
		// its reciprocal, 0.131072.
		Assert.Equal(1 / fastest, min, 9);
		Assert.Equal(CameraApi.Success, Module1.SetFrameRate(cam, 100.0, &fps));
		// Asking for 100 fps is held to the fastest rate possible.
		Assert.Equal(fastest, fps, 9);
		Assert.Equal(CameraApi.Success, Module1.SetFrameRate(cam, 5.0, &fps));
		Assert.Equal(5.0, fps);

		int id;
		ActiveMemory(16, 16, 8, out id);
		Assert.Equal(CameraApi.Success, Module1.GetFramesPerSecond(cam, &fps));
		// The rate reads 0 until live video runs, then the 5 set above.
		Assert.Equal(0.0, fps);
		Module1.CaptureVideo(cam, 0);
		Assert.Equal(CameraApi.Success, Module1.GetFramesPerSecond(cam, &fps));
		Assert.Equal(5.0, fps);
		int vsync, frames;
		Assert.Equal(CameraApi.Success, Module1.GetVsyncCount(cam, &vsync, &frames));
		Assert.Equal((1, 1), (vsync, frames));

		int pixelClock;
		Assert.Equal(CameraApi.Success, Module1.SetOptimalCameraTiming(cam, 0, 1000, &pixelClock, &fps));
		// The optimal timing picks pixel clock 40, giving 40e6 / 1310720 ≈ 30.5 fps.
		Assert.Equal(40, pixelClock);
		Assert.Equal(40e6 / (1280 * 1024), fps, 9);

		uint timeout;
		Assert.Equal(CameraApi.Success, Module1.SetTimeout(cam, 2u, 1500u));
		Assert.Equal(CameraApi.Success, Module1.GetTimeout(cam, 2u, &timeout));
		Assert.Equal(1500u, timeout);
		// Timeout mode 4 is rejected.
		Assert.Equal(CameraApi.InvalidParameter, Module1.SetTimeout(cam, 4u, 1u));
	}

	[Fact]
	public void TriggerIoAndEvents()
	{
		int id;
		ActiveMemory(8, 8, 8, out id);
		// A forced trigger fails until an external trigger mode is set.
		Assert.Equal(CameraApi.NoSuccess, Module1.ForceTrigger(cam));
		Stores(v => Module1.SetExternalTrigger(cam, v), 1);
		Assert.Equal(CameraApi.Success, Module1.ForceTrigger(cam));
		// The one forced trigger counts as 1.
		Assert.Equal(1, Module1.SetTriggerCounter(cam, CameraApi.GetCurrent));
		Stores(v => Module1.SetTriggerDelay(cam, v), 250);
		RoundTrip(Module1.Trigger, 3u);
		RoundTrip(Module1.TriggerDebounce, 4u);
		RoundTrip(Module1.IO, 1u);

		// EnableEvent fails before InitEvent and again after ExitEvent, and InitEvent rejects
		// event 16.
		Assert.Equal(CameraApi.NoSuccess, Module1.EnableEvent(cam, 3));
		Assert.Equal(CameraApi.Success, Module1.InitEvent(cam, (void*)17, 3));
		Assert.Equal(CameraApi.Success, Module1.EnableEvent(cam, 3));
		Assert.Equal(CameraApi.Success, Module1.DisableEvent(cam, 3));
		Assert.Equal(CameraApi.Success, Module1.ExitEvent(cam, 3));
		Assert.Equal(CameraApi.NoSuccess, Module1.EnableEvent(cam, 3));
		Assert.Equal(CameraApi.InvalidParameter, Module1.InitEvent(cam, (void*)17, 16));
		Assert.Equal(CameraApi.Success, Module1.EnableMessage(cam, 3, 99));
	}

	[Fact]
	public void GainAndColourShapeTheFrame()
	{
		int id;
		sbyte* memory = ActiveMemory(4, 1, 24, out id);
		Assert.Equal(CameraApi.Success, Module1.SetHardwareGain(cam, 50, 0, 100, 10));
		// With GetCurrent, the call answers the stored master gain instead of a status.
		Assert.Equal(50, Module1.SetHardwareGain(cam, CameraApi.GetCurrent, 0, 0, 0));
		Module1.FreezeVideo(cam, 0);
		// Level 40 at x = 0, scaled by the master gain plus each channel's gain.
		Assert.Equal(new[] { 60, 100, 64 }, new int[] { (byte)memory[0], (byte)memory[1], (byte)memory[2] });
		uint[] bins = Histogram(id, CameraApi.Rgb24);
		// The first pixel's second and third bytes, 100 and 64, land once each in bins 256 + 100
		// and 512 + 64.
		Assert.Equal((1u, 1u), (bins[256 + 100], bins[512 + 64]));

		// This setter answers the stored factor for both Set and Get.
		Assert.Equal(150, Module1.SetHWGainFactor(cam, (int)CameraApi.Set, 150));
		Assert.Equal(150, Module1.SetHWGainFactor(cam, (int)CameraApi.Get, 0));
		Stores(v => Module1.SetGainBoost(cam, v), 1);
		Stores(v => Module1.SetGamma(cam, v), 160);
		Stores(v => Module1.SetHardwareGamma(cam, v), 1);
		Stores(v => Module1.SetSaturation(cam, v, 120), 90);
		RoundTrip(Module1.Saturation, 110u);
		RoundTrip(Module1.ColorTemperature, 5600u);
		double factor = 1.5, read = 0;
		Assert.Equal(CameraApi.Success, Module1.SetColorCorrection(cam, 1, &factor));
		// With GetCurrent, the call answers the stored mode and writes back the stored factor.
		Assert.Equal(1, Module1.SetColorCorrection(cam, CameraApi.GetCurrent, &read));
		Assert.Equal(1.5, read);

		Assert.Equal(CameraApi.Success, Module1.SetColorMode(cam, CameraApi.Rgb32));
		int bits, mode;
		Assert.Equal(CameraApi.Success, Module1.GetColorDepth(cam, &bits, &mode));
		Assert.Equal((32, CameraApi.Rgb32), (bits, mode));
		// Colour mode 9 is rejected.
		Assert.Equal(CameraApi.InvalidParameter, Module1.SetColorMode(cam, 9));

		double* lut = stackalloc double[] { 0.1, 0.5, 0.9 };
		double* back = stackalloc double[9];
		Assert.Equal(CameraApi.Success, Module1.SetCameraLUT(cam, 1u, 3u, lut, lut, lut));
		// The three channels come back in a row of 3 values each, so back[8] is the last value of
		// the third, 0.9.
		Assert.Equal(CameraApi.Success, Module1.GetCameraLUT(cam, 1u, 3u, back, back + 3, back + 6));
		Assert.Equal(0.9, back[8]);

		int current, fallback, supported;
		Assert.Equal(CameraApi.Success, Module1.SetColorConverter(cam, CameraApi.Rgb24, 3));
		Assert.Equal(CameraApi.Success, Module1.GetColorConverter(cam, CameraApi.Rgb24, &current, &fallback, &supported));
		Assert.Equal(3, current);
	}

	[Fact]
	public void GeometryAndProcessingSettingsAreKept()
	{
		int* aoi = stackalloc int[] { 8, 16, 640, 480 };
		int* read = stackalloc int[4];
		Assert.Equal(CameraApi.Success, Module1.AOI(cam, CameraApi.Set, aoi, 16u));
		Assert.Equal(CameraApi.Success, Module1.AOI(cam, CameraApi.Get, read, 16u));
		Assert.Equal(480, read[3]);
		// An 8-byte buffer is rejected, since the AOI takes four ints, 16 bytes.
		Assert.Equal(CameraApi.InvalidParameter, Module1.AOI(cam, CameraApi.Set, aoi, 8u));
		Stores(v => Module1.SetBinning(cam, v), 2);
		Stores(v => Module1.SetSubSampling(cam, v), 4);
		RoundTrip(Module1.ImageFormat, 20u);
		Assert.Equal(CameraApi.Success, Module1.SetSensorScaler(cam, 1u, 2.0));
		byte* scaler = stackalloc byte[40];
		Assert.Equal(CameraApi.Success, Module1.is_GetSensorScalerInfo((uint)cam, (_SENSORSCALERINFO*)scaler, 40));
		// The scaler factor is read at offset 8 of the info, and a factor of 5.0 is then refused.
		Assert.Equal(2.0, *(double*)(scaler + 8));
		Assert.Equal(CameraApi.InvalidParameter, Module1.SetSensorScaler(cam, 1u, 5.0));
		RoundTrip(Module1.Zoom, 2.5);
		RoundTrip(Module1.Focus, 300u);

		RoundTrip(Module1.Sharpness, 6u);
		RoundTrip(Module1.EdgeEnhancement, 2u);
		RoundTrip(Module1.HotPixel, 1u);
		RoundTrip(Module1.ImageStabilization, 1u);
		RoundTrip(Module1.ScenePreset, 3u);
		RoundTrip(Module1.FaceDetection, 1u);
		Stores(v => Module1.SetRopEffect(cam, v, 0, 0), 2);
		Stores(v => Module1.SetBlCompensation(cam, v, 12, 0), 1);
		Stores(v => Module1.SetGlobalShutter(cam, v), 1);
		RoundTrip(Module1.DeviceFeature, 8u);
	}

	[Fact]
	public void HdrAutoTestImagesAndDisplay()
	{
		Stores(v => Module1.EnableHdr(cam, v), 1);
		int hdr;
		Assert.Equal(CameraApi.Success, Module1.GetHdrMode(cam, &hdr));
		Assert.Equal(1, hdr);
		byte* points = stackalloc byte[168];
		*(int*)points = 2;
		*(double*)(points + 8) = 0.25;
		*(double*)(points + 40) = 0.75;
		byte* back = stackalloc byte[168];
		// The count is at offset 0, and the two kneepoints' values are at 8 and 40.
		Assert.Equal(CameraApi.Success, Module1.SetHdrKneepoints(cam, (_KNEEPOINTARRAY*)points, 168));
		Assert.Equal(CameraApi.Success, Module1.GetHdrKneepoints(cam, (_KNEEPOINTARRAY*)back, 168));
		Assert.Equal(0.75, *(double*)(back + 40));
		byte* info = stackalloc byte[240];
		Assert.Equal(CameraApi.Success, Module1.GetHdrKneepointInfo(cam, (_KNEEPOINTINFO*)info, 240u));
		Assert.Equal((10, 2), (*(int*)info, *(int*)(info + 4)));

		double brightness = 100, unused = 0, read = 0;
		// AutoSet + 2 sets the brightness reference, and AutoGet + 2 reads it back.
		Assert.Equal(CameraApi.Success, Module1.SetAutoParameter(cam, CameraApi.AutoSet + CameraApi.AutoBrightnessReference, &brightness, &unused));
		Assert.Equal(CameraApi.Success, Module1.SetAutoParameter(cam, CameraApi.AutoGet + CameraApi.AutoBrightnessReference, &read, &unused));
		Assert.Equal(100, read);
		byte* auto = stackalloc byte[24];
		Assert.Equal(CameraApi.Success, Module1.GetAutoInfo(cam, auto, 24u));
		// The auto info holds the same reference at offset 8.
		Assert.Equal(100, *(double*)(auto + 8));
		Stores(v => Module1.EnableAutoExit(cam, v), 1);

		int images, low, high, id;
		Assert.Equal(CameraApi.Success, Module1.GetSupportedTestImages(cam, &images));
		// 7 = 1 + 2 + 4, the three test image constants combined.
		Assert.Equal(7, images);
		Assert.Equal(CameraApi.Success, Module1.GetTestImageValueRange(cam, CameraApi.TestConstant, &low, &high));
		Assert.Equal((0, 255), (low, high));
		Assert.Equal(CameraApi.Success, Module1.SetSensorTestImage(cam, CameraApi.TestConstant, 77));
		ActiveMemory(10, 10, 8, out id);
		Module1.FreezeVideo(cam, 0);
		// A 10 × 10 frame at constant level 77 puts all 100 pixels in bin 77.
		Assert.Equal(100u, Histogram(id, CameraApi.Mono8)[77]);

		Stores(v => Module1.SetDisplayMode(cam, v), 1);
		Stores(v => Module1.SetDisplayPos(cam, v, 6), 5);
		Assert.Equal(CameraApi.Success, Module1.RenderBitmap(cam, id, 0, 0));
		// id + 1 names no allocated memory, so rendering it is rejected.
		Assert.Equal(CameraApi.InvalidParameter, Module1.RenderBitmap(cam, id + 1, 0, 0));
	}

	[Fact]
	public void ParameterSetsAndStorage()
	{
		string path = Path.GetTempFileName();
		IntPtr name = Marshal.StringToHGlobalAnsi(path);
		double exposure = 33, read;
		Module1.Exposure(cam, CameraApi.Set, &exposure, 8u);
		// The length + 1 includes the terminating zero.
		Assert.Equal(CameraApi.Success, Module1.ParameterSet(cam, CameraApi.SaveToFile, (void*)name, (uint)path.Length + 1));
		Assert.Equal(CameraApi.Success, Module1.ParameterSet(cam, CameraApi.SaveToCamera, null, 0u));
		Assert.Equal(CameraApi.Success, Module1.ResetToDefault(cam));
		Module1.Exposure(cam, CameraApi.Get, &read, 8u);
		// After a reset, the exposure is back to its 10 ms default.
		Assert.Equal(10.0, read);
		Assert.Equal(CameraApi.Success, Module1.ParameterSet(cam, CameraApi.LoadFromFile, (void*)name, (uint)path.Length + 1));
		Module1.Exposure(cam, CameraApi.Get, &read, 8u);
		Assert.Equal(33.0, read);
		Module1.ResetToDefault(cam);
		// The wrapper drops the buffer of any other command, so this loads from the camera.
		Assert.Equal(CameraApi.Success, Module1.ParameterSet(cam, CameraApi.LoadFromCamera, (void*)name, 99u));
		Module1.Exposure(cam, CameraApi.Get, &read, 8u);
		// The earlier SaveToCamera kept 33, so loading from the camera restores it after a reset.
		Assert.Equal(33.0, read);
		Assert.Equal(CameraApi.InvalidParameter, Module1.ParameterSet(cam, 9u, null, 0u));
		File.WriteAllText(path, "not parameters");
		// A file holding other text fails to load with NoSuccess.
		Assert.Equal(CameraApi.NoSuccess, Module1.ParameterSet(cam, CameraApi.LoadFromFile, (void*)name, (uint)path.Length + 1));
		Marshal.FreeHGlobal(name);
		File.Delete(path);

		uint setting = 3, back = 0;
		Assert.Equal(CameraApi.Success, Module1.Configuration(CameraApi.Set, &setting, 4u));
		Assert.Equal(CameraApi.Success, Module1.Configuration(CameraApi.Get, &back, 4u));
		Assert.Equal(3u, back);
		byte* data = stackalloc byte[] { 1, 2, 3 };
		byte* readBack = stackalloc byte[3];
		Assert.Equal(CameraApi.Success, Module1.WriteI2C(cam, 0x20, 10, data, 3));
		Assert.Equal(CameraApi.Success, Module1.ReadI2C(cam, 0x20, 11, readBack, 2));
		// Three bytes written from register 10 put 2 and 3 at registers 11 and 12.
		Assert.Equal((2, 3), (readBack[0], readBack[1]));
	}

	[Fact]
	public void NetworkAndTransfer()
	{
		_UEYE_ETH_ADDR_MAC mac;
		uint* address = stackalloc uint[] { 0x0100007fu, 0x00ffffffu };
		uint* read = stackalloc uint[2];
		Assert.Equal(CameraApi.Success, Module1.IpConfig(1, &mac, CameraApi.Set, address, 8u));
		Assert.Equal(CameraApi.Success, Module1.IpConfig(1, &mac, CameraApi.Get, read, 8u));
		Assert.Equal(0x0100007fu, read[0]);
		Assert.Equal(CameraApi.Success, Module1.SetPacketFilter(1, 2u));
		// With GetCurrent, the filter call answers the stored value 2.
		Assert.Equal(2, Module1.SetPacketFilter(1, CameraApi.GetCurrent));
		RoundTrip(Module1.Transfer, 1u);
		RoundTrip(Module1.BootBoost, 1u);

		int duration;
		Assert.Equal(CameraApi.Success, Module1.GetDuration(cam, 0u, &duration));
		Assert.Equal(100000, duration);
		Assert.Equal(CameraApi.Success, Module1.GetDuration(cam, 1u, &duration));
		Assert.Equal(10000, duration);
		uint port;
		Assert.Equal(CameraApi.Success, Module1.GetComportNumber(cam, &port));
		Assert.Equal(100u, port);
	}

	[Fact]
	public void ErrorsAreKeptAndReported()
	{
		// Error report mode 0 is stored, and the failing call after it leaves its code and text
		// for GetError.
		Stores(v => Module1.SetErrorReport(cam, v), 0);
		Assert.Equal(CameraApi.InvalidParameter, Module1.SetColorMode(cam, 9));
		int error;
		sbyte* text;
		Assert.Equal(CameraApi.Success, Module1.GetError(cam, &error, &text));
		Assert.Equal(CameraApi.InvalidParameter, error);
		Assert.Equal("invalid parameter", new string(text));
	}

	[Fact]
	public void WrapperRuleBranches()
	{
		double value;
		// A zero handle answers 1 before any pointer is looked at.
		Assert.Equal(CameraApi.InvalidHandle, Module1.Exposure(0, CameraApi.Get, &value, 8u));
		Assert.Equal(CameraApi.InvalidHandle, Module1.GetSensorInfo(0, null));
		Assert.Equal(CameraApi.InvalidHandle, Module1.GetDeviceInfo(0, CameraApi.Get, &value, 4u));
		Assert.Equal(CameraApi.InvalidHandle, Module1.GetTimeout(0, 0u, null));
		// A required null pointer answers 125.
		Assert.Equal(CameraApi.InvalidParameter, Module1.GetSensorInfo(cam, null));
		Assert.Equal(CameraApi.InvalidParameter, Module1.GetTimeout(cam, 0u, null));
		Assert.Equal(CameraApi.InvalidParameter, Module1.SetFrameRate(cam, 5.0, null));
		// Otherwise the library's own status comes back unchanged.
		Assert.Equal(CameraApi.InvalidHandle, Module1.Exposure(99, CameraApi.Get, &value, 8u));
		Assert.Equal(CameraApi.InvalidHandle, Module1.GetDeviceInfo(99, CameraApi.Get, &value, 4u));
		// Command 7 passes the wrapper and is rejected by the library.
		Assert.Equal(CameraApi.InvalidParameter, Module1.Exposure(cam, 7u, &value, 8u));
		byte* info = stackalloc byte[240];
		// A size of 200 is rejected for the 240-byte info.
		Assert.Equal(CameraApi.InvalidParameter, Module1.GetHdrKneepointInfo(cam, (_KNEEPOINTINFO*)info, 200u));
	}
}
