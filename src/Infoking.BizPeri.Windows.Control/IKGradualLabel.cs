namespace Infoking.BizPeri.Windows.Control
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

	/// <summary>
	/// A heading whose background runs from StartColor at the left to EndColor at the right
	/// (Color.Empty stands for its BackColor), with its text on top.
	/// </summary>
	public class IKGradualLabel : Label
	{
		public IKGradualLabel( IContainer container )
		{
			container.Add( this );
		}

		public Color StartColor { get; set; }

		public Color EndColor { get; set; }

		protected override void OnPaintBackground( PaintEventArgs e )
		{
			Rectangle area = this.ClientRectangle;
			if( area.Width <= 0 || area.Height <= 0 )
			{
				return;
			}
			Color start = this.StartColor.IsEmpty ? this.BackColor : this.StartColor;
			Color end = this.EndColor.IsEmpty ? this.BackColor : this.EndColor;
			using( LinearGradientBrush brush = new LinearGradientBrush( area, start, end, LinearGradientMode.Horizontal ) )
			{
				e.Graphics.FillRectangle( brush, area );
			}
		}
	}
}
