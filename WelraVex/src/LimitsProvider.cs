/// <summary>
/// A fixed BatteryMonitor whose GetLevel always reports 10 and whose IsCharging always reports
/// false.
/// </summary>
internal sealed class LimitsProvider : BatteryMonitor
{
    public int Threshold
    {
        get { return 10; }
    }

    public bool Enabled
    {
        get { return false; }
    }

    public override int GetLevel()
    {
        return Threshold;
    }

    public override bool IsCharging()
    {
        return Enabled;
    }
}
