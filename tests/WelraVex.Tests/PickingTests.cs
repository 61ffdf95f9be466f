using System.Linq;
using System.Xml.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Kompletacja.CustomLists;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class PickingTests
    {
        private static readonly XNamespace Ns = "http://schemas.datacontract.org/2004/07/WelraVexServer.WebInterfaces";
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
            private string StoredTrays(int orderId)
        {
            return XDocument.Load(server.DataFile).Descendants(Ns + "Dokument").Single(d => (int)d.Element(Ns + "Id") == orderId)
                .Elements(Ns + "NrKuwPolaOdstawczego").Select(e => e.Value).SingleOrDefault();
        }

        private FormMain OpenPicking(out MainForm4 main, out ListaZamowien list)
        {
            BehindTheGate.StoreServerLogin(server);
            FormMain form = new FormMain();
            string error;
            BehindTheGate.LogIn(form, (OperatorRowWS)new OrderPickingDataGateway().GetBarcodeItem(false, "OP0001", "CODE128", 1, true, string.Empty, out error));
            main = BehindTheGate.Main(form);
            BehindTheGate.Click(main, "OnPickingClicked");
            list = BehindTheGate.Field<ListaZamowien>(main.pickingPanel, "lvKompletacjaZamowien");
            return form;
        }

        private static void Select(ListaZamowien list, string number)
        {
            OwnDrawnList_ZamowieniaDoKompletacji orders = BehindTheGate.Field<OwnDrawnList_ZamowieniaDoKompletacji>(list, "ListaZamowien_DokDoKomp");
            orders.SetSelectedIndex(orders.Items.Cast<DokumentRowWS_Kompletacja>().ToList().FindIndex(o => o.NumerPelny == number));
        }

        [Fact]
        public void AnOrdersLines_AreShownFromTheList()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainForm4 main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    string[] shown = null;
                    guard.When<DocumentItemsForm>(items =>
                    {
                        PickingPanel panel = BehindTheGate.Field<PickingPanel>(items, "pickingPanel");
                        shown = BehindTheGate.Field<DokumentPozycjaRowWS_Kompletacja[]>(panel, "Asortyment").Select(p => p.TowarNazwaSymbol).ToArray();
                        items.Close();
                    });
                    Select(list, "ZK 101/2026");
                    BehindTheGate.Click(list, "buttonOK_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal(new[] { "KUB-01", "TAL-02" }, shown);
                }
            }
        }

        [Fact]
        public void AScannedTray_IsAssignedToTheSelectedOrder_AndThenShowsThatOrder()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainForm4 main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    Select(list, "ZK 102/2026");
                    main.pickingPanel.OdczytanoKodKreskowy("KUW-02", "CODE128");
                    Assert.Equal("K02", StoredTrays(102));

                    string shown = null;
                    guard.When<PackingForm>(packing =>
                    {
                        shown = packing.InfoPanel.CurrentOrder.NumerPelny;
                        packing.UserButton.PerformClick();
                    });
                    BehindTheGate.Field<OwnDrawnList_ZamowieniaDoKompletacji>(list, "ListaZamowien_DokDoKomp").SetSelectedIndex(-1);
                    main.pickingPanel.OdczytanoKodKreskowy("KUW-02", "CODE128");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal("ZK 102/2026", shown);
                }
            }
        }

        [Fact]
        public void AOneTimeId_IsGivenToTheSelectedOrder()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainForm4 main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    guard.When<PackingShelfForm>(shelf => BehindTheGate.Click(shelf, "OnNadajIdentJednorazowyClicked"));
                    Select(list, "ZK 103/2026");
                    BehindTheGate.Click(list, "buttonPakowanie_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal("JED000103", StoredTrays(103));
                }
            }
        }
    }
}
