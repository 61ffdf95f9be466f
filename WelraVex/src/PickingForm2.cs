/*
 * A scanner-side picking screen that holds the list of picking-order lines and shows three of them
 * at once: the previous, current and next line. It reacts to product, bin or pallet and shelf
 * scans, and it switches between the browsing list and a confirmation sub-control for the selected
 * line. Every change to a line is sent through `OrderPickingDataGateway.UpdatePickingOrderLine`,
 * together with a snapshot of the whole list from `CreateSynchInput`. The returned delta is merged
 * back by `ApplySynchOutput`, and the view is then redrawn, advanced or rebuilt by `LoadItems`.
 * `LoadItems` must run first, because `items` stays null until then and every other handler reads
 * it. A toggled basket mode decides whether confirmations set `WKoszyku` or `Spakowano` on a line.
 */
using WelraVex;
using WelraVex.Others;
using static WelraVex.Others.Ochroniarz;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// The hosting form must route scanner results into the three `Process…Scan` methods and give the
/// starting rows to `LoadItems`. The control only sends rows and merges the replies; it never
/// builds the list itself except through the reload handlers.
/// </summary>
public sealed class PickingForm2 : ScannerBaseControl
{
    /// <summary>
    /// Index to restore when the back button is pressed after a product scan jumped to another
    /// line. It stays -1 until `ProcessProductScan` sets it.
    /// </summary>
    private int returnIndex = -1;
    /// <summary>
    /// The item control whose row the problem, confirm, pallet and pack actions work on. In this
    /// code it is either `currentItemControl` or null, and it is null only when the list is empty.
    /// </summary>
    private PozycjaAsortymentu selectedItem;
    /// <summary>
    /// Pallet stamped onto confirmed rows as `PaletowanieIdPalety`. `LoadItems` clears it, so the
    /// reload paths save it before reloading and put it back afterwards.
    /// </summary>
    public PaletaRowWS CurrentPallet;
    /// <summary>
    /// When true, confirmations set `WKoszyku` instead of `Spakowano`, and the location button
    /// shows a "TU " prefix. Only clicking the location button toggles it.
    /// </summary>
    private bool basketMode;
    /// <summary>
    /// Raised by `MoveNext` when the user tries to go past the last line. This lets a subscriber
    /// react to reaching the end of the list.
    /// </summary>
    private EventHandler itemsChanged;
    /// <summary>
    /// Zero-based position of the centre line in `items`. The navigation handlers clamp it to
    /// `0..Count-1`, and with an empty list it can end up at -1.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The working list, in pick order. `LoadItems` replaces it with a sorted copy;
    /// `ApplySynchOutput` then removes, appends and replaces rows in place without re-sorting.
    /// </summary>
    private List<DokumentPozycjaRowWS_Kompletacja> items;
    private IContainer components;
    private Panel bottomPanel;
    private Button palletButton;
    private Button finishButton;
    private AutoSizePanel browseButtonsPanel;
    private AutoSizePanel pickButtonsPanel;
    private Button nextButton;
    private Button removeGroupButton;
    private Button previousButton;
    private PozycjaAsortymentu nextItemControl;
    private PozycjaAsortymentu currentItemControl;
    private PozycjaAsortymentu previousItemControl;
    private Panel itemsPanel;
    private PotwierdzenieKompletacjiPozycji confirmationControl;
    private Panel listPanel;
    private Button backButton;
    private Button nextPickButton;
    private Button finishPickButton;
    private Button problemButton;
    private Button previousPickButton;
    private Button locationButton;

    /// <summary>
    /// A Synchronized method locks on the instance, so concurrent add and remove calls cannot lose
    /// a handler while the delegate is recombined.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddItemsChanged(EventHandler handler)
    {
        this.itemsChanged = (EventHandler) Delegate.Combine(this.itemsChanged, handler);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveItemsChanged(EventHandler handler)
    {
        this.itemsChanged = (EventHandler) Delegate.Remove(this.itemsChanged, handler);
    }

    /// <summary>
    /// `InitializeComponent` has to run first so that the child controls exist when the layout
    /// helper walks this control.
    /// </summary>
    public PickingForm2()
    {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// Maps `currentIndex` onto the three item controls and the position text on the location
    /// button, then points `selectedItem` at the centre control. All three controls are cleared
    /// first so that any slot not filled below stays empty.
    /// </summary>
    private void RefreshView()
    {
        try
        {
            this.previousItemControl.Zawartosc = null;
            this.currentItemControl.Zawartosc = null;
            this.nextItemControl.Zawartosc = null;
            // With an empty list, `selectedItem` becomes null, and the actions that check
            // `selectedItem` or `items.Count` do nothing.
            if (this.items.Count == 0)
            {
                this.locationButton.Text = (this.basketMode ? "TU " : string.Empty) + "Zbieranie zakończone";
                this.selectedItem = null;
            }
            else if (this.items.Count == 1)
            {
                this.currentItemControl.Zawartosc = this.items[0];
                this.locationButton.Text = (this.basketMode ? "TU " : string.Empty) + "Brak innych towarów";
                this.selectedItem = this.currentItemControl;
            }
            else
            {
                this.locationButton.Text = (this.basketMode ? "TU " : string.Empty) + (this.currentIndex + 1) + " z " + this.items.Count;
                if ((this.items.Count == 2) | (this.currentIndex <= 0))
                {
                    if (this.currentIndex <= 0)
                    {
                        this.previousItemControl.Zawartosc = null;
                        this.currentItemControl.Zawartosc = this.items[0];
                        this.nextItemControl.Zawartosc = this.items[1];
                    }
                    else
                    {
                        this.previousItemControl.Zawartosc = this.items[0];
                        this.currentItemControl.Zawartosc = this.items[1];
                        this.nextItemControl.Zawartosc = null;
                    }
                    this.selectedItem = this.currentItemControl;
                }
                else if (this.currentIndex < (this.items.Count - 1))
                {
                    this.previousItemControl.Zawartosc = this.items[this.currentIndex - 1];
                    this.currentItemControl.Zawartosc = this.items[this.currentIndex];
                    this.nextItemControl.Zawartosc = this.items[this.currentIndex + 1];
                }
                else
                {
                    // Last line of a longer list: there is no next slot.
                    this.previousItemControl.Zawartosc = this.items[this.currentIndex - 1];
                    this.currentItemControl.Zawartosc = this.items[this.currentIndex];
                    this.nextItemControl.Zawartosc = null;
                }
                this.selectedItem = this.currentItemControl;
            }
        }
        catch (Exception exception)
        {
            log.Error("NextControls", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Steps back one line and clamps at 0, so pressing it on the first line just redraws that
    /// line.
    /// </summary>
    private void PreviousButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.items.Count > 0)
            {
                int num = this.currentIndex - 1;
                this.currentIndex = num;
                if (num < 0)
                {
                    this.currentIndex = 0;
                }
                this.RefreshView();
            }
        }
        catch (Exception exception)
        {
            log.Error("ButtonPoprZestaw_Click", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Marks the selected line as a problem after a permission check and a dialog. It sends that to
    /// the server, merges the reply and moves to the next line. It is also reached from the
    /// confirmation control through `OnProblemRequested`.
    /// </summary>
    private void ReportProblem_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.items.Count > 0)
            {
                // `UprawnionyKomunikat` is checked before the dialog opens, so a user without
                // `CmdProblemPozycja` never sees it.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.CmdProblemPozycja))
                {
                    return;
                }
                ProblemQuestionForm form1 = new ProblemQuestionForm();
                try
                {
                    // The dialog starts with the line's existing problem text, so a repeated
                    // report can edit it.
                    form1.ProblemTxt = this.selectedItem.Zawartosc.ProblemTxt;
                    if (form1.ShowDialog() == DialogResult.Yes)
                    {
                        // The local row is updated before the server call, so the list shows the
                        // problem even if sending fails. The line also leaves the packed and
                        // basket states and loses its pallet.
                        this.selectedItem.Zawartosc.ProblemTyp = form1.ProblemTyp;
                        this.selectedItem.Zawartosc.ProblemTxt = form1.ProblemTxt;
                        this.selectedItem.Zawartosc.Problem = true;
                        this.selectedItem.Zawartosc.Spakowano = false;
                        this.selectedItem.Zawartosc.WKoszyku = false;
                        this.selectedItem.Zawartosc.PaletowanieIdPalety = new int?();
                        this.selectedItem.Zawartosc.PaletowanieIdPaletySpecified = true;
                        try
                        {
                            string paletaOut = string.Empty;
                            DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = null;
                            // With `SWSPelny` set, the server gets a fresh row carrying only ids,
                            // the problem fields and the serial text, with quantity 0 and no map
                            // location. Otherwise the full local row is sent.
                            if (Settings.Default.SWSPelny)
                            {
                                DokumentPozycjaRowWS_Kompletacja rowWS = new DokumentPozycjaRowWS_Kompletacja
                                {
                                    Id = this.selectedItem.Zawartosc.Id,
                                    IdSpecified = true,
                                    TowarId = this.selectedItem.Zawartosc.TowarId,
                                    TowarIdSpecified = true,
                                    PobranieId = 0,
                                    PobranieIdSpecified = true,
                                    IloscWKompletacji = 0M,
                                    IloscWKompletacjiSpecified = true,
                                    MapaLokalizacjaKod = null,
                                    MapaStanDataWazn = null,
                                    MapaStanDataWaznSpecified = true,
                                    MapaAtrybut = null,
                                    Spakowano = false,
                                    SpakowanoSpecified = true,
                                    WKoszyku = false,
                                    WKoszykuSpecified = true,
                                    Problem = true,
                                    ProblemSpecified = true,
                                    ProblemTyp = form1.ProblemTyp,
                                    ProblemTxt = form1.ProblemTxt,
                                    ProblemTypSpecified = true,
                                    PaletowanieIdPalety = null,
                                    PaletowanieIdPaletySpecified = true,
                                    KodSerTxt = this.selectedItem.Zawartosc.KodSerTxt
                                };

                                synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, rowWS,
                                    Settings.Default.IDMagazynu, true, out paletaOut);
                            }
                            else
                            {
                                synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.selectedItem.Zawartosc,
                                    Settings.Default.IDMagazynu, true, out paletaOut);
                            }
                            // A non-empty error string from the gateway returns at once. The view
                            // is not advanced and stays on the reported line, while the local
                            // flags set above remain.
                            if (paletaOut != string.Empty)
                            {
                                log.Error("Błup podczas wysyłania problemu: " + paletaOut);
                                MessageBox.Show("Błąd: " + paletaOut);
                                return;
                            }
                            else
                            {
                                this.ApplySynchOutput(synchOutput);
                            }
                        }
                        catch (Exception exception1)
                        {
                            log.Error("Błąd podczas wysyłania problemu", exception1);
                            MessageBox.Show("Błąd połączenia z serwerem: " + exception1.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        // If the call threw instead, the code falls through to here and still
                        // advances.
                        this.selectedItem.Zawartosc = this.selectedItem.Zawartosc;
                        this.confirmationControl.Visible = false;
                        this.listPanel.Visible = true;
                        // Advance one line, clamped at the last index. Unlike `MoveNext`, this
                        // does not raise `itemsChanged` at the end.
                        int num = this.currentIndex + 1;
                        this.currentIndex = num;
                        if (num == this.items.Count)
                        {
                            this.currentIndex = this.items.Count - 1;
                        }
                        this.RefreshView();
                    }
                }
                finally
                {
                    if (form1 != null)
                    {
                        form1.Dispose();
                    }
                }
            }
        }
        catch (Exception exception)
        {
            log.Error("ControlContainerKompletacjaPozycji_ProblemPozycjiEvt", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Public so the host can drive it, and wired to both "next" buttons. Going past the end keeps
    /// the last line shown and raises `itemsChanged`. For example, with three lines at index 2, num
    /// becomes 3, which equals Count, so the index returns to 2 and the event fires.
    /// </summary>
    public void MoveNext(object sender, EventArgs e)
    {
        try
        {
            if (this.items.Count > 0)
            {
                int num = this.currentIndex + 1;
                this.currentIndex = num;
                // Each further press on the last line fires the event again.
                if (num == this.items.Count)
                {
                    this.currentIndex = this.items.Count - 1;
                    this.RefreshView();
                    if (!(this.itemsChanged == null))
                    {
                        this.itemsChanged(sender, e);
                    }
                }
                else
                {
                    this.RefreshView();
                }
            }
        }
        catch (Exception exception)
        {
            log.Error("ButtonNastZestaw_Click", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Resets the screen to list mode and sorts the rows into pick order. It then selects the first
    /// line still to be picked. It is called on first load and also after server syncs with
    /// `this.items` itself, which is safe because `ToList` builds a new list before `items` is
    /// replaced.
    /// </summary>
    public void LoadItems(List<DokumentPozycjaRowWS_Kompletacja> rows)
    {
        try
        {
            this.removeGroupButton.Visible = FormMain.Ochrona.Uprawniony(Permission.CmdCofnijSpakowanie);
            this.listPanel.Visible = true;
            this.confirmationControl.Visible = false;
            this.backButton.Visible = false;
            this.bottomPanel.Visible = true;
            // The pallet is cleared here, which is why `PalletButton_Click` and `ReloadItems` save
            // `CurrentPallet` before calling this.
            this.CurrentPallet = null;
            this.palletButton.Text = string.Empty;
            this.palletButton.Visible = false;
            List<DokumentPozycjaRowWS_Kompletacja> list;
            // Lines are ordered by location using the numeric-aware comparer, then by
            // `TowarNazwaSymbol`, then by `NrKuwety`. With `SWSPelny` the location is the map
            // location when set, falling back to `Lokalizacja`.
            if (Settings.Default.SWSPelny)
            {
                list = rows.OrderBy(r => GetPickLocation(r), new NumericStringComparer()).ThenBy(r => r.TowarNazwaSymbol).ThenBy(r => r.NrKuwety).ToList();
            }
            else
            {
                list = rows.OrderBy(r => r.Lokalizacja, new NumericStringComparer()).ThenBy(r => r.TowarNazwaSymbol).ThenBy(r => r.NrKuwety).ToList();
            }
            this.items = list;
            this.currentIndex = 0;

            // First choice is a line that is neither packed nor a problem, and that, if already in
            // the basket, is only taken outside basket mode.
            var pendingItem = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(this.IsPending);
            this.RefreshView();
            // The fallback `IsNotPacked` also accepts problem lines, so the cursor lands on
            // unpacked work even when every open line has a problem.
            if (pendingItem == null)
            {
                pendingItem = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(this.IsNotPacked);
            }
            if (pendingItem != null)
            {
                this.currentIndex = this.items.IndexOf(pendingItem);
            }
            // If neither predicate matches, the index stays 0, so a fully packed list shows its
            // first line.
            this.RefreshView();
            this.UpdateButtonPanels();
        }
        catch (Exception exception)
        {
            log.Error("InicializujBiezaceZestawyPrzeglondarki", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Stores the pallet and shows its `NrKuwety` on the pallet button, which stays hidden until a
    /// pallet is set.
    /// </summary>
    internal void SetCurrentPallet(PaletaRowWS pallet)
    {
        try
        {
            this.CurrentPallet = pallet;
            this.palletButton.Text = pallet.NrKuwety;
            this.palletButton.Visible = true;
        }
        catch (Exception exception)
        {
            log.Error("ZaskanowanoPalete", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Returns whether the scanned bin was consumed. A pallet scan always sets the current pallet
    /// first. The result then comes from the confirmation control when it is open, or else from
    /// `TryPackFromBin`.
    /// </summary>
    internal bool ProcessBinScan(KuwPoleOdstwczeWS bin)
    {
        bool flag;
        try
        {
            flag = false;
            // `PaletaRowWS` is a kind of `KuwPoleOdstwczeWS`, so one scan can both set the pallet
            // and go on to the shelf or pack step below.
            if (bin is PaletaRowWS)
            {
                this.SetCurrentPallet((PaletaRowWS) bin);
                flag = true;
            }
            if (this.confirmationControl.Visible)
            {
                this.confirmationControl.ScanShelf(bin);
                flag = true;
            }
            else
            {
                flag = this.TryPackFromBin(bin);
            }
        }
        catch (Exception exception)
        {
            log.Error("ZaskanowanoKuwetePalete", exception);
            MessageBox.Show("Błąd: " + exception.Message);
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Decides what a product scan means. With the confirmation open, it is passed through. If it
    /// matches the selected line, confirmation opens. If it matches another line, the view jumps
    /// there and offers a way back. If it is not on the list, it may warn.
    /// </summary>
    internal void ProcessProductScan(TowarRowWS product)
    {
        try
        {
            // While confirming, every product scan goes to the confirmation control, even one for
            // a product that is not on the list.
            if (this.confirmationControl.Visible)
            {
                this.confirmationControl.ScanItem(product);
            }
            else if (this.items.Any<DokumentPozycjaRowWS_Kompletacja>(r => (r.TowarId == product.tw_Id)))
            {
                if (this.selectedItem.Zawartosc.TowarId == product.tw_Id)
                {
                    // A line already in the basket can only be confirmed again in basket mode;
                    // outside that mode the scan is ignored.
                    if (!this.selectedItem.Zawartosc.WKoszyku || this.basketMode)
                    {
                        this.confirmationControl.Zawartosc = this.selectedItem.Zawartosc;
                        this.confirmationControl.Visible = true;
                        this.listPanel.Visible = false;
                        this.confirmationControl.ScanItem(product);
                    }
                }
                else if (!this.backButton.Visible)
                {
                    // Only one jump is allowed at a time: while the back button is showing, scans
                    // of other products are ignored, so `returnIndex` is never overwritten.
                    this.returnIndex = this.currentIndex;
                    // Prefers an unpacked line for the product, skipping basket lines when in
                    // basket mode. The fallback takes the first line for that product in any
                    // state, and `Any` above guarantees one exists.
                    DokumentPozycjaRowWS_Kompletacja ws = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(r => (r.TowarId == product.tw_Id) && !r.Spakowano && (r.WKoszyku ? !this.basketMode : true));
                    if (ws != null)
                    {
                        this.currentIndex = this.items.IndexOf(ws);
                    }
                    else
                    {
                        ws = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(r => r.TowarId == product.tw_Id);
                        this.currentIndex = this.items.IndexOf(ws);
                    }
                    this.RefreshView();
                    this.backButton.Visible = true;
                    this.bottomPanel.Visible = false;
                }
            }
            else if (Settings.Default.KompletacjaOstrzezGdyTowaruBrakNaLiscie)
            {
                // The warning appears only when the `KompletacjaOstrzezGdyTowaruBrakNaLiscie`
                // setting is on; otherwise an unknown product is ignored silently.
                FormMain.Sound.PlaySound(SoundEffect.Asterisk);
                MessageBox.Show("Towaru " + product.tw_Symbol + " - " + product.tw_Nazwa, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        catch (Exception exception)
        {
            log.Error("ZaskanowanoKodTowaru", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Shelf scans only matter while confirming, and the current basket mode is passed along; in
    /// list mode they are ignored.
    /// </summary>
    internal void ProcessShelfScan(PolkaRowWS shelf)
    {
        try
        {
            if (this.confirmationControl.Visible)
            {
                this.confirmationControl.ApplyShelf(shelf, this.basketMode);
            }
        }
        catch (Exception exception)
        {
            log.Error("ZaskanowanoPolke", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Handles the confirmation control's confirm event. It writes the picked quantity and the
    /// packed or basket state into the row, sends it and merges the reply. It then returns to the
    /// jump origin, moves on, or reloads, depending on mode and settings.
    /// </summary>
    private void ConfirmItem()
    {
        bool flag;
        try
        {
            if (Settings.Default.SWSPelny)
            {
                // `Sprawdz` lets the confirmation control veto the confirm; on false nothing is
                // sent and the control stays open.
                if (!this.confirmationControl.Sprawdz())
                {
                    return;
                }
                // Completion rule: for `TowarRodzaj` 2, the entered count alone must equal
                // `IloscMag`. Otherwise the count is added to what is already picked. For example,
                // `IloscMag` 10 with 6 picked becomes complete for a count of 4, but not for 3.
                if (this.confirmationControl.Zawartosc.TowarRodzaj == 2)
                {
                    flag = this.confirmationControl.Liczba == this.confirmationControl.Zawartosc.IloscMag;
                }
                else
                {
                    flag = (this.confirmationControl.Zawartosc.IloscWKompletacji + this.confirmationControl.Liczba) == this.confirmationControl.Zawartosc.IloscMag;
                }
                this.confirmationControl.Zawartosc.Problem = false;
                this.confirmationControl.Zawartosc.ProblemTyp = 0;
                this.confirmationControl.Zawartosc.ProblemTxt = string.Empty;
                // The flag goes to `WKoszyku` in basket mode or to `Spakowano` otherwise, so a
                // partial pick leaves that state false.
                if (this.basketMode)
                {
                    this.confirmationControl.Zawartosc.WKoszyku = flag;
                }
                else
                {
                    this.confirmationControl.Zawartosc.Spakowano = flag;
                }
                // The current pallet, if any, is stamped on the local row, and the value is copied
                // into the outgoing row below.
                this.confirmationControl.Zawartosc.PaletowanieIdPalety = (this.CurrentPallet == null) ? null : new int?(this.CurrentPallet.IdPalety);
                this.confirmationControl.Zawartosc.PaletowanieIdPaletySpecified = true;
                // The outgoing row carries only the quantity just entered in `IloscWKompletacji`,
                // not the running total, together with the map location chosen in the confirmation
                // control.
                DokumentPozycjaRowWS_Kompletacja row = new DokumentPozycjaRowWS_Kompletacja
                {
                    Id = this.selectedItem.Zawartosc.Id,
                    IdSpecified = true,
                    TowarId = this.selectedItem.Zawartosc.TowarId,
                    TowarIdSpecified = true,
                    PobranieId = 0,
                    PobranieIdSpecified = true,
                    IloscWKompletacji = this.confirmationControl.Liczba,
                    IloscWKompletacjiSpecified = true,
                    MapaLokalizacjaKod = this.confirmationControl.Zawartosc.MapaLokalizacjaKod,
                    MapaStanDataWazn = this.selectedItem.Zawartosc.MapaStanDataWazn,
                    MapaStanDataWaznSpecified = true,
                    MapaAtrybut = this.selectedItem.Zawartosc.MapaAtrybut,
                    Spakowano = this.confirmationControl.Zawartosc.Spakowano,
                    SpakowanoSpecified = true,
                    WKoszyku = this.confirmationControl.Zawartosc.WKoszyku,
                    WKoszykuSpecified = true
                };
                if (this.basketMode)
                {
                    row.WKoszyku = flag;
                }
                else
                {
                    row.Spakowano = flag;
                }
                row.Problem = false;
                row.ProblemSpecified = true;
                row.ProblemTyp = 0;
                row.ProblemTypSpecified = true;
                row.ProblemTxt = string.Empty;
                row.PaletowanieIdPalety = this.confirmationControl.Zawartosc.PaletowanieIdPalety;
                row.PaletowanieIdPaletySpecified = true;
                row.KodSerTxt = this.confirmationControl.Zawartosc.KodSerTxt;
                try
                {
                    string paletaOut = string.Empty;
                    // The snapshot from `CreateSynchInput` is taken before any merge, so the
                    // server sees the list as it stood when the confirm was pressed.
                    DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, row, Settings.Default.IDMagazynu, true, out paletaOut);
                    // In every outcome (gateway error, thrown exception or success) the code below
                    // still closes the confirmation and moves on.
                    if (paletaOut != string.Empty)
                    {
                        log.Error("Błup podczas wysyłania problemu: " + paletaOut);
                        MessageBox.Show("Błąd: " + paletaOut);
                    }
                    else
                    {
                        this.ApplySynchOutput(synchOutput);
                    }
                }
                catch (Exception exception2)
                {
                    log.Error("Błąd podczas wysyłania danych", exception2);
                    MessageBox.Show("Błąd połączenia z serwerem: " + exception2.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                this.confirmationControl.Visible = false;
                this.listPanel.Visible = true;
                // After a scan-triggered jump, confirming returns to the line the user came from.
                // Otherwise `KompletacjaNieWracajPoZatwierdzeniu` chooses between stepping forward
                // and a full re-sort that lands on the first pending line.
                if (this.backButton.Visible)
                {
                    this.BackButton_Click(null, null);
                }
                else if (Settings.Default.KompletacjaNieWracajPoZatwierdzeniu)
                {
                    this.MoveNext(null, null);
                }
                else
                {
                    this.LoadItems(this.items);
                }
            }
            else
            {
                // Without `SWSPelny`, the whole local row is sent. It is always marked done, and
                // `IloscWKompletacji` is overwritten with the entered count rather than added to.
                this.confirmationControl.Zawartosc.Problem = false;
                this.confirmationControl.Zawartosc.ProblemTyp = 0;
                this.confirmationControl.Zawartosc.ProblemTxt = string.Empty;
                this.confirmationControl.Zawartosc.IloscWKompletacji = this.confirmationControl.Liczba;
                if (this.basketMode)
                {
                    this.confirmationControl.Zawartosc.WKoszyku = true;
                }
                else
                {
                    this.confirmationControl.Zawartosc.Spakowano = true;
                }
                this.confirmationControl.Zawartosc.PaletowanieIdPalety = (this.CurrentPallet == null) ? null : new int?(this.CurrentPallet.IdPalety);
                this.confirmationControl.Zawartosc.PaletowanieIdPaletySpecified = true;
                try
                {
                    string paletaOut = string.Empty;
                    DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.selectedItem.Zawartosc, Settings.Default.IDMagazynu, true, out paletaOut);
                    if (paletaOut != string.Empty)
                    {
                        log.Error("Błup podczas wysyłania problemu: " + paletaOut);
                        MessageBox.Show("Błąd: " + paletaOut);
                    }
                    else
                    {
                        this.ApplySynchOutput(synchOutput);
                    }
                }
                catch (Exception exception2)
                {
                    log.Error("Błąd podczas wysyłania danych", exception2);
                    MessageBox.Show("Błąd połączenia z serwerem: " + exception2.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                this.confirmationControl.Visible = false;
                this.listPanel.Visible = true;
                // This path never re-sorts; it either returns to the jump origin or steps forward.
                if (this.backButton.Visible)
                {
                    this.BackButton_Click(null, null);
                }
                else
                {
                    this.MoveNext(null, null);
                }
            }
        }
        catch (Exception exception)
        {
            log.Error("ControliCPozycji_btnPotwierdzenie_Click", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Completes a line that is in the basket when the bin scanned matches the selected line. The
    /// line's pick location, expiry date and attribute become its map values, and it is marked
    /// packed and out of the basket. Returns true only when this happened.
    /// </summary>
    private bool TryPackFromBin(KuwPoleOdstwczeWS bin)
    {
        bool flag;
        try
        {
            DokumentPozycjaRowWS_Kompletacja row = this.selectedItem.Zawartosc;
            // The bin match is a substring test, so a row whose `NrKuwety` contains the scanned
            // number matches. Lines that are packed, a problem or not in the basket never match.
            if ((row != null) && (!row.Spakowano && (!row.Problem && (row.WKoszyku && row.NrKuwety.Contains(bin.NrKuwety)))))
            {
                row.MapaLokalizacjaKod = row.PobranieLokalizacjaKod;
                row.MapaStanDataWazn = row.PobranieDataWazn;
                row.MapaStanDataWaznSpecified = true;
                row.MapaAtrybut = row.PobranieAtrybut;
                row.Spakowano = true;
                row.SpakowanoSpecified = true;
                row.WKoszyku = false;
                row.WKoszykuSpecified = true;
                row.Problem = false;
                row.ProblemSpecified = true;
                row.ProblemTyp = 0;
                row.ProblemTypSpecified = true;
                row.ProblemTxt = string.Empty;
                try
                {
                    string str = string.Empty;
                    DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, row, Settings.Default.IDMagazynu, true, out str);
                    if (str != string.Empty)
                    {
                        log.Error("Błup podczas wysyłania problemu: " + str);
                        MessageBox.Show("Błąd: " + str);
                    }
                    else
                    {
                        this.ApplySynchOutput(synchOutput);
                    }
                }
                catch (Exception exception1)
                {
                    log.Error("Błąd podczas wysyłania danych", exception1);
                    MessageBox.Show("Błąd połączenia z serwerem: " + exception1.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                this.confirmationControl.Visible = false;
                this.listPanel.Visible = true;
                if (this.backButton.Visible)
                {
                    this.BackButton_Click(null, null);
                }
                else
                {
                    // Like `ConfirmItem`, this advances or returns even when the send failed, and
                    // it still reports the bin as consumed.
                    this.MoveNext(null, null);
                }
                return true;
            }
            flag = false;
        }
        catch (Exception exception2)
        {
            log.Error("PotwierdzenieKompletacjiPozycji_CofanieOstatniegoPobraniaEvt", exception2);
            MessageBox.Show("Błąd: " + exception2.Message);
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Bridges the confirmation control's problem event to the same flow as the problem button.
    /// </summary>
    private void OnProblemRequested()
    {
        try
        {
            this.ReportProblem_Click(null, null);
        }
        catch (Exception exception)
        {
            log.Error("Bl_PotwierdzenieKompletacji_PotwierdzeniePozycjiEvt", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Handles a location-state declaration from the confirmation control. It sends a sync with a
    /// null row, so only the list snapshot travels, then merges the reply. The list is re-sorted
    /// afterwards whether or not the call succeeded.
    /// </summary>
    private void OnLocationDeclared(object sender, EventArgs e)
    {
        try
        {
            string str;
            DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, null, Settings.Default.IDMagazynu, true, out str);
            if (str != string.Empty)
            {
                log.Error("Błup podczas wysyłania problemu: " + str);
                MessageBox.Show("Błąd: " + str);
            }
            else
            {
                this.ApplySynchOutput(synchOutput);
            }
        }
        catch (Exception exception)
        {
            log.Error("PotwierdzenieKompletacjiPozycji_CofanieOstatniegoPobraniaEvt", exception);
            MessageBox.Show("Błąd połączenia z serwerem: " + exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        try
        {
            this.LoadItems(this.items);
        }
        catch (Exception exception2)
        {
            log.Error("PotwierdzenieKompletacjiPozycji_CofanieOstatniegoPobraniaEvt", exception2);
            MessageBox.Show("Błąd: " + exception2.Message);
        }
    }

    /// <summary>
    /// Sends a row with quantity 0 and the line's `PobranieId`, using the line's pick-side
    /// location, date and attribute. This asks the server to reverse the last pick of that line.
    /// The list is then rebuilt with `LoadItems` regardless of the outcome.
    /// </summary>
    private void UndoLastPick(object sender, EventArgs e)
    {
        try
        {
            // `selectedItem.Zawartosc` and `confirmationControl.Zawartosc` refer to the same row
            // whenever the control was opened by `OpenConfirmation` or a product scan. Mixing them
            // here therefore reads one line.
            DokumentPozycjaRowWS_Kompletacja ws = new DokumentPozycjaRowWS_Kompletacja
            {
                Id = this.selectedItem.Zawartosc.Id,
                IdSpecified = true,
                TowarId = this.selectedItem.Zawartosc.TowarId,
                TowarIdSpecified = true,
                PobranieId = this.selectedItem.Zawartosc.PobranieId,
                PobranieIdSpecified = true,
                IloscWKompletacji = 0M,
                IloscWKompletacjiSpecified = true,
                MapaLokalizacjaKod = this.confirmationControl.Zawartosc.PobranieLokalizacjaKod,
                MapaStanDataWazn = this.selectedItem.Zawartosc.PobranieDataWazn,
                MapaStanDataWaznSpecified = true,
                MapaAtrybut = this.selectedItem.Zawartosc.PobranieAtrybut,
                Problem = false,
                ProblemSpecified = true,
                ProblemTyp = 0,
                ProblemTxt = string.Empty,
                ProblemTypSpecified = true,
                PaletowanieIdPalety = this.selectedItem.Zawartosc.PaletowanieIdPalety,
                PaletowanieIdPaletySpecified = true,
                KodSerTxt = this.selectedItem.Zawartosc.KodSerTxt
            };
            string paletaOut = string.Empty;
            DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, ws,
                Settings.Default.IDMagazynu, true, out paletaOut);
            if (paletaOut != string.Empty)
            {
                log.Error("Błup podczas wysyłania problemu: " + paletaOut);
                MessageBox.Show("Błąd: " + paletaOut);
            }
            else
            {
                this.ApplySynchOutput(synchOutput);
            }
        }
        catch (Exception exception)
        {
            log.Error("Bl_PotwierdzenieKompletacji_CofanieOstatniegoPobraniaEvt", exception);
            MessageBox.Show("Błąd połączenia z serwerem: " + exception.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        try
        {
            this.LoadItems(this.items);
        }
        catch (Exception exception3)
        {
            log.Error("Bl_PotwierdzenieKompletacji_PotwierdzeniePozycjiEvt", exception3);
            MessageBox.Show("Błąd: " + exception3.Message);
        }
    }

    /// <summary>
    /// Restores the position saved by `ProcessProductScan` and brings the bottom buttons back. It
    /// is also called directly after a confirm or pack while a jump is active.
    /// </summary>
    private void BackButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.currentIndex = this.returnIndex;
            this.RefreshView();
            this.backButton.Visible = false;
            this.bottomPanel.Visible = true;
        }
        catch (Exception exception)
        {
            log.Error("ButtonWrocDoPozycji_Click", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Merges a server delta into `items`: rows to delete, rows to append and rows to replace, each
    /// matched on both `Id` and `MapaStanId`. A single `Id` can therefore appear as several rows,
    /// one per `MapaStanId`.
    /// </summary>
    private void ApplySynchOutput(DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput)
    {
        try
        {
            // A server-side message is shown only when `OutVal` is specified and non-zero and
            // there is text. The lists below are applied in any case.
            if (synchOutput.OutValSpecified && (synchOutput.OutVal != 0) && (synchOutput.OutMessage.Length > 0))
            {
                MessageBox.Show("Błąd połączenia z serwerem: " + synchOutput.OutMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            this.items.RemoveAll(rw => synchOutput.PozycjeDoUsuniecia.Any<SynchInput_Kompletacja>(r => (r.Id == rw.Id) && (r.MapaStanId == rw.MapaStanId)));
            // New rows go to the end, unsorted, until the next `LoadItems` re-sorts them.
            foreach (DokumentPozycjaRowWS_Kompletacja item in synchOutput.PozycjeDoDodania)
            {
                this.items.Add(item);
            }
            // Updated rows replace the old ones at the same index, so the list order and
            // `currentIndex` stay valid.
            foreach (DokumentPozycjaRowWS ws in synchOutput.PozycjeDoZaktualizowania)
            {
                var lws = (DokumentPozycjaRowWS_Kompletacja) ws;
                DokumentPozycjaRowWS_Kompletacja p = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(r => (r.Id == lws.Id) && (r.MapaStanId == lws.MapaStanId));
                // If an updated row is not in the list, `IndexOf` gives -1 and `RemoveAt` throws.
                // The catch below then reports it, and any remaining updates are not applied.
                int index = this.items.IndexOf(p);
                this.items.RemoveAt(index);
                this.items.Insert(index, lws);
            }
        }
        catch (Exception exception)
        {
            log.Error("AktualizujPozycjeNaPodstawieSynchOutput", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Builds the per-line snapshot sent with every gateway call, one entry per row in `items`
    /// order.
    /// </summary>
    private SynchInput_Kompletacja[] CreateSynchInput()
    {
        SynchInput_Kompletacja[] inputKompletacjaArray;
        try
        {
            inputKompletacjaArray = this.items.Select<DokumentPozycjaRowWS_Kompletacja, SynchInput_Kompletacja>(ToSynchInput).ToArray<SynchInput_Kompletacja>();
        }
        catch (Exception exception)
        {
            log.Error("TworzSynchInputNaPodstawieDokumentPozycjaFilter", exception);
            MessageBox.Show("Błąd: " + exception.Message);
            // On failure an empty array is returned instead, so the caller still makes its call.
            inputKompletacjaArray = new SynchInput_Kompletacja[0];
        }
        return inputKompletacjaArray;
    }

    /// <summary>
    /// Opens the confirmation view for the selected line. It is wired to both finish buttons and is
    /// reached from the centre control's service button.
    /// </summary>
    private void OpenConfirmation(object sender, EventArgs e)
    {
        try
        {
            if ((this.items.Count > 0) & (this.selectedItem != null))
            {
                // Basket lines can only be reopened in basket mode, matching the rule used for
                // product scans.
                if (this.selectedItem.Zawartosc.WKoszyku && !this.basketMode)
                {
                    return;
                }
                this.confirmationControl.Zawartosc = this.selectedItem.Zawartosc;
                this.confirmationControl.Visible = true;
                this.listPanel.Visible = false;
                this.confirmationControl.UpdatePickedDisplay();
            }
        }
        catch (Exception exception)
        {
            log.Error("ControlContainerKompletacjaPozycji_GotoPozycjaZamowieniaEvt", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// The centre control's service button always acts on the centre line, whatever `selectedItem`
    /// held before.
    /// </summary>
    private void SelectCurrentItem()
    {
        try
        {
            this.selectedItem = this.currentItemControl;
            this.OpenConfirmation(null, null);
        }
        catch (Exception exception)
        {
            log.Error("ButtonAkualnaLok_Click", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Closes confirmation without sending anything; the line keeps its local state.
    /// </summary>
    private void CancelConfirmation(object sender, EventArgs e)
    {
        try
        {
            this.confirmationControl.Visible = false;
            this.listPanel.Visible = true;
        }
        catch (Exception exception)
        {
            log.Error("PotwierdzenieKompletacjiPozycji_AnulujPotwierdzenieEvt", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Exactly one of the two button panels is visible. The pick-mode panel, which has the problem
    /// button, shows only when `PotwierdzanieReczneSkanowaniaKodu` is on and the user holds
    /// `WymuszajPotwierdzanieRecznieKodow`; otherwise the browse panel shows.
    /// </summary>
    private void UpdateButtonPanels()
    {
        try
        {
            Settings defaultInstance = Settings.Default;
            this.browseButtonsPanel.Visible = defaultInstance.PotwierdzanieReczneSkanowaniaKodu ? !FormMain.Ochrona.Uprawniony(Permission.WymuszajPotwierdzanieRecznieKodow) : true;
            this.pickButtonsPanel.Visible = defaultInstance.PotwierdzanieReczneSkanowaniaKodu && FormMain.Ochrona.Uprawniony(Permission.WymuszajPotwierdzanieRecznieKodow);
        }
        catch (Exception exception)
        {
            log.Error("ShowHideButtonPonownyScan", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Key routing: keys that the parser treats as scanner input are dropped here. While
    /// confirming, keys go to the confirmation control; otherwise the base handler gets them.
    /// </summary>
    public override void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, KeyEventArgs e)
    {
        try
        {
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }
            if (this.confirmationControl.Visible)
            {
                this.confirmationControl.KeyDownMy(e);
            }
            else
            {
                base.PodczasNacisnieciaPrzyciskuNaKontroleFormularza(sender, e);
            }
        }
        catch (Exception exception)
        {
            log.Error("", exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Switches between basket and pack mode, recolouring the location button and editing its "TU "
    /// prefix in place. The width and left edge change in step so that the right edge stays at 320:
    /// 85 + 235 in basket mode and 55 + 265 otherwise.
    /// </summary>
    private void ToggleBasketMode(object sender, EventArgs e)
    {
        this.basketMode = !this.basketMode;
        if (this.basketMode)
        {
            this.locationButton.BackColor = Color.Orange;
            this.locationButton.Text = "TU " + this.locationButton.Text;
            this.locationButton.Size = new Size(0x55, 20);
            this.locationButton.Location = new Point(0xeb, 0);
        }
        else
        {
            this.locationButton.BackColor = Color.LightSteelBlue;
            // `Replace` removes every occurrence of "TU " in the text, not just the leading one.
            this.locationButton.Text = this.locationButton.Text.Replace("TU ", string.Empty);
            this.locationButton.Size = new Size(0x37, 20);
            this.locationButton.Location = new Point(0x109, 0);
        }
    }

    /// <summary>
    /// The three item controls are not reached by the base call, so the display setting is copied
    /// to each before the base applies the rest.
    /// </summary>
    public override void ZastosujUstawieniaWyswietlania(Settings settings)
    {
        this.previousItemControl.InterfejsCzarnoBialy = settings.InterfejsCzarnoBialy;
        this.currentItemControl.InterfejsCzarnoBialy = settings.InterfejsCzarnoBialy;
        this.nextItemControl.InterfejsCzarnoBialy = settings.InterfejsCzarnoBialy;
        base.ZastosujUstawieniaWyswietlania(settings);
    }

    /// <summary>
    /// Stretching runs only once the control is visible and parented, so resizes during
    /// construction are skipped.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        if (base.Visible && (base.Parent != null))
        {
            new LayoutHelper().StretchChildrenToScreen(this, new Control[] { this.browseButtonsPanel, this.pickButtonsPanel });
        }
    }

    /// <summary>
    /// Opens the pallet dialog for the selected line, then re-downloads the whole pick list from
    /// the provider and rebuilds the view. The current pallet is carried across the reload that
    /// clears it.
    /// </summary>
    private void PalletButton_Click(object sender, EventArgs e)
    {
        try
        {
            if ((this.items.Count > 0) & (this.selectedItem != null))
            {
                using (PalletPickForm palletForm = new PalletPickForm())
                {
                    palletForm.LoadDocumentLine(this.selectedItem.Zawartosc);
                    palletForm.ShowDialog();
                    string str = string.Empty;
                    // This fetches a fresh full list instead of merging a delta, so local changes
                    // not yet on the server are replaced.
                    DokumentPozycjaRowWS_Kompletacja[] wsArray = CreateDefaultProvider().Kompletacja_PobierzPozycjeDoKompletacji(FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out str);
                    if (str != string.Empty)
                    {
                        log.Error("Błąd odświeżania kompletacji" + str);
                        MessageBox.Show("Błąd: " + str);
                    }
                    else
                    {
                        // `LoadItems` nulls `CurrentPallet`, so it is saved first and restored
                        // through `SetCurrentPallet` to show it again on the button.
                        PaletaRowWS trws = this.CurrentPallet;
                        this.LoadItems(wsArray.ToList<DokumentPozycjaRowWS_Kompletacja>());
                        this.CurrentPallet = trws;
                        this.SetCurrentPallet(this.CurrentPallet);
                    }
                }
            }
        }
        catch (Exception exception)
        {
            log.Error("ButtonRefKompForm_Click" + exception.Message, exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Re-downloads the full list when an item control declares a location state. Unlike the pallet
    /// path, it restores the pallet only if one was set.
    /// </summary>
    private void ReloadItems(object sender, EventArgs e)
    {
        try
        {
            string str = string.Empty;
            DokumentPozycjaRowWS_Kompletacja[] wsArray = CreateDefaultProvider().Kompletacja_PobierzPozycjeDoKompletacji(FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out str);
            if (str != string.Empty)
            {
                log.Error("Błąd odświeżania kompletacji" + str);
                MessageBox.Show("Błąd: " + str);
            }
            else
            {
                PaletaRowWS trws = this.CurrentPallet;
                this.LoadItems(wsArray.ToList<DokumentPozycjaRowWS_Kompletacja>());
                if (trws != null)
                {
                    this.CurrentPallet = trws;
                    this.SetCurrentPallet(this.CurrentPallet);
                }
            }
        }
        catch (Exception exception)
        {
            log.Error("ButtonRefKompForm_Click" + exception.Message, exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Asks through `ConfirmationForm` which action to take. Only an OK result whose
    /// `SelectedResult` converts to 1 goes on to bulk-complete the remaining lines; any other
    /// choice or cancel does nothing.
    /// </summary>
    private void RemoveGroupButton_Click(object sender, EventArgs e)
    {
        try
        {
            int index = 0;
            DialogResult result = DialogResult.Cancel;
            using (ConfirmationForm confirmationForm = new ConfirmationForm())
            {
                result = confirmationForm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    index = (int) confirmationForm.SelectedResult;
                }
            }
            if (index == 1)
            {
                this.RemoveRemainingItems();
            }
        }
        catch (Exception exception)
        {
            log.Error("ButtonUsunCalaGrupe_Click" + exception.Message, exception);
            MessageBox.Show("Błąd: " + exception.Message);
        }
    }

    /// <summary>
    /// Bulk-completes every untouched line that qualifies, one server call per line, re-querying
    /// `items` after each merge. Per-line errors are collected and summarised at the end.
    /// </summary>
    private void RemoveRemainingItems()
    {
        try
        {
            // A second confirmation defaults to Cancel (the third button); only Yes proceeds.
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozostałe produkty?", "Usuwanie produktów", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
            {
                return;
            }
            List<string> list = new List<string>();
            List<DokumentPozycjaRowWS_Kompletacja> list2 = new List<DokumentPozycjaRowWS_Kompletacja>();
            // The loop ends when no line qualifies that has not already been attempted. `list2`
            // holds every attempted row, so failed lines are not retried and the loop terminates.
            while (true)
            {
                // A line qualifies when it is not a problem, not packed, not in the basket and
                // nothing has been picked from it, and it does not require serial codes. When
                // `SWS` is set, it must also be of `TowarRodzaj` 2 or have map stock of at least
                // `IloscMag`. Exclusion is by `Id`, so one attempt also excludes other rows with
                // the same `Id`.
                DokumentPozycjaRowWS_Kompletacja rows = this.items.FirstOrDefault<DokumentPozycjaRowWS_Kompletacja>(r => !r.Problem && !r.Spakowano && !r.WKoszyku && (r.IloscWKompletacji == 0M) && (r.PobranieIlosc == 0M) && !r.KodSerWym
                    && (!Settings.Default.SWS || (r.TowarRodzaj == 2) || (r.MapaStanIlosc >= r.IloscMag))
                    && !list2.Any<DokumentPozycjaRowWS_Kompletacja>(x => x.Id == r.Id));
                if (rows == null)
                {
                    break;
                }
                // Each line is sent as fully picked, with `IloscWKompletacji` equal to `IloscMag`,
                // in the basket or packed according to the mode, with the current pallet.
                list2.Add(rows);
                DokumentPozycjaRowWS_Kompletacja ws2 = new DokumentPozycjaRowWS_Kompletacja
                {
                    Id = rows.Id,
                    IdSpecified = true,
                    TowarId = rows.TowarId,
                    TowarIdSpecified = true,
                    PobranieId = 0,
                    PobranieIdSpecified = true,
                    IloscWKompletacji = rows.IloscMag,
                    IloscWKompletacjiSpecified = true,
                    MapaLokalizacjaKod = rows.MapaLokalizacjaKod,
                    MapaStanDataWazn = rows.MapaStanDataWazn,
                    MapaStanDataWaznSpecified = true,
                    MapaAtrybut = rows.MapaAtrybut,
                    Spakowano = rows.Spakowano,
                    SpakowanoSpecified = true,
                    WKoszyku = rows.WKoszyku,
                    WKoszykuSpecified = true
                };
                if (this.basketMode)
                {
                    ws2.WKoszyku = true;
                }
                else
                {
                    ws2.Spakowano = true;
                }
                ws2.Problem = false;
                ws2.ProblemSpecified = true;
                ws2.ProblemTyp = 0;
                ws2.ProblemTypSpecified = true;
                ws2.ProblemTxt = string.Empty;
                ws2.PaletowanieIdPalety = (this.CurrentPallet == null) ? null : new int?(this.CurrentPallet.IdPalety);
                ws2.PaletowanieIdPaletySpecified = true;
                try
                {
                    string str = string.Empty;
                    DokumentPozycjaRowWS_Kompletacja_SynchOutput synchOutput = new OrderPickingDataGateway().UpdatePickingOrderLine(this.CreateSynchInput(), FormMain.ZalogowanyUzytkownik_ImieiNazwisko, ws2, Settings.Default.IDMagazynu, true, out str);
                    // Failures are recorded as the line's `NrKuwety` plus the error and are not
                    // shown one by one, so the loop continues with the next line.
                    if (str != string.Empty)
                    {
                        list.Add(rows.NrKuwety + " - " + str);
                        log.Error("Błąd podczas wysyłania problemu: " + str);
                    }
                    else
                    {
                        this.ApplySynchOutput(synchOutput);
                    }
                }
                catch (Exception exception)
                {
                    list.Add(rows.NrKuwety + " - " + exception.Message);
                    log.Error("Błąd podczas wysyłania danych", exception);
                }
            }
            // When nothing qualified, the success message is shown and the list is re-sorted.
            if (list2.Count == 0)
            {
                MessageBox.Show("Pomyślnie usunięto wszystkie produkty z kompletacji!", "Usuwanie produktów", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.LoadItems(this.items);
            }
            else if (list.Count == list2.Count)
            {
                // Every attempt failed: the collected errors are shown in a multi-line dialog,
                // then the list is re-sorted.
                MessageBox.Show("Wystąpił błąd podczas usuwania produktów", "Błąd usuwania produktów", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                MultilineTextInfoForm info1 = new MultilineTextInfoForm();
                try
                {
                    info1.InfoHeader = "Po podjętej próbie nie udało się usunąć produktów. Lista błędów:";
                    info1.InfoLines = list;
                    info1.ShowDialog();
                }
                finally
                {
                    if (info1 != null)
                    {
                        info1.Dispose();
                    }
                }
                this.LoadItems(this.items);
            }
            else if (list.Count > 0)
            {
                // Partial failure, for example 4 lines attempted with 1 error: a warning is
                // followed by the error list, and the view jumps to the last line without
                // re-sorting.
                MessageBox.Show("Produkty usunięte, ale wystąpił błąd przy usuwaniu części z nich.", "Usuwanie produktów", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                MultilineTextInfoForm info2 = new MultilineTextInfoForm();
                try
                {
                    info2.InfoHeader = "Lista błędów:";
                    info2.InfoLines = list;
                    info2.ShowDialog();
                }
                finally
                {
                    if (info2 != null)
                    {
                        info2.Dispose();
                    }
                }
                // After partial or full success, the cursor goes to the last line. With an empty
                // list this gives -1, which `RefreshView` shows as finished.
                this.currentIndex = this.items.Count - 1;
                this.RefreshView();
            }
            else
            {
                MessageBox.Show("Pomyślnie usunięto wszystkie produkty z kompletacji!");
                this.currentIndex = this.items.Count - 1;
                this.RefreshView();
            }
        }
        catch (Exception exception3)
        {
            log.Error("UsunCalaPozostalaGrupe" + exception3.Message, exception3);
            MessageBox.Show("Błąd: " + exception3.Message);
        }
    }

    /// <summary>
    /// Disposes the designer container, if one was assigned, before the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a list panel with three stacked item controls, a back button and a bottom
    /// panel holding two alternative button panels, plus a full-size confirmation control on top.
    /// The browse and pick panels share their handlers, so both "next" buttons call `MoveNext` and
    /// both finish buttons open confirmation. The location button toggles basket mode, and the item
    /// controls' declaration events trigger a full reload.
    /// </summary>
    private void InitializeComponent()
    {
        this.bottomPanel = new Panel();
        this.browseButtonsPanel = new AutoSizePanel();
        this.finishButton = new Button();
        this.nextButton = new Button();
        this.previousButton = new Button();
        this.pickButtonsPanel = new AutoSizePanel();
        this.finishPickButton = new Button();
        this.problemButton = new Button();
        this.nextPickButton = new Button();
        this.previousPickButton = new Button();
        this.removeGroupButton = new Button();
        this.itemsPanel = new Panel();
        this.palletButton = new Button();
        this.locationButton = new Button();
        this.currentItemControl = new PozycjaAsortymentu();
        this.nextItemControl = new PozycjaAsortymentu();
        this.previousItemControl = new PozycjaAsortymentu();
        this.listPanel = new Panel();
        this.backButton = new Button();
        this.confirmationControl = new PotwierdzenieKompletacjiPozycji();
        this.bottomPanel.SuspendLayout();
        this.browseButtonsPanel.SuspendLayout();
        this.pickButtonsPanel.SuspendLayout();
        this.itemsPanel.SuspendLayout();
        this.listPanel.SuspendLayout();
        base.SuspendLayout();
        this.bottomPanel.Controls.Add(this.browseButtonsPanel);
        this.bottomPanel.Controls.Add(this.pickButtonsPanel);
        this.bottomPanel.Dock = DockStyle.Bottom;
        this.bottomPanel.Location = new Point(0, 0xf6);
        this.bottomPanel.Name = "PanelBottomZawsze";
        this.bottomPanel.Size = new Size(320, 0x36);
        this.browseButtonsPanel.Controls.Add(this.finishButton);
        this.browseButtonsPanel.Controls.Add(this.nextButton);
        this.browseButtonsPanel.Controls.Add(this.previousButton);
        this.browseButtonsPanel.Dock = DockStyle.Fill;
        this.browseButtonsPanel.Location = new Point(0, 0);
        this.browseButtonsPanel.Name = "PanelPrzyciskiPrzeglondarki";
        this.browseButtonsPanel.Size = new Size(320, 0x36);
        this.finishButton.Dock = DockStyle.Fill;
        this.finishButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.finishButton.Location = new Point(0x6f, 0);
        this.finishButton.Name = "ButtonZakończ";
        this.finishButton.Size = new Size(0x68, 0x36);
        this.finishButton.TabIndex = 5;
        this.finishButton.Text = "Zakończ";
        this.finishButton.Click += new EventHandler(this.OpenConfirmation);
        this.nextButton.Dock = DockStyle.Right;
        this.nextButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.nextButton.Location = new Point(0xd7, 0);
        this.nextButton.Name = "ButtonNastZestaw";
        this.nextButton.Size = new Size(0x69, 0x36);
        this.nextButton.TabIndex = 4;
        this.nextButton.Text = "Nast.";
        this.nextButton.Click += new EventHandler(this.MoveNext);
        this.previousButton.Dock = DockStyle.Left;
        this.previousButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.previousButton.Location = new Point(0, 0);
        this.previousButton.Name = "ButtonPoprZestaw";
        this.previousButton.Size = new Size(0x6f, 0x36);
        this.previousButton.TabIndex = 3;
        this.previousButton.Text = "Poprz.";
        this.previousButton.Click += new EventHandler(this.PreviousButton_Click);
        this.pickButtonsPanel.Controls.Add(this.finishPickButton);
        this.pickButtonsPanel.Controls.Add(this.problemButton);
        this.pickButtonsPanel.Controls.Add(this.nextPickButton);
        this.pickButtonsPanel.Controls.Add(this.previousPickButton);
        this.pickButtonsPanel.Dock = DockStyle.Fill;
        this.pickButtonsPanel.Location = new Point(0, 0);
        this.pickButtonsPanel.Name = "PanelPrzyciskiKompletacji";
        this.pickButtonsPanel.Size = new Size(320, 0x36);
        this.finishPickButton.Dock = DockStyle.Fill;
        this.finishPickButton.Font = new Font("Tahoma", 12f, FontStyle.Bold);
        this.finishPickButton.Location = new Point(80, 0);
        this.finishPickButton.Name = "ButtonZakończKomletacji";
        this.finishPickButton.Size = new Size(80, 0x36);
        this.finishPickButton.TabIndex = 6;
        this.finishPickButton.Text = "Zakończ";
        this.finishPickButton.Click += new EventHandler(this.OpenConfirmation);
        this.problemButton.Dock = DockStyle.Right;
        this.problemButton.Font = new Font("Tahoma", 12f, FontStyle.Bold);
        this.problemButton.Location = new Point(160, 0);
        this.problemButton.Name = "ButtonProblemPozycja";
        this.problemButton.Size = new Size(80, 0x36);
        this.problemButton.TabIndex = 6;
        this.problemButton.Text = "Zgłoś prob.";
        this.problemButton.Click += new EventHandler(this.ReportProblem_Click);
        this.nextPickButton.Dock = DockStyle.Right;
        this.nextPickButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.nextPickButton.Location = new Point(240, 0);
        this.nextPickButton.Name = "ButtonNastZestawKomp";
        this.nextPickButton.Size = new Size(80, 0x36);
        this.nextPickButton.TabIndex = 7;
        this.nextPickButton.Text = "Nast.";
        this.nextPickButton.Click += new EventHandler(this.MoveNext);
        this.previousPickButton.Dock = DockStyle.Left;
        this.previousPickButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.previousPickButton.Location = new Point(0, 0);
        this.previousPickButton.Name = "ButtonPoprZestawKomp";
        this.previousPickButton.Size = new Size(80, 0x36);
        this.previousPickButton.TabIndex = 8;
        this.previousPickButton.Text = "Poprz.";
        this.previousPickButton.Click += new EventHandler(this.PreviousButton_Click);
        this.removeGroupButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.removeGroupButton.BackColor = Color.DarkBlue;
        this.removeGroupButton.Font = new Font("Tahoma", 11f, FontStyle.Bold);
        this.removeGroupButton.ForeColor = Color.OldLace;
        this.removeGroupButton.Location = new Point(0, 0x11a);
        this.removeGroupButton.Name = "ButtonUsunCalaGrupe";
        this.removeGroupButton.Size = new Size(92, 0x12);
        this.removeGroupButton.TabIndex = 7;
        this.removeGroupButton.Text = "Usuń całą grupę";
        this.removeGroupButton.Click += new EventHandler(this.RemoveGroupButton_Click);
        this.itemsPanel.Controls.Add(this.palletButton);
        this.itemsPanel.Controls.Add(this.locationButton);
        this.itemsPanel.Controls.Add(this.currentItemControl);
        this.itemsPanel.Controls.Add(this.nextItemControl);
        this.itemsPanel.Controls.Add(this.previousItemControl);
        this.itemsPanel.Dock = DockStyle.Fill;
        this.itemsPanel.Location = new Point(0, 0);
        this.itemsPanel.Name = "PanelAsortymentFull";
        this.itemsPanel.Size = new Size(320, 0xc0);
        this.palletButton.BackColor = Color.LightSteelBlue;
        this.palletButton.Location = new Point(0, 0);
        this.palletButton.Name = "ButtonRefKompForm";
        this.palletButton.Size = new Size(0x86, 0x16);
        this.palletButton.TabIndex = 5;
        this.palletButton.Text = "";
        this.palletButton.Visible = false;
        this.palletButton.Click += new EventHandler(this.PalletButton_Click);
        this.locationButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.locationButton.BackColor = Color.LightSteelBlue;
        this.locationButton.Font = new Font("Tahoma", 8f, FontStyle.Bold);
        this.locationButton.Location = new Point(0x109, 0);
        this.locationButton.Name = "ButtonAktualnaLokalizacja";
        this.locationButton.Size = new Size(0x37, 20);
        this.locationButton.TabIndex = 4;
        this.locationButton.Text = "";
        this.locationButton.Click += new EventHandler(this.ToggleBasketMode);
        this.currentItemControl.AktualnieAktywna = true;
        this.currentItemControl.BorderStyle = BorderStyle.FixedSingle;
        this.currentItemControl.Dock = DockStyle.Fill;
        this.currentItemControl.Location = new Point(0, 0x4a);
        this.currentItemControl.Name = "PozycjaAsortymentuAktualna";
        this.currentItemControl.Size = new Size(320, 0x2a);
        this.currentItemControl.TabIndex = 2;
        this.currentItemControl.MapaDeklaracjaStanuLokalizacjiEvt += new EventHandler(this.ReloadItems);
        this.currentItemControl.ButtonUslugaClickedEvt += new ButtonUslugaClickedDel(this.SelectCurrentItem);
        this.nextItemControl.AktualnieAktywna = false;
        this.nextItemControl.Dock = DockStyle.Bottom;
        this.nextItemControl.Location = new Point(0, 0x74);
        this.nextItemControl.Name = "PozycjaAsortymentuNext";
        this.nextItemControl.Size = new Size(320, 0x4c);
        this.nextItemControl.TabIndex = 1;
        this.nextItemControl.MapaDeklaracjaStanuLokalizacjiEvt += new EventHandler(this.ReloadItems);
        this.previousItemControl.AktualnieAktywna = false;
        this.previousItemControl.Dock = DockStyle.Top;
        this.previousItemControl.Location = new Point(0, 0);
        this.previousItemControl.Name = "PozycjaAsortymentuPrevious";
        this.previousItemControl.Size = new Size(320, 0x4a);
        this.previousItemControl.TabIndex = 3;
        this.previousItemControl.MapaDeklaracjaStanuLokalizacjiEvt += new EventHandler(this.ReloadItems);
        this.listPanel.Controls.Add(this.removeGroupButton);
        this.listPanel.Controls.Add(this.itemsPanel);
        this.listPanel.Controls.Add(this.backButton);
        this.listPanel.Controls.Add(this.bottomPanel);
        this.listPanel.Dock = DockStyle.Fill;
        this.listPanel.Location = new Point(0, 0);
        this.listPanel.Name = "PanelKompletacjaPozList";
        this.listPanel.Size = new Size(320, 300);
        this.backButton.Dock = DockStyle.Bottom;
        this.backButton.Font = new Font("Tahoma", 14f, FontStyle.Bold);
        this.backButton.Location = new Point(0, 0xc0);
        this.backButton.Name = "ButtonWrocDoPozycji";
        this.backButton.Size = new Size(320, 0x36);
        this.backButton.TabIndex = 6;
        this.backButton.Text = "Wróć";
        this.backButton.Visible = false;
        this.backButton.Click += new EventHandler(this.BackButton_Click);
        this.confirmationControl.Dock = DockStyle.Fill;
        this.confirmationControl.Location = new Point(0, 0);
        this.confirmationControl.Name = "ControlPotwierdzenieKompletacji";
        this.confirmationControl.Size = new Size(320, 300);
        this.confirmationControl.TabIndex = 4;
        this.confirmationControl.Visible = false;
        this.confirmationControl.MapaDeklaracjaStanuLokalizacjiEvt += new EventHandler(this.OnLocationDeclared);
        this.confirmationControl.PotwierdzeniePozycjiEvt += new NotifyRequested(this.ConfirmItem);
        this.confirmationControl.AnulujPotwierdzenieEvt += new EventHandler(this.CancelConfirmation);
        this.confirmationControl.ProblemPozycjiEvt += new FinishRequested(this.OnProblemRequested);
        this.confirmationControl.CofanieOstatniegoPobraniaEvt += new EventHandler(this.UndoLastPick);
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(this.listPanel);
        this.Controls.Add(this.confirmationControl);
        this.Name = "ControlKompletacjaPozycji";
        this.Size = new Size(320, 300);
        this.bottomPanel.ResumeLayout(false);
        this.browseButtonsPanel.ResumeLayout(false);
        this.pickButtonsPanel.ResumeLayout(false);
        this.itemsPanel.ResumeLayout(false);
        this.listPanel.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Sort key used with `SWSPelny`: the map location when one is set, otherwise the line's
    /// default location.
    /// </summary>
    private static string GetPickLocation(DokumentPozycjaRowWS_Kompletacja row)
    {
        if (string.IsNullOrEmpty(row.MapaLokalizacjaKod))
        {
            return row.Lokalizacja;
        }
        return row.MapaLokalizacjaKod;
    }

    /// <summary>
    /// First-choice target for `LoadItems`: a line that is not packed and not a problem. A basket
    /// line counts only outside basket mode.
    /// </summary>
    private bool IsPending(DokumentPozycjaRowWS_Kompletacja row)
    {
        if (row.Spakowano || row.Problem)
        {
            return false;
        }
        if (row.WKoszyku)
        {
            return !this.basketMode;
        }
        return true;
    }

    /// <summary>
    /// Fallback target: like `IsPending`, but problem lines are allowed.
    /// </summary>
    private bool IsNotPacked(DokumentPozycjaRowWS_Kompletacja row)
    {
        if (row.Spakowano)
        {
            return false;
        }
        if (row.WKoszyku)
        {
            return !this.basketMode;
        }
        return true;
    }

    /// <summary>
    /// Converts one line to the snapshot entry sent to the server. `IloscMag` travels as `Ilosc`,
    /// and each value field has its `Specified` flag set so it is serialised.
    /// </summary>
    private static SynchInput_Kompletacja ToSynchInput(DokumentPozycjaRowWS_Kompletacja row)
    {
        return new SynchInput_Kompletacja
        {
            Id = row.Id,
            IdSpecified = true,
            TowId = row.TowarId,
            TowIdSpecified = true,
            Ilosc = row.IloscMag,
            IloscSpecified = true,
            IloscWKompletacji = row.IloscWKompletacji,
            IloscWKompletacjiSpecified = true,
            MapaStanId = row.MapaStanId,
            MapaStanIdSpecified = true,
            MapaStanIlosc = row.MapaStanIlosc,
            MapaStanIloscSpecified = true,
            MapaStanIloscRazem = row.MapaStanIloscRazem,
            MapaStanIloscRazemSpecified = true,
            IlosciNaPaletach = row.IlosciNaPaletach
        };
    }
}
