/*
 * One-line text entry dialog, whose label, text box and OK/Cancel buttons come from
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace Elvinor.Windows.Control.InputControl
{
	/// <summary>
	/// テキストを１行入力するダイアログです。
	/// </summary>
	internal partial class SingleTextInputForm : Form
	{
		/// <summary>
		/// SingleTextInputFormクラスの新しいインスタンスを初期化します。
		/// </summary>
		public SingleTextInputForm()
		{
			InitializeComponent();
		}
	}
}
