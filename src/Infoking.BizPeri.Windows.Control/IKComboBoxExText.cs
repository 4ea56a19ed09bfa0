/*
 * Extends IKComboBoxEx with two stored settings; CustomComboBoxStyle starts as Mulit.
 */
namespace Infoking.BizPeri.Windows.Control
{
	public class IKComboBoxExText : IKComboBoxEx
	{
		public int ColumnInterval { get; set; }

		public CustomComboBoxStyle CustomComboBoxStyle { get; set; }
	}
}
