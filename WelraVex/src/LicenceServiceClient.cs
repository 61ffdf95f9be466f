/*
 * Wraps a web-service proxy for one server, built from a host, a token and a timeout in seconds.
 * The constructors store these values and then call CreateProvider, which forms the service URL,
 * sets the proxy timeout and waits for the network before returning. ValidateLicence and
 * FindWarehouse share that one proxy. Each one swaps in a shorter timeout of 2500 or 5000 ms for
 * its call and puts the saved value back in finally. Failures are turned into a false result, not
 * thrown to the caller.
 */
using System;
using System.Linq;
using System.Globalization;

using ProviderGarleLorGT;
using ProviderGarleLorGTExt;

using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System.Windows.Forms;


internal sealed class LicenceServiceClient
{

    private static readonly ILog log = LogManager.GetLogger(typeof(LicenceServiceClient));
    private string token = string.Empty;
    private string host = string.Empty;
   
    private ProviderGarleLorGTExt.GarleLorWeb.GarleLorGTProvider provider;
    /// <summary>
    /// Default of 10 seconds, used only when no debugger is attached; CreateProvider multiplies it
    /// by 1000.
    /// </summary>
    private int timeoutSeconds = 10;

    /// <summary>
    /// The client of the server whose host and token the server login (LoginForm) stored.
    /// </summary>
    public LicenceServiceClient()
        : this(new SettingsAccessor().GetPrimaryValue(), new SettingsAccessor().GetSecondaryValue())
    {
    }

    /// <summary>
    /// Reads host and token from SettingsAccessor like the parameterless constructor, but uses the
    /// given timeout in seconds.
    /// </summary>
    public LicenceServiceClient(int webtimeout)
        : this(new SettingsAccessor().GetPrimaryValue(), new SettingsAccessor().GetSecondaryValue(), webtimeout)
    {
    }

    public LicenceServiceClient(string proxyPath, string tokenKey)
    {
        this.host = proxyPath;
        this.token = tokenKey;
        provider = CreateProvider();
    }

    /// <summary>
    /// The fields must be set before CreateProvider, because it reads host, token and
    /// timeoutSeconds.
    /// </summary>
    public LicenceServiceClient(string proxyPath, string tokenKey, int webtimeout)
    {
        this.host = proxyPath;
        this.token = tokenKey;
        this.timeoutSeconds = webtimeout;
        provider = CreateProvider();
    }

    public ProviderGarleLorGTExt.GarleLorWeb.GarleLorGTProvider CreateProvider()
    {
        ProviderGarleLorGT.GarleLorGTProviderService service = new ProviderGarleLorGT.GarleLorGTProviderService();

        // The host is inserted as given and the token is appended unescaped to the query string.
        service.Url = "http://" + this.host + "/usterweb/httpext/ups/GarleLorGTProvider.asmx?token=" + this.token;
        // With a debugger attached the timeout is a fixed 60000 ms; otherwise it is seconds times
        // 1000, so the default 10 gives 10000 ms.
        if (System.Diagnostics.Debugger.IsAttached)
            service.Timeout = 60000;
        else
            service.Timeout = this.timeoutSeconds * 1000;

        // Blocks in WaitForNetwork, so every constructor also waits here before the client is
        // usable.
        new NetworkAddressProbe().WaitForNetwork();
        return service;
    }

    /// <summary>
    /// Returns true with licenceKey and serviceDate filled, or false with errorMessage set. The out
    /// values get defaults first so they are defined on the false path too.
    /// </summary>
    public bool ValidateLicence(bool quickCheck, string currentVersion, out string errorMessage, out string licenceKey, out DateTime serviceDate)
    {
        licenceKey = string.Empty;
        serviceDate = DateTime.MinValue;
        log.Debug("CreateProxyPOST START: " + new NetworkAddressProbe().GetLocalIp() + " - timeout:" + this.provider.Timeout + " - url:" + this.provider.Url);
        errorMessage = string.Empty;

        // Saved so finally can restore the constructor's timeout after this call overrides it.
        int Timeout = this.provider.Timeout;

        try
        {
            // quickCheck uses 2.5 s instead of 5 s, and further down it also skips setting the
            // system clock.
            if (quickCheck)
                this.provider.Timeout = 2500;
            else
                this.provider.Timeout = 5000;

            string res = this.provider.PobierzSzczegolLicencyjny(out errorMessage);
            // A non-empty service error is thrown so that the outer catch logs it and returns
            // false with that text.
            if (errorMessage != string.Empty && errorMessage != null)
            {
                log.Error("Wyjątek wystąpił podczas pobierania wersji: " + errorMessage);
                throw new ArgumentException(errorMessage);
            }

            log.Debug("CreateProxyPOST PobierzSzczegolowy: " + res);

            try
            {
                // The reply must have at least three ';'-separated fields: version, key and date.
                // Fewer fields go to the else branch and fail.
                string[] results = res.Split(new char[] { ';' });
                if (results.Length > 2)
                {
                    // Version throws on a malformed string; the inner catch rewraps that exception
                    // with the service address message.
                    Version current = new Version(currentVersion);
                    Version updatever = new Version(results[0]);

                    //Is actuall version for updat greater than current ?
                    if (current.Major > updatever.Major ||
                       (current.Major == updatever.Major && current.Minor > updatever.Minor) ||
                       (current.Major == updatever.Major && current.Minor == updatever.Minor && current.Build > updatever.Build) ||
                       (current.Major == updatever.Major && current.Minor == updatever.Minor && current.Build == updatever.Build && current.Revision > updatever.Revision))
                    {
                        throw new ArgumentException("nowa wersja nie może być starsza niż obecna");
                    }

                    try
                    {
                        // Strips '-', ':', '.' and spaces and lowercases the key, so "AB-CD:EF"
                        // becomes "abcdef".
                        licenceKey = results[1].Replace("-", string.Empty).Replace(":", string.Empty).Replace(".", string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToLower().Trim();
                    }
                    catch (Exception w)
                    {
                        // Only logged; validation still continues and can return true with an
                        // empty key.
                        log.Error("Albo używasz upstera z aktualizacji albo błąd - [" + results[2], w);
                    }

                    try 
                    {
                        // The date must match "dd-MM-yyyy HH:mm:ss" exactly. On failure the error
                        // is only logged and serviceDate stays DateTime.MinValue.
                        serviceDate = DateTime.ParseExact(results[2], "dd-MM-yyyy HH:mm:ss", CultureInfo.CurrentCulture);

                        if (!quickCheck)
                        {
                            // A full check sets the system clock to the server time plus one
                            // second.
                            new SystemTimeSetter().SetSystemTimeFromDateTime(serviceDate.AddSeconds(1));
                        }
                    }
                    catch (Exception r)
                    {
                        log.Error("Albo używasz upstera z aktualizacji albo błąd - [" + results[2], r);
                    }
                }
                else
                {
                    throw new ArgumentException("nowa wersja nie może być starsza niż obecna");
                }
            
            }
            catch (Exception ex)
            {
                // Every inner failure is rewrapped with currentVersion and the original message,
                // then the outer catch converts it to false.
                throw new ArgumentException("Wystąpił wyjątek, proszę sprawdź adres webservice " + currentVersion + " ErrorCode: " + ex.Message);
            }
            
            return true;
        }
        catch (Exception ex)
        {
            log.Error("Wystąpił wyjątek podczas sprawdzania aktualizacji!", ex);
            errorMessage = ex.Message;
            return false;
        }
        finally
        {
            this.provider.Timeout = Timeout;
        }
    }

    /// <summary>
    /// Downloads the whole warehouse list and looks up the entry whose Id equals idMagazynu. It
    /// returns true only when the service reports no error and a match exists, and magazynFound
    /// holds the match or null.
    /// </summary>
    public bool FindWarehouse(int idMagazynu, bool isTimeout, out ProviderGarleLorGTExt.GarleLorWeb.MagazynRowWS magazynFound)
    {
        log.Debug("CreateProxyPOST START: " + new NetworkAddressProbe().GetLocalIp() + " - url:" + this.provider.Url);
        int Timeout = this.provider.Timeout;
        magazynFound = null;
        try
        {
            if (isTimeout)
                this.provider.Timeout = 2500;
            else
                this.provider.Timeout = 5000;

            string error = string.Empty;
            MagazynRowWS[] magazynList = this.provider.PobierzMagazyny(out error);
            // Takes the first entry with a matching Id; later entries with the same Id are
            // ignored.
            magazynFound = magazynList.FirstOrDefault(mag => mag.Id == idMagazynu);

            // A reported error is logged, shown in a message box and returns false.
            if (error != string.Empty)
            {
                log.Error("Wystąpił wyjątek podczas pobierania listy magazynów! - " + error);
                MessageBox.Show("Wystąpił wyjątek podczas pobierania listy magazynów! " + error);
                return false;
            }
            else
                return (magazynFound != null);
        }
        catch (Exception ex)
        {
            // Exceptions are swallowed; the caller only sees false.
            return false;
        }
        finally
        {
            this.provider.Timeout = Timeout;
        }
    }
}
