using System.Runtime.InteropServices;

/// <summary>
/// Reads battery state through the Windows CE power API in coredll.
/// </summary>
internal sealed class PowerStatusHelper : BatteryMonitor
{
    [DllImport("coredll", EntryPoint = "GetSystemPowerStatusEx")]
    private static extern uint GetSystemPowerStatusEx(PowerStatusEx pSystemPowerStatusEx, bool fUpdate);
    [DllImport("coredll", EntryPoint = "GetSystemPowerStatusEx2")]
    private static extern uint GetSystemPowerStatusEx2(PowerStatusExtended pSystemPowerStatusEx, uint dwLen, bool fUpdate);

    public int BatteryPercent
    {
        get
        {
            PowerStatusEx systemStatusEx = new PowerStatusEx();

            // A return of 1 means success. On failure the property gives -1. A success can still
            // give 255, the value for an unknown status.
            if (GetSystemPowerStatusEx(systemStatusEx, false) == 1)
                return (int)systemStatusEx.BatteryLifePercent;

            return -1;
        }
    }

    public override int GetLevel()
    {
        return BatteryPercent;
    }

    public override bool IsCharging()
    {
        return IsOnExternalPower;
    }

    public bool IsOnExternalPower
    {
        get
        {
            PowerStatusEx systemStatusEx = new PowerStatusEx();

            // Both a failed call and any status other than 1 count as not on external power.
            if (GetSystemPowerStatusEx(systemStatusEx, false) == 1 && systemStatusEx.AcLineStatus == 1)
                return true;

            return false;
        }
    }

    /// <summary>
    /// Definiuje informacje o zasilaniu systemu.
    /// </summary>
    public sealed class PowerStatusEx
    {
        /// <summary>
        /// <para>1 - podłączony do zasilania zewnętrznego.</para>
        /// <para>0 - nie podłączony do zasilania zewnętrznego.</para>
        /// </summary>
        public byte AcLineStatus;
        /// <summary>
        /// <para>Stan akumulatora.</para>
        /// <para>1 - wysoki.</para>
        /// <para>2 - niski.</para>
        /// <para>4 - krytycznie niski.</para>
        /// <para>8 - ładowanie.</para>
        /// <para>MSDN: http://msdn.microsoft.com/en-us/library/aa914899.aspx</para>
        /// </summary>
        public byte BatteryFlag;
        /// <summary>
        /// Zapas energii w procentach (od 0 do 100) lub 255, jeżeli status nieznany.
        /// </summary>
        public byte BatteryLifePercent;
        /// <summary>
        /// The reserved fields keep the byte layout the native call expects, so the field order
        /// must not change.
        /// </summary>
        public byte Reserved1;
        /// <summary>
        /// <para>Pozostały czas działania baterii w sekundach.</para>
        /// <para>0xffffffff, jeżeli czas nieznany lub baterie nie są w użyciu.</para>
        /// </summary>
        public uint BatteryLifeTime;
        /// <summary>
        /// <para>Pełny okres działania baterii w sekundach.</para>
        /// <para>0xffffffff, jeżeli czas nieznany.</para>
        /// </summary>
        public uint BatteryFullLifeTime;
        public byte Reserved2;
        /// <summary>
        /// <para>Stan rezerwy.</para>
        /// <para>1 - wysoki.</para>
        /// <para>2 - niski.</para>
        /// <para>4 - krytycznie niski.</para>
        /// <para>8 - ładowanie.</para>
        /// <para>MSDN: http://msdn.microsoft.com/en-us/library/aa914899.aspx</para>
        /// </summary>
        public byte BackupBatteryFlag;
        /// <summary>
        /// Zapas energii w rezerwie w procentach (od 0 do 100) lub 255, jeżeli status nieznany.
        /// </summary>
        public byte BackupBatteryLifePercent;
        public byte Reserved3;
        public uint BackupBatteryLifeTime;
        public uint BackupBatteryFullLifeTime;
    }

    /// <summary>
    /// The layout for GetSystemPowerStatusEx2. It keeps the same leading fields as PowerStatusEx
    /// and adds the voltage and current fields after them.
    /// </summary>
    public sealed class PowerStatusExtended
    {
        public byte AcLineStatus;
        public byte BatteryFlag;
        public byte BatteryLifePercent;
        public byte Reserved1;
        public uint BatteryLifeTime;
        public uint BatteryFullLifeTime;
        public byte Reserved2;
        public byte BackupBatteryFlag;
        public byte BackupBatteryLifePercent;
        public byte Reserved3;
        public uint BackupBatteryLifeTime;
        public uint BackupBatteryFullLifeTime;
        public uint BatteryVoltage;
        public uint BatteryCurrent;
        public uint BatteryAverageCurrent;
        public uint BatteryAverageInterval;
        public uint BatteryMaxCurrent;
        public uint BatteryMinCurrent;
        public uint BatteryCurrentAverageInterval;
        public byte Reserved4;
    }

}
