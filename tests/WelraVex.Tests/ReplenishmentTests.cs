/*
 * Tests the replenishment screen's move of stock to a shelf. The first test picks the first line
 * in the replenishment list and lets TransferForm move 5 units. Before the real move, it checks
 * that the form stays open when the server is out of reach. It then checks the target shelf's
 * declared total and the line's new quantities on the server. The second test drives TransferForm
 * directly to check its quantity limits.
 */
using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class ReplenishmentTests
    {
        private readonly WarehouseServerFixture server;

        public ReplenishmentTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AChosenLine_IsMovedWithItsNewQuantity()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard())
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.LogInOperator(form);
                string error;
                BehindTheGate.Click(main, "OnReplenishmentClicked");
                WelraVex.Uzupelnianie.Uzupelnianie panel = main.replenishmentPanel;
                BehindTheGate.Field<PaintRelay>(panel, "ListBoxUzupelnianie").SetSelectedIndex(0);
                // The target total is summed over all declarations for the shelf before the move,
                // so the check below is relative to any stock already there.
                decimal targetBefore = server.Provider.PobierzDeklaracjeDlaPolki("A-01-02", 2, true, 1, true, out error).Sum(d => d.MapaStanIlosc);
                bool staysOpen = false;
                guard.When<TransferForm>(transfer =>
                {
                    BehindTheGate.Field<TextBox>(transfer, "txtIlosc").Text = "5";
                    Button ok = BehindTheGate.Field<Button>(transfer, "Pobierz");
                    // The failed attempt leaves the dialog open with no result. The same OK button
                    // is then pressed again, with the server restored, to do the real move.
                    staysOpen = BehindTheGate.StaysOpenWhenTheServerFails(guard, transfer, ok);
                    ok.PerformClick();
                });
                BehindTheGate.Click(panel, "PoinformujOWyborzePrzenoszenia");

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.True(staysOpen);
                Assert.Equal(targetBefore + 5, server.Provider.PobierzDeklaracjeDlaPolki("A-01-02", 2, true, 1, true, out error).Sum(d => d.MapaStanIlosc));
                TowarRowWSPrzeniesienie line = server.Provider.Uzupelnianie_PobierzDoUzupelnienia(1, true, out error).Single(l => l.TowarId == 2);
                Assert.Equal(7m, line.CelMapaStanIlosc);
                Assert.Equal(5m, line.ZrodloStanIlosc);
            }
        }

        [Fact]
        public void AQuantityOverTheTargetMaximum_OrNotANumber_IsRefused()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard())
            using (TransferForm transfer = new TransferForm())
            {
                // With a target maximum of 20 and a transfer maximum of 10, the form prefills 10.
                // Then 21 is refused and 20 passes, so the target maximum is inclusive, and the
                // transfer maximum of 10 does not bound what validation accepts.
                transfer.ShowItem(new TowarRowWSPrzeniesienie { TowarId = 2, CelMapaLokalizacjaStanMax = 20, IloscDoPrzeniesieniaMax = 10 });
                TextBox quantity = BehindTheGate.Field<TextBox>(transfer, "txtIlosc");
                Assert.Equal(10m, decimal.Parse(quantity.Text, System.Globalization.CultureInfo.CurrentCulture));
                quantity.Text = "21";
                Assert.False(transfer.ValidateQuantity());
                quantity.Text = "abc";
                Assert.False(transfer.ValidateQuantity());
                quantity.Text = "20";
                Assert.True(transfer.ValidateQuantity());
            }
        }
    }
}
