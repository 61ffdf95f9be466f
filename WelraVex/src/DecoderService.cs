/*
 * Wraps a Hand Held Products DecodeComponent as an IBarcodeScannerService and logs each step
 * through log4net. Initialize configures the component and subscribes OnDecode, Connect (or Start)
 * opens it, and Close (or Stop) unsubscribes, disconnects, disposes and clears it. OnDecode
 * forwards each decode with result code 0 to BarcodeScanned subscribers, along with the name of
 * its code identifier. Only Initialize rethrows its errors; the other methods log them and swallow
 * them.
 */
using System;

internal sealed class DecoderService : IBarcodeScannerService
{
  /// <summary>
  /// Backing delegate for BarcodeScanned, null while nobody is subscribed.
  /// </summary>
  private BarcodeScannedHandler scanned;
  private log4net.ILog log = log4net.LogManager.GetLogger(typeof (DecoderService));
  private HandHeldProducts.Embedded.Decoding.DecodeComponent decoder = new HandHeldProducts.Embedded.Decoding.DecodeComponent();

  public event BarcodeScannedHandler BarcodeScanned
  {
    // Synchronized locks the instance, so concurrent add and remove calls cannot lose a handler.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
    {
      this.scanned += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
    {
      this.scanned -= value;
    }
  }

  public void Initialize(string settings)
  {
    try
    {
      this.log.Debug(StringDecoder.GetString(-1180365294));
      this.decoder.AimerDelay = 0;
      this.decoder.DecodeMode = (HandHeldProducts.Embedded.Decoding.DecodeAssembly.DecodeModes) 0;
      this.decoder.ScanKey = (HandHeldProducts.Embedded.Decoding.DecodeComponent.ScanKeys) 42;
      this.decoder.ScanKeyOperation = (HandHeldProducts.Embedded.Decoding.DecodeComponent.ScanKeyOptions) 0;
      this.decoder.ScanningLightsMode = (HandHeldProducts.Embedded.Decoding.DecodeAssembly.ScanningLightsModes) 3;
      this.decoder.LEDsOnDecode = false;
      // Calling Initialize again subscribes OnDecode a second time, and each scan would then reach
      // subscribers twice.
      this.decoder.DecodeEvent += new HandHeldProducts.Embedded.Decoding.DecodeComponent.DecodeEventHandler(this.OnDecode);
    }
    catch (Exception ex)
    {
      this.log.Error(StringDecoder.GetString(-1180365277), ex);
      // Rethrown so the caller learns that setup failed, unlike Connect and Close, which only log.
      throw;
    }
  }

  private void OnDecode(object sender, HandHeldProducts.Embedded.Decoding.DecodeAssembly.DecodeEventArgs e)
  {
    try
    {
      if (e.ResultCode == (HandHeldProducts.Embedded.Decoding.DecodeAssembly.ResultCodes) 0)
      {
        // Only the first character of each identifier is used; an empty string throws here and the
        // outer catch logs it.
        char ch1 = e.AimId[0];
        char ch2 = e.CodeId[0];
        log4net.ILog log = this.log;
        string[] strArray = new string[6];
        strArray[0] = StringDecoder.GetString(-1180365200);
        strArray[1] = e.Message;
        strArray[2] = StringDecoder.GetString(-1180365204);
        strArray[3] = ((HandHeldProducts.Embedded.Decoding.SymbologyConfigurator.CodeID) ch2).ToString();
        strArray[4] = StringDecoder.GetString(-1180365165);
        strArray[5] = ((HandHeldProducts.Embedded.Decoding.SymbologyConfigurator.AimID) ch1).ToString();
        // The log text joins the message with the CodeID and AimID enum names; a character with no
        // named member prints as its number.
        string message = string.Concat(strArray);
        log.Debug(message);
        // Subscribers receive the raw message and the CodeID name as a string; with no subscribers
        // the scan is only logged.
        if (this.scanned != null)
          this.scanned.Invoke(e.Message, ((HandHeldProducts.Embedded.Decoding.SymbologyConfigurator.CodeID) ch2).ToString());
      }
      else
      {
        // A failed result with no DecodeException is dropped without logging.
        if (e.DecodeException == null)
          return;
        switch (e.DecodeException.ResultCode)
        {
          // Codes 5 and 17 both end silently; every other code is logged as an error.
          case (HandHeldProducts.Embedded.Decoding.DecodeAssembly.ResultCodes) 5:
            break;
          case (HandHeldProducts.Embedded.Decoding.DecodeAssembly.ResultCodes) 17:
            return;
          default:
            this.log.Error(StringDecoder.GetString(-1180365159), (Exception) e.DecodeException);
            break;
        }
      }
    }
    catch (Exception ex)
    {
      // Exceptions here, including any thrown by a BarcodeScanned subscriber, are logged and not
      // passed back to the decode component.
      this.log.Error(StringDecoder.GetString(-1180365159), ex);
    }
  }

  public void Connect(bool enabled)
  {
    try
    {
      this.log.Debug(StringDecoder.GetString(-1180365151));
      // Failures are only logged, so a caller of Connect cannot tell whether the component opened;
      // after Close the field is null and this throws, which is also logged.
      this.decoder.Connect();
    }
    catch (Exception ex)
    {
      this.log.Error(StringDecoder.GetString(-1180365113), ex);
    }
  }

  public void Close()
  {
    try
    {
      this.log.Debug(StringDecoder.GetString(-1180365049));
      // Makes a second Close a no-op once the component has been cleared.
      if (this.decoder == null)
        return;
      // A new delegate for the same instance and method compares equal, so this removes the
      // handler added in Initialize.
      this.decoder.DecodeEvent -= new HandHeldProducts.Embedded.Decoding.DecodeComponent.DecodeEventHandler(this.OnDecode);
      this.decoder.Disconnect();
      this.decoder.Dispose();
      this.decoder = (HandHeldProducts.Embedded.Decoding.DecodeComponent) null;
    }
    catch (Exception ex)
    {
      this.log.Error(StringDecoder.GetString(-1180364996), ex);
    }
  }

  public string GetDeviceId()
  {
    string serialNumber = HandHeldProducts.Embedded.Utility.UtilMethods.GetSerialNumber();
    // Device id is a fixed prefix plus the serial number; exceptions from GetSerialNumber are not
    // caught here.
    return StringDecoder.GetString(-1180364929) + serialNumber;
  }

  /// <summary>
  /// Start forwards its flag to Connect and Stop is Close, so interface callers get the same
  /// logging and swallowing of errors.
  /// </summary>
  void IBarcodeScannerService.Start(bool option) { Connect(option); }

  void IBarcodeScannerService.Stop() { Close(); }
}
