/*
 * Picking screen built around an order list control. Choosing the screen from the menu picks an
 * operation context from the HurtDetalFiltr setting, and the orders are reloaded only if switching
 * to that context succeeds. A scanned barcode is resolved by the document service into an object,
 * and its type decides what happens: an operator logs in, a logout record logs out, or a delivery
 * field starts the shelf and packing flow. Synchronisation results from the child forms are
 * written back to the list through ApplySynchResult, and some branches reload the whole list
 * instead.
 */
using System;
using System.Windows.Forms;
using WelraVex;
using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;

using Symbol.Barcode;

public sealed class PickingForm : ScannerBaseControl
{
    private System.ComponentModel.IContainer components = null;

    public PickingForm()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        // Runs after autoscaling so that the list is stretched to the screen at its scaled size.
        new LayoutHelper().StretchChildrenToScreen(this, new Control[] { this.lvKompletacjaZamowien });
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lvKompletacjaZamowien = new WelraVex.ListaZamowien();
        this.SuspendLayout();
        // 
        // lvKompletacjaZamowien
        // 
        this.lvKompletacjaZamowien.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lvKompletacjaZamowien.Location = new System.Drawing.Point(0, 0);
        this.lvKompletacjaZamowien.Name = "lvKompletacjaZamowien";
        this.lvKompletacjaZamowien.Size = new System.Drawing.Size(510, 354);
        this.lvKompletacjaZamowien.TabIndex = 12;
        this.lvKompletacjaZamowien.ButtonKompletowanieClicked += new System.EventHandler(this.lvKompletacjaZamowien_ButtonKompletowanieClicked);
        this.lvKompletacjaZamowien.RozkazanoPonowneLadowanieKompletacjiEvt += new WelraVex.ListaZamowien.ReloadRequestedHandler(this.KomponentWybranoZMenu);
        // 
        // frmWelraVex
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.lvKompletacjaZamowien);
        this.Name = "frmWelraVex";
        this.Size = new System.Drawing.Size(510, 354);
        this.ResumeLayout(false);

    }

    #region EVENT_HANDLER

    public override void KomponentWybranoZMenu()
    {
        // Setting values 0, 1 and 2 map to the three contexts; any other value keeps this default.
        WarehouseOperation kontekstOperacji = WarehouseOperation.KompletacjaPobranie;
        if (WelraVex.Settings.Default.HurtDetalFiltr == 0)
            kontekstOperacji = WarehouseOperation.KompletacjaPobranie;
        else if (WelraVex.Settings.Default.HurtDetalFiltr == 1)
            kontekstOperacji = WarehouseOperation.KompletacjaPobranie_Hurt;
        else if (WelraVex.Settings.Default.HurtDetalFiltr == 2)
            kontekstOperacji = WarehouseOperation.KompletacjaPobranie_Detal;

        // If the context switch returns false, the list is left unchanged.
        if (new WelraVex.MyTools().PrzelaczKontekstOperacji(kontekstOperacji) == true)
        {
            lvKompletacjaZamowien.LoadOrders();
        }
    }

    public override void OdczytanoKodKreskowy(string zrodlo, string kodKreskowy)
    {
        try
        {
            string errorComunicat = string.Empty;

            // Errors come back through the out string; the logged-in user's name is passed along
            // with the source and the warehouse id from settings.
            ProviderGarleLorGTExt.GarleLorWeb.ObiektZKodemKreskowym obiektBazodanowy = CreateDocumentService().GetBarcodeItem(true, zrodlo, kodKreskowy, WelraVex.Settings.Default.IDMagazynu, true, WelraVex.FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out errorComunicat);
            if (errorComunicat != string.Empty)
            {
                log.Error("Błąd Interpretacji obiektu magazynowego: " + errorComunicat);
                MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + errorComunicat);
                return;
            }
            // A code that resolves to no object is ignored without a message.
            if (obiektBazodanowy == null)
            {
                return;
            }

            // Only three result types are handled; an object of any other type is ignored.
            if (obiektBazodanowy is ProviderGarleLorGTExt.GarleLorWeb.OperatorRowWS)
            {
                GetMainForm().ZalogowanyUzytkownik = (ProviderGarleLorGTExt.GarleLorWeb.OperatorRowWS)obiektBazodanowy;
            }
            else
                if (obiektBazodanowy is ProviderGarleLorGTExt.GarleLorWeb.WylogowanieRowWS)
                {
                    GetMainForm().Wylogowanie = (ProviderGarleLorGTExt.GarleLorWeb.WylogowanieRowWS)obiektBazodanowy;
                }
                else
                    if (obiektBazodanowy is ProviderGarleLorGTExt.GarleLorWeb.KuwPoleOdstwczeWS)
                    {
                        OdczytanoKod_KuwPojemnik((ProviderGarleLorGTExt.GarleLorWeb.KuwPoleOdstwczeWS)obiektBazodanowy);
                    }

        }
        catch (Exception ex)
        {
            log.Error("OdczytanoKodKreskowy.", ex);
            System.Windows.Forms.MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    /// <summary>
    /// Rozpoznanie i translacja kodu paleta, Zameldowanie pojemnika w szczególe Zamówienia. Walidacja!
    /// </summary>
    /// <param name="kuwPoleOdstawcze"></param>
    private void OdczytanoKod_KuwPojemnik(KuwPoleOdstwczeWS kuwPoleOdstawcze)
    {
        // Stays true unless the shelf form below handles the field, and decides whether the
        // packing form opens.
        bool doZamelduj = true;

        try
        {
            //jeżeli wybrano zamówienie bieżące, weź je pod uwagę do walidacji
            if (this.lvKompletacjaZamowien.WybraneZamowienie != null)
            {
                using (PackingShelfForm obslugaZameldowaniaOdstawkaKompletny = new PackingShelfForm())
                {
                    obslugaZameldowaniaOdstawkaKompletny.AssignShelfPlace(lvKompletacjaZamowien.WybraneZamowienie, kuwPoleOdstawcze, true);
                    // Only a DoPolaOdstawczego result ends the flow here; any other result falls
                    // through to the packing form.
                    if (obslugaZameldowaniaOdstawkaKompletny.Result == EditResult.DoPolaOdstawczego)
                    {
                        // The list's current synch inputs are sent with the update. A null result
                        // leaves the list as it is, but packing is still skipped.
                        DokumentRowWS_SynchOutput wybraneZamowienieNewVersion = obslugaZameldowaniaOdstawkaKompletny.UpdateOrder(this.lvKompletacjaZamowien.GetSynchInputs());
                        if (wybraneZamowienieNewVersion != null)
                        {
                            this.lvKompletacjaZamowien.ApplySynchResult(wybraneZamowienieNewVersion);
                        }
                        doZamelduj = false;
                    }
                }
            }

            if (doZamelduj == true)
            {
                using (PackingForm formPakowanie = new PackingForm())
                {
                    formPakowanie.ApplyDeliveryField(kuwPoleOdstawcze);
                    // Results are acted on only when the packing form closes with OK; Cancel
                    // changes nothing.
                    if (formPakowanie.ShowDialog() == DialogResult.OK)
                    {
                        DokumentRowWS_SynchOutput synchOut = null;
                        if (formPakowanie.Result == PackingResult.SynchronizacjaZamowienia)
                        {
                            synchOut = formPakowanie.SynchronizeOrder(formPakowanie.InfoPanel.CurrentOrder, this.lvKompletacjaZamowien.GetSynchInputs());
                            this.lvKompletacjaZamowien.ApplySynchResult(synchOut);
                        }
                        else if (formPakowanie.Result == PackingResult.SynchronizacjaStanow)
                        {
                            synchOut = formPakowanie.SynchronizeStockOnly(formPakowanie.InfoPanel.CurrentOrder, this.lvKompletacjaZamowien.GetSynchInputs());
                            this.lvKompletacjaZamowien.ApplySynchResult(synchOut);
                        }
                        else if (formPakowanie.Result == PackingResult.Kompletacja)
                        {
                            using (OrderCompletionForm formKompletacja = new OrderCompletionForm())
                            {
                                // The positions dialog is shown only if the positions load, but
                                // the order list is reloaded in both cases.
                                if (formKompletacja.LoadDocumentPositions(formPakowanie.InfoPanel.CurrentOrder))
                                {
                                    formKompletacja.ShowDialog();
                                }
                                this.lvKompletacjaZamowien.LoadOrders();
                            }
                        }
                        else if (formPakowanie.Result == PackingResult.Odswiezenie)
                        {
                            this.lvKompletacjaZamowien.LoadOrders();
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            log.Error("OdczytanoKod_KuwPojemnik.", ex);
            System.Windows.Forms.MessageBox.Show("Wystąpił BŁĄD podczas przetwarzania operacji na serwerze: " + ex.Message);
        }

    }
    #endregion
    #region DESIGNER_VISUAL_KONTROLKACH


    private void lvKompletacjaZamowien_ButtonKompletowanieClicked(object sender, EventArgs e)
    {
        try
        {
            // A local MainForm instance serves as the goods-completion dialog and is disposed when
            // this block ends.
            using (MainForm formKompletowanieTowaru = new MainForm())
            {
                // Because of short-circuit evaluation the dialog is shown only after
                // TryLoadDocuments succeeds.
                if (formKompletowanieTowaru.TryLoadDocuments() && formKompletowanieTowaru.ShowDialog() == DialogResult.OK)
                {
                    // Both approvals can run in one pass. Each one sends an empty synch input
                    // array, and its result is applied only when it is not null.
                    if (formKompletowanieTowaru.SettingsChanged)
                    {
                        ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_SynchOutput synchOut = formKompletowanieTowaru.ApproveCompletedOrders(new SynchInput_Dokumenty[0]);
                        if (synchOut != null)
                        {
                            lvKompletacjaZamowien.ApplySynchResult(synchOut);
                        }
                    }
                    if (formKompletowanieTowaru.ProductsChanged)
                    {
                        ProviderGarleLorGTExt.GarleLorWeb.DokumentRowWS_SynchOutput synchOutProblem = formKompletowanieTowaru.ApproveProblematicOrders(new SynchInput_Dokumenty[0]);
                        if (synchOutProblem != null)
                        {
                            lvKompletacjaZamowien.ApplySynchResult(synchOutProblem);
                        }
                    }
                }
                // Runs whether or not the dialog was shown or confirmed, so the list is always
                // reloaded after this button.
                lvKompletacjaZamowien.LoadOrders();
            }
        }
        catch (Exception ex)
        {
            log.Error("lvKompletacjaZamowien_ButtonKompletowanieClicked.", ex);
            System.Windows.Forms.MessageBox.Show("BŁĄD: " + ex.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }

    #endregion

    private WelraVex.ListaZamowien lvKompletacjaZamowien;
}
