/*
 * xUnit tests that open a real FrmPurchaseQueryBill and check its designed layout, its tool bar,
 * and how two custom controls paint and take input. xUnit builds a new instance of the class for
 * each test, so each test gets a freshly shown form, which Dispose releases afterward. Controls
 * are found by Name through Find, painted into bitmaps through Draw, and given keystrokes through
 * Type.
 */
namespace EvtaDor.BizPeri.Client.WinUI.Tests
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Infoking.BizPeri.Windows.Control;
    using Infoking.Common.Windows.Control;
    using Xunit;

	public class FrmPurchaseQueryBillTests : IDisposable
	{
		private readonly FrmPurchaseQueryBill form = new FrmPurchaseQueryBill();

		public FrmPurchaseQueryBillTests()
		{
			// Show creates the window handles, and DoEvents processes the messages that showing
			// queued, so layout is settled before any test reads sizes or draws controls.
			this.form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			this.form.Dispose();
		}

		private T Find<T>( string name ) where T : Control
		{
			// The search includes nested controls. Single fails the test when the name matches no
			// control or several, and the cast fails on a control of another type.
			return (T) this.form.Controls.Find( name, true ).Single();
		}

		private static Bitmap Draw( Control control )
		{
			// The caller must dispose the bitmap it gets back.
			Bitmap bitmap = new Bitmap( control.Width, control.Height );
			control.DrawToBitmap( bitmap, new Rectangle( Point.Empty, control.Size ) );
			return bitmap;
		}

		[Fact]
		public void OpensWithItsTabsAndFieldsAsDesigned()
		{
			Assert.Equal( "询价单", this.form.Text );
			Assert.Equal( new[] { "基本资料", "询价产品", "备注及说明" },
				this.Find<IKTabControl>( "tbDetail" ).TabPages.Cast<TabPage>().Select( page => page.Text ) );

			IKComboBoxEx tax = this.Find<IKComboBoxEx>( "cbTaxType" );
			Assert.Equal( ComboBoxStyle.DropDownList, tax.DropDownStyle );
			Assert.Equal( new object[] { "外加", "内含", "零税", "免税" }, tax.Items.Cast<object>() );

			foreach( string name in new[] { "txtMaker", "txtAssessor", "txtNameSupplier", "txtSupplierShortName" } )
			{
				Assert.True( this.Find<TextBoxBase>( name ).ReadOnly, name );
			}
			foreach( string name in new[] { "txtNumSum", "txtMoneySum", "txtTaxSum", "txtSum" } )
			{
				IKNumericTextBox total = this.Find<IKNumericTextBox>( name );
				Assert.True( total.ReadOnly, name );
				Assert.Equal( "0.00", total.Text );
			}
			Assert.Equal( "备注及说明", this.Find<IKDataGridEx>( "dgRemark" ).CaptionText );
			Assert.Equal( "报表备注(打印至报表)", this.Find<IKDataGridEx>( "dgReportComment" ).CaptionText );
		}

		[Fact]
		public void ToolBarShowsTheVisibleCommandsWithTheirMenus()
		{
			IKFormToolBar toolBar = this.Find<IKFormToolBar>( "toolBar" );
			ToolBarButton[] buttons = toolBar.Buttons.Cast<ToolBarButton>().ToArray();
			// Only visible entries are compared, with each separator written as "|". The expected
			// list therefore checks both which commands are hidden and that their separators are
			// hidden with them.
			Assert.Equal(
				new[] { "新增", "修改", "删除", "清空", "提交", "|", "稽核", "反稽核", "|", "首笔", "上笔", "下笔", "末笔", "|", "打印", "导入", "导出" },
				buttons.Where( button => button.Visible )
					.Select( button => button.Style == ToolBarButtonStyle.Separator ? "|" : button.Text ) );

			ToolBarButton import = buttons.Single( button => button.Text == "导入" );
			ToolBarButton export = buttons.Single( button => button.Text == "导出" );
			Assert.Equal( ToolBarButtonStyle.DropDownButton, import.Style );
			Assert.Equal( new[] { "报价单", "销货单" }, import.DropDownMenu.MenuItems.Cast<MenuItem>().Select( item => item.Text ) );
			Assert.Equal( new[] { "采购订单" }, export.DropDownMenu.MenuItems.Cast<MenuItem>().Select( item => item.Text ) );

			ToolBarButton delete = buttons.Single( button => button.Text == "删除" );
			Assert.True( delete.Enabled );
			// The property must change the same object found in Buttons and leave Modify enabled.
			toolBar.EnableDelete = false;
			Assert.False( delete.Enabled );
			Assert.True( buttons.Single( button => button.Text == "修改" ).Enabled );
		}

		[Fact]
		public void HeadingPaintsItsGradient()
		{
			Control heading = this.Find<IKGradualLabel>( "ikGradualLabel1" );
			using( Bitmap bitmap = Draw( heading ) )
			{
				// These pixels sample the two ends of the horizontal gradient: the left must read
				// as blue (B above 150, R below 60), and the right as near white.
				Color left = bitmap.GetPixel( 0, 1 );
				Color right = bitmap.GetPixel( bitmap.Width - 1, 1 );
				Assert.True( left.B > 150 && left.R < 60, left.ToString() );
				Assert.True( right.R > 230 && right.G > 230 && right.B > 230, right.ToString() );
			}
		}

		[Fact]
		public void LabelShowsItsTextInTheFormsFont()
		{
			IKLabel label = this.Find<IKLabel>( "lbNo" );
			Assert.Equal( 16, label.Height );
			Assert.True( label.Font.Height > label.Height, label.Font.Height.ToString() );
			using( Bitmap bitmap = Draw( label ) )
			{
				int dark = 0, left = bitmap.Width;
				for( int x = 0; x < bitmap.Width; x++ )
				{
					for( int y = 0; y < bitmap.Height; y++ )
					{
						Color pixel = bitmap.GetPixel( x, y );
						if( pixel.R < 100 && pixel.G < 100 && pixel.B < 100 )
						{
							dark++;
							left = Math.Min( left, x );
						}
					}
				}
				// More than 20 dark pixels means text was drawn. A leftmost dark column above 10
				// means the text is not left-aligned, so text starting at x = 0 would fail here.
				Assert.True( dark > 20, dark.ToString() );
				Assert.True( left > 10, "MiddleRight text starts at " + left );
			}
		}

		[Fact]
		public void BillNumberTakesTypedTextUnlessReadOnly()
		{
			IKTextButton billNo = this.Find<IKTextButton>( "tbNo" );
			TextBox box = billNo.Controls.OfType<TextBox>().Single();
			Type( box, "QB001" );
			Assert.Equal( "QB001", billNo.Text );

			billNo.ReadOnly = true;
			Assert.True( box.ReadOnly );
			Type( box, "9" );
			Assert.Equal( "QB001", billNo.Text );
		}

		/// <summary>
		/// Hands the text box the WM_CHAR messages that typing sends it.
		/// </summary>
		private static void Type( Control control, string text )
		{
			NativeWindow window = NativeWindow.FromHandle( control.Handle );
			// WndProc is protected, so it is fetched by reflection; Invoke dispatches virtually,
			// which reaches the text box's own window procedure.
			MethodInfo wndProc = typeof( NativeWindow ).GetMethod( "WndProc", BindingFlags.Instance | BindingFlags.NonPublic );
			foreach( char c in text )
			{
				// Sends one message per character, with its code as wParam, and each is handled
				// synchronously on this thread.
				wndProc.Invoke( window, new object[] { Message.Create( control.Handle, 0x0102, (IntPtr) c, IntPtr.Zero ) } );
			}
		}
	}
}
