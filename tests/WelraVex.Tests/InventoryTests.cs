/*
 * Runs end-to-end UI tests of the inventory screens against a shared warehouse server fixture.
 * Each test logs an operator in through the main form and opens the inventory panel. It then
 * registers handlers on a DialogGuard for each dialog expected to open, before the scan or click
 * that opens them. Results are checked on the server, through the provider or gateway or the print
 * jobs in the server's data file. Server state carries over between tests, so stock and print
 * checks compare before and after values. Each test asserts the guard's Closed list is empty and
 * uses its entries as the failure message.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Inwentaryzacja;
using Xunit;

namespace WelraVex.Tests
{
    /// <summary>
    /// Tests in the "server" collection share one fixture instance, and xUnit does not run them in
    /// parallel with each other.
    /// </summary>
    [Collection("server")]
    public class InventoryTests
    {
        /// <summary>
        /// Addresses elements of the XML data file the fixture writes.
        /// </summary>
        private static readonly XNamespace Ns = WarehouseServerFixture.Ns;
        private readonly WarehouseServerFixture server;

        public InventoryTests(WarehouseServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Reloads the data file on each call and returns the children of the Wydruki element.
        /// Tests record the count first and Skip it later to see only new jobs. For example, with 4
        /// jobs before, Skip(4).Single() requires exactly one new job.
        /// </summary>
        private XElement[] PrintJobs()
        {
            return XDocument.Load(server.DataFile).Root.Element(Ns + "Wydruki").Elements().ToArray();
        }

        /// <summary>
        /// Stores the fixture's login before the form is created, then logs in and clicks the
        /// inventory entry. The form is returned so the caller's using block disposes it.
        /// </summary>
        private FormMain LogInAndOpenInventory(DialogGuard guard, out InwentaryzacjaMagazynowa panel)
        {
            BehindTheGate.StoreServerLogin(server);
            FormMain form = new FormMain();
            MainView main = BehindTheGate.LogInOperator(form);
            BehindTheGate.Click(main, "OnInventoryClicked");
            panel = main.inventoryPanel;
            return form;
        }

        [Fact]
        public void AScannedShelf_ShowsItsProducts_AndItsLabelIsPrinted()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    int printsBefore = PrintJobs().Length;
                    TowarRowWS[] shown = null;
                    // The quantity typed here, 3, is the Ilosc value checked on the printed label.
                    guard.When<InputDialog>(dialog =>
                    {
                        dialog.InputBox.Text = "3";
                        BehindTheGate.Click(dialog, "ButtonOk_Click");
                    });
                    guard.When<ShelfInventoryForm>(shelf =>
                    {
                        Polka polka = BehindTheGate.Field<Polka>(shelf, "polka1");
                        // The list is read before the print button is clicked and the shelf form
                        // closed, while its items are still shown.
                        shown = BehindTheGate.Field<PaintRelay>(polka, "listBox1").Items.Cast<TowarRowWS>().ToArray();
                        BehindTheGate.Click(polka, "buttonBarCode_Click");
                        shelf.Close();
                    });
                    // The shelf scan drives both registered dialogs.
                    panel.OdczytanoKodKreskowy("B-02-01", "CODE128");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    // In the fixture data, B-02-01 holds just SOK-03.
                    Assert.Equal(new[] { "SOK-03" }, shown.Select(t => t.tw_Symbol).ToArray());
                    XElement print = PrintJobs().Skip(printsBefore).Single();
                    Assert.Equal("KodKreskowy", (string)print.Attribute("Rodzaj"));
                    Assert.Equal("3", (string)print.Attribute("Ilosc"));
                    // The label description repeats the shelf code twice.
                    Assert.Equal("B-02-01 B-02-01", (string)print.Attribute("Opis"));
                }
            }
        }

        [Fact]
        public void AScannedProduct_EditedAttributesAreSaved_AndItsLabelIsPrinted()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    int printsBefore = PrintJobs().Length;
                    guard.When<InputDialog>(dialog =>
                    {
                        dialog.InputBox.Text = "2";
                        BehindTheGate.Click(dialog, "ButtonOk_Click");
                    });
                    guard.When<ProductScanForm>(scan =>
                    {
                        TowarEdycja edit = BehindTheGate.Field<TowarEdycja>(scan, "towarEdycja");
                        // The print is asked before the fields are edited. The input dialog
                        // answers its quantity 2, which is checked as Ilosc below.
                        BehindTheGate.Click(edit, "buttonDrukujEtykiete_Click");
                        BehindTheGate.Field<TextBox>(edit, "textBox_Masa").Text = "2";
                        BehindTheGate.Field<TextBox>(edit, "textBox_Polka").Text = "A-01-02";
                        BehindTheGate.Click(edit, "EditTowarButtonZapisz_Click");
                    });
                    panel.OdczytanoKodKreskowy("5901234123457", "EAN13");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    string error;
                    // The scanned EAN belongs to KUB-01, so the saved values are read back by that
                    // symbol.
                    TowarRowWS saved = server.Provider.WyszukajTowary("KUB-01", 1, true, out error).Single();
                    Assert.Equal(2m, saved.tw_Masa);
                    Assert.Equal("A-01-02", saved.Lokalizacja);
                    Assert.Equal("2", (string)PrintJobs().Skip(printsBefore).Single().Attribute("Ilosc"));
                }
            }
        }

        /// <summary>
        /// Sums MapaStanIlosc over the declarations for one shelf and product id. For example,
        /// declarations of 3 and 4 give a stock of 7.
        /// </summary>
        private decimal Stock(string location, int productId)
        {
            string error;
            return server.Provider.PobierzDeklaracjeDlaPolki(location, productId, true, 1, true, out error).Sum(d => d.MapaStanIlosc);
        }

        [Fact]
        public void ANewProductCard_IsAddedToTheServer()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    guard.When<BarcodeLookupForm>(card =>
                    {
                        RecordEntryPanel entry = BehindTheGate.Field<RecordEntryPanel>(card, "recordEntryPanel");
                        // The title holds the new barcode, which the lookup below finds the
                        // product by.
                        entry.SetTitle("5909990000017");
                        entry.SetCode("MIS-05");
                        entry.SetDescription("Miska 15 cm");
                        BehindTheGate.Field<TextBox>(entry, "keywordTextBox").Text = "B-02-02";
                        BehindTheGate.Field<TextBox>(entry, "weightTextBox").Text = "1";
                        BehindTheGate.Field<TextBox>(entry, "countTextBox").Text = "0";
                        BehindTheGate.Field<TextBox>(entry, "minValueTextBox").Text = "0";
                        BehindTheGate.Field<TextBox>(entry, "maxValueTextBox").Text = "0";
                        BehindTheGate.Click(card, "SaveButton_Click");
                    });
                    // This button opens the product card handled above.
                    BehindTheGate.Click(panel, "buttonObsluga_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    string error;
                    // IsAssignableFrom fails when the lookup returns null or another type.
                    TowarRowWS added = Assert.IsAssignableFrom<TowarRowWS>(new OrderPickingDataGateway().GetBarcodeItem(false, "5909990000017", "EAN13", 1, true, "Jan Kowalski", out error));
                    Assert.Equal("MIS-05", added.tw_Symbol);
                    Assert.Equal("B-02-02", added.Lokalizacja);
                }
            }
        }

        [Fact]
        public void StockTransfer_MovesTheQuantityBetweenShelves()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    // Stock of product 1 is read on both shelves before the move.
                    decimal sourceBefore = Stock("A-01-01", 1), targetBefore = Stock("R-00-01", 1);
                    int printsBefore = PrintJobs().Length;
                    guard.When<ShelfEditorForm>(shelf =>
                    {
                        // A label of the shown stock, asked from the read-only view, before it is chosen.
                        BehindTheGate.Field<Button>(shelf, "btnEtykieta").PerformClick();
                        BehindTheGate.Click(shelf, "lokalizacje_btnAccept_Click");
                    });
                    // The series button of the labelling form produces the print checked at the
                    // end.
                    guard.When<WelraVex.Others.FormOklejanieTowaru>(label => BehindTheGate.Field<Button>(label, "buttonSeriaTowaruOSztuk").PerformClick());
                    bool staysOpen = false;
                    guard.When<StockTransferForm>(transfer =>
                    {
                        // Scans run in order: source shelf, product, then quantity, then target
                        // shelf.
                        BehindTheGate.Invoke(transfer, "OnBarcodeScanned", "A-01-01", "CODE128");
                        BehindTheGate.Invoke(transfer, "OnBarcodeScanned", "5901234123457", "EAN13");
                        BehindTheGate.Field<TextBox>(transfer, "quantityTextBox").Text = "5";
                        BehindTheGate.Invoke(transfer, "OnBarcodeScanned", "R-00-01", "CODE128");
                        Button accept = BehindTheGate.Field<Button>(transfer, "acceptButton");
                        // The server-failure check runs before the real click. The form must stay
                        // open on failure, which is asserted later.
                        staysOpen = BehindTheGate.StaysOpenWhenTheServerFails(guard, transfer, accept);
                        accept.PerformClick();
                    });
                    BehindTheGate.Click(panel, "buttonNazad_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.True(staysOpen);
                    // The 5 typed as quantity leaves the source and reaches the target.
                    Assert.Equal(sourceBefore - 5, Stock("A-01-01", 1));
                    Assert.Equal(targetBefore + 5, Stock("R-00-01", 1));
                    // The int cast truncates the decimal stock. For example, 12 before gives the
                    // prefix "SERIA|1|I|12 KUB-01".
                    Assert.StartsWith("SERIA|1|I|" + (int)sourceBefore + " KUB-01", (string)PrintJobs().Skip(printsBefore).Single().Attribute("Opis"));
                }
            }
        }

        [Fact]
        public void AReturnedProduct_IsBookedOnItsShelf()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    // Product 3 on shelf B-02-01 is the one the scanned EAN returns.
                    decimal before = Stock("B-02-01", 3);
                    guard.When<ShelfEditorForm>(shelf => BehindTheGate.Click(shelf, "lokalizacje_btnAccept_Click"));
                    guard.When<ReturnItemForm>(item =>
                    {
                        BehindTheGate.Field<TextBox>(item, "quantityTextBox").Text = "2";
                        BehindTheGate.Click(item, "OkButton_Click");
                    });
                    guard.When<ReturnItemsDialog>(returns =>
                    {
                        // Scanning in the returns dialog opens the item form, whose quantity of 2
                        // is then booked on the accepted shelf.
                        BehindTheGate.Invoke(returns, "OnBarcodeScanned", "5901234123471", "EAN13");
                        BehindTheGate.Click(returns, "CloseButton_Click");
                    });
                    BehindTheGate.Click(panel, "buttonZwrotTowaru_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal(before + 2, Stock("B-02-01", 3));
                }
            }
        }

        /// <summary>In map mode, scans the plate product and then the given shelf, and hands the shelf editor that opens to the work.</summary>
        private void EditPlateDeclarations(DialogGuard guard, string shelf, System.Action<ShelfEditorForm> work)
        {
            InwentaryzacjaMagazynowa panel;
            using (LogInAndOpenInventory(guard, out panel))
            {
                Settings.Default.SWS = true;
                Settings.Default.LokalizacjaMapa = true;
                try
                {
                    guard.When<ShelfEditorForm>(work);
                    guard.When<ProductScanForm>(scan =>
                    {
                        BehindTheGate.Invoke(scan, "OnBarcodeScanned", shelf, "CODE128");
                        scan.Close();
                    });
                    panel.OdczytanoKodKreskowy("5901234123464", "EAN13");
                }
                finally
                {
                    // SWS is reset in finally so later tests in the shared collection start with
                    // it off, even if the scan throws.
                    Settings.Default.SWS = false;
                }
            }
        }

        [Fact]
        public void AShelfDeclaration_EditedFromTheProduct_IsSaved()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                bool staysOpen = false;
                EditPlateDeclarations(guard, "A-01-02", shelf =>
                {
                    // The stock is asserted to equal exactly 9 afterwards, so saving sets the
                    // amount rather than adding to it.
                    BehindTheGate.Field<DateAmountEntry>(shelf, "sterowanie").SetAmount(9);
                    Button save = BehindTheGate.Field<Button>(shelf, "btnSave");
                    staysOpen = BehindTheGate.StaysOpenWhenTheServerFails(guard, shelf, save);
                    save.PerformClick();
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.True(staysOpen);
                Assert.Equal(9m, Stock("A-01-02", 2));
            }
        }

        [Fact]
        public void AShelfsDeclarations_ArePaged_AndANewPositionKeepsTheShownEdit()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                decimal pagedTo = 0, keptEdit = 0;
                bool previousEnabled = false;
                EditPlateDeclarations(guard, "R-00-01", shelf =>
                {
                    DateAmountEntry entry = BehindTheGate.Field<DateAmountEntry>(shelf, "sterowanie");
                    Button next = BehindTheGate.Field<Button>(shelf, "btnNast");
                    // Paged to the last record, then the shelf is scanned again: the reload starts at its first.
                    next.PerformClick();
                    // Rescanning the shelf reloads its declarations, starting from the first.
                    BehindTheGate.Invoke(shelf, "wyswietlKontrolkeLokalizacji_Akceptuj", "R-00-01", "CODE128");
                    next.PerformClick();
                    // Expected to be 6, the amount of the shelf's second record.
                    pagedTo = entry.GetAmount();
                    // An edit of the first record stays when a new position is added, and
                    // the user can page back to it.
                    shelf.previousButton.PerformClick();
                    BehindTheGate.Field<TextBox>(entry, "textBoxKwota").Text = "8";
                    BehindTheGate.Field<Button>(shelf, "btnNewPosition").PerformClick();
                    // Previous must stay enabled on the new position so the user can page back.
                    previousEnabled = shelf.previousButton.Enabled;
                    BehindTheGate.Field<TextBox>(entry, "textBoxOpakowanie").Text = "R-00-01";
                    shelf.previousButton.PerformClick();
                    // Two clicks from the new position pass the second record and reach the first,
                    // where the typed 8 must have survived.
                    shelf.previousButton.PerformClick();
                    keptEdit = entry.GetAmount();
                    shelf.cancelButton.PerformClick();
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Equal(6m, pagedTo);
                Assert.True(previousEnabled);
                Assert.Equal(8m, keptEdit);
            }
        }

        [Fact]
        public void AnUnknownBarcode_IsBoundToTheProductFoundBySearch()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                InwentaryzacjaMagazynowa panel;
                using (LogInAndOpenInventory(guard, out panel))
                {
                    // The unknown code's product scan form is saved empty, which leads on to the
                    // item search.
                    guard.When<ProductScanForm>(scan => BehindTheGate.Click(BehindTheGate.Field<TowarEdycja>(scan, "towarEdycja"), "EditTowarButtonZapisz_Click"));
                    guard.When<ItemSearchForm>(search =>
                    {
                        WyszukiwanieTowaru find = BehindTheGate.Field<WyszukiwanieTowaru>(search, "m_wyszukiwanieTowaru");
                        BehindTheGate.Field<TextBox>(find, "cbSzukany").Text = "talerz";
                        BehindTheGate.Click(find, "BtnWyszukJakZnomenicia_Click");
                        // The first search result for "talerz" is chosen and bound. It is expected
                        // to be TAL-02.
                        BehindTheGate.Field<PaintRelay>(find, "lv").SetSelectedIndex(0);
                        BehindTheGate.Click(find, "btnPowiaz_Click");
                    });
                    panel.OdczytanoKodKreskowy("5909990000999", "EAN13");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    string error;
                    // The barcode, unknown before, must now resolve to the bound product.
                    TowarRowWS bound = Assert.IsAssignableFrom<TowarRowWS>(new OrderPickingDataGateway().GetBarcodeItem(false, "5909990000999", "EAN13", 1, true, "Jan Kowalski", out error));
                    Assert.Equal("TAL-02", bound.tw_Symbol);
                }
            }
        }
    }
}
