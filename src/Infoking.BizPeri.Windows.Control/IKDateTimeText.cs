/*
 * TextBox that only stores a CustomFormat string, null until set.
 */
namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	public class IKDateTimeText : TextBox
	{
		public string CustomFormat { get; set; }
	}
}
