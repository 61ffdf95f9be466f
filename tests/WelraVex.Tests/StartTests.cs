using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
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
        public void ServerLogin_WithAWrongToken_IsRejectedAndNotStored()
        {
            BehindTheGate.StoreServerLogin(server);
            using (LoginForm form = new LoginForm(true))
            {
                BehindTheGate.Field<TextBox>(form, "txbUzytkownik").Text = server.Host;
                BehindTheGate.Field<TextBox>(form, "txbKlucz").Text = "wrong";
                BehindTheGate.Click(form, "btnDalej_Click");
                Assert.Contains("Nieprawidłowy token", BehindTheGate.Field<Label>(form, "lblKomunikat").Text);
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
                MainForm4 main = BehindTheGate.Main(form);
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
    }
}
