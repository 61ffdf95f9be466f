/*
 * Paints each row of an owner-drawn list: picks the background and text brush from the row's
 * state, passes the item at that index to the subclass's DrawItemContent with bounds moved 2
 * pixels right, then draws a navy line on the row's bottom pixel.
 */
using System.Drawing;
using System.Windows.Forms;

internal abstract class OwnerDrawItemBase<T0> : DrawnListBase<T0> {

	private Brush selectedBrush;

	private Brush textBrush;

	private Pen separatorPen;

	public OwnerDrawItemBase() {
		InitializeDrawing(2);
		selectedBrush = new SolidBrush(SystemColors.HighlightText);
		textBrush = new SolidBrush(ForeColor);
		separatorPen = new Pen(Color.Navy);
	}

	protected abstract void DrawItemContent(T0 item, ItemPaintEventArgs e, Brush brush, Rectangle bounds);

	protected override void OnDrawItem(object sender, ItemPaintEventArgs e) {
		Rectangle rectangle = e.GetBounds();
		rectangle.X += 2;
		Brush brush;
		if (e.GetState() == DrawItemState.Selected) {
			e.DrawBackground();
			brush = this.selectedBrush;
		} else {
			// Even indexes (0, 2, 4 and so on) get the alternate color when it is enabled.
			if (UseAlternateRowColor() && e.GetIndex() % 2 == 0) {
				e.DrawBackground(AlternateRowColor());
			} else {
				e.DrawBackground(BackColor);
			}
			brush = this.textBrush;
		}
		T0 item = base.ItemList[e.GetIndex()];
		DrawItemContent(item, e, brush, rectangle);
		e.GetGraphics().DrawLine(this.separatorPen, 0, e.GetBounds().Bottom - 1, e.GetBounds().Width, e.GetBounds().Bottom - 1);
		base.OnDrawItem(sender, e);
	}
}
