/*
 * A borderless dialog that shows one entry's symbol, barcode, amount, date and note, and closes
 * with OK or Cancel. The caller fills it through SetEntryValues, and Load then focuses the first
 * editable field. A scan can also confirm the dialog: OnBarcodeScanned looks the code up and, when
 * it resolves to a shelf whose barcode matches the entry control's reference, runs the OK handler.
 * Scaling comes from LayoutHelper at construction and on every resize, because the form's own
 * AutoScaleMode is None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using log4net;

namespace WelraVex
{
    public sealed class BarcodeEntryForm : BaseScanForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnZmien;
        /// <summary>
        /// Hides Form.CancelButton with a public field, so assigning this name sets the field and
        /// leaves the form's cancel-button property untouched.
        /// </summary>
        public new System.Windows.Forms.Button CancelButton;

        /// <summary>
        /// Holds the title, amount, deduction, date and note, and its reference value is what a
        /// scanned shelf barcode must match.
        /// </summary>
        private DateAmountEntry _superLabel;
        private AutoSizePanel kontrolki_panelPrzyciskow;

        /// <summary>
        /// Scans that resolve to anything but a PolkaRowWS, or to a shelf with a different barcode,
        /// are ignored without a message.
        /// </summary>
        private void OnBarcodeScanned(string symbol, string kodKreskowy)
        {
            try
            {
                ObiektZKodemKreskowym obiekt = null;
                string errorMsg = string.Empty;
                obiekt = CreateScanContext().GetBarcodeItem(false, symbol, kodKreskowy, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorMsg);
                // Only string.Empty counts as success, so a null errorMsg also takes the error
                // branch.
                if (errorMsg != string.Empty)
                {
                    logger.Error(StringDecoder.GetString(-1180432369) + errorMsg);
                    MessageBox.Show(StringDecoder.GetString(-1180405087) + errorMsg);
                    return;
                }
                PolkaRowWS polka = obiekt as PolkaRowWS;
                // SetEntryValues passes JM to SetReference, and the comparison here is exact
                // string equality.
                if (polka != null && _superLabel.GetReference() == polka.KodKreskowy)
                {
                    // Reuses the OK handler, so a matching scan and a tap on OK both end with
                    // DialogResult.OK.
                    _buttonOK_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                logger.Error(StringDecoder.GetString(-1180432293), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public void SetEntryValues(string Symbol, string KodKreskowy, int IDTowaru, decimal IloscJednostek, DateTime? DataWaznosciPartii, string NrPartii, string JM)
        {
            try
            {
                _superLabel.SetTitle(StringDecoder.GetString(-1180415574) + Symbol + StringDecoder.GetString(-1180415534) + KodKreskowy);
                _superLabel.SetReference(JM);
                _superLabel.SetAmount(IloscJednostek);
                _superLabel.SetDeduction(0m);
                _superLabel.SetDateAndShow(DataWaznosciPartii);
                _superLabel.SetNoteAndDisplay(NrPartii);
            }
            catch (Exception ex)
            {
                logger.Error(StringDecoder.GetString(-1180432238), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        void _buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                logger.Error(StringDecoder.GetString(-1180432217), ex);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
            }
        }

        void FormZmianaJednostekMiary_Load(object sender, EventArgs e)
        {
            _superLabel.FocusFirstEditableField();
        }


        void FormZlep_Resize(object sender, EventArgs e)
        {
            // Reapplies layout on each Resize, because the designer sizes (a 229 x 304 client
            // area) are fixed pixels.
            new LayoutHelper().ApplyFormLayout(this);
        }

        public BarcodeEntryForm()
        {
            InitializeComponent();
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
        /// The entry control fills the form above a 54-pixel bottom panel. In that panel Cancel
        /// docks left at 120 pixels and OK fills the rest. The scan listener and the Resize and
        /// Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnZmien = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this._superLabel = new DateAmountEntry();
            this.kontrolki_panelPrzyciskow = new AutoSizePanel();
            this.kontrolki_panelPrzyciskow.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZmien
            // 
            this.btnZmien.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnZmien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZmien.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.btnZmien.ForeColor = System.Drawing.Color.White;
            this.btnZmien.Location = new System.Drawing.Point(120, 0);
            this.btnZmien.Name = StringDecoder.GetString(-1180413982);
            this.btnZmien.Size = new System.Drawing.Size(109, 54);
            this.btnZmien.TabIndex = 6;
            this.btnZmien.Text = StringDecoder.GetString(-1180415979);
            this.btnZmien.Click += new System.EventHandler(this._buttonOK_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.CancelButton.ForeColor = System.Drawing.Color.White;
            this.CancelButton.Location = new System.Drawing.Point(0, 0);
            this.CancelButton.Name = StringDecoder.GetString(-1180404626);
            this.CancelButton.Size = new System.Drawing.Size(120, 54);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = StringDecoder.GetString(-1180404579);
            this.CancelButton.Click += new System.EventHandler(this.btn_Click);
            // 
            // _superLabel
            // 
            this._superLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._superLabel.Location = new System.Drawing.Point(0, 0);
            this._superLabel.Name = StringDecoder.GetString(-1180415994);
            this._superLabel.Size = new System.Drawing.Size(229, 250);
            this._superLabel.TabIndex = 3;
            // 
            // panelPrzyciskow
            // 
            this.kontrolki_panelPrzyciskow.Controls.Add(this.btnZmien);
            this.kontrolki_panelPrzyciskow.Controls.Add(this.CancelButton);
            this.kontrolki_panelPrzyciskow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kontrolki_panelPrzyciskow.Location = new System.Drawing.Point(0, 250);
            this.kontrolki_panelPrzyciskow.Name = StringDecoder.GetString(-1180404573);
            this.kontrolki_panelPrzyciskow.Size = new System.Drawing.Size(229, 54);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(229, 304);
            this.ControlBox = false;
            this.Controls.Add(this._superLabel);
            this.Controls.Add(this.kontrolki_panelPrzyciskow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.GetString(-1180432138);
            this.AddScanListener(new BarcodeScannedHandler(this.OnBarcodeScanned));
            this.Resize += new System.EventHandler(this.FormZlep_Resize);
            this.Load += new System.EventHandler(this.FormZmianaJednostekMiary_Load);
            this.kontrolki_panelPrzyciskow.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
