/*
 * Shows HighlightPanel rows as a vertical list that scrolls inside a panel filling the control.
 * LoadItems replaces the rows, sizes and docks each one, and hooks OnItemSelected, so a click on a
 * row updates the selected item and its index together. Item height and width are zero until set,
 * and the getters then return 20 and 320. The setters resize every loaded row at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal sealed class ItemListControl : UserControl
{
	/// <summary>
	/// Kept in step with selectedIndex. Both stay null until a non-empty list is loaded.
	/// </summary>
	private HighlightPanel selectedItem;

	private int itemHeight;

	private int itemWidth;

	private IContainer components;

	private Panel itemsPanel;

	private int? selectedIndex;

	private List<HighlightPanel> items = new List<HighlightPanel>();

	public ItemListControl()
	{
		this.InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
	}

	public ItemListControl(List<HighlightPanel> a)
	{
		this.InitializeComponent();
		new LayoutHelper().ApplyAutoScale(this);
		this.LoadItems(a);
	}

	public List<HighlightPanel> GetItems()
	{
		return this.items;
	}

	public void LoadItems(List<HighlightPanel> a)
	{
		// Suspending layout on both the inner panel and the control lets all rows be added with a
		// single layout pass at the end.
		this.itemsPanel.SuspendLayout();
		base.SuspendLayout();
		this.items.Clear();
		this.itemsPanel.Controls.Clear();
		foreach (HighlightPanel current in a)
		{
			current.Height = this.GetItemHeight();
			current.Width = this.GetItemWidth();
			// Docking to Top stacks the panels; each new one is brought to the front so it docks
			// below the earlier ones and the first item in the list ends up at the top.
			current.Dock = DockStyle.Top;
			this.items.Add(current);
			this.itemsPanel.Controls.Add(current);
			current.BringToFront();
			current.AddSelectedHandler(new ItemHandler(this.OnItemSelected));
		}
		// If the list is empty, the previous selection fields are left unchanged.
		if (this.items.Count > 0)
		{
			this.SetSelectedItem(System.Linq.Enumerable.First<HighlightPanel>(this.items));
			this.SetSelectedIndex(new int?(0));
		}
		this.itemsPanel.ResumeLayout(true);
		base.ResumeLayout(false);
	}

	public HighlightPanel GetSelectedItem()
	{
		return this.selectedItem;
	}

	private void SetSelectedItem(HighlightPanel a)
	{
		this.selectedItem = a;
	}

	public int? GetSelectedIndex()
	{
		return this.selectedIndex;
	}

	private void SetSelectedIndex(int? a)
	{
		this.selectedIndex = a;
	}

	public int GetItemHeight()
	{
		if (this.itemHeight == 0)
		{
			return 20;
		}
		return this.itemHeight;
	}

	public void SetItemHeight(int a)
	{
		base.SuspendLayout();
		this.itemHeight = a;
		// Rows already loaded are resized now; rows loaded later pick up the value through
		// GetItemHeight.
		this.items.ForEach(new Action<HighlightPanel>(this.ApplyItemHeight));
		base.ResumeLayout(true);
	}

	public int GetItemWidth()
	{
		if (this.itemWidth == 0)
		{
			return 320;
		}
		return this.itemWidth;
	}

	public void SetItemWidth(int a)
	{
		base.SuspendLayout();
		this.itemWidth = a;
		this.items.ForEach(new Action<HighlightPanel>(this.ApplyItemWidth));
		base.ResumeLayout(true);
	}

	private void OnItemSelected(HighlightPanel a)
	{
		this.SetSelectedItem(a);
		// The list order matches the top-to-bottom display order, so the third row down gives
		// index 2.
		this.SetSelectedIndex(new int?(this.items.IndexOf(a)));
	}

	protected override void Dispose(bool a)
	{
		if (a && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(a);
	}

	private void InitializeComponent()
	{
		this.itemsPanel = new Panel();
		base.SuspendLayout();
		this.itemsPanel.AutoScroll = true;
		this.itemsPanel.Dock = DockStyle.Fill;
		this.itemsPanel.Location = new Point(0, 0);
		this.itemsPanel.Name = StringDecoder.GetString(-1180404458);
		this.itemsPanel.Size = new Size(320, 320);
		base.AutoScaleMode = AutoScaleMode.None;
		this.AutoScroll = true;
		base.Controls.Add(this.itemsPanel);
		base.Name = StringDecoder.GetString(-1180408588);
		base.Size = new Size(320, 320);
		base.ResumeLayout(false);
	}

	private void ApplyItemHeight(HighlightPanel a)
	{
		// Reads the raw field rather than GetItemHeight, so a stored 0 is applied as 0.
		a.Height = this.itemHeight;
	}

	private void ApplyItemWidth(HighlightPanel a)
	{
		a.Width = this.itemWidth;
	}
}
