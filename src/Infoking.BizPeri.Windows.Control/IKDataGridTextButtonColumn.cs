/*
 * Derives from IKDataGridTextBoxColumn without adding members, so it behaves as
 * DataGridTextBoxColumn.
 */
namespace Infoking.BizPeri.Windows.Control
{
	public class IKDataGridTextButtonColumn : IKDataGridTextBoxColumn
	{
	}
}
