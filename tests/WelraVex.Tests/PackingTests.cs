/*
 * Drives the packing screens end to end against the shared warehouse server fixture and then
 * checks what the server stored. Each test first registers DialogGuard handlers for the dialogs
 * its flow will open. It then calls Pack, which logs in, opens the packing panel and scans tray
 * KUW-03, so the guard's handlers take order 104 over and run the test's work on the packing form.
 * Results are read back from the server as XML elements in the fixture's namespace. Every test
 * also requires the guard's Closed list to be empty.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Others;
using Xunit;

namespace WelraVex.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel with each other, which matters
    /// because they all share one fixture server.
    /// </summary>
    [Collection("server")]
    public class PackingTests
    {
        private static readonly XNamespace Ns = WarehouseServerFixture.Ns;
        private readonly WarehouseServerFixture server;

        public PackingTests(WarehouseServerFixture server)
        {
            this.server = server;
            // xUnit builds a new class instance for every test, so this restart runs before each
            // test and no test starts from what an earlier one left on the server.
            server.Restart();
        }

        /// <summary>Scans a picked order's tray on the packing panel, takes the order over and packs it with the given work.</summary>
        private void Pack(DialogGuard guard, string tray, System.Action<PackingForm2> work)
        {
            BehindTheGate.StoreServerLogin(server);
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.LogInOperator(form);
                BehindTheGate.Click(main, "OnPackingClicked");
                // The three handlers chain the flow: the scan dialog is opened, the product
                // selection screen's takeover button is pressed, and the packing form then gets
                // the caller's work. They must be registered before the scan below, because the
                // scan is what opens them.
                guard.When<ScanPackingDialog>(dialog => BehindTheGate.Click(dialog, "otworz_button_Click"));
                guard.When<ProductSelectionForm>(selection => BehindTheGate.Click(BehindTheGate.Field<OrderPickingPanel>(selection, "orderPickingPanel"), "TakeOverButton_Click"));
                guard.When<PackingForm2>(work);
                // The whole flow runs inside this call, so by the time Pack returns the handlers
                // have run and the main form is disposed; tests read captured values only
                // afterwards.
                main.packingPanel.OdczytanoKodKreskowy(tray, "CODE128");
            }
        }

        [Fact]
        public void APickedOrder_IsPackedAndApproved_WithItsSizeAndPackageCount()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                // The size dialog is answered by invoking its click handler with one specific size
                // button as sender; the assertion below expects RozmiarText "Duza" for that
                // button.
                guard.When<RozmiarPaczkiForm>(size => BehindTheGate.Invoke(size, "WybierzRozmiar_Click", BehindTheGate.Field<Button>(size, "buttonPaczkomatTrzeci"), System.EventArgs.Empty));
                guard.When<PackageDetailsForm>(details =>
                {
                    BehindTheGate.Field<TextBox>(details, "tbIloscPaczek").Text = "2";
                    BehindTheGate.Click(details, "buttonZapisz_Click");
                });
                Pack(guard, "KUW-03", packing =>
                {
                    // Both products of order 104 are scanned. The problem-line tests pair
                    // 5901234123457 with TowarId 1 and 5901234123464 with TowarId 2.
                    BehindTheGate.Invoke(packing, "KeyDownHandler", "5901234123457", "EAN13");
                    BehindTheGate.Invoke(packing, "KeyDownHandler", "5901234123464", "EAN13");
                });

                // Any entry in Closed fails the test, and the entries are joined into the failure
                // message so the collected text is shown.
                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                XElement order = server.Stored("Dokument", 104);
                // With every line scanned the order is stored with state 9, against 8 when a line
                // is reported as a problem further down.
                Assert.Equal("9", (string)order.Element(Ns + "StanRealizacji"));
                Assert.Equal("Duza", (string)order.Element(Ns + "RozmiarText"));
                Assert.Equal("2", (string)order.Element(Ns + "IloscPaczek"));
            }
        }
            [Fact]
        public void ALineBeingPacked_IsPutOnAScannedPallet()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                // The pallet scan and the click on button3 open these two dialogs: quantity 1 is
                // accepted, and the pallet dialog takes the same pallet code before being
                // cancelled.
                guard.When<WelraVex.Dostawy.FormIlosc>(quantity =>
                {
                    quantity.txtBoxIlosc.Text = "1";
                    BehindTheGate.Click(quantity, "ButtonAkceptujClick");
                });
                guard.When<PalletPickForm>(pallets =>
                {
                    BehindTheGate.Invoke(pallets, "NumerKodKreskowyControlKod_ValueAccepted", "PAL000001", "CODE128");
                    BehindTheGate.Click(pallets, "cancelButton_Click");
                });
                Pack(guard, "KUW-03", packing =>
                {
                    BehindTheGate.Invoke(packing, "KeyDownHandler", "PAL000001", "CODE128");
                    BehindTheGate.Field<Button>(BehindTheGate.Field<PackingItemForm>(packing, "Pakowanie_PakowanieControl1"), "button3").PerformClick();
                    packing.Close();
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                XElement onPallet = server.Stored("DokumentPozycjaRowWS_Paletowanie").Last();
                Assert.Equal(new[] { "1005", "1", "1" }, new[] { "Id", "IdPalety", "IlNaPalecie" }.Select(n => (string)onPallet.Element(Ns + n)).ToArray());
            }
        }

        [Fact]
        public void ANewPalletFromThePackingOperations_IsShownAsTheScreensPallet()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                // Assigned inside the packing work and read after Pack returns, so its text is
                // compared once the server has stored the new pallet.
                Button palletButton = null;
                guard.When<OperacjaPakowaniaQuestionForm>(operations => BehindTheGate.Field<Button>(operations, "buttonPalety").PerformClick());
                Pack(guard, "KUW-03", packing =>
                {
                    PackingItemForm items = BehindTheGate.Field<PackingItemForm>(packing, "Pakowanie_PakowanieControl1");
                    BehindTheGate.Field<Button>(items, "operacje_button").PerformClick();
                    palletButton = BehindTheGate.Field<Button>(items, "button3");
                    Assert.True(palletButton.Visible);
                    packing.Close();
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                XElement created = server.Stored("PaletaRowWS").Last();
                // The new pallet's NrKuwety ends with order 104's number, and the item panel's
                // button3 shows exactly that text.
                Assert.EndsWith("ZK 104/2026", (string)created.Element(Ns + "NrKuwety"));
                Assert.Equal((string)created.Element(Ns + "NrKuwety"), palletButton.Text);
            }
        }
            [Fact]
        public void AnOrderWithAProblemLine_IsApprovedAsProblematic()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                guard.When<ProblemDescriptionForm>(description =>
                {
                    BehindTheGate.Field<TextBox>(description, "textBox1").Text = "Stłuczony";
                    BehindTheGate.Click(description, "buttonOK_Click");
                });
                guard.When<ProblemQuestionForm>(question => BehindTheGate.Click(question, "buttonInny2_Click"));
                Pack(guard, "KUW-03", packing =>
                {
                    PackingItemForm items = BehindTheGate.Field<PackingItemForm>(packing, "Pakowanie_PakowanieControl1");
                    // Whichever line has focus gets the problem; the scan then uses the other
                    // line's code, so the remaining line is packed.
                    int focused = BehindTheGate.Field<WelraVex.Pakowanie.PozycjaAsortymentuPakowanie>(items, "przedmiotPakFocus").Zawartosc.TowarId;
                    BehindTheGate.Click(items, "ZglosProblemPozycji");
                    BehindTheGate.Invoke(packing, "KeyDownHandler", focused == 1 ? "5901234123464" : "5901234123457", "EAN13");
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                // An order with a problem line ends in state 8 rather than the 9 of the clean run.
                Assert.Equal("8", (string)server.Stored("Dokument", 104).Element(Ns + "StanRealizacji"));
            }
        }

        [Fact]
        public void InScanCountingMode_ACancelledQuantity_LeavesAProblemLineAsItWas()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                // Kept outside the work so the line's Problem and WKoszyku flags can still be
                // checked after the form has closed.
                DokumentPozycjaRowWS_Pakowanie line = null;
                guard.When<ProblemDescriptionForm>(description =>
                {
                    BehindTheGate.Field<TextBox>(description, "textBox1").Text = "Stłuczony";
                    BehindTheGate.Click(description, "buttonOK_Click");
                });
                guard.When<ProblemQuestionForm>(question => BehindTheGate.Click(question, "buttonInny2_Click"));
                guard.When<WelraVex.Dostawy.FormIlosc>(quantity => BehindTheGate.Field<Button>(quantity, "buttonAnuluj").PerformClick());
                Pack(guard, "KUW-03", packing =>
                {
                    PackingItemForm items = BehindTheGate.Field<PackingItemForm>(packing, "Pakowanie_PakowanieControl1");
                    line = BehindTheGate.Field<WelraVex.Pakowanie.PozycjaAsortymentuPakowanie>(items, "przedmiotPakFocus").Zawartosc;
                    BehindTheGate.Click(items, "ZglosProblemPozycji");
                    // Above the limit the count is typed; the dialog is cancelled.
                    Settings.Default.PotwierdzenieSkanoZlicznik = true;
                    Settings.Default.PotwierdzenieSkanoZlicznikWartGraniczna = 0;
                    // This scan uses the focused line's own code, the line just marked as a
                    // problem, so the count dialog opens for it.
                    BehindTheGate.Invoke(packing, "KeyDownHandler", line.TowarId == 1 ? "5901234123457" : "5901234123464", "EAN13");
                    // Switched back straight after the scan so scan counting mode does not stay on
                    // in the shared settings.
                    Settings.Default.PotwierdzenieSkanoZlicznik = false;
                    packing.Close();
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.True(line.Problem);
                // Cancelling the count must leave the line a problem and not in the basket.
                Assert.False(line.WKoszyku);
            }
        }
    }
}
