/*
 * DateTimePicker subclass adding no members, so it behaves exactly like DateTimePicker.
 */
namespace Infoking.Common.Windows.Control
{
    using System.Windows.Forms;

	public class IKDateTimePicker : DateTimePicker
	{
	}
}
