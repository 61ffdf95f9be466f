/*
 * Reports whether the device's machine type contains a decoded marker string, ignoring case; a
 * missing type or any failure reading it yields false.
 */
using System;
using System.Text;

internal sealed class MachineTypeChecker
{
    public static bool IsMachineTypeMatch()
    {
        try
        {
            string machineType = PsionTeklogix.SystemPTX.SystemInformation.MachineType;
            string str = machineType;
            bool flag;
            if (!string.IsNullOrEmpty(str))
            {
                // Both sides are lowered, so the check is a case-insensitive substring match.
                flag = str.ToLower().Contains(StringDecoder.GetString(-1180366509).ToLower());
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        catch (Exception)
        {
            // Any exception, such as the system query being unavailable, is treated as no match.
            return false;
        }
    }
}
