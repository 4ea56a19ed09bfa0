/*
 * TextBox holding four stored settings; NumericalMode starts as Currency, the enum's only member.
 */
namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	public class IKNumericTextBox : TextBox
	{
		public bool DecimalRound { get; set; }

		public int NumberDecimalDigits { get; set; }

		public bool NumberGroupSeparator { get; set; }

		public NumericalMode NumericalMode { get; set; }
	}
}
