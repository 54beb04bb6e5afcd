// The numbers of the camera stand-in (stubs/camera_api.c), for the tests and the example.
internal static class CameraApi
{
	public const int Success = 0;
	public const int InvalidHandle = 1;
	public const int NoSuccess = -1;
	public const int InvalidParameter = 125;

	// Commands of the command functions.
	public const uint Get = 1;
	public const uint Set = 2;

	// The value that asks a setter for what it stored.
	public const int GetCurrent = 0x8000;

	// is_ParameterSet.
	public const uint SaveToCamera = 1;
	public const uint LoadFromFile = 2;
	public const uint LoadFromCamera = 3;
	public const uint SaveToFile = 4;

	// Colour modes.
	public const int Mono8 = 1;
	public const int Rgb24 = 2;
	public const int Rgb32 = 3;

	// Test images.
	public const int TestConstant = 1;
	public const int TestRampAcross = 2;
	public const int TestRampDown = 4;

	// is_SetAutoParameter: AutoSet or AutoGet plus the auto value's number.
	public const int AutoSet = 0x100;
	public const int AutoGet = 0x200;
	public const int AutoBrightnessReference = 2;
}
