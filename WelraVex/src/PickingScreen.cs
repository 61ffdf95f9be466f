/*
 * Drives a scanner screen that steps through the lines of one picking document. It shows a
 * three-line window (previous, current, next), lets the user confirm a picked quantity or flag a
 * problem, and reacts to product, shelf and pallet scans. LoadDocument must run first: it sorts
 * the lines into `items`, picks the starting `currentIndex` and renders through ShowItems.
 * Confirming a pick, reporting a problem, undoing a pick or declaring location stock each send the
 * whole `items` snapshot to Kompletacja_AktualizujPozycjeZamowieniaId. The returned
 * add/remove/update lists are merged back into `items`. `panelMain` and `confirmation` occupy the
 * same area and are toggled, so one shows while the other is hidden.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic; 
using System.Drawing;
using System.Runtime.CompilerServices;
using WelraVex;
using WelraVex.Others;
using static WelraVex.Others.Ochroniarz;
using System.Linq;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// Screen control built on ScannerBaseControl. Its state (`items`, `currentIndex`, `savedIndex`,
/// `selectedItem`, `Pallet`) is shared by every handler below. The handlers run on the UI thread
/// and report their own exceptions through the log and a message box instead of rethrowing.
/// </summary>
public sealed class PickingScreen : ScannerBaseControl {
    #region Control declarations

    /// <summary>
    /// Disposed in Dispose when not null; nothing shown here assigns it, so it stays null.
    /// </summary>
    private IContainer components;
    private Panel panelButtons;
    private Button buttonOk;
    private Button buttonNext;
    private Button buttonBack;
    /// <summary>
    /// Bottom view of the three-line window; empty when the current line is the last one.
    /// </summary>
    private PozycjaAsortymentu itemNext;
    /// <summary>
    /// Middle view holding the line at `currentIndex`; the only view wired to open the confirmation
    /// panel on its own action.
    /// </summary>
    private PozycjaAsortymentu itemCurrent;
    /// <summary>
    /// Top view of the window; empty when the current line is the first one.
    /// </summary>
    private PozycjaAsortymentu itemPrevious;
    private Panel panelItems;
    /// <summary>
    /// Full-size overlay for entering the picked quantity of one line; while it is visible, scans
    /// and keys are routed to it instead of to the list.
    /// </summary>
    private PotwierdzenieKompletacjiPozycji confirmation;
    private Panel panelMain;
    private Button buttonAllBought;
    private Label labelCounter;
    private Button buttonNextExtended;
    private Button buttonOkExtended;
    private Button buttonProblem;
    private Button buttonBackExtended;
    private Panel panelHeader;
    public Label DocumentLabel;
    private Button buttonNotes;
    private AutoSizePanel menuBasic;
    private AutoSizePanel menuExtended;
    private Button buttonPallet;
    /// <summary>
    /// Subscribers registered through AddItemsChangedHandler. They are called with true only when
    /// every line has Spakowano set. That happens when Next is pressed on the last line, or when a
    /// product scan jumps to a line while no line is left that is both unpacked and problem-free.
    /// </summary>
    private BoolChangedCallback itemsChanged;
    /// <summary>
    /// The item view whose line the OK, Problem, pallet and confirm actions act on. ShowItems
    /// resets it to `itemCurrent`, or to null when there are no lines.
    /// </summary>
    private PozycjaAsortymentu selectedItem;
    public DokumentRowWS_Kompletacja Document;
    /// <summary>
    /// Pallet from the last pallet scan. LoadDocument clears it, so the reload paths copy it aside
    /// and restore it. Its IdPalety is stamped onto each confirmed line.
    /// </summary>
    public PaletaRowWS Pallet;
    /// <summary>
    /// Zero-based index into `items` of the line in the middle view; kept within 0..Count-1 by the
    /// navigation handlers.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Position saved before a product scan jumps to another line, restored by OnAllBoughtClicked;
    /// -1 until the first such jump.
    /// </summary>
    private int savedIndex = -1;
    /// <summary>
    /// Lines of the loaded document, sorted by LoadDocument and then changed in place by the merge
    /// of service results.
    /// </summary>
    private List<DokumentPozycjaRowWS_Kompletacja> items;

    #endregion

	#region Ctor/Dtor

	/// <summary>
	/// Builds the child controls first, so the auto-scale pass has the finished control tree to
	/// work on.
	/// </summary>
	public PickingScreen() {
		this.UstawControlki();
		new LayoutHelper().ApplyAutoScale( this );
	}

	/// <summary>
	/// Only the managed `components` container is released here, and only on an explicit dispose;
	/// child controls are left to the base class.
	/// </summary>
	protected override void Dispose( bool disposing ) {
		if( disposing ) {
			if( this.components != null )
				this.components.Dispose();
		}

		base.Dispose( disposing );
	}

	#endregion

	#region Windows Form Designer generated code

	/// <summary>
	/// Lays out the screen at a 320x300 design size. Header, item window, the "all bought" button
	/// and the button bar sit inside `panelMain`. The confirmation overlay is a sibling of
	/// `panelMain` with the same size and starts hidden. Layout is suspended on every container
	/// until all children are added and then resumed.
	/// </summary>
	private void UstawControlki() {
        this.panelButtons = new System.Windows.Forms.Panel();
        this.menuBasic = new AutoSizePanel();
        this.buttonOk = new System.Windows.Forms.Button();
        this.buttonNext = new System.Windows.Forms.Button();
        this.buttonBack = new System.Windows.Forms.Button();
        this.menuExtended = new AutoSizePanel();
        this.buttonOkExtended = new System.Windows.Forms.Button();
        this.buttonProblem = new System.Windows.Forms.Button();
        this.buttonNextExtended = new System.Windows.Forms.Button();
        this.buttonBackExtended = new System.Windows.Forms.Button();
        this.panelItems = new System.Windows.Forms.Panel();
        this.buttonPallet = new System.Windows.Forms.Button();
        this.labelCounter = new System.Windows.Forms.Label();
        this.itemCurrent = new WelraVex.PozycjaAsortymentu();
        this.itemNext = new WelraVex.PozycjaAsortymentu();
        this.itemPrevious = new WelraVex.PozycjaAsortymentu();
        this.panelMain = new System.Windows.Forms.Panel();
        this.panelHeader = new System.Windows.Forms.Panel();
        this.DocumentLabel = new System.Windows.Forms.Label();
        this.buttonNotes = new System.Windows.Forms.Button();
        this.buttonAllBought = new System.Windows.Forms.Button();
        this.confirmation = new WelraVex.PotwierdzenieKompletacjiPozycji();
        this.panelButtons.SuspendLayout();
        this.menuBasic.SuspendLayout();
        this.menuExtended.SuspendLayout();
        this.panelItems.SuspendLayout();
        this.panelMain.SuspendLayout();
        this.panelHeader.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelButtons
        // 
        this.panelButtons.Controls.Add(this.menuBasic);
        // Both menus fill the same bar; UpdateMenuVisibility shows exactly one of them depending
        // on a setting and a permission.
        this.panelButtons.Controls.Add(this.menuExtended);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 246);
        this.panelButtons.Name = "aco";
        this.panelButtons.Size = new System.Drawing.Size(320, 54);
        // 
        // menuBasic
        // 
        this.menuBasic.Controls.Add(this.buttonOk);
        this.menuBasic.Controls.Add(this.buttonNext);
        this.menuBasic.Controls.Add(this.buttonBack);
        this.menuBasic.Dock = System.Windows.Forms.DockStyle.Fill;
        this.menuBasic.Location = new System.Drawing.Point(0, 0);
        this.menuBasic.Name = "u";
        this.menuBasic.Size = new System.Drawing.Size(320, 54);
        // 
        // buttonOk
        // 
        this.buttonOk.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonOk.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonOk.Location = new System.Drawing.Point(111, 0);
        this.buttonOk.Name = "acp";
        this.buttonOk.Size = new System.Drawing.Size(104, 54);
        this.buttonOk.TabIndex = 5;
        this.buttonOk.Text = "OK";
        // The OK buttons in both menus lead to the same handler, so the basic and extended menus
        // differ only by the extra Problem button.
        this.buttonOk.Click += new System.EventHandler(this.ShowConfirmation);
        // 
        // buttonNext
        // 
        this.buttonNext.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonNext.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonNext.Location = new System.Drawing.Point(215, 0);
        this.buttonNext.Name = "acq";
        this.buttonNext.Size = new System.Drawing.Size(105, 54);
        this.buttonNext.TabIndex = 4;
        this.buttonNext.Text = "Dalej";
        // Dalej in both menus shares OnNextClicked, which is also public and called directly after
        // a confirmed pick.
        this.buttonNext.Click += new System.EventHandler(this.OnNextClicked);
        // 
        // buttonBack
        // 
        this.buttonBack.Dock = System.Windows.Forms.DockStyle.Left;
        this.buttonBack.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonBack.Location = new System.Drawing.Point(0, 0);
        this.buttonBack.Name = "acr";
        this.buttonBack.Size = new System.Drawing.Size(111, 54);
        this.buttonBack.TabIndex = 3;
        this.buttonBack.Text = "Wstecz";
        this.buttonBack.Click += new System.EventHandler(this.OnBackClicked);
        // 
        // menuExtended
        // 
        this.menuExtended.Controls.Add(this.buttonOkExtended);
        this.menuExtended.Controls.Add(this.buttonProblem);
        this.menuExtended.Controls.Add(this.buttonNextExtended);
        this.menuExtended.Controls.Add(this.buttonBackExtended);
        this.menuExtended.Dock = System.Windows.Forms.DockStyle.Fill;
        this.menuExtended.Location = new System.Drawing.Point(0, 0);
        this.menuExtended.Name = "v";
        this.menuExtended.Size = new System.Drawing.Size(320, 54);
        // 
        // buttonOkExtended
        // 
        this.buttonOkExtended.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonOkExtended.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.buttonOkExtended.Location = new System.Drawing.Point(80, 0);
        this.buttonOkExtended.Name = "o";
        this.buttonOkExtended.Size = new System.Drawing.Size(80, 54);
        this.buttonOkExtended.TabIndex = 6;
        this.buttonOkExtended.Text = "OK";
        this.buttonOkExtended.Click += new System.EventHandler(this.ShowConfirmation);
        // 
        // buttonProblem
        // 
        this.buttonProblem.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonProblem.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.buttonProblem.Location = new System.Drawing.Point(160, 0);
        this.buttonProblem.Name = "p";
        this.buttonProblem.Size = new System.Drawing.Size(80, 54);
        this.buttonProblem.TabIndex = 6;
        this.buttonProblem.Text = "Problem";
        // Opens the problem dialog for the selected line; present only in the extended menu.
        this.buttonProblem.Click += new System.EventHandler(this.OnProblemClicked);
        // 
        // buttonNextExtended
        // 
        this.buttonNextExtended.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonNextExtended.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonNextExtended.Location = new System.Drawing.Point(240, 0);
        this.buttonNextExtended.Name = "n";
        this.buttonNextExtended.Size = new System.Drawing.Size(80, 54);
        this.buttonNextExtended.TabIndex = 7;
        this.buttonNextExtended.Text = "Dalej";
        this.buttonNextExtended.Click += new System.EventHandler(this.OnNextClicked);
        // 
        // buttonBackExtended
        // 
        this.buttonBackExtended.Dock = System.Windows.Forms.DockStyle.Left;
        this.buttonBackExtended.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonBackExtended.Location = new System.Drawing.Point(0, 0);
        this.buttonBackExtended.Name = "q";
        this.buttonBackExtended.Size = new System.Drawing.Size(80, 54);
        this.buttonBackExtended.TabIndex = 8;
        this.buttonBackExtended.Text = "Wstecz";
        this.buttonBackExtended.Click += new System.EventHandler(this.OnBackClicked);
        // 
        // panelItems
        // 
        this.panelItems.Controls.Add(this.buttonPallet);
        // The counter is anchored top-right over the item views, so it keeps its corner when the
        // panel is stretched.
        this.panelItems.Controls.Add(this.labelCounter);
        this.panelItems.Controls.Add(this.itemCurrent);
        this.panelItems.Controls.Add(this.itemNext);
        this.panelItems.Controls.Add(this.itemPrevious);
        this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelItems.Location = new System.Drawing.Point(0, 36);
        this.panelItems.Name = "acv";
        this.panelItems.Size = new System.Drawing.Size(320, 156);
        // 
        // buttonPallet
        // 
        this.buttonPallet.BackColor = System.Drawing.Color.LightSteelBlue;
        this.buttonPallet.Location = new System.Drawing.Point(0, 0);
        this.buttonPallet.Name = "w";
        this.buttonPallet.Size = new System.Drawing.Size(134, 22);
        this.buttonPallet.TabIndex = 6;
        this.buttonPallet.Text = "button3";
        // Stays hidden until a pallet scan calls ShowPallet, which sets its text to the pallet
        // number.
        this.buttonPallet.Visible = false;
        this.buttonPallet.Click += new System.EventHandler(this.OnPalletClicked);
        // 
        // labelCounter
        // 
        this.labelCounter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.labelCounter.BackColor = System.Drawing.Color.LightSteelBlue;
        this.labelCounter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        this.labelCounter.Location = new System.Drawing.Point(265, 0);
        this.labelCounter.Name = "m";
        this.labelCounter.Size = new System.Drawing.Size(55, 15);
        this.labelCounter.Text = "0 / 0";
        this.labelCounter.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // itemCurrent
        // 
        this.itemCurrent.AktualnieAktywna = true;
        this.itemCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.itemCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
        this.itemCurrent.Location = new System.Drawing.Point(0, 63);
        this.itemCurrent.Name = "act";
        this.itemCurrent.Size = new System.Drawing.Size(320, 30);
        this.itemCurrent.TabIndex = 2;
        // All three item views trigger ReloadItems on this event, which refetches every line from
        // the service, not just the one in that view.
        this.itemCurrent.MapaDeklaracjaStanuLokalizacjiEvt += new System.EventHandler(this.ReloadItems);
        // Only the current view opens the confirmation; the previous and next views are
        // display-only here.
        this.itemCurrent.ButtonUslugaClickedEvt += new WelraVex.ButtonUslugaClickedDel(this.SelectCurrentItem);
        // 
        // itemNext
        // 
        this.itemNext.AktualnieAktywna = false;
        this.itemNext.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.itemNext.Location = new System.Drawing.Point(0, 93);
        this.itemNext.Name = "acs";
        this.itemNext.Size = new System.Drawing.Size(320, 63);
        this.itemNext.TabIndex = 1;
        this.itemNext.MapaDeklaracjaStanuLokalizacjiEvt += new System.EventHandler(this.ReloadItems);
        // 
        // itemPrevious
        // 
        this.itemPrevious.AktualnieAktywna = false;
        this.itemPrevious.Dock = System.Windows.Forms.DockStyle.Top;
        this.itemPrevious.Location = new System.Drawing.Point(0, 0);
        this.itemPrevious.Name = "acu";
        this.itemPrevious.Size = new System.Drawing.Size(320, 63);
        this.itemPrevious.TabIndex = 3;
        this.itemPrevious.MapaDeklaracjaStanuLokalizacjiEvt += new System.EventHandler(this.ReloadItems);
        // 
        // panelMain
        // 
        this.panelMain.Controls.Add(this.panelItems);
        this.panelMain.Controls.Add(this.panelHeader);
        this.panelMain.Controls.Add(this.buttonAllBought);
        this.panelMain.Controls.Add(this.panelButtons);
        this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelMain.Location = new System.Drawing.Point(0, 0);
        this.panelMain.Name = "k";
        this.panelMain.Size = new System.Drawing.Size(320, 300);
        // 
        // panelHeader
        // 
        this.panelHeader.Controls.Add(this.DocumentLabel);
        this.panelHeader.Controls.Add(this.buttonNotes);
        this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelHeader.Location = new System.Drawing.Point(0, 0);
        this.panelHeader.Name = "r";
        this.panelHeader.Size = new System.Drawing.Size(320, 36);
        // 
        // DocumentLabel
        // 
        this.DocumentLabel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.DocumentLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.DocumentLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.DocumentLabel.Location = new System.Drawing.Point(0, 0);
        this.DocumentLabel.Name = "s";
        this.DocumentLabel.Size = new System.Drawing.Size(215, 36);
        this.DocumentLabel.Text = "label4";
        // 
        // buttonNotes
        // 
        this.buttonNotes.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
        this.buttonNotes.Dock = System.Windows.Forms.DockStyle.Right;
        this.buttonNotes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.buttonNotes.Location = new System.Drawing.Point(215, 0);
        this.buttonNotes.Name = "t";
        this.buttonNotes.Size = new System.Drawing.Size(105, 36);
        this.buttonNotes.TabIndex = 10;
        this.buttonNotes.Text = "Uwagi";
        // LoadDocument makes this visible only when the document has non-empty Uwagi.
        this.buttonNotes.Visible = false;
        this.buttonNotes.Click += new System.EventHandler(this.OnNotesClicked);
        // 
        // buttonAllBought
        // 
        this.buttonAllBought.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonAllBought.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonAllBought.Location = new System.Drawing.Point(0, 192);
        this.buttonAllBought.Name = "l";
        this.buttonAllBought.Size = new System.Drawing.Size(320, 54);
        this.buttonAllBought.TabIndex = 6;
        this.buttonAllBought.Text = "Wszystkie kupione";
        // Shown in place of `panelButtons` after a product scan jumps away from the current line;
        // pressing it returns to the saved position.
        this.buttonAllBought.Visible = false;
        this.buttonAllBought.Click += new System.EventHandler(this.OnAllBoughtClicked);
        // 
        // confirmation
        // 
        this.confirmation.Dock = System.Windows.Forms.DockStyle.Fill;
        this.confirmation.Location = new System.Drawing.Point(0, 0);
        this.confirmation.Name = "acw";
        this.confirmation.Size = new System.Drawing.Size(320, 300);
        this.confirmation.TabIndex = 4;
        this.confirmation.Visible = false;
        // Maps the overlay's events to this screen: stock declaration, quantity confirmation,
        // cancel, undo of the last pick and problem report.
        this.confirmation.MapaDeklaracjaStanuLokalizacjiEvt += new System.EventHandler(this.OnLocationStockDeclared);
        this.confirmation.PotwierdzeniePozycjiEvt += new NotifyRequested(this.OnItemConfirmed);
        this.confirmation.AnulujPotwierdzenieEvt += new System.EventHandler(this.OnConfirmationCancelled);
        this.confirmation.CofanieOstatniegoPobraniaEvt += new System.EventHandler(this.ReportMissingItem);
        this.confirmation.ProblemPozycjiEvt += new FinishRequested(this.OnItemProblem);
        // 
        // PickingScreen
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        // `panelMain` and `confirmation` are both docked Fill at the same size; the handlers swap
        // their Visible flags rather than relying on z-order.
        this.Controls.Add(this.panelMain);
        this.Controls.Add(this.confirmation);
        this.Name = "Ta";
        this.Size = new System.Drawing.Size(320, 300);
        this.panelButtons.ResumeLayout(false);
        this.menuBasic.ResumeLayout(false);
        this.menuExtended.ResumeLayout(false);
        this.panelItems.ResumeLayout(false);
        this.panelMain.ResumeLayout(false);
        this.panelHeader.ResumeLayout(false);
        this.ResumeLayout(false);

	}

	#endregion

	/// <summary>
	/// Synchronized locks on this instance, so concurrent add and remove of handlers cannot lose an
	/// update to the multicast delegate.
	/// </summary>
	[MethodImpl( MethodImplOptions.Synchronized )]
	public void AddItemsChangedHandler( BoolChangedCallback handler ) {
		this.itemsChanged += handler;
	}

	[MethodImpl( MethodImplOptions.Synchronized )]
	public void RemoveItemsChangedHandler( BoolChangedCallback handler ) {
		this.itemsChanged -= handler;
	}

	/// <summary>
	/// Renders the window around `currentIndex` into the three views and updates the counter.
	/// Example with 5 lines: index 0 gives previous empty, current [0], next [1], "1 / 5". Index 2
	/// gives [1], [2], [3], "3 / 5". Index 4 gives [3], [4], empty, "5 / 5". With exactly 2 lines,
	/// any index above 0 shows [0] and [1] with next empty.
	/// </summary>
	private void ShowItems() {
		try {
			// All views are cleared first, so a neighbour that does not exist stays empty instead
			// of keeping an old line.
			this.itemPrevious.Zawartosc = null;
			this.itemCurrent.Zawartosc = null;
			this.itemNext.Zawartosc = null;
			if( this.items.Count == 0 ) {
				this.labelCounter.Text = "0 / 0";
				this.selectedItem = null;
				return;
			}
			// A single line goes to the middle view whatever `currentIndex` holds.
			if( this.items.Count == 1 ) {
				this.itemCurrent.Zawartosc = this.items[0];
				this.labelCounter.Text = "1 / 1";
				this.selectedItem = this.itemCurrent;
				return;
			}
			// The counter is 1-based and is set before the branches below, so it reflects the
			// index even when the two-line branch forces which lines are shown.
			this.labelCounter.Text = ( this.currentIndex + 1 ) + " / " + this.items.Count;
			if( this.items.Count == 2 || this.currentIndex <= 0 ) {
				if( this.currentIndex <= 0 ) {
					this.itemPrevious.Zawartosc = null;
					this.itemCurrent.Zawartosc = this.items[0];
					this.itemNext.Zawartosc = this.items[1];
				}
				else {
					this.itemPrevious.Zawartosc = this.items[0];
					this.itemCurrent.Zawartosc = this.items[1];
					this.itemNext.Zawartosc = null;
				}
				this.selectedItem = this.itemCurrent;
				return;
			}
			// From here `currentIndex` is at least 1 and there are at least 3 lines, so
			// `currentIndex - 1` is always a valid index.
			if( this.currentIndex < this.items.Count - 1 ) {
				this.itemPrevious.Zawartosc = this.items[this.currentIndex - 1];
				this.itemCurrent.Zawartosc = this.items[this.currentIndex];
				this.itemNext.Zawartosc = this.items[this.currentIndex + 1];
			}
			else {
				this.itemPrevious.Zawartosc = this.items[this.currentIndex - 1];
				this.itemCurrent.Zawartosc = this.items[this.currentIndex];
				this.itemNext.Zawartosc = null;
			}
			this.selectedItem = this.itemCurrent;
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd próby wyświetlenia pozycji !ShowItems!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	private void OnBackClicked( object sender, System.EventArgs e ) {
		try {
			if( this.items != null && this.items.Count > 0 ) {
				this.currentIndex = this.currentIndex - 1;
				if( this.currentIndex < 0 )
					this.currentIndex = 0;
				this.ShowItems();
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !OnBackClicked!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Flags the selected line as a problem after a permission check and a dialog. The flag is sent
	/// to the service, the merged result is applied, and the window moves to the next line.
	/// Answering anything other than Yes leaves everything unchanged.
	/// </summary>
	private void OnProblemClicked( object sender, System.EventArgs e ) {
		try {
			if( this.items != null && this.items.Count > 0 ) {
				try {
					// When the permission check returns false the handler ends before any dialog
					// is opened.
					if( !FormMain.Ochrona.UprawnionyKomunikat( Permission.ZglaszanieProblemu ) )
						return;
					using( ProblemQuestionForm form = new ProblemQuestionForm() ) {
						// The dialog is pre-filled with the line's existing problem text, so a
						// second report edits the first one.
						form.ProblemTxt = this.selectedItem.Zawartosc.ProblemTxt;
						if( form.ShowDialog() == DialogResult.Yes ) {
							// The local line is changed before the service call, so it keeps the
							// problem flag and loses Spakowano even if the call fails.
							this.selectedItem.Zawartosc.ProblemTyp = form.ProblemTyp;
							this.selectedItem.Zawartosc.ProblemTxt = form.ProblemTxt;
							this.selectedItem.Zawartosc.Problem = true;
							this.selectedItem.Zawartosc.Spakowano = false;
							try {
								string err = string.Empty;
								DokumentPozycjaRowWS_Kompletacja_SynchOutput zwrotneInfo = null;
								// In this mode a minimal copy of the line is sent: Id and TowarId
								// identify it, quantity and pallet fields are zero or null, and
								// only the problem fields carry data. Each value is paired with
								// its Specified flag set to true so the proxy includes it in the
								// request.
								if( Settings.Default.SWSPelny ) {
									DokumentPozycjaRowWS_Kompletacja item_temp = new DokumentPozycjaRowWS_Kompletacja();
									item_temp.Id = this.selectedItem.Zawartosc.Id;
									item_temp.IdSpecified = true;
									item_temp.TowarId = this.selectedItem.Zawartosc.TowarId;
									item_temp.TowarIdSpecified = true;
									item_temp.PobranieId = 0;
									item_temp.PobranieIdSpecified = true;
									item_temp.IloscWKompletacji = 0;
									item_temp.IloscWKompletacjiSpecified = true;
									item_temp.MapaLokalizacjaKod = null;
									item_temp.MapaStanDataWazn = null;
									item_temp.MapaStanDataWaznSpecified = true;
									item_temp.MapaAtrybut = null;
									item_temp.Spakowano = false;
									item_temp.SpakowanoSpecified = true;
									item_temp.WKoszyku = false;
									item_temp.WKoszykuSpecified = true;
									item_temp.Problem = true;
									item_temp.ProblemSpecified = true;
									item_temp.ProblemTyp = form.ProblemTyp;
									item_temp.ProblemTypSpecified = true;
									item_temp.ProblemTxt = form.ProblemTxt;
									zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
										PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, item_temp, Settings.Default.IDMagazynu, true, out err );
								}
								else {
									zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
										PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.selectedItem.Zawartosc, Settings.Default.IDMagazynu, true, out err );
								}
								if( err != string.Empty ) {
									log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!\r\n" + err );
									System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
									// A service error ends the handler here, so the overlay state
									// and `currentIndex` stay as they were. An exception from the
									// call is only reported, and the code below still runs.
									return;
								}
								PodmienPozycjeNaPodstawieSynchOutput( zwrotneInfo );
							}
							catch( System.Exception ex ) {
								log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!", ex );
								System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
							}
							// Reassigning the same line runs the view's Zawartosc setter again so
							// it redraws with the changed flags.
							this.selectedItem.Zawartosc = this.selectedItem.Zawartosc;
							this.confirmation.Visible = false;
							this.panelMain.Visible = true;
							// Moves to the following line after reporting; on the last line the
							// index is clamped back. For example, with 4 lines, index 3 becomes 4
							// and is reset to 3.
							this.currentIndex = this.currentIndex + 1;
							if( this.currentIndex == this.items.Count )
								this.currentIndex = this.items.Count - 1;
							this.ShowItems();
						}
					}
				}
				catch( System.Exception ex ) {
					log.Error( "Wystąpił błąd !ProblemQuestionForm!", ex );
				}
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !OnProblemClicked!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Advances one line. Stepping past the last line does not redraw; it keeps the index on the
	/// last line and notifies `itemsChanged`. For example, with 3 lines at index 2, the index
	/// becomes 3, equals Count, is reset to 2, and the subscribers receive whether all 3 lines are
	/// Spakowano.
	/// </summary>
	public void OnNextClicked( object sender, System.EventArgs e ) {
		try {
			if( this.items != null && this.items.Count > 0 ) {
				this.currentIndex = this.currentIndex + 1;
				if( this.currentIndex == this.items.Count ) {
					this.currentIndex = this.items.Count - 1;
					if( this.itemsChanged != null )
						this.itemsChanged.Invoke( this.items.All( d => d.Spakowano ) );
					return;
				}
				this.ShowItems();
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd próby wyświetlenia informacji !OnNextClicked!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

    /// <summary>
    /// Resets the screen for a document and its lines. It clears the header, notes button and
    /// pallet, builds the header text, sorts the lines into a new list, and positions on the first
    /// line still to be picked. The header joins the non-empty fields with " / ", e.g. number
    /// "ZK/5" and client "ABC" give "ZK/5 / ABC".
    /// </summary>
    public void LoadDocument(DokumentRowWS_Kompletacja document, List<DokumentPozycjaRowWS_Kompletacja> documentItems) {
		try {
			this.Document = document;
			this.DocumentLabel.Text = string.Empty;
			this.buttonNotes.Visible = false;
            this.Pallet = null;
			this.buttonPallet.Text = string.Empty;
			this.buttonPallet.Visible = false;
			if( this.Document != null && !string.IsNullOrEmpty( this.Document.NumerPelny ) )
				this.DocumentLabel.Text = this.Document.NumerPelny;
			if( this.Document != null && !string.IsNullOrEmpty( this.Document.KontrahentSymbol ) )
				this.DocumentLabel.Text += " / " + this.Document.KontrahentSymbol;
            if( this.Document != null && !string.IsNullOrEmpty(this.Document.OsobaRealizujaca))
				this.DocumentLabel.Text += " / " + this.Document.OsobaRealizujaca;
            if (this.Document != null && !string.IsNullOrEmpty(this.Document.NrKuwPolaOdstawczego))
				this.DocumentLabel.Text += " / " + this.Document.NrKuwPolaOdstawczego;
            if( this.Document != null && !string.IsNullOrEmpty(this.Document.TypWysylki) )
				this.DocumentLabel.Text += " / " + this.Document.TypWysylki;
			if( this.Document != null && !string.IsNullOrEmpty(this.Document.Uwagi) )
				this.buttonNotes.Visible = !string.IsNullOrEmpty(this.Document.Uwagi);
			this.panelMain.Visible = true;
			this.confirmation.Visible = false;
			// Any pending scan jump is dropped: the "all bought" button is hidden and the normal
			// button bar comes back.
			this.buttonAllBought.Visible = false;
			this.panelButtons.Visible = true;
			// In this mode the map location code is the primary key, falling back to Lokalizacja
			// when the code is empty, then product name and NrKuwety. The other mode sorts by
			// Lokalizacja and product name only. Both use NumericStringComparer for the location.
			if( Settings.Default.SWSPelny ) {
				this.items = documentItems.OrderBy( p => string.IsNullOrEmpty( p.MapaLokalizacjaKod ) ? p.Lokalizacja : p.MapaLokalizacjaKod, new NumericStringComparer() ).ThenBy( p => p.TowarNazwaSymbol ).ThenBy( p => p.NrKuwety ).ToList();
			} else {
				this.items = documentItems.OrderBy( p => p.Lokalizacja, new NumericStringComparer() ).ThenBy( p => p.TowarNazwaSymbol ).ToList();
			}
			this.currentIndex = 0;
			// The start line is searched for in preference order: first a line neither packed nor
			// flagged as a problem, then any unpacked line. If every line is packed, the index
			// stays 0. For example, with flags (packed, problem, open) the start is index 2; with
			// (packed, problem) it is index 1.
			var first = this.items.FirstOrDefault( d => !d.Spakowano && !d.Problem );
			// Renders at index 0 once before the search result is applied; the second ShowItems
			// below renders the final position.
			this.ShowItems();
			if( first == null )
				first = this.items.FirstOrDefault( d => !d.Spakowano );
			if( first != null )
				this.currentIndex = this.items.IndexOf( first );
			this.ShowItems();
			// Menu choice is re-evaluated on every load, so a changed setting or permission takes
			// effect when the next document opens.
			this.UpdateMenuVisibility();
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd próby załadowania informacji o zamówieniu !LoadDocument!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Remembers the scanned pallet and shows its NrKuwety on the pallet button; the pallet is not
	/// validated against the document.
	/// </summary>
	internal void ShowPallet( PaletaRowWS pallet ) {
		try {
			this.Pallet = pallet;
			this.buttonPallet.Text = pallet.NrKuwety;
			this.buttonPallet.Visible = true;
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !ShowPallet!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Returns true when the scan was used: a pallet is shown, and a scan made while the overlay is
	/// open is forwarded to it. Both can apply to one scan. Returns false on an exception.
	/// </summary>
	internal bool TryHandlePalletScan( KuwPoleOdstwczeWS scanned ) {
		try {
            bool retVal = false;
            if ( scanned is PaletaRowWS ) {
				this.ShowPallet( ( PaletaRowWS ) scanned );
                retVal = true;
            }

            if (this.confirmation.Visible) {
                this.confirmation.ScanShelf(scanned);
                retVal = true;
            }
            return retVal;
        }
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !a(PaletaRowWS a) wversja PaletaRowWS!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
            return false;
		}
	}

	/// <summary>
	/// Handles a scanned product. While the overlay is open the scan goes straight to it. A product
	/// not on any line is ignored. The selected line's product opens the overlay with the scan
	/// applied. Any other product jumps the window to that product's line and switches to the "all
	/// bought" mode.
	/// </summary>
	internal void HandleProductScan( TowarRowWS product ) {
		try {
			if( this.confirmation.Visible ) {
				this.confirmation.ScanItem(product);
				return;
			}

			// With no matching line the method stops here; this also means `selectedItem`, null
			// only when `items` is empty, is set by the time it is read below.
			if( !this.items.Any( d => d.TowarId == product.tw_Id ) )
				return;
			if( this.selectedItem.Zawartosc.TowarId == product.tw_Id ) {
				this.confirmation.Zawartosc = this.selectedItem.Zawartosc;
                this.confirmation.Visible = true;
				this.panelMain.Visible = false;
				this.confirmation.ScanItem(product);
				return;
			}
			// While a jump is already active, scans of other products are ignored, so `savedIndex`
			// keeps the position from before the first jump.
			if( this.buttonAllBought.Visible == false ) {
				this.savedIndex = this.currentIndex;
				// Prefers the first unpacked line of the product and falls back to its first line
				// of any state, so repeated scans of a finished product still land on it.
				DokumentPozycjaRowWS_Kompletacja b = this.items.FirstOrDefault( d => d.TowarId == product.tw_Id && d.Spakowano == false );
				if( b != null ) {
					this.currentIndex = this.items.IndexOf( b );
				}
				else {
					b = this.items.FirstOrDefault( d => d.TowarId == product.tw_Id );
					this.currentIndex = this.items.IndexOf( b );
				}
				this.ShowItems();
				this.buttonAllBought.Visible = true;
				this.panelButtons.Visible = false;

				// Subscribers are told only when no line is left that is both unpacked and
				// problem-free; the value passed is whether every line is packed.
				if( this.itemsChanged != null && !this.items.Any( d => !d.Spakowano && !d.Problem ) )
					this.itemsChanged.Invoke( this.items.All( d => d.Spakowano ) );

			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !a(TowarRowWS a)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Shelf scans only matter while the overlay is open; otherwise they are dropped without
	/// effect.
	/// </summary>
	internal void HandleShelfScan( PolkaRowWS shelf ) {
		try {
			if( this.confirmation.Visible ) {
				this.confirmation.ApplyShelf(shelf, false );
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !a(PolkaRowWS a)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Records the quantity entered in the overlay for the selected line, sends it to the service
	/// and merges the result. It then closes the overlay and decides where the window goes next.
	/// The two branches differ in what is sent and in how the packed flag is set.
	/// </summary>
	private void OnItemConfirmed() {
		try {
			if( Settings.Default.SWSPelny ) {
				// When the overlay's own check fails, nothing is changed and the overlay stays
				// open.
				if( !this.confirmation.Sprawdz() ) return;
				bool spakowano = false;
				// For TowarRodzaj 2 the line counts as packed when the entered count equals
				// IloscMag. For other products, the quantity already picked plus this entry must
				// equal IloscMag. For example, with IloscMag 10 and 6 already picked, entering 4
				// packs the line and entering 3 leaves it open.
				if( this.confirmation.Zawartosc.TowarRodzaj == 2 )
					spakowano = this.confirmation.Liczba == this.confirmation.Zawartosc.IloscMag;
				else
					spakowano = this.confirmation.Zawartosc.IloscWKompletacji + this.confirmation.Liczba == this.confirmation.Zawartosc.IloscMag;
				this.confirmation.Zawartosc.Problem = false;
				this.confirmation.Zawartosc.ProblemTyp = 0;
				this.confirmation.Zawartosc.ProblemTxt = string.Empty;
				this.confirmation.Zawartosc.Spakowano = spakowano;
                // Confirming stamps the current pallet onto the line, or clears it when no pallet
                // was scanned.
                this.confirmation.Zawartosc.PaletowanieIdPalety = this.Pallet != null ? this.Pallet.IdPalety : (int?)null;
                this.confirmation.Zawartosc.PaletowanieIdPaletySpecified = true;

				// przenieść ilość do skompletowanej ilości
				DokumentPozycjaRowWS_Kompletacja item_temp = new DokumentPozycjaRowWS_Kompletacja();
				item_temp.Id = ( ( DokumentPozycjaRowWS ) this.selectedItem.Zawartosc ).Id;
				item_temp.IdSpecified = true;
				item_temp.TowarId = ( ( DokumentPozycjaRowWS ) this.selectedItem.Zawartosc ).TowarId;
                item_temp.TowarIdSpecified = true;
                item_temp.PobranieId = 0;
                item_temp.PobranieIdSpecified = true;
                // Only this entry's quantity is sent, not the running total; the line's own
                // IloscWKompletacji is not changed here and comes back through the merged result.
                item_temp.IloscWKompletacji = this.confirmation.Liczba;
                item_temp.IloscWKompletacjiSpecified = true;
				item_temp.MapaLokalizacjaKod = confirmation.Zawartosc.MapaLokalizacjaKod;
				// `selectedItem.Zawartosc` and `confirmation.Zawartosc` are the same line here,
				// since the overlay is always opened with the selected line.
				item_temp.MapaStanDataWazn = this.selectedItem.Zawartosc.MapaStanDataWazn;
				item_temp.MapaStanDataWaznSpecified = true;
				item_temp.MapaAtrybut = this.selectedItem.Zawartosc.MapaAtrybut;
				item_temp.Spakowano = confirmation.Zawartosc.Spakowano;
                item_temp.SpakowanoSpecified = true;
				item_temp.WKoszyku = confirmation.Zawartosc.WKoszyku;
                item_temp.WKoszykuSpecified = true;
                item_temp.Spakowano = spakowano;
                item_temp.Problem = false;
                item_temp.ProblemSpecified = true;
                item_temp.ProblemTyp = 0;
                item_temp.ProblemTypSpecified = true;
                item_temp.ProblemTxt = string.Empty;
                item_temp.PaletowanieIdPalety = confirmation.Zawartosc.PaletowanieIdPalety;
                item_temp.PaletowanieIdPaletySpecified = true;
                try {
					string err;
					DokumentPozycjaRowWS_Kompletacja_SynchOutput zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
						PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, item_temp, Settings.Default.IDMagazynu, true, out err );
					if( err != string.Empty ) {
						log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!\r\n" + err );
						System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
					}
					else PodmienPozycjeNaPodstawieSynchOutput( zwrotneInfo );
				}
				catch( System.Exception ex ) {
					log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!", ex );
					System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
				}
				this.confirmation.Visible = false;
				this.panelMain.Visible = true;
				// After a scan jump, confirming returns to the saved position. Otherwise the
				// KompletacjaNieWracajPoZatwierdzeniu setting chooses between moving to the next
				// line and a full reload, which re-sorts and repositions on the first open line.
				if( this.buttonAllBought.Visible == true ) {
					this.OnAllBoughtClicked( null, null );
				}
				else if( Settings.Default.KompletacjaNieWracajPoZatwierdzeniu )
					this.OnNextClicked( null, null );
				else
					this.ReloadDocument();
			}
			else {
				// przenieść ilość do skompletowanej ilości
				this.confirmation.Zawartosc.Problem = false;
				this.confirmation.Zawartosc.ProblemTyp = 0;
				this.confirmation.Zawartosc.ProblemTxt = string.Empty;
				// In this mode the entered count replaces the line's picked quantity and the line
				// is always marked packed, whatever the count.
				this.confirmation.Zawartosc.IloscWKompletacji = this.confirmation.Liczba;
				this.confirmation.Zawartosc.Spakowano = true;
                this.confirmation.Zawartosc.PaletowanieIdPalety = this.Pallet != null ? this.Pallet.IdPalety : (int?)null;
                this.confirmation.Zawartosc.PaletowanieIdPaletySpecified = true;
                try {
					string err;
					DokumentPozycjaRowWS_Kompletacja_SynchOutput zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
						PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, this.selectedItem.Zawartosc, Settings.Default.IDMagazynu, true, out err );
                    if( err != string.Empty ) {
						log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!\r\n" + err );
						System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
					}
					else PodmienPozycjeNaPodstawieSynchOutput( zwrotneInfo );
                }
				catch( System.Exception ex ) {
					log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!", ex );
					System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
				}
				this.confirmation.Visible = false;
				this.panelMain.Visible = true;
				if( this.buttonAllBought.Visible == true ) {
					this.OnAllBoughtClicked( null, null );
				}
				else
					this.OnNextClicked( null, null );
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !OnItemConfirmed!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Problem reported from inside the overlay runs the same flow as the Problem button, for the
	/// selected line.
	/// </summary>
	private void OnItemProblem() {
		try {
			this.OnProblemClicked( null, null );
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !LoadZamowienia!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Sends no line, only the snapshot of all lines, so the service can return changes after a
	/// stock declaration; then reloads to re-sort and reposition.
	/// </summary>
	private void OnLocationStockDeclared( object sender, System.EventArgs e ) {
		try {
			try {
                string err = string.Empty;
                DokumentPozycjaRowWS_Kompletacja_SynchOutput zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
					PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, null, Settings.Default.IDMagazynu, true, out err );
				if( err != string.Empty ) {
					log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!\r\n" + err );
					System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
				}
				else PodmienPozycjeNaPodstawieSynchOutput( zwrotneInfo );
			}
			catch( System.Exception ex ) {
				log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!", ex );
				System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
			}
			// The reload runs even when the call failed or threw, so the screen is redrawn from
			// whatever `items` holds.
			this.ReloadDocument();
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !c(object a!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Sends a zero-quantity record tied to the selected line's PobranieId. Location, expiry date
	/// and attribute are taken from the line's Pobranie fields rather than its Mapa fields. The
	/// merged result is applied, then the document is reloaded.
	/// </summary>
	private void ReportMissingItem( object sender, System.EventArgs e ) {
		try {
			try {
				DokumentPozycjaRowWS_Kompletacja item_temp = new DokumentPozycjaRowWS_Kompletacja();
				item_temp.Id = ( ( DokumentPozycjaRowWS ) this.selectedItem.Zawartosc ).Id;
				item_temp.IdSpecified = true;
				item_temp.TowarId = ( ( DokumentPozycjaRowWS ) this.selectedItem.Zawartosc ).TowarId;
				item_temp.TowarIdSpecified = true;
				item_temp.PobranieId = this.selectedItem.Zawartosc.PobranieId;
				item_temp.PobranieIdSpecified = true;
				item_temp.IloscWKompletacji = 0;
				item_temp.IloscWKompletacjiSpecified = true;
				item_temp.MapaLokalizacjaKod = this.confirmation.Zawartosc.PobranieLokalizacjaKod;
				item_temp.MapaStanDataWazn = this.selectedItem.Zawartosc.PobranieDataWazn;
				item_temp.MapaStanDataWaznSpecified = true;
				item_temp.MapaAtrybut = this.selectedItem.Zawartosc.PobranieAtrybut;
                item_temp.PaletowanieIdPalety = this.selectedItem.Zawartosc.PaletowanieIdPalety;
                item_temp.PaletowanieIdPaletySpecified = true;
                string err = string.Empty;
                DokumentPozycjaRowWS_Kompletacja_SynchOutput zwrotneInfo = new LicenceServiceClient().CreateProvider().Kompletacja_AktualizujPozycjeZamowieniaId(
					PozycjaDoSSynchronizacji, this.Document.Id, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, item_temp, Settings.Default.IDMagazynu, true, out err );
				if( err != string.Empty ) {
					log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!\r\n" + err );
					System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
				}
				else PodmienPozycjeNaPodstawieSynchOutput( zwrotneInfo );
			}
			catch( System.Exception ex ) {
				log.Error( "Wystąpił błąd !SetPozycjaKompletacjiZamowienia!", ex );
				System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
			}
			this.ReloadDocument();
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !d(object a!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Leaves the scan-jump mode: it returns to the position saved before the jump and brings back
	/// the normal button bar.
	/// </summary>
	private void OnAllBoughtClicked( object sender, System.EventArgs e ) {
		try {
			this.currentIndex = this.savedIndex;
			this.ShowItems();
			this.buttonAllBought.Visible = false;
			this.panelButtons.Visible = true;
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !e(object a, !", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Applies a service result to `items`. Lines are matched on the pair Id and MapaStanId, since
	/// one Id can appear on several lines. Removed lines go first, new lines are appended at the
	/// end unsorted, and updated lines replace their match at the same index. Nothing is redrawn
	/// here; callers redraw.
	/// </summary>
	private void PodmienPozycjeNaPodstawieSynchOutput( DokumentPozycjaRowWS_Kompletacja_SynchOutput output ) {
		try {
			// A non-zero OutVal with a message is shown to the user, but the lists below are still
			// merged.
			if( output.OutValSpecified == true && output.OutVal != 0 && output.OutMessage.Length > 0 )
				MessageBox.Show( "Wystąpił błąd !\r\n" + output.OutMessage, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1 );
			#region usuń pozycje
            // The removal uses the same pair key as the update step, so a line is dropped only
            // when both Id and MapaStanId match.
            this.items.RemoveAll(d => output.PozycjeDoUsuniecia.Any(poz => poz.Id == d.Id && poz.MapaStanId == d.MapaStanId));
			#endregion
			#region dodaj pozycje
			foreach( DokumentPozycjaRowWS_Kompletacja item in output.PozycjeDoDodania )
				this.items.Add( item );
			#endregion
			#region zaktualizuj pozycje
			foreach( DokumentPozycjaRowWS_Kompletacja item in output.PozycjeDoZaktualizowania ) {
                DokumentPozycjaRowWS_Kompletacja p = this.items.FirstOrDefault(d => d.Id == item.Id && d.MapaStanId == item.MapaStanId);
                // Replacing at the same index keeps the sort order and `currentIndex` pointing at
                // the same position.
                int i = this.items.IndexOf( p );
				this.items.RemoveAt( i );
				this.items.Insert( i, item );
			}
			#endregion
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !PodmienPozycjeNaPodstawieSynchOutput!", ex );
            System.Windows.Forms.MessageBox.Show("Wystąpił błąd !\r\n" + ex.Message);
		}
	}

	/// <summary>
	/// Builds the snapshot sent with each update call: one entry per line in `items`, carrying ids,
	/// ordered and picked quantities, map stock figures and pallet quantities. An exception yields
	/// an empty array after the error is reported.
	/// </summary>
	private SynchInput_Kompletacja[] PozycjaDoSSynchronizacji {
		get {
			try {
                return this.items.Select(p => new SynchInput_Kompletacja() {
					Id = p.Id,
					IdSpecified = true,
					TowId = p.TowarId,
					TowIdSpecified = true,
					Ilosc = p.IloscMag,
					IloscSpecified = true,
					IloscWKompletacji = p.IloscWKompletacji,
					IloscWKompletacjiSpecified = true,
					MapaStanId = p.MapaStanId,
					MapaStanIdSpecified = true,
					MapaStanIlosc = p.MapaStanIlosc,
					MapaStanIloscSpecified = true,
					MapaStanIloscRazem = p.MapaStanIloscRazem,
					MapaStanIloscRazemSpecified = true,
					IlosciNaPaletach = p.IlosciNaPaletach,
                }).ToArray();
			}
			catch( System.Exception ex ) {
				log.Error( "Wystąpił błąd !PozycjaDoSSynchronizacji!", ex );
				System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
				return new SynchInput_Kompletacja[0];
			}
		}
	}

	/// <summary>
	/// Reloads from the current in-memory lines instead of the service, so merged changes are
	/// re-sorted and the start line is chosen again.
	/// </summary>
	private void ReloadDocument() {
		try {
			// The reload clears the scanned pallet, so it is shown again after it.
			PaletaRowWS paleta = this.Pallet;
			this.LoadDocument( this.Document, this.items );
			if( paleta != null ) this.ShowPallet( paleta );
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !ReloadDocument!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Opens the overlay for the selected line and hides the list; nothing happens when there are
	/// no lines or no selection.
	/// </summary>
	private void ShowConfirmation( object sender, System.EventArgs e ) {
		try {
			if( this.items.Count > 0 && this.selectedItem != null ) {
				this.confirmation.Zawartosc = this.selectedItem.Zawartosc;
				this.confirmation.Visible = true;
				this.panelMain.Visible = false;
				// Refreshes the overlay's picked display after Zawartosc is set, so it shows the
				// newly assigned line.
				this.confirmation.UpdatePickedDisplay();
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !a(object a, System.EventArgs b)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Selects the middle view's line and opens the overlay for it; wired to the current view's
	/// action event.
	/// </summary>
	private void SelectCurrentItem() {
		try {
			this.selectedItem = this.itemCurrent;
			this.ShowConfirmation( null, null );
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !SelectCurrentItem!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Same as SelectCurrentItem, but for the line in the top view.
	/// </summary>
	private void SelectPreviousItem() {
		try {
			this.selectedItem = this.itemPrevious;
			this.ShowConfirmation( null, null );
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !SelectPreviousItem!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Same as SelectCurrentItem, but for the line in the bottom view.
	/// </summary>
	private void SelectNextItem() {
		try {
			this.selectedItem = this.itemNext;
			this.ShowConfirmation( null, null );
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !SelectNextItem!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Cancelling only swaps the panels back; any quantity entered in the overlay is not sent or
	/// saved.
	/// </summary>
	private void OnConfirmationCancelled( object sender, System.EventArgs e ) {
		try {
			this.confirmation.Visible = false;
			this.panelMain.Visible = true;
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !g(object a, System.EventArgs b)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Chooses between the two menus. With PotwierdzanieReczneSkanowaniaKodu off, the basic menu
	/// shows. With it on, users holding P_135 get the extended menu with the Problem button, and
	/// others get the basic one. Exactly one menu is visible in each case.
	/// </summary>
	private void UpdateMenuVisibility() {
		try {
            bool enabled = new Settings().PotwierdzanieReczneSkanowaniaKodu ? !FormMain.Ochrona.Uprawniony(Permission.P_135) : true;
            this.menuBasic.Visible = enabled;
            this.menuExtended.Visible = new Settings().PotwierdzanieReczneSkanowaniaKodu && FormMain.Ochrona.Uprawniony(Permission.P_135);
        }
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !UpdateMenuVisibility!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Shows the document's Uwagi in a message form; does nothing before a document is loaded.
	/// </summary>
	private void OnNotesClicked( object sender, System.EventArgs e ) {
		try {
			if( this.Document != null ) {
				MessageForm.ShowMessage( this.Document.Uwagi );
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !h(object a, System.EventArgs b)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Routes key presses. Keys that NumericInputParser treats as scanner input are ignored here,
	/// since scans arrive through the scan handlers. Other keys go to the overlay while it is open,
	/// or otherwise to the base class.
	/// </summary>
	public override void PodczasNacisnieciaPrzyciskuNaKontroleFormularza( object sender, System.Windows.Forms.KeyEventArgs e ) {
		try {
			NumericInputParser parser = new NumericInputParser();
			if( parser.IsScannerKey( e ) )
				return;
			if( this.confirmation.Visible ) {
				this.confirmation.KeyDownMy( e );
			}
			else {
				base.PodczasNacisnieciaPrzyciskuNaKontroleFormularza( sender, e );
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !aKeyDown(object a, System.Windows.Forms.KeyEventArgs b)!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

	/// <summary>
	/// Stretches the children to the screen only once the control is visible and has a parent; both
	/// menus are passed to the helper separately.
	/// </summary>
	protected override void OnResize( EventArgs e ) {
		base.OnResize( e );
		if( base.Visible && base.Parent != null ) {
			LayoutHelper helper = new LayoutHelper();
            helper.StretchChildrenToScreen(this, new Control[] { this.menuBasic, this.menuExtended });
		}
	}

	/// <summary>
	/// Opens the pallet dialog for the selected line. Whatever the dialog returns, it then
	/// refetches all lines from the service and reloads the document with them, keeping the scanned
	/// pallet shown.
	/// </summary>
	private void OnPalletClicked( object sender, EventArgs e ) {
		try {
			if( this.items.Count > 0 && this.selectedItem != null ) {
				using( PalletPickForm form = new PalletPickForm() ) {
					form.LoadDocumentLine( this.selectedItem.Zawartosc );
					form.ShowDialog();
					string err;
					DokumentPozycjaRowWS_Kompletacja[] dane = this.CreateDefaultProvider().Kompletacja_PobierzPozycjeDoKompletacji( FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out err );
					// An error text leaves the current lines and pallet untouched.
					if( err != string.Empty ) {
						log.Error( "Wystąpił błąd !Kompletacja_PobierzPozycjeDoKompletacji!\r\n" + err );
						System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
						return;
					}
                    PaletaRowWS paleta = this.Pallet;
                    LoadDocument( this.Document, dane.ToList() );
                    // LoadDocument clears `Pallet`, so the saved pallet is put back and shown
                    // again.
                    this.Pallet = paleta;
                    this.ShowPallet(this.Pallet);
				}
			}
		}
		catch( System.Exception ex ) {
			log.Error( "Wystąpił błąd !Kompletacja_PobierzPozycjeDoKompletacji!", ex );
			System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
		}
	}

    /// <summary>
    /// Refetches all lines from the service when any item view reports a location stock
    /// declaration. It reloads the document with them and restores the scanned pallet only if one
    /// was set.
    /// </summary>
    private void ReloadItems( object sender, EventArgs e ) {
        try {
            string err;
			DokumentPozycjaRowWS_Kompletacja[] dane = this.CreateDefaultProvider().Kompletacja_PobierzPozycjeDoKompletacji( FormMain.ZalogowanyUzytkownik_ImieiNazwisko, Settings.Default.IDMagazynu, true, out err );
			if( err != string.Empty ) {
				log.Error( "Wystąpił błąd !Kompletacja_PobierzPozycjeDoKompletacji!\r\n" + err );
				System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + err );
				return;
			}
            PaletaRowWS paleta = this.Pallet;
			LoadDocument( this.Document, dane.ToList() );
            if( paleta != null ) {
                this.Pallet = paleta;
                this.ShowPallet( this.Pallet );
            }

        }
        catch( System.Exception ex ) {
            log.Error( "Wystąpił błąd !Kompletacja_PobierzPozycjeDoKompletacji!", ex );
            System.Windows.Forms.MessageBox.Show( "Wystąpił błąd !\r\n" + ex.Message );
        }
    }
}
