/// <summary>
/// One static camera-mode number shared process-wide; tests reset it to 0.
/// </summary>
public class UserPrefs
{
	public static int currentCameraControl;
}
