/*
 * Shows the products stored on one shelf in an owner-drawn list and passes the user's choices to
 * the host through two events. WyswietlZawartosc stores the shelf row and the full product array,
 * then lists only products whose Lokalizacja equals the shelf number. RefreshContent repeats that
 * with the stored pair, so it needs an earlier WyswietlZawartosc call. The edit button reads the
 * selection through WybranyTowar, and the barcode button sends a print request for the shelf's
 * code through a provider. Each handler catches its own exceptions and logs them, and all but the
 * draw handler also show them in a message box.
 */
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WelraVex.Inwentaryzacja
{
    public partial class Polka : UserControl
    {
        /// <summary>
        /// Raised by the edit button with the selected product, and never raised when nothing is
        /// selected.
        /// </summary>
        public event ProductRowHandler ButtonEdycjaClickEvt;
        /// <summary>
        /// Raised by the exit button with no arguments; the control does nothing else on that
        /// click.
        /// </summary>
        public event ExitClickHandler ButtonWyjdzClickEvt;

        private static readonly ILog logger = LogManager.GetLogger(typeof(Polka));

        private void buttonWyjdz_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ButtonWyjdzClickEvt != null)
                    this.ButtonWyjdzClickEvt();
            }
            catch (Exception e2)
            {
                logger.Error("Polka.buttonWyjdz_Click", e2);
                MessageBox.Show("UPS\r\n\r\nBłąd: " + e2.Message);
            }
        }

        private void buttonEdytuj_Click(object sender, EventArgs e)
        {
            try
            {
                // The click needs both a selection and a subscriber, and otherwise does nothing.
                if (this.WybranyTowar != null && this.ButtonEdycjaClickEvt != null)
                    this.ButtonEdycjaClickEvt(this.WybranyTowar);
            }
            catch (Exception e2)
            {
                logger.Error("Polka.buttonEdytuj_Click", e2);
                MessageBox.Show("UPS\r\n\r\nBłąd: " + e2.Message);
            }
        }

        public PolkaRowWS PolkaRow { get; set; }

        public Polka()
        {
            InitializeComponent();
            // Scaling runs after InitializeComponent, so it works on the designer's sizes and
            // fonts.
            new LayoutHelper().ApplyAutoScale(this);
            // The designer sets two lines per item; with longer names on, each item gets three,
            // and the draw handler matches this by starting the name a third of the way down
            // instead of half.
            if (Settings.Default.DluzszeNazwyTowarow)
            {
                this.listBox1.SetLinesPerItem(this.listBox1.GetLinesPerItem() + 1);
            }
        }

        public TowarRowWS[] Towary;

        public void WyswietlZawartosc(PolkaRowWS polkaRow, TowarRowWS[] towary)
        {
            try
            {
                // A null polkaRow or towary throws and ends in the catch below; the label is set
                // first, so it can change while the list keeps its old items.
                this.labelNrPolki.Text = "Polka " + polkaRow.NrPolki;
                Towary = towary;
                this.PolkaRow = polkaRow;
                // Towary keeps every product passed in, but the list shows only those whose
                // Lokalizacja equals this shelf's number.
                this.listBox1.SetItems(towary.Where(t => t.Lokalizacja == polkaRow.NrPolki).ToArray());
            }
            catch (Exception e2)
            {
                logger.Error("Polka.WyswietlZawartosc", e2);
                MessageBox.Show("UPS\r\n\r\nBłąd: " + e2.Message);
            }
        }

        public TowarRowWS WybranyTowar
        {
            get
            {
                TowarRowWS towarWybrany = null;
                try
                {
                    // Returns null while Towary was never set, even if the list has a selection;
                    // an item that is not a TowarRowWS makes the cast throw, which is logged and
                    // shown, and null is returned.
                    if (this.Towary != null && this.listBox1 != null && this.listBox1.SelectedItem != null)
                        towarWybrany = (TowarRowWS)this.listBox1.SelectedItem;
                }
                catch (Exception e2)
                {
                    logger.Error("Polka.WybranyTowar", e2);
                    MessageBox.Show("UPS\r\n\r\nBłąd: " + e2.Message);
                }
                return towarWybrany;
            }
            // Assignments are ignored, so the value always comes from the list selection.
            set
            {

            }
        }

        internal void RefreshContent()
        {
            try
            {
                // Before the first WyswietlZawartosc both stored values are null, so the catch
                // inside that call reports the error.
                this.WyswietlZawartosc(this.PolkaRow, this.Towary);
            }
            catch (Exception e2)
            {
                logger.Error("Polka.Odswiez", e2);
                MessageBox.Show("UPS\r\n\r\nBłąd: " + e2.Message);
            }
        }

        private void buttonBarCode_Click(object sender, EventArgs e)
        {
            try
            {
                using (InputDialog scanDialog = new InputDialog())
                {
                    // The dialog starts from the shelf's current code and code type; a null
                    // PolkaRow throws here and goes to the outer catch.
                    scanDialog.ShowEntry(PolkaRow.KodKreskowy, PolkaRow.TypKodu);
                    if (scanDialog.ShowDialog() == DialogResult.OK)
                    {
                        string error = string.Empty;
                        GarleLorGTProvider ups = new LicenceServiceClient().CreateProvider();

                        // Sends the shelf's stored code, the value entered in the dialog, the
                        // shelf number (empty if null) and the chosen type, and reads the outcome
                        // from the three out parameters.
                        ups.DrukujKodKreskowy(PolkaRow.KodKreskowy, scanDialog.GetCurrentValue(), PolkaRow.NrPolki ?? string.Empty, scanDialog.SelectedValue, true, out bool wydrukowano, out bool wydrukowanoSpecified, out error);

                        // A warning is shown when the answer says the label was not printed, or
                        // when any error text came back, even if it was printed.
                        if ((!wydrukowano && wydrukowanoSpecified) || error != string.Empty)
                            MessageBox.Show("UPS\r\n\r\nBłąd AWS: " + error, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Polka.buttonBarCode", ex);
                MessageBox.Show("UPS\r\n\r\nBłąd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        private void listBox1_DrawItem(object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
        {
            try
            {
                TowarRowWS artExt = (TowarRowWS)item;
                Font grupaFont = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, System.Drawing.FontStyle.Regular);
                // The first line holds the symbol and the formatted volume, drawn without
                // wrapping.
                e.GetGraphics().DrawString(artExt.tw_Symbol + " (" + DecimalExtensions.FormatDecimal(artExt.tw_Objetosc), e.GetFont(), brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                string ilosc = string.Empty;
                if (Settings.Default.SWSPelny)
                    ilosc = artExt.MapaStanIlosc.ToString("N0") + " / Ilość: " + artExt.MapaStanIloscRazem.ToString("N0");
                else
                    ilosc = artExt.st_StanNaPolce.ToString("N0") + ((artExt.st_StanWRemamencieObecnySpecified && artExt.st_StanWRemamencieObecny) ? " RTGU" : "");

                // The quantity is right-aligned by measuring it: with bounds 320 wide and text 60
                // wide, its grey box starts at Left + 256, four pixels in from the right edge.
                SizeF sf = e.GetGraphics().MeasureString(ilosc, e.GetFont());

                e.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray), new System.Drawing.Rectangle((int)(bounds.Left + (bounds.Width - sf.Width)) - 4, bounds.Top + 2, (int)sf.Width, (int)sf.Height - 2));
                // The text is drawn one pixel above the grey box's top, in a rectangle 20 pixels
                // wider than the measured width.
                e.GetGraphics().DrawString(ilosc, e.GetFont(), brush, new System.Drawing.Rectangle((int)(bounds.Left + (bounds.Width - sf.Width)) - 4, bounds.Top + 1, (int)sf.Width + 20, (int)sf.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

                if (Settings.Default.DluzszeNazwyTowarow)
                {
                    // The name moves down a third of the item height plus one, for example 48 → 17
                    // pixels, and NoClip lets it run past its bounds.
                    bounds.Y += this.listBox1.GetItemHeight() / 3 + 1;
                    Font nazwaFont = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, System.Drawing.FontStyle.Regular);
                    e.GetGraphics().DrawString(artExt.tw_Nazwa, nazwaFont, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
                }
                else
                {
                    // With two lines per item, the name starts just below half the item height,
                    // for example 40 → 21 pixels, and stays on one line.
                    bounds.Y += this.listBox1.GetItemHeight() / 2 + 1;
                    Font nazwaFont = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, System.Drawing.FontStyle.Regular);
                    e.GetGraphics().DrawString(artExt.tw_Nazwa, nazwaFont, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
                }
            }
            catch (Exception e2)
            {
                // Drawing errors are only logged, with no message box.
                logger.Error("Polka.listBox1_DrawItem", e2);
            }

        }
    }
}
