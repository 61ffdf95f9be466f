/*
 * Draws a scrollable list of items itself. Each row is linesPerItem text lines high; OnPaint fills
 * its background and the overridable OnDrawItem draws its content. The scroll bar's value is the
 * index of the top row, not a pixel offset, and UpdateScrollBar recomputes its range whenever the
 * item count, size or font changes. Taps and the Up/Down keys go through SetSelectedIndex, which
 * scrolls the selection into view and raises SelectedIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Owner-drawn list of items: each item is a number of text lines high and is drawn by OnDrawItem.
/// A tap or the arrow keys select an item; the list scrolls to keep the selection in view.
/// </summary>
public class DrawnListBase<T> : Control
{
    private readonly List<T> itemList = new List<T>();
    private readonly VScrollBar scrollBar = new VScrollBar();
    private int linesPerItem = 1;
    /// <summary>
    /// -1 means no item is selected.
    /// </summary>
    private int selectedIndex = -1;
    private Color selectionColor = SystemColors.Highlight;
    private Color alternateColor = SystemColors.Window;
    private bool useAlternateColor;
    private bool showGridLines;
    /// <summary>
    /// 0 blocks selection; any other value allows one item.
    /// </summary>
    private int selectionMode = 1;

    public DrawnListBase()
    {
        SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        BackColor = SystemColors.Window;
        scrollBar.Dock = DockStyle.Right;
        scrollBar.Visible = false;
        // The value is the top row's index, so any change shifts every row and needs a full
        // repaint.
        scrollBar.ValueChanged += delegate { Invalidate(); };
        Controls.Add(scrollBar);
        HighlightSelection = true;
    }

    public DrawnListBase(int linesPerItem) : this()
    {
        InitializeDrawing(linesPerItem);
    }

    public event EventHandler SelectedIndexChanged;

    /// <summary>
    /// ItemList and Items return the same list. Changing it directly updates neither the scroll bar
    /// nor the screen, unlike SetItems.
    /// </summary>
    public List<T> ItemList
    {
        get { return itemList; }
    }

    public IList<T> Items
    {
        get { return itemList; }
        set { SetItems(value); }
    }

    public T SelectedItem
    {
        get { return GetSelectedItem(); }
    }

    public int SelectedIndex
    {
        get { return selectedIndex; }
        set { SetSelectedIndex(value); }
    }

    /// <summary>Whether the selected item is drawn highlighted.</summary>
    public bool HighlightSelection { get; set; }

    /// <summary>Whether items always span the list's whole width (they never scroll sideways).</summary>
    public bool AutoWidth { get; set; }

    protected void InitializeDrawing(int lines)
    {
        // Clamping to at least one line keeps the item height above zero for the divisions in
        // VisibleItems and OnMouseDown.
        linesPerItem = Math.Max(1, lines);
        UpdateScrollBar();
    }

    public void SetItems(IEnumerable<T> items)
    {
        itemList.Clear();
        if (items != null)
            itemList.AddRange(items);
        // The index is kept if it is still in range. Otherwise it moves to the last item, or to -1
        // for an empty list, and SelectedIndexChanged is not raised for this change.
        if (selectedIndex >= itemList.Count)
            selectedIndex = itemList.Count - 1;
        UpdateScrollBar();
        Invalidate();
    }

    public T GetSelectedItem()
    {
        return selectedIndex >= 0 && selectedIndex < itemList.Count ? itemList[selectedIndex] : default(T);
    }

    public void SetSelectedIndex(int index)
    {
        // Out-of-range indexes and selection mode 0 both clear the selection; an unchanged index
        // raises no event.
        int newIndex = selectionMode == 0 || index < 0 || index >= itemList.Count ? -1 : index;
        if (newIndex == selectedIndex)
            return;
        selectedIndex = newIndex;
        if (newIndex >= 0)
            EnsureVisible(newIndex);
        Invalidate();
        if (SelectedIndexChanged != null)
            SelectedIndexChanged(this, EventArgs.Empty);
    }

    /// <summary>Scrolls the list so that the item is in view.</summary>
    public void EnsureVisible(int index)
    {
        if (!scrollBar.Visible || index < 0)
            return;
        // For example, with 6 visible rows and the top at 0, index 8 sets the top to 8 - 6 + 1 =
        // 3, so rows 3 to 8 show with 8 last. An index above the top becomes the top.
        if (index < scrollBar.Value)
            scrollBar.Value = index;
        else if (index >= scrollBar.Value + VisibleItems())
            scrollBar.Value = Math.Min(scrollBar.Maximum, index - VisibleItems() + 1);
    }

    public int GetLinesPerItem()
    {
        return linesPerItem;
    }

    public void SetLinesPerItem(int lines)
    {
        InitializeDrawing(lines);
        Invalidate();
    }

    /// <summary>Height of one item in pixels.</summary>
    public int GetItemHeight()
    {
        // Each text line gets the font height plus 2 pixels: with a 14-pixel font and 2 lines, an
        // item is 2 × 16 = 32 pixels.
        return linesPerItem * (Font.Height + 2);
    }

    public void SetSelectionColor(Color color)
    {
        selectionColor = color;
        Invalidate();
    }

    public void SetAlternateColor(Color color)
    {
        alternateColor = color;
        useAlternateColor = true;
        Invalidate();
    }

    public void SetShowGridLines(bool show)
    {
        showGridLines = show;
        Invalidate();
    }

    /// <summary>0: nothing can be selected; 1: one item at a time.</summary>
    public void SetSelectionMode(int mode)
    {
        selectionMode = mode;
        if (mode == 0)
            SetSelectedIndex(-1);
    }

    public void Items_RepaintItem(int index)
    {
        int top = scrollBar.Visible ? scrollBar.Value : 0;
        // Only that row's strip is invalidated, measured from the top row; a row scrolled out of
        // view yields a rectangle outside the control.
        Invalidate(new Rectangle(0, (index - top) * GetItemHeight(), Width, GetItemHeight()));
    }

    protected bool UseAlternateRowColor()
    {
        return useAlternateColor;
    }

    protected Color AlternateRowColor()
    {
        return alternateColor;
    }

    protected virtual void OnDrawItem(object sender, ItemPaintEventArgs e)
    {
    }

    private int VisibleItems()
    {
        // Counts only whole rows and never fewer than 1: a 200-pixel control with 32-pixel items
        // holds 6.
        return Math.Max(1, Height / GetItemHeight());
    }

    private void UpdateScrollBar()
    {
        // For example, 10 items and 6 visible rows leave 4 hidden, so the top row can be 0 to 4,
        // and LargeChange 1 lets the value reach Maximum. With nothing hidden, the bar is hidden
        // and the range is 0.
        int hidden = itemList.Count - VisibleItems();
        scrollBar.Visible = hidden > 0;
        scrollBar.Minimum = 0;
        scrollBar.LargeChange = 1;
        scrollBar.Maximum = Math.Max(0, hidden);
        // When the list shrinks, this clamp stops the view from staying scrolled past its end.
        if (scrollBar.Value > scrollBar.Maximum)
            scrollBar.Value = scrollBar.Maximum;
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        UpdateScrollBar();
    }

    protected override void OnFontChanged(EventArgs e)
    {
        base.OnFontChanged(e);
        UpdateScrollBar();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int height = GetItemHeight();
        int width = Width - (scrollBar.Visible ? scrollBar.Width : 0);
        int top = scrollBar.Visible ? scrollBar.Value : 0;
        // Paints from the top row for as long as a row starts inside the control, so the last row
        // may be cut off.
        for (int index = top; index < itemList.Count && (index - top) * height < Height; index++)
        {
            Rectangle bounds = new Rectangle(0, (index - top) * height, width, height);
            // With HighlightSelection off, the selected row is drawn like any other and OnDrawItem
            // receives DrawItemState.None.
            bool selected = index == selectedIndex && HighlightSelection;
            using (Brush back = new SolidBrush(selected ? selectionColor : BackColor))
                e.Graphics.FillRectangle(back, bounds);
            OnDrawItem(this, new ItemPaintEventArgs(e.Graphics, Font, bounds, index, selected ? DrawItemState.Selected : DrawItemState.None));
            if (showGridLines)
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, bounds.Bottom - 1, width, bounds.Bottom - 1);
        }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        // Taking focus lets the arrow keys reach OnKeyDown after a tap.
        Focus();
        int top = scrollBar.Visible ? scrollBar.Value : 0;
        int index = top + e.Y / GetItemHeight();
        // Taps below the last item change nothing.
        if (index < itemList.Count)
            SetSelectedIndex(index);
    }

    protected override bool IsInputKey(Keys keyData)
    {
        // Up and Down would otherwise be taken as navigation keys and never reach OnKeyDown.
        return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        // Down with no selection picks item 0, and both keys stop at the ends of the list.
        if (e.KeyCode == Keys.Down && selectedIndex < itemList.Count - 1)
            SetSelectedIndex(selectedIndex + 1);
        else if (e.KeyCode == Keys.Up && selectedIndex > 0)
            SetSelectedIndex(selectedIndex - 1);
    }
}
