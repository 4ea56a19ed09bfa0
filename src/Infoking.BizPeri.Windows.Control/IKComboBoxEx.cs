/*
 * ComboBox subclass adding six boolean auto-properties; each starts false and changes no behaviour
 * here.
 */
namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	public class IKComboBoxEx : ComboBox
	{
		public bool AllDisplayNoOnly { get; set; }

		public bool AllowNotExist { get; set; }

		public bool AllowNull { get; set; }

		public bool DrawBottomLine { get; set; }

		public bool DrawMiddleLine { get; set; }

		public bool DropDownReload { get; set; }
	}
}
