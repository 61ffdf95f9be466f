/*
 * A WinForms control that lets the user look up suppliers by a filter text, shows them in a
 * two-line painted list and passes OK or cancel on to whoever subscribes. Odswiez sends the text
 * box contents and the configured warehouse ID to the service. When no error comes back,
 * WyswietlZawartosc stores the result and hands a copy sorted by NazwaSymbol to the grid. Each row
 * is then drawn by OnDrawCzynnosci1. A search starts on load, on Enter, from the search button or
 * after a barcode scan. After an OK event the host can read WybranyKontrahent. Failures are logged
 * and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex.Dostawy
{
    public class ListaKontrahentow : UserControl
    {
        static ILog mLogger = LogManager.GetLogger(typeof(ListaKontrahentow));

        /// <summary>
        /// Raised with no arguments; the host reads WybranyKontrahent to learn which row was
        /// chosen.
        /// </summary>
        public event ConfirmRequested buttonOKClickedEvt;
        public event CancelRequested buttonAnulujClickedEvt;

        /// <summary>
        /// Holds the last array given to WyswietlZawartosc in service order, not sorted; while it
        /// is null the selection getter returns null.
        /// </summary>
        public KontrahentRowWS[] m_table;

        private IContainer components;
        private Button buttonAnuluj;
        private Button buttonOK;
        private Panel panelSzukaj;
        private Button buttonSzukaj;
        public TextBox textBox1;
        private PaintRelay dataTableGrid1;
        public AutoSizePanel panelButtons;

        public ListaKontrahentow()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the scaling sees the controls and sizes created
            // there.
            new LayoutHelper().ApplyAutoScale(this);
        }

        public void WyswietliLadujZawartosc()
        {
            try
            {
                // Sender and args are null because Odswiez ignores them; the search button uses
                // the same handler.
                Odswiez(null, null);
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
        }

        public void WyswietlZawartosc(KontrahentRowWS [] kontrahenci)
        {
            try
            {
                textBox1.Focus();
                // Selection starts at 0, so the whole filter text is highlighted for overtyping.
                textBox1.SelectionStart = 0;
                textBox1.SelectionLength = textBox1.Text.Length;

                m_table = kontrahenci;
                // Only the copy shown in the grid is sorted. A null array throws here after
                // m_table is set, and the catch below reports it.
                List<KontrahentRowWS> dataSorted = kontrahenci.OrderBy(k => k.NazwaSymbol).ToList<KontrahentRowWS>();
                dataTableGrid1.SetItems(dataSorted.ToArray());
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
        }

        public KontrahentRowWS WybranyKontrahent
        {
            get
            {
                try
                {
                    // Returns null when nothing is loaded or nothing is selected; an exception is
                    // shown and also yields null.
                    if ((m_table != null) && (dataTableGrid1 != null) && (dataTableGrid1.GetSelectedItem() != null))
                    {

                        KontrahentRowWS row = (KontrahentRowWS)dataTableGrid1.GetSelectedItem();
                        return row;
                    }
                }
                catch (Exception exc)
                {
                    mLogger.Error("", exc);
                    System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
                }

                return null;
            }
            set 
            { 
            
            }
        }

        public void KeyDownMy(KeyEventArgs e)
        {
            try
            {
                // Enter reruns the search with the current text. Escape or key value 0x7d only
                // clears the text and leaves the list as it is. A null argument does nothing.
                if ((e != null) && (e.KeyCode == Keys.Enter))
                {
                    Odswiez(null, null);
                }
                else
                    if (e != null)
                    {

                        if ((e.KeyCode == Keys.Escape) || (e.KeyValue == 0x7d))
                        {
                            textBox1.Text = string.Empty;
                        }
                    }
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            try
            {
                // The null check covers the case where no handler is attached.
                if (buttonAnulujClickedEvt != null)
                    buttonAnulujClickedEvt();
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (buttonOKClickedEvt != null)
                    buttonOKClickedEvt();
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
        }

        private void Odswiez(object sender, EventArgs e)
        {
            try
            {
                KontrahentRowWS[] dostawcy = null;
                string error = string.Empty;

                // A new client and provider is created for each search. Problems come back through
                // the out string, and any non-empty text returns before WyswietlZawartosc, so the
                // previous list stays on screen.
                dostawcy = new LicenceServiceClient().CreateProvider().PobierzDostawcow(textBox1.Text, Settings.Default.IDMagazynu, true, out error);
                if (error != string.Empty)
                {
                    mLogger.Error("Error funkcji PobierzDostawcow komunikat: " + error);
                    System.Windows.Forms.MessageBox.Show("Błąd operacji: " + error);
                    return;

                }

                WyswietlZawartosc(dostawcy);
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                MessageBox.Show("Błąd operacji: " + exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void OnDrawCzynnosci1(object sender, ItemPaintEventArgs paint, Brush backBrush, Rectangle rc)
        {
            try
            {
                KontrahentRowWS kontrahent = (KontrahentRowWS)sender;

                // Two lines per item, matching SetLinesPerItem(2): the symbol at the top of rc,
                // then the full name lower by half the item height plus one. For an item height of
                // 40, the second line starts 21 pixels down, and NoWrap keeps it to one line.
                paint.GetGraphics().DrawString(kontrahent.NazwaSymbol, paint.GetFont(), backBrush, rc);

                rc.Y += dataTableGrid1.GetItemHeight() / 2 + 1;
                paint.GetGraphics().DrawString(kontrahent.NazwaPelna, paint.GetFont(), backBrush, rc, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                return;
            }
            catch(Exception exc)
            {
                // Painting errors are only logged, with no message box, unlike the other handlers.
                mLogger.Error("", exc);
                return;
            }
        }

        public void ZeskanowanoKodKreskowy(string kodKreskowy)
        {
            try
            {
                // The scanned code replaces the filter text and the search runs at once, the same
                // as pressing Enter.
                textBox1.Text = kodKreskowy;
                Odswiez(null, null);
            }
            catch (Exception exc)
            {
                mLogger.Error("", exc);
                System.Windows.Forms.MessageBox.Show("Błąd operacji: " + exc.Message);
            }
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
        /// The grid is added to Controls before the top and bottom panels, so WinForms docks those
        /// two first and the Fill grid takes only the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelSzukaj = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonSzukaj = new System.Windows.Forms.Button();
            this.dataTableGrid1 = new PaintRelay();
            this.panelButtons = new AutoSizePanel();
            this.panelSzukaj.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.buttonAnuluj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAnuluj.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonAnuluj.ForeColor = System.Drawing.Color.White;
            this.buttonAnuluj.Location = new System.Drawing.Point(0, 0);
            this.buttonAnuluj.Name = StringDecoder.GetString(-1180408443);
            this.buttonAnuluj.Size = new System.Drawing.Size(155, 54);
            this.buttonAnuluj.TabIndex = 5;
            this.buttonAnuluj.Text = StringDecoder.GetString(-1180404579);
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOK.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 14F, System.Drawing.FontStyle.Bold);
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Location = new System.Drawing.Point(155, 0);
            this.buttonOK.Name = StringDecoder.GetString(-1180404618);
            this.buttonOK.Size = new System.Drawing.Size(165, 54);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = StringDecoder.GetString(-1180404615);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelSzukaj
            // 
            this.panelSzukaj.Controls.Add(this.textBox1);
            this.panelSzukaj.Controls.Add(this.buttonSzukaj);
            this.panelSzukaj.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSzukaj.Location = new System.Drawing.Point(0, 0);
            this.panelSzukaj.Name = StringDecoder.GetString(-1180404458);
            this.panelSzukaj.Size = new System.Drawing.Size(320, 24);
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = StringDecoder.GetString(-1180408852);
            this.textBox1.Size = new System.Drawing.Size(219, 23);
            this.textBox1.TabIndex = 2;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.BackColor = System.Drawing.Color.Lime;
            this.buttonSzukaj.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSzukaj.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.buttonSzukaj.ForeColor = System.Drawing.Color.Blue;
            this.buttonSzukaj.Location = new System.Drawing.Point(219, 0);
            this.buttonSzukaj.Name = StringDecoder.GetString(-1180421416);
            this.buttonSzukaj.Size = new System.Drawing.Size(101, 24);
            this.buttonSzukaj.TabIndex = 3;
            this.buttonSzukaj.Text = StringDecoder.GetString(-1180421385);
            this.buttonSzukaj.Click += new System.EventHandler(this.Odswiez);
            // 
            // dataTableGrid1
            // 
            this.dataTableGrid1.SetAlternateColor(System.Drawing.Color.Cornsilk);
            this.dataTableGrid1.BackColor = System.Drawing.Color.Beige;
            this.dataTableGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTableGrid1.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
            this.dataTableGrid1.SetLinesPerItem(2);
            this.dataTableGrid1.Location = new System.Drawing.Point(0, 24);
            this.dataTableGrid1.Name = StringDecoder.GetString(-1180420941);
            this.dataTableGrid1.SelectedIndex = -1;
            this.dataTableGrid1.Size = new System.Drawing.Size(320, 222);
            this.dataTableGrid1.TabIndex = 10;
            this.dataTableGrid1.Text = StringDecoder.GetString(-1180418927);
            this.dataTableGrid1.AddPaintingHandler(new PaintItemHandler(this.OnDrawCzynnosci1));
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonAnuluj);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 246);
            this.panelButtons.Name = StringDecoder.GetString(-1180404573);
            this.panelButtons.Size = new System.Drawing.Size(320, 54);
            // 
            // ListaKontrahentow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataTableGrid1);
            this.Controls.Add(this.panelSzukaj);
            this.Controls.Add(this.panelButtons);
            this.Name = StringDecoder.GetString(-1180419947);
            this.Size = new System.Drawing.Size(320, 300);
            this.panelSzukaj.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
