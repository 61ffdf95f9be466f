/// <summary>
/// Sprawdzenia rodzaju urządzenia
/// </summary>
internal sealed class DeviceChecks
{
    /// <summary>
    /// Zwraca rodzaj urządzenia albo pusty ciąg, gdy skalowanie jest włączone
    /// </summary>
    public static string GetDeviceTypeOrEmpty()
    {
        // The system value is read only when scaling is off; with scaling on, callers get an empty
        // string and no system call is made.
        if (!ScalingDefaults.GetScalingEnabled())
        {
            return SystemInfoHelper.ReadSystemInfo();
        }
        return string.Empty;
    }

    /// <summary>
    /// Each check reads the system value afresh and throws whenever ReadSystemInfo throws.
    /// </summary>
    public static bool IsDeviceKindA()
    {
        return SystemInfoHelper.ReadSystemInfo() == StringDecoder.GetString(-1180368458);
    }

    public static bool IsDeviceKindB()
    {
        return SystemInfoHelper.ReadSystemInfo() == StringDecoder.GetString(-1180368473);
    }

    public static bool IsDeviceKindC()
    {
        return SystemInfoHelper.ReadSystemInfo() == StringDecoder.GetString(-1180368426);
    }
}
