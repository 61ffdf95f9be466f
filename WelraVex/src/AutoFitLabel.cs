using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;


/// <summary>
/// label wrapper
/// </summary>
internal sealed class AutoFitLabel : System.Windows.Forms.Label
{
    /// <summary>
    /// components container
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// smallest font the text may be shrunk to
    /// </summary>
    protected System.Drawing.Font customFont;

    /// <summary>
    /// AutoFitLabel constructor
    /// </summary>
    public AutoFitLabel()
    {
        this.InitializeComponent();
        this.customFont = this.Font;
    }

    /// <summary>
    /// AutoFitLabel constructor
    /// </summary>
    /// <param name="container">needed to register to contrianer !</param>
    public AutoFitLabel(System.ComponentModel.IContainer container)
    {
        container.Add(this);
        this.InitializeComponent();
        this.customFont = this.Font;
    }

    /// <summary>
    /// basic kiling method
    /// </summary>
    /// <param name="disposing">is this disposing process running</param>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
                components.Dispose();
        }

        base.Dispose( disposing );
    }

    /// <summary>
    /// creates the components container
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
    
    public override Font Font
    {
        get
        {
            return base.Font;
        }
        set
        {
            base.Font = value;
        }
    }

    /// <summary>
    /// getter for the custom font
    /// </summary>
    /// <returns>the custom font</returns>
    public Font GetCustomFont()
    {
        if(this.customFont == null)
            this.customFont = new System.Drawing.Font(this.Font.Name, this.Font.Size, this.Font.Style);

        return this.customFont;
    }

    /// <summary>
    /// Setter for the custom font
    /// </summary>
    /// <param name="value">new custom font</param>
    public void SetCustomFont(System.Drawing.Font value)
    {
        this.customFont = value;
    }

    /// <summary>
    /// base event overriden for zoom text implementation
    /// </summary>
    /// <param name="e">paint event arg</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        try
        {
            if(this.Text != null && this.Text != string.Empty)
            {
                Font usingFont = this.Font;
                SizeF metric = e.Graphics.MeasureString(this.Text, usingFont);
            
                while((metric.Width > this.Width || e.Graphics.MeasureString(this.Text, usingFont).Height > this.Height) && usingFont.Size > this.customFont.Size)
                {
                    Font nextFont = new System.Drawing.Font(this.customFont.Name, usingFont.Size - 1f, this.customFont.Style);
                    if(!object.ReferenceEquals(usingFont, this.Font))
                        usingFont.Dispose();
                    usingFont = nextFont;
                    metric = e.Graphics.MeasureString(this.Text, usingFont);
                }
                using(Brush brs = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(this.Text, usingFont, brs, e.ClipRectangle);
                }
                if(!object.ReferenceEquals(usingFont, this.Font))
                    usingFont.Dispose();
            }
            base.OnPaint(e);
        }
        catch(Exception ex)
        {
            
        }
    }
}
