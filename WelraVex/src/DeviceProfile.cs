/*
 * Abstract per-vendor factory: subclasses supply the barcode reader, the sound processor and the
 * battery monitor. One static vendor value is shared by every profile; it starts as Pecet and only
 * subclasses can change it, through SetVendor.
 */
using System.Runtime.CompilerServices;

public abstract class DeviceProfile
{
  #region Private Fields

  private static VendorId provider = VendorId.Pecet;

  #endregion Private Fields

  #region Public Enums

  public enum VendorId
  {
    Pecet = 0,
    MotorolaSymbol = 1,
    PsionTeklogix = 2,
    Honeywell = 3
  }

  #endregion Public Enums

  public abstract IBarcodeScannerService pchNgeb();

  public abstract IOrderProcessor CreateSound();

  public abstract BatteryMonitor CreateBattery();

  /// <summary>
  /// The device's reader, which also gives the device id.
  /// </summary>
  public abstract IBarcodeScannerService GetDeviceInfo();
  #region Public Methods

  public static VendorId GetVendor()
  {
    return provider;
  }

  protected static void SetVendor(VendorId vendor)
  {
    provider = vendor;
  }

  #endregion Public Methods
}
