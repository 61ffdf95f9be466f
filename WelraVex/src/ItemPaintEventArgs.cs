/*
 * Carries the drawing context for one list item, meaning its graphics surface, font, bounds, index
 * and draw state, and paints that item's background. Foreground and background default to the
 * system control-text and window colors; neither DrawBackground overload changes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemPaintEventArgs : EventArgs
{
    private Color backColor;
    private Color foreColor;
    private Font font;
    private int index;
    private Graphics graphics;
    private Rectangle bounds;
    private DrawItemState state;

    public ItemPaintEventArgs(Graphics graphics, Font font, Rectangle bounds, int index, DrawItemState state)
    {
        this.graphics = graphics;
        this.font = font;
        this.bounds = bounds;
        this.index = index;
        this.state = state;
        this.foreColor = SystemColors.ControlText;
        backColor = SystemColors.Window;
    }

    public Rectangle GetBounds()
    {
        return bounds;
    }

    public void DrawBackground()
    {
        Brush brush;
        // This is an exact equality test, so a state that combines Selected with other flags takes
        // the else branch and gets the window color.
        if (state == DrawItemState.Selected)
        {
            brush = new SolidBrush(SystemColors.Highlight);
        }
        else
        {
            brush = new SolidBrush(backColor);
        }
        // The fill is shifted one pixel right and one down and is one pixel shorter, e.g. bounds
        // (10,20,100,30) become (11,21,100,29); the width is not reduced.
        Rectangle rect = new Rectangle(bounds.X + 1, bounds.Y, bounds.Width, bounds.Height - 1);
        rect.Y += 1;
        graphics.FillRectangle(brush, rect);
    }

    public void DrawBackground(Color color)
    {
        Brush brush = new SolidBrush(color);
        // Same geometry as the parameterless overload, but the caller's color is used whatever the
        // state is.
        Rectangle rect = new Rectangle(bounds.X + 1, bounds.Y, bounds.Width, bounds.Height - 1);
        rect.Y += 1;
        graphics.FillRectangle(brush, rect);
    }

    public DrawItemState GetState()
    {
        return state;
    }

    public Graphics GetGraphics()
    {
        return graphics;
    }

    public int GetIndex()
    {
        return index;
    }

    public Font GetFont()
    {
        return font;
    }
}
