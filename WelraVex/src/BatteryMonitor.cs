/// <summary>
/// The device's battery: its charge level in percent and whether it is charging. The start chooses
/// one per vendor (TerminalDevice.CreateBattery).
/// </summary>
public abstract class BatteryMonitor
{
    public abstract int GetLevel();

    public abstract bool IsCharging();
}
