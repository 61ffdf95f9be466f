namespace WelraVex.Inwentaryzacja
{
    partial class TowarEdycja
    {
        private System.ComponentModel.IContainer components = null;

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
            this.buttonWyjdz = new System.Windows.Forms.Button();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.labelNazwaTowaru = new System.Windows.Forms.Label();
            this.panelPolka = new System.Windows.Forms.Panel();
            this.textBox_Polka = new System.Windows.Forms.TextBox();
            this.labelPolka = new System.Windows.Forms.Label();
            this.buttonOchrona = new System.Windows.Forms.Button();
            this.panelSeparator = new System.Windows.Forms.Panel();
            this.panelObjetosc = new System.Windows.Forms.Panel();
            this.textBox_Objetosc = new System.Windows.Forms.TextBox();
            this.labelObjetosc = new System.Windows.Forms.Label();
            this.panelStanIDni = new System.Windows.Forms.Panel();
            this.textBox_StanNaPolce = new System.Windows.Forms.TextBox();
            this.labelStanNaPolce = new System.Windows.Forms.Label();
            this.panelZnizki = new System.Windows.Forms.Panel();
            this.labelZnizki = new System.Windows.Forms.Label();
            this.labelZnizkiOpis = new System.Windows.Forms.Label();
            this.panelNaglowek = new System.Windows.Forms.Panel();
            this.panelEtykiety = new StackPanel();
            this.buttonDrukujEtykiete = new System.Windows.Forms.Button();
            this.buttonDrukujGraficzna = new System.Windows.Forms.Button();
            this.panelDniDoPrzeterminowania = new System.Windows.Forms.Panel();
            this.textBox_DniDoPrzeterminowania = new System.Windows.Forms.TextBox();
            this.labelDniDoPrzeterminowania = new System.Windows.Forms.Label();
            this.buttonMapaStanIlosci = new System.Windows.Forms.Button();
            this.panelObjetoscMasa = new System.Windows.Forms.Panel();
            this.buttonZdjecie = new System.Windows.Forms.Button();
            this.panel_Statusy = new AutoSizePanel();
            this.panelPrzyciski = new AutoSizePanel();
            this.panelStanNaPolce = new System.Windows.Forms.Panel();
            this.panelMasa = new System.Windows.Forms.Panel();
            this.textBox_Masa = new System.Windows.Forms.TextBox();
            this.labelMasa = new System.Windows.Forms.Label();
            this.panelPolka.SuspendLayout();
            this.panelObjetosc.SuspendLayout();
            this.panelStanIDni.SuspendLayout();
            this.panelZnizki.SuspendLayout();
            this.panelNaglowek.SuspendLayout();
            this.panelEtykiety.SuspendLayout();
            this.panelDniDoPrzeterminowania.SuspendLayout();
            this.panelObjetoscMasa.SuspendLayout();
            this.panel_Statusy.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.panelStanNaPolce.SuspendLayout();
            this.panelMasa.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonWyjdz
            // 
            this.buttonWyjdz.BackColor = System.Drawing.Color.Red;
            this.buttonWyjdz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWyjdz.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonWyjdz.ForeColor = System.Drawing.Color.White;
            this.buttonWyjdz.Location = new System.Drawing.Point(0, 0);
            this.buttonWyjdz.Name = "buttonWyjdz";
            this.buttonWyjdz.Size = new System.Drawing.Size(75, 48);
            this.buttonWyjdz.TabIndex = 5;
            this.buttonWyjdz.Text = "Wyjdź";
            this.buttonWyjdz.Click += new System.EventHandler(this.EditTowarButtonWyjdz_Click);
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.buttonZapisz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonZapisz.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.buttonZapisz.ForeColor = System.Drawing.Color.White;
            this.buttonZapisz.Location = new System.Drawing.Point(75, 0);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(165, 48);
            this.buttonZapisz.TabIndex = 4;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.Click += new System.EventHandler(this.EditTowarButtonZapisz_Click);
            // 
            // labelNazwaTowaru
            // 
            this.labelNazwaTowaru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNazwaTowaru.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelNazwaTowaru.Location = new System.Drawing.Point(0, 0);
            this.labelNazwaTowaru.Name = "labelNazwaTowaru";
            this.labelNazwaTowaru.Size = new System.Drawing.Size(140, 90);
            this.labelNazwaTowaru.Text = "Towar:";
            // 
            // panelPolka
            // 
            this.panelPolka.Controls.Add(this.textBox_Polka);
            this.panelPolka.Controls.Add(this.labelPolka);
            this.panelPolka.Controls.Add(this.buttonOchrona);
            this.panelPolka.Controls.Add(this.panelSeparator);
            this.panelPolka.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPolka.Location = new System.Drawing.Point(0, 90);
            this.panelPolka.Name = "panelPolka";
            this.panelPolka.Size = new System.Drawing.Size(240, 28);
            // 
            // textBox_Polka
            // 
            this.textBox_Polka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Polka.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Polka.Location = new System.Drawing.Point(100, 0);
            this.textBox_Polka.Name = "textBox_Polka";
            this.textBox_Polka.Size = new System.Drawing.Size(83, 26);
            this.textBox_Polka.TabIndex = 8;
            // 
            // labelPolka
            // 
            this.labelPolka.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPolka.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelPolka.Location = new System.Drawing.Point(0, 0);
            this.labelPolka.Name = "labelPolka";
            this.labelPolka.Size = new System.Drawing.Size(100, 26);
            this.labelPolka.Text = "Półka:";
            // 
            // buttonOchrona
            // 
            this.buttonOchrona.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOchrona.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonOchrona.Location = new System.Drawing.Point(183, 0);
            this.buttonOchrona.Name = "buttonOchrona";
            this.buttonOchrona.Size = new System.Drawing.Size(57, 26);
            this.buttonOchrona.TabIndex = 0;
            this.buttonOchrona.Text = "Zmień";
            this.buttonOchrona.Click += new System.EventHandler(this.buttonOchrona_Click);
            // 
            // panelSeparator
            // 
            this.panelSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSeparator.Location = new System.Drawing.Point(0, 26);
            this.panelSeparator.Name = "panelSeparator";
            this.panelSeparator.Size = new System.Drawing.Size(240, 2);
            // 
            // panelObjetosc
            // 
            this.panelObjetosc.Controls.Add(this.textBox_Objetosc);
            this.panelObjetosc.Controls.Add(this.labelObjetosc);
            this.panelObjetosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelObjetosc.Location = new System.Drawing.Point(0, 0);
            this.panelObjetosc.Name = "panelObjetosc";
            this.panelObjetosc.Size = new System.Drawing.Size(120, 28);
            // 
            // textBox_Objetosc
            // 
            this.textBox_Objetosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Objetosc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Objetosc.Location = new System.Drawing.Point(47, 0);
            this.textBox_Objetosc.Name = "textBox_Objetosc";
            this.textBox_Objetosc.Size = new System.Drawing.Size(73, 26);
            this.textBox_Objetosc.TabIndex = 2;
            // 
            // labelObjetosc
            // 
            this.labelObjetosc.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelObjetosc.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelObjetosc.Location = new System.Drawing.Point(0, 0);
            this.labelObjetosc.Name = "labelObjetosc";
            this.labelObjetosc.Size = new System.Drawing.Size(47, 28);
            this.labelObjetosc.Text = "Obj.:";
            // 
            // panelStanIDni
            // 
            this.panelStanIDni.Controls.Add(this.panelDniDoPrzeterminowania);
            this.panelStanIDni.Controls.Add(this.panelStanNaPolce);
            this.panelStanIDni.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStanIDni.Location = new System.Drawing.Point(0, 146);
            this.panelStanIDni.Name = "panelStanIDni";
            this.panelStanIDni.Size = new System.Drawing.Size(240, 26);
            // 
            // textBox_StanNaPolce
            // 
            this.textBox_StanNaPolce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_StanNaPolce.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_StanNaPolce.Location = new System.Drawing.Point(47, 0);
            this.textBox_StanNaPolce.Name = "textBox_StanNaPolce";
            this.textBox_StanNaPolce.Size = new System.Drawing.Size(193, 26);
            this.textBox_StanNaPolce.TabIndex = 2;
            // 
            // labelStanNaPolce
            // 
            this.labelStanNaPolce.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelStanNaPolce.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelStanNaPolce.Location = new System.Drawing.Point(0, 0);
            this.labelStanNaPolce.Name = "labelStanNaPolce";
            this.labelStanNaPolce.Size = new System.Drawing.Size(47, 26);
            this.labelStanNaPolce.Text = "Stan:";
            // 
            // panelZnizki
            // 
            this.panelZnizki.Controls.Add(this.labelZnizki);
            this.panelZnizki.Controls.Add(this.labelZnizkiOpis);
            this.panelZnizki.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelZnizki.Location = new System.Drawing.Point(0, 172);
            this.panelZnizki.Name = "panelZnizki";
            this.panelZnizki.Size = new System.Drawing.Size(240, 15);
            // 
            // labelZnizki
            // 
            this.labelZnizki.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelZnizki.Location = new System.Drawing.Point(108, 0);
            this.labelZnizki.Name = "labelZnizki";
            this.labelZnizki.Size = new System.Drawing.Size(100, 16);
            this.labelZnizki.Text = "0";
            // 
            // labelZnizkiOpis
            // 
            this.labelZnizkiOpis.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelZnizkiOpis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelZnizkiOpis.Location = new System.Drawing.Point(0, 0);
            this.labelZnizkiOpis.Name = "labelZnizkiOpis";
            this.labelZnizkiOpis.Size = new System.Drawing.Size(108, 15);
            this.labelZnizkiOpis.Text = "Stan w remanencie:";
            // 
            // panelNaglowek
            // 
            this.panelNaglowek.Controls.Add(this.labelNazwaTowaru);
            this.panelNaglowek.Controls.Add(this.panelEtykiety);
            this.panelNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNaglowek.Location = new System.Drawing.Point(0, 0);
            this.panelNaglowek.Name = "panelNaglowek";
            this.panelNaglowek.Size = new System.Drawing.Size(240, 90);
            // 
            // panelEtykiety
            // 
            this.panelEtykiety.Controls.Add(this.buttonDrukujEtykiete);
            this.panelEtykiety.Controls.Add(this.buttonDrukujGraficzna);
            this.panelEtykiety.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEtykiety.Location = new System.Drawing.Point(140, 0);
            this.panelEtykiety.Name = "panelEtykiety";
            this.panelEtykiety.Size = new System.Drawing.Size(100, 90);
            // 
            // buttonDrukujEtykiete
            // 
            this.buttonDrukujEtykiete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonDrukujEtykiete.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDrukujEtykiete.Location = new System.Drawing.Point(0, 45);
            this.buttonDrukujEtykiete.Name = "buttonDrukujEtykiete";
            this.buttonDrukujEtykiete.Size = new System.Drawing.Size(100, 45);
            this.buttonDrukujEtykiete.TabIndex = 0;
            this.buttonDrukujEtykiete.Text = "Etykieta";
            this.buttonDrukujEtykiete.Click += new System.EventHandler(this.buttonDrukujEtykiete_Click);
            // 
            // buttonDrukujGraficzna
            // 
            this.buttonDrukujGraficzna.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDrukujGraficzna.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.buttonDrukujGraficzna.Location = new System.Drawing.Point(0, 0);
            this.buttonDrukujGraficzna.Name = "buttonDrukujGraficzna";
            this.buttonDrukujGraficzna.Size = new System.Drawing.Size(100, 45);
            this.buttonDrukujGraficzna.TabIndex = 1;
            this.buttonDrukujGraficzna.Text = "Graficzna";
            this.buttonDrukujGraficzna.Click += new System.EventHandler(this.buttonDrukujGraficzna_Click);
            // 
            // panelDniDoPrzeterminowania
            // 
            this.panelDniDoPrzeterminowania.Controls.Add(this.textBox_DniDoPrzeterminowania);
            this.panelDniDoPrzeterminowania.Controls.Add(this.labelDniDoPrzeterminowania);
            this.panelDniDoPrzeterminowania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDniDoPrzeterminowania.Location = new System.Drawing.Point(0, 0);
            this.panelDniDoPrzeterminowania.Name = "panelDniDoPrzeterminowania";
            this.panelDniDoPrzeterminowania.Size = new System.Drawing.Size(240, 26);
            // 
            // textBox_DniDoPrzeterminowania
            // 
            this.textBox_DniDoPrzeterminowania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_DniDoPrzeterminowania.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_DniDoPrzeterminowania.Location = new System.Drawing.Point(68, 0);
            this.textBox_DniDoPrzeterminowania.Name = "textBox_DniDoPrzeterminowania";
            this.textBox_DniDoPrzeterminowania.Size = new System.Drawing.Size(172, 26);
            this.textBox_DniDoPrzeterminowania.TabIndex = 2;
            // 
            // labelDniDoPrzeterminowania
            // 
            this.labelDniDoPrzeterminowania.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDniDoPrzeterminowania.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelDniDoPrzeterminowania.Location = new System.Drawing.Point(0, 0);
            this.labelDniDoPrzeterminowania.Name = "labelDniDoPrzeterminowania";
            this.labelDniDoPrzeterminowania.Size = new System.Drawing.Size(68, 26);
            this.labelDniDoPrzeterminowania.Text = "Dni:";
            // 
            // buttonMapaStanIlosci
            // 
            this.buttonMapaStanIlosci.BackColor = System.Drawing.Color.Blue;
            this.buttonMapaStanIlosci.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonMapaStanIlosci.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonMapaStanIlosci.ForeColor = System.Drawing.Color.White;
            this.buttonMapaStanIlosci.Location = new System.Drawing.Point(114, 0);
            this.buttonMapaStanIlosci.Name = "buttonMapaStanIlosci";
            this.buttonMapaStanIlosci.Size = new System.Drawing.Size(126, 65);
            this.buttonMapaStanIlosci.TabIndex = 0;
            this.buttonMapaStanIlosci.Text = "Stan";
            this.buttonMapaStanIlosci.Click += new System.EventHandler(this.showMapa_Click);
            // 
            // panelObjetoscMasa
            // 
            this.panelObjetoscMasa.Controls.Add(this.panelObjetosc);
            this.panelObjetoscMasa.Controls.Add(this.panelMasa);
            this.panelObjetoscMasa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelObjetoscMasa.Location = new System.Drawing.Point(0, 118);
            this.panelObjetoscMasa.Name = "panelObjetoscMasa";
            this.panelObjetoscMasa.Size = new System.Drawing.Size(240, 28);
            // 
            // buttonZdjecie
            // 
            this.buttonZdjecie.BackColor = System.Drawing.Color.GhostWhite;
            this.buttonZdjecie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonZdjecie.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.buttonZdjecie.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonZdjecie.Location = new System.Drawing.Point(0, 0);
            this.buttonZdjecie.Name = "buttonZdjecie";
            this.buttonZdjecie.Size = new System.Drawing.Size(114, 65);
            this.buttonZdjecie.TabIndex = 17;
            this.buttonZdjecie.Text = "Zdjęcie";
            this.buttonZdjecie.Click += new System.EventHandler(this.showTowar_Click);
            // 
            // panel_Statusy
            // 
            this.panel_Statusy.Controls.Add(this.buttonZdjecie);
            this.panel_Statusy.Controls.Add(this.buttonMapaStanIlosci);
            this.panel_Statusy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Statusy.Location = new System.Drawing.Point(0, 187);
            this.panel_Statusy.Name = "panel_Statusy";
            this.panel_Statusy.Size = new System.Drawing.Size(240, 65);
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.buttonWyjdz);
            this.panelPrzyciski.Controls.Add(this.buttonZapisz);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 252);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(240, 48);
            // 
            // panelStanNaPolce
            // 
            this.panelStanNaPolce.Controls.Add(this.textBox_StanNaPolce);
            this.panelStanNaPolce.Controls.Add(this.labelStanNaPolce);
            this.panelStanNaPolce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStanNaPolce.Location = new System.Drawing.Point(0, 0);
            this.panelStanNaPolce.Name = "panelStanNaPolce";
            this.panelStanNaPolce.Size = new System.Drawing.Size(240, 26);
            // 
            // panelMasa
            // 
            this.panelMasa.Controls.Add(this.textBox_Masa);
            this.panelMasa.Controls.Add(this.labelMasa);
            this.panelMasa.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelMasa.Location = new System.Drawing.Point(120, 0);
            this.panelMasa.Name = "panelMasa";
            this.panelMasa.Size = new System.Drawing.Size(120, 28);
            // 
            // textBox_Masa
            // 
            this.textBox_Masa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Masa.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Masa.Location = new System.Drawing.Point(47, 0);
            this.textBox_Masa.Name = "textBox_Masa";
            this.textBox_Masa.Size = new System.Drawing.Size(73, 26);
            this.textBox_Masa.TabIndex = 2;
            // 
            // labelMasa
            // 
            this.labelMasa.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMasa.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.labelMasa.Location = new System.Drawing.Point(0, 0);
            this.labelMasa.Name = "labelMasa";
            this.labelMasa.Size = new System.Drawing.Size(47, 28);
            this.labelMasa.Text = "Masa:";
            // 
            // TowarEdycja
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_Statusy);
            this.Controls.Add(this.panelZnizki);
            this.Controls.Add(this.panelStanIDni);
            this.Controls.Add(this.panelObjetoscMasa);
            this.Controls.Add(this.panelPolka);
            this.Controls.Add(this.panelNaglowek);
            this.Controls.Add(this.panelPrzyciski);
            this.Name = "TowarEdycja";
            this.Size = new System.Drawing.Size(240, 300);
            this.panelPolka.ResumeLayout(false);
            this.panelObjetosc.ResumeLayout(false);
            this.panelStanIDni.ResumeLayout(false);
            this.panelZnizki.ResumeLayout(false);
            this.panelNaglowek.ResumeLayout(false);
            this.panelEtykiety.ResumeLayout(false);
            this.panelDniDoPrzeterminowania.ResumeLayout(false);
            this.panelObjetoscMasa.ResumeLayout(false);
            this.panel_Statusy.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.panelStanNaPolce.ResumeLayout(false);
            this.panelMasa.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonWyjdz;
        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.Label labelNazwaTowaru;
        private System.Windows.Forms.Panel panelPolka;
        private System.Windows.Forms.Label labelPolka;
        private System.Windows.Forms.Button buttonOchrona;
        private System.Windows.Forms.Panel panelObjetosc;
        private System.Windows.Forms.TextBox textBox_Objetosc;
        private System.Windows.Forms.Label labelObjetosc;
        private System.Windows.Forms.Panel panelStanIDni;
        private System.Windows.Forms.TextBox textBox_StanNaPolce;
        private System.Windows.Forms.Label labelStanNaPolce;
        private System.Windows.Forms.TextBox textBox_Polka;
        private System.Windows.Forms.Panel panelZnizki;
        private System.Windows.Forms.Label labelZnizkiOpis;
        private System.Windows.Forms.Label labelZnizki;
        private System.Windows.Forms.Panel panelNaglowek;
        private System.Windows.Forms.Panel panelSeparator;
        private System.Windows.Forms.Panel panelDniDoPrzeterminowania;
        private System.Windows.Forms.TextBox textBox_DniDoPrzeterminowania;
        private System.Windows.Forms.Label labelDniDoPrzeterminowania;
        private System.Windows.Forms.Button buttonMapaStanIlosci;
        private System.Windows.Forms.Button buttonDrukujEtykiete;
        private System.Windows.Forms.Button buttonDrukujGraficzna;
        private System.Windows.Forms.Panel panelObjetoscMasa;
        private System.Windows.Forms.Button buttonZdjecie;
        private StackPanel panelEtykiety;
        private AutoSizePanel panel_Statusy;
        private AutoSizePanel panelPrzyciski;
        private System.Windows.Forms.Panel panelStanNaPolce;
        private System.Windows.Forms.Panel panelMasa;
        private System.Windows.Forms.TextBox textBox_Masa;
        private System.Windows.Forms.Label labelMasa;
    }
}
