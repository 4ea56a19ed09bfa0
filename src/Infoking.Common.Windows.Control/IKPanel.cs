/*
 * Panel subclass adding no members, so it behaves exactly like Panel.
 */
namespace Infoking.Common.Windows.Control
{
    using System.Windows.Forms;

	public class IKPanel : Panel
	{
	}
}
