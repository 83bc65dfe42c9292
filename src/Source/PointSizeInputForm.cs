using System.Windows.Forms;

namespace Elvinor.Windows.Control.InputControl
{
	/// <summary>
	/// 数値を２つ入力するダイアログです。
	/// </summary>
	internal partial class PointSizeInputForm : Form
	{
		/// <summary>
		/// PointSizeInputFormクラスの新しいインスタンスを初期化します。
		/// </summary>
		public PointSizeInputForm()
		{
			// Creates both labels and numeric boxes before any wrapper property can reach them.
			InitializeComponent();
		}
	}
}
