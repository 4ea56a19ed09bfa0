namespace Infoking.Common.Windows.Control
{
    using System.Drawing;
    using System.Windows.Forms;

	/// <summary>
	/// A label that draws its own text, clipped to its client area, so that a font
	/// whose line is taller than the label still shows (Mono's Label hides it).
	/// A FlatStyle.System label is drawn by Windows itself and does not come here.
	/// </summary>
	public class IKLabel : Label
	{
		private const ContentAlignment AnyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
		private const ContentAlignment AnyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
		private const ContentAlignment AnyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
		private const ContentAlignment AnyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;

		protected override void OnPaint( PaintEventArgs e )
		{
			TextFormatFlags flags = TextFormatFlags.SingleLine;
			if( (this.TextAlign & AnyRight) != 0 )
			{
				flags |= TextFormatFlags.Right;
			}
			else if( (this.TextAlign & AnyCenter) != 0 )
			{
				flags |= TextFormatFlags.HorizontalCenter;
			}
			if( (this.TextAlign & AnyMiddle) != 0 )
			{
				flags |= TextFormatFlags.VerticalCenter;
			}
			else if( (this.TextAlign & AnyBottom) != 0 )
			{
				flags |= TextFormatFlags.Bottom;
			}
			TextRenderer.DrawText( e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, flags );
		}
	}
}
