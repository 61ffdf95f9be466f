/*
 * Gives every child control of the panel an equal share of the panel's width and calls
 * LayoutHelper.FitFontToControl on each one it resizes. The split is recomputed whenever the panel
 * paints its background, resizes, is refreshed, gains focus or changes parent.
 */
using System;
using System.Windows.Forms;

public sealed class AutoSizePanel : Panel 
{
    public void ArrangeControls()
    {
        this.DistributeWidths(true);
    }

    /// <summary>
    /// Counts the eligible controls first, then sets each one to Width / count. With a width of 240
    /// and three visible controls, each gets 80. Integer division drops the remainder, so a width
    /// of 241 also gives 80 each. When the flag is true, hidden controls are neither counted nor
    /// resized.
    /// </summary>
    public void DistributeWidths(bool zViditableOnly)
    {
        this.SuspendLayout();
        Control ctrl;
        int visibleCount = 0;
        foreach (Control c in this.Controls)
        {
            ctrl = c;
            if(!ctrl.Visible && zViditableOnly) continue;
            visibleCount++;
        }
        // With no eligible controls the division is skipped, so zero never becomes a divisor.
        if (visibleCount > 0)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Visible || !zViditableOnly)
                {
                    c.Width = this.Width / visibleCount;
                    new LayoutHelper().FitFontToControl(c);
                }
            }
        }
        this.ResumeLayout();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // Runs on every background paint, so the widths are reapplied on each repaint as well as
        // on resize.
        this.ArrangeControls();
        base.OnPaintBackground(e);
    }

    protected override void OnResize(EventArgs eventargs)
    {
        this.ArrangeControls();
        base.OnResize(eventargs);
    }

    public override void Refresh()
    {
        this.ArrangeControls();
        base.Refresh();
    }

    protected override void OnGotFocus(EventArgs e)
    {
        this.ArrangeControls();
        base.OnGotFocus(e);
    }

    protected override void OnParentChanged(EventArgs e)
    {
        this.ArrangeControls();
        base.OnParentChanged(e);
    }

    protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
    {   
        base.ScaleControl(factor, specified);
    }
}
