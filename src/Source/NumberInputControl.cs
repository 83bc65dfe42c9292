/*
 * Wraps a private numeric-input dialog in a component that can be placed on a form designer. Every
 * property forwards straight to the dialog window or to its numericUpDown1 and label1 controls, so
 * nothing is stored here and a value set before showing is what the dialog displays. The caller
 * sets properties, calls ShowDialog, checks the returned DialogResult and then reads Value.
 * Disposing the component disposes the dialog, after which it can no longer be shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Elvinor.Windows.Control.InputControl
{
    /// <summary>
    /// Deriving from Component rather than Control lets the designer hold it as a non-visual item,
    /// while the dialog appears only when ShowDialog is called.
    /// </summary>
    public class NumberInputControl : Component
    {

        #region フィールド
        /// <summary>数値入力ダイアログ</summary>
        private NumberInputForm form;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// The dialog is created once here and reused for every ShowDialog call, so values entered
        /// in one showing remain for the next.
        /// </summary>
        public NumberInputControl()
        {
            form = new NumberInputForm();
            // The blank title and the default prompt set here match the DefaultValue attributes on
            // Title and Description, so the designer treats these starting values as unchanged.
            form.Text = "";
            form.label1.Text = "数値を入力してください。";
        }
        #endregion

        /// <summary>
        /// ダイアログのタイトル
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログのタイトルを指定します。")]
        [DefaultValue("")]
        public string Title
        {
            get { return form.Text; }
            set { form.Text = value; }
        }

        /// <summary>
        /// ダイアログの表示位置
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログの表示位置を指定します。")]
        [DefaultValue(typeof(FormStartPosition), "WindowsDefaultLocation")]
        public FormStartPosition StartPosition
        {
            get { return form.StartPosition; }
            set { form.StartPosition = value; }
        }

        /// <summary>
        /// ダイアログの座標
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログの表示座標を指定します。")]
        [DefaultValue(typeof(Point), "0,0")]
        public Point Location
        {
            get { return form.Location; }
            set { form.Location = value; }
        }
        /// <summary>
        /// ダイアログの透明度
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログの透明度を指定します。")]
        [DefaultValue(100)]
        public int Opacity
        {
            // The form stores opacity as a double from 0.0 to 1.0, while this property exposes a
            // whole percentage; for example 0.333 becomes 33.3 and rounds to 33.
            get { return (int)Math.Round(form.Opacity * 100); }
            // Values outside 0 to 100 throw before the form is touched. Dividing by 100.0 keeps
            // the result fractional, so 50 becomes 0.5; integer division would turn anything under
            // 100 into 0.
            set { if (value < 0 || 100 < value) { throw new Exception("0～100の間で指定してください。"); } form.Opacity = value / 100.0; }
        }

        /// <summary>
        /// ダイアログを最前面表示するかどうか
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログを最前面表示するかどうかを指定します。")]
        [DefaultValue(false)]
        public bool TopMost
        {
            get { return form.TopMost; }
            set { form.TopMost = value; }
        }

        /// <summary>
        /// ダイアログの幅
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログの幅を指定します。")]
        [DefaultValue(350)]
        public int Width
        {
            get { return form.Width; }
            set { form.Width = value; }
        }

        /// <summary>
        /// ダイアログの説明
        /// </summary>
        [Category("ダイアログ"), Description("ダイアログの説明を指定します。")]
        [DefaultValue("数値を入力してください。")]
        public string Description
        {
            get { return form.label1.Text; }
            set { form.label1.Text = value; }
        }


        /// <summary>
        /// 数値の値
        /// </summary>
        [Category("数値"), Description("数値を指定します。")]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            // NumericUpDown throws ArgumentOutOfRangeException when the value lies outside Minimum
            // to Maximum, so set the range before the value.
            get { return form.numericUpDown1.Value; }
            set { form.numericUpDown1.Value = value; }
        }

        /// <summary>
        /// 数値の小数点以下の桁数
        /// </summary>
        [Category("数値"), Description("数値の表示する小数点以下の桁数を指定します。")]
        [DefaultValue(0)]
        public int DecimalPlaces
        {
            get { return form.numericUpDown1.DecimalPlaces; }
            set { form.numericUpDown1.DecimalPlaces = value; }
        }

        /// <summary>
        /// 数値を16進数として表示するかどうか
        /// </summary>
        [Category("数値"), Description("数値を16進数として表示するかどうかを指定します。")]
        [DefaultValue(false)]
        public bool Hexadecimal
        {
            get { return form.numericUpDown1.Hexadecimal; }
            set { form.numericUpDown1.Hexadecimal = value; }
        }

        /// <summary>
        /// 数値のIMEのモード
        /// </summary>
        [Category("数値"), Description("数値のIMEのモードを指定します。")]
        [DefaultValue(typeof(ImeMode), "NoControl")]
        public ImeMode ImeMode
        {
            get { return form.numericUpDown1.ImeMode; }
            set { form.numericUpDown1.ImeMode = value; }
        }

        /// <summary>
        /// 数値のアップダウンボタンをクリックしたときの増減値
        /// </summary>
        [Category("数値"), Description("数値のアップダウンボタンをクリックしたときの増減値を指定します。")]
        [DefaultValue(typeof(decimal), "1")]
        public decimal Increment
        {
            get { return form.numericUpDown1.Increment; }
            set { form.numericUpDown1.Increment = value; }
        }
        /// <summary>
        /// 数値の増減に上下の方向キーを使用できるかどうか
        /// </summary>
        [Category("数値"), Description("数値の増減に上下の方向キーを使用できるかどうかを指定します。")]
        [DefaultValue(true)]
        public bool InterceptArrowKeys
        {
            get { return form.numericUpDown1.InterceptArrowKeys; }
            set { form.numericUpDown1.InterceptArrowKeys = value; }
        }

        /// <summary>
        /// 数値の最大値
        /// </summary>
        [Category("数値"), Description("数値の最大値を指定します。")]
        [DefaultValue(typeof(decimal), "100")]
        public decimal Maximum
        {
            // NumericUpDown keeps Minimum at or below Maximum and clamps Value into the range, so
            // lowering Maximum can also change Minimum and Value.
            get { return form.numericUpDown1.Maximum; }
            set { form.numericUpDown1.Maximum = value; }
        }

        /// <summary>
        /// 数値の最小値
        /// </summary>
        [Category("数値"), Description("数値の最小値を指定します。")]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Minimum
        {
            // Raising Minimum above Maximum moves Maximum up to match, and the current Value is
            // pulled into the new range.
            get { return form.numericUpDown1.Minimum; }
            set { form.numericUpDown1.Minimum = value; }
        }

        /// <summary>
        /// 数値を直接設定できるようにするかどうか
        /// </summary>
        [Category("数値"), Description("数値を直接設定できるようにするかどうかを指定します。")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return form.numericUpDown1.ReadOnly; }
            set { form.numericUpDown1.ReadOnly = value; }
        }

        /// <summary>
        /// 数値に3桁ごとの桁区切りを表示するかどうか
        /// </summary>
        [Category("数値"), Description("数値に3桁ごとの桁区切りを表示するかどうかを指定します。")]
        [DefaultValue(false)]
        public bool ThousandsSeparator
        {
            get { return form.numericUpDown1.ThousandsSeparator; }
            set { form.numericUpDown1.ThousandsSeparator = value; }
        }

        /// <summary>
        /// 数値のアップダウンボタンの配置場所を取得と設定する
        /// </summary>
        [Category("数値"), Description("数値のアップダウンボタンの配置場所を取得と設定します。")]
        [DefaultValue(typeof(LeftRightAlignment), "Right")]
        public LeftRightAlignment UpDownAlign
        {
            get { return form.numericUpDown1.UpDownAlign; }
            set { form.numericUpDown1.UpDownAlign = value; }
        }

        /// <summary>
        /// The call blocks until the dialog closes; the returned result tells whether to read
        /// Value, which keeps whatever the user last entered.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return form.ShowDialog();
        }

        /// <summary>
        /// Passing an owner makes the dialog modal to that window rather than to the active window.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return form.ShowDialog(owner);
        }

        protected override void Dispose(bool disposing)
        {
            // The wrapped dialog is disposed before the base component is disposed. The same form
            // instance serves every showing, so once it is disposed neither ShowDialog overload
            // can display it again.
            form.Dispose();
            base.Dispose(disposing);
        }
    }
}
