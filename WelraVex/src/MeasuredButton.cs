/*
 * A button that shrinks its caption until it fits. OnPaint measures the text in the assigned font,
 * then steps down one point at a time until it fits the button or reaches the measure font's size.
 * It then paints the background, centered text and a gray border over the standard rendering. The
 * measure font is captured at construction and serves as both the smallest size and the family and
 * style of shrunk fonts. SetMeasureFont replaces it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class MeasuredButton : Button
{
    /// <summary>
    /// Set only through the Font setter, so it stays null until a font is assigned and OnPaint then
    /// uses base.Font.
    /// </summary>
    protected Font assignedFont;
    protected Font measureFont;
    private IContainer components;

    public MeasuredButton()
    {
        InitializeComponent();
        // Snapshot of the font at construction, used by OnPaint as the lower size bound for
        // shrinking.
        this.measureFont = base.Font;
    }

    public MeasuredButton(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
        this.measureFont = base.Font;
    }

    public override Font Font
    {
        get
        {
            return base.Font;
        }
        set
        {
            assignedFont = value;
            base.Font = value;
        }
    }

    public Font GetMeasureFont()
    {
        if (this.measureFont == null)
        {
            // Rebuilds a copy of the current font lazily when the measure font has been cleared,
            // for example by SetMeasureFont(null).
            this.measureFont = new Font(base.Font.Name, base.Font.Size, base.Font.Style);
        }
        return this.measureFont;
    }

    public void SetMeasureFont(Font font)
    {
        this.measureFont = font;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        try
        {
            // Standard painting runs first so the custom drawing below stays visible.
            base.OnPaint(e);
            if (this.Text != null && this.Text != string.Empty)
            {
                // Falls back to the current font when Font has not been set.
                Font startFont = assignedFont ?? base.Font;
                Font font = new Font(startFont.Name, startFont.Size, startFont.Style);
                SizeF size = e.Graphics.MeasureString(this.Text, font);
                // Example: start size 12 and measure size 8, with text too wide until 9, tries 11,
                // 10, 9 and stops. The loop also stops once the size is at or below the measure
                // size, so with measure size 8.5 it can end at 8.
                while ((size.Width > base.Width || size.Height > base.Height) && font.Size > this.measureFont.Size)
                {
                    // Shrunk fonts take the measure font's name and style, not the assigned
                    // font's; only the size carries over.
                    font = new Font(this.measureFont.Name, font.Size - 1f, this.measureFont.Style);
                    size = e.Graphics.MeasureString(this.Text, font);
                }
                // Painting over the clip rectangle hides the base caption drawn earlier, so only
                // the fitted text shows.
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.ClipRectangle);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(base.Text, font, new SolidBrush(this.ForeColor), e.ClipRectangle, format);
                e.Graphics.DrawRectangle(new Pen(Color.Gray, 2f), e.ClipRectangle);
            }
            // Any exception during painting is silently dropped so a failed paint cannot crash the
            // form.
        }
        catch (Exception)
        {
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
    }
}
