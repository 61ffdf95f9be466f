using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;

public sealed class PalletItemsForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Button buttonOK;
    public System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Label labelNrKuwety;
    private AutoSizePanel panelPrzyciski;
    private PaintRelay myDataGrid;
    public ProviderGarleLorGTExt.GarleLorWeb.PaletaRowWS currentPallet;

    public PalletItemsForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.buttonOK = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.labelNrKuwety = new System.Windows.Forms.Label();
        this.panelPrzyciski = new AutoSizePanel();
        this.myDataGrid = new PaintRelay();
        this.panelPrzyciski.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonOK
        // 
        this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.buttonOK.Dock = System.Windows.Forms.DockStyle.Fill;
        this.buttonOK.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.buttonOK.ForeColor = System.Drawing.Color.White;
        this.buttonOK.Location = new System.Drawing.Point(120, 0);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(120, 54);
        this.buttonOK.TabIndex = 6;
        this.buttonOK.Text = "OK";
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
        this.cancelButton.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.cancelButton.ForeColor = System.Drawing.Color.White;
        this.cancelButton.Location = new System.Drawing.Point(0, 0);
        this.cancelButton.Name = "buttonWyczysc";
        this.cancelButton.Size = new System.Drawing.Size(120, 54);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = "Anuluj";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // labelNrKuwety
        // 
        this.labelNrKuwety.BackColor = System.Drawing.Color.Beige;
        this.labelNrKuwety.Dock = System.Windows.Forms.DockStyle.Top;
        this.labelNrKuwety.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.labelNrKuwety.ForeColor = System.Drawing.Color.Navy;
        this.labelNrKuwety.Location = new System.Drawing.Point(0, 0);
        this.labelNrKuwety.Name = "labelNrKuwety";
        this.labelNrKuwety.Size = new System.Drawing.Size(240, 22);
        this.labelNrKuwety.Text = "Nr kuwety";
        this.labelNrKuwety.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // panelPrzyciski
        // 
        this.panelPrzyciski.Controls.Add(this.buttonOK);
        this.panelPrzyciski.Controls.Add(this.cancelButton);
        this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelPrzyciski.Location = new System.Drawing.Point(0, 246);
        this.panelPrzyciski.Name = "panelPrzyciski";
        this.panelPrzyciski.Size = new System.Drawing.Size(240, 54);
        // 
        // myDataGrid
        // 
        this.myDataGrid.SetSelectionColor(System.Drawing.Color.LightYellow);
        this.myDataGrid.SetShowGridLines(true);
        this.myDataGrid.BackColor = System.Drawing.Color.PaleGoldenrod;
        this.myDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.myDataGrid.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.myDataGrid.SetLinesPerItem(2);
        this.myDataGrid.SetItems(new object[0]);
        this.myDataGrid.Location = new System.Drawing.Point(0, 22);
        this.myDataGrid.Name = "myDataGrid";
        this.myDataGrid.SetSelectedIndex(-1);
        this.myDataGrid.Size = new System.Drawing.Size(240, 224);
        this.myDataGrid.TabIndex = 16;
        this.myDataGrid.Text = StringDecoder.GetString(-1180420909);
        this.myDataGrid.AddPaintingHandler(new PaintItemHandler(this.myDataGrid_PaintItem));
        // 
        // PalletItemsForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 300);
        this.ControlBox = false;
        this.Controls.Add(this.myDataGrid);
        this.Controls.Add(this.labelNrKuwety);
        this.Controls.Add(this.panelPrzyciski);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ListaTowarowForm";
        this.Resize += new System.EventHandler(this.PalletItemsForm_Resize);
        this.panelPrzyciski.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    public void LoadPallet(ProviderGarleLorGTExt.GarleLorWeb.PaletaRowWS pallet)
    {
        try
        {
            this.currentPallet = pallet;
            this.labelNrKuwety.Text = pallet.NrKuwety;
            if (WelraVex.Settings.Default.DluzszeNazwyTowarow)
            {
                this.myDataGrid.SetLinesPerItem(this.myDataGrid.GetLinesPerItem() + 1);
            }

            string error = string.Empty;
            DokumentPozycjaRowWS_Paletowanie[] items = base.CreateGarlelorProvider().Paletowanie_PobierzTowaryDlaPalety(this.currentPallet, WelraVex.Settings.Default.IDMagazynu, true, out error);
            if (error != string.Empty)
            {
                logger.Error(StringDecoder.GetString(-1180386045) + error);
                MessageBox.Show(StringDecoder.GetString(-1180405087) + error);
                return;
            }
            this.myDataGrid.SetItems(items);
        }
        catch (Exception exc)
        {
            logger.Error(StringDecoder.GetString(-1180386006), exc);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + exc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
        try
        {
            try
            {
                bool printed = false;
                string error = string.Empty;
                base.CreateGarlelorProvider().Paletowanie_DrukujTowaryDlaPalety(this.currentPallet, 1, true, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out printed, out printed, out error);
                if (error != string.Empty)
                {
                    logger.Error(StringDecoder.GetString(-1180385931) + error);
                    MessageBox.Show(StringDecoder.GetString(-1180405087) + error);
                    return;
                }
            }
            catch (Exception exc)
            {
                logger.Error(StringDecoder.GetString(-1180385913), exc);
                MessageBox.Show(StringDecoder.GetString(-1180414018) + exc.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Exception exc)
        {
            logger.Error(StringDecoder.GetString(-1180385879), exc);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + exc.Message);
        }
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    public override void ProcessKeyInput(object sender, KeyEventArgs e)
    {
        try
        {
            if (new NumericInputParser().IsScannerKey(e))
            {
                return;
            }
            if (e != null && e.KeyCode == Keys.Enter && !this.buttonOK.Focused && !this.cancelButton.Focused)
            {
                this.buttonOK.Focus();
            }
            else if (e != null && e.KeyCode == Keys.Escape && !this.buttonOK.Focused && !this.cancelButton.Focused)
            {
                this.cancelButton.Focus();
            }
            else
            {
                base.ProcessKeyInput(sender, e);
            }
        }
        catch (Exception exc)
        {
            logger.Error(StringDecoder.GetString(-1180385797), exc);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + exc.Message);
        }
    }

    private void PalletItemsForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper layout = new LayoutHelper();
        layout.ApplyFormLayout(this);
    }

    private void myDataGrid_PaintItem(object item, ItemPaintEventArgs e, Brush brush, Rectangle bounds)
    {
        try
        {
            DokumentPozycjaRowWS_Paletowanie position = (DokumentPozycjaRowWS_Paletowanie)item;
            e.GetGraphics().DrawString(position.TowarNazwaSymbol, e.GetFont(), brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

            string quantity = string.Empty;
            if (position.IloscPoz != position.IlNaPalecie)
            {
                quantity = position.IlNaPalecie.ToString(StringDecoder.GetString(-1180427451))
                    + StringDecoder.GetString(-1180414985)
                    + position.IloscPoz.ToString(StringDecoder.GetString(-1180427451))
                    + StringDecoder.GetString(-1180413247)
                    + position.PozycjaJm;
            }
            else
            {
                quantity = position.IlNaPalecie.ToString(StringDecoder.GetString(-1180427451)) + StringDecoder.GetString(-1180413247) + position.PozycjaJm;
            }

            SizeF size = e.GetGraphics().MeasureString(quantity, e.GetFont());
            e.GetGraphics().FillRectangle(LayoutHelper.GetCachedBrush(Color.LightGray), new Rectangle((int)(bounds.Left + (bounds.Width - size.Width)) - 4, bounds.Top + 2, (int)size.Width, (int)size.Height - 2));
            e.GetGraphics().DrawString(quantity, e.GetFont(), brush, new Rectangle((int)(bounds.Left + (bounds.Width - size.Width)) - 4, bounds.Top + 1, (int)size.Width + 20, (int)size.Height), LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));

            Font nameFont = LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            if (WelraVex.Settings.Default.DluzszeNazwyTowarow)
            {
                bounds.Y += this.myDataGrid.GetItemHeight() / 3 + 1;
                e.GetGraphics().DrawString(position.TowarNazwaPelna, nameFont, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoClip));
            }
            else
            {
                bounds.Y += this.myDataGrid.GetItemHeight() / 2 + 1;
                e.GetGraphics().DrawString(position.TowarNazwaPelna, nameFont, brush, bounds, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            }
        }
        catch (Exception exc)
        {
            logger.Error(StringDecoder.GetString(-1180385785), exc);
        }
    }
}
