/*
 * Shows a dialog that lets the user choose one shipping type from a pipe-separated list in
 * Settings.Default.ZmianaTypuWysylki. On Load each non-empty entry is parsed case-insensitively
 * into TypWysylkiEnum, and the enum's own name is added to the list. Any value set earlier through
 * SetSelectedType is then preselected. Confirming parses the selected text back into the enum,
 * stores it and closes with OK, so the caller reads the choice through GetSelectedType after
 * ShowDialog. Barcode scans do nothing here but show a message.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using WelraVex;

public sealed class ShippingTypeForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;
    private PaintRelay ucComboBoxWysylki;
    private AutoSizePanel panel1;
    private Button ucButtonExCF2Potwierdz;
    public Button CancelButton;
    private Label label1;
    /// <summary>
    /// Null means no type, and the field serves both as the preselection passed in and the result
    /// read back.
    /// </summary>
    private Nullable<TypWysylkiEnum> wybranyTypWysylki;

    public Nullable<TypWysylkiEnum> GetSelectedType()
    {
        return wybranyTypWysylki;
    }

    /// <summary>
    /// To preselect a type, call this before the form loads, because the Load handler reads the
    /// value only once.
    /// </summary>
    public void SetSelectedType(Nullable<TypWysylkiEnum> typWysylki)
    {
        wybranyTypWysylki = typWysylki;
    }

    #region Zdarzenia

        #region Formularz

            /// <summary>
            /// Rysowanie elementow listy
            /// </summary>
    private void ucComboBoxWysylki_RenderComboBoxItem(object sender, ItemPaintEventArgs e, Brush brush, Rectangle rectangle)
    {
        try
        {
            // The item object itself is the display string, as the list is filled with strings on
            // Load.
            string typWysylkiKontrahenta = (string)sender;

            LayoutHelper.GetCachedFont(e.GetFont().Name, e.GetFont().Size, FontStyle.Regular);
            // NoWrap keeps long type names on one line, clipped to the item rectangle.
            e.GetGraphics().DrawString(typWysylkiKontrahenta, e.GetFont(), brush, rectangle, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
        }
        catch (Exception ex)
        {
            // Paint errors are only logged, with no message box, so one bad item does not
            // interrupt drawing.
            logger.Error(StringDecoder.GetString(-1180388824), ex);
        }
    }

        #region Przyciski

        /// <summary>
        /// Klikniecie przycisku Opusc
        /// </summary>
    private void ButtonWyjdz_ButtonClick(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void ButtonPotwierdz_ButtonClick(object sender, EventArgs e)
    {
        try
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if (ucComboBoxWysylki.GetSelectedItem() != null)
            {
                // Items are enum names produced by ToString, so this parse round-trips them to the
                // same value.
                SetSelectedType(new Nullable<TypWysylkiEnum>((TypWysylkiEnum)Enum.Parse(typeof(TypWysylkiEnum), (string)ucComboBoxWysylki.GetSelectedItem(), true)));

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180386262), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }

        #endregion

    private void TypWysylkiForm_Resize(object sender, EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    /// <summary>
    /// Formularz w trakcie ladowania
    /// </summary>
    private void TypWysylkiForm_Load(object sender, EventArgs e)
    {
        try
        {
            new LayoutHelper().ApplyFormLayout(this);

            List<string> typyWysylek = new List<string>();

            string typyWysylek_ustawienia = Settings.Default.ZmianaTypuWysylki;

            // Split keeps empty pieces; for example "A||B" gives "A", "" and "B", and the empty
            // middle piece is skipped below.
            string[] typyWysylek_ustawienia_tablica = typyWysylek_ustawienia.Split('|');

            for (int i1 = 0; i1 < typyWysylek_ustawienia_tablica.Length; i1++)
            {
                string typWysylki = typyWysylek_ustawienia_tablica[i1];
                string typWysylki_Trim = typWysylki.Trim();

                if (!String.IsNullOrEmpty(typWysylki))
                {
                    try
                    {
                        // A bad entry is logged and reported with its trimmed text, then the loop
                        // moves on, so one bad name does not block the rest.
                        TypWysylkiEnum typWysylki_Enum = (TypWysylkiEnum)Enum.Parse(typeof(TypWysylkiEnum), typWysylki, true);
                        // The canonical enum name is stored rather than the raw setting text,
                        // which lets IndexOf below match regardless of the setting's casing.
                        typyWysylek.Add(typWysylki_Enum.ToString());
                    }
                    catch (Exception ex)
                    {
                        logger.Error(StringDecoder.GetString(-1180388636), ex);
                        MessageBox.Show(StringDecoder.GetString(-1180388541) + typWysylki_Trim);
                    }
                }
            }

                // WYPELNIENIE TYPOW WYSYLEK DO PRZEGLADARKI
            ucComboBoxWysylki.SetItems(typyWysylek.ToArray());

                // WSTAWIENIE DOMYSLNIE ZAZANCZONEGO TYPU WYSYLKI
            if (GetSelectedType() != null)
            {
                // This is the same list instance, not a copy.
                List<string> typyWysylek_listaStringow = typyWysylek;

                string typWysylkiPrzekazany = GetSelectedType().Value.ToString();

                // IndexOf compares the passed type's name with the list entries by exact string
                // match.
                int indeksTypuWysylki = typyWysylek_listaStringow.IndexOf(typWysylkiPrzekazany);

                ucComboBoxWysylki.SetSelectedIndex(indeksTypuWysylki);
                ucComboBoxWysylki.EnsureVisible(indeksTypuWysylki);
            }
        }
        catch (Exception ex)
        {
            logger.Error(StringDecoder.GetString(-1180386302), ex);
            MessageBox.Show(StringDecoder.GetString(-1180405087) + ex.Message);
        }
    }

        #endregion

    #endregion

    #region Metody

    private void Skanuj(string kod, string typKodu)
    {
        // Scanning has no use on this dialog, so it only shows a notice through
        // MessageDeduplicator.
        MessageDeduplicator.ShowMessageOnce(StringDecoder.GetString(-1180388705));
    }

    public ShippingTypeForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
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
    /// The Load handler that fills the list is registered here. The button panel docks at the
    /// bottom, with Cancel on the left and Confirm filling the rest.
    /// </summary>
    private void InitializeComponent()
    {
        ucComboBoxWysylki = new PaintRelay();
        panel1 = new AutoSizePanel();
        ucButtonExCF2Potwierdz = new Button();
        CancelButton = new Button();
        label1 = new Label();
        panel1.SuspendLayout();
        SuspendLayout();
        // 
        // ucComboBoxWysylki
        // 
        ucComboBoxWysylki.SetSelectionColor(Color.LightYellow);
        ucComboBoxWysylki.BackColor = Color.Azure;
        ucComboBoxWysylki.Dock = DockStyle.Fill;
        ucComboBoxWysylki.Font = new Font("Arial", 16F, FontStyle.Bold);
        ucComboBoxWysylki.SetSelectionMode(1);
        ucComboBoxWysylki.Location = new Point(0, 22);
        ucComboBoxWysylki.Name = "ucComboBoxWysylki";
        ucComboBoxWysylki.SetSelectedIndex(-1);
        ucComboBoxWysylki.Size = new Size(320, 278);
        ucComboBoxWysylki.TabIndex = 10;
        ucComboBoxWysylki.Text = "ucComboBox1";
        ucComboBoxWysylki.AddPaintingHandler(new PaintItemHandler(ucComboBoxWysylki_RenderComboBoxItem));
        // 
        // panel1
        // 
        panel1.Controls.Add(ucButtonExCF2Potwierdz);
        panel1.Controls.Add(CancelButton);
        panel1.Dock = DockStyle.Bottom;
        panel1.Location = new Point(0, 246);
        panel1.Name = "panel1";
        panel1.Size = new Size(320, 54);
        // 
        // ucButtonExCF2Potwierdz
        // 
        ucButtonExCF2Potwierdz.BackColor = Color.FromArgb(0, 192, 0);
        ucButtonExCF2Potwierdz.Dock = DockStyle.Fill;
        ucButtonExCF2Potwierdz.Font = new Font("Arial", 14F, FontStyle.Bold);
        ucButtonExCF2Potwierdz.ForeColor = Color.White;
        ucButtonExCF2Potwierdz.Location = new Point(156, 0);
        ucButtonExCF2Potwierdz.Name = "ucButtonExCF2Potwierdz";
        ucButtonExCF2Potwierdz.Size = new Size(164, 54);
        ucButtonExCF2Potwierdz.TabIndex = 6;
        ucButtonExCF2Potwierdz.Text = "Potwierdź";
        ucButtonExCF2Potwierdz.Click += new EventHandler(ButtonPotwierdz_ButtonClick);
        // 
        // CancelButton
        // 
        CancelButton.BackColor = Color.FromArgb(192, 0, 0);
        CancelButton.Dock = DockStyle.Left;
        CancelButton.Font = new Font("Arial", 14F, FontStyle.Bold);
        CancelButton.ForeColor = Color.White;
        CancelButton.Location = new Point(0, 0);
        CancelButton.Name = "ucButtonExCF1Anuluj";
        CancelButton.Size = new Size(156, 54);
        CancelButton.TabIndex = 8;
        CancelButton.Text = "Anuluj";
        CancelButton.Click += new EventHandler(ButtonWyjdz_ButtonClick);
        // 
        // label1
        // 
        label1.BackColor = Color.Beige;
        label1.Dock = DockStyle.Top;
        label1.Font = new Font("Arial", 11F, FontStyle.Bold);
        label1.ForeColor = Color.Navy;
        label1.Location = new Point(0, 0);
        label1.Name = "label1";
        label1.Size = new Size(320, 22);
        label1.Text = "Typ wysyłki";
        label1.TextAlign = ContentAlignment.TopCenter;
        // 
        // TypWysylkiForm
        // 
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(320, 300);
        ControlBox = false;
        Controls.Add(panel1);
        Controls.Add(ucComboBoxWysylki);
        Controls.Add(label1);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "TypWysylkiForm";
        SetPanelVisible(true);
        AddScanListener(new BarcodeScannedHandler(Skanuj));
        Resize += new EventHandler(TypWysylkiForm_Resize);
        Load += new EventHandler(TypWysylkiForm_Load);
        panel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
