/*
 * A touch-sized main menu control that lays out eight buttons in nested docked panels and
 * re-raises each button's click as its own public event for the hosting screen.
 * InitializeComponent builds the control tree, and the constructor then hands the finished tree to
 * LayoutHelper for scaling. Every click handler shields the user interface from subscriber
 * failures by logging the exception and showing a message box. ZastosujUstawieniaWyswietlania can
 * be called at any time after construction to show or hide one button and switch between the
 * colour and black-and-white text palettes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


namespace WelraVex.Others
{
    public class MainMenuBig : UserControl
    {
        IContainer components = null;
        public System.Windows.Forms.Button buttonInwentaryzacja;
        public System.Windows.Forms.Button buttonKonfiguracja;
        public System.Windows.Forms.Button buttonKompletacja;
        public System.Windows.Forms.Button buttonKonfiguracjaIP;
        private System.Windows.Forms.Panel panelInwentaryzacjaKonfiguracja;
        private System.Windows.Forms.Button buttonPakowanie;
        public System.Windows.Forms.Button buttonUzupelnianie;
        private StackPanel panelKomplet;
        private AutoSizePanel panelPrzyjeciaUzupel;
        private StackPanel panelKonfiguracja;
        private AutoSizePanel panelDoreczenia;
        public System.Windows.Forms.Button buttonDoreczenia;
        public System.Windows.Forms.Button buttonPrzyjDostawy;
        private AutoSizePanel panelInwentaryzacja;
        /// <summary>
        /// One logger per class, shared by every catch block below; each entry is tagged with the
        /// failing method's name.
        /// </summary>
        log4net.ILog logger = log4net.LogManager.GetLogger(typeof(MainMenuBig));

        /// <summary>
        /// Each event is raised only by its matching button's Click handler and is null until
        /// something subscribes, which is why every handler tests it before invoking.
        /// </summary>
        public event EventHandler PrzyjeciaDostawClickedEvt;
        public event EventHandler InwentaryzacjaClickedEvt;
        public event EventHandler KompletacjaClickedEvt;
        public event EventHandler PakowanieClickedEvt;
        public event EventHandler DoreczeniaClickedEvt;
        public event EventHandler UzupelnianieClickedEvt;
        public event EventHandler KonfiguracjaClickedEvt;
        public event EventHandler KonfiguracjaIPClickedEvt;

        #region constructors

        /// <summary>
        /// InitializeComponent must run first so the scaling pass finds the built controls;
        /// AutoScaleMode is None, so this call is the only scaling applied.
        /// </summary>
        public MainMenuBig()
        {
            InitializeComponent();
            new LayoutHelper().ApplyAutoScale( this );
        }

        /// <summary>
        /// Disposes the components container when one exists; base.Dispose then releases the child
        /// controls added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds four 75-pixel rows in a 240 by 300 control. Their designer locations put
        /// Kompletacja at y 0, then Dostawa/Pakowanie at 75, Przyjęcie dostawy/Uzupełnianie at 150
        /// and Inwentaryzacja/Konf. at 225, so changing the order of the Controls.Add calls may
        /// reorder the rows.
        /// </summary>
        private void InitializeComponent()
        {
            buttonInwentaryzacja = new System.Windows.Forms.Button();
            buttonKonfiguracja = new System.Windows.Forms.Button();
            buttonKompletacja = new System.Windows.Forms.Button();
            buttonKonfiguracjaIP = new System.Windows.Forms.Button();
            panelInwentaryzacjaKonfiguracja = new System.Windows.Forms.Panel();
            panelKonfiguracja = new StackPanel();
            buttonPakowanie = new System.Windows.Forms.Button();
            buttonUzupelnianie = new System.Windows.Forms.Button();
            panelKomplet = new StackPanel();
            panelDoreczenia = new AutoSizePanel();
            buttonDoreczenia = new System.Windows.Forms.Button();
            panelPrzyjeciaUzupel = new AutoSizePanel();
            buttonPrzyjDostawy = new System.Windows.Forms.Button();
            panelInwentaryzacja = new AutoSizePanel();
            panelInwentaryzacjaKonfiguracja.SuspendLayout();
            panelKonfiguracja.SuspendLayout();
            panelKomplet.SuspendLayout();
            panelDoreczenia.SuspendLayout();
            panelPrzyjeciaUzupel.SuspendLayout();
            panelInwentaryzacja.SuspendLayout();
            SuspendLayout();
            // 
            // buttonInwentaryzacja
            // 
            buttonInwentaryzacja.BackColor = System.Drawing.Color.PaleTurquoise;
            buttonInwentaryzacja.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonInwentaryzacja.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonInwentaryzacja.ForeColor = System.Drawing.Color.Crimson;
            buttonInwentaryzacja.Location = new System.Drawing.Point(0, 0);
            buttonInwentaryzacja.Name = "buttonInwentaryzacja";
            buttonInwentaryzacja.Size = new System.Drawing.Size(180, 75);
            buttonInwentaryzacja.TabIndex = 5;
            buttonInwentaryzacja.Text = "Inwentaryzacja";
            buttonInwentaryzacja.Click += new System.EventHandler(this.ButtonInwentaryzacja_Click);
            // 
            // buttonKonfiguracja
            // 
            buttonKonfiguracja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            buttonKonfiguracja.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonKonfiguracja.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            buttonKonfiguracja.ForeColor = System.Drawing.Color.Yellow;
            buttonKonfiguracja.Location = new System.Drawing.Point(0, 0);
            buttonKonfiguracja.Name = "buttonKonfiguracja";
            buttonKonfiguracja.Size = new System.Drawing.Size(60, 38);
            buttonKonfiguracja.TabIndex = 7;
            buttonKonfiguracja.Text = "Konf.";
            buttonKonfiguracja.Click += new System.EventHandler(this.ButtonKonfiguracja_Click);
            // 
            // buttonKompletacja
            // 
            buttonKompletacja.BackColor = System.Drawing.Color.LemonChiffon;
            buttonKompletacja.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonKompletacja.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonKompletacja.ForeColor = System.Drawing.Color.MediumBlue;
            buttonKompletacja.Location = new System.Drawing.Point(0, 0);
            buttonKompletacja.Name = "buttonKompletacja";
            buttonKompletacja.Size = new System.Drawing.Size(240, 75);
            buttonKompletacja.TabIndex = 4;
            buttonKompletacja.Text = "Kompletacja";
            buttonKompletacja.Click += new System.EventHandler(this.ButtonKompletacja_Click);
            // 
            // buttonKonfiguracjaIP
            // 
            buttonKonfiguracjaIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            buttonKonfiguracjaIP.Dock = System.Windows.Forms.DockStyle.Bottom;
            buttonKonfiguracjaIP.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            buttonKonfiguracjaIP.ForeColor = System.Drawing.Color.Yellow;
            buttonKonfiguracjaIP.Location = new System.Drawing.Point(0, 38);
            buttonKonfiguracjaIP.Name = "buttonKonfiguracjaIP";
            buttonKonfiguracjaIP.Size = new System.Drawing.Size(60, 37);
            buttonKonfiguracjaIP.TabIndex = 8;
            buttonKonfiguracjaIP.Text = "ConfIP";
            buttonKonfiguracjaIP.Click += new System.EventHandler(this.ButtonKonfiguracjaIP_Click);
            // 
            // panelInwentaryzacjaKonfiguracja
            // 
            panelInwentaryzacjaKonfiguracja.Controls.Add(panelInwentaryzacja);
            panelInwentaryzacjaKonfiguracja.Controls.Add(panelKonfiguracja);
            panelInwentaryzacjaKonfiguracja.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelInwentaryzacjaKonfiguracja.Location = new System.Drawing.Point(0, 225);
            panelInwentaryzacjaKonfiguracja.Name = "panelInwentaryzacjaKonfiguracja";
            panelInwentaryzacjaKonfiguracja.Size = new System.Drawing.Size(240, 75);
            // 
            // panelKonfiguracja
            // 
            panelKonfiguracja.Controls.Add(buttonKonfiguracja);
            panelKonfiguracja.Controls.Add(buttonKonfiguracjaIP);
            panelKonfiguracja.Dock = System.Windows.Forms.DockStyle.Right;
            panelKonfiguracja.Location = new System.Drawing.Point(180, 0);
            panelKonfiguracja.Name = "panelKonfiguracja";
            panelKonfiguracja.Size = new System.Drawing.Size(60, 75);
            // 
            // buttonPakowanie
            // 
            buttonPakowanie.BackColor = System.Drawing.Color.RosyBrown;
            buttonPakowanie.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonPakowanie.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonPakowanie.ForeColor = System.Drawing.Color.Cyan;
            buttonPakowanie.Location = new System.Drawing.Point(0, 0);
            buttonPakowanie.Name = "buttonPakowanie";
            buttonPakowanie.Size = new System.Drawing.Size(119, 75);
            buttonPakowanie.TabIndex = 8;
            buttonPakowanie.Text = "Pakowanie";
            buttonPakowanie.Click += new System.EventHandler(this.ButtonPakowanie_Click);
            // 
            // buttonUzupelnianie
            // 
            buttonUzupelnianie.BackColor = System.Drawing.Color.LemonChiffon;
            buttonUzupelnianie.Dock = System.Windows.Forms.DockStyle.Right;
            buttonUzupelnianie.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonUzupelnianie.ForeColor = System.Drawing.Color.MediumBlue;
            buttonUzupelnianie.Location = new System.Drawing.Point(119, 0);
            buttonUzupelnianie.Name = "buttonUzupelnianie";
            buttonUzupelnianie.Size = new System.Drawing.Size(121, 75);
            buttonUzupelnianie.TabIndex = 7;
            buttonUzupelnianie.Text = "Uzupełnianie";
            buttonUzupelnianie.Click += new System.EventHandler(this.ButtonUzupelnianie_Click);
            // 
            // panelKomplet
            // 
            panelKomplet.Controls.Add(buttonKompletacja);
            panelKomplet.Controls.Add(panelDoreczenia);
            panelKomplet.Controls.Add(panelPrzyjeciaUzupel);
            panelKomplet.Controls.Add(panelInwentaryzacjaKonfiguracja);
            panelKomplet.Dock = System.Windows.Forms.DockStyle.Fill;
            panelKomplet.Location = new System.Drawing.Point(0, 0);
            panelKomplet.Name = "panelKomplet";
            panelKomplet.Size = new System.Drawing.Size(240, 300);
            // 
            // panelDoreczenia
            // 
            panelDoreczenia.Controls.Add(buttonPakowanie);
            panelDoreczenia.Controls.Add(buttonDoreczenia);
            panelDoreczenia.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelDoreczenia.Location = new System.Drawing.Point(0, 75);
            panelDoreczenia.Name = "panelDoreczenia";
            panelDoreczenia.Size = new System.Drawing.Size(240, 75);
            // 
            // buttonDoreczenia
            // 
            buttonDoreczenia.BackColor = System.Drawing.Color.PaleTurquoise;
            buttonDoreczenia.Dock = System.Windows.Forms.DockStyle.Right;
            buttonDoreczenia.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonDoreczenia.ForeColor = System.Drawing.Color.Crimson;
            buttonDoreczenia.Location = new System.Drawing.Point(119, 0);
            buttonDoreczenia.Name = "buttonDoreczenia";
            buttonDoreczenia.Size = new System.Drawing.Size(121, 75);
            buttonDoreczenia.TabIndex = 9;
            buttonDoreczenia.Text = "Dostawa";
            buttonDoreczenia.Click += new System.EventHandler(this.ButtonDoreczenia_Click);
            // 
            // panelPrzyjeciaUzupel
            // 
            panelPrzyjeciaUzupel.Controls.Add(buttonPrzyjDostawy);
            panelPrzyjeciaUzupel.Controls.Add(buttonUzupelnianie);
            panelPrzyjeciaUzupel.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelPrzyjeciaUzupel.Location = new System.Drawing.Point(0, 150);
            panelPrzyjeciaUzupel.Name = "panelPrzyjeciaUzupel";
            panelPrzyjeciaUzupel.Size = new System.Drawing.Size(240, 75);
            // 
            // buttonPrzyjDostawy
            // 
            buttonPrzyjDostawy.BackColor = System.Drawing.Color.Plum;
            buttonPrzyjDostawy.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonPrzyjDostawy.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            buttonPrzyjDostawy.ForeColor = System.Drawing.Color.White;
            buttonPrzyjDostawy.Location = new System.Drawing.Point(0, 0);
            buttonPrzyjDostawy.Name = "buttonPrzyjDostawy";
            buttonPrzyjDostawy.Size = new System.Drawing.Size(119, 75);
            buttonPrzyjDostawy.TabIndex = 9;
            buttonPrzyjDostawy.Text = "Przyjęcie dostawy";
            buttonPrzyjDostawy.Click += new System.EventHandler(this.ButtonPrzyjDostawy_Click);
            // 
            // panelInwentaryzacja
            // 
            panelInwentaryzacja.Controls.Add(buttonInwentaryzacja);
            panelInwentaryzacja.Dock = System.Windows.Forms.DockStyle.Fill;
            panelInwentaryzacja.Location = new System.Drawing.Point(0, 0);
            panelInwentaryzacja.Name = "panelInwentaryzacja";
            panelInwentaryzacja.Size = new System.Drawing.Size(180, 75);
            // 
            // MainMenuBig
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(panelKomplet);
            Name = "MainMenuBig";
            Size = new System.Drawing.Size(240, 300);
            panelInwentaryzacjaKonfiguracja.ResumeLayout(false);
            panelKonfiguracja.ResumeLayout(false);
            panelKomplet.ResumeLayout(false);
            panelDoreczenia.ResumeLayout(false);
            panelPrzyjeciaUzupel.ResumeLayout(false);
            panelInwentaryzacja.ResumeLayout(false);
            ResumeLayout(false);

        }

        #region methods


        /// <summary>
        /// The try/catch keeps an exception from a subscriber from escaping the click: it is logged
        /// and its message is shown instead. The button itself is forwarded as sender.
        /// </summary>
        void ButtonKompletacja_Click(object sender, EventArgs e)
        {
            try
            {
                if( KompletacjaClickedEvt != null )
                    KompletacjaClickedEvt(sender, e);
            }
            catch (Exception ex)
            {
                logger.Error( "ButtonKompletacja_Click()", ex );
                MessageBox.Show( "Wystąpił wyjątek!\n" + ex.Message );
            }
        }

        void ButtonInwentaryzacja_Click(object sender, EventArgs e)
        {
            try
            {
                if( InwentaryzacjaClickedEvt != null )
                    InwentaryzacjaClickedEvt(sender, e);
            }
            catch (Exception ex)
            {
                logger.Error( "ButtonInwentaryzacja_Click()", ex );
                MessageBox.Show( "Wystąpił wyjątek!\n" + ex.Message );
            }
        }

        void ButtonPrzyjDostawy_Click(object sender, EventArgs e)
        {
            try
            {
                if (PrzyjeciaDostawClickedEvt != null)
                    PrzyjeciaDostawClickedEvt(sender, e);
            }
            catch (Exception ex)
            {
                logger.Error("ButtonPrzyjDostawy_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Unlike the first three handlers, this one and the ones below pass the menu control
        /// rather than the clicked button as sender.
        /// </summary>
        void ButtonKonfiguracja_Click(object sender, EventArgs e)
        {
            try
            {
                if (KonfiguracjaClickedEvt != null)
                    KonfiguracjaClickedEvt(this, e);
            }
            catch( Exception ex )
            {
                logger.Error("ButtonKonfiguracja_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        void ButtonKonfiguracjaIP_Click(object sender, EventArgs e)
        {
            try
            {
                if (KonfiguracjaIPClickedEvt != null)
                    KonfiguracjaIPClickedEvt(this, e);
            }
            catch (Exception ex)
            {
                logger.Error("ButtonKonfiguracjaIP_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        void ButtonDoreczenia_Click(object sender, EventArgs e)
        {
            try
            {
                if (DoreczeniaClickedEvt != null)
                    DoreczeniaClickedEvt(this, e);
            }
            catch (Exception ex)
            {
                logger.Error("ButtonDoreczenia_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        void ButtonPakowanie_Click(object sender, EventArgs e)
        {
            try
            {
                if (PakowanieClickedEvt != null)
                    PakowanieClickedEvt(this, e);
            }
            catch (Exception ex)
            {
                logger.Error("ButtonPakowanie_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        void ButtonUzupelnianie_Click(object sender, EventArgs e)
        {
            try
            {
                if (UzupelnianieClickedEvt != null)
                    UzupelnianieClickedEvt(this, e);
            }
            catch (Exception ex)
            {
                logger.Error("ButtonUzupelnianie_Click()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        /// <summary>
        /// A null settings throws inside the try, so it is logged and reported like any other
        /// failure; background colours are never changed here.
        /// </summary>
        public void ZastosujUstawieniaWyswietlania(Settings settings)
        {
            try
            {
                // Hiding Uzupełnianie frees its 121 pixels on the right, and the Fill-docked
                // Przyjęcie dostawy button stretches across the full 240-pixel row.
                buttonUzupelnianie.Visible = settings.SWSPelny;
                if (settings.InterfejsCzarnoBialy)
                {
                    buttonKompletacja.ForeColor = System.Drawing.Color.Black;
                    buttonInwentaryzacja.ForeColor = System.Drawing.Color.Black;
                    buttonDoreczenia.ForeColor = System.Drawing.Color.Black;
                    buttonPakowanie.ForeColor = System.Drawing.Color.Black;
                    buttonPrzyjDostawy.ForeColor = System.Drawing.Color.Black;
                    buttonKonfiguracja.ForeColor = System.Drawing.Color.Black;
                    buttonKonfiguracjaIP.ForeColor = System.Drawing.Color.Black;
                    buttonUzupelnianie.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    // These values repeat the ForeColors set in InitializeComponent, so a colour
                    // changed there must also be changed here, or turning the black-and-white mode
                    // off will not restore it.
                    buttonKompletacja.ForeColor = System.Drawing.Color.MediumBlue;
                    buttonInwentaryzacja.ForeColor = System.Drawing.Color.Crimson;
                    buttonDoreczenia.ForeColor = System.Drawing.Color.Crimson;
                    buttonPakowanie.ForeColor = System.Drawing.Color.Cyan;
                    buttonPrzyjDostawy.ForeColor = System.Drawing.Color.White;
                    buttonKonfiguracja.ForeColor = System.Drawing.Color.Yellow;
                    buttonKonfiguracjaIP.ForeColor = System.Drawing.Color.Yellow;
                    buttonUzupelnianie.ForeColor = System.Drawing.Color.MediumBlue;
                }
            }
            catch (Exception ex)
            {
                logger.Error("ZastosujUstawieniaWyswietlania()", ex);
                MessageBox.Show("Wystąpił wyjątek!\n" + ex.Message);
            }
        }

        #endregion
    }
}
