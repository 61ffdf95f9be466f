/*
 * Wraps the handheld scanner library so that callers get each decoded barcode through one
 * BarcodeScanned event. Initialize creates the Scanner and its ScannerServicesDriver, links them,
 * brings seven driver properties to fixed values and subscribes to the completion and failure
 * events. Start then enables scanning, and Stop disables it and disposes both objects.
 * OnScanComplete cleans the decoded text and passes it, with the symbology name, to subscribers.
 * Only Initialize rethrows its failures; the other methods only log theirs.
 */
using log4net;
using PsionTeklogix.Barcode;
using PsionTeklogix.Barcode.ScannerServices;
using PsionTeklogix.SystemPTX;
using System;

internal sealed class BarcodeScannerService : IBarcodeScannerService
{
    private Scanner scanner;
    private ScannerServicesDriver driver;
    /// <summary>
    /// One logger per type; every message from this class goes through it, keyed by this class's
    /// type.
    /// </summary>
    private ILog log = LogManager.GetLogger(typeof(BarcodeScannerService));

    public event BarcodeScannedHandler BarcodeScanned;

    public BarcodeScannerService()
    {
    }

    public void Initialize(string settings)
    {
        try
        {
            log.Debug(StringDecoder.GetString(-1180366521));
            this.scanner = new Scanner();
            this.driver = new ScannerServicesDriver();
            this.scanner.Driver = this.driver;
            // These are the values the driver is brought to; the condition below compares each one
            // with what the driver reports.
            int firstInt = 0;
            int secondInt = 0;
            bool firstFlag = true;
            bool secondFlag = true;
            bool thirdFlag = true;
            bool fourthFlag = true;
            int thirdInt = 1;
            // Reading first means the driver is only written when something differs; a single
            // mismatch rewrites all seven properties. The (int) casts throw InvalidCastException
            // if the driver returns another type, and that exception lands in the catch below.
            if ((int)this.driver.GetProperty(StringDecoder.GetString(-1180366448)) != firstInt
                || (int)this.driver.GetProperty(StringDecoder.GetString(-1180366451)) != secondInt
                || Convert.ToBoolean(this.driver.GetProperty(StringDecoder.GetString(-1180366426))) != firstFlag
                || Convert.ToBoolean(this.driver.GetProperty(StringDecoder.GetString(-1180366369))) != secondFlag
                || Convert.ToBoolean(this.driver.GetProperty(StringDecoder.GetString(-1180366392))) != thirdFlag
                || Convert.ToBoolean(this.driver.GetProperty(StringDecoder.GetString(-1180366368))) != thirdFlag
                || (int)this.driver.GetProperty(StringDecoder.GetString(-1180366310)) != thirdInt)
            {
                this.driver.SetProperty(StringDecoder.GetString(-1180366448), firstInt);
                this.driver.SetProperty(StringDecoder.GetString(-1180366451), secondInt);
                this.driver.SetProperty(StringDecoder.GetString(-1180366426), firstFlag);
                this.driver.SetProperty(StringDecoder.GetString(-1180366369), secondFlag);
                this.driver.SetProperty(StringDecoder.GetString(-1180366392), thirdFlag);
                this.driver.SetProperty(StringDecoder.GetString(-1180366368), fourthFlag);
                this.driver.SetProperty(StringDecoder.GetString(-1180366310), thirdInt);
            }
            // Handlers are attached only after configuration succeeds, so a failed Initialize
            // leaves no subscription behind.
            this.scanner.ScanCompleteEvent += new ScanCompleteEventHandler(this.OnScanComplete);
            this.scanner.ScanFailedEvent += new ScanFailedEventHandler(this.OnScanFailed);
            log.Debug(StringDecoder.GetString(-1180366284));
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180366243), ex);
            // Rethrown so the caller learns that the scanner is unusable, unlike Start and Stop,
            // which swallow their errors.
            throw;
        }
    }

    private void OnScanFailed(object sender, ScanFailedEventArgs e)
    {
        try
        {
            log.Error(string.Concat(StringDecoder.GetString(-1180366186), e.ErrorCode));
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180366198), ex);
        }
    }

    private void OnScanComplete(object sender, ScanCompleteEventArgs e)
    {
        try
        {
            log.Debug(string.Concat(new string[]
            {
                StringDecoder.GetString(-1180365200),
                e.CodeIdentifier,
                StringDecoder.GetString(-1180404056),
                e.Text,
                StringDecoder.GetString(-1180365204),
                e.Symbology.ToString()
            }));
            if (this.BarcodeScanned != null)
            {
                // A null text becomes empty. TrimEnd removes any trailing run of carriage-return
                // and line-feed characters, so "12345\r\n" becomes "12345". Exceptions thrown by
                // subscribers are caught below and only logged.
                this.BarcodeScanned((e.Text ?? string.Empty).TrimEnd(Environment.NewLine.ToCharArray()), e.Symbology.ToString());
            }
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180366099), ex);
        }
    }

    /// <summary>
    /// Needs Initialize first; without it the null scanner throws NullReferenceException, which is
    /// logged and not rethrown.
    /// </summary>
    public void Start(bool option)
    {
        try
        {
            log.Debug(StringDecoder.GetString(-1180365151));
            this.scanner.Enabled = true;
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180366031), ex);
        }
    }

    public void Stop()
    {
        try
        {
            log.Debug(StringDecoder.GetString(-1180365049));
            // The null check makes repeated Stop calls harmless. After Stop, Initialize must run
            // again before Start can work.
            if (this.scanner != null)
            {
                this.scanner.Enabled = false;
                this.scanner.Dispose();
                this.scanner = null;
                this.driver.Dispose();
            }
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180366717), ex);
        }
    }

    public string GetDeviceId()
    {
        // Returns the machine UID with every occurrence of a fixed substring removed.
        return SystemInformation.MachineUID.Replace(StringDecoder.GetString(-1180413239), string.Empty);
    }
}
