/*
 * Checks whether the machine has a usable network address by resolving its own host name through
 * DNS and looking at the first address returned. WaitForNetwork polls TryGetLocalIp every 200 ms
 * until that address is not loopback or the timeout passes. It logs only if at least one attempt
 * failed. GetLocalIp performs the same lookup without the loopback test.
 */
using System;

using log4net;
using log4net.Layout;

internal sealed class NetworkAddressProbe
{
    ILog log = LogManager.GetLogger(typeof(NetworkAddressProbe));

    public NetworkAddressProbe()
    {
    }

    public bool WaitForNetwork()
    {
        // Uses a default wait of 10 seconds.
        return WaitForNetwork(TimeSpan.FromSeconds(10));
    }

    public bool WaitForNetwork(TimeSpan timeout)
    {
        // Stays false on a first-try success, so an immediately available network produces no log
        // lines.
        bool bNoMsg = false;
        DateTime dtStart = DateTime.Now;
        // Elapsed time comes from the wall clock. A zero or negative timeout skips the loop and
        // returns false without logging.
        while ((DateTime.Now - dtStart).TotalSeconds < timeout.TotalSeconds)
        {
            string nwName = string.Empty;
            if (TryGetLocalIp(ref nwName))
            {
                if (bNoMsg)
                    log.Debug((DateTime.Now - dtStart).TotalSeconds + $" connected {nwName}");
                return true;
            }
            else
            {
                bNoMsg = true;
                System.Threading.Thread.Sleep(200);
            }
        }
        if (bNoMsg)
            log.Debug($"NOT YET CONNECTED " + (DateTime.Now - dtStart).TotalSeconds);
        return false;
    }

    /// <summary>
    /// Sets locIp to the first resolved address even when it is loopback, so the caller can receive
    /// a value while the method returns false. Lookup exceptions are logged and give false.
    /// </summary>
    public bool TryGetLocalIp(ref string locIp)
    {
        try
        {
            string strHostName = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);
            if (ipEntry.AddressList.Length > 0)
            {
                locIp = ipEntry.AddressList[0].ToString();
                return !System.Net.IPAddress.IsLoopback(ipEntry.AddressList[0]);
            }
            else
                return false;
        }
        catch (Exception ex)
        {
            log.Error($"NetWork is not ready {ex}");
            return false;
        }
    }

    /// <summary>
    /// Returns the first resolved address even if it is loopback. Returns an empty string when
    /// there are no addresses or the lookup throws.
    /// </summary>
    public string GetLocalIp()
    {
        try
        {
            string strHostName = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);
            if (ipEntry.AddressList.Length > 0)
            {
                return ipEntry.AddressList[0].ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        catch (Exception ex)
        {
            log.Error($"NetWork is not ready {ex}");
            return string.Empty;
        }
    }
}
