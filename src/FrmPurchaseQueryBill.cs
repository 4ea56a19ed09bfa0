/*
 * Empty handlers that InitializeComponent subscribes to the header panel's Paint, the basic-info
 * tab's Click and the supplier group box's Enter events.
 */
namespace EvtaDor.BizPeri.Client.WinUI
{
    using System;
    using System.Windows.Forms;

	public partial class FrmPurchaseQueryBill : Form
	{
        /// <summary>
        /// Deleting any of these handlers also requires removing its subscription in
        /// InitializeComponent, or the form will not compile.
        /// </summary>
        private void ikPanel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tpBasicInfo_Click(object sender, EventArgs e)
        {
        }

        private void ikGroupBox2_Enter(object sender, EventArgs e)
        {
        }
	}
}
