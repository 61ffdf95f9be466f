/*
 * Scan-driven dialog that waits until each container number in containerNumbers has been scanned.
 * InitializeComponent registers demontuj as the scan listener. Each scan is looked up through
 * CreateScanContext().GetBarcodeItem. A KuwPoleOdstwczeWS result whose NrKuwety is still expected
 * is struck from the list, and mainLabel is redrawn with the numbers that remain. Once the list is
 * empty, the dialog closes with OK. The Otwórz button also closes with OK at any time, and Anuluj
 * closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using ProviderGarleLorGTExt;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Collections.Generic;
using log4net;
using log4net.Config;
using WelraVex;


public sealed class ScanPackingDialog : BaseScanForm
{

    public ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS documentRow;

    public ProviderGarleLorGTExt.GarleLorWeb.DokumentPozycjaRowWS_Paletowanie[] palletRows;

    private System.ComponentModel.IContainer components;

    public System.Windows.Forms.Label mainLabel;

    public System.Windows.Forms.CheckBox confirmCheckBox;

    public System.Windows.Forms.Label headerLabel;

    private System.Windows.Forms.Button otworz_button;

    private System.Windows.Forms.Button anuluj_button;

    private AutoSizePanel panelButtony;

    /// <summary>
    /// Entries are only removed here, one for each matching scan. When it becomes empty, the dialog
    /// closes with OK.
    /// </summary>
    public List<string> containerNumbers = new List<string>();

    public ScanPackingDialog()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
    }

    /// <summary>
    /// The given text stays in mainLabel only until the first matching scan replaces it with the
    /// list of remaining numbers.
    /// </summary>
    public ScanPackingDialog(string tekst)
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        this.mainLabel.Text = tekst;
    }


    /// <summary>
    /// Called with the scanned number and id. Every failure is reported to the user, and the dialog
    /// stays open.
    /// </summary>
    private void demontuj(string paczkaNrKuwety, string paczkaIdKuwety)
    {
        try
        {
            string bledy = string.Empty;

            ProviderGarleLorGTExt.GarleLorWeb.ObiektZKodemKreskowym wynik;

            wynik = CreateScanContext().GetBarcodeItem(true, paczkaNrKuwety, paczkaIdKuwety, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out bledy);

            // Any non-empty error text is logged and shown, and the scan is then ignored.
            if (bledy != string.Empty)
            {

                logger.Error("" + bledy);

                MessageBox.Show("Błąd: " + bledy.ToString());
                return;
            }


            // A null result, or a result of any other type, is ignored without a message.
            if (wynik != null)
            {
                ProviderGarleLorGTExt.GarleLorWeb.KuwPoleOdstwczeWS pole;
                if (wynik is ProviderGarleLorGTExt.GarleLorWeb.KuwPoleOdstwczeWS)
                {
                    pole = (ProviderGarleLorGTExt.GarleLorWeb.KuwPoleOdstwczeWS)wynik;
                    // List<string>.Contains compares by exact, case-sensitive string equality.
                    if (containerNumbers.Contains(pole.NrKuwety))
                    {

                        // Remove drops only the first match, so a number listed twice needs two
                        // scans.
                        containerNumbers.Remove(pole.NrKuwety);

                        // One number per line: with ["K1","K2","K3"], scanning K2 leaves the label
                        // showing K1 and K3 on two lines.
                        this.mainLabel.Text = string.Join(Environment.NewLine, containerNumbers.ToArray());


                        // Closes automatically as soon as the last expected container is scanned.
                        if (containerNumbers.Count == 0)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();

                        }
                    }
                    else
                    {
                        // An unexpected container leaves the list and label unchanged.
                        MessageDeduplicator.ShowMessageOnce("Nie spodziewano się tej kuwety");
                        return;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception, including one from the lookup, is logged and shown as a warning
            // rather than closing the dialog.
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
    }


    private void otworz_button_Click(object sender, EventArgs e)
    {
        try
        {
            // Returns OK even when containers remain, so a caller can inspect containerNumbers to
            // tell a finished scan from an early confirmation.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    private void anuluj_button_Click(object sender, EventArgs e)
    {
        try
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    public string GetMainText()
    {
        try
        {

            // Returns an empty string instead of failing when the label does not exist.
            if (mainLabel != null)
                return mainLabel.Text;
            else
                return string.Empty;

        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
            return string.Empty;
        }
    }

    public void SetMainText(string wartosc)
    {
        try
        {
            if (mainLabel != null)
                mainLabel.Text = wartosc;
        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    public string GetHeaderText()
    {
        try
        {

            if (headerLabel != null)
                return headerLabel.Text;
            else
                return string.Empty;
        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
            return string.Empty;
        }
    }

    public void SetHeaderText(string wartosc)
    {
        try
        {
            if (headerLabel != null)
                headerLabel.Text = wartosc;
        }
        catch (Exception ex)
        {
            logger.Error("Błąd: ", ex);
            MessageBox.Show("Błąd: " + ex.Message);
        }
    }

    /// <summary>
    /// Attached to Resize, so the layout is reapplied each time the form changes size.
    /// </summary>
    private void lc(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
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
    /// Besides building the controls, it subscribes demontuj to scans and lc to Resize, so scanning
    /// works only after this method has run.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainLabel = new System.Windows.Forms.Label();
        this.confirmCheckBox = new System.Windows.Forms.CheckBox();
        this.headerLabel = new System.Windows.Forms.Label();
        this.otworz_button = new System.Windows.Forms.Button();
        this.anuluj_button = new System.Windows.Forms.Button();
        this.panelButtony = new AutoSizePanel();
        this.panelButtony.SuspendLayout();
        this.SuspendLayout();
        //
        // mainLabel
        //
        this.mainLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainLabel.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
        this.mainLabel.Location = new System.Drawing.Point(0, 53);
        this.mainLabel.Name = "mainLabel";
        this.mainLabel.Size = new System.Drawing.Size(320, 119);
        this.mainLabel.Text = "label1";
        this.mainLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // confirmCheckBox
        //
        this.confirmCheckBox.Checked = true;
        this.confirmCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.confirmCheckBox.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.confirmCheckBox.Location = new System.Drawing.Point(0, 172);
        this.confirmCheckBox.Name = "confirmCheckBox";
        this.confirmCheckBox.Size = new System.Drawing.Size(320, 28);
        this.confirmCheckBox.TabIndex = 7;
        this.confirmCheckBox.Visible = false;
        //
        // headerLabel
        //
        this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = "headerLabel";
        this.headerLabel.Size = new System.Drawing.Size(320, 53);
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // otworz_button
        //
        this.otworz_button.Dock = System.Windows.Forms.DockStyle.Fill;
        this.otworz_button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.otworz_button.Location = new System.Drawing.Point(161, 0);
        this.otworz_button.Name = "otworz_button";
        this.otworz_button.Size = new System.Drawing.Size(159, 100);
        this.otworz_button.TabIndex = 1;
        this.otworz_button.Text = "Otwórz";
        this.otworz_button.Click += new System.EventHandler(this.otworz_button_Click);
        //
        // anuluj_button
        //
        this.anuluj_button.Dock = System.Windows.Forms.DockStyle.Left;
        this.anuluj_button.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
        this.anuluj_button.Location = new System.Drawing.Point(0, 0);
        this.anuluj_button.Name = "anuluj_button";
        this.anuluj_button.Size = new System.Drawing.Size(161, 100);
        this.anuluj_button.TabIndex = 0;
        this.anuluj_button.Text = "Anuluj";
        this.anuluj_button.Click += new System.EventHandler(this.anuluj_button_Click);
        //
        // panelButtony
        //
        this.panelButtony.Controls.Add(this.otworz_button);
        this.panelButtony.Controls.Add(this.anuluj_button);
        this.panelButtony.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtony.Location = new System.Drawing.Point(0, 200);
        this.panelButtony.Name = "panelButtony";
        this.panelButtony.Size = new System.Drawing.Size(320, 100);
        //
        // OperacjaPakowaniaKuwetyForm
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(320, 300);
        this.ControlBox = false;
        this.Controls.Add(this.mainLabel);
        this.Controls.Add(this.confirmCheckBox);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(this.panelButtony);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OperacjaPakowaniaKuwetyForm";
        AddScanListener(new BarcodeScannedHandler(this.demontuj));
        this.Resize += new System.EventHandler(this.lc);
        this.panelButtony.ResumeLayout(false);
        this.ResumeLayout(false);
    }

}
