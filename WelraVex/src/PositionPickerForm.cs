/*
 * A borderless form lists the positions of one document, with a heading label on top, an
 * owner-drawn two-line list in the middle and a back button at the bottom. A caller builds the
 * form and then calls LoadPositions. That method fetches the positions through the base form's
 * provider and hands the array to the list. The list calls the render handler for each row. It
 * draws the item symbol with the quantity on the first line and the full name on the second. The
 * back button closes the form with an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;

/// <summary>
/// Panel realizujący przegląd pozycji w dokumencie
/// </summary>
public sealed class PositionPickerForm : BaseScanForm
{
    private IContainer components ;
    private PaintRelay listView_LinieDokumentu;
    private Panel panel_PrzyciskStartStop;
    private Button button_Back;
    private Label label_Dokument;
    /// <summary>
    /// Tablica obiektów DokumentPozycjaRowWS pobranych dla dokumentu
    /// </summary>
    public DokumentPozycjaRowWS[] positions;

    public PositionPickerForm()
    {
        IniObjects();
        // The controls are built first, so the layout helper is handed a form whose control tree
        // is already complete.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void IniObjects()
    {
        this.listView_LinieDokumentu = new PaintRelay();
        this.panel_PrzyciskStartStop = new Panel();
        this.button_Back = new Button();
        this.label_Dokument = new Label();
        // Layout is suspended while properties are set and resumed at the end with false, so no
        // intermediate relayouts run.
        this.panel_PrzyciskStartStop.SuspendLayout();
        this.SuspendLayout();

        // 
        // listView_LinieDokumentu
        // 
        this.listView_LinieDokumentu.SetSelectionColor(Color.LightYellow);
        this.listView_LinieDokumentu.SetShowGridLines(true);
        this.listView_LinieDokumentu.BackColor = Color.PaleGoldenrod;
        this.listView_LinieDokumentu.Dock = DockStyle.Fill;
        this.listView_LinieDokumentu.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
        // Two lines per item match the render handler, which draws the symbol and quantity on top
        // and the full name below.
        this.listView_LinieDokumentu.SetLinesPerItem(2);
        this.listView_LinieDokumentu.SetItems(new object[0]);
        this.listView_LinieDokumentu.Location = new Point(0, 22);
        this.listView_LinieDokumentu.Name = StringDecoder.GetString(-1180420941);
        this.listView_LinieDokumentu.SetSelectedIndex(-1);
        this.listView_LinieDokumentu.Size = new Size(238, 199);
        this.listView_LinieDokumentu.TabIndex = 9;
        this.listView_LinieDokumentu.Text = StringDecoder.GetString(-1180418927);
        // Owner drawing is routed to listView_LinieDokumentu_RenderItem, which receives each item
        // as an object.
        this.listView_LinieDokumentu.AddPaintingHandler(new PaintItemHandler(this.listView_LinieDokumentu_RenderItem));

        // 
        // panel_PrzyciskStartStop
        // 
        this.panel_PrzyciskStartStop.Controls.Add(this.button_Back);
        this.panel_PrzyciskStartStop.Dock = DockStyle.Bottom;
        this.panel_PrzyciskStartStop.Location = new Point(0, 221);
        this.panel_PrzyciskStartStop.Name = StringDecoder.GetString(-1180404573);
        this.panel_PrzyciskStartStop.Size = new Size(238, 54);

        // 
        // button_Back
        // 
        this.button_Back.BackColor = Color.FromArgb(0, 192, 0);
        this.button_Back.Dock = DockStyle.Bottom;
        this.button_Back.Font = new Font(StringDecoder.GetString(-1180404667), 14F, FontStyle.Bold);
        this.button_Back.ForeColor = Color.White;
        this.button_Back.Location = new Point(0, 0);
        this.button_Back.Name = StringDecoder.GetString(-1180413982);
        this.button_Back.Size = new Size(238, 54);
        this.button_Back.TabIndex = 6;
        this.button_Back.Text = StringDecoder.GetString(-1180404615);
        this.button_Back.Click += new EventHandler(this.button_Back_Click);

        // 
        // label_Dokument
        // 
        this.label_Dokument.BackColor = Color.Beige;
        this.label_Dokument.Dock = DockStyle.Top;
        this.label_Dokument.Font = new Font(StringDecoder.GetString(-1180404667), 11F, FontStyle.Bold);
        this.label_Dokument.ForeColor = Color.Navy;
        this.label_Dokument.Location = new Point(0, 0);
        this.label_Dokument.Name = StringDecoder.GetString(-1180421458);
        this.label_Dokument.Size = new Size(238, 22);
        this.label_Dokument.Text = StringDecoder.GetString(-1180389134);
        this.label_Dokument.TextAlign = ContentAlignment.TopCenter;

        // 
        // PositionPickerForm
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        // The height adds up to the docked parts: 22 for the label plus 199 for the list plus 54
        // for the button panel gives 275.
        this.ClientSize = new Size(238, 275);
        this.ControlBox = false;
        // Docking is laid out in reverse z-order. Because the Fill list is added first, it is
        // placed last and takes only the space left after the Top label and the Bottom panel.
        this.Controls.Add(this.listView_LinieDokumentu);
        this.Controls.Add(this.label_Dokument);
        this.Controls.Add(this.panel_PrzyciskStartStop);
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecoder.GetString(-1180389142);
        this.panel_PrzyciskStartStop.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    public void LoadPositions(string documentName, int documentId, int warehouseId)
    {
        try
        {
            this.label_Dokument.Text = StringDecoder.GetString(-1180389119) + documentName;
            // The field is cleared before the call, so if the provider throws, the field is left
            // null rather than holding the previous document's positions.
            this.positions = null;
            string pobierzWszystkieBledy = string.Empty;
            this.positions = base.CreateGarlelorProvider().PobierzPozycjeDokumentu(documentId, true, warehouseId, true, out pobierzWszystkieBledy);
            // On a reported error the method returns before SetItems, so the list keeps showing
            // whatever it held before.
            if (pobierzWszystkieBledy != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180389071) + pobierzWszystkieBledy);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + pobierzWszystkieBledy);
                return;
            }
            this.listView_LinieDokumentu.SetItems(this.positions);
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180389053), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    private void button_Back_Click(object sender, EventArgs e)
    {
        // Setting DialogResult lets a caller that used ShowDialog see OK once Close returns
        // control.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void listView_LinieDokumentu_RenderItem(object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
    {
        try
        {
            // An item of another type throws here; the catch below logs it and the row stays
            // undrawn.
            DokumentPozycjaRowWS dp = (DokumentPozycjaRowWS)item;
            Font font_bold = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            e.GetGraphics().DrawString(dp.TowarNazwaSymbol ?? string.Empty, e.GetFont(), brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

            StringFormat rightAlign = LayoutHelper.GetCachedAlignedFormat(StringAlignment.Far, StringAlignment.Near, StringFormatFlags.NoWrap);
            // The rectangle is shifted 5 pixels left. With far alignment, the quantity ends 5
            // pixels short of the right edge of the row.
            e.GetGraphics().DrawString(DecimalExtensions.FormatDecimal(dp.IloscMag), e.GetFont(), brush, new Rectangle(bounds.X - 5, bounds.Y, bounds.Width, bounds.Height), rightAlign);

            if (WelraVex.Settings.Default.DluzszeNazwyTowarow == true)
            {
                // With an item height of 40 the second line starts 40/3+1 = 14 pixels down. NoClip
                // then lets a long full name spill past the bounds.
                bounds.Y += this.listView_LinieDokumentu.GetItemHeight() / 3 + 1;
                font_bold = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
                e.GetGraphics().DrawString(dp.TowarNazwaPelna, font_bold, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
            }
            else
            {
                // With an item height of 40 the offset is 40/2+1 = 21 pixels. NoWrap keeps the
                // full name on a single line.
                bounds.Y += this.listView_LinieDokumentu.GetItemHeight() / 2 + 1;
                font_bold = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
                e.GetGraphics().DrawString(dp.TowarNazwaPelna, font_bold, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            }
        }
        catch (Exception ex)
        {
            // Drawing errors are logged and swallowed, so they do not propagate out of the paint
            // callback.
            logger.Error(StringDecoder.GetString(-1180388971), ex);
        }
    }
}
