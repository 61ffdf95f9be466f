/// <summary>
/// The device the program runs on. It finds the vendor from what the device reports (a Symbol unit
/// id, a Psion machine type, a Honeywell serial number; otherwise a PC) and creates the barcode
/// reader, the sound and the battery objects for it. On a PC the reader is the scanner simulator.
/// </summary>
public sealed class TerminalDevice : DeviceProfile
{
  public TerminalDevice()
  {
    if (TerminalCheck.HasUniqueUnitId())
      SetVendor(VendorId.MotorolaSymbol);
    else if (MachineTypeChecker.IsMachineTypeMatch())
      SetVendor(VendorId.PsionTeklogix);
    else if (SerialNumberValidator.HasSerialNumber())
      SetVendor(VendorId.Honeywell);
    else
      SetVendor(VendorId.Pecet);
  }

  public override IBarcodeScannerService pchNgeb()
  {
    switch (GetVendor())
    {
      case VendorId.MotorolaSymbol:
        return new BarcodeScanner();
      case VendorId.PsionTeklogix:
        return new BarcodeScannerService();
      case VendorId.Honeywell:
        return new DecoderService();
      default:
        // FormMain's reader is the shared simulator window; a scanner asked for once FormMain has
        // it (a dialog's own, BaseScanForm.StartScanner) is a window of its own, closed with it.
        return WelraVex.FormMain.Instance != null && WelraVex.FormMain.Instance.Reader != null ? new ScannerSimulatorForm() : ScannerSimulatorForm.GetInstance();
    }
  }

  public override IOrderProcessor CreateSound()
  {
    return GetVendor() == VendorId.Pecet ? (IOrderProcessor)new SilentNotifier() : new SoundNotifier();
  }

  public override BatteryMonitor CreateBattery()
  {
    return GetVendor() == VendorId.Pecet ? (BatteryMonitor)new LimitsProvider() : new PowerStatusHelper();
  }

  public override IBarcodeScannerService GetDeviceInfo()
  {
    return GetVendor() == VendorId.Pecet ? ScannerSimulatorForm.GetInstance() : pchNgeb();
  }
}
