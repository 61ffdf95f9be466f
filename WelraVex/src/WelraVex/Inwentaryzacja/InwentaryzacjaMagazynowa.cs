/*
 * A barcode-driven inventory screen for a scanner control. Each scan arrives in
 * OdczytanoKodKreskowy, which asks the document service to resolve the code and then branches on
 * the runtime type of the result: an operator login, a logout, one product, a list of products or
 * a shelf. The result is either written to the main form or opened in a modal dialog. The buttons
 * open search, service, transfer and return dialogs, and each one is gated by a permission check
 * that returns early when it fails. Every handler catches its exceptions, logs them and shows them
 * in a message box, so no error reaches the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using static WelraVex.Others.Ochroniarz;
using log4net;


namespace WelraVex.Inwentaryzacja
{
    /// <summary>
    /// Overrides two hooks of ScannerBaseControl: the barcode callback and the hook that applies
    /// display settings.
    /// </summary>
    public class InwentaryzacjaMagazynowa : ScannerBaseControl
    {
        #region zmienne
        /// <summary>
        /// Logger for this class; every catch block below writes its exception here before showing
        /// it to the user.
        /// </summary>
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(InwentaryzacjaMagazynowa));
        #endregion

        #region konstruktory
        public InwentaryzacjaMagazynowa()
            : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the 320x300 designer sizes already exist when
            // scaling is applied. AutoScaleMode is set to None there, so the framework's own
            // scaling does not stack on top of this.
            new LayoutHelper().ApplyAutoScale(this);
        }
        #endregion

        #region zamykanie
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in the shown code, so this branch is skipped and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region inicjalizacja komponentów
        #region Windows Form Designer generated code

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new StackPanel();
            this.buttonNazad = new System.Windows.Forms.Button();
            this.buttonObsluga = new System.Windows.Forms.Button();
            this.bottomPanel = new AutoSizePanel();
            this.buttonZwrotTowaru = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Naglowek = new System.Windows.Forms.Label();
            this.topPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.buttonNazad);
            this.topPanel.Controls.Add(this.buttonObsluga);
            this.topPanel.Controls.Add(this.bottomPanel);
            this.topPanel.Controls.Add(this.Naglowek);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(320, 300);
            // 
            // buttonNazad
            // 
            this.buttonNazad.BackColor = System.Drawing.Color.MintCream;
            this.buttonNazad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNazad.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonNazad.ForeColor = System.Drawing.Color.Red;
            this.buttonNazad.Location = new System.Drawing.Point(0, 157);
            this.buttonNazad.Name = "buttonNazad";
            this.buttonNazad.Size = new System.Drawing.Size(320, 100);
            this.buttonNazad.TabIndex = 6;
            this.buttonNazad.Text = "Wyjście";
            this.buttonNazad.Click += new System.EventHandler(this.buttonNazad_Click);
            // 
            // buttonObsluga
            // 
            this.buttonObsluga.BackColor = System.Drawing.Color.DarkBlue;
            this.buttonObsluga.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonObsluga.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonObsluga.ForeColor = System.Drawing.Color.OldLace;
            this.buttonObsluga.Location = new System.Drawing.Point(0, 257);
            this.buttonObsluga.Name = "buttonObsluga";
            this.buttonObsluga.Size = new System.Drawing.Size(320, 43);
            this.buttonObsluga.TabIndex = 7;
            this.buttonObsluga.Text = "Obsługa";
            this.buttonObsluga.Click += new System.EventHandler(this.buttonObsluga_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.buttonZwrotTowaru);
            this.bottomPanel.Controls.Add(this.button1);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bottomPanel.Location = new System.Drawing.Point(0, 57);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(320, 100);
            // 
            // buttonZwrotTowaru
            // 
            this.buttonZwrotTowaru.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonZwrotTowaru.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonZwrotTowaru.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonZwrotTowaru.ForeColor = System.Drawing.Color.White;
            this.buttonZwrotTowaru.Location = new System.Drawing.Point(228, 0);
            this.buttonZwrotTowaru.Name = "buttonZwrotTowaru";
            this.buttonZwrotTowaru.Size = new System.Drawing.Size(92, 100);
            this.buttonZwrotTowaru.TabIndex = 9;
            this.buttonZwrotTowaru.Text = "Zwrot";
            this.buttonZwrotTowaru.Click += new System.EventHandler(this.buttonZwrotTowaru_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.button1.Dock = System.Windows.Forms.DockStyle.Left;
            this.button1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 100);
            this.button1.TabIndex = 8;
            this.button1.Text = "Szukaj";
            this.button1.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // Naglowek
            // 
            this.Naglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.Naglowek.Location = new System.Drawing.Point(0, 0);
            this.Naglowek.Name = "Naglowek";
            this.Naglowek.Size = new System.Drawing.Size(320, 57);
            this.Naglowek.Text = "Inwentaryzacja";
            // 
            // InwentaryzacjaMagazynowa
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.topPanel);
            this.Name = "InwentaryzacjaMagazynowa";
            this.Size = new System.Drawing.Size(320, 300);
            this.topPanel.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private StackPanel topPanel;
        private System.Windows.Forms.Button buttonNazad;
        private System.Windows.Forms.Button buttonObsluga;
        private AutoSizePanel bottomPanel;
        /// <summary>
        /// Public, unlike the other controls, so code outside this class can reach the return
        /// button.
        /// </summary>
        public System.Windows.Forms.Button buttonZwrotTowaru;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label Naglowek;

        #endregion
        #endregion

        /// <summary>
        /// Resolves a scanned code through GetBarcodeItemMulti and routes the result. A result type
        /// that matches none of the branches is ignored without any message.
        /// </summary>
        public override void OdczytanoKodKreskowy(string kodKreskowy, string typKodu)
        {
            try
            {
                string ErrorStr = string.Empty;
                // The two boolean flags are passed as literals; the warehouse ID comes from
                // settings and the user name from FormMain.
                ObiektZKodemKreskowym ob = CreateDocumentService().GetBarcodeItemMulti(false, kodKreskowy, typKodu, Settings.Default.IDMagazynu, true, FormMain.ZalogowanyUzytkownik_ImieiNazwisko, out ErrorStr);
                // The error string is checked before the object is looked at, so any returned
                // object is discarded when an error is reported. A null ErrorStr also takes this
                // branch, because null != string.Empty.
                if (ErrorStr != string.Empty)
                {
                    log.Error("Błąd w OdczytajKodKreskowy. ErrorStr=" + ErrorStr);
                    MessageBox.Show("Błąd w OdczytajKodKreskowy: " + ErrorStr);
                    return;
                }
                else if (ob == null)
                {
                    // No error and no object means the code is unknown, so the raw code and its
                    // type go to the search path.
                    OdczytanoNieznanyKodEvt(kodKreskowy, typKodu);
                }
                else if (ob is ProviderGarleLorGTExt.GarleLorWeb.OperatorRowWS)
                {
                    // A scanned operator code replaces the logged-in user on the main form; no
                    // dialog opens.
                    GetMainForm().ZalogowanyUzytkownik = (ProviderGarleLorGTExt.GarleLorWeb.OperatorRowWS)ob;
                }
                else if (ob is ProviderGarleLorGTExt.GarleLorWeb.WylogowanieRowWS)
                {
                    GetMainForm().Wylogowanie = (ProviderGarleLorGTExt.GarleLorWeb.WylogowanieRowWS)ob;
                }
                else if (ob is ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS)
                {
                    // Stamps the scanned type and code onto the product before dispatch, so the
                    // product dialog sees the code that was actually read.
                    ob.TypKodu = typKodu;
                    ((ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS)ob).tw_PodstKodKresk = kodKreskowy;
                    OdczytanoPozycjeAsortymentuEvt((ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS)ob);
                }
                else if (ob is ProviderGarleLorGTExt.GarleLorWeb.TowarRowsWS)
                {
                    // One match is handled like a single product and more than one opens a picker.
                    // Zero matches fall through with no message. For example, three matches fill
                    // the picker with those three; OK sends the chosen one on, and Cancel does
                    // nothing.
                    if (((ProviderGarleLorGTExt.GarleLorWeb.TowarRowsWS)ob).Towary.Length == 1)
                    {
                        ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS towar = ((ProviderGarleLorGTExt.GarleLorWeb.TowarRowsWS)ob).Towary[0];
                        towar.TypKodu = typKodu;
                        towar.tw_PodstKodKresk = kodKreskowy;
                        OdczytanoPozycjeAsortymentuEvt(towar);
                    }
                    else if (((ProviderGarleLorGTExt.GarleLorWeb.TowarRowsWS)ob).Towary.Length > 1)
                    {
                        using (WelraVex.Others.SzukanieTowaruForm form = new WelraVex.Others.SzukanieTowaruForm())
                        {
                            // Puts the picker into selection mode first, then fills it with only
                            // the matched products, not a general search.
                            form.ZastosujTrybWybierania();
                            form.WyswietlTowary(((ProviderGarleLorGTExt.GarleLorWeb.TowarRowsWS)ob).Towary);
                            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // Like the single-match branch, the chosen product gets the
                                // scanned type and code before it is opened.
                                form.WybranyTowar.TypKodu = typKodu;
                                form.WybranyTowar.tw_PodstKodKresk = kodKreskowy;
                                OdczytanoPozycjeAsortymentuEvt(form.WybranyTowar);
                            }
                        }
                    }
                }
                else if (ob is ProviderGarleLorGTExt.GarleLorWeb.PolkaRowWS)
                {
                    OdczytanoPolkeEvt((ProviderGarleLorGTExt.GarleLorWeb.PolkaRowWS)ob);
                }

            }
            catch (Exception e)
            {
                // Any exception from the service call or from a dialog ends here, so the scanner
                // base never sees it.
                log.Error("Błąd w OdczytajKodKreskowy", e);
                MessageBox.Show("Błąd w " + "OdczytajKodKreskowy" + ": " + e.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        public void OdczytanoPolkeEvt(ProviderGarleLorGTExt.GarleLorWeb.PolkaRowWS polkaRow)
        {
            try
            {
                // Shows the shelf in a modal dialog; using disposes the dialog once it closes.
                using (ShelfInventoryForm form = new ShelfInventoryForm())
                {
                    form.ShowShelfContents(polkaRow);
                    form.ShowDialog();
                }
            }
            catch (Exception e)
            {
                log.Error("Błąd w OdczytanoPolkeEvt", e);
                MessageBox.Show("Błąd w OdczytanoPolkeEvt: " + e.Message);
            }
        }

        public void OdczytanoNieznanyKodEvt(string kodKreskowy, string typKodu)
        {
            try
            {
                // The permission check runs before the search form is created; when it fails, the
                // unknown code is dropped.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaSzukajTowaru))
                    return;

                using (ItemSearchForm form = new ItemSearchForm())
                {
                    // Passes the scanned code to the search form so it starts from that code
                    // instead of an empty search.
                    form.ForwardBarcodeRead(kodKreskowy, typKodu);
                    form.ShowDialog();
                }
            }
            catch (Exception e)
            {
                log.Error("Błąd w OdczytanoNieznanyKodEvt", e);
                MessageBox.Show("Błąd w OdczytanoNieznanyKodEvt: " + e.Message);
            }
        }

        public void OdczytanoPozycjeAsortymentuEvt(ProviderGarleLorGTExt.GarleLorWeb.TowarRowWS towarRow)
        {
            try
            {
                using (ProductScanForm form = new ProductScanForm())
                {
                    form.SetProduct(towarRow);
                    form.ShowDialog();
                }
            }
            catch (Exception e)
            {
                log.Error("Błąd w OdczytanoPozycjeAsortymentuEvt", e);
                MessageBox.Show("Błąd w OdczytanoPozycjeAsortymentuEvt: " + e.Message);
            }
        }

        /// <summary>
        /// Sets the operation context to Deklaracja, the same call the return button makes after
        /// its dialog closes.
        /// </summary>
        public void KomponentWybranoZMenu()
        {
            try
            {
                MyTools mto = new MyTools();
                mto.PrzelaczKontekstOperacji(WarehouseOperation.Deklaracja);
            }
            catch (Exception e)
            {
                log.Error("Błąd w KomponentWybranoZMenu", e);
                MessageBox.Show("Błąd w KomponentWybranoZMenu: " + e.Message);
            }
        }

        #region GRAFIKA ITP
        public override void ZastosujUstawieniaWyswietlania(Settings st)
        {
            // bottomPanel holds the Szukaj and Zwrot buttons, so both are hidden when SWSPelny is
            // false. The base class then applies its own settings.
            this.bottomPanel.Visible = st.SWSPelny;
            base.ZastosujUstawieniaWyswietlania(st);
        }
        #endregion

        /// <summary>
        /// Wired to button1 ("Szukaj"). It opens the product picker and passes the chosen product to
        /// the product dialog.
        /// </summary>
        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaSzukajTowaru))
                    return;

                // Opened without preset products, unlike the picker in OdczytanoKodKreskowy. No
                // code is stamped on the result because nothing was scanned.
                using (WelraVex.Others.SzukanieTowaruForm form = new WelraVex.Others.SzukanieTowaruForm())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                        OdczytanoPozycjeAsortymentuEvt(form.WybranyTowar);
                }

                // Written after the dialog closes, whether or not a product was chosen, and only
                // if nothing threw.
                log.Debug("XXX");
            }
            catch (Exception ex)
            {
                // The logged label is KomponentPoraOpcjeWyswietl, which the transfer and return
                // handlers also use, so entries with this label can come from any of the three.
                log.Error("Błąd w " + "KomponentPoraOpcjeWyswietl" , ex);
                MessageBox.Show("Błąd w " + "KomponentPoraOpcjeWyswietl" + ": " + ex.Message);
            }
        }

        private void buttonObsluga_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaObsluga))
                    return;

                // Opens the lookup dialog with no input, only after the InwentaryzacjaObsluga
                // check passes.
                using (BarcodeLookupForm form = new BarcodeLookupForm())
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Logged under the short label "(o)".
                log.Error("Błąd w (o) ", ex);
                MessageBox.Show("Błąd w (o): " + ex.Message);
            }
        }

        /// <summary>
        /// Wired to buttonNazad. It opens the stock transfer dialog behind the transfer permission.
        /// </summary>
        private void buttonNazad_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaPrzesuniecie))
                    return;

                // Despite the button's name, this opens the stock transfer dialog.
                using (StockTransferForm form = new StockTransferForm())
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                log.Error("Błąd w " + "KomponentPoraOpcjeWyswietl", ex);
                MessageBox.Show("Błąd w " + "KomponentPoraOpcjeWyswietl" + ": " + ex.Message);
            }
        }

        private void buttonZwrotTowaru_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.InwentaryzacjaZwrotTowaru))
                    return;

                using (ReturnItemsDialog form = new ReturnItemsDialog())
                {
                    form.ShowDialog();
                }
                // Resets the context to Deklaracja after the return dialog closes, whatever its
                // result. This is skipped when the permission check returns early or the dialog
                // throws.
                MyTools mto = new MyTools();
                mto.PrzelaczKontekstOperacji(WarehouseOperation.Deklaracja);
            }
            catch (Exception ex)
            {
                log.Error("Błąd w " + "KomponentPoraOpcjeWyswietl", ex);
                MessageBox.Show("Błąd w " + "KomponentPoraOpcjeWyswietl" + ": " + ex.Message);
            }
        }
    }
}
