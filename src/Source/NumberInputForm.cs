/*
 * Dialog for entering one number, whose label, number box and OK/Cancel buttons come from
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace Elvinor.Windows.Control.InputControl
{
    /// <summary>
    /// 数値を入力するダイアログです。
    /// </summary>
    internal partial class NumberInputForm : Form
    {
        #region コンストラクタ
        public NumberInputForm()
        {
            InitializeComponent();
        }
        #endregion
    }
}
