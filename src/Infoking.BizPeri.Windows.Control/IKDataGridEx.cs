/*
 * DataGrid subclass with four stored settings; NoMember starts null, the others zero or false.
 */
namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	public class IKDataGridEx : DataGrid
	{
		public string NoMember { get; set; }

		public int RowBeginIndex { get; set; }

		public bool RowHeaderCheck { get; set; }

		public bool ShowRowIndex { get; set; }
	}
}
