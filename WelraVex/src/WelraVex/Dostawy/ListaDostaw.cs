/*
 * A user control lists delivery documents for the configured warehouse and opens dialogs to edit,
 * add, inspect or show positions of them. ZaladujIWyswietlZawartosc fetches the documents from the
 * provider, keeps them in Dostawy and hands them to the owner-drawn list. The click handlers read
 * the selection through WybranaDostawa, check a permission with FormMain.Ochrona, open a modal
 * form and, for edit and add, reload the list afterwards. The list is empty until
 * ZaladujIWyswietlZawartosc has run once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;

using ProviderGarleLorGTExt;
using ProviderGarleLorGTExt.GarleLorWeb;

using WelraVex.Others;
using static WelraVex.Others.Ochroniarz;

namespace WelraVex.Dostawy
{
    public class ListaDostaw : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnEdytuj;
        private Button btnDodaj;
        private PaintRelay lbDostawy;
        private Button btnPozycje;
        private AutoSizePanel panelPrzyciskow;
        private Button btnSzczegoly;

        /// <summary>
        /// Last array fetched without error; WybranaDostawa returns null while this is still null,
        /// even if the list shows items.
        /// </summary>
        public DokumentRowWS_PZPW[] Dostawy;

        ILog log = LogManager.GetLogger(typeof(ListaDostaw));

        public ListaDostaw()
        {
            // Scaling is applied after the controls exist, since AutoScaleMode is None and the
            // designer sizes are fixed pixels.
            InitializeComponent();
            (new LayoutHelper()).ApplyAutoScale(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (components != null) components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks controls in reverse order of adding, so the panel, added last, takes the
        /// bottom 54 pixels before the list fills the rest. Inside the panel btnEdytuj docks right
        /// first, then btnSzczegoly and btnDodaj left, and btnPozycje fills the gap: 0+76=76,
        /// 76+96=172, 172+78=250, 250+70=320.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEdytuj = new Button();
            this.btnDodaj = new Button();
            this.btnPozycje = new Button();
            this.lbDostawy = new PaintRelay();
            this.panelPrzyciskow = new AutoSizePanel();
            this.btnSzczegoly = new Button();
            this.panelPrzyciskow.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdytuj
            // 
            this.btnEdytuj.Dock = DockStyle.Right;
            this.btnEdytuj.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.btnEdytuj.Location = new Point(250, 0);
            this.btnEdytuj.Name = StringDecoder.GetString(-1180421031);
            this.btnEdytuj.Size = new Size(70, 54);
            this.btnEdytuj.TabIndex = 4;
            this.btnEdytuj.Text = StringDecoder.GetString(-1180421004);
            this.btnEdytuj.Click += new EventHandler(this.UstawieniaWyswietlania_Click);
            // 
            // btnDodaj
            // 
            this.btnDodaj.Dock = DockStyle.Left;
            this.btnDodaj.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.btnDodaj.Location = new Point(76, 0);
            this.btnDodaj.Name = StringDecoder.GetString(-1180419013);
            this.btnDodaj.Size = new Size(96, 54);
            this.btnDodaj.TabIndex = 5;
            this.btnDodaj.Text = StringDecoder.GetString(-1180418986);
            this.btnDodaj.Click += new EventHandler(this.NoweUstawieniaGenericowe_Click);
            // 
            // btnPozycje
            // 
            this.btnPozycje.Dock = DockStyle.Fill;
            this.btnPozycje.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.btnPozycje.Location = new Point(172, 0);
            this.btnPozycje.Name = StringDecoder.GetString(-1180419001);
            this.btnPozycje.Size = new Size(78, 54);
            this.btnPozycje.TabIndex = 6;
            this.btnPozycje.Text = StringDecoder.GetString(-1180418972);
            this.btnPozycje.Click += new EventHandler(this.PozycjeProtokolu_Click);
            // 
            // lbDostawy
            // 
            this.lbDostawy.SetSelectionColor(Color.LightYellow);
            this.lbDostawy.SetShowGridLines(true);
            this.lbDostawy.BackColor = Color.Azure;
            this.lbDostawy.Dock = DockStyle.Fill;
            this.lbDostawy.Font = new Font(StringDecoder.GetString(-1180404667), 10F, FontStyle.Bold);
            this.lbDostawy.SetLinesPerItem(2);
            this.lbDostawy.Location = new Point(0, 0);
            this.lbDostawy.Name = StringDecoder.GetString(-1180420941);
            this.lbDostawy.SetSelectedIndex(-1);
            this.lbDostawy.Size = new Size(320, 246);
            this.lbDostawy.TabIndex = 8;
            this.lbDostawy.Text = StringDecoder.GetString(-1180418927);
            this.lbDostawy.AddPaintingHandler(new PaintItemHandler(this.ListaWozkowDoPrzyjecia_DisplayMember));
            // 
            // panelPrzyciskow
            // 
            this.panelPrzyciskow.Controls.Add(this.btnPozycje);
            this.panelPrzyciskow.Controls.Add(this.btnDodaj);
            this.panelPrzyciskow.Controls.Add(this.btnSzczegoly);
            this.panelPrzyciskow.Controls.Add(this.btnEdytuj);
            this.panelPrzyciskow.Dock = DockStyle.Bottom;
            this.panelPrzyciskow.Location = new Point(0, 246);
            this.panelPrzyciskow.Name = StringDecoder.GetString(-1180404573);
            this.panelPrzyciskow.Size = new Size(320, 54);
            // 
            // btnSzczegoly
            // 
            this.btnSzczegoly.Dock = DockStyle.Left;
            this.btnSzczegoly.Font = new Font(StringDecoder.GetString(-1180404667), 12F, FontStyle.Bold);
            this.btnSzczegoly.Location = new Point(0, 0);
            this.btnSzczegoly.Name = StringDecoder.GetString(-1180418907);
            this.btnSzczegoly.Size = new Size(76, 54);
            this.btnSzczegoly.TabIndex = 7;
            this.btnSzczegoly.Text = StringDecoder.GetString(-1180418853);
            this.btnSzczegoly.Click += new EventHandler(this.OkienkoWyderzaGuard_Click);
            // 
            // ListaDostaw
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lbDostawy);
            this.Controls.Add(this.panelPrzyciskow);
            this.Name = StringDecoder.GetString(-1180418824);
            this.Size = new Size(320, 300);
            this.panelPrzyciskow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void UstawieniaWyswietlania_Click(object a, EventArgs b)
        {
            try
            {
                // Without a selection the click does nothing, with no message.
                if (this.WybranaDostawa != null)
                {
                    // If the user lacks the permission, the handler returns before any dialog
                    // opens or the list reloads.
                    if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Przyjecie_Edycja))
                        return;

                    // The items dialog is shown only when ShowDocumentItems reports success for
                    // the selected document.
                    using (OrderItemsForm ustawieniaWyswietlania = new OrderItemsForm())
                        if (ustawieniaWyswietlania.ShowDocumentItems(this.WybranaDostawa))
                            ustawieniaWyswietlania.ShowDialog();
                    // Reloads even when the dialog was not shown, so changes made in it appear and
                    // the selection is reset by the new items.
                    ZaladujIWyswietlZawartosc();
                }
            }
            catch (Exception ex)
            {
                log.Error("Błąd [Otwarcie - Ustawienia]", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        private void NoweUstawieniaGenericowe_Click(object a, EventArgs b)
        {
            try
            {
                // The first dialog's Choice picks one of two ways to create a document; any other
                // value skips both branches and only reloads the list.
                using (ChoiceDialog manualDostawaIna = new ChoiceDialog())
                {
                    if (manualDostawaIna.ShowDialog() == DialogResult.OK)
                    {
                        DokumentRowWS_PZPW idDANEOKOLO = null;
                        // Each branch checks its own permission, and a refusal returns without
                        // reloading.
                        if (manualDostawaIna.Choice == ChoiceResult.Kontrahenta)
                        {
                            if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Przyjecie_DodajOdKontrahenta))
                                return;

                            using (var wybZkontrahenta = new ContractorPickerForm())
                            {
                                if (wybZkontrahenta.ShowDialog() == DialogResult.OK)
                                {
                                    String blad01 = String.Empty;

                                    // Dodaj Dokument.
                                    idDANEOKOLO = new LicenceServiceClient().CreateProvider().PZPW_DodajDokument(wybZkontrahenta.GetSelectedContractor(),
                                        null,
                                        null,
                                        Settings.Default.IDMagazynu,
                                        true,
                                        FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                                        out blad01);
                                    // Any non-empty error text is logged and shown, but the
                                    // returned document is still used below if it is not null.
                                    if (blad01 != String.Empty)
                                    {
                                        log.Error("Błąd [Potwierdzenie od Kontrahenta] " + blad01);
                                        MessageBox.Show("Błąd: " + blad01);
                                    }
                                }
                            }
                        }
                        else if (manualDostawaIna.Choice == ChoiceResult.Zewnetrzne)
                        {
                            if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Przyjecie_DodajZewnetrzne))
                                return;

                            var wybDostawyExtDSOKDSao = new DocumentSelectionForm2();
                            // The order list is loaded before the dialog is shown, so the user
                            // picks from current data.
                            wybDostawyExtDSOKDSao.WczytanoListeZamowien_PONOWNIE(String.Empty);

                            if (wybDostawyExtDSOKDSao.ShowDialog() == DialogResult.OK)
                            {
                                String blad02 = String.Empty;
                                // Dodaj dokument
                                idDANEOKOLO = new LicenceServiceClient().CreateProvider().PZPW_DodajDokument(null,
                                    wybDostawyExtDSOKDSao.GetSelectedDocument(),
                                    null,
                                    Settings.Default.IDMagazynu,
                                    true,
                                    FormMain.ZalogowanyUzytkownik_ImieiNazwisko,
                                    out blad02);
                                if (blad02 != String.Empty)
                                {
                                    log.Error("Błąd [Potwierdzenie Zewn] " + blad02);
                                    MessageBox.Show("Błąd: " + blad02);
                                }
                            }
                        }

                        // A created document is opened straight away for entering its items.
                        if (idDANEOKOLO != null)
                        {
                            using (var wozkoll = new OrderItemsForm())
                                if (wozkoll.ShowDocumentItems(idDANEOKOLO))
                                    wozkoll.ShowDialog();
                        }
                        // Runs after either branch, also when a picker was cancelled, so the list
                        // always matches the server after this dialog.
                        ZaladujIWyswietlZawartosc();
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Błąd [Przyjęcie na Ekran Listy]", ex);
                MessageBox.Show("Błąd: " + ex.Message, string.Empty
                    , MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void PozycjeProtokolu_Click(object a, EventArgs b)
        {
            try
            {
                if (this.WybranaDostawa != null)
                {
                    if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Przyjecie_PozycjeProtokolu))
                        return;

                    using (var pozycje = new LicenceForm())
                    {
                        // The delivery is loaded into the form's panel before the modal dialog
                        // opens.
                        pozycje.ContentPanel.LoadDelivery(this.WybranaDostawa);
                        pozycje.ShowDialog();
                    }
                    // After the positions form closes, the operation context is set back to
                    // Przyjecie.
                    new MyTools().PrzelaczKontekstOperacji(WarehouseOperation.Przyjecie);
                }
            }
            catch (Exception ex)
            {
                log.Error("Błąd [Pozycje Protokołu]", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        public void ZaladujIWyswietlZawartosc()
        {
            try
            {
                String blad = String.Empty;
                // The same warehouse ID as when adding documents is used, so new documents show up
                // in this list.
                DokumentRowWS_PZPW[] elementyKolejki = new LicenceServiceClient().CreateProvider().PZPW_PobierzDoEdycji(Settings.Default.IDMagazynu, true, out blad);
                // An error leaves Dostawy and the shown items unchanged from the previous load.
                if (blad != String.Empty)
                {
                    log.Error("Błąd Pobrania Danych [Listy Dostaw]" + blad);
                    System.Windows.Forms.MessageBox.Show("Błąd: " + blad);
                    return;
                }
                // Dostawy and the list items are set to the same array, so WybranaDostawa can cast
                // the selected item.
                this.Dostawy = elementyKolejki;
                lbDostawy.SetItems(elementyKolejki);
            }
            catch (Exception ex)
            {
                log.Error("Błąd [Załaduj - Wyświetl Zawartość]", ex);
                MessageBox.Show("Błąd: " + ex.Message);
            }
        }

        public DokumentRowWS_PZPW WybranaDostawa
        {
            get
            {
                try
                {
                    // Returns a document only when a load has succeeded and an item is selected;
                    // otherwise it falls through to null.
                    if (this.Dostawy != null && lbDostawy != null && lbDostawy.GetSelectedItem() != null)
                    {
                        DokumentRowWS_PZPW wozek =
                            (DokumentRowWS_PZPW)lbDostawy.GetSelectedItem();
                        return wozek;
                    }
                }
                catch (Exception ex)
                {
                    // A failed cast or list error is logged and shown, and the getter then returns
                    // null.
                    log.Error("Błąd [Podgalądanie Wybranej Kolejki Potwierdzenia]", ex);
                    MessageBox.Show("Błąd: " + ex.Message);
                }
                return null;
            }
        }

        #region GrafPanelNotowania
        /// <summary>
        /// Each item takes two text lines (SetLinesPerItem(2)): the issue date and full number on
        /// the first, the contractor name on the second.
        /// </summary>
        private void ListaWozkowDoPrzyjecia_DisplayMember(object a, ItemPaintEventArgs j, Brush c, Rectangle d)
        {
            try
            {
                DokumentRowWS_PZPW wozekdanizdrowotne = (DokumentRowWS_PZPW)a;
                Graphics g = j.GetGraphics();
                DateTime nazwiskoZnakiUzytkownikaDWARF = wozekdanizdrowotne.DataWystawienia;
                g.DrawString(nazwiskoZnakiUzytkownikaDWARF.ToString("yyyy-MM-dd") + " - " + wozekdanizdrowotne.NumerPelny, j.GetFont(), c, d, new StringFormat(StringFormatFlags.NoWrap));
                // Moves the rectangle down by half the item height plus one pixel; with an item
                // height of 40 and d.Y of 80, the second line starts at 101.
                d.Y = d.Y + lbDostawy.GetItemHeight() / 2 + 1;
                j.GetGraphics().DrawString(wozekdanizdrowotne.KontrahentNazwaPelna, j.GetFont(), c, d, LayoutHelper.GetCachedFormat(StringFormatFlags.NoWrap));
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, with no message box, so a bad item doesn't pop
                // up a dialog on every repaint.
                log.Error("Błąd [Draw]", ex);
            }
        }
        #endregion

        #region Powiekszanie Okna w dostosowaniu do rozmiaru
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Before the control has a parent, resizing leaves the button's visibility as it is.
            if (Parent != null)
            {
                btnPozycje.Visible = Settings.Default.SWSPelny;
            }
        }

        /// <summary>
        /// Visibility comes from the given settings, but the choice between spreading the button
        /// widths and a plain refresh reads Settings.Default.
        /// </summary>
        public void ZastosujUstawieniaWyswietlania(WelraVex.Settings st)
        {
            btnPozycje.Visible = st.SWSPelny;
            if (Settings.Default.SWSPelny)
                panelPrzyciskow.DistributeWidths(false);
            else
                panelPrzyciskow.Refresh();
        }
        #endregion

        private void OkienkoWyderzaGuard_Click(object a, EventArgs b)
        {
            try
            {
                // This button needs no selected delivery, only the permission.
                if (!FormMain.Ochrona.UprawnionyKomunikat(Permission.Przyjecie_Szczegoly))
                    return;

                using (var wyderza = new DeliveryForm())
                {
                    wyderza.LoadOnStartup();
                    wyderza.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged but not shown to the user, unlike the other handlers.
                log.Error("Wyderza Alert.", ex);
            }
        }
    }
}
