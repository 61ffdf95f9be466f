using System.Windows.Forms;
using Xunit;

namespace WelraVex.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void OnAPc_TheReaderIsTheSimulator_AndATypedCodeReachesTheHandler()
        {
            TerminalDevice device = new TerminalDevice();
            // The rest of this test depends on running on a PC, where the reader must be the
            // simulator form.
            Assert.Equal(DeviceProfile.VendorId.Pecet, DeviceProfile.GetVendor());

            IBarcodeScannerService reader = device.pchNgeb();
            Assert.IsType<ScannerSimulatorForm>(reader);
            reader.Initialize(string.Empty);
            reader.Start(true);
            string code = null;
            // The handler is attached after Start; the typed code must arrive unchanged through
            // BarcodeScanned.
            reader.BarcodeScanned += (scanned, symbology) => code = scanned;
            BehindTheGate.Send((ScannerSimulatorForm)reader, "5901234123457");

            Assert.Equal("5901234123457", code);
            ((Form)reader).Close();
        }

        [Fact]
        public void OnAPc_SoundIsSilentAndTheBatteryNeverCharges()
        {
            TerminalDevice device = new TerminalDevice();
            Assert.IsType<SilentNotifier>(device.CreateSound());
            BatteryMonitor battery = device.CreateBattery();
            // On a PC the battery always reports level 10 and is never charging.
            Assert.Equal(10, battery.GetLevel());
            Assert.False(battery.IsCharging());
        }

        [Fact]
        public void ScannerKey_DependsOnTheVendor()
        {
            // For the vendor detected here, key code 239 counts as a scanner key and 42 does not.
            Assert.True(new NumericInputParser().IsScannerKey(new KeyEventArgs((Keys)239)));
            Assert.False(new NumericInputParser().IsScannerKey(new KeyEventArgs((Keys)42)));
        }
    }
}
