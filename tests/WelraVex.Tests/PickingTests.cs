using System.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class PickingTests
    {
        private readonly WarehouseServerFixture server;

        public PickingTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void PickingFromTheMainMenu_ListsTheOrdersToPick()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard())
            using (FormMain form = new FormMain())
            {
                string error;
                BehindTheGate.LogIn(form, (OperatorRowWS)new OrderPickingDataGateway().GetBarcodeItem(false, "OP0001", "CODE128", 1, true, string.Empty, out error));
                MainForm4 main = BehindTheGate.Main(form);
                BehindTheGate.Click(main, "OnPickingClicked");

                Assert.Same(main.pickingPanel, BehindTheGate.Field<System.Windows.Forms.UserControl>(main, "activePanel"));
                ListaZamowien list = BehindTheGate.Field<ListaZamowien>(main.pickingPanel, "lvKompletacjaZamowien");
                DokumentRowWS_Kompletacja[] orders = BehindTheGate.Field<DokumentRowWS_Kompletacja[]>(list, "_lWszystkieDokumentyDoKompletacji");
                Assert.Equal(new[] { "ZK 101/2026", "ZK 102/2026", "ZK 103/2026" }, orders.Select(o => o.NumerPelny).ToArray());
                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
            }
        }
    }
}
