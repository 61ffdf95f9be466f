/*
 * A scanner-driven packing screen for one document: it holds the document's lines in skojarzenia
 * and shows the line at index, with its neighbours, in three tiles. The user can confirm a line,
 * flag a problem on it, or assign it to a pallet. LoadDocument must run first, because it sets
 * skojarzenia, potwierdzone and the header; scans arrive through ScanProduct and keys through
 * PodczasNacisnieciaPrzyciskuNaKontroleFormularza. Confirming or flagging a line changes it in
 * place, records its Id in potwierdzone and sends all lines plus that line through
 * OrderPickingDataGateway.UpdatePackingOrderLine; the reply may add, remove or replace lines.
 * sortujPozycje then reorders the lines and picks the next open one, przejdzNaneOstastniaPozycje
 * redraws, and allVerified reports when no line is left open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using static WelraVex.Others.Ochroniarz;
using WelraVex.Pakowanie;

/// <summary>
/// Two children fill the same area, panelMain with the tiles and buttons and pozycjaForm with the
/// confirmation panel; each handler below shows one of them and hides the other.
/// </summary>
public sealed class PackingItemForm : ScannerBaseControl
{
    #region designer

    private System.ComponentModel.IContainer components;
    private Panel panelMain;
    private Panel panelDokumentInfo;
    private Panel panelListaPozycji;
    /// <summary>
    /// Previous, current and next tiles; przejdzNaneOstastniaPozycje assigns each one a line
    /// through Zawartosc, or null when it has no line to show.
    /// </summary>
    private PozycjaAsortymentuPakowanie przedmiotPakPrev;
    private PozycjaAsortymentuPakowanie przedmiotPakAktualny;
    private PozycjaAsortymentuPakowanie przedmiotPakNext;
    private Panel panelDokumentButtons;
    private Label labelDokLicznik;
    private Button pozycja_buttonPomin;
    private Button pozycja_buttonOK;
    /// <summary>
    /// Confirmation panel for a single line; its Zawartosc is the line being confirmed, and its
    /// events lead to zapiszDanePozycji, pozycjaForm_AnulujPotwierdzenie and
    /// pozycjaForm_ProblemPozycji.
    /// </summary>
    private PotwierdzeniePakowaniaPozycji pozycjaForm;
    private Button buttonUwagi;
    public Label NoteViewer;
    private AutoSizePanel panelPrzyciski;
    private Button operacje_button;
    /// <summary>
    /// Hidden until ShowPallet puts the pallet's NrKuwety on it; clicking it opens pallet picking
    /// for the focused line.
    /// </summary>
    private Button button3;
    /// <summary>
    /// Called with true when every line is verified, or with false when the only lines not verified
    /// are flagged as problems; NextItem and the counter-mode scan path raise it.
    /// </summary>
    private BoolValueCallback allVerified;
    /// <summary>
    /// Tile whose line the confirm, problem and operations actions work on; every non-empty redraw
    /// resets it to the middle tile, an empty list sets it to null, and a tile's button points it
    /// at that tile.
    /// </summary>
    private PozycjaAsortymentuPakowanie przedmiotPakFocus;
    /// <summary>
    /// Its Id is sent with every line update, and button3_Click reloads its lines from the server.
    /// </summary>
    public DokumentRowWS_Kompletacja document;

    /// <summary>
    /// Pallet that zapiszDanePozycji assigns confirmed lines to; null means no pallet, and
    /// LoadDocument clears it.
    /// </summary>
    public PaletaRowWS pallet;
    /// <summary>
    /// Ids of lines confirmed or flagged, in the order that happened; sortujPozycje puts those
    /// lines first in this order, and an Id may appear more than once.
    /// </summary>
    private List<Int32> potwierdzone;
    /// <summary>
    /// Position in skojarzenia of the line in the middle tile; handlers clamp it to 0..Count-1
    /// before redrawing.
    /// </summary>
    int index = 0;

    /// <summary>
    /// The document's lines as displayed; LoadDocument replaces the list, sortujPozycje reorders it
    /// and PokazWynikPrzetwarzaniaOperacji edits it.
    /// </summary>
    private List<DokumentPozycjaRowWS_Pakowanie> skojarzenia;

    public PackingItemForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent, so every designer control already exists when scaling is
        // applied.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a header with NoteViewer and the UWAGI button, the three tiles, and a
    /// bottom bar where OK is wired to pozycja_buttonOK_Click and POMIŃ to NextItem; pozycjaForm is
    /// added beside panelMain and covers the same area.
    /// </summary>
    private void InitializeComponent()
    {
        panelMain = new Panel();
        panelDokumentInfo = new Panel();
        button3 = new Button();
        labelDokLicznik = new Label();
        przedmiotPakAktualny = new PozycjaAsortymentuPakowanie();
        przedmiotPakNext = new PozycjaAsortymentuPakowanie();
        przedmiotPakPrev = new PozycjaAsortymentuPakowanie();
        panelListaPozycji = new global::System.Windows.Forms.Panel();
        this.NoteViewer = new global::System.Windows.Forms.Label();
        this.buttonUwagi = new global::System.Windows.Forms.Button();
        this.panelDokumentButtons = new Panel();
        this.panelPrzyciski = new AutoSizePanel();
        this.operacje_button = new Button();
        this.pozycja_buttonPomin = new Button();
        this.pozycja_buttonOK = new Button();
        this.pozycjaForm = new PotwierdzeniePakowaniaPozycji();
        panelMain.SuspendLayout();
        panelDokumentInfo.SuspendLayout();
        panelListaPozycji.SuspendLayout();
        panelDokumentButtons.SuspendLayout();
        panelPrzyciski.SuspendLayout();
        SuspendLayout();
        // panelMain
        // 
        panelMain.Controls.Add(panelDokumentInfo);
        panelMain.Controls.Add(panelListaPozycji);
        panelMain.Controls.Add(panelDokumentButtons);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Location = new Point(0, 0);
        panelMain.Name = "panelMain";
        panelMain.Size = new Size(320, 300);
        // 
        // panelDokumentInfo
        // 
        this.panelDokumentInfo.Controls.Add(this.button3);
        this.panelDokumentInfo.Controls.Add(this.labelDokLicznik);
        this.panelDokumentInfo.Controls.Add(this.przedmiotPakAktualny);
        this.panelDokumentInfo.Controls.Add(this.przedmiotPakNext);
        this.panelDokumentInfo.Controls.Add(this.przedmiotPakPrev);
        this.panelDokumentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelDokumentInfo.Location = new System.Drawing.Point(0, 36);
        this.panelDokumentInfo.Name = "panelDokumentInfo";
        this.panelDokumentInfo.Size = new System.Drawing.Size(320, 209);
        // 
        // button3
        // 
        this.button3.BackColor = System.Drawing.Color.LightSteelBlue;
        this.button3.Location = new System.Drawing.Point(2, 1);
        this.button3.Name = "button3";
        this.button3.Size = new System.Drawing.Size(134, 22);
        this.button3.TabIndex = 3;
        this.button3.Text = "label1";
        this.button3.Visible = false;
        this.button3.Click += new EventHandler(button3_Click);
        // 
        // labelDokLicznik
        // 
        this.labelDokLicznik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.labelDokLicznik.BackColor = System.Drawing.Color.LightSteelBlue;
        this.labelDokLicznik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.labelDokLicznik.Location = new System.Drawing.Point(263, 2);
        this.labelDokLicznik.Name = "labelDokLicznik";
        this.labelDokLicznik.Size = new System.Drawing.Size(55, 15);
        this.labelDokLicznik.Text = "label1";
        this.labelDokLicznik.TextAlign = ContentAlignment.TopRight;
        // 
        // przedmiotPakAktualny
        // 
        this.przedmiotPakAktualny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.przedmiotPakAktualny.Dock = System.Windows.Forms.DockStyle.Fill;
        this.przedmiotPakAktualny.Location = new System.Drawing.Point(0, 63);
        this.przedmiotPakAktualny.Name = "przedmiotPakAktualny";
        this.przedmiotPakAktualny.Size = new System.Drawing.Size(320, 83);
        this.przedmiotPakAktualny.TabIndex = 1;
        this.przedmiotPakAktualny.ButtonUslugaClickedEvt += new ReloadRequested(przedmiotPakAktualny_prodButtonClicked);
        // 
        // przedmiotPakNext
        // 
        this.przedmiotPakNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.przedmiotPakNext.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.przedmiotPakNext.Location = new System.Drawing.Point(0, 146);
        this.przedmiotPakNext.Name = "przedmiotPakNext";
        this.przedmiotPakNext.Size = new System.Drawing.Size(320, 63);
        this.przedmiotPakNext.TabIndex = 2;
        this.przedmiotPakNext.ButtonUslugaClickedEvt += new ReloadRequested(przedmiotPakNext_prodButtonClicked);
        // 
        // przedmiotPakPrev
        // 
        this.przedmiotPakPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.przedmiotPakPrev.Dock = System.Windows.Forms.DockStyle.Top;
        this.przedmiotPakPrev.Location = new System.Drawing.Point(0, 0);
        this.przedmiotPakPrev.Name = "przedmiotPakPrev";
        this.przedmiotPakPrev.Size = new System.Drawing.Size(320, 63);
        this.przedmiotPakPrev.TabIndex = 0;
        this.przedmiotPakPrev.ButtonUslugaClickedEvt += new ReloadRequested(przedmiotPakPrev_prodButtonClicked);
        // 
        // panelListaPozycji
        // 
        this.panelListaPozycji.Controls.Add(this.NoteViewer);
        this.panelListaPozycji.Controls.Add(this.buttonUwagi);
        this.panelListaPozycji.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelListaPozycji.Location = new System.Drawing.Point(0, 0);
        this.panelListaPozycji.Name = "panelListaPozycji";
        this.panelListaPozycji.Size = new System.Drawing.Size(320, 36);
        // 
        // NoteViewer
        // 
        this.NoteViewer.BackColor = System.Drawing.Color.WhiteSmoke;
        this.NoteViewer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.NoteViewer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.NoteViewer.Location = new System.Drawing.Point(0, 0);
        this.NoteViewer.Name = "labelDokInfo";
        this.NoteViewer.Size = new System.Drawing.Size(215, 36);
        this.NoteViewer.Text = "label1";
        // 
        // buttonUwagi
        // 
        this.buttonUwagi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.buttonUwagi.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.buttonUwagi.Location = new System.Drawing.Point(215, 0);
        this.buttonUwagi.Name = "buttonUwagi";
        this.buttonUwagi.Size = new System.Drawing.Size(105, 36);
        this.buttonUwagi.TabIndex = 10;
        this.buttonUwagi.Text = "UWAGI";
        this.buttonUwagi.Visible = false;
        this.buttonUwagi.Click += new EventHandler(buttonUwagi_Click);
        // 
        // panelDokumentButtons
        // 
        this.panelDokumentButtons.Controls.Add(this.panelPrzyciski);
        this.panelDokumentButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelDokumentButtons.Location = new System.Drawing.Point(0, 245);
        this.panelDokumentButtons.Name = "panelDokumentButtons";
        this.panelDokumentButtons.Size = new System.Drawing.Size(320, 55);
        // 
        // panelPrzyciski
        // 
        this.panelPrzyciski.Controls.Add(this.operacje_button);
        this.panelPrzyciski.Controls.Add(this.pozycja_buttonPomin);
        this.panelPrzyciski.Controls.Add(this.pozycja_buttonOK);
        this.panelPrzyciski.Dock = DockStyle.Fill;
        this.panelPrzyciski.Location = new System.Drawing.Point(0, 0);
        this.panelPrzyciski.Name = "button1";
        this.panelPrzyciski.Size = new System.Drawing.Size(320, 55);
        // 
        // operacje_button
        // 
        this.operacje_button.Dock = DockStyle.Fill;
        this.operacje_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.operacje_button.Location = new System.Drawing.Point(111, 0);
        this.operacje_button.Name = "operacje_button";
        this.operacje_button.Size = new System.Drawing.Size(104, 55);
        this.operacje_button.TabIndex = 9;
        this.operacje_button.Text = "button4";
        this.operacje_button.Click += new EventHandler(operacje_button_Click);
        // 
        // pozycja_buttonPomin
        // 
        this.pozycja_buttonPomin.Dock = DockStyle.Right;
        this.pozycja_buttonPomin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.pozycja_buttonPomin.Location = new System.Drawing.Point(215, 0);
        this.pozycja_buttonPomin.Name = "pozycja_buttonPomin";
        this.pozycja_buttonPomin.Size = new System.Drawing.Size(105, 55);
        this.pozycja_buttonPomin.TabIndex = 4;
        this.pozycja_buttonPomin.Text = "POMIŃ";
        this.pozycja_buttonPomin.Click += new EventHandler(NextItem);
        // 
        // pozycja_buttonOK
        // 
        this.pozycja_buttonOK.Dock = DockStyle.Left;
        this.pozycja_buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
        this.pozycja_buttonOK.Location = new System.Drawing.Point(0, 0);
        this.pozycja_buttonOK.Name = "pozycja_buttonOK";
        this.pozycja_buttonOK.Size = new System.Drawing.Size(111, 55);
        this.pozycja_buttonOK.TabIndex = 3;
        this.pozycja_buttonOK.Text = "OK";
        this.pozycja_buttonOK.Click += new EventHandler(pozycja_buttonOK_Click);
        // 
        // pozycjaForm
        // 
        this.pozycjaForm.Dock = DockStyle.Fill;
        this.pozycjaForm.Location = new System.Drawing.Point(0, 0);
        this.pozycjaForm.Name = "pozycjaForm";
        this.pozycjaForm.Size = new System.Drawing.Size(320, 300);
        this.pozycjaForm.TabIndex = 3;
        this.pozycjaForm.PotwierdzeniePozycjiEvt += new NotifyRequested(zapiszDanePozycji);
        this.pozycjaForm.AnulujPotwierdzenieEvt += new EventHandler(pozycjaForm_AnulujPotwierdzenie);
        this.pozycjaForm.ProblemPozycjiEvt += new FinishRequested(pozycjaForm_ProblemPozycji);
        // 
        // PackingItemForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(panelMain);
        this.Controls.Add(this.pozycjaForm);
        this.Name = "DocumentOperationsPanel";
        this.Size = new System.Drawing.Size(320, 300);
        panelMain.ResumeLayout(false);
        panelDokumentInfo.ResumeLayout(false);
        panelListaPozycji.ResumeLayout(false);
        panelDokumentButtons.ResumeLayout(false);
        panelPrzyciski.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion designer

    /// <summary>
    /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
    /// handler from the delegate chain.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void AddAllVerifiedHandler(BoolValueCallback handler)
    {
        allVerified += handler;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void RemoveAllVerifiedHandler(BoolValueCallback handler)
    {
        allVerified -= handler;
    }

    #region wyświetlanie pozycji

    private void przejdzNaneOstastniaPozycje()
    {
        try
        {
            // Every tile is cleared first, so a tile that no branch below fills shows nothing
            // stale.
            przedmiotPakPrev.Zawartosc = null;
            przedmiotPakAktualny.Zawartosc = null;
            przedmiotPakNext.Zawartosc = null;

            if (skojarzenia.Count == 0)
            {
                labelDokLicznik.Text = "Brak Pozycji";
                przedmiotPakFocus = null;
                return;
            }

            if (skojarzenia.Count == 1)
            {
                przedmiotPakAktualny.Zawartosc = skojarzenia[0];
                labelDokLicznik.Text = "Pozycja: 1 / 1";
                przedmiotPakFocus = przedmiotPakAktualny;
                return;
            }

            // The counter is 1-based: index 2 of 5 lines reads "3 / 5".
            labelDokLicznik.Text = (index + 1).ToString() + " / " + skojarzenia.Count.ToString();

            // With two lines, any index above 0 shows the second line after the first; an index of
            // 0 or below shows the first line with nothing before it.
            if (skojarzenia.Count == 2 || index <= 0)
            {
                if (index <= 0)
                {
                    przedmiotPakPrev.Zawartosc = null;
                    przedmiotPakAktualny.Zawartosc = skojarzenia[0];
                    przedmiotPakNext.Zawartosc = skojarzenia[1];
                }
                else
                {
                    przedmiotPakPrev.Zawartosc = skojarzenia[0];
                    przedmiotPakAktualny.Zawartosc = skojarzenia[1];
                    przedmiotPakNext.Zawartosc = null;
                }

                przedmiotPakFocus = przedmiotPakAktualny;
                return;
            }

            // From here there are at least three lines and index is at least 1, so index - 1 is
            // valid; the next tile is filled only when index is not the last position.
            if (index < skojarzenia.Count - 1)
            {
                przedmiotPakPrev.Zawartosc = skojarzenia[index - 1];
                przedmiotPakAktualny.Zawartosc = skojarzenia[index];
                przedmiotPakNext.Zawartosc = skojarzenia[index + 1];
            }
            else
            {
                przedmiotPakPrev.Zawartosc = skojarzenia[index - 1];
                przedmiotPakAktualny.Zawartosc = skojarzenia[index];
                przedmiotPakNext.Zawartosc = null;
            }

            przedmiotPakFocus = przedmiotPakAktualny;
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, 674", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Reorders skojarzenia so that lines whose Id is in potwierdzone come first, in recorded
    /// order, followed by the rest in their previous order. index then goes to the first line
    /// neither verified nor flagged, else to the first line not verified, else to the last line.
    /// Example: lines A, B, C with potwierdzone [C] become C, A, B, and if A is still open, index
    /// becomes 1.
    /// </summary>
    private void sortujPozycje()
    {
        try
        {
            // pozostale is the previous list object itself, so the lines moved to the new list are
            // removed from it; right after LoadDocument, that object is the list the caller passed
            // in.
            List<DokumentPozycjaRowWS_Pakowanie> pozostale = skojarzenia;
            skojarzenia = new List<DokumentPozycjaRowWS_Pakowanie>();

            foreach (int id in potwierdzone)
            {
                // A repeated Id finds nothing the second time, because its line was already
                // removed from pozostale, so duplicates add no second copy.
                DokumentPozycjaRowWS_Pakowanie item = pozostale.FirstOrDefault(x => x.Id == id);
                if (item != null)
                {
                    skojarzenia.Add(item);
                    pozostale.Remove(item);
                }
            }

            skojarzenia.AddRange(pozostale);

            DokumentPozycjaRowWS_Pakowanie nastepna = skojarzenia.FirstOrDefault(x => !x.Zweryfikowano && !x.Problem);
            if (nastepna == null)
            {
                nastepna = skojarzenia.FirstOrDefault(x => !x.Zweryfikowano);
            }

            // When no line is unverified, the last line is shown; an empty list gives index -1,
            // which przejdzNaneOstastniaPozycje handles as having no lines.
            if (nastepna != null)
                index = skojarzenia.IndexOf(nastepna);
            else
                index = skojarzenia.Count - 1;
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180400365), ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    #region nawigacja

    /// <summary>
    /// Despite the OK caption, this steps back one line, stopping at the first, and changes no line
    /// data.
    /// </summary>
    private void pozycja_buttonOK_Click(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0)
            {
                index = index - 1;
                if (index < 0) index = 0;

                przejdzNaneOstastniaPozycje();
            }
        }
        catch (Exception ex)
        {
            log.Error("wystąpił błąd dodania pozycji", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Advances one line; stepping past the last line clamps to it, and only that case can raise
    /// allVerified. zapiszDanePozycji also calls this, with null arguments, after each
    /// confirmation.
    /// </summary>
    public void NextItem(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0)
            {
                index = index + 1;
                if (index >= skojarzenia.Count)
                {
                    index = skojarzenia.Count - 1;
                    przejdzNaneOstastniaPozycje();

                    // Fires only when no line is left both unverified and unflagged; the argument
                    // is true only if no line is merely flagged. Example: 2 verified lines and 1
                    // flagged line give allVerified(false).
                    if (allVerified != null && !skojarzenia.Any(x => !x.Zweryfikowano && !x.Problem))
                    {
                        allVerified(skojarzenia.All(x => x.Zweryfikowano));
                    }
                }
                else
                {
                    przejdzNaneOstastniaPozycje();
                }
            }
        }
        catch (Exception ex)
        {
            log.Error("Pomijanie pozycji w pakowaniu", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    #region zgłoszenie problemu

    /// <summary>
    /// After a permission check, this opens ProblemQuestionForm prefilled with the focused line's
    /// ProblemTxt. A Yes answer flags the line, clears its verification and pallet data, records
    /// its Id, sends the update and moves one line forward; any other answer changes nothing.
    /// </summary>
    private void ZglosProblemPozycji(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0)
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.PakowanieZglosProblem))
                {
                    return;
                }

                using (ProblemQuestionForm form = new ProblemQuestionForm())
                {
                    form.ProblemTxt = przedmiotPakFocus.Zawartosc.ProblemTxt;
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        przedmiotPakFocus.Zawartosc.ProblemTyp = form.ProblemTyp;
                        przedmiotPakFocus.Zawartosc.ProblemTxt = form.ProblemTxt;
                        przedmiotPakFocus.Zawartosc.Problem = true;
                        przedmiotPakFocus.Zawartosc.Zweryfikowano = false;
                        // Clearing the pallet fields removes what zapiszDanePozycji set when the
                        // line was confirmed onto a pallet.
                        przedmiotPakFocus.Zawartosc.PaletowanieIdPalety = null;
                        przedmiotPakFocus.Zawartosc.IlosciNaPaletach = string.Empty;
                        potwierdzone.Add(przedmiotPakFocus.Zawartosc.Id);

                        try
                        {
                            string error = string.Empty;
                            // GenerujRow takes a snapshot of all lines, so the server receives the
                            // list as it stands after this line was changed in place.
                            DokumentPozycjaRowWS_SynchOutput syn = new OrderPickingDataGateway().UpdatePackingOrderLine(GenerujRow(), document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, przedmiotPakFocus.Zawartosc, Settings.Default.IDMagazynu, true, out error);
                            if (error != string.Empty)
                            {
                                log.Error(StringDecoder.GetString(-1180394802) + error);
                                MessageBox.Show("BŁĄD!\n" + error);
                                // On a reported error, the line stays flagged locally and stays in
                                // potwierdzone, but the panel switch and the move forward below
                                // are skipped.
                                return;
                            }

                            // In counter mode, the reply's add, remove and update lists are not
                            // applied to skojarzenia.
                            if (!Settings.Default.PotwierdzenieSkanoZlicznik)
                            {
                                PokazWynikPrzetwarzaniaOperacji(syn);
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(StringDecoder.GetString(-1180394774), ex);
                            MessageBox.Show("Wystąpił błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                        // Assigning the line back to the same tile runs the Zawartosc setter again
                        // with the changed fields.
                        przedmiotPakFocus.Zawartosc = przedmiotPakFocus.Zawartosc;
                        pozycjaForm.Visible = false;
                        panelMain.Visible = true;

                        // Unlike zapiszDanePozycji, this moves index directly, without re-sorting
                        // or raising allVerified, so the flagged line keeps its place.
                        index = index + 1;
                        if (index >= skojarzenia.Count) index = skojarzenia.Count - 1;

                        przejdzNaneOstastniaPozycje();
                    }
                }
            }
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180394697), ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Problem request from the confirmation panel; the report acts on przedmiotPakFocus, which the
    /// code that opens the panel sets to the line it loads.
    /// </summary>
    private void pozycjaForm_ProblemPozycji()
    {
        try
        {
            ZglosProblemPozycji(null, null);
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180400263), ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    /// <summary>
    /// pobiera całość pozycji
    /// </summary>
    public void LoadDocument(DokumentRowWS_Kompletacja dokument, List<DokumentPozycjaRowWS_Pakowanie> value)
    {
        // Must run before any other handler, because skojarzenia and potwierdzone are null until
        // it does.
        try
        {
            this.document = dokument;
            NoteViewer.Text = string.Empty;
            buttonUwagi.Visible = false;
            // The pallet is cleared and button3 hidden; a caller that wants to keep a pallet must
            // restore it afterwards, as button3_Click does.
            pallet = null;

            button3.Text = string.Empty;
            button3.Visible = false;

            // The header is NumerPelny followed by each non-empty KontrahentSymbol,
            // OsobaRealizujaca, NrKuwPolaOdstawczego and TypWysylki, each on its own line.
            if (document != null)
            {
                if (!String.IsNullOrEmpty(document.NumerPelny))
                    NoteViewer.Text = document.NumerPelny;
            }

            if (document != null && !String.IsNullOrEmpty(document.KontrahentSymbol))
                NoteViewer.Text += "\n " + document.KontrahentSymbol;

            if (document != null && !String.IsNullOrEmpty(document.OsobaRealizujaca))
                NoteViewer.Text += "\n " + document.OsobaRealizujaca;

            if (document != null && !String.IsNullOrEmpty(document.NrKuwPolaOdstawczego))
                NoteViewer.Text += "\n " + document.NrKuwPolaOdstawczego;

            if (document != null && !String.IsNullOrEmpty(document.TypWysylki))
                NoteViewer.Text += "\n " + document.TypWysylki;

            // UWAGI is shown only when the document has notes, which buttonUwagi_Click displays.
            if (document != null && !String.IsNullOrEmpty(document.Uwagi))
                buttonUwagi.Visible = !String.IsNullOrEmpty(document.Uwagi);

            panelMain.Visible = true;
            pozycjaForm.Visible = false;
            panelDokumentButtons.Visible = true;

            // The caller's list is taken as is; the sortujPozycje call below replaces skojarzenia
            // with a new list.
            skojarzenia = value;
            potwierdzone = new List<int>();

            // Seeds potwierdzone, in list order, with the lines the server already reports as
            // verified or flagged, so that sortujPozycje puts them first.
            potwierdzone.AddRange(value.Where(x => x.Zweryfikowano || x.Problem).Select(s => s.Id));

            sortujPozycje();

            // In counter mode, every line not yet verified or flagged has IloscWKompletacji reset
            // to 0; PokazWynikPrzetwarzaniaOperacji repeats this after applying a reply.
            if (Settings.Default.PotwierdzenieSkanoZlicznik)
            {
                foreach (var item in skojarzenia.Where(w => !w.Zweryfikowano && !w.Problem))
                {
                    item.IloscWKompletacji = 0;
                }
            }

            przejdzNaneOstastniaPozycje();
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie 614", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #region pobierz dane palety

    /// <summary>
    /// Selects the pallet that later confirmations are tied to and shows its NrKuwety on button3;
    /// without the permission, the previous pallet stays selected.
    /// </summary>
    internal void ShowPallet(PaletaRowWS value)
    {
        try
        {
            if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.PakowanieWyswietlPalete))
            {
                return;
            }

            pallet = value;
            button3.Text = value.NrKuwety;
            button3.Visible = true;
        }
        catch (Exception ex)
        {
            log.Error("Zakonczenie palety", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    #region obsługa czytnika kodów

    /// <summary>
    /// Handles a scanned product; Settings.Default.PotwierdzenieSkanoZlicznik chooses between two
    /// modes. While the confirmation panel is open, only a scan of that panel's product does
    /// anything, and it confirms the line. Otherwise, the first unverified line with that product
    /// becomes current and is confirmed. If all of the product's lines are verified, the scan jumps
    /// to the first of them (counter mode also warns), and a product absent from the document
    /// raises a warning.
    /// </summary>
    internal void ScanProduct(TowarRowWS value)
    {
        try
        {
            if (Settings.Default.PotwierdzenieSkanoZlicznik)
            {
                if (pozycjaForm.Visible)
                {
                    if (pozycjaForm.Zawartosc.TowarId == value.tw_Id)
                    {
                        zapiszDanePozycji();
                        sortujPozycje();
                        przejdzNaneOstastniaPozycje();
                    }
                }
                else
                {
                    if (skojarzenia.Any(s => s.TowarId == value.tw_Id))
                    {
                        // Only Zweryfikowano is checked, so a flagged line with this product can
                        // be picked and confirmed again.
                        DokumentPozycjaRowWS_Pakowanie telp = skojarzenia.Where(x => x.TowarId == value.tw_Id && x.Zweryfikowano == false).FirstOrDefault();
                        if (telp != null)
                        {
                            index = skojarzenia.IndexOf(telp);
                            // Redrawing before loading the panel puts telp in the middle tile and
                            // so in przedmiotPakFocus, which is the line sent in the update below.
                            przejdzNaneOstastniaPozycje();
                            pozycjaForm.Zawartosc = telp;
                            // ConfirmWithPallet decides whether the line counts as confirmed; when
                            // it returns false nothing is sent, but the list is still re-sorted
                            // and redrawn.
                            if (pozycjaForm.ConfirmWithPallet(value, pallet))
                            {
                                potwierdzone.Add(pozycjaForm.Zawartosc.Id);

                                try
                                {
                                    string error = string.Empty;
                                    DokumentPozycjaRowWS_SynchOutput result1 = new OrderPickingDataGateway().UpdatePackingOrderLine(GenerujRow(), document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, przedmiotPakFocus.Zawartosc, Settings.Default.IDMagazynu, true, out error);
                                    // This block runs only in counter mode, so the else-if on the
                                    // same setting below is false here and the reply is not
                                    // applied.
                                    if (error != string.Empty)
                                    {
                                        log.Error(StringDecoder.GetString(-1180394578) + error);
                                        MessageBox.Show("BŁĄD!\n" + error);
                                    }
                                    else if (!Settings.Default.PotwierdzenieSkanoZlicznik)
                                    {
                                        PokazWynikPrzetwarzaniaOperacji(result1);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    log.Error("Skanowanie sprawdzanie pozycji", ex);
                                    MessageBox.Show("Wystąpił błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }

                            // Re-sorting moves index to the next open line, whatever the scan did.
                            sortujPozycje();
                            przejdzNaneOstastniaPozycje();
                        }
                        else
                        {
                            // Every line with this product is already verified: jump to the first
                            // of them and warn.
                            var value1 = skojarzenia.Where(x => x.TowarId == value.tw_Id).FirstOrDefault();
                            index = skojarzenia.IndexOf(value1);
                            przejdzNaneOstastniaPozycje();
                            FormMain.Sound.PlaySound(SoundEffect.Warning);
                            MessageBox.Show(StringDecoder.GetString(-1180400546) + value.tw_Symbol + "\n" + value.tw_Nazwa, StringDecoder.GetString(-1180400427), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }

                        // Checked after every matching scan in counter mode, whether it confirmed
                        // a line or not, so a scan can finish the document without stepping past
                        // the end.
                        if (allVerified != null && !skojarzenia.Any(s => !s.Zweryfikowano && !s.Problem))
                        {
                            allVerified(skojarzenia.All(s => s.Zweryfikowano));
                        }

                        return;
                    }

                    // The product is on no line of this document.
                    FormMain.Sound.PlaySound(SoundEffect.Warning);
                    MessageBox.Show(StringDecoder.GetString(-1180376905) + value.tw_Symbol + "\n" + value.tw_Nazwa, StringDecoder.GetString(-1180376836), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                if (pozycjaForm.Visible)
                {
                    if (pozycjaForm.Zawartosc.TowarId == value.tw_Id)
                    {
                        zapiszDanePozycji();
                        sortujPozycje();
                        przejdzNaneOstastniaPozycje();
                    }
                }
                else
                {
                    if (skojarzenia.Any(s => s.TowarId == value.tw_Id))
                    {
                        DokumentPozycjaRowWS_Pakowanie telp = skojarzenia.Where(x => x.TowarId == value.tw_Id && x.Zweryfikowano == false).FirstOrDefault();
                        if (telp != null)
                        {
                            index = skojarzenia.IndexOf(telp);
                            przejdzNaneOstastniaPozycje();
                            pozycjaForm.Zawartosc = telp;
                            // zapiszDanePozycji either confirms the line or, if
                            // pozycjaForm.SprawdzIPobierz rejects its input, leaves the
                            // confirmation panel open; the sort and redraw that follow run either
                            // way.
                            zapiszDanePozycji();
                            sortujPozycje();
                            przejdzNaneOstastniaPozycje();
                        }
                        else
                        {
                            // All lines for this product are verified, so the scan only jumps to
                            // the first of them, without a warning in this mode.
                            index = skojarzenia.IndexOf(skojarzenia.Where(x => x.TowarId == value.tw_Id).FirstOrDefault());
                            przejdzNaneOstastniaPozycje();
                        }

                        return;
                    }

                    FormMain.Sound.PlaySound(SoundEffect.Warning);
                    MessageBox.Show(StringDecoder.GetString(-1180376905) + value.tw_Symbol + "\n" + value.tw_Nazwa, StringDecoder.GetString(-1180376836), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
        }
        catch (Exception ex)
        {
            log.Error(StringDecoder.GetString(-1180400433), ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    #region zapiszDanePozycji()

    /// <summary>
    /// Confirms the line in pozycjaForm once pozycjaForm.SprawdzIPobierz accepts the input. It
    /// clears any problem, stores pozycjaForm.Liczba as IloscWKompletacji, marks the line verified,
    /// ties it to the selected pallet, records its Id, sends the update and steps forward through
    /// NextItem. Rejected input shows the confirmation panel and changes nothing.
    /// </summary>
    private void zapiszDanePozycji()
    {
        try
        {
            if (pozycjaForm.SprawdzIPobierz() == false)
            {
                pozycjaForm.Visible = true;
                panelMain.Visible = false;
                return;
            }

            pozycjaForm.Zawartosc.Problem = false;
            pozycjaForm.Zawartosc.ProblemTyp = 0;
            pozycjaForm.Zawartosc.ProblemTxt = string.Empty;

            pozycjaForm.Zawartosc.IloscWKompletacji = pozycjaForm.Liczba;
            pozycjaForm.Zawartosc.Zweryfikowano = true;
            pozycjaForm.Zawartosc.PaletowanieIdPalety = pallet == null ? (int?)null : pallet.IdPalety;
            // With a pallet, the entry becomes "IdPalety=quantity", so pallet 17 with Liczba 5
            // gives "17=5"; without a pallet the existing text is kept, while PaletowanieIdPalety
            // is set to null.
            pozycjaForm.Zawartosc.IlosciNaPaletach = pallet != null ? pallet.IdPalety + "=" + pozycjaForm.Zawartosc.IloscWKompletacji : pozycjaForm.Zawartosc.IlosciNaPaletach;
            potwierdzone.Add(pozycjaForm.Zawartosc.Id);

            try
            {
                string error = string.Empty;
                // The line passed is przedmiotPakFocus.Zawartosc; the code that loads pozycjaForm
                // points the focus at the same line first.
                DokumentPozycjaRowWS_SynchOutput syn = new OrderPickingDataGateway().UpdatePackingOrderLine(GenerujRow(), document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, przedmiotPakFocus.Zawartosc, Settings.Default.IDMagazynu, true, out error);
                // An error is only reported: the line stays verified locally, and the panel still
                // closes and moves on.
                if (error != string.Empty)
                {
                    log.Error(StringDecoder.GetString(-1180394578) + error);
                    MessageBox.Show("BŁĄD!\n" + error);
                }
                else if (!Settings.Default.PotwierdzenieSkanoZlicznik)
                {
                    PokazWynikPrzetwarzaniaOperacji(syn);
                }
            }
            catch (Exception ex)
            {
                log.Error("Skanowanie sprawdzanie pozycji", ex);
                MessageBox.Show("Wystąpił błąd: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            pozycjaForm.Visible = false;
            panelMain.Visible = true;

            // NextItem moves one line on and may raise allVerified; when ScanProduct is the
            // caller, its re-sort then sets index to the first open line.
            NextItem(null, null);
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, zapiszDanePozycji", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion

    /// <summary>
    /// Applies a server reply to skojarzenia: it shows the reply's message when OutVal is set,
    /// non-zero and has text, removes lines listed for deletion, appends new lines at the end and
    /// replaces updated lines at the same position. It neither redraws nor touches potwierdzone;
    /// callers redraw afterwards.
    /// </summary>
    private void PokazWynikPrzetwarzaniaOperacji(DokumentPozycjaRowWS_SynchOutput syn)
    {
        try
        {
            if (syn.OutValSpecified && syn.OutVal != 0 && syn.OutMessage.Length > 0)
                MessageBox.Show("Wystąpił błąd: " + syn.OutMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

            // Removal runs before additions, so a line that is both removed and re-added ends up
            // once, at the end.
            skojarzenia.RemoveAll(x => syn.PozycjeDoUsuniecia.Contains(x.Id));

            for (int i = 0; i < syn.PozycjeDoDodania.Length; i++)
            {
                DokumentPozycjaRowWS_Pakowanie item = (DokumentPozycjaRowWS_Pakowanie)syn.PozycjeDoDodania[i];
                this.skojarzenia.Add(item);
            }

            foreach (var p in syn.PozycjeDoZaktualizowania)
            {
                DokumentPozycjaRowWS_Pakowanie item = (DokumentPozycjaRowWS_Pakowanie)p;

                var elo = skojarzenia.FirstOrDefault(x => x.Id == item.Id);
                // This local index shadows the field, so the current position does not move; each
                // updated Id is expected to be in the list already.
                var index = skojarzenia.IndexOf(elo);

                skojarzenia.RemoveAt(index);
                skojarzenia.Insert(index, item);
            }

            // Lines replaced or added from the reply get the same counter-mode reset as in
            // LoadDocument.
            if (Settings.Default.PotwierdzenieSkanoZlicznik)
            {
                foreach (var item in skojarzenia.Where(w => !w.Zweryfikowano && !w.Problem))
                {
                    item.IloscWKompletacji = 0;
                }
            }
        }
        catch (Exception ex)
        {
            log.Error("Synchronizacja_Przetwarzanie", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #region konwersja klasy

    /// <summary>
    /// konwerter Listy skojarzeń na tabelę do synchornizacji
    /// </summary>
    /// <returns></returns>
    private SynchInput_Pakowanie[] GenerujRow()
    {
        // Starts as an empty array, so the method returns an array, never null.
        SynchInput_Pakowanie[] row = new SynchInput_Pakowanie[0];

        try
        {
            // One entry per line, carrying Id, TowarId and IlosciNaPaletach; the Specified flags
            // are set so that the web-service serializer sends those values.
            row = skojarzenia.Select(x => new SynchInput_Pakowanie() { Id = x.Id, IdSpecified = true, TowId = x.TowarId, TowIdSpecified = true, IlosciNaPaletach = x.IlosciNaPaletach }).ToArray();
        }
        catch (Exception ex)
        {
            log.Error("konwersja listy skojarzeń z zewnetrznej klasy tuż przed wysłaniem synchronizacji", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
            return new SynchInput_Pakowanie[0];
        }

        return row;
    }

    #endregion

    #region eventy najwazniejszych kontrolek

    /// <summary>
    /// Opens the confirmation panel on the focused tile's line and hides the tiles; this needs at
    /// least one line and a focused tile.
    /// </summary>
    private void surowiecAktualny_prodButtonClicked(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0 && przedmiotPakFocus != null)
            {
                pozycjaForm.Zawartosc = przedmiotPakFocus.Zawartosc;
                pozycjaForm.Visible = true;
                panelMain.Visible = false;
                pozycjaForm.RefreshQuantityText();
            }
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, surowiecAktualny_prodButtonClicked", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Each tile's button makes its own tile the focus before opening the panel, so the previous or
    /// next line can be confirmed without moving index.
    /// </summary>
    private void przedmiotPakAktualny_prodButtonClicked()
    {
        try
        {
            przedmiotPakFocus = przedmiotPakAktualny;
            surowiecAktualny_prodButtonClicked(null, null);
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, przedmiotPakAktualny_prodButtonClicked", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    private void przedmiotPakPrev_prodButtonClicked()
    {
        try
        {
            przedmiotPakFocus = przedmiotPakPrev;
            surowiecAktualny_prodButtonClicked(null, null);
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, przedmiotPakPrev_prodButtonClicked", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    private void przedmiotPakNext_prodButtonClicked()
    {
        try
        {
            przedmiotPakFocus = przedmiotPakNext;
            surowiecAktualny_prodButtonClicked(null, null);
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, przedmiotPakNext_prodButtonClicked", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Closes the panel without changing the line; the focus stays on the tile that opened it.
    /// </summary>
    private void pozycjaForm_AnulujPotwierdzenie(object sender, EventArgs e)
    {
        try
        {
            pozycjaForm.Visible = false;
            panelMain.Visible = true;
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie.pozycjaForm_AnulujPotwierdzenie", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    private void buttonUwagi_Click(object sender, EventArgs e)
    {
        try
        {
            if (document != null)
            {
                MessageForm.ShowMessage(document.Uwagi);
            }
        }
        catch (Exception ex)
        {
            log.Error("wyswietlanie uwag", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    #endregion eventy najwazniejszych kontrolek

    /// <summary>
    /// Stretching is skipped while this control is hidden or has no parent; panelPrzyciski is
    /// passed to LayoutHelper.StretchChildrenToScreen along with this control.
    /// </summary>
    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        if (Visible && Parent != null)
        {
            LayoutHelper widtfill = new LayoutHelper();
            widtfill.StretchChildrenToScreen(this, new Control[] { panelPrzyciski });
        }
    }

    /// <summary>
    /// Scanner key presses are dropped here; other keys go to the confirmation panel while it is
    /// open, and to the base control otherwise.
    /// </summary>
    public override void PodczasNacisnieciaPrzyciskuNaKontroleFormularza(object sender, KeyEventArgs e)
    {
        try
        {
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }

            if (pozycjaForm.Visible)
            {
                pozycjaForm.KeyDownMy(e);
            }
            else
            {
                base.PodczasNacisnieciaPrzyciskuNaKontroleFormularza(sender, e);
            }
        }
        catch (Exception ex)
        {
            log.Error("URZADZENIE_Pakowanie", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Offers further operations on the focused line: Problem runs the problem report, Kompletne
    /// opens the confirmation panel, and WymagaPaletyUkladanej selects the pallet the dialog
    /// created, if there is one.
    /// </summary>
    private void operacje_button_Click(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0 && przedmiotPakFocus != null)
            {
                using (OperacjaPakowaniaQuestionForm form = new OperacjaPakowaniaQuestionForm(document, przedmiotPakFocus.Zawartosc))
                {
                    form.ShowDialog();
                    // The result is read after the dialog closes: the button that closed it, or
                    // null (Anuluj), which does nothing.
                    PackingOperationType? operacja = form.OperacjaPakowaniaTyp;
                    if (operacja == PackingOperationType.Problem)
                    {
                        ZglosProblemPozycji(null, null);
                    }
                    else if (operacja == PackingOperationType.Kompletne)
                    {
                        surowiecAktualny_prodButtonClicked(null, null);
                    }
                    else if (operacja == PackingOperationType.WymagaPaletyUkladanej)
                    {
                        if (form.UtworzonaPaleta != null)
                        {
                            ShowPallet(form.UtworzonaPaleta);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            log.Error("operacje pakowania", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }

    /// <summary>
    /// Opens PalletPickForm for the focused line, then, whatever the dialog result, reloads every
    /// line of the document from the server and rebuilds the screen while keeping the selected
    /// pallet.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
        try
        {
            if (skojarzenia.Count > 0 && przedmiotPakFocus != null)
            {
                using (PalletPickForm form = new PalletPickForm())
                {
                    form.LoadDocumentLine(przedmiotPakFocus.Zawartosc);
                    form.ShowDialog();

                    string error = string.Empty;
                    // On an error nothing is reloaded, and the current lines stay as they are.
                    DokumentPozycjaRowWS_Pakowanie[] pozycje = CreateDefaultProvider().Pakowanie_PobierzPozycjeZamowienia(document, Settings.Default.IDMagazynu, true, out error);
                    if (error != string.Empty)
                    {
                        log.Error(StringDecoder.GetString(-1180399771) + error);
                        MessageBox.Show("BŁĄD!\n" + error);
                        return;
                    }

                    // LoadDocument clears pallet and rebuilds potwierdzone from the fetched lines'
                    // flags, so the pallet is saved and put back; ShowPallet repeats the
                    // permission check before showing button3 again.
                    PaletaRowWS tp = pallet;
                    LoadDocument(document, new List<DokumentPozycjaRowWS_Pakowanie>(pozycje));
                    pallet = tp;
                    ShowPallet(pallet);
                }
            }
        }
        catch (Exception ex)
        {
            log.Error("Pakowanie, 854", ex);
            MessageBox.Show("BŁĄD!\n" + ex.Message);
        }
    }
}
