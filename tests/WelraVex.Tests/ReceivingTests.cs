using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Dostawy;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class ReceivingTests
    {
        private readonly WarehouseServerFixture server;

        public ReceivingTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        private FormMain LogInAndOpenReceiving(out ListaDostaw deliveries)
        {
            BehindTheGate.StoreServerLogin(server);
            FormMain form = new FormMain();
            MainForm4 main = BehindTheGate.LogInOperator(form);
            BehindTheGate.Click(main, "OnReceivingClicked");
            deliveries = BehindTheGate.Field<ListaDostaw>(main.receivingPanel, "listaDostaw");
            return form;
        }

        [Fact]
        public void AReceivingDocument_IsAddedForAChosenSupplier()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                ListaDostaw deliveries;
                using (LogInAndOpenReceiving(out deliveries))
                {
                    string error;
                    int before = server.Provider.PZPW_PobierzDoEdycji(1, true, out error).Length;
                    Assert.Equal(before, deliveries.Dostawy.Length);
                    guard.When<ChoiceDialog>(choice => BehindTheGate.Click(choice, "btnSaveToFile_Click"));
                    guard.When<ContractorPickerForm>(picker =>
                    {
                        ListaKontrahentow suppliers = BehindTheGate.Field<ListaKontrahentow>(picker, "listaKontrahentow");
                        BehindTheGate.Field<PaintRelay>(suppliers, "dataTableGrid1").SetSelectedIndex(0);
                        BehindTheGate.Click(suppliers, "buttonOK_Click");
                    });
                    guard.When<OrderItemsForm>(items => items.Close());
                    BehindTheGate.Click(deliveries, "NoweUstawieniaGenericowe_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    DokumentRowWS_PZPW[] documents = server.Provider.PZPW_PobierzDoEdycji(1, true, out error);
                    Assert.Equal(before + 1, documents.Length);
                    Assert.Equal("Hurtownia Ceramiki Sp. z o.o.", documents.Last().KontrahentNazwaPelna);
                    Assert.Equal(before + 1, deliveries.Dostawy.Length);
                }
            }
        }

        [Fact]
        public void AScannedProduct_IsReceivedOnTheDocumentWithItsQuantity()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                ListaDostaw deliveries;
                using (LogInAndOpenReceiving(out deliveries))
                {
                    BehindTheGate.Field<PaintRelay>(deliveries, "lbDostawy").SetSelectedIndex(0);
                    DokumentRowWS_PZPW document = deliveries.WybranaDostawa;
                    guard.When<FormIlosc>(quantity =>
                    {
                        quantity.txtBoxIlosc.Text = "12";
                        BehindTheGate.Click(quantity, "ButtonAkceptujClick");
                    });
                    guard.When<OrderItemsForm>(items =>
                    {
                        BehindTheGate.Invoke(items, "OnBarcodeScanned", "5901234123464", "EAN13");
                        items.Close();
                    });
                    BehindTheGate.Click(deliveries, "UstawieniaWyswietlania_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    string error;
                    DokumentPozycjaRowWS_PZPW line = server.Provider.PZPW_PobierzPozycje(document, out error).Single(l => l.TowarId == 2);
                    Assert.Equal(12m, line.IloscMag);
                }
            }
        }

        [Fact]
        public void ANewDeliveryNotice_GetsAPalletLine()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                ListaDostaw deliveries;
                using (LogInAndOpenReceiving(out deliveries))
                {
                    string error;
                    int noticesBefore = server.Provider.WejscieDostawy_PobierzOczekujace(1, true, "Jan Kowalski", out error).Length;
                    guard.When<ContractorPickerForm>(picker =>
                    {
                        ListaKontrahentow suppliers = BehindTheGate.Field<ListaKontrahentow>(picker, "listaKontrahentow");
                        BehindTheGate.Field<PaintRelay>(suppliers, "dataTableGrid1").SetSelectedIndex(1);
                        BehindTheGate.Click(suppliers, "buttonOK_Click");
                    });
                    guard.When<ConfirmDialog2>(type => BehindTheGate.Click(type, "nie_paczka_Click"));
                    guard.When<DeliveryLinesForm>(lines =>
                    {
                        BehindTheGate.Click(lines, "NewPalletButton_Click");
                        lines.Close();
                    });
                    guard.When<DeliveryForm>(notices =>
                    {
                        BehindTheGate.Click(notices, "newButton_Click");
                        notices.Close();
                    });
                    BehindTheGate.Click(deliveries, "OkienkoWyderzaGuard_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    WejscieDostawyRowWS[] notices = server.Provider.WejscieDostawy_PobierzOczekujace(1, true, "Jan Kowalski", out error);
                    Assert.Equal(noticesBefore + 1, notices.Length);
                    WejscieDostawyRowWS added = notices.Last();
                    Assert.Equal("SOKI", added.KontrahentSymbol);
                    WejscieDostawyPozycjaRowWS line = server.Provider.WejscieDostawy_PobierzPozycje(added, "Jan Kowalski", 1, true, out error).Single();
                    Assert.Equal((int)PackageUnit.Paczka, line.PaletaTyp);
                }
            }
        }

        [Fact]
        public void TheProtocolLines_OfTheChosenDocumentAreShown()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                ListaDostaw deliveries;
                using (LogInAndOpenReceiving(out deliveries))
                {
                    BehindTheGate.Field<PaintRelay>(deliveries, "lbDostawy").SetSelectedIndex(0);
                    string[] shown = null;
                    DialogResult result = DialogResult.None;
                    guard.When<LicenceForm>(protocol =>
                    {
                        shown = BehindTheGate.Field<PaintRelay>(protocol.ContentPanel, "linesList").Items.Cast<DokumentPozycjaRowWS_PZPW>().Select(l => l.TowarNazwaSymbol).ToArray();
                        BehindTheGate.Click(protocol.ContentPanel, "CloseButton_Click");
                        result = protocol.DialogResult;
                    });
                    BehindTheGate.Click(deliveries, "PozycjeProtokolu_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Contains("KUB-01", shown);
                    Assert.Equal(DialogResult.OK, result);
                }
            }
        }
    }
}
