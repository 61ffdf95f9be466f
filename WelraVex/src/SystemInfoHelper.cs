/*
 * SystemInfoHelper calls SystemParametersInfoW from Coredll.dll with a 50-character buffer and
 * returns the text the call writes into it. A zero return throws an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

internal sealed class SystemInfoHelper
{
    [DllImport("Coredll.dll", EntryPoint = "SystemParametersInfoW", CharSet = CharSet.Unicode)]
    private static extern int SystemParametersInfoW(uint uiAction, uint uiParam, StringBuilder pvParam, uint fWinIni);
    public static string ReadSystemInfo()
    {
        StringBuilder sb = new StringBuilder(50);
        // The buffer capacity is passed as uiParam so the call knows how many characters it may
        // write.
        if (SystemParametersInfoW(0x00000101, (uint)sb.Capacity, sb, 0) == 0)
        {
            throw new Exception(StringDecoder.GetString(-1180368533));
        }

        return sb.ToString();
    }
}
