/*
 * Drives the delivery-to-customer flow from start to finish against the shared warehouse server.
 * It stores the server login, logs in an operator, opens the delivery panel and feeds it a courier
 * document code as if scanned. The guard answers every message box with Yes and accepts the
 * courier dialog through its embedded InfoOPrzesylce control.
 */
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class DeliveryToCustomerTests
    {
        private readonly WarehouseServerFixture server;

        public DeliveryToCustomerTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AScannedCourierDocument_AcceptedIsHandedOver()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard { MessageAnswer = DialogResult.Yes })
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.LogInOperator(form);
                string error;
                BehindTheGate.Click(main, "OnDeliveryClicked");
                // This is registered before the scan that opens the courier form, because the
                // guard drives a form type only if its script exists when that window appears.
                guard.When<CourierDeliveryForm>(courier =>
                    BehindTheGate.Click(BehindTheGate.Field<WelraVex.Doreczenie.InfoOPrzesylce>(courier, "infoOPrzesylce"), "buttonAkceptuj_Click"));
                main.deliveryPanel.OdczytanoKodKreskowy("NN201", "CODE128");

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Single(guard.Answered);
                Assert.Equal(20, server.Provider.Doreczenie_PobierzDokument("NN201", "CODE128", 1, true, out error).StanRealizacji);
            }
        }
    }
}
