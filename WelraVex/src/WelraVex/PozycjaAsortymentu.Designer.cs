using System;
using System.Windows.Forms;
using GarleLorWeb = ProviderGarleLorGTExt.GarleLorWeb;

namespace WelraVex {
	public class PozycjaAsortymentu : UserControl {      
		public event ButtonUslugaClickedDel ButtonUslugaClickedEvt;  
		public event EventHandler MapaDeklaracjaStanuLokalizacjiEvt;  

		private System.ComponentModel.IContainer components = null;
		private Label lNazwaSymbolIlosc;
		private Label lDokument;
		private Label lIndeks;
		private Panel pbb;
		private Panel pMarker;
		private Panel pIlosc;
		private Panel lUwagi;
		private Label lStatus;
		private Button bKWZ;
		private Button bOpis;
		private Label lLp_Ilosc;
		private Button infoButton1;
		private Button bLokalizacjaSWS;

		private bool _trybPalowania;
		public bool TrybPakowania { get { return _trybPalowania; } set { _trybPalowania = value; } }

		private bool _przeliczaniePowyzej1Szt;
		public bool PrzeliczaniePowyzej1Szt { get { return _przeliczaniePowyzej1Szt; } set { _przeliczaniePowyzej1Szt = value; } }

		private bool _interfejsCzarnoBialy;
		public bool InterfejsCzarnoBialy { get { return _interfejsCzarnoBialy; } set { _interfejsCzarnoBialy = value; } }

		private log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(ButtonUslugaClickedDel));

		bool _aktualnieAktywna;
		public bool AktualnieAktywna {
			get { return _aktualnieAktywna; } 
			set {
				try {
					_aktualnieAktywna = value;
					if (!_aktualnieAktywna) {
                        this.lIndeks.ForeColor = System.Drawing.Color.Blue;
                        this.lLp_Ilosc.ForeColor = System.Drawing.Color.Blue;
                        this.lNazwaSymbolIlosc.ForeColor = System.Drawing.Color.Blue;
                        this.bLokalizacjaSWS.ForeColor = System.Drawing.Color.Blue;
                        this.bKWZ.ForeColor = System.Drawing.Color.Blue;
						this.bKWZ.Enabled = false;
					} else {
                        this.lIndeks.ForeColor = System.Drawing.Color.DarkBlue;
                        this.lLp_Ilosc.ForeColor = System.Drawing.Color.DarkBlue;
                        this.lNazwaSymbolIlosc.ForeColor = System.Drawing.Color.DarkBlue;
                        this.bLokalizacjaSWS.ForeColor = System.Drawing.Color.DarkBlue;
                        this.bKWZ.ForeColor = System.Drawing.Color.DarkBlue;
						this.bKWZ.Enabled = true;
					}
				} catch (Exception e) {
					_logger.Error("AktualnieAktywna", e);
					MessageBox.Show("Błąd: " + e.Message);
				}	
			}
		}

		public PozycjaAsortymentu () {
			InitializeComponent();
			new LayoutHelper().ApplyAutoScale(this);
		}
		GarleLorWeb.DokumentPozycjaRowWS_Kompletacja _zawartosc;
		public GarleLorWeb.DokumentPozycjaRowWS_Kompletacja Zawartosc {
			get { return _zawartosc; } 
			set {
				try {
					pMarker.Visible = !TrybPakowania;
					_zawartosc = value;
					if (_zawartosc != null) {
                        if (_zawartosc.IloscMag != _zawartosc.IloscWKompletacji && _zawartosc.IloscWKompletacji > 0) {
                            lIndeks.Text = (PrzeliczaniePowyzej1Szt && (_zawartosc.IloscWKompletacji > 1) ? "∞" : DecimalExtensions.FormatDecimal(_zawartosc.IloscWKompletacji)) + Environment.NewLine + (PrzeliczaniePowyzej1Szt && (_zawartosc.IloscMag > 1) ? "∞" : DecimalExtensions.FormatDecimal(_zawartosc.IloscMag));
                        } else {
                            lIndeks.Text = (PrzeliczaniePowyzej1Szt && (_zawartosc.IloscMag > 1) ? "∞" : DecimalExtensions.FormatDecimal(_zawartosc.IloscMag)) ?? string.Empty;
                        }
                        lNazwaSymbolIlosc.Text = "Towar: " + _zawartosc.TowarNazwaSymbol + " - " + _zawartosc.TowarNazwaPelna + " [" + _zawartosc.TowarJm + "]";
                        if (!string.IsNullOrEmpty(_zawartosc.IlosciNaPaletach)) {
							pMarker.Visible = true;
                            lLp_Ilosc.Text = _zawartosc.IlosciNaPaletach;
						} else {
                            lLp_Ilosc.Text = _zawartosc.NrKuwety;
						}
    					new LayoutHelper().FitFontToControl(lLp_Ilosc);
						#region obsługa lokalizacji
						lDokument.Visible = !Settings.Default.SWSPelny;
						bLokalizacjaSWS.Visible = Settings.Default.SWSPelny;
						bLokalizacjaSWS.BackColor = System.Drawing.Color.Beige;
						if (Settings.Default.SWSPelny) {
                            if (string.IsNullOrEmpty(_zawartosc.MapaLokalizacjaKod) && !string.IsNullOrEmpty(_zawartosc.Lokalizacja)) {
                                lDokument.Text = _zawartosc.Lokalizacja;
                                bLokalizacjaSWS.Text = _zawartosc.Lokalizacja;
								bLokalizacjaSWS.BackColor = System.Drawing.Color.Goldenrod;
							} else {
                                lDokument.Text = _zawartosc.MapaLokalizacjaKod;
                                bLokalizacjaSWS.Text = _zawartosc.MapaLokalizacjaKod;
							}
						} else {
                            lDokument.Text = _zawartosc.Lokalizacja;
                            bLokalizacjaSWS.Text = _zawartosc.Lokalizacja;
						}
    					new LayoutHelper().FitFontToControl(lDokument);
    					new LayoutHelper().FitFontToControl(bLokalizacjaSWS);
						#endregion obsługa lokalizacji
                        lIndeks.Visible = true;
                        lStatus.Visible = true;
                        if ((!TrybPakowania && _zawartosc.Spakowano) || (TrybPakowania && _zawartosc.Zweryfikowano)) {
                            lStatus.Text = "S";
                            lIndeks.BackColor = System.Drawing.Color.Green;
                            lIndeks.ForeColor = System.Drawing.Color.White;
                            lStatus.BackColor = System.Drawing.Color.Green;
                            lStatus.ForeColor = System.Drawing.Color.White;
                        }
                        else {
                            if ((!TrybPakowania && _zawartosc.WKoszyku)) {
                                if (this.InterfejsCzarnoBialy) {
                                    lStatus.Text = "K";
                                    lIndeks.BackColor = System.Drawing.Color.Orange;
                                    lIndeks.ForeColor = System.Drawing.Color.Black;
                                    lStatus.BackColor = System.Drawing.Color.Orange;
                                    lStatus.ForeColor = System.Drawing.Color.Black;
                                }
                                else {
                                    lStatus.Text = "K";
                                    lIndeks.BackColor = System.Drawing.Color.Orange;
                                    lIndeks.ForeColor = System.Drawing.Color.White;
                                    lStatus.BackColor = System.Drawing.Color.Orange;
                                    lStatus.ForeColor = System.Drawing.Color.White;
                                }
                            }
                        else if (_zawartosc.Problem) {
								lStatus.Text = "P";
                                lIndeks.BackColor = System.Drawing.Color.Red;
                                lIndeks.ForeColor = System.Drawing.Color.White;
                                lStatus.BackColor = System.Drawing.Color.Red;
                                lStatus.ForeColor = System.Drawing.Color.White;
							} else {
                            lStatus.Text = "NS";
                            lIndeks.BackColor = lNazwaSymbolIlosc.BackColor;
                            lIndeks.ForeColor = lNazwaSymbolIlosc.ForeColor;
                            lStatus.BackColor = lNazwaSymbolIlosc.BackColor;
                            lStatus.ForeColor = lNazwaSymbolIlosc.ForeColor;
							}
						}
    					new LayoutHelper().FitFontToControl(lIndeks);
                        bOpis.Visible = !string.IsNullOrEmpty(_zawartosc.OpisPozycji);
                        if (_zawartosc.TowarRodzaj == 2) {
							lUwagi.Visible = false;
							bKWZ.Visible = true;
						} else {
							lUwagi.Visible = true;
							bKWZ.Visible = false;
						}
						infoButton1.Visible = _zawartosc.ZdjecieTowaruDostepne;
					} else {
						if (lIndeks != null) {
                            lStatus.Text = "NS";
							lIndeks.Text = string.Empty ;
                            lLp_Ilosc.Text = string.Empty ;
                            lNazwaSymbolIlosc.Text = string.Empty ;
                            lDokument.Text = string.Empty ;
                            bLokalizacjaSWS.Text = string.Empty;
							bLokalizacjaSWS.Visible = false;
                            lIndeks.Visible = false;
                            lStatus.Visible = false;
							bKWZ.Visible = false;
							bOpis.Visible = false;
							infoButton1.Visible = false;
						}
					}
				} catch (Exception e) {
					_logger.Error("set Zawartosc", e);
					MessageBox.Show("Błąd: " + e.Message);
				}	
			}
		}

		void sBrak_Click(object sender, EventArgs e) {
			try {
				if (ButtonUslugaClickedEvt != null) ButtonUslugaClickedEvt();
			} catch (Exception e1) {
				_logger.Error("sBrak_Click", e1);
				MessageBox.Show("Błąd: " + e1.Message);
			}	
		}

		private void bOpis_Click(object sender, EventArgs e) {
            try {
                MessageForm.ShowMessage(this._zawartosc.OpisPozycji);
			} catch (Exception e1) {
				_logger.Error("bOpis_Click", e1);
				MessageBox.Show("Błąd: " + e1.Message);
			}	
		}

		private void pMarker_Resize(object sender, EventArgs e) {
			if (Visible && Parent != null) {
				new LayoutHelper().DistributeChildWidth(pbb, new Control[] { lUwagi, pIlosc, pMarker });
				new LayoutHelper().DistributeChildWidth(pbb, new Control[] { bKWZ, pIlosc, pMarker });
			}
		}

		private void sKWZ_Click(object sender, EventArgs e) {
			try {
				using (var okno = new PhotoDialog()) {
					var zaw = new GarleLorWeb.TowarRowWS() {
                        tw_Id = this._zawartosc.TowarId,
                        tw_Symbol = this._zawartosc.TowarNazwaSymbol,
                        tw_Nazwa = this._zawartosc.TowarNazwaPelna
                	};
					okno.CurrentProduct = zaw;
					okno.ShowDialog();
				}
			} catch (Exception e1) {
				_logger.Error("sKWZ_Click", e1);
				MessageBox.Show("Błąd: " + e1.Message);
			}	
		}

		private void MapaDeklaracjaStanuTowaru(object sender, EventArgs e) {
			try {
				if (_zawartosc == null) return;
				if (!FormMain.Ochrona.UprawnionyKomunikat(Others.Ochroniarz.Permission.KartotekiMapowanieLokalizacji)) return;
				using (var okno = new ShelfEditorForm()) {
                    okno.LoadShelfDeclarations(null, this.Zawartosc.TowarId, this.Zawartosc.TowarNazwaSymbol, this.Zawartosc.TowarNazwaPelna);
					if (okno.ShowDialog() == DialogResult.OK) {
						if (MapaDeklaracjaStanuLokalizacjiEvt != null) MapaDeklaracjaStanuLokalizacjiEvt(sender, e);
					}
				}
			} catch (Exception e1) {
				_logger.Error("MapaDeklaracjaStanuTowaru", e1);
				MessageBox.Show("Błąd: " + e1.Message);
			}	
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.lNazwaSymbolIlosc = new System.Windows.Forms.Label();
			this.lDokument = new System.Windows.Forms.Label();
			this.lIndeks = new System.Windows.Forms.Label();
			this.lLp_Ilosc = new System.Windows.Forms.Label();
			this.pbb = new System.Windows.Forms.Panel();
			this.pIlosc = new System.Windows.Forms.Panel();
			this.lStatus = new System.Windows.Forms.Label();
			this.lUwagi = new System.Windows.Forms.Panel();
			this.bLokalizacjaSWS = new System.Windows.Forms.Button();
			this.pMarker = new System.Windows.Forms.Panel();
			this.bKWZ = new System.Windows.Forms.Button();
			this.bOpis = new System.Windows.Forms.Button();
			this.infoButton1 = new System.Windows.Forms.Button();
			this.pbb.SuspendLayout();
			this.pIlosc.SuspendLayout();
			this.lUwagi.SuspendLayout();
			this.pMarker.SuspendLayout();
			this.SuspendLayout();
			// 
			// lNazwaSymbolIlosc
			// 
			this.lNazwaSymbolIlosc.BackColor = System.Drawing.Color.Ivory;
			this.lNazwaSymbolIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lNazwaSymbolIlosc.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
			this.lNazwaSymbolIlosc.ForeColor = System.Drawing.Color.DarkBlue;
			this.lNazwaSymbolIlosc.Location = new System.Drawing.Point(20, 0);
			this.lNazwaSymbolIlosc.Name = StringDecoder.GetString(-1180421458);
			this.lNazwaSymbolIlosc.Size = new System.Drawing.Size(222, 51);
			this.lNazwaSymbolIlosc.Text = StringDecoder.GetString(-1180432924);
			// 
			// lDokument
			// 
			this.lDokument.BackColor = System.Drawing.Color.Ivory;
			this.lDokument.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lDokument.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
			this.lDokument.ForeColor = System.Drawing.Color.DarkBlue;
			this.lDokument.Location = new System.Drawing.Point(0, 0);
			this.lDokument.Name = StringDecoder.GetString(-1180340076);
			this.lDokument.Size = new System.Drawing.Size(109, 29);
			this.lDokument.Text = StringDecoder.GetString(-1180340076);
			this.lDokument.Visible = false;
			// 
			// lIndeks
			// 
			this.lIndeks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lIndeks.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Regular);
			this.lIndeks.Location = new System.Drawing.Point(35, 0);
			this.lIndeks.Name = StringDecoder.GetString(-1180387610);
			this.lIndeks.Size = new System.Drawing.Size(0, 29);
			this.lIndeks.Text = StringDecoder.GetString(-1180387610);
			// 
			// lLp_Ilosc
			// 
			this.lLp_Ilosc.BackColor = System.Drawing.Color.Ivory;
			this.lLp_Ilosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lLp_Ilosc.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
			this.lLp_Ilosc.ForeColor = System.Drawing.Color.DarkBlue;
			this.lLp_Ilosc.Location = new System.Drawing.Point(0, 0);
			this.lLp_Ilosc.Name = StringDecoder.GetString(-1180401252);
			this.lLp_Ilosc.Size = new System.Drawing.Size(112, 29);
			this.lLp_Ilosc.Text = StringDecoder.GetString(-1180401252);
			// 
			// pbb
			// 
			this.pbb.BackColor = System.Drawing.Color.Ivory;
			this.pbb.Controls.Add(this.pIlosc);
			this.pbb.Controls.Add(this.lUwagi);
			this.pbb.Controls.Add(this.pMarker);
			this.pbb.Controls.Add(this.bKWZ);
			this.pbb.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pbb.Location = new System.Drawing.Point(0, 51);
			this.pbb.Name = StringDecoder.GetString(-1180401244);
			this.pbb.Size = new System.Drawing.Size(320, 29);
			this.pbb.Resize += new System.EventHandler(this.pMarker_Resize);
			// 
			// pIlosc
			// 
			this.pIlosc.BackColor = System.Drawing.Color.Ivory;
			this.pIlosc.Controls.Add(this.lIndeks);
			this.pIlosc.Controls.Add(this.lStatus);
			this.pIlosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pIlosc.Location = new System.Drawing.Point(218, 0);
			this.pIlosc.Name = StringDecoder.GetString(-1180434300);
			this.pIlosc.Size = new System.Drawing.Size(0, 29);
			// 
			// lStatus
			// 
			this.lStatus.Dock = System.Windows.Forms.DockStyle.Left;
			this.lStatus.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 8F, System.Drawing.FontStyle.Regular);
			this.lStatus.Location = new System.Drawing.Point(0, 0);
			this.lStatus.Name = StringDecoder.GetString(-1180401199);
			this.lStatus.Size = new System.Drawing.Size(35, 29);
			this.lStatus.Text = "NS";
			// 
			// lUwagi
			// 
			this.lUwagi.BackColor = System.Drawing.Color.Ivory;
			this.lUwagi.Controls.Add(this.bLokalizacjaSWS);
			this.lUwagi.Controls.Add(this.lDokument);
			this.lUwagi.Dock = System.Windows.Forms.DockStyle.Left;
			this.lUwagi.Location = new System.Drawing.Point(109, 0);
			this.lUwagi.Name = StringDecoder.GetString(-1180432842);
			this.lUwagi.Size = new System.Drawing.Size(109, 29);
			// 
			// bLokalizacjaSWS
			// 
			this.bLokalizacjaSWS.BackColor = System.Drawing.Color.Beige;
			this.bLokalizacjaSWS.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bLokalizacjaSWS.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 11F, System.Drawing.FontStyle.Bold);
			this.bLokalizacjaSWS.ForeColor = System.Drawing.Color.DarkBlue;
			this.bLokalizacjaSWS.Location = new System.Drawing.Point(0, 0);
			this.bLokalizacjaSWS.Name = StringDecoder.GetString(-1180340096);
			this.bLokalizacjaSWS.Size = new System.Drawing.Size(109, 29);
			this.bLokalizacjaSWS.TabIndex = 2;
			this.bLokalizacjaSWS.Click += new System.EventHandler(this.MapaDeklaracjaStanuTowaru);
			// 
			// pMarker
			// 
			this.pMarker.BackColor = System.Drawing.Color.Ivory;
			this.pMarker.Controls.Add(this.lLp_Ilosc);
			this.pMarker.Dock = System.Windows.Forms.DockStyle.Right;
			this.pMarker.Location = new System.Drawing.Point(208, 0);
			this.pMarker.Name = StringDecoder.GetString(-1180340035);
			this.pMarker.Size = new System.Drawing.Size(112, 29);
			// 
			// bKWZ
			// 
			this.bKWZ.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
			this.bKWZ.Dock = System.Windows.Forms.DockStyle.Left;
			this.bKWZ.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
			this.bKWZ.Location = new System.Drawing.Point(0, 0);
			this.bKWZ.Name = StringDecoder.GetString(-1180401206);
			this.bKWZ.Size = new System.Drawing.Size(109, 29);
			this.bKWZ.TabIndex = 2;
			this.bKWZ.Text = StringDecoder.GetString(-1180401159);
			this.bKWZ.Visible = false;
			this.bKWZ.Click += new System.EventHandler(this.sBrak_Click);
			// 
			// bOpis
			// 
			this.bOpis.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
			this.bOpis.Dock = System.Windows.Forms.DockStyle.Right;
			this.bOpis.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
			this.bOpis.ForeColor = System.Drawing.Color.Black;
			this.bOpis.Location = new System.Drawing.Point(242, 0);
			this.bOpis.Name = StringDecoder.GetString(-1180417357);
			this.bOpis.Size = new System.Drawing.Size(78, 51);
			this.bOpis.TabIndex = 3;
			this.bOpis.Text = StringDecoder.GetString(-1180417376);
			this.bOpis.Visible = false;
			this.bOpis.Click += new System.EventHandler(this.bOpis_Click);
			// 
			// infoButton1
			// 
			this.infoButton1.BackColor = System.Drawing.Color.Orange;
			this.infoButton1.Dock = System.Windows.Forms.DockStyle.Left;
			this.infoButton1.Font = new System.Drawing.Font(StringDecoder.GetString(-1180404667), 10F, System.Drawing.FontStyle.Bold);
			this.infoButton1.ForeColor = System.Drawing.Color.Blue;
			this.infoButton1.Location = new System.Drawing.Point(0, 0);
			this.infoButton1.Name = StringDecoder.GetString(-1180401341);
			this.infoButton1.Size = new System.Drawing.Size(20, 51);
			this.infoButton1.TabIndex = 5;
			this.infoButton1.Text = StringDecoder.GetString(-1180416513);
			this.infoButton1.Click += new System.EventHandler(this.sKWZ_Click);
			// 
			// PozycjaAsortymentu
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Ivory;
			this.Controls.Add(this.lNazwaSymbolIlosc);
			this.Controls.Add(this.infoButton1);
			this.Controls.Add(this.bOpis);
			this.Controls.Add(this.pbb);
			this.Name = StringDecoder.GetString(-1180340053);
			this.Size = new System.Drawing.Size(320, 80);
			this.pbb.ResumeLayout(false);
			this.pIlosc.ResumeLayout(false);
			this.lUwagi.ResumeLayout(false);
			this.pMarker.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
