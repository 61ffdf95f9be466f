/*
 * Drives the picking screens against the shared warehouse server fixture, covering order listing
 * and painting, line browsing, tray and one-time id assignment, batch and group picking, problem
 * reports, photos, pallets and the shipping filter. OpenPicking logs in and opens the picking
 * panel, and the caller owns and disposes the returned form. PickBatch builds on it: it selects an
 * order and scans a tray onto it. It then starts batch picking, confirms each line that is neither
 * packed nor a problem, and steps past the end. Tests register DialogGuard handlers before the
 * action that opens each dialog, then read back the XML the server stored.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex.Kompletacja.CustomLists;
using WelraVex.Others;
using Xunit;

namespace WelraVex.Tests
{
    [Collection("server")]
    public class PickingTests
    {
        private static readonly XNamespace Ns = WarehouseServerFixture.Ns;
        private readonly WarehouseServerFixture server;

        public PickingTests(WarehouseServerFixture server)
        {
            this.server = server;
            // A new instance is built per test, so each test begins with a restarted server.
            server.Restart();
        }

        [Fact]
        public void PickingFromTheMainMenu_ListsTheOrdersToPick()
        {
            BehindTheGate.StoreServerLogin(server);
            using (DialogGuard guard = new DialogGuard())
            using (FormMain form = new FormMain())
            {
                MainView main = BehindTheGate.LogInOperator(form);
                BehindTheGate.Click(main, "OnPickingClicked");

                // Clicking picking must make the picking panel the main view's active panel.
                Assert.Same(main.pickingPanel, BehindTheGate.Field<System.Windows.Forms.UserControl>(main, "activePanel"));
                ListaZamowien list = BehindTheGate.Field<ListaZamowien>(main.pickingPanel, "lvKompletacjaZamowien");
                DokumentRowWS_Kompletacja[] orders = BehindTheGate.Field<DokumentRowWS_Kompletacja[]>(list, "_lWszystkieDokumentyDoKompletacji");
                // The order array behind the list, not the drawn rows, is checked here for the
                // three orders in this order.
                Assert.Equal(new[] { "ZK 101/2026", "ZK 102/2026", "ZK 103/2026" }, orders.Select(o => o.NumerPelny).ToArray());
                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));

                // Each row is painted as the list paints itself: something drawn over its background.
                OwnDrawnList_ZamowieniaDoKompletacji rows = BehindTheGate.Field<OwnDrawnList_ZamowieniaDoKompletacji>(list, "ListaZamowien_DokDoKomp");
                // Clearing the selection first paints every row unselected, so no row passes the
                // pixel check only because of a selection highlight.
                rows.SetSelectedIndex(-1);
                int height = rows.GetItemHeight();
                // The bitmap is exactly as tall as all rows together, and OnPaint is given that
                // whole area as its clip rectangle.
                using (Bitmap painted = new Bitmap(rows.Width, height * orders.Length))
                {
                    using (Graphics graphics = Graphics.FromImage(painted))
                        BehindTheGate.Invoke(rows, "OnPaint", new PaintEventArgs(graphics, new Rectangle(Point.Empty, painted.Size)));
                    // Each row's band is searched for any pixel that differs from the list's back
                    // colour. The band leaves out the row's last pixel line: with a row height of
                    // 20, row 1 covers y 20 to 38.
                    for (int row = 0; row < orders.Length; row++)
                        Assert.True(Enumerable.Range(row * height, height - 1).Any(y => Enumerable.Range(0, painted.Width).Any(x => painted.GetPixel(x, y).ToArgb() != rows.BackColor.ToArgb())), orders[row].NumerPelny + " not drawn");
                }
            }
        }

        /// <summary>A field of an order as the server last wrote it.</summary>
        private string StoredOrder(int orderId, string field)
        {
            // The explicit string cast of XElement yields null for a missing element, so a field
            // the server never wrote reaches the assertion as null.
            return (string)server.Stored("Dokument", orderId).Element(Ns + field);
        }

        /// <summary>
        /// The returned form is not disposed here; callers wrap it in using. The list out value is
        /// the picking panel's order list.
        /// </summary>
        private FormMain OpenPicking(out MainView main, out ListaZamowien list)
        {
            BehindTheGate.StoreServerLogin(server);
            FormMain form = new FormMain();
            main = BehindTheGate.LogInOperator(form);
            BehindTheGate.Click(main, "OnPickingClicked");
            list = BehindTheGate.Field<ListaZamowien>(main.pickingPanel, "lvKompletacjaZamowien");
            return form;
        }

        private static void Select(ListaZamowien list, string number)
        {
            OwnDrawnList_ZamowieniaDoKompletacji orders = BehindTheGate.Field<OwnDrawnList_ZamowieniaDoKompletacji>(list, "ListaZamowien_DokDoKomp");
            // FindIndex gives -1 for a number not in the list, which clears the selection; Cast
            // throws if any item is not an order row.
            orders.SetSelectedIndex(orders.Items.Cast<DokumentRowWS_Kompletacja>().ToList().FindIndex(o => o.NumerPelny == number));
        }

        [Fact]
        public void AnOrdersLines_AreShownFromTheList()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainView main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    // Both values are captured in the dialog handler and checked after
                    // buttonOK_Click returns.
                    string[] shown = null;
                    string steppedBack = null;
                    guard.When<DocumentItemsForm>(items =>
                    {
                        PickingPanel panel = BehindTheGate.Field<PickingPanel>(items, "pickingPanel");
                        shown = BehindTheGate.Field<DokumentPozycjaRowWS_Kompletacja[]>(panel, "Asortyment").Select(p => p.TowarNazwaSymbol).ToArray();
                        // DOWN and UP step through the lines; PRINT hands on to the form, which closes.
                        BehindTheGate.Field<Button>(panel, "buttonDown").PerformClick();
                        BehindTheGate.Field<Button>(panel, "buttonUp").PerformClick();
                        // After one step down and one back up, the index label must read 1/2, the
                        // first of the order's two lines.
                        steppedBack = BehindTheGate.Field<Label>(panel, "labelIndex").Text;
                        BehindTheGate.Field<Button>(panel, "buttonLeft").PerformClick();
                    });
                    Select(list, "ZK 101/2026");
                    // OK on the selected order opens DocumentItemsForm, which the handler above
                    // answers.
                    BehindTheGate.Click(list, "buttonOK_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal(new[] { "KUB-01", "TAL-02" }, shown);
                    Assert.Equal("1/2", steppedBack);
                }
            }
        }

        [Fact]
        public void AScannedTray_IsAssignedToTheSelectedOrder_AndThenItsOrderIsTakenOver()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainView main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    Select(list, "ZK 102/2026");
                    // With ZK 102 selected, scanning KUW-02 assigns the tray to that order; the
                    // server stores the tray as K02.
                    main.pickingPanel.OdczytanoKodKreskowy("KUW-02", "CODE128");
                    Assert.Equal("K02", StoredOrder(102, "NrKuwPolaOdstawczego"));

                    string shown = null;
                    guard.When<PackingForm>(packing =>
                    {
                        shown = packing.InfoPanel.CurrentOrder.NumerPelny;
                        BehindTheGate.Click(packing.InfoPanel, "TakeOverButton_Click");
                    });
                    guard.When<ScanPackingDialog>(dialog => BehindTheGate.Click(dialog, "otworz_button_Click"));
                    // With the selection cleared, a second scan of the same tray opens the order
                    // it belongs to, which the packing form then takes over.
                    BehindTheGate.Field<OwnDrawnList_ZamowieniaDoKompletacji>(list, "ListaZamowien_DokDoKomp").SetSelectedIndex(-1);
                    main.pickingPanel.OdczytanoKodKreskowy("KUW-02", "CODE128");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal("ZK 102/2026", shown);
                    // The takeover stores state 7 for the order.
                    Assert.Equal("7", StoredOrder(102, "StanRealizacji"));
                }
            }
        }

        [Fact]
        public void AOneTimeId_IsGivenToTheSelectedOrder()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainView main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    guard.When<PackingShelfForm>(shelf => BehindTheGate.Click(shelf, "OnNadajIdentJednorazowyClicked"));
                    Select(list, "ZK 103/2026");
                    // buttonPakowanie opens the shelf form, where the one-time identifier is given
                    // to the selected order 103.
                    BehindTheGate.Click(list, "buttonPakowanie_Click");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Equal("JED000103", StoredOrder(103, "NrKuwPolaOdstawczego"));
                }
            }
        }

        /// <summary>Takes the order into picking with a tray, then runs batch picking from the list with the given work on its screen.</summary>
        private void PickBatch(DialogGuard guard, string order, string tray, System.Action<PickingForm2> work)
        {
            MainView main;
            ListaZamowien list;
            using (OpenPicking(out main, out list))
            {
                Select(list, order);
                // The tray is assigned to the selected order before batch picking starts, as in
                // the tray test.
                main.pickingPanel.OdczytanoKodKreskowy(tray, "CODE128");
                guard.When<ScanPackingDialog>(dialog => BehindTheGate.Click(dialog, "otworz_button_Click"));
                guard.When<MainForm>(form =>
                {
                    PickingForm2 picking = BehindTheGate.Field<PickingForm2>(form, "pickingForm");
                    work(picking);
                    // Confirms the current line while any line is neither packed nor a problem.
                    // Lines the work marked as problems are skipped, and the cap of 10 rounds ends
                    // the loop if confirming does not change a line.
                    for (int i = 0; i < 10 && Lines(picking).Any(p => !p.Spakowano && !p.Problem); i++)
                    {
                        BehindTheGate.Invoke(picking, "SelectCurrentItem");
                        BehindTheGate.Click(BehindTheGate.Field<PotwierdzenieKompletacjiPozycji>(picking, "confirmationControl"), "btnPobrano_Click");
                    }
                    // Steps forward until the form is disposed, at most Count + 1 times: with two
                    // lines that is three MoveNext calls, one more than the lines.
                    for (int i = 0; i <= Lines(picking).Count && !form.IsDisposed; i++)
                        picking.MoveNext(null, null);
                });
                // buttonKomp opens the scan dialog and then the batch picking form, so both
                // handlers are registered before this click.
                BehindTheGate.Click(list, "buttonKomp_Click");
            }
        }

        private static System.Collections.Generic.List<DokumentPozycjaRowWS_Kompletacja> Lines(PickingForm2 picking)
        {
            // Reads the form's private items list, so callers see exactly the lines batch picking
            // loaded.
            return BehindTheGate.Field<System.Collections.Generic.List<DokumentPozycjaRowWS_Kompletacja>>(picking, "items");
        }

        [Fact]
        public void TheOperatorsLines_ArePicked_AndTheCompletedOrderIsApproved()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                PickBatch(guard, "ZK 101/2026", "KUW-01", picking => Assert.Equal(new[] { 1001, 1002 }, Lines(picking).Select(p => p.Id).OrderBy(i => i).ToArray()));

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Equal("6", StoredOrder(101, "StanRealizacji"));
                // The decimal cast of XElement throws on a missing element, so an unwritten
                // quantity fails here rather than comparing as zero.
                Assert.Equal(2m, (decimal)server.Stored("DokumentPozycjaRowWS_Kompletacja", 1001).Element(Ns + "IloscWKompletacji"));
            }
        }

        [Fact]
        public void ALineNeedingSerialNumbers_IsPickedWithTheScannedNumber()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                // The serial number dialog opens while the line is confirmed, and scanning SN-0001
                // there fills it in.
                guard.When<ScanCodesForm>(codes => BehindTheGate.Invoke(codes, "SkanujHasla", "SN-0001", "CODE128"));
                PickBatch(guard, "ZK 102/2026", "KUW-02", picking => { });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                // The stored serial text wraps the scanned number in semicolons.
                Assert.Equal(";SN-0001;", (string)server.Stored("DokumentPozycjaRowWS_Kompletacja", 1003).Element(Ns + "KodSerTxt"));
                Assert.Equal("6", StoredOrder(102, "StanRealizacji"));
            }
        }

        [Fact]
        public void AProblemReportedOnALine_IsSaved_AndTheOrderIsApprovedAsAProblem()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                guard.When<ProblemDescriptionForm>(description =>
                {
                    BehindTheGate.Field<System.Windows.Forms.TextBox>(description, "textBox1").Text = "Brak na półce";
                    BehindTheGate.Click(description, "buttonOK_Click");
                });
                guard.When<ProblemQuestionForm>(question => BehindTheGate.Click(question, "buttonInny2_Click"));
                // The work reports the problem before PickBatch's confirm loop, which then skips
                // that line and confirms the other.
                PickBatch(guard, "ZK 101/2026", "KUW-01", picking =>
                {
                    BehindTheGate.Invoke(picking, "SelectCurrentItem");
                    BehindTheGate.Click(BehindTheGate.Field<PotwierdzenieKompletacjiPozycji>(picking, "confirmationControl"), "btnProblem_Click");
                });

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Equal("5", StoredOrder(101, "StanRealizacji"));
                // Single fails unless exactly one stored line has Problem set to true.
                XElement line = server.Stored("DokumentPozycjaRowWS_Kompletacja").Single(p => (string)p.Element(Ns + "Problem") == "true");
                Assert.Equal("Brak na półce", (string)line.Element(Ns + "ProblemTxt"));
                // buttonInny2 on the question form leads to problem type 4, and the typed text is
                // stored with it.
                Assert.Equal("4", (string)line.Element(Ns + "ProblemTyp"));
            }
        }

        /// <summary>Chooses a filter mode on the list and returns the lines that batch picking then shows.</summary>
        private int[] ChooseAndPick(DialogGuard guard, string button)
        {
            MainView main;
            ListaZamowien list;
            using (OpenPicking(out main, out list))
            {
                int[] picked = null;
                // The choice form opened by buttonFilter gets the given option button. The
                // MainForm handler records the batch's line ids and leaves through UserButton.
                guard.When<ChoiceForm>(choice => BehindTheGate.Click(choice, button));
                guard.When<MainForm>(form =>
                {
                    picked = Lines(BehindTheGate.Field<PickingForm2>(form, "pickingForm")).Select(p => p.Id).OrderBy(i => i).ToArray();
                    form.UserButton.PerformClick();
                });
                BehindTheGate.Click(list, "buttonFilter_Click");
                // Stays null if the batch picking form never opens, which then fails the caller's
                // assertion.
                return picked;
            }
        }

        [Fact]
        public void SingleItemOrders_AreTakenAsAGroup_AndPicked()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                guard.When<MainForm3>(group =>
                {
                    // The group screen selects its first group, picks it and goes back.
                    BehindTheGate.Field<PaintRelay>(group, "PrintListControl1").SelectedIndex = 0;
                    BehindTheGate.Click(group, "btKompletuj");
                    BehindTheGate.Click(group, "btWstecz");
                });
                int[] picked = ChooseAndPick(guard, "firstOptionButton_Click");

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Equal(new[] { 1003, 1004 }, picked);
                Assert.Equal(new[] { "JED000102", "JED000103" }, new[] { StoredOrder(102, "NrKuwPolaOdstawczego"), StoredOrder(103, "NrKuwPolaOdstawczego") });
            }
        }

        [Fact]
        public void AFreeSelection_TakesTheChosenNumberOfOrders_AndPicksThem()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                guard.When<DocumentSelectionForm>(selection =>
                {
                    BehindTheGate.Field<System.Windows.Forms.RadioButton>(selection, "allRadioButton").Checked = true;
                    // All orders are offered, but the quantity of 1 limits how many are taken.
                    selection.quantityTextBox.Text = "1";
                    BehindTheGate.Click(selection, "OkButton_Click");
                });
                int[] picked = ChooseAndPick(guard, "secondOptionButton_Click");

                Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                Assert.Equal(new[] { 1001, 1002 }, picked);
                // Only order 101 changes state, to 4, and the operator is stored as its realizing
                // person, while 102 and 103 stay at 0.
                Assert.Equal(new[] { "4", "0", "0" }, new[] { 101, 102, 103 }.Select(id => StoredOrder(id, "StanRealizacji")).ToArray());
                Assert.Equal("Jan Kowalski", StoredOrder(101, "OsobaRealizujaca"));
            }
        }
            [Fact]
        public void TheProductPhoto_IsShownFromAPickedLine()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                Size shown = Size.Empty;
                bool stillOpen = false;
                System.Exception unhandled = null;
                // Exceptions raised on the UI thread while the dialog runs are captured here. The
                // finally block below removes the handler so it does not outlast the test.
                System.Threading.ThreadExceptionEventHandler record = (sender, e) => unhandled = e.Exception;
                Application.ThreadException += record;
                guard.When<PhotoDialog>(photo =>
                {
                    // The viewer must hold the 2 by 2 photo of the picked product.
                    shown = BehindTheGate.Field<ImageViewer>(photo, "pbox").GetImage().Size;
                    // A product without a photo, scanned on the open dialog: the error, and the dialog goes on.
                    FormMain.Instance.BusinessFormOdczytanoKodEvt("5901234123464", "EAN13");
                    // DoEvents runs the queued messages, so anything the scan posted has happened
                    // before Visible is read.
                    Application.DoEvents();
                    stillOpen = photo.Visible;
                    BehindTheGate.Click(photo, "CloseBtn_Click");
                });
                try
                {
                    // sKWZ on the current line's control opens the photo dialog.
                    PickBatch(guard, "ZK 101/2026", "KUW-01", picking => BehindTheGate.Click(BehindTheGate.Field<WelraVex.PozycjaAsortymentu>(picking, "currentItemControl"), "sKWZ_Click"));
                }
                finally
                {
                    Application.ThreadException -= record;
                }

                Assert.Null(unhandled);
                // The missing-photo message for product 2 is the only entry the guard collected,
                // and no exception reached the UI thread.
                Assert.Contains("Brak zdjęcia towaru 2", Assert.Single(guard.Closed));
                Assert.Equal(new Size(2, 2), shown);
                Assert.True(stillOpen);
            }
        }
            [Fact]
        public void ATraysOrderAwaitingDispatch_IsClosedAndItsPickingFinished()
        {
            using (DialogGuard guard = new DialogGuard())
            {
                MainView main;
                ListaZamowien list;
                using (OpenPicking(out main, out list))
                {
                    // The one expected message box is answered Yes, and Answered must then hold
                    // exactly one answer.
                    guard.MessageAnswer = System.Windows.Forms.DialogResult.Yes;
                    // Scanning KUW-04 opens the scan dialog and the packing form. Mass close there
                    // leads to the completion form, where the single line is confirmed and the
                    // screen moves on.
                    guard.When<PackingForm>(packing => BehindTheGate.Click(packing.InfoPanel, "MassCloseButton_Click"));
                    guard.When<ScanPackingDialog>(dialog => BehindTheGate.Click(dialog, "otworz_button_Click"));
                    guard.When<OrderCompletionForm>(completion =>
                    {
                        PickingScreen picking = BehindTheGate.Field<PickingScreen>(completion, "magazynWydawaniaUC1");
                        BehindTheGate.Invoke(picking, "SelectCurrentItem");
                        BehindTheGate.Click(BehindTheGate.Field<PotwierdzenieKompletacjiPozycji>(picking, "confirmation"), "btnPobrano_Click");
                        picking.OnNextClicked(null, null);
                    });
                    main.pickingPanel.OdczytanoKodKreskowy("KUW-04", "CODE128");

                    Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                    Assert.Single(guard.Answered);
                    Assert.Equal(1m, (decimal)server.Stored("DokumentPozycjaRowWS_Kompletacja", 1007).Element(Ns + "IloscWKompletacji"));
                    Assert.Equal("6", StoredOrder(105, "StanRealizacji"));
                }
            }
        }

        [Fact]
        public void InFullMode_AScannedPallet_StaysWhenALocationIsDeclaredAndALineConfirmed()
        {
            try
            {
                using (DialogGuard guard = new DialogGuard())
                {
                    MainView main;
                    ListaZamowien list;
                    using (OpenPicking(out main, out list))
                    {
                        // Set after the form is open but before the tray scan, so the completion
                        // screen runs with these modes on.
                        Settings.Default.SWS = true;
                        Settings.Default.LokalizacjaMapa = true;
                        Settings.Default.KompletacjaNieWracajPoZatwierdzeniu = false;
                        int? afterDeclared = null, afterConfirmed = null;
                        guard.MessageAnswer = System.Windows.Forms.DialogResult.Yes;
                        guard.When<PackingForm>(packing => BehindTheGate.Click(packing.InfoPanel, "MassCloseButton_Click"));
                        guard.When<ScanPackingDialog>(dialog => BehindTheGate.Click(dialog, "otworz_button_Click"));
                        guard.When<ShelfEditorForm>(shelf => BehindTheGate.Field<Button>(shelf, "btnSave").PerformClick());
                        guard.When<OrderCompletionForm>(completion =>
                        {
                            PickingScreen picking = BehindTheGate.Field<PickingScreen>(completion, "magazynWydawaniaUC1");
                            PotwierdzenieKompletacjiPozycji confirmation = BehindTheGate.Field<PotwierdzenieKompletacjiPozycji>(picking, "confirmation");
                            // The pallet is scanned before the location is declared, so both later
                            // reads should still see pallet 1.
                            BehindTheGate.Invoke(completion, "HDCodeScanning", "PAL000001", "CODE128");
                            BehindTheGate.Invoke(picking, "SelectCurrentItem");
                            // Declaring a location opens ShelfEditorForm, which the handler above
                            // saves.
                            BehindTheGate.Field<Button>(confirmation, "btnPobLoka").PerformClick();
                            afterDeclared = picking.Pallet?.IdPalety;
                            BehindTheGate.Field<Button>(picking, "buttonOk").PerformClick();
                            BehindTheGate.Field<Button>(confirmation, "btnPobrano").PerformClick();
                            // The null-conditional read turns a lost pallet into null, which fails
                            // the assertion instead of throwing inside the handler.
                            afterConfirmed = picking.Pallet?.IdPalety;
                            completion.Close();
                        });
                        main.pickingPanel.OdczytanoKodKreskowy("KUW-04", "CODE128");

                        Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                        Assert.Single(guard.Answered);
                        Assert.Equal(1, afterDeclared);
                        Assert.Equal(1, afterConfirmed);
                        // The confirmed line is stored on pallet 1.
                        Assert.Equal("1", (string)server.Stored("DokumentPozycjaRowWS_Kompletacja", 1007).Element(Ns + "PaletowanieIdPalety"));
                    }
                }
            }
            finally
            {
                // Put back even when an assertion fails, because Settings.Default is shared with
                // later tests.
                Settings.Default.SWS = false;
                Settings.Default.KompletacjaNieWracajPoZatwierdzeniu = true;
            }
        }

            [Fact]
        public void TheShippingTypeFilter_ListsOnlyTheChosenCarriersOrders()
        {
            // The current filter is kept so the finally block can restore it.
            string before = Settings.Default.TypPrzesylkiFiltr;
            try
            {
                using (DialogGuard guard = new DialogGuard())
                {
                    MainView main;
                    ListaZamowien list;
                    using (OpenPicking(out main, out list))
                    {
                        guard.When<FiltrTypPrzesylkiForm>(filter =>
                        {
                            // Wszystko and then UPS are clicked before OK; the resulting setting
                            // string is checked below.
                            filter.Wszystko.PerformClick();
                            filter.UPS.PerformClick();
                            filter.buttonOK.PerformClick();
                        });
                        // The list's shipping filter switch opens FiltrTypPrzesylkiForm.
                        BehindTheGate.Click(BehindTheGate.Field<WelraVex.Wspolne.ButtonFiltrWysylkiSwitch>(list, "Filtr_BWRP_Wysylki"), "ButtonStatusSwitchClick");

                        Assert.True(guard.Closed.Count == 0, string.Join(" | ", guard.Closed));
                        Assert.Equal(";1;2;3", Settings.Default.TypPrzesylkiFiltr);
                        // Once the filter is applied, only ZK 101 remains among the listed orders.
                        Assert.Equal(new[] { "ZK 101/2026" }, BehindTheGate.Field<DokumentRowWS_Kompletacja[]>(list, "_lWszystkieDokumentyDoKompletacji").Select(o => o.NumerPelny).ToArray());
                    }
                }
            }
            finally
            {
                Settings.Default.TypPrzesylkiFiltr = before;
                // Save persists the restored value, so the changed filter does not carry over into
                // later runs.
                Settings.Default.Save();
            }
        }
    }
}
