/*
 * Shows the lines of one picking document in an embedded picking panel. The constructor configures
 * the panel from the editable flag and the document's state, loads the lines through the gateway
 * and hands both to the panel; a null document leaves the panel without data. The panel's print
 * button closes the form with Cancel, and the layout is reapplied on load and on every resize.
 */
using static WelraVex.Others.Ochroniarz;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelraVex;

public sealed class DocumentItemsForm : BaseScanForm
{
    private IContainer components;

    private PickingPanel pickingPanel;

    public DocumentItemsForm(DokumentRowWS_Kompletacja document, bool editable)
    {
        this.InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);
        try
        {
            if (document != null)
            {
                pickingPanel.SetPrzeliczaniePowyzej1Szt(editable);
                // Packing mode is switched on only for states 7, 8 and 9; any other state keeps
                // the false value set in InitializeComponent.
                pickingPanel.SetTrybPakowania(document.StanRealizacji == 8 || document.StanRealizacji == 9 || document.StanRealizacji == 7);
                string error;
                DokumentPozycjaRowWS_Kompletacja[] lines = new OrderPickingDataGateway().GetPickingOrderLines(document, WelraVex.Settings.Default.IDMagazynu, out error);
                // On a load error the constructor returns without calling SetDokument, so the
                // panel gets neither the document nor its lines.
                if (error != string.Empty)
                {
                    logger.Error("Nie udało się pobrać pozycji dokumentu: " + error);
                    MessageBox.Show("Błąd w obsłudze zdarzenia: " + error);
                    return;
                }
                pickingPanel.SetDokument(document, lines);
            }
        }
        catch (System.Exception ex)
        {
            logger.Error("Błąd w obsłudze zdarzenia NadawcaSkanowanieDokumentu_SzczegolyDodatkowe", ex);
            MessageBox.Show("Błąd w obsłudze zakładki żądań: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    private void PickingPanel_Close(object sender, System.EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        Close();
    }

    private void Form_Resize(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
    }

    private void Form_Load(object sender, System.EventArgs e)
    {
        LayoutHelper layoutHelper = new LayoutHelper();
        layoutHelper.ApplyFormLayout(this);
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
        pickingPanel = new PickingPanel();
        SuspendLayout();
        pickingPanel.Dock = DockStyle.Fill;
        pickingPanel.Location = new System.Drawing.Point(0, 0);
        pickingPanel.Name = "documentPos_changeQuantity";
        pickingPanel.Size = new Size(318, 295);
        pickingPanel.TabIndex = 0;
        pickingPanel.SetTrybPakowania(false);
        pickingPanel.AddObslugaPrzyciskuPanelTrybPakowaniaDrukuj(new System.EventHandler(PickingPanel_Close));
        base.AutoScaleMode = AutoScaleMode.None;
        AutoScroll = true;
        ClientSize = new Size(318, 295);
        ControlBox = false;
        base.Controls.Add(pickingPanel);
        base.FormBorderStyle = FormBorderStyle.None;
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "Nie udało się pobrać pozycji dokumentu: ";
        Text = "Pozycja dokumentu";
        base.Load += new System.EventHandler(Form_Load);
        base.Resize += new System.EventHandler(Form_Resize);
        ResumeLayout(false);
    }
}
