/*
 * Hosts the picking panel and routes barcode scans to it after resolving each code through the
 * scan context. A resolved code is dispatched by its returned type to the panel's product, shelf
 * or bin processing. TryLoadDocuments loads the lines to pick into the same panel, and the two
 * Approve methods send finished or problematic orders to the provider. Every server call follows
 * the same contract: a non-empty outMessage or an exception is logged, shown to the operator and
 * turned into an early return, false or null. When the panel raises ItemsChanged, two confirmation
 * dialogs set public flags before the form closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using WelraVex;
using WelraVex.Others;

using log4net;
using ProviderGarleLorGTExt;

public sealed class MainForm : BaseScanForm
{
    private IContainer components;

    /// <summary>
    /// The single child control; every scan, document load and ItemsChanged notification goes
    /// through it.
    /// </summary>
    private PickingForm2 pickingForm;

    /// <summary>
    /// Set only when the first dialog in PickingForm_ItemsChanged is confirmed with OK; it is never
    /// reset here, so it stays true for the rest of this instance's life.
    /// </summary>
    public bool SettingsChanged;

    /// <summary>
    /// Set only when the second dialog in PickingForm_ItemsChanged is confirmed with OK; like
    /// SettingsChanged, it is never cleared here.
    /// </summary>
    public bool ProductsChanged;

    public MainForm()
    {
        InitializeComponent();
        // Scaling runs after InitializeComponent so the docked panel and the form size it adjusts
        // already exist.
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

    /// <summary>
    /// Besides the layout, this wires the three event paths the form depends on: panel item
    /// changes, barcode scans from the base form, and resizing.
    /// </summary>
    private void InitializeComponent()
    {
        pickingForm = new PickingForm2();
        SuspendLayout();
        pickingForm.Dock = DockStyle.Fill;
        pickingForm.Location = new Point(0, 0);
        pickingForm.Name = "gotowyPasekKodyKreskowePanelKontrolny_i";
        pickingForm.Size = new Size(320, 300);
        pickingForm.TabIndex = 0;
        pickingForm.AddItemsChanged(PickingForm_ItemsChanged);
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(320, 300);
        ControlBox = false;
        Controls.Add(pickingForm);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "StartPage";
        SetPanelVisible(true);
        AddScanListener(OnBarcodeScanned);
        Resize += OnResize;
        ResumeLayout(performLayout: false);
    }

    private void OnResize(object sender, EventArgs e)
    {
        // A new helper is created on each resize and re-applies the layout, so nothing cached from
        // an earlier size is reused.
        new LayoutHelper().ApplyFormLayout(this);
    }

    private void OnBarcodeScanned(string kodKreskowy, string typKodu)
    {
        try
        {
            //pobierz dane z webservice'u
            string outMessage = string.Empty;
            // The call sends the scanned code and its type together with the warehouse ID and the
            // logged-in user's name, and reports service-side failures through outMessage instead
            // of throwing.
            ObiektZKodemKreskowym obiektBiznesowy = CreateScanContext().GetBarcodeItemMulti(true, kodKreskowy, typKodu, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out outMessage);

            //jeżeli wystąpił bład
            if (outMessage != string.Empty)
            {
                // A non-empty outMessage means the service failed, so any returned object is
                // ignored and no processing takes place.
                logger.Error("OnBarcodeScanned - " + outMessage);
                MessageBox.Show("Wystąpił problem z serwerem:\r\n" + outMessage);

                return;
            }

            //nie udalo sie dopasowac podanego kodu do zadnego elementu
            if (obiektBiznesowy == null)
                return;

            // Exactly one branch runs, chosen by the returned type; a type not listed here is
            // silently ignored.
            if (obiektBiznesowy is TowarRowWS)
            {
                pickingForm.ProcessProductScan((TowarRowWS)obiektBiznesowy);
            }
            else if (obiektBiznesowy is TowarRowsWS)
            {
                TowarRowsWS towary = (TowarRowsWS)obiektBiznesowy;
                // One match is processed directly. With, for example, three matches, the operator
                // picks one in a dialog. An empty array matches neither branch and does nothing.
                if (towary.Towary.Length == 1)
                {
                    pickingForm.ProcessProductScan(towary.Towary[0]);
                }
                else if (towary.Towary.Length > 1)
                {
                    //wiele towarów pasuje do kodu - pozwol wybrac jeden z nich
                    using (SzukanieTowaruForm szukanieTowaru = new SzukanieTowaruForm())
                    {
                        // The dialog is switched to selection mode before the products are shown.
                        // Cancelling it leaves the panel unchanged, and the using block disposes
                        // the dialog in both cases.
                        szukanieTowaru.ZastosujTrybWybierania();
                        szukanieTowaru.WyswietlTowary(towary.Towary);
                        if (szukanieTowaru.ShowDialog() == DialogResult.OK)
                            pickingForm.ProcessProductScan(szukanieTowaru.WybranyTowar);
                    }
                }
            }
            else if (obiektBiznesowy is PolkaRowWS)
            {
                pickingForm.ProcessShelfScan((PolkaRowWS)obiektBiznesowy);
            }
            else if (obiektBiznesowy is KuwPoleOdstwczeWS)
            {
                pickingForm.ProcessBinScan((KuwPoleOdstwczeWS)obiektBiznesowy);
            }
        }
        catch (Exception ex)
        {
            // Exceptions from the lookup or from the panel's processing are caught here, so a
            // failed scan never escapes the scan listener.
            logger.Error("OnBarcodeScanned()", ex);
            MessageBox.Show("Wystąpił problem z serwerem:\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>
    /// Metoda pobiera aktualny dokument do kompletacji i przekazuje jego pozycje do formularza
    /// </summary>
    public bool TryLoadDocuments()
    {
        // Returns true only when the operator has the picking permission and the service returned
        // lines without an error message.
        try
        {
            //jezeli operator nie ma uprawnienia - to zwroc false
            if (!FormMain.Ochrona.UprawnionyKomunikat(WelraVex.Others.Ochroniarz.Permission.OrderPicking))
                return false;

            //pobierz kompletacyjny dokument
            string outMessage = string.Empty;
            // The lines are fetched for the logged-in user and the configured warehouse; a
            // service-side failure arrives in outMessage.
            DokumentPozycjaRowWS_Kompletacja[] dokPozycjeKompletacja = CreateScanContext().GetLinesForPicking(FormMain.ZalogowanyUzytkownik_ImieiNazwisko
                                                                                  , Settings.Default.IDMagazynu
                                                                                  , true
                                                                                  , out outMessage
                                                                                  );
            // A server message means the request failed, so the panel keeps its current items.
            if (outMessage != string.Empty)
            {
                logger.Error("Kompletacja_PobierzDokumentDoFormularza - " + outMessage);
                MessageBox.Show("Wystąpił problem z serwerem:\r\n" + outMessage);
                return false;
            }

            //przekaz pozycje do formularza
            pickingForm.LoadItems(dokPozycjeKompletacja.ToList());
            // True is returned only after the items have been handed to the panel.
            return true;
        }
        catch (Exception ex)
        {
            logger.Error("TryLoadDocuments()", ex);
            MessageBox.Show("Wystąpił problem z połączeniem z serwerem:\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // A null array from the service makes ToList throw, which also ends up here and
            // returns false.
            return false;
        }
    }

    /// <summary>
    /// Asks two confirmations in a fixed order, recording each OK in its own flag. The form then
    /// closes with OK whatever the operator answered, so callers must check the flags rather than
    /// DialogResult.
    /// </summary>
    private void PickingForm_ItemsChanged(object sender, EventArgs e)
    {
        ScanPackingDialog dialog = null;
        try
        {
            // Each dialog is created, shown modally and disposed before the next one; the shared
            // variable is just reused.
            using (dialog = new ScanPackingDialog())
            {
                dialog.SetHeaderText(string.Empty);
                dialog.mainLabel.Text = "Ręczna Kompletacja zamówień";
                dialog.confirmCheckBox.Visible = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                    SettingsChanged = true;
            }

            using (dialog = new ScanPackingDialog())
            {
                dialog.SetHeaderText(string.Empty);
                dialog.mainLabel.Text = "Ręczna Meldunka PZ";
                dialog.confirmCheckBox.Visible = false;
                if (dialog.ShowDialog() == DialogResult.OK)
                    ProductsChanged = true;
            }

            // This runs only if both dialogs completed without an exception; otherwise the form
            // stays open and the error is shown.
            base.DialogResult = DialogResult.OK;
            this.Close();
        }
        catch (Exception ex)
        { 
            logger.Error("StartPage_btnReczny_Click()", ex);
            MessageBox.Show("Wystąpił problem z serwerem:\r\n" + ex.Message);
        }
    }

    internal DokumentRowWS_SynchOutput ApproveCompletedOrders(SynchInput_Dokumenty[] dokumenty)
    {
        try
        {
            //wykonaj usługę z Webservice'u. Wszystkie parametry należy sprawdzić w funkcji webservisu
            string outMessage = string.Empty;
            // Sends the documents with the user name, warehouse ID and filter parameters built by
            // MyTools; the provider reports failures through outMessage.
            DokumentRowWS_SynchOutput synchronizacja =
                                    base.CreateGarlelorProvider().Kompletacja_ZatwierdzSkompletowaneZamowienia(
                                                                        dokumenty,
                                                                        FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                                                                        Settings.Default.IDMagazynu,
                                                                        true,
                                                                        new MyTools().GenerujParametryFiltr(),
                                                                        out outMessage);

            //jeżeli wystąpił bład
            if (outMessage != string.Empty)
            {
                logger.Error("Kompletacja_ZatwierdzSkompletowaneZamowienia - " + outMessage);
                MessageBox.Show("Wystąpił problem z serwerem:\r\n" + outMessage);

                // A null return signals failure and covers both a server message and an exception,
                // so callers cannot tell the two apart.
                return null;
            }

            //w przeciwnym wypadku
            return synchronizacja;
        }
        catch (Exception ex)
        {
            logger.Error("ApproveCompletedOrders()", ex);
            MessageBox.Show("Wystąpił problem z połączeniem z serwerem:\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The exception path shows a connection-problem message, unlike the server-message
            // path above, but returns the same null.
            return null;
        }
    }
    internal DokumentRowWS_SynchOutput ApproveProblematicOrders(SynchInput_Dokumenty[] dokumenty)
    {
        try
        {
            //wykonaj usługę z WebServisu. Wszystkie parametry należy sprawdzić w funkcji webservisu
            string outMessage = string.Empty;
            // Same contract as ApproveCompletedOrders but calls the problematic-orders operation:
            // a null return means failure and the error has already been shown.
            DokumentRowWS_SynchOutput synchronizacja =
                base.CreateGarlelorProvider().Kompletacja_ZatwierdzProblematyczneZamowienia(
                                                    dokumenty,
                                                    FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                                                    Settings.Default.IDMagazynu,
                                                    true,
                                                    new MyTools().GenerujParametryFiltr(),
                                                    out outMessage);

            //jeżeli wystąpił bład
            if (outMessage != string.Empty)
            {
                logger.Error("Kompletacja_ZatwierdzProblematyczneZamowienia - " + outMessage);
                MessageBox.Show("Wystąpił problem z serwerem:\r\n" + outMessage);

                return null;
            }

            //w przeciwnym wypadku
            return synchronizacja;
        }
        catch (Exception ex)
        {
            logger.Error("ApproveProblematicOrders()", ex);
            MessageBox.Show("Wystąpił problem z połączeniem z serwerem:\r\n" + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return null;
        }
    }
}
