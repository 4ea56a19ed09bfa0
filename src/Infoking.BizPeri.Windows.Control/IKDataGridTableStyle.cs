/*
 * DataGridTableStyle subclass with no members, so it behaves exactly like its base.
 */
namespace Infoking.BizPeri.Windows.Control
{
    using System.Windows.Forms;

	public class IKDataGridTableStyle : DataGridTableStyle
	{
	}
}
