using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Inwentaryzacja;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class StartTests
    {
        private readonly WarehouseServerFixture server;

        public StartTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ServerLogin_FDalejChecksAWrongTokenWithoutStoringIt_AndFAnulujCancels()
        {
            BehindTheGate.StoreServerLogin(server);
            using (LoginForm form = new LoginForm(true))
            {
                form.Show();
                Button next = BehindTheGate.Field<Button>(form, "btnDalej"), cancel = BehindTheGate.Field<Button>(form, "btnAnuluj");
                Assert.Equal(new[] { "F1-Dalej", "F2-Anuluj" }, new[] { next.Text, cancel.Text });
                BehindTheGate.Field<TextBox>(form, "txbUzytkownik").Text = server.Host;
                BehindTheGate.Field<TextBox>(form, "txbKlucz").Text = "wrong";
                next.PerformClick();
                Assert.Contains("Nieprawidłowy token", BehindTheGate.Field<Label>(form, "lblKomunikat").Text);
                Assert.True(form.Visible);
                cancel.PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
            Assert.Equal("test", new SettingsAccessor().GetSecondaryValue());
        }

        [Fact]
        public void OperatorCard_StopsAtTheLicenceCheck_AndBehindItShowsTheMainMenu_UntilALogoutCard()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard())
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.Main(form);
                main.OdczytanoKodKreskowy("OP0001", "CODE128");
                Assert.Null(form.ZalogowanyUzytkownik);
                Assert.Contains(guard.Closed, text => text.StartsWith("LicenseForm"));

                string error;
                OperatorRowWS operatorRow = (OperatorRowWS)new OrderPickingDataGateway().GetBarcodeItem(false, "OP0001", "CODE128", 1, true, string.Empty, out error);
                BehindTheGate.LogIn(form, operatorRow);
                Assert.Equal("Jan Kowalski", main.titleButton.Text);
                Assert.Same(main.mainMenu, BehindTheGate.Field<UserControl>(main, "activePanel"));
                Assert.True(FormMain.Ochrona.Uprawniony((WelraVex.Others.Ochroniarz.Permission)2020100));

                main.OdczytanoKodKreskowy("WYLOGUJ", "CODE128");
                Assert.Null(form.ZalogowanyUzytkownik);
                Assert.Null(BehindTheGate.Field<UserControl>(main, "activePanel"));
            }
        }

        [Fact]
        public void TheProgressWindow_TakesAStepOverItsFormerMaximum()
        {
            using (SettingsProgressForm progress = new SettingsProgressForm())
            {
                progress.UstawPostep(150, 200);
                Assert.Equal(150, BehindTheGate.Field<ProgressBar>(progress, "progressBar1").Value);
            }
        }

        [Fact]
        public void TheDebugReport_SendsTheProgramsLog_ToTheSupportService()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory, reports = Path.Combine(folder, "SupportService", "reports");
            // Program.Main's first step: the log as the program's own log.config writes it.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(folder, "log.config")));
            string[] before = Directory.Exists(reports) ? Directory.GetFiles(reports) : new string[0];
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard { MessageAnswer = DialogResult.OK })
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.LogInOperator(form);
                guard.When<WelraVex.Others.Konfiguracja>(settings =>
                {
                    BehindTheGate.Field<TabControl>(settings, "pnConfig").SelectedTab = BehindTheGate.Field<TabPage>(settings, "pnSerwer");
                    BehindTheGate.Field<Button>(settings, "buttonWyslijRaport").PerformClick();
                    settings.Close();
                });
                guard.When<ActionDialog>(report => BehindTheGate.Field<Button>(report, "sendButton").PerformClick());
                // Set by the start once its licence check has passed.
                Program.APPWORKS = true;
                try
                {
                    BehindTheGate.Click(main, "OnSettingsClicked");
                }
                finally
                {
                    Program.APPWORKS = false;
                }
                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
            }
            string sent = File.ReadAllText(Directory.GetFiles(reports).Except(before).Single());
            Assert.Contains("wysłanie pliku" + Path.Combine(folder, "Debug.txt"), sent);
        }

        [Fact]
        public void OnAPc_ADialogsOwnScanner_IsASimulatorWindowOfItsOwn_AndFormMainKeepsTheShared()
        {
            BehindTheGate.StoreServerLogin(server);
            ScalingDefaults.SetScalingEnabled(true);
            try
            {
                using (DialogGuard guard = new DialogGuard())
                using (FormMain form = new FormMain())
                {
                    // FormMain hands each scan on by BeginInvoke, which needs its window handle.
                    IntPtr handle = form.Handle;
                    // What FormMain_Load does with its reader before the licence check.
                    form.Reader.BarcodeScanned += form.m_reader_OdczytanoKodKreskowyEvt;
                    MainView main = BehindTheGate.LogInOperator(form);
                    BehindTheGate.Click(main, "OnInventoryClicked");
                    ScannerSimulatorForm dialogReader = null;
                    string[] shown = null;
                    guard.When<ShelfInventoryForm>(shelf =>
                    {
                        ((Button)typeof(BaseScanForm).GetField("button_skaner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(shelf)).PerformClick();
                        dialogReader = Application.OpenForms.OfType<ScannerSimulatorForm>().Single(reader => reader != form.Reader && reader.Visible);
                        BehindTheGate.Send(dialogReader, "A-01-01");
                        shown = BehindTheGate.Field<PaintRelay>(BehindTheGate.Field<Polka>(shelf, "polka1"), "listBox1").Items.Cast<TowarRowWS>().Select(t => t.tw_Symbol).ToArray();
                        shelf.Close();
                    });
                    main.inventoryPanel.OdczytanoKodKreskowy("B-02-01", "CODE128");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal(new[] { "KUB-01" }, shown);
                    Assert.True(dialogReader.IsDisposed);
                    Assert.True(((Form)form.Reader).Visible);
                    // Set by the start once its licence check has passed.
                    Program.APPWORKS = true;
                    BehindTheGate.Send((ScannerSimulatorForm)form.Reader, "WYLOGUJ");
                    Assert.Null(form.ZalogowanyUzytkownik);
                }
            }
            finally
            {
                Program.APPWORKS = false;
                ScalingDefaults.SetScalingEnabled(false);
            }
        }
    }
}
