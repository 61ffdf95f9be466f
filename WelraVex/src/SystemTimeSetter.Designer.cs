using System;
using System.Runtime.InteropServices;

using ProviderGarleLorGTExt.GarleLorWeb;

internal sealed class SystemTimeSetter
{
    [DllImport("Coredll.dll", EntryPoint = "GetSystemTime")]
    public static extern void GetSystemTime(ref SystemTime systemTime);

    [DllImport("Coredll.dll", EntryPoint = "SetSystemTime")]
    public static extern uint SetSystemTime(ref SystemTime systemTime);

    public void SetSystemTimeFromDateTime(DateTime dateTime)
    {
        dateTime = dateTime.ToUniversalTime();
        SystemTime systemTime = new SystemTime();
        GetSystemTime(ref systemTime);
        systemTime.Year = Convert.ToUInt16(dateTime.Year);
        systemTime.Month = Convert.ToUInt16(dateTime.Month);
        systemTime.DayOfWeek = Convert.ToUInt16(dateTime.DayOfWeek);
        systemTime.Day = Convert.ToUInt16(dateTime.Day);
        systemTime.Hour = Convert.ToUInt16(dateTime.Hour % 24);
        systemTime.Minute = Convert.ToUInt16(dateTime.Minute);
        systemTime.Second = Convert.ToUInt16(dateTime.Second);
        systemTime.Millisecond = Convert.ToUInt16(dateTime.Millisecond);
        SetSystemTime(ref systemTime);
    }

    public struct SystemTime
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Millisecond;
    }
}
