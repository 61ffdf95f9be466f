/*
 * Shows one DeliveryForm2 panel that fills the borderless 240x320 form. When that panel sends its
 * close request, the form closes with an OK dialog result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class LicenceForm : BaseScanForm
{
    private System.ComponentModel.IContainer components;

    public DeliveryForm2 ContentPanel;

    public LicenceForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so that the panel already exists when the layout helper
        // scales the form.
        new LayoutHelper().ApplyAutoScale(this);
    }

    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
                components.Dispose();
        }
        base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        this.ContentPanel = new DeliveryForm2();
        this.SuspendLayout();
        // 
        // ContentPanel
        // 
        this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ContentPanel.Location = new System.Drawing.Point(0, 0);
        this.ContentPanel.Name = "ContentPanel";
        this.ContentPanel.Size = new System.Drawing.Size(240, 320);
        this.ContentPanel.TabIndex = 0;
        this.ContentPanel.AddChangeListener(new CloseRequested(this.CloseWithOk));
        // 
        // LicenceForm
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(240, 320);
        this.ControlBox = false;
        this.Controls.Add(this.ContentPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LicenceForm";
        this.SetPanelVisible(true);
        this.Resize += new System.EventHandler(this.OnFormResize);
        this.ResumeLayout(false);

    }
    #endregion

    private void CloseWithOk()
    {
        // The result is set before Close so that a ShowDialog caller reads OK.
        base.DialogResult = System.Windows.Forms.DialogResult.OK;
        base.Close();
    }

    private void OnFormResize(object sender, EventArgs e)
    {
    }

}
