/*
 * Edits the package details of one DokumentRowWS_Kompletacja row: package count, total weight, up
 * to ten per-package weights, the Niesort flag with its three dimensions, and the Ostroznie and
 * Paletowanie flags. Create builds the form from a row. It picks which rows show from the row's
 * TypWysylki string, fills the boxes and runs the two visibility handlers by hand. Saving runs
 * TryReadInput, which parses the boxes back into a row, then closes with OK or highlights the
 * first bad box. The change-type button opens ShippingTypeForm instead; it stores the chosen type
 * for GetShippingType and also closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using WelraVex;
using WelraVex.Others;
using ProviderGarleLorGTExt.GarleLorWeb;
using static WelraVex.Others.Ochroniarz;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Borderless dialog with KeyPreview on, so OnKeyDown sees keys before the focused text box and can
/// drive Enter navigation.
/// </summary>
public sealed class PackageDetailsForm : Form
{
    /// <summary>
    /// Holds designer-owned components. It is never assigned here, so Dispose only releases it if
    /// something else sets it.
    /// </summary>
    System.ComponentModel.IContainer components;
    Panel panelMain;
    Panel panelTop;
    CheckBox checkBoxNiesortowanie;
    public Button cancelButton;
    Button buttonZapisz;
    Panel panelIloPaczek;
    TextBox tbIloscPaczek;
    Label labelIloscPaczek;
    Panel panelNiesort;
    Label labelNiesort;
    Panel panelDlugosc;
    TextBox tbDlugosc;
    Label labelDlugosc;
    Panel panelWaga;
    TextBox tbWaga;
    Label labelWaga;
    Panel panelOstroznie;
    Label labelOstroznie;
    CheckBox checkBoxOstroznie;
    public Label shippingTypeLabel;
    Panel panelWymiaryNiesort;
    Label labelSz;
    TextBox tbNiesortWs;
    TextBox tbNiesortDl;
    TextBox tbNiesortSz;
    Label labelWymiary;
    Label labelWs;
    Label labelDl;
    AutoSizePanel panelButtons;
    Panel panelPaletowanie;
    Label labelPaletowanie;
    CheckBox checkBoxPaletowanie;
    public Button changeShippingTypeButton;
    /// <summary>
    /// First row of per-package weight boxes: tbWaga_2 to tbWaga_6 hold packages 1 to 5. tbWaga_2
    /// maps to index 0 of the stored weights.
    /// </summary>
    Panel panelWaga_2;
    TextBox tbWaga_5;
    TextBox tbWaga_4;
    TextBox tbWaga_3;
    Label labelWagiPaczek;
    TextBox tbWaga_2;
    TextBox tbWaga_6;
    /// <summary>
    /// Second row of weight boxes: tbWaga_7 to tbWaga_11 hold packages 6 to 10. It is shown only
    /// when the package count exceeds 5.
    /// </summary>
    Panel panelWaga_10;
    TextBox tbWaga_11;
    TextBox tbWaga_10;
    TextBox tbWaga_9;
    TextBox tbWaga_8;
    TextBox tbWaga_7;

    readonly ILog log = LogManager.GetLogger(typeof(RozmiarPaczkiForm));

    /// <summary>
    /// Both scaling passes run after InitializeComponent, because they work on the controls it
    /// creates.
    /// </summary>
    public PackageDetailsForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. Panels docked Top inside panelMain stack in reverse of their Add
    /// order: panelIloPaczek, added last, sits at the top and panelWaga_10, added first, at the
    /// bottom. Reordering the Add calls reorders the rows on screen.
    /// </summary>
    void InitializeComponent()
    {
        this.panelMain = new Panel();
        this.panelWaga_2 = new Panel();
        this.tbWaga_6 = new TextBox();
        this.tbWaga_5 = new TextBox();
        this.tbWaga_4 = new TextBox();
        this.tbWaga_3 = new TextBox();
        this.labelWagiPaczek = new Label();
        this.tbWaga_2 = new TextBox();
        this.panelPaletowanie = new Panel();
        this.labelPaletowanie = new Label();
        this.checkBoxPaletowanie = new CheckBox();
        this.panelOstroznie = new Panel();
        this.labelOstroznie = new Label();
        this.checkBoxOstroznie = new CheckBox();
        this.panelDlugosc = new Panel();
        this.tbDlugosc = new TextBox();
        this.labelDlugosc = new Label();
        this.panelWaga = new Panel();
        this.tbWaga = new TextBox();
        this.labelWaga = new Label();
        this.panelWymiaryNiesort = new Panel();
        this.tbNiesortWs = new TextBox();
        this.tbNiesortDl = new TextBox();
        this.tbNiesortSz = new TextBox();
        this.labelWymiary = new Label();
        this.labelWs = new Label();
        this.labelDl = new Label();
        this.labelSz = new Label();
        this.panelNiesort = new Panel();
        this.labelNiesort = new Label();
        this.checkBoxNiesortowanie = new CheckBox();
        this.panelIloPaczek = new Panel();
        this.tbIloscPaczek = new TextBox();
        this.labelIloscPaczek = new Label();
        this.panelButtons = new AutoSizePanel();
        this.cancelButton = new Button();
        this.buttonZapisz = new Button();
        this.panelTop = new Panel();
        this.shippingTypeLabel = new Label();
        this.changeShippingTypeButton = new Button();
        this.panelWaga_10 = new Panel();
        this.tbWaga_11 = new TextBox();
        this.tbWaga_10 = new TextBox();
        this.tbWaga_9 = new TextBox();
        this.tbWaga_8 = new TextBox();
        this.tbWaga_7 = new TextBox();
        this.panelMain.SuspendLayout();
        this.panelWaga_2.SuspendLayout();
        this.panelPaletowanie.SuspendLayout();
        this.panelOstroznie.SuspendLayout();
        this.panelDlugosc.SuspendLayout();
        this.panelWaga.SuspendLayout();
        this.panelWymiaryNiesort.SuspendLayout();
        this.panelNiesort.SuspendLayout();
        this.panelIloPaczek.SuspendLayout();
        this.panelButtons.SuspendLayout();
        this.panelTop.SuspendLayout();
        this.panelWaga_10.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelMain
        // 
        this.panelMain.BackColor = Color.White;
        this.panelMain.Controls.Add(this.panelWaga_10);
        this.panelMain.Controls.Add(this.panelWaga_2);
        this.panelMain.Controls.Add(this.panelPaletowanie);
        this.panelMain.Controls.Add(this.panelOstroznie);
        this.panelMain.Controls.Add(this.panelDlugosc);
        this.panelMain.Controls.Add(this.panelWaga);
        this.panelMain.Controls.Add(this.panelWymiaryNiesort);
        this.panelMain.Controls.Add(this.panelNiesort);
        this.panelMain.Controls.Add(this.panelIloPaczek);
        this.panelMain.Dock = DockStyle.Fill;
        this.panelMain.Location = new Point(0, 20);
        this.panelMain.Name = StringDecoder.GetString(-1180396430);
        this.panelMain.Size = new Size(318, 275);
        // 
        // panelWaga_2
        // 
        this.panelWaga_2.BackColor = Color.PapayaWhip;
        this.panelWaga_2.Controls.Add(this.tbWaga_6);
        this.panelWaga_2.Controls.Add(this.tbWaga_5);
        this.panelWaga_2.Controls.Add(this.tbWaga_4);
        this.panelWaga_2.Controls.Add(this.tbWaga_3);
        this.panelWaga_2.Controls.Add(this.labelWagiPaczek);
        this.panelWaga_2.Controls.Add(this.tbWaga_2);
        this.panelWaga_2.Dock = DockStyle.Top;
        this.panelWaga_2.Location = new Point(0, 196);
        this.panelWaga_2.Name = StringDecoder.GetString(-1180396436);
        this.panelWaga_2.Size = new Size(318, 28);
        // 
        // tbWaga_6
        // 
        this.tbWaga_6.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_6.Location = new Point(276, 1);
        this.tbWaga_6.Name = StringDecoder.GetString(-1180396409);
        this.tbWaga_6.Size = new Size(42, 26);
        this.tbWaga_6.TabIndex = 14;
        // 
        // tbWaga_5
        // 
        this.tbWaga_5.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_5.Location = new Point(234, 1);
        this.tbWaga_5.Name = StringDecoder.GetString(-1180396367);
        this.tbWaga_5.Size = new Size(42, 26);
        this.tbWaga_5.TabIndex = 13;
        // 
        // tbWaga_4
        // 
        this.tbWaga_4.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_4.Location = new Point(192, 1);
        this.tbWaga_4.Name = StringDecoder.GetString(-1180396373);
        this.tbWaga_4.Size = new Size(42, 26);
        this.tbWaga_4.TabIndex = 12;
        // 
        // tbWaga_3
        // 
        this.tbWaga_3.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_3.Location = new Point(150, 1);
        this.tbWaga_3.Name = StringDecoder.GetString(-1180396347);
        this.tbWaga_3.Size = new Size(42, 26);
        this.tbWaga_3.TabIndex = 11;
        // 
        // labelWagiPaczek
        // 
        this.labelWagiPaczek.Dock = DockStyle.Left;
        this.labelWagiPaczek.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelWagiPaczek.Location = new Point(0, 0);
        this.labelWagiPaczek.Name = StringDecoder.GetString(-1180396289);
        this.labelWagiPaczek.Size = new Size(102, 28);
        this.labelWagiPaczek.Text = StringDecoder.GetString(-1180396319);
        // 
        // tbWaga_2
        // 
        this.tbWaga_2.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_2.Location = new Point(108, 1);
        this.tbWaga_2.Name = StringDecoder.GetString(-1180396257);
        this.tbWaga_2.Size = new Size(42, 26);
        this.tbWaga_2.TabIndex = 8;
        // 
        // panelPaletowanie
        // 
        this.panelPaletowanie.BackColor = Color.FromArgb(192, 224, 255);
        this.panelPaletowanie.Controls.Add(this.labelPaletowanie);
        this.panelPaletowanie.Controls.Add(this.checkBoxPaletowanie);
        this.panelPaletowanie.Dock = DockStyle.Top;
        this.panelPaletowanie.Location = new Point(0, 168);
        this.panelPaletowanie.Name = StringDecoder.GetString(-1180396279);
        this.panelPaletowanie.Size = new Size(318, 28);
        // 
        // labelPaletowanie
        // 
        this.labelPaletowanie.Dock = DockStyle.Left;
        this.labelPaletowanie.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelPaletowanie.Location = new Point(0, 0);
        this.labelPaletowanie.Name = StringDecoder.GetString(-1180396256);
        this.labelPaletowanie.Size = new Size(129, 28);
        this.labelPaletowanie.Text = StringDecoder.GetString(-1180396206);
        // 
        // checkBoxPaletowanie
        // 
        this.checkBoxPaletowanie.Location = new Point(129, 3);
        this.checkBoxPaletowanie.Name = StringDecoder.GetString(-1180396224);
        this.checkBoxPaletowanie.Size = new Size(186, 20);
        this.checkBoxPaletowanie.TabIndex = 2;
        // 
        // panelOstroznie
        // 
        this.panelOstroznie.BackColor = Color.Beige;
        this.panelOstroznie.Controls.Add(this.labelOstroznie);
        this.panelOstroznie.Controls.Add(this.checkBoxOstroznie);
        this.panelOstroznie.Dock = DockStyle.Top;
        this.panelOstroznie.Location = new Point(0, 140);
        this.panelOstroznie.Name = StringDecoder.GetString(-1180396186);
        this.panelOstroznie.Size = new Size(318, 28);
        // 
        // labelOstroznie
        // 
        this.labelOstroznie.Dock = DockStyle.Left;
        this.labelOstroznie.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelOstroznie.Location = new Point(0, 0);
        this.labelOstroznie.Name = StringDecoder.GetString(-1180404471);
        this.labelOstroznie.Size = new Size(129, 28);
        this.labelOstroznie.Text = StringDecoder.GetString(-1180396141);
        // 
        // checkBoxOstroznie
        // 
        this.checkBoxOstroznie.Location = new Point(129, 3);
        this.checkBoxOstroznie.Name = StringDecoder.GetString(-1180396152);
        this.checkBoxOstroznie.Size = new Size(186, 20);
        this.checkBoxOstroznie.TabIndex = 2;
        // 
        // panelDlugosc
        // 
        this.panelDlugosc.BackColor = Color.FromArgb(192, 224, 255);
        this.panelDlugosc.Controls.Add(this.tbDlugosc);
        this.panelDlugosc.Controls.Add(this.labelDlugosc);
        this.panelDlugosc.Dock = DockStyle.Top;
        this.panelDlugosc.Location = new Point(0, 112);
        this.panelDlugosc.Name = StringDecoder.GetString(-1180396128);
        this.panelDlugosc.Size = new Size(318, 28);
        // 
        // tbDlugosc
        // 
        this.tbDlugosc.Dock = DockStyle.Fill;
        this.tbDlugosc.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbDlugosc.Location = new Point(129, 0);
        this.tbDlugosc.Name = StringDecoder.GetString(-1180396072);
        this.tbDlugosc.Size = new Size(189, 26);
        this.tbDlugosc.TabIndex = 5;
        // 
        // labelDlugosc
        // 
        this.labelDlugosc.Dock = DockStyle.Left;
        this.labelDlugosc.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelDlugosc.Location = new Point(0, 0);
        this.labelDlugosc.Name = StringDecoder.GetString(-1180404434);
        this.labelDlugosc.Size = new Size(129, 28);
        this.labelDlugosc.Text = StringDecoder.GetString(-1180396034);
        // 
        // panelWaga
        // 
        this.panelWaga.BackColor = Color.PapayaWhip;
        this.panelWaga.Controls.Add(this.tbWaga);
        this.panelWaga.Controls.Add(this.labelWaga);
        this.panelWaga.Dock = DockStyle.Top;
        this.panelWaga.Location = new Point(0, 84);
        this.panelWaga.Name = StringDecoder.GetString(-1180396001);
        this.panelWaga.Size = new Size(318, 28);
        // 
        // tbWaga
        // 
        this.tbWaga.Dock = DockStyle.Fill;
        this.tbWaga.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga.Location = new Point(129, 0);
        this.tbWaga.Name = StringDecoder.GetString(-1180396017);
        this.tbWaga.Size = new Size(189, 26);
        this.tbWaga.TabIndex = 2;
        // 
        // labelWaga
        // 
        this.labelWaga.Dock = DockStyle.Left;
        this.labelWaga.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelWaga.Location = new Point(0, 0);
        this.labelWaga.Name = StringDecoder.GetString(-1180404159);
        this.labelWaga.Size = new Size(129, 28);
        this.labelWaga.Text = StringDecoder.GetString(-1180395971);
        // 
        // panelWymiaryNiesort
        // 
        this.panelWymiaryNiesort.BackColor = Color.Beige;
        this.panelWymiaryNiesort.Controls.Add(this.tbNiesortWs);
        this.panelWymiaryNiesort.Controls.Add(this.tbNiesortDl);
        this.panelWymiaryNiesort.Controls.Add(this.tbNiesortSz);
        this.panelWymiaryNiesort.Controls.Add(this.labelWymiary);
        this.panelWymiaryNiesort.Controls.Add(this.labelWs);
        this.panelWymiaryNiesort.Controls.Add(this.labelDl);
        this.panelWymiaryNiesort.Controls.Add(this.labelSz);
        this.panelWymiaryNiesort.Dock = DockStyle.Top;
        this.panelWymiaryNiesort.Location = new Point(0, 56);
        this.panelWymiaryNiesort.Name = StringDecoder.GetString(-1180396000);
        this.panelWymiaryNiesort.Size = new Size(318, 28);
        // 
        // tbNiesortWs
        // 
        this.tbNiesortWs.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbNiesortWs.Location = new Point(227, 1);
        this.tbNiesortWs.Name = StringDecoder.GetString(-1180395940);
        this.tbNiesortWs.Size = new Size(40, 26);
        this.tbNiesortWs.TabIndex = 9;
        // 
        // tbNiesortDl
        // 
        this.tbNiesortDl.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbNiesortDl.Location = new Point(151, 1);
        this.tbNiesortDl.Name = StringDecoder.GetString(-1180395913);
        this.tbNiesortDl.Size = new Size(40, 26);
        this.tbNiesortDl.TabIndex = 8;
        // 
        // tbNiesortSz
        // 
        this.tbNiesortSz.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbNiesortSz.Location = new Point(76, 1);
        this.tbNiesortSz.Name = StringDecoder.GetString(-1180395922);
        this.tbNiesortSz.Size = new Size(40, 26);
        this.tbNiesortSz.TabIndex = 7;
        // 
        // labelWymiary
        // 
        this.labelWymiary.Location = new Point(3, 7);
        this.labelWymiary.Name = StringDecoder.GetString(-1180395879);
        this.labelWymiary.Size = new Size(34, 15);
        this.labelWymiary.Text = StringDecoder.GetString(-1180395894);
        // 
        // labelWs
        // 
        this.labelWs.Location = new Point(194, 7);
        this.labelWs.Name = StringDecoder.GetString(-1180395855);
        this.labelWs.Size = new Size(34, 15);
        this.labelWs.Text = StringDecoder.GetString(-1180395870);
        // 
        // labelDl
        // 
        this.labelDl.Location = new Point(120, 7);
        this.labelDl.Name = StringDecoder.GetString(-1180392703);
        this.labelDl.Size = new Size(27, 15);
        this.labelDl.Text = StringDecoder.GetString(-1180395863);
        // 
        // labelSz
        // 
        this.labelSz.Location = new Point(42, 7);
        this.labelSz.Name = StringDecoder.GetString(-1180434217);
        this.labelSz.Size = new Size(34, 15);
        this.labelSz.Text = StringDecoder.GetString(-1180395814);
        // 
        // panelNiesort
        // 
        this.panelNiesort.BackColor = Color.Beige;
        this.panelNiesort.Controls.Add(this.labelNiesort);
        this.panelNiesort.Controls.Add(this.checkBoxNiesortowanie);
        this.panelNiesort.Dock = DockStyle.Top;
        this.panelNiesort.Location = new Point(0, 28);
        this.panelNiesort.Name = StringDecoder.GetString(-1180395826);
        this.panelNiesort.Size = new Size(318, 28);
        // 
        // labelNiesort
        // 
        this.labelNiesort.Dock = DockStyle.Left;
        this.labelNiesort.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelNiesort.Location = new Point(0, 0);
        this.labelNiesort.Name = StringDecoder.GetString(-1180392524);
        this.labelNiesort.Size = new Size(129, 28);
        this.labelNiesort.Text = StringDecoder.GetString(-1180395779);
        // 
        // checkBoxNiesortowanie
        // 
        this.checkBoxNiesortowanie.Location = new Point(129, 3);
        this.checkBoxNiesortowanie.Name = StringDecoder.GetString(-1180395793);
        this.checkBoxNiesortowanie.Size = new Size(186, 20);
        this.checkBoxNiesortowanie.TabIndex = 2;
        this.checkBoxNiesortowanie.CheckStateChanged += new EventHandler(this.panelDlugosci_OnCheckedChanged);
        // 
        // panelIloPaczek
        // 
        this.panelIloPaczek.BackColor = Color.PapayaWhip;
        this.panelIloPaczek.Controls.Add(this.tbIloscPaczek);
        this.panelIloPaczek.Controls.Add(this.labelIloscPaczek);
        this.panelIloPaczek.Dock = DockStyle.Top;
        this.panelIloPaczek.Location = new Point(0, 0);
        this.panelIloPaczek.Name = StringDecoder.GetString(-1180395751);
        this.panelIloPaczek.Size = new Size(318, 28);
        // 
        // tbIloscPaczek
        // 
        this.tbIloscPaczek.Dock = DockStyle.Fill;
        this.tbIloscPaczek.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbIloscPaczek.Location = new Point(129, 0);
        this.tbIloscPaczek.Name = StringDecoder.GetString(-1180395728);
        this.tbIloscPaczek.Size = new Size(189, 26);
        this.tbIloscPaczek.TabIndex = 2;
        this.tbIloscPaczek.TextChanged += new EventHandler(this.tbIloscPaczek_TextChanged);
        // 
        // labelIloscPaczek
        // 
        this.labelIloscPaczek.Dock = DockStyle.Left;
        this.labelIloscPaczek.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
        this.labelIloscPaczek.Location = new Point(0, 0);
        this.labelIloscPaczek.Name = StringDecoder.GetString(-1180404413);
        this.labelIloscPaczek.Size = new Size(129, 28);
        this.labelIloscPaczek.Text = StringDecoder.GetString(-1180395735);
        // 
        // panelButtons
        // 
        this.panelButtons.BackColor = Color.White;
        this.panelButtons.Controls.Add(this.cancelButton);
        this.panelButtons.Controls.Add(this.buttonZapisz);
        this.panelButtons.Dock = DockStyle.Bottom;
        this.panelButtons.Location = new Point(0, 241);
        this.panelButtons.Name = StringDecoder.GetString(-1180406695);
        this.panelButtons.Size = new Size(318, 54);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = Color.FromArgb(192, 0, 0);
        this.cancelButton.Dock = DockStyle.Fill;
        this.cancelButton.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
        this.cancelButton.ForeColor = Color.White;
        this.cancelButton.Location = new Point(0, 0);
        this.cancelButton.Name = StringDecoder.GetString(-1180395704);
        this.cancelButton.Size = new Size(163, 54);
        this.cancelButton.TabIndex = 1;
        this.cancelButton.Text = StringDecoder.GetString(-1180404579);
        this.cancelButton.Click += new EventHandler(this.buttonAnuluj_Click);
        // 
        // buttonZapisz
        // 
        this.buttonZapisz.BackColor = Color.FromArgb(0, 192, 0);
        this.buttonZapisz.Dock = DockStyle.Right;
        this.buttonZapisz.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
        this.buttonZapisz.ForeColor = Color.White;
        this.buttonZapisz.Location = new Point(163, 0);
        this.buttonZapisz.Name = StringDecoder.GetString(-1180407727);
        this.buttonZapisz.Size = new Size(155, 54);
        this.buttonZapisz.TabIndex = 2;
        this.buttonZapisz.Text = StringDecoder.GetString(-1180415979);
        this.buttonZapisz.Click += new EventHandler(this.buttonZapisz_Click);
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.shippingTypeLabel);
        this.panelTop.Controls.Add(this.changeShippingTypeButton);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new Point(0, 0);
        this.panelTop.Name = StringDecoder.GetString(-1180381749);
        this.panelTop.Size = new Size(318, 20);
        // 
        // shippingTypeLabel
        // 
        this.shippingTypeLabel.BackColor = Color.White;
        this.shippingTypeLabel.Dock = DockStyle.Fill;
        this.shippingTypeLabel.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
        this.shippingTypeLabel.Location = new Point(0, 0);
        this.shippingTypeLabel.Name = StringDecoder.GetString(-1180381725);
        this.shippingTypeLabel.Size = new Size(256, 20);
        this.shippingTypeLabel.Text = StringDecoder.GetString(-1180390550);
        this.shippingTypeLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // changeShippingTypeButton
        // 
        this.changeShippingTypeButton.BackColor = Color.LightSteelBlue;
        this.changeShippingTypeButton.Dock = DockStyle.Right;
        this.changeShippingTypeButton.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
        this.changeShippingTypeButton.ForeColor = Color.Black;
        this.changeShippingTypeButton.Location = new Point(256, 0);
        this.changeShippingTypeButton.Name = StringDecoder.GetString(-1180390517);
        this.changeShippingTypeButton.Size = new Size(62, 20);
        this.changeShippingTypeButton.TabIndex = 15;
        this.changeShippingTypeButton.Text = StringDecoder.GetString(-1180390484);
        this.changeShippingTypeButton.Click += new EventHandler(this.buttonNajlepszaWysylka_Click);
        // 
        // panelWaga_10
        // 
        this.panelWaga_10.BackColor = Color.PapayaWhip;
        this.panelWaga_10.Controls.Add(this.tbWaga_11);
        this.panelWaga_10.Controls.Add(this.tbWaga_10);
        this.panelWaga_10.Controls.Add(this.tbWaga_9);
        this.panelWaga_10.Controls.Add(this.tbWaga_8);
        this.panelWaga_10.Controls.Add(this.tbWaga_7);
        this.panelWaga_10.Dock = DockStyle.Top;
        this.panelWaga_10.Location = new Point(0, 224);
        this.panelWaga_10.Name = StringDecoder.GetString(-1180395654);
        this.panelWaga_10.Size = new Size(318, 28);
        // 
        // tbWaga_11
        // 
        this.tbWaga_11.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_11.Location = new Point(276, 1);
        this.tbWaga_11.Name = StringDecoder.GetString(-1180395627);
        this.tbWaga_11.Size = new Size(42, 26);
        this.tbWaga_11.TabIndex = 14;
        // 
        // tbWaga_10
        // 
        this.tbWaga_10.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_10.Location = new Point(234, 1);
        this.tbWaga_10.Name = StringDecoder.GetString(-1180395636);
        this.tbWaga_10.Size = new Size(42, 26);
        this.tbWaga_10.TabIndex = 13;
        // 
        // tbWaga_9
        // 
        this.tbWaga_9.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_9.Location = new Point(192, 1);
        this.tbWaga_9.Name = StringDecoder.GetString(-1180395610);
        this.tbWaga_9.Size = new Size(42, 26);
        this.tbWaga_9.TabIndex = 12;
        // 
        // tbWaga_8
        // 
        this.tbWaga_8.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_8.Location = new Point(150, 1);
        this.tbWaga_8.Name = StringDecoder.GetString(-1180395568);
        this.tbWaga_8.Size = new Size(42, 26);
        this.tbWaga_8.TabIndex = 11;
        // 
        // tbWaga_7
        // 
        this.tbWaga_7.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
        this.tbWaga_7.Location = new Point(108, 1);
        this.tbWaga_7.Name = StringDecoder.GetString(-1180395574);
        this.tbWaga_7.Size = new Size(42, 26);
        this.tbWaga_7.TabIndex = 8;
        // 
        // PackageDetailsForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoScroll = true;
        this.ClientSize = new Size(318, 295);
        this.ControlBox = false;
        this.Controls.Add(this.panelButtons);
        this.Controls.Add(this.panelMain);
        this.Controls.Add(this.panelTop);
        this.FormBorderStyle = FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180395548);
        this.Text = StringDecoder.GetString(-1180426666);
        this.Load += new EventHandler(this.FormRozmiarPaczki_Load);
        this.Resize += new EventHandler(this.FormRozmiarPaczki_Resize);
        this.panelMain.ResumeLayout(false);
        this.panelWaga_2.ResumeLayout(false);
        this.panelPaletowanie.ResumeLayout(false);
        this.panelOstroznie.ResumeLayout(false);
        this.panelDlugosc.ResumeLayout(false);
        this.panelWaga.ResumeLayout(false);
        this.panelWymiaryNiesort.ResumeLayout(false);
        this.panelNiesort.ResumeLayout(false);
        this.panelIloPaczek.ResumeLayout(false);
        this.panelButtons.ResumeLayout(false);
        this.panelTop.ResumeLayout(false);
        this.panelWaga_10.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The row passed to Create. panelDlugosci_OnCheckedChanged, OnKeyDown, TryReadInput and
    /// buttonZapisz_Click read its TypWysylki, so it must be set before any of them runs.
    /// </summary>
    DokumentRowWS_Kompletacja WydrukActive { get; set; }
    /// <summary>
    /// Null until a type is stored. Within this form, only buttonNajlepszaWysylka_Click calls
    /// SetShippingType.
    /// </summary>
    TypWysylkiEnum? TypWysylkiActive { get; set; }

    public TypWysylkiEnum? GetShippingType()
    {
        return TypWysylkiActive;
    }

    public void SetShippingType(TypWysylkiEnum? value)
    {
        TypWysylkiActive = value;
    }

    /// <summary>
    /// Returns null after logging and showing the message if anything throws, so callers must check
    /// for null. The change-type button is shown only when three things hold: the caller allows it,
    /// the user has the ZlecZmianeWysylki permission, and the row's TypWysylkiMozliwaZmiana is
    /// true.
    /// </summary>
    public static PackageDetailsForm Create(DokumentRowWS_Kompletacja wydruk, bool mozliwaZmianaTpWysylki)
    {
        try
        {
            var mozliwaZmianaTpWysylki_bis = mozliwaZmianaTpWysylki && FormMain.Ochrona.Uprawniony(Permission.FormWydrukiGlowneNiewyslaneProdukty_ZlecZmianeWysylki);

            var f = new PackageDetailsForm();
            // Assigned first because setting checkBoxNiesortowanie.Checked below can raise
            // CheckStateChanged. Its handler dereferences WydrukActive.TypWysylki.
            f.WydrukActive = wydruk;
            f.panelIloPaczek.Visible = f.IsVisibleIloscPaczek(wydruk);
            f.panelOstroznie.Visible = f.IsVisibleOstroznie(wydruk);
            f.panelDlugosc.Visible = f.IsVisibleDlugosci(wydruk);
            f.panelNiesort.Visible = f.IsVisibleNiesortowane(wydruk);
            f.panelWymiaryNiesort.Visible = f.IsVisibleWymiaryNiesort(wydruk);
            f.panelWaga.Visible = f.IsVisibleWaga(wydruk);
            f.panelPaletowanie.Visible = f.IsVisiblePaletowanie(wydruk);

            f.shippingTypeLabel.Text = wydruk.TypWysylki;
            f.tbIloscPaczek.Text = wydruk.IloscPaczek.ToString();
            f.checkBoxNiesortowanie.Checked = wydruk.Niesort;
            f.tbDlugosc.Text = wydruk.DluzycaIlosc.ToString();
            f.tbWaga.Text = DecimalExtensions.FormatDecimal(wydruk.Waga);
            f.checkBoxOstroznie.Checked = wydruk.Ostroznie;
            f.tbNiesortDl.Text = wydruk.NiesortDl.ToString();
            f.tbNiesortSz.Text = wydruk.NiesortSz.ToString();
            f.tbNiesortWs.Text = wydruk.NiesortWs.ToString();
            f.checkBoxPaletowanie.Checked = wydruk.Paletowanie;
            // Called directly so the weight box visibility matches the loaded count, even when
            // setting Text raised no TextChanged event.
            f.tbIloscPaczek_TextChanged(null, null);
            // Stored weights fill the boxes in order. With three weights, tbWaga_2 to tbWaga_4 are
            // filled and tbWaga_5 onward keep their empty designer text.
            decimal[] wagi = PackageDetailsForm.GetDoubleArray(wydruk);
            PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_2, wagi, 0); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_3, wagi, 1); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_4, wagi, 2); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_5, wagi, 3);
            PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_6, wagi, 4); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_7, wagi, 5); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_8, wagi, 6);
            PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_9, wagi, 7); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_10, wagi, 8); PackageDetailsForm.TexBoxWagaPaczkiUstaw(f.tbWaga_11, wagi, 9);
            f.changeShippingTypeButton.Visible = mozliwaZmianaTpWysylki_bis ? wydruk.TypWysylkiMozliwaZmiana : false;

            // Called directly so the dimension row's enabled state is right when the checkbox
            // stays unchecked and no CheckStateChanged fired.
            f.panelDlugosci_OnCheckedChanged(null, null);
            return f;
        }
        catch(Exception exp)
        {
            LogManager.GetLogger(typeof(RozmiarPaczkiForm)).Error("FormRozmiarPaczki.RozmiarPaczkiDlaWydruku()", exp);
            MessageBox.Show("Wyjątek: " + exp.Message);
            return null;
        }
    }

    /// <summary>
    /// Writes each field into wydruk as soon as it passes, in order: count, Niesort, dimensions,
    /// length, weight, flags, per-package weights. A false return can therefore leave earlier
    /// fields already updated. On failure the method shows a message, highlights the offending box
    /// where it has one, and stops.
    /// </summary>
    public bool TryReadInput(DokumentRowWS_Kompletacja wydruk)
    {
        try
        {
            try
            {
                if (string.IsNullOrEmpty(tbIloscPaczek.Text))
                {
                    MessageBox.Show("Ilość paczek nie może być kompletnie pusta.");
                    new MyTools().PodswietlTextBox(tbIloscPaczek); return false;
                }

                wydruk.IloscPaczek = new NumericInputParser().ParseInt(tbIloscPaczek.Text);

            }
            catch (Exception)
            {
                MessageBox.Show("Znaleziono nienumeryczne ilości paczek.");
                new MyTools().PodswietlTextBox(tbIloscPaczek); return false;
            }

            wydruk.Niesort = checkBoxNiesortowanie.Checked;

            // Dimensions are required only when their row is visible and the checkbox is ticked or
            // the type is one of two named types. panelDlugosci_OnCheckedChanged enables the boxes
            // for four more types, but for those the values are read only when the checkbox is
            // ticked.
            if (IsVisibleWymiaryNiesort(wydruk))
            {
                if (checkBoxNiesortowanie.Checked
                    || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
                    || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Allegro_Wieczorem.ToString())
                {
                    try
                    {
                        if (string.IsNullOrEmpty(tbNiesortDl.Text))
                        {
                            MessageBox.Show("Niesortowane Długość nie może być kompletnie pusta.");
                            new MyTools().PodswietlTextBox(tbNiesortDl); return false;
                        }

                        wydruk.NiesortDl = new NumericInputParser().ParseInt(tbNiesortDl.Text);

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Znaleziono nienumeryczne wymiary Niesortowane Długość");
                        new MyTools().PodswietlTextBox(tbNiesortDl); return false;
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(tbNiesortSz.Text))
                        {
                            MessageBox.Show("Niesortowane Szerokość nie może być kompletnie pusta.");
                            new MyTools().PodswietlTextBox(tbNiesortSz); return false;
                        }

                        wydruk.NiesortSz = new NumericInputParser().ParseInt(tbNiesortSz.Text);

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Znaleziono nienumeryczne wymiary Niesortowane Szerokość");
                        new MyTools().PodswietlTextBox(tbNiesortSz); return false;
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(tbNiesortWs.Text))
                        {
                            MessageBox.Show("Niesortowane Wysokość nie może być kompletnie pusta.");
                            new MyTools().PodswietlTextBox(tbNiesortWs); return false;
                        }

                        wydruk.NiesortWs = new NumericInputParser().ParseInt(tbNiesortWs.Text);

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Znaleziono nienumeryczne wymiary Niesortowane Wysokość");
                        new MyTools().PodswietlTextBox(tbNiesortWs); return false;
                    }
                }
            }

            if (IsVisibleDlugosci(wydruk))
            {
                try
                {
                    // An empty box keeps the row's existing value rather than failing. The total
                    // weight below follows the same rule.
                    if (!string.IsNullOrEmpty(tbDlugosc.Text))
                    {
                        wydruk.DluzycaIlosc = new NumericInputParser().ParseInt(tbDlugosc.Text);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Znaleziono nienumeryczne dłuższe części.");
                    new MyTools().PodswietlTextBox(tbDlugosc); return false;
                }
            }

            try
            {
                if (!string.IsNullOrEmpty(tbWaga.Text))
                {
                    wydruk.Waga = new NumericInputParser().ParseDecimal(tbWaga.Text);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Wykryto nieprawidłową wagę przesyłki.");
                new MyTools().PodswietlTextBox(tbWaga); return false;
            }

            if (IsVisibleOstroznie(wydruk))
            {
                wydruk.Ostroznie = this.checkBoxOstroznie.Checked;
            }

            if (IsVisiblePaletowanie(wydruk))
            {
                wydruk.Paletowanie = this.checkBoxPaletowanie.Checked;
            }

            // The weight boxes are read only for more than one package. TexBoxWagaPaczkiOdczytaj
            // skips empty boxes and stops adding once the list reaches the count.
            List<decimal> wagi = new List<decimal>();
            if (wydruk.IloscPaczek > 1)
            {
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_2, wydruk.IloscPaczek, 1, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_3, wydruk.IloscPaczek, 2, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_4, wydruk.IloscPaczek, 3, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_5, wydruk.IloscPaczek, 4, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_6, wydruk.IloscPaczek, 5, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_7, wydruk.IloscPaczek, 6, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_8, wydruk.IloscPaczek, 7, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_9, wydruk.IloscPaczek, 8, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_10, wydruk.IloscPaczek, 9, wagi)) return false;
                if (!PackageDetailsForm.TexBoxWagaPaczkiOdczytaj(tbWaga_11, wydruk.IloscPaczek, 10, wagi)) return false;
            }

            // Any entered weights override the typed count and total. For a count of 4 with only
            // 1.2 and 0.8 filled in, IloscPaczek becomes 2 and Waga becomes 2.0.
            if (wagi.Count > 0)
            {
                wydruk.IloscPaczek = wagi.Count;
                wydruk.Waga = wagi.Sum(q => q);
            }
            // Always assigned. With no weights, string.Join yields an empty string, which
            // GetDoubleArray later reads back as no weights.
            wydruk.WagiString = string.Join(";", wagi.Select(q => DecimalExtensions.FormatDecimal(q)).ToArray());

            return true;
        }
        catch (Exception exp)
        {
            this.log.Error("FormWydrukiGlowneNiewyslaneProdukty.OK()", exp);
            MessageBox.Show("Wyjątek: " + exp.Message);
            return false;
        }
    }

    void buttonAnuluj_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
    /// <summary>
    /// Validates by reading into a fresh row that carries only the active TypWysylki, so the
    /// visibility checks in TryReadInput resolve as they did in Create. On failure the form stays
    /// open.
    /// </summary>
    void buttonZapisz_Click(object sender, EventArgs e)
    {
        var w = new DokumentRowWS_Kompletacja(); w.TypWysylki = WydrukActive.TypWysylki;

        if (TryReadInput(w))
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
    void FormRozmiarPaczki_Resize(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }
    /// <summary>
    /// Highlights the count box on load so typing starts there. Errors are logged and shown, not
    /// rethrown.
    /// </summary>
    void FormRozmiarPaczki_Load(object sender, EventArgs e)
    {
        try
        {
            new LayoutHelper().ApplyFormLayout(this);
            new MyTools().PodswietlTextBox(this.tbIloscPaczek);
        }
        catch (Exception ex)
        {
            this.log.Error("FormWydrukiGlowneNiewyslaneProdukty.WydrukGlowneNiewyslaneProdukty_Load()", ex);
            MessageBox.Show("Wyjątek: " + ex.Message);
        }
    }

    /// <summary>
    /// Enables the three dimension boxes when the checkbox is ticked or the type is in the listed
    /// set. Otherwise they are disabled but keep their text.
    /// </summary>
    void panelDlugosci_OnCheckedChanged(object sender, EventArgs e)
    {
        var on = this.checkBoxNiesortowanie.Checked
            || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
            || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Allegro_Wieczorem.ToString()
            || WydrukActive.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Allegro.ToString()
            || WydrukActive.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Ekonomiczny.ToString()
            || WydrukActive.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express12.ToString()
            || WydrukActive.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express17.ToString()
            ;

        panelWymiaryNiesort.Enabled = on;

        new MyTools().SetTextboxEnabled(this.tbNiesortDl, on);
        new MyTools().SetTextboxEnabled(this.tbNiesortSz, on);
        new MyTools().SetTextboxEnabled(this.tbNiesortWs, on);
    }

    /// <summary>
    /// Enter moves through the boxes in this order: count, then Sz, Dl, Ws when the Niesort row is
    /// visible and the checkbox or one of the two types applies, then tbWaga, then the per-package
    /// weights. Enter in a box with no next target saves. Scanner keys are ignored. Enter never
    /// reaches base.OnKeyDown; other keys do.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        try
        {
            if (new NumericInputParser().IsScannerKey(e)) return;

            TextBox tbFocus = null;
            if (e != null && e.KeyCode == Keys.Enter && this.tbIloscPaczek.Focused && this.panelNiesort.Visible
                && (this.checkBoxNiesortowanie.Checked
                    || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
                    || WydrukActive.TypWysylki == TypWysylkiEnum.DHL_Allegro_Wieczorem.ToString()))
            {
                tbFocus = this.tbNiesortSz;
            }
            else if (e != null && e.KeyCode == Keys.Enter && this.tbNiesortSz.Focused)
            {
                tbFocus = this.tbNiesortDl;
            }
            else if (e != null && e.KeyCode == Keys.Enter && this.tbNiesortDl.Focused)
            {
                tbFocus = this.tbNiesortWs;
            }
            else if (e != null && e.KeyCode == Keys.Enter && (this.tbIloscPaczek.Focused || this.tbNiesortWs.Focused))
            {
                tbFocus = this.tbWaga;
            }
            else if (e != null && e.KeyCode == Keys.Enter && this.tbWaga.Focused && this.panelDlugosc.Visible)
            {
                tbFocus = this.tbDlugosc;
            }
            else if ((e != null && e.KeyCode == Keys.Enter && (this.tbIloscPaczek.Focused || this.tbNiesortWs.Focused || this.tbWaga.Focused)) || this.panelDlugosc.Focused)
            {
                if (this.tbWaga_2.Visible && !this.tbWaga_2.Focused)
                {
                    tbFocus = this.tbWaga_2;
                }
            }
            else if (this.tbWaga_3.Visible && this.tbWaga_2.Focused)
            {
                tbFocus = this.tbWaga_3;
            }
            else if (this.tbWaga_4.Visible && this.tbWaga_3.Focused)
            {
                tbFocus = this.tbWaga_4;
            }
            else if (this.tbWaga_5.Visible && this.tbWaga_4.Focused)
            {
                tbFocus = this.tbWaga_5;
            }
            else if (this.tbWaga_6.Visible && this.tbWaga_5.Focused)
            {
                tbFocus = this.tbWaga_6;
            }
            else if (this.tbWaga_7.Visible && this.tbWaga_6.Focused)
            {
                tbFocus = this.tbWaga_7;
            }
            else if (this.tbWaga_8.Visible && this.tbWaga_7.Focused)
            {
                tbFocus = this.tbWaga_8;
            }
            else if (this.tbWaga_9.Visible && this.tbWaga_8.Focused)
            {
                tbFocus = this.tbWaga_9;
            }
            else if (this.tbWaga_10.Visible && this.tbWaga_9.Focused)
            {
                tbFocus = this.tbWaga_10;
            }
            else if (this.tbWaga_11.Visible && this.tbWaga_10.Focused)
            {
                tbFocus = this.tbWaga_11;
            }

            if (e != null && e.KeyCode == Keys.Enter)
            {
                if (tbFocus != null)
                {
                    new MyTools().PodswietlTextBox(tbFocus); ;
                }
                else if (this.tbIloscPaczek.Focused || this.tbDlugosc.Focused || this.tbNiesortWs.Focused || this.tbNiesortDl.Focused || this.tbNiesortSz.Focused || this.tbWaga.Focused || this.tbDlugosc.Focused
                    || this.tbWaga_2.Focused || this.tbWaga_3.Focused || this.tbWaga_4.Focused || this.tbWaga_5.Focused || this.tbWaga_6.Focused
                    || this.tbWaga_7.Focused || this.tbWaga_8.Focused || this.tbWaga_9.Focused || this.tbWaga_10.Focused || this.tbWaga_11.Focused
                    )
                {
                    buttonZapisz_Click(null, null);
                }
                return;
            }

            base.OnKeyDown(e);
        }
        catch (Exception exp)
        {
            this.log.Error("OnKeyDown()", exp);
            MessageBox.Show("Wyjątek: " + exp.Message);
        }
    }

    /// <summary>
    /// Returns true for every row, so the total weight row is always shown and always read.
    /// </summary>
    bool IsVisibleWaga(DokumentRowWS_Kompletacja _)
    {
        return true;
    }
    bool IsVisibleDlugosci(DokumentRowWS_Kompletacja _)
    {
        return false;
    }
    /// <summary>
    /// Hides the count row for four postal types, whose count then stays as loaded.
    /// </summary>
    bool IsVisibleIloscPaczek(DokumentRowWS_Kompletacja e)
    {
        return e.TypWysylki != TypWysylkiEnum.Poczta_Allegro_Odbior_WPunkcie.ToString()
            && e.TypWysylki != TypWysylkiEnum.Poczta_Allegro_Przesylka_Polecona.ToString()
            && e.TypWysylki != TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_48.ToString()
            && e.TypWysylki != TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_24.ToString()
            ;
    }
    /// <summary>
    /// TypWysylki is a string compared with enum member names. Renaming an enum member changes
    /// which rows match here and in the other visibility checks.
    /// </summary>
    bool IsVisibleNiesortowane(DokumentRowWS_Kompletacja e)
    {
        return e.TypWysylki == TypWysylkiEnum.Siodemka.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Ekonomiczny.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express12.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express17.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Allegro_Wieczorem.ToString()
            || e.TypWysylki == TypWysylkiEnum.KEX_Express.ToString()
            || e.TypWysylki == TypWysylkiEnum.KEX_LTL.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Pocztex.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Usluga_Kurierska_24.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Odbior_WPunkcie.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_48.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_24.ToString()
            || e.TypWysylki == TypWysylkiEnum.GLS_Germany_Standard.ToString()
            || e.TypWysylki == TypWysylkiEnum.GLS_Germany_Express.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Germany_Standard.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Germany_Express.ToString()
            ;
    }
    bool IsVisibleOstroznie(DokumentRowWS_Kompletacja e)
    {
        return e.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Pobraniowa_Zwykla.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Pobraniowa_Priorytet.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Biznesowa.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Przesylka_Biznesowa_Plus.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Pocztex.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Usluga_Kurierska_24.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Odbior_WPunkcie.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_48.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Allegro_Pocztex_Kurier_24.ToString()
            ;
    }
    bool IsVisiblePaletowanie(DokumentRowWS_Kompletacja e)
    {
        return e.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Ekonomiczny.ToString()
            ;
    }
    /// <summary>
    /// Its ten types are exactly the first ten listed in IsVisibleNiesortowane. For the other
    /// seven, the Niesort checkbox shows without the dimension row.
    /// </summary>
    bool IsVisibleWymiaryNiesort(DokumentRowWS_Kompletacja e)
    {
        return e.TypWysylki == TypWysylkiEnum.Siodemka.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Ekonomiczny.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express12.ToString()
            || e.TypWysylki == TypWysylkiEnum.Inpost_Kurier_Express17.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Standard.ToString()
            || e.TypWysylki == TypWysylkiEnum.DHL_Allegro_Wieczorem.ToString()
            || e.TypWysylki == TypWysylkiEnum.KEX_Express.ToString()
            || e.TypWysylki == TypWysylkiEnum.KEX_LTL.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Pocztex.ToString()
            || e.TypWysylki == TypWysylkiEnum.Poczta_Usluga_Kurierska_24.ToString()
            ;
    }

    /// <summary>
    /// On OK from the picker, stores its type and closes this form with OK without reading or
    /// validating the boxes.
    /// </summary>
    void buttonNajlepszaWysylka_Click(object sender, EventArgs e)
    {
        try
        {
            using (ShippingTypeForm f = new ShippingTypeForm())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.SetShippingType(f.GetSelectedType());
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
        catch (Exception exp)
        {
            this.log.Error("PrepareWydrukTypWysylkiInpost()", exp);
            MessageBox.Show("Wyjątek: " + exp.Message);
        }
    }

    /// <summary>
    /// Parses the ';'-separated weights after replacing both '.' and ',' with the current culture's
    /// decimal separator. "1.5;2,25" gives 1.5 and 2.25 under any culture. A part that does not
    /// parse throws, which Create catches.
    /// </summary>
    static decimal[] GetDoubleArray(DokumentRowWS_Kompletacja a)
    {
        if (string.IsNullOrEmpty(a.WagiString)) return new decimal[0];

        return a.WagiString.Split(new[] { ';' }).Select(q => Convert.ToDecimal(q.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))).ToArray();
    }
    /// <summary>
    /// An index past the end of the array leaves the box unchanged. Values are written with three
    /// decimals, so 1.5 shows as 1.500.
    /// </summary>
    static void TexBoxWagaPaczkiUstaw(TextBox tbWaga, decimal[] wagi, int i)
    {
        if (i < wagi.Length)
        {
            tbWaga.Text = wagi[i].ToString("F3");
        }
    }
    /// <summary>
    /// Adds the box's value only while fewer than ilP weights are collected and the box is not
    /// blank. Blank boxes never fail. i is the package number shown in the error message.
    /// </summary>
    static bool TexBoxWagaPaczkiOdczytaj(TextBox tb, int ilP, int i, List<decimal> wagi)
    {
        if (wagi.Count < ilP && tb.Text.Trim().Length > 0)
        {
            try
            {
                var w = new NumericInputParser().ParseDecimal(tb.Text.Trim());
                wagi.Add(w);
            }
            catch (Exception)
            {
                MessageBox.Show("Znaleziono nienumeryczne wagi w polu na paczkę " + i);
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// A count that does not parse returns early and leaves visibility as it was. Empty text counts
    /// as 0 and hides all boxes. For a count of 3, panelWaga_2 and tbWaga_2 to tbWaga_4 show and
    /// panelWaga_10 hides. For 1, tbWaga_2 is flagged visible but its panel is hidden.
    /// </summary>
    void tbIloscPaczek_TextChanged(object sender, EventArgs e)
    {
        var count = 0;

        try
        { if (!string.IsNullOrEmpty(this.tbIloscPaczek.Text)) count = new NumericInputParser().ParseInt(this.tbIloscPaczek.Text); }
        catch (Exception) { return; }

        panelWaga_10.Visible = count > 5; tbWaga_7.Visible = count > 5;
        tbWaga_8.Visible = count > 6;
        tbWaga_9.Visible = count > 7;
        tbWaga_10.Visible = count > 8;
        tbWaga_11.Visible = count > 9;
        panelWaga_2.Visible = count > 1;
        tbWaga_2.Visible = count > 0;
        tbWaga_3.Visible = count > 1;
        tbWaga_4.Visible = count > 2;
        tbWaga_5.Visible = count > 3;
        tbWaga_6.Visible = count > 4;
    }
}
