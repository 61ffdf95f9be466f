/*
 * Drives the receiving screens from start to finish against the warehouse server fixture. Each
 * test logs an operator in and opens the receiving panel through LogInAndOpenReceiving. It scripts
 * the modal dialogs it expects with DialogGuard.When, then starts the flow by invoking a
 * ListaDostaw click handler. The scripts run as their windows open, and afterwards the test
 * compares the server's data with what the screens did. Every test first requires that no
 * unscripted dialog was closed, and the Closed texts become the failure message.
 */
using System.Drawing;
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

        /// <summary>
        /// Callers create the DialogGuard before calling this, so a modal window that opens while
        /// logging in or opening the panel is already caught and recorded. The form is returned
        /// undisposed so that the caller can wrap it in a using.
        /// </summary>
        private FormMain LogInAndOpenReceiving(out ListaDostaw deliveries)
        {
            BehindTheGate.StoreServerLogin(server);
            FormMain form = new FormMain();
            MainView main = BehindTheGate.LogInOperator(form);
            BehindTheGate.Click(main, "OnReceivingClicked");
            // The delivery list is a private field of the receiving panel, read by reflection. The
            // first test expects it to be filled, matching the server's count, once
            // OnReceivingClicked returns.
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
                    // The count is taken from the server before the flow, so the check is relative
                    // to whatever documents the fixture or earlier tests left behind.
                    int before = server.Provider.PZPW_PobierzDoEdycji(1, true, out error).Length;
                    Assert.Equal(before, deliveries.Dostawy.Length);
                    // Three windows are expected in turn: the choice dialog, the supplier picker
                    // and the items form of the new document. Each script runs once per window
                    // that opens, and a scripted window never lands in Closed.
                    guard.When<ChoiceDialog>(choice => BehindTheGate.Click(choice, "btnSaveToFile_Click"));
                    guard.When<ContractorPickerForm>(picker =>
                    {
                        ListaKontrahentow suppliers = BehindTheGate.Field<ListaKontrahentow>(picker, "listaKontrahentow");
                        // The first row of the picker's grid becomes the new document's
                        // contractor, and the full-name assert below checks that row.
                        BehindTheGate.Field<PaintRelay>(suppliers, "dataTableGrid1").SetSelectedIndex(0);
                        BehindTheGate.Click(suppliers, "buttonOK_Click");
                    });
                    // Left unscripted, the items form would be closed by the guard and counted as
                    // unexpected. Closing it here ends the flow without scanning anything.
                    guard.When<OrderItemsForm>(items => items.Close());
                    BehindTheGate.Click(deliveries, "NoweUstawieniaGenericowe_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    DokumentRowWS_PZPW[] documents = server.Provider.PZPW_PobierzDoEdycji(1, true, out error);
                    // Both the server and the on-screen list must grow by exactly one, so the list
                    // has to be reloaded after the document is added.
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
                    // Selecting the first delivery sets WybranaDostawa. It is kept so that its
                    // lines can be fetched from the server after the dialogs are gone.
                    BehindTheGate.Field<PaintRelay>(deliveries, "lbDostawy").SetSelectedIndex(0);
                    DokumentRowWS_PZPW document = deliveries.WybranaDostawa;
                    // The quantity dialog is expected to open from the scan inside the items form.
                    // It answers 12, and the assert then looks for 12 on the line.
                    guard.When<FormIlosc>(quantity =>
                    {
                        quantity.txtBoxIlosc.Text = "12";
                        BehindTheGate.Click(quantity, "ButtonAkceptujClick");
                    });
                    guard.When<OrderItemsForm>(items =>
                    {
                        // The scan goes through the form's private handler with a code and its
                        // symbology, the pair a scanner delivers.
                        BehindTheGate.Invoke(items, "OnBarcodeScanned", "5901234123464", "EAN13");
                        items.Close();
                    });
                    BehindTheGate.Click(deliveries, "UstawieniaWyswietlania_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    string error;
                    // Single fails if the document holds no line, or more than one, for product 2,
                    // the line the scan is expected to have updated.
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
                        // The picker's second row is chosen here; its symbol is checked on the new
                        // notice below.
                        BehindTheGate.Field<PaintRelay>(suppliers, "dataTableGrid1").SetSelectedIndex(1);
                        BehindTheGate.Click(suppliers, "buttonOK_Click");
                    });
                    // The new pallet is chosen as "Paleta", then its type changed to "Paczkę", each by its button.
                    string[] captions = { "Paleta", "Paczkę" };
                    // chosen counts PackageUnitDialog openings, so the first picks the first
                    // caption and the second the next. A third opening would index past the array
                    // and be recorded in Closed as a failed script. firstType keeps the pallet's
                    // type between the two choices.
                    int chosen = 0, firstType = 0;
                    guard.When<PackageUnitDialog>(type =>
                    {
                        string caption = captions[chosen++];
                        BehindTheGate.Field<Panel>(type, "panelButtony").Controls.OfType<Button>().Single(b => b.Text == caption).PerformClick();
                    });
                    guard.When<DeliveryLinesForm>(lines =>
                    {
                        // The new pallet button opens the first type dialog. Selecting row 0 then
                        // makes the new pallet the line that changeTypeButton changes through the
                        // second type dialog.
                        BehindTheGate.Field<Button>(lines, "newPalletButton").PerformClick();
                        BehindTheGate.Field<PaintRelay>(lines, "linesList").SetSelectedIndex(0);
                        firstType = lines.SelectedLine().PaletaTyp;
                        BehindTheGate.Field<Button>(lines, "changeTypeButton").PerformClick();
                        lines.Close();
                    });
                    guard.When<DeliveryForm>(notices =>
                    {
                        // The notices form's new button is expected to open the picker, the lines
                        // form and the type dialogs scripted above before the form is closed.
                        BehindTheGate.Click(notices, "newButton_Click");
                        notices.Close();
                    });
                    BehindTheGate.Click(deliveries, "OkienkoWyderzaGuard_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    WejscieDostawyRowWS[] notices = server.Provider.WejscieDostawy_PobierzOczekujace(1, true, "Jan Kowalski", out error);
                    Assert.Equal(noticesBefore + 1, notices.Length);
                    WejscieDostawyRowWS added = notices.Last();
                    Assert.Equal("SOKI", added.KontrahentSymbol);
                    // The notice must hold exactly one line, the pallet. Its stored type must be
                    // the changed one, while firstType shows that the first choice took effect
                    // before the change.
                    WejscieDostawyPozycjaRowWS line = server.Provider.WejscieDostawy_PobierzPozycje(added, "Jan Kowalski", 1, true, out error).Single();
                    Assert.Equal((int)PackageUnit.Paleta, firstType);
                    Assert.Equal((int)PackageUnit.Paczka, line.PaletaTyp);
                }
            }
        }

        [Fact]
        public void ASupplierOrdersLines_ArePreviewedFromTheOrderList()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                ListaDostaw deliveries;
                using (LogInAndOpenReceiving(out deliveries))
                {
                    // shown stays null if the position picker never opens, which makes the final
                    // Equal fail.
                    string[] shown = null;
                    // This time the choice dialog takes its alternate button, which leads to the
                    // order list that the next script drives.
                    guard.When<ChoiceDialog>(choice => BehindTheGate.Field<Button>(choice, "AlternateButton").PerformClick());
                    guard.When<DocumentSelectionForm2>(orders =>
                    {
                        BehindTheGate.Field<PaintRelay>(orders, "lbxZamowienia").SetSelectedIndex(0);
                        // With the first order selected, this button is expected to open the
                        // PositionPickerForm. The order list is then closed so that it never
                        // reaches Closed.
                        BehindTheGate.Field<Button>(orders, "btnAllREFRESH").PerformClick();
                        orders.Close();
                    });
                    guard.When<PositionPickerForm>(lines =>
                    {
                        // The lines are read from the list's items before the back button
                        // dismisses the picker.
                        shown = BehindTheGate.Field<PaintRelay>(lines, "listView_LinieDokumentu").Items.Cast<DokumentPozycjaRowWS>().Select(l => l.TowarNazwaSymbol).ToArray();
                        BehindTheGate.Field<Button>(lines, "button_Back").PerformClick();
                    });
                    BehindTheGate.Click(deliveries, "NoweUstawieniaGenericowe_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal(new[] { "SOK-03" }, shown);
                }
            }
        }

        /// <summary>Whether the protocol draws the line's first text line as the given text.</summary>
        private static bool DrawnFirstLine(DeliveryForm2 protocol, DokumentPozycjaRowWS_PZPW line, string text)
        {
            Font font = protocol.Font;
            // The bounds are two font heights tall so that DrawLine can draw more below the first
            // text line. Only the top font.Height rows are compared, so whatever lies beneath does
            // not matter.
            Rectangle bounds = new Rectangle(0, 0, 300, 2 * font.Height);
            using (Bitmap drawn = new Bitmap(bounds.Width, bounds.Height))
            using (Bitmap expected = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics graphics = Graphics.FromImage(drawn))
                    BehindTheGate.Invoke(protocol, "DrawLine", line, new ItemPaintEventArgs(graphics, font, bounds, 0, DrawItemState.None), Brushes.Black, bounds);
                using (Graphics graphics = Graphics.FromImage(expected))
                    graphics.DrawString(text + System.Environment.NewLine, font, Brushes.Black, bounds);
                // Colors must match exactly, antialiasing included. With bounds 300 wide and a
                // font 13 pixels high, that is 3900 pixel comparisons.
                return Enumerable.Range(0, font.Height).All(y => Enumerable.Range(0, bounds.Width).All(x => drawn.GetPixel(x, y) == expected.GetPixel(x, y)));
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
                    // A delivery must be selected before the protocol can show that delivery's
                    // lines.
                    BehindTheGate.Field<PaintRelay>(deliveries, "lbDostawy").SetSelectedIndex(0);
                    string[] shown = null;
                    bool receivedQuantityDrawn = false;
                    DialogResult result = DialogResult.None;
                    // The protocol opens as a LicenceForm whose ContentPanel is the DeliveryForm2
                    // that holds the lines list, the drawing and the close button.
                    guard.When<LicenceForm>(protocol =>
                    {
                        DokumentPozycjaRowWS_PZPW[] lines = BehindTheGate.Field<PaintRelay>(protocol.ContentPanel, "linesList").Items.Cast<DokumentPozycjaRowWS_PZPW>().ToArray();
                        shown = lines.Select(l => l.TowarNazwaSymbol).ToArray();
                        // KUB-01: 24 ordered, 22 received.
                        receivedQuantityDrawn = DrawnFirstLine(protocol.ContentPanel, lines.First(l => l.TowarNazwaSymbol == "KUB-01"), "KUB-01 " + 22m.FormatDecimal() + " szt.");
                        // Closing through the panel's handler must leave the host dialog's result
                        // as OK. The result is read inside the script, while the form still
                        // exists.
                        BehindTheGate.Click(protocol.ContentPanel, "CloseButton_Click");
                        result = protocol.DialogResult;
                    });
                    BehindTheGate.Click(deliveries, "PozycjeProtokolu_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Contains("KUB-01", shown);
                    Assert.True(receivedQuantityDrawn);
                    Assert.Equal(DialogResult.OK, result);
                }
            }
        }
    }
}
