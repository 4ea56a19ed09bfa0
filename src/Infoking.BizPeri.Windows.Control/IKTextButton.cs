namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	/// <summary>
	/// A text box with a small button at its right; its Text and ReadOnly are the text box's.
	/// </summary>
	public class IKTextButton : UserControl
	{
		private readonly TextBox textBox = new TextBox();
		private readonly Button button = new Button();

		public IKTextButton()
		{
			this.textBox.Dock = DockStyle.Fill;
			this.button.Dock = DockStyle.Right;
			this.button.Width = 20;
			this.button.Text = "...";
			this.Controls.Add( this.textBox );
			this.Controls.Add( this.button );
		}

		public override string Text
		{
			get { return this.textBox.Text; }
			set { this.textBox.Text = value; }
		}

		public bool ReadOnly
		{
			get { return this.textBox.ReadOnly; }
			set { this.textBox.ReadOnly = value; }
		}
	}
}
