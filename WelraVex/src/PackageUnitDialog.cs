/*
 * Borderless modal dialog that asks the user to choose a package unit, Paczka or Paleta, or to
 * cancel. Each choice button stores its value in the nullable TypKomplet and closes the dialog
 * with OK. Cancel closes it without touching that value, so a caller reads GetSelectedType only
 * after checking DialogResult. LayoutHelper scales the form when it is constructed and reapplies
 * the layout on Load and on every Resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ProviderGarleLorGTExt.GarleLorWeb;
using ProviderGarleLorGTExt;
using System.Drawing.Printing;
using System.Xml.Serialization;
using log4net;
using log4net.Config;
using WelraVex;


public sealed class PackageUnitDialog : System.Windows.Forms.Form
{


    private log4net.ILog log = log4net.LogManager.GetLogger(typeof(WelraVex.OperacjaPakowaniaQuestionForm));

    private System.ComponentModel.IContainer components;

    public PackageUnitDialog()
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);

    }

    /// <summary>
    /// Puts both strings in the question label, joined by " : ", so "B1" and "S7" show as "B1 :
    /// S7".
    /// </summary>
    public PackageUnitDialog(string bufor, string sygnatura)
    {
        InitializeComponent();
        new LayoutHelper().ApplyAutoScale(this);
        new LayoutHelper().ScaleControl(this);

        lbl_Pytanie.Text = bufor + " : " + sygnatura;

    }


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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

    private void InitializeComponent()
    {
        this.butanuluj = new System.Windows.Forms.Button();
        this.butak = new System.Windows.Forms.Button();
        this.butnie = new System.Windows.Forms.Button();
        this.panelButtony = new StackPanel();
        this.lbl_Pytanie = new System.Windows.Forms.Label();
        this.panelButtony.SuspendLayout();
        this.SuspendLayout();
        //
        // butanuluj
        //
        this.butanuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.butanuluj.Dock = System.Windows.Forms.DockStyle.Top;
        this.butanuluj.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.butanuluj.ForeColor = System.Drawing.Color.White;
        this.butanuluj.Location = new System.Drawing.Point(0, 91);
        this.butanuluj.Name = "butanuluj";
        this.butanuluj.Size = new System.Drawing.Size(318, 62);
        this.butanuluj.TabIndex = 1;
        this.butanuluj.Text = "Paleta";
        this.butanuluj.Click += new System.EventHandler(this.butpaczka_Click);
        //
        // butak
        //
        this.butak.BackColor = System.Drawing.Color.LightSteelBlue;
        this.butak.Dock = System.Windows.Forms.DockStyle.Fill;
        this.butak.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.butak.ForeColor = System.Drawing.Color.Red;
        this.butak.Location = new System.Drawing.Point(0, 153);
        this.butak.Name = "butak";
        this.butak.Size = new System.Drawing.Size(318, 142);
        this.butak.TabIndex = 2;
        this.butak.Text = "Anuluj";
        this.butak.Click += new System.EventHandler(this.butak_Click);
        //
        // butnie
        //
        this.butnie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.butnie.Dock = System.Windows.Forms.DockStyle.Top;
        this.butnie.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.butnie.ForeColor = System.Drawing.Color.White;
        this.butnie.Location = new System.Drawing.Point(0, 22);
        this.butnie.Name = "butnie";
        this.butnie.Size = new System.Drawing.Size(318, 69);
        this.butnie.TabIndex = 20;
        this.butnie.Text = "Paczkę";
        this.butnie.Click += new System.EventHandler(this.nie_paczka_Click);
        //
        // panelButtony
        //
        this.panelButtony.Controls.Add(this.butak);
        this.panelButtony.Controls.Add(this.butanuluj);
        this.panelButtony.Controls.Add(this.butnie);
        this.panelButtony.Controls.Add(this.lbl_Pytanie);
        this.panelButtony.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelButtony.Location = new System.Drawing.Point(0, 0);
        this.panelButtony.Name = "panelButtony";
        this.panelButtony.Size = new System.Drawing.Size(318, 295);
        //
        // lbl_Pytanie
        //
        this.lbl_Pytanie.BackColor = System.Drawing.Color.Beige;
        this.lbl_Pytanie.Dock = System.Windows.Forms.DockStyle.Top;
        this.lbl_Pytanie.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.lbl_Pytanie.ForeColor = System.Drawing.Color.Navy;
        this.lbl_Pytanie.Location = new System.Drawing.Point(0, 0);
        this.lbl_Pytanie.Name = "label1";
        this.lbl_Pytanie.Size = new System.Drawing.Size(318, 22);
        this.lbl_Pytanie.Text = "Pytanie";
        this.lbl_Pytanie.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        //
        // Operacja_Pakowania_Question_Form
        //
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.Color.Beige;
        this.ClientSize = new System.Drawing.Size(318, 295);
        this.ControlBox = false;
        this.Controls.Add(this.panelButtony);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Operacja_Pakowania_Question_Form";
        this.Text = "Operacja Pakowania Question Form";
        this.Load += new System.EventHandler(this.frmLicenceApplication2_Load);
        this.Resize += new System.EventHandler(this.frmLicenceApplication2_Resize);
        this.panelButtony.ResumeLayout(false);
        this.ResumeLayout(false);
    }


    private System.Windows.Forms.Button butak;
    private System.Windows.Forms.Button butanuluj;
    private System.Windows.Forms.Button butnie;
    private StackPanel panelButtony;
    private System.Windows.Forms.Label lbl_Pytanie;
    /// <summary>
    /// Stays null until a choice button or SetSelectedType sets it; Cancel leaves it as it is.
    /// </summary>
    private System.Nullable<PackageUnit> TypKomplet = null;

    public System.Nullable<PackageUnit> GetSelectedType()
    {
        return TypKomplet;
    }

    /// <summary>
    /// Public, so a caller can preset a value, and a Cancel returns that preset unchanged.
    /// </summary>
    public void SetSelectedType(PackageUnit? TypKomplet)
    {
        this.TypKomplet = TypKomplet;
    }

    private void butak_Click(object sender, System.EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void nie_paczka_Click(object sender, System.EventArgs e)
    {
        // Handles the button captioned "Paczkę": it records Paczka, then closes with OK.
        SetSelectedType(PackageUnit.Paczka);
        DialogResult = DialogResult.OK;
        Close();
    }

    private void butpaczka_Click(object sender, System.EventArgs e)
    {
        // Handles the button captioned "Paleta": it records Paleta, then closes with OK.
        SetSelectedType(PackageUnit.Paleta);
        DialogResult = DialogResult.OK;
        Close();
    }

    private void frmLicenceApplication2_Resize(object sender, EventArgs e)
    {
        // Runs on every resize, so the buttons fit the new client size.
        new LayoutHelper().ApplyFormLayout(this);
    }

    private void frmLicenceApplication2_Load(object sender, EventArgs e)
    {
        new LayoutHelper().ApplyFormLayout(this);
    }


}
