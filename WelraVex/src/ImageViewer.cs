/*
 * ImageViewer is a control that draws one bitmap centred in its client area and keeps the bitmap's
 * aspect ratio. When stretching is off, the bitmap is never drawn larger than its own size. The
 * setters and OnResize invalidate the control so that any change repaints it. The background is
 * never erased; OnPaint fills only the margins around the image, so nothing at all is painted
 * while no image is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Kontrolka wyświetlająca obraz
/// </summary>
internal sealed class ImageViewer : Control
{
	private Bitmap _image;
	private bool _stretch;

	public Bitmap GetImage()
	{
		return _image;
	}

	public void SetImage(Bitmap value)
	{
		_image = value;
		Invalidate();
	}

	public bool GetStretch()
	{
		return _stretch;
	}

	public void SetStretch(bool value)
	{
		_stretch = value;
		Invalidate();
	}

	protected override void OnResize(EventArgs e)
	{
		Invalidate();
		base.OnResize(e);
	}

	protected override void OnPaintBackground(PaintEventArgs e)
	{
	}

	protected override void OnPaint(PaintEventArgs e)
	{

		if (_image != null)
		{
			Rectangle srcRect = new Rectangle(0, 0, _image.Width, _image.Height);
			float imgAspect = (float)_image.Width / _image.Height;

			Rectangle destRect;
			// This branch runs when the image is relatively narrower than the client area, so
			// height is the limiting side. For example, with a 200x100 client and a 50x50 image
			// without stretch, usedHeight is 50, usedY is 25, the width is 50 and usedX is 75.
			// With stretch on, the image is drawn at 100x100 at (50,0).
			if (imgAspect < (float)this.ClientSize.Width / this.ClientSize.Height)
			{
				int usedHeight = this.ClientSize.Height;
				usedHeight = !_stretch ? Math.Min(usedHeight, _image.Height) : usedHeight;
				int usedY = (this.ClientSize.Height - usedHeight) / 2;
				// The product and division run in int arithmetic before the result is converted to
				// float, so any fractional width is dropped.
				float usedWidth = usedHeight * _image.Width / _image.Height;
				int usedX = (int)((this.ClientSize.Width - usedWidth) / 2f);
				destRect = new Rectangle(usedX, usedY, (int)usedWidth, usedHeight);
			}
			else
			{
				int usedWidth = !_stretch ? Math.Min(this.ClientSize.Width, _image.Width) : this.ClientSize.Width;
				int usedX = (this.ClientSize.Width - usedWidth) / 2;
				float usedHeight = usedWidth * _image.Height / _image.Width;
				int usedY = (int)((this.ClientSize.Height - usedHeight) / 2f);
				destRect = new Rectangle(usedX, usedY, usedWidth, (int)usedHeight);
			}

			e.Graphics.DrawImage(_image, destRect, srcRect, GraphicsUnit.Pixel);

			Brush back = new SolidBrush(this.BackColor);
			try
			{
				// These four fills cover the strips to the left of, above, below and to the right
				// of destRect with BackColor.
				e.Graphics.FillRectangle(back, 0, 0, destRect.Left, this.Height);
				e.Graphics.FillRectangle(back, 0, 0, this.Width, destRect.Top);
				e.Graphics.FillRectangle(back, 0, destRect.Bottom, this.Width, this.Bottom - destRect.Bottom);
				e.Graphics.FillRectangle(back, destRect.Right, 0, this.Right - destRect.Right, this.Height);
			}
			finally
			{
				back.Dispose();
			}
		}
	}
}
