/*
 * The application entry point. It creates the crash reporter, chooses scaling settings from the
 * device type and an optional value, and configures log4net from log.config beside the executable.
 * It then checks the SQL connection and runs FormMain until it closes. The finally block stops the
 * barcode reader, leaves full screen and shuts down logging. Each cleanup step has its own try so
 * that one failure does not skip the others.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using System.Drawing;

namespace WelraVex
{
    public class Program
    {
        private static ILog log = LogManager.GetLogger(typeof(Program));
        public static LayoutHelper m_resizer;
        public static readonly string ProductName = "Kompletacja Zamowien";
        public static readonly string ProductNameSWS = "Podslepy Wozount";
        public static DeviceProfile MyDevice;
        public static string ServerNIP;
        public static String m_fullSoftwareName = "Kompletacja Zamowien " + Assembly.GetExecutingAssembly().GetName().Version;
        public static CrashReporter m_exceptionManager;
        /// <summary>
        /// Set to false at startup; nothing in Main changes it afterwards.
        /// </summary>
        private static bool _APPWORKS = false;
        public static bool APPWORKS
        {
            get { return Program._APPWORKS; }
            set { Program._APPWORKS = value; }
        }
        private static ScalingDefaults _Env;
        public static ScalingDefaults Env
        {
            get { return _Env; }
            set { _Env = value; }
        }

        [MTAThreadAttribute]
        public static void Main()
        {
            m_exceptionManager = new CrashReporter(Assembly.GetExecutingAssembly().FullName);
            APPWORKS = false;
            FormMain fm = null;

            try
            {
                Env = new ScalingDefaults();
                // When a "\windows" directory exists, scaling is enabled and the screen bounds are
                // fixed at 480 by 640. That makes the device-specific branch below skip entirely.
                if (Directory.Exists("\\windows"))
                {
                    ScalingDefaults.SetScalingEnabled(true);
                    m_resizer = new LayoutHelper();
                    LayoutHelper.SetScreenBounds(new Rectangle(0, 0, 480, 640));
                }
                m_resizer = new LayoutHelper();

                MyDevice = new TerminalDevice();

                if (!ScalingDefaults.GetScalingEnabled())
                {
                    // Only the first vendor match uses a 0.8 scale factor. Every other case,
                    // including no match, sets 96 by 96 font-based autoscaling.
                    if (DeviceChecks.IsDeviceKindB() && DeviceProfile.GetVendor() == DeviceProfile.VendorId.MotorolaSymbol)
                    {
                        ScalingDefaults.SetScaleFactor(0.8F);
                    }
                    else if (DeviceChecks.IsDeviceKindB() && DeviceProfile.GetVendor() == DeviceProfile.VendorId.PsionTeklogix)
                    {
                        ScalingDefaults.SetAutoScaleDimensions(new SizeF(96, 96));
                        ScalingDefaults.SetAutoScaleMode(AutoScaleMode.Font);
                    }
                    else if (DeviceChecks.IsDeviceKindB() && DeviceProfile.GetVendor() == DeviceProfile.VendorId.Honeywell)
                    {
                        ScalingDefaults.SetAutoScaleDimensions(new SizeF(96, 96));
                        ScalingDefaults.SetAutoScaleMode(AutoScaleMode.Font);
                    }
                    else
                    {
                        ScalingDefaults.SetAutoScaleDimensions(new SizeF(96, 96));
                        ScalingDefaults.SetAutoScaleMode(AutoScaleMode.Font);
                    }

                    // TryGetVersion may supply an override. For example, a value of 120 gives 120
                    // by 120 font scaling, and 0 turns autoscaling off. A negative value, or a
                    // call that returns false, keeps the choice made by the vendor checks.
                    float f = 0;
                    if (new FolderLocator().TryGetVersion(ref f))
                    {
                        if (f > 0)
                        {
                            ScalingDefaults.SetAutoScaleDimensions(new SizeF(f, f));
                            ScalingDefaults.SetAutoScaleMode(AutoScaleMode.Font);
                        }
                        else
                            if (f == 0)
                            {
                                ScalingDefaults.SetAutoScaleDimensions(new SizeF(0, 0));
                                ScalingDefaults.SetAutoScaleMode(AutoScaleMode.None);
                            }
                    }
                }

                // log.config is read from the executable's folder. The CodeBase is a URI (file:\ on
                // CE, file:/ on a PC), so its local path gives FileInfo a plain path.
                string MyConfigFile = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath), @"log.config");
                // Logging is configured only here, after the scaling setup, so the first log entry
                // is the Debug line that follows.
                XmlConfigurator.Configure(new FileInfo(MyConfigFile));
                log.Debug("Aplikacja [" + m_fullSoftwareName + "] [" + DeviceChecks.GetDeviceTypeOrEmpty() + "] [" + DeviceProfile.GetVendor().ToString());
                
                try
                {
                    // Only an exception stops startup here. It leads to a warning, a message box
                    // and a return, and the finally block then runs with fm still null, so only
                    // LogManager.Shutdown has any effect.
                    new SqlConnectionCheck().CanConnect();
                }
                catch (Exception ex)
                {
                    log.Warn("Błąd Applications Settings!", ex);
                    MessageBox.Show("Nie znaleziono pliku Applications Settings!" + Environment.NewLine + " pobierz plik i zainstaluj aplikację ponownie!", "Baza kodów kreskowych");
                    return;
                }

                fm = new FormMain();
                // Application.Run blocks until the main form closes, and cleanup begins only after
                // that.
                Application.Run(fm);

            }
            catch (Exception ex)
            {
                // Unhandled errors from startup or the message loop are logged but not shown to
                // the user.
                log.Error("Ogólny błąd w aplikacji!", ex);
            }
            finally
            {
                try
                {
                    // The reader is stopped only if the main form was created and has a reader.
                    if (fm != null && fm.Reader != null)
                    {
                        log.Info("Wywołanie 'fm.Reader.Stop()'!");
                        fm.Reader.Stop();
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Błąd podczas zamykania przenośnego czytnika kodów kreskowych!", ex);
                }

                try
                {
                    // Full screen is exited only when scaling was not enabled at startup, which is
                    // the same condition that selected the device-specific settings.
                    if (fm != null && ScalingDefaults.GetScalingEnabled() == false)
                    {
                        log.Info("Wywołanie 'ChromeForm.Aòkñi(fm)'!");
                        WindowNative.ExitFullScreen(fm);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Błąd podczas 'ChromeForm.Close(...)'!", ex);
                }

                try
                {
                    log.Info("Oczyszczanie zasobów log4net...");
                    // Logging is shut down last so that messages from the earlier cleanup steps
                    // are still written; a failure here can only be reported by a message box.
                    LogManager.Shutdown();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd podczas dekonfiguracji logowania! " + ex.Message);
                }
            }

    
        }


    }
}
