/*
 * A user control for looking up goods during stock-taking. A caller passes in a scanned barcode
 * with SetBarcode, which fills the search box and keeps the code and its type. Enter or the search
 * button asks a remote provider for goods matching the text in the current warehouse, and the rows
 * are shown in an owner-drawn list. The link button hands the selected row and the kept barcode to
 * subscribers. The print button sends a label for that barcode to the provider, and the exit
 * button raises an exit event.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data.Common;
using System.Windows.Forms;

using log4net;
using log4net.Config;

using WelraVex.Others;

using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Inwentaryzacja
{
    public class WyszukiwanieTowaru : UserControl
    {
        private static readonly ILog m_log = LogManager.GetLogger(typeof(WyszukiwanieTowaru));

        /// <summary>
        /// Set by SetBarcode and read later by the link and print handlers. A null code passed in
        /// stays null here, while the text box and label show an empty string.
        /// </summary>
        internal string currentBarcode = string.Empty;
        internal string currentBarcodeType = string.Empty;

        /// <summary>
        /// The list height change must come after InitializeComponent, because lv only exists once
        /// that method has run. The designer sets lv to 2 lines per item, so the longer-names
        /// setting makes it 3.
        /// </summary>
        public WyszukiwanieTowaru()
        {
            InitializeComponent();

            LayoutHelper layoutHelper = new LayoutHelper();
            layoutHelper.ApplyAutoScale(this);

            if (Settings.Default.DluzszeNazwyTowarow)
                lv.SetLinesPerItem(lv.GetLinesPerItem() + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Component Designer generated code"

        private System.ComponentModel.IContainer components = null;
        private Label lblAkcja;
        private TextBox cbSzukany;
        private Button btnSzukaj;
        private Panel pnlSzukaj;
        private Button btnWyjdz;
        private Button btnPowiaz;
        private Button btnDrukujEtykiete;
        private Panel pnlGora;
        private PaintRelay lv;
        private AutoSizePanel pnlPrzyciski;

        /// <summary>
        /// lv is added to Controls before the docked panels. That way the Top and Bottom panels
        /// claim their edges first, and the Fill list takes the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAkcja = new Label();
            this.cbSzukany = new TextBox();
            this.btnSzukaj = new Button();
            this.pnlSzukaj = new Panel();
            this.btnWyjdz = new Button();
            this.btnPowiaz = new Button();
            this.btnDrukujEtykiete = new Button();
            this.pnlGora = new Panel();
            this.lv = new PaintRelay();
            this.pnlPrzyciski = new AutoSizePanel();
            this.pnlSzukaj.SuspendLayout();
            this.pnlGora.SuspendLayout();
            this.pnlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAkcja
            // 
            this.lblAkcja.Dock = DockStyle.Fill;
            this.lblAkcja.Location = new Point(105, 0);
            this.lblAkcja.Name = StringDecoder.GetString(-1180434177);
            this.lblAkcja.Size = new Size(215, 25);
            this.lblAkcja.Text = StringDecoder.GetString(-1180434153);
            // 
            // cbSzukany
            // 
            this.cbSzukany.Dock = DockStyle.Fill;
            this.cbSzukany.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Regular);
            this.cbSzukany.Location = new Point(0, 0);
            this.cbSzukany.Name = StringDecoder.GetString(-1180408852);
            this.cbSzukany.Size = new Size(211, 26);
            this.cbSzukany.TabIndex = 2;
            // 
            // btnSzukaj
            // 
            this.btnSzukaj.BackColor = Color.Lime;
            this.btnSzukaj.Dock = DockStyle.Right;
            this.btnSzukaj.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.btnSzukaj.Location = new Point(211, 0);
            this.btnSzukaj.Name = StringDecoder.GetString(-1180421416);
            this.btnSzukaj.Size = new Size(109, 26);
            this.btnSzukaj.TabIndex = 3;
            this.btnSzukaj.Text = StringDecoder.GetString(-1180421385);
            this.btnSzukaj.Click += new EventHandler(this.BtnWyszukJakZnomenicia_Click);
            // 
            // pnlSzukaj
            // 
            this.pnlSzukaj.Controls.Add(this.cbSzukany);
            this.pnlSzukaj.Controls.Add(this.btnSzukaj);
            this.pnlSzukaj.Dock = DockStyle.Top;
            this.pnlSzukaj.Location = new Point(0, 25);
            this.pnlSzukaj.Name = StringDecoder.GetString(-1180404458);
            this.pnlSzukaj.Size = new Size(320, 26);
            // 
            // btnWyjdz
            // 
            this.btnWyjdz.Dock = DockStyle.Fill;
            this.btnWyjdz.Font = new Font(StringDecoder.GetString(-1180404667), 14F, FontStyle.Bold);
            this.btnWyjdz.Location = new Point(0, 0);
            this.btnWyjdz.Name = StringDecoder.GetString(-1180427338);
            this.btnWyjdz.Size = new Size(155, 54);
            this.btnWyjdz.TabIndex = 5;
            this.btnWyjdz.Text = StringDecoder.GetString(-1180417566);
            this.btnWyjdz.Click += new EventHandler(this.btnWyjdz_Click);
            // 
            // btnPowiaz
            // 
            this.btnPowiaz.Dock = DockStyle.Right;
            this.btnPowiaz.Font = new Font(StringDecoder.GetString(-1180404667), 14F, FontStyle.Bold);
            this.btnPowiaz.Location = new Point(155, 0);
            this.btnPowiaz.Name = StringDecoder.GetString(-1180434126);
            this.btnPowiaz.Size = new Size(165, 54);
            this.btnPowiaz.TabIndex = 4;
            this.btnPowiaz.Text = StringDecoder.GetString(-1180419507);
            this.btnPowiaz.Click += new EventHandler(this.btnPowiaz_Click);
            // 
            // btnDrukujEtykiete
            // 
            this.btnDrukujEtykiete.BackColor = Color.FromArgb(192, 224, 255);
            this.btnDrukujEtykiete.Dock = DockStyle.Left;
            this.btnDrukujEtykiete.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.btnDrukujEtykiete.ForeColor = Color.FromArgb(192, 0, 192);
            this.btnDrukujEtykiete.Location = new Point(0, 0);
            this.btnDrukujEtykiete.Name = StringDecoder.GetString(-1180427313);
            this.btnDrukujEtykiete.Size = new Size(105, 25);
            this.btnDrukujEtykiete.TabIndex = 4;
            this.btnDrukujEtykiete.Text = StringDecoder.GetString(-1180427270);
            this.btnDrukujEtykiete.Click += new EventHandler(this.DrukujEtykieteKodu_Click);
            // 
            // pnlGora
            // 
            this.pnlGora.Controls.Add(this.lblAkcja);
            this.pnlGora.Controls.Add(this.btnDrukujEtykiete);
            this.pnlGora.Dock = DockStyle.Top;
            this.pnlGora.Location = new Point(0, 0);
            this.pnlGora.Name = StringDecoder.GetString(-1180408363);
            this.pnlGora.Size = new Size(320, 25);
            // 
            // lv
            // 
            this.lv.SetSelectionColor(Color.LightYellow);
            this.lv.HighlightSelection = true;
            this.lv.BackColor = Color.PaleGoldenrod;
            this.lv.Dock = DockStyle.Fill;
            this.lv.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.lv.SetLinesPerItem(2);
            this.lv.Location = new Point(0, 51);
            this.lv.Name = StringDecoder.GetString(-1180420941);
            this.lv.SelectedIndex = -1;
            this.lv.Size = new Size(320, 195);
            this.lv.TabIndex = 8;
            this.lv.Text = StringDecoder.GetString(-1180418927);
            this.lv.AddPaintingHandler(new PaintItemHandler(this.lv_WyswietlObiekt));
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.Controls.Add(this.btnWyjdz);
            this.pnlPrzyciski.Controls.Add(this.btnPowiaz);
            this.pnlPrzyciski.Dock = DockStyle.Bottom;
            this.pnlPrzyciski.Location = new Point(0, 246);
            this.pnlPrzyciski.Name = StringDecoder.GetString(-1180404573);
            this.pnlPrzyciski.Size = new Size(320, 54);
            // 
            // WyszukiwanieTowaru
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lv);
            this.Controls.Add(this.pnlPrzyciski);
            this.Controls.Add(this.pnlSzukaj);
            this.Controls.Add(this.pnlGora);
            this.Name = StringDecoder.GetString(-1180434143);
            this.Size = new Size(320, 300);
            this.pnlSzukaj.ResumeLayout(false);
            this.pnlGora.ResumeLayout(false);
            this.pnlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// Both events are raised only when something is subscribed. The link event carries the
        /// selected row and the current barcode.
        /// </summary>
        public event ExitClickHandler ButtonWyjdzClickEvt;
        public event ProductRowTextHandler ButtonPowiazClickEvt;

        #endregion
        
        /// <summary>
        /// Does nothing when the search box is empty. On a non-empty error text the error is logged
        /// and shown, and the list keeps its previous rows.
        /// </summary>
        private void BtnWyszukJakZnomenicia_Click(object a, EventArgs b)
        {
            try
            {
                if (cbSzukany.Text.Length > 0)
                {
                    TowarRowWS[] towaryTable = null;
                    string ErrorString = String.Empty;

                    var sa = new LicenceServiceClient().CreateProvider();

                    towaryTable = sa.WyszukajTowary(cbSzukany.Text, Settings.Default.IDMagazynu, true, out ErrorString);

                    if (ErrorString != String.Empty)
                    {
                        m_log.Error("ProviderUPStergGT.WyszukajTowary(" + ErrorString);
                        MessageBox.Show("B³¹d" + ErrorString);
                        return;
                    }

                    // Goes through WyswietlTowary so that m_table is set along with the list
                    // items.
                    WyswietlTowary(towaryTable);
                }
            }
            catch (Exception e)
            {
                m_log.Error("Szukaj towaru", e);
                MessageBox.Show("B³¹d" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// WybranyTowar returns null while this is null, even if the list reports a selection.
        /// </summary>
        public TowarRowWS[] m_table = null; 
        
        private void btnWyjdz_Click(object a, EventArgs b)
        {
            try
            {
                if (ButtonWyjdzClickEvt != null)
                    ButtonWyjdzClickEvt();
            }
            catch (Exception e)
            {
                m_log.Error("Wyjdz z okna wyszukiwania", e);
                MessageBox.Show("B³¹d" + e.Message);
            }
        }

        /// <summary>
        /// The permission check comes first, and it shows its own message when it refuses. The
        /// row's code type is then overwritten with the current one. Its basic barcode is filled in
        /// only when it is empty, so an existing barcode is kept.
        /// </summary>
        private void btnPowiaz_Click(object a, EventArgs b)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.KompletacjaGT_Inwentaryzacja_PowiazKodKresk))
                    return;

                if (ButtonPowiazClickEvt != null && WybranyTowar != null)
                {
                    if (WybranyTowar != null)
                    {
                        WybranyTowar.TypKodu = currentBarcodeType;

                        if (string.IsNullOrEmpty(WybranyTowar.tw_PodstKodKresk))
                            WybranyTowar.tw_PodstKodKresk = currentBarcode;
                    }
                        
                    ButtonPowiazClickEvt(WybranyTowar, currentBarcode);
                }
            }
            catch (Exception e)
            {
                m_log.Error("Powiaz", e);
                MessageBox.Show("B³¹d" + e.Message);
            }
        }

        /// <summary>
        /// Scanner keystrokes are ignored so that scanned input is not read as commands. Enter runs
        /// the same search as the button, while Escape or key value 125 only moves focus to the
        /// exit button.
        /// </summary>
        public void KeyDownMy(KeyEventArgs e)
        {
            try
            {
                NumericInputParser sa1 = new NumericInputParser();

                if (sa1.IsScannerKey(e))
                    return;

                if (e != null && e.KeyCode == Keys.Enter)
                {
                    BtnWyszukJakZnomenicia_Click(null, null);
                }
                else
                if (e != null && (e.KeyCode == Keys.Escape || e.KeyValue == 125))
                {
                    btnWyjdz.Focus();
                }
            }
            catch (Exception e2)
            {
                m_log.Error("Powiaz", e2);
                MessageBox.Show("B³¹d" + e2.Message);
            }
        }
        
        /// <summary>
        /// Selecting the whole text means the next scan or typed text replaces the code rather than
        /// being appended to it.
        /// </summary>
        internal void SetBarcode(string KodKreskowy_, string TypKodu)
        {
            try
            {
                cbSzukany.Text = KodKreskowy_ ?? string.Empty;
                cbSzukany.SelectionStart = 0;
                cbSzukany.SelectionLength = cbSzukany.Text.Length;
                cbSzukany.Focus();
                currentBarcode = KodKreskowy_;
                currentBarcodeType = TypKodu;
                lblAkcja.Text = KodKreskowy_ ?? string.Empty;
            }
            catch (Exception e2)
            {
                m_log.Error("Powiaz", e2);
                MessageBox.Show("B³¹d" + e2.Message);
            }
        }

        /// <summary>
        /// Public, so a caller can load results directly. Storing the table before SetItems keeps
        /// WybranyTowar consistent with what the list shows.
        /// </summary>
        public void WyswietlTowary(TowarRowWS[] towaryTable)
        {
            try
            {
                this.m_table = towaryTable;
                lv.SetItems(towaryTable);
            }
            catch (Exception e)
            {
                m_log.Error("WyswietlTowary", e);
                MessageBox.Show("B³¹d" + e.Message);
            }
        }
                
        /// <summary>
        /// The getter casts the list's selected item back to a row. If that fails, it logs, shows a
        /// message and returns null.
        /// </summary>
        public TowarRowWS WybranyTowar
        {
            get
            {
                try
                {
                    if (m_table != null && lv != null && lv.SelectedItem != null)
                    {
                        TowarRowWS selTowar = ((TowarRowWS)lv.SelectedItem);
                        return selTowar;
                    }
                }
                catch (Exception e)
                {
                    m_log.Error("WybranyTowar", e);
                    MessageBox.Show("B³¹d" + e.Message);
                }
                return null;
            }
            set
            {
                ;
            }
        }

        /// <summary>
        /// Requires the label-printing permission. The dialog is pre-filled with the current
        /// barcode and type, and the provider is called only when the dialog closes with OK.
        /// </summary>
        private void DrukujEtykieteKodu_Click(object a, EventArgs b)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Ochroniarz.Permission.KompletacjaGT_Inwentaryzacja_DrukujEtykieteKodu))
                    return;

                using (InputDialog f = new InputDialog())
                {
                    f.ShowEntry(currentBarcode, currentBarcodeType);

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string ErrMsg = string.Empty;
                        bool wydrukowano, wydrukowanoSpecified;
                        var sa1 = new LicenceServiceClient().CreateProvider();
                        sa1.DrukujKodKreskowy(currentBarcode, f.GetCurrentValue(), string.Empty, f.SelectedValue, true, out wydrukowano, out wydrukowanoSpecified, out ErrMsg);
                                                
                        // An error is shown when any error text comes back, or when the answer
                        // says the label was not printed.
                        if ((wydrukowanoSpecified && !wydrukowano) || ErrMsg != string.Empty)
                        {
                            MessageBox.Show("B³¹d podczas drukowania etykiety kodu kreskowego:" + ErrMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                    
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                m_log.Error("DrukujEtykieteKodu", e);
                MessageBox.Show("B³¹d drukowania etykiety kod kreskowy" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                    
            }
        }

        /// <summary>
        /// Each item is drawn in three parts: symbol and formatted volume as two lines at the left,
        /// then stock on shelf with location right-aligned on a light gray box, then the name lower
        /// down.
        /// </summary>
        private void lv_WyswietlObiekt(object a, ItemPaintEventArgs b, Brush c, Rectangle d)
        {
            try
            {
                var tow = (TowarRowWS)a;

                Font fo = LayoutHelper.GetCachedFont(b.GetFont().Name, b.GetFont().Size, FontStyle.Regular);

                b.GetGraphics().DrawString(($"{tow.tw_Symbol}" + Environment.NewLine + $"{DecimalExtensions.FormatDecimal(tow.tw_Objetosc)}"),
                    b.GetFont(), c, d, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

                var szer = b.GetGraphics().MeasureString($"{tow.st_StanNaPolce:#,0.###}" + " : " + $"{tow.Lokalizacja}", b.GetFont());

                // The box is right-aligned with a 4-pixel margin. For example, with d.Left 0,
                // d.Width 320 and a measured width of 80, the box starts at x 236.
                b.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray), new Rectangle((int)(d.Left + (d.Width - szer.Width)) - 4, d.Top + 2, (int)szer.Width, (int)szer.Height - 2));
                // The text rectangle is 20 pixels wider than measured, so that with NoWrap the
                // text is not cut at the box edge.
                b.GetGraphics().DrawString($"{tow.st_StanNaPolce:#,0.###}" + " : " + $"{tow.Lokalizacja}", b.GetFont(), c, new Rectangle((int)(d.Left + (d.Width - szer.Width)) - 4, d.Top + 1, (int)szer.Width + 20, (int)szer.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

                if (Settings.Default.DluzszeNazwyTowarow)
                {
                    // With 3 lines per item, a third of the item height moves the name down one
                    // line. For an item height of 60 that is 21 pixels, and NoClip lets the name
                    // run past the rectangle.
                    d.Y += lv.GetItemHeight() / 3 + 1;
                    Font f = LayoutHelper.GetCachedFont(b.GetFont().Name, b.GetFont().Size, FontStyle.Regular);

                    b.GetGraphics().DrawString("" + tow.tw_Nazwa, f, c, d, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
                }
                else
                {
                    // With 2 lines per item, half the height is one line. For an item height of 60
                    // that is 31 pixels, and the name stays on a single line.
                    d.Y += lv.GetItemHeight() / 2 + 1;
                    Font f = LayoutHelper.GetCachedFont(b.GetFont().Name, b.GetFont().Size, FontStyle.Regular);

                    b.GetGraphics().DrawString("" + tow.tw_Nazwa, f, c, d, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                }
            }
            catch (Exception eOD)
            {
                // Unlike the other handlers, painting errors are only logged and show no message
                // box, so a failing item is left partly drawn.
                m_log.Error("", eOD);
            }
        }
    }
}
