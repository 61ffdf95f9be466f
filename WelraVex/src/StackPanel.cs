/*
 * StackPanel splits its height evenly among its visible child controls and fits each child's font
 * to its new size. It rearranges on resize, on refresh and on every background paint.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Zachowuje się jak <see cref="Panel"/>
/// </summary>
internal sealed class StackPanel : Panel
{
    // Methods
	public void ArrangeVisibleControls()
	{
		this.SuspendLayout();
		int knt = 0;
		foreach (Control c in base.Controls)
		{
			if (c.Visible)
			{
				knt++;
			}
		}
		if (knt > 0)
		{
			foreach (Control c2 in base.Controls)
			{
				if (c2.Visible)
				{
					// Integer division drops the remainder: a height of 100 with 3 visible
					// controls gives each control 33, leaving 1 pixel unused.
					c2.Height = base.Height / knt;
					new LayoutHelper().FitFontToControl(c2);
				}
			}
		}
		this.ResumeLayout();
	}
	
	protected override void OnPaintBackground(PaintEventArgs e)
	{
		this.ArrangeVisibleControls();
		base.OnPaintBackground(e);
	}
	
	protected override void OnResize(EventArgs e)
	{
		this.ArrangeVisibleControls();
		base.OnResize(e);
	}
	
	public override void Refresh()
	{
		base.Refresh();
		this.ArrangeVisibleControls();
	}
}
