/*
 * A goods search dialog. Typing text and pressing the search button or Enter asks a provider from
 * LicenceServiceClient for matching goods in the configured warehouse. The resulting rows are
 * stored in m_table and handed to a custom-painted list, which draws each row through
 * DataGridDrawText. A caller can instead supply the rows through WyswietlTowary after
 * ZastosujTrybWybierania hides the search area. OK closes the dialog only when a row is selected,
 * and the caller then reads WybranyTowar; errors are logged and shown in message boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Symbol.Barcode;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;
using Symbol.StandardForms;
using log4net;

namespace WelraVex.Others
{
    public class SzukanieTowaruForm : Form
    {        
        public EventHandler WyjdzRequested;
        public TowarRowWS[] m_table;        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelDoWyszukiwania;
        private System.Windows.Forms.TextBox txtSzukanie;
        private System.Windows.Forms.Button buttonSzukajTowary;
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.Button buttonOK;
        private PaintRelay zakladaneDoGarleLor;
        private AutoSizePanel panelPrzyciski;
        private System.Windows.Forms.Label labelWybor;
        ILog log = log4net.LogManager.GetLogger(typeof(SzukanieTowaruForm));

        /// <summary>
        /// Layout scaling runs after InitializeComponent because it works on the controls that
        /// method creates.
        /// </summary>
        public SzukanieTowaruForm()
        {
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale(this);
            new LayoutHelper().ApplyFormLayout(this);
            new LayoutHelper().ScaleControl(this);

            // InitializeComponent sets two lines per item, so this flag makes it three;
            // DataGridDrawText checks the same flag to choose where the name line starts.
            if (Settings.Default.DluzszeNazwyTowarow)
            {
                zakladaneDoGarleLor.SetLinesPerItem(zakladaneDoGarleLor.GetLinesPerItem()+1);
            }
        }

        private void buttonSzukajTowary_Click(object sender, EventArgs e)
        {
            TowarRowWS[] towaryTable=null;
            try
            {
                // With empty search text no call is made and the list keeps its previous rows.
                if (txtSzukanie.Text.Length > 0)
                {
                    string errorString = string.Empty;
                    // The service reports failures through errorString; a non-empty value returns
                    // before the list is touched, so the earlier results stay shown.
                    towaryTable = new LicenceServiceClient().CreateProvider().WyszukajTowary(txtSzukanie.Text, Settings.Default.IDMagazynu, true, out errorString);
                    if (errorString != string.Empty)
                    {
                        log.Error("Solo - B³¹d podczas pobierania "+errorString);
                        MessageBox.Show("B³¹d "+errorString);
                        return;
                    }
                    WyswietlTowary(towaryTable);
                }
            }
            catch (Exception ex)
            {
                log.Error( "Solo - B³¹d podczas pobierania ", ex);
                MessageBox.Show("B³¹d " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            
        }

        /// <summary>
        /// m_table must be set along with the list, because WybranyTowar returns null while m_table
        /// is null, even if the list control holds rows.
        /// </summary>
        public void WyswietlTowary(TowarRowWS[] towaryTable)
        {
            try
            {
                this.m_table = towaryTable;
                zakladaneDoGarleLor.SetItems(towaryTable);
            }
            catch (Exception ex)
            {
                log.Error("Solo - B³¹d wyœwietlaniu towarów ", ex);
                MessageBox.Show("B³¹d " + ex.Message);
            }
        }

        /// <summary>
        /// In selection mode the search box and button are hidden, so rows reach the list only
        /// through WyswietlTowary.
        /// </summary>
        public void ZastosujTrybWybierania()
        {
            panelDoWyszukiwania.Visible = false;
            labelWybor.Visible = true;
        }

        #region Wybrany Towar
        /// <summary>
        /// Yields the list's selected item cast to TowarRowWS, or null when nothing was loaded or
        /// nothing is selected; a failed cast is logged, shown and turned into null.
        /// </summary>
        public TowarRowWS WybranyTowar
        {
            get
            {
                try
                {
                    if ((m_table != null)&&(zakladaneDoGarleLor!=null))
                    {
                        if (zakladaneDoGarleLor.GetSelectedItem() != null)
                        {
                            TowarRowWS row = (TowarRowWS)zakladaneDoGarleLor.GetSelectedItem();
                            return row;
                        }
                        return null;                        
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    log.Error("Solo - B³¹d podczas pobierania zaznaczonego artyku³u ", ex);
                    MessageBox.Show("B³¹d " + ex.Message);
                    return null;
                }
            }
        }
        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Pressing OK without a selection leaves the dialog open, so a DialogResult of OK
                // comes with a non-null WybranyTowar.
                if(WybranyTowar!=null)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                log.Error("Solo - B³¹d buttonOK_Click ", ex);
                MessageBox.Show("B³¹d " + ex.Message);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region DataGrid

        #region DrawText
        /// <summary>
        /// Painting callback registered in InitializeComponent and called for each list item with
        /// its rectangle. The first line shows the symbol and tw_Objetosc on the left, with the
        /// stock text right-aligned on a grey box; the name goes below.
        /// </summary>
        private void DataGridDrawText(object element, ItemPaintEventArgs newPaint, Brush textForeBrush, Rectangle location)
        {    
            try
            {
                TowarRowWS row = (TowarRowWS)element;

                Font textFont = LayoutHelper.GetCachedFont(newPaint.GetFont().Name, newPaint.GetFont().Size, FontStyle.Regular);

                newPaint.GetGraphics().DrawString(row.tw_Symbol + " Stan_na_Polce: " + DecimalExtensions.FormatDecimal(row.tw_Objetosc), newPaint.GetFont(), textForeBrush, location, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

                string wartoscDoPokazania = string.Empty;
                if (Settings.Default.SWSPelny)
                {
                    // With SWSPelny set, MapaStanIlosc 3, MapaStanIloscRazem 12.5 and Lokalizacja
                    // "A1" give "3/12.5-A1"; otherwise st_StanNaPolce 3 gives "3-A1". The format
                    // "0.##" drops trailing zeros and keeps at most two decimals.
                    wartoscDoPokazania = row.MapaStanIlosc.ToString("0.##") + "/" + row.MapaStanIloscRazem.ToString("0.##") + "-" + row.Lokalizacja;
                }
                else
                    wartoscDoPokazania = row.st_StanNaPolce.ToString("0.##") + "-" + row.Lokalizacja;

                SizeF lnSize = newPaint.GetGraphics().MeasureString(wartoscDoPokazania, newPaint.GetFont());

                // x = Left + (Width - text width) - 4. For example, Left 0, Width 300 and text
                // width 60 give x 236, so the box ends 4 pixels before the right edge. The box is
                // filled first so the text is painted over it.
                newPaint.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray),
                            new Rectangle((int)(location.Left + (location.Width - lnSize.Width)) - 4, location.Top + 2, (int)lnSize.Width, (int)lnSize.Height - 2));

                // Uses the same x as the box, with 20 pixels of slack beyond the measured width
                // for the unwrapped text.
                newPaint.GetGraphics().DrawString(wartoscDoPokazania, 
                    newPaint.GetFont(), textForeBrush,
                    new Rectangle((int)(location.Left + (location.Width - lnSize.Width)) - 4,
                                location.Top +1, (int)lnSize.Width + 20, (int)lnSize.Height),
                                LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

                textFont = LayoutHelper.GetCachedFont(newPaint.GetFont().Name, newPaint.GetFont().Size, FontStyle.Regular);                

                // With three lines per item the name starts a third of the item height down and
                // may run past its rectangle (NoClip). Otherwise it starts halfway down on one
                // unwrapped line. For an item height of 48 the offset is 17 or 25.
                if (Settings.Default.DluzszeNazwyTowarow)
                {
                    location.Y += zakladaneDoGarleLor.GetItemHeight() / 3 + 1;
                    newPaint.GetGraphics().DrawString(row.tw_Nazwa, textFont,
                    textForeBrush, location, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
                }
                else
                {
                    location.Y += zakladaneDoGarleLor.GetItemHeight() / 2 + 1;
                    newPaint.GetGraphics().DrawString(row.tw_Nazwa, textFont,
                    textForeBrush, location, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                }                   
            }
            catch (Exception ex)
            {
                // Only logged, with no message box, so a failing row stays partly drawn while the
                // other items still paint.
                log.Error("Solo - Error pokazywania textu na datagridzie ", ex);
            }
        }

        #endregion
        #endregion

        #region Dodatkowe (Funkcje kosmetyczne)
        #region LoadCloseFormOpenORientations
        private void DocumentFisicLightForm_Load(object sender, EventArgs e)
        {
            // The search box is highlighted on load, ready for typing or scanning.
            new LayoutHelper().ConfigureFormMode(this, true);
            MyTools tools = new MyTools();
            tools.PodswietlTextBox(txtSzukanie);
        }

        private void DocumentFisicLightForm_Resize(object sender, EventArgs e)
        {
            // Layout is reapplied on every resize, so the scaled positions follow the new form
            // size.
            LayoutHelper controlsHelper = new LayoutHelper();
            controlsHelper.ApplyFormLayout( this );
        }
        #endregion        

        #region DisposeForm
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        #endregion

        #region KeyDawnHandle

        /// <summary>
        /// KeyPreview is set, so this handler sees keys before the focused control. Scanner keys
        /// are left alone. Enter runs the search from any control, passing null arguments. Escape,
        /// or KeyValue 125, first moves focus to Cancel, and a second press while Cancel is focused
        /// closes the dialog with Cancel.
        /// </summary>
        private void DocumentFisicLightForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (new NumericInputParser().IsScannerKey(e))
                    return;

                if ((e != null) && (e.KeyCode == Keys.Enter))
                {
                    this.buttonSzukajTowary_Click(null, null);
                }
                else 
                if (((e != null) && (e.KeyCode == Keys.Escape || e.KeyValue == 125)))
                {
                    if (buttonCancel.Focused)
                    {
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                    buttonCancel.Focus();
                }
                else if ((e != null) && (e.KeyCode == Keys.Enter) && (txtSzukanie.Focused))
                {
                    this.buttonSzukajTowary_Click(this, null);
                }
            }
            catch (Exception ex)
            {
                log.Error("Solo - B³¹d DocumentFisicLightForm_KeyDown ", ex);
                MessageBox.Show("B³¹d " + ex.Message);
            }
        }

        #endregion

        #region InitializeComponent
        /// <summary>
        /// Docked controls are laid out from the last added to the first. The search panel
        /// therefore takes the top, the button panel the bottom and the label the strip below the
        /// search panel, and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDoWyszukiwania = new System.Windows.Forms.Panel();
            this.txtSzukanie = new System.Windows.Forms.TextBox();
            this.buttonSzukajTowary = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.zakladaneDoGarleLor = new PaintRelay();
            this.panelPrzyciski = new AutoSizePanel();
            this.labelWybor = new System.Windows.Forms.Label();
            this.panelDoWyszukiwania.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDoWyszukiwania
            // 
            this.panelDoWyszukiwania.Controls.Add(this.txtSzukanie);
            this.panelDoWyszukiwania.Controls.Add(this.buttonSzukajTowary);
            this.panelDoWyszukiwania.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDoWyszukiwania.Location = new System.Drawing.Point(0, 0);
            this.panelDoWyszukiwania.Name = StringDecoder.GetString(-1180394281);
            this.panelDoWyszukiwania.Size = new System.Drawing.Size(318, 26);
            // 
            // txtSzukanie
            // 
            this.txtSzukanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSzukanie.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 12F, System.Drawing.FontStyle.Regular);
            this.txtSzukanie.Location = new System.Drawing.Point(0, 0);
            this.txtSzukanie.Name = StringDecoder.GetString(-1180408852);
            this.txtSzukanie.Size = new System.Drawing.Size(209, 26);
            this.txtSzukanie.TabIndex = 2;
            // 
            // buttonSzukajTowary
            // 
            this.buttonSzukajTowary.BackColor = System.Drawing.Color.Lime;
            this.buttonSzukajTowary.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSzukajTowary.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.buttonSzukajTowary.Location = new System.Drawing.Point(209, 0);
            this.buttonSzukajTowary.Name = StringDecoder.GetString(-1180421416);
            this.buttonSzukajTowary.Size = new System.Drawing.Size(109, 26);
            this.buttonSzukajTowary.TabIndex = 3;
            this.buttonSzukajTowary.Text = StringDecoder.GetString(-1180421385);
            this.buttonSzukajTowary.Click += new System.EventHandler(this.buttonSzukajTowary_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOK.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(150, 0);
            this.buttonOK.Name = StringDecoder.GetString(-1180404618);
            this.buttonOK.Size = new System.Drawing.Size(168, 41);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = StringDecoder.GetString(-1180404615);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonCancel.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.ForeColor = System.Drawing.Color.White;
            this.buttonCancel.Location = new System.Drawing.Point(0, 0);
            this.buttonCancel.Name = StringDecoder.GetString(-1180404626);
            this.buttonCancel.Size = new System.Drawing.Size(150, 41);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = StringDecoder.GetString(-1180404579);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // zakladaneDoGarleLor
            // 
            this.zakladaneDoGarleLor.SetSelectionColor(System.Drawing.Color.LightYellow);
            this.zakladaneDoGarleLor.SetShowGridLines(true);
            this.zakladaneDoGarleLor.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.zakladaneDoGarleLor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zakladaneDoGarleLor.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.zakladaneDoGarleLor.SetLinesPerItem(2);
            this.zakladaneDoGarleLor.SetItems(new object[0]);
            this.zakladaneDoGarleLor.Location = new System.Drawing.Point(0, 46);
            this.zakladaneDoGarleLor.Name = StringDecoder.GetString(-1180420941);
            this.zakladaneDoGarleLor.SetSelectedIndex(-1);
            this.zakladaneDoGarleLor.Size = new System.Drawing.Size(318, 208);
            this.zakladaneDoGarleLor.TabIndex = 7;
            this.zakladaneDoGarleLor.Text = StringDecoder.GetString(-1180418927);
            this.zakladaneDoGarleLor.AddPaintingHandler(new PaintItemHandler(this.DataGridDrawText));
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonOK);
            this.panelPrzyciski.Controls.Add(this.buttonCancel);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 254);
            this.panelPrzyciski.Name = StringDecoder.GetString(-1180391196);
            this.panelPrzyciski.Size = new System.Drawing.Size(318, 41);
            // 
            // labelWybor
            // 
            this.labelWybor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelWybor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelWybor.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.labelWybor.ForeColor = System.Drawing.Color.Navy;
            this.labelWybor.Location = new System.Drawing.Point(0, 26);
            this.labelWybor.Name = StringDecoder.GetString(-1180394289);
            this.labelWybor.Size = new System.Drawing.Size(318, 20);
            this.labelWybor.Text = StringDecoder.GetString(-1180394265);
            this.labelWybor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelWybor.Visible = false;
            // 
            // SzukanieTowaruForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.ControlBox = false;
            this.Controls.Add(this.zakladaneDoGarleLor);
            this.Controls.Add(this.labelWybor);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.panelDoWyszukiwania);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.GetString(-1180394221);
            this.Load += new System.EventHandler(this.DocumentFisicLightForm_Load);
            this.Resize += new System.EventHandler(this.DocumentFisicLightForm_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentFisicLightForm_KeyDown);
            this.panelDoWyszukiwania.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }

}
