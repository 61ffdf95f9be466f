/*
 * Checks how the terminal device picks its hardware on a PC vendor profile, and checks two
 * helpers. On that profile the barcode reader is the simulator form, sound is silent and the
 * battery reports a fixed level. The layout helper scales an inherited font once, and scanner-key
 * detection depends on the vendor.
 */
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
            // The later type assertions rely on the test host resolving to the Pecet vendor, so
            // this is checked first.
            Assert.Equal(DeviceProfile.VendorId.Pecet, DeviceProfile.GetVendor());

            IBarcodeScannerService reader = device.pchNgeb();
            Assert.IsType<ScannerSimulatorForm>(reader);
            // The simulator is initialized and started before any code is sent.
            reader.Initialize(string.Empty);
            reader.Start(true);
            string code = null;
            reader.BarcodeScanned += (scanned, symbology) => code = scanned;
            // The assertion right after Send expects the handler to have run by the time Send
            // returns.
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
            // On this profile the battery reports 10 and never charging.
            Assert.Equal(10, battery.GetLevel());
            Assert.False(battery.IsCharging());
        }

        [Fact]
        public void OnAScaledDevice_AFontTakenFromItsParent_IsScaledOnce()
        {
            // The scale factor is a static setting, so it is reset in the finally block. Otherwise
            // other tests would run scaled.
            ScalingDefaults.SetScaleFactor(0.8F);
            try
            {
                using (Form form = new Form())
                {
                    UserControl view = new UserControl { Font = new System.Drawing.Font("Tahoma", 10F) };
                    Label label = new Label();
                    view.Controls.Add(label);
                    form.Controls.Add(view);
                    new LayoutHelper().ScaleControl(form);

                    // A 10 pt font at factor 0.8 gives 8 pt, compared to three decimals. The label
                    // takes its font from the view, so scaling it again would give 6.4 pt, and the
                    // second assertion would fail.
                    Assert.Equal(8F, view.Font.Size, 3);
                    Assert.Equal(8F, label.Font.Size, 3);
                }
            }
            finally
            {
                ScalingDefaults.SetScaleFactor(1F);
            }
        }

        [Fact]
        public void ScannerKey_DependsOnTheVendor()
        {
            // For the current vendor, key value 239 must count as a scanner key and 42 must not.
            Assert.True(new NumericInputParser().IsScannerKey(new KeyEventArgs((Keys)239)));
            Assert.False(new NumericInputParser().IsScannerKey(new KeyEventArgs((Keys)42)));
        }
    }
}
