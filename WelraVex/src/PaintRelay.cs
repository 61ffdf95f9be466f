/*
 * Lets outside code draw item content for an OwnerDrawItemBase list. Handlers are registered and
 * removed under an instance lock, and DrawItemContent passes each item, its paint arguments, brush
 * and bounds to them.
 */
using System.Drawing;

internal sealed class PaintRelay : OwnerDrawItemBase<object>
{
  private PaintItemHandler painting;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void AddPaintingHandler(PaintItemHandler handler)
  {
    this.painting += handler;
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
  public void RemovePaintingHandler(PaintItemHandler handler)
  {
    this.painting -= handler;
  }

  protected override void DrawItemContent(object item, ItemPaintEventArgs args, Brush brush, Rectangle bounds)
  {
    // With no handler registered, no item content is drawn.
    if (this.painting == null)
      return;
    this.painting(item, args, brush, bounds);
  }
}
