/*
 * Wraps a modal dialog with two numeric spinners as a component that can be placed in the
 * designer. Callers set its options in the property grid, call ShowDialog, then read the pair back
 * as a Point or a Size. The constructor creates the form once, and each property reads or writes
 * that form, its labels or its spinners directly. Entered values therefore stay in place between
 * showings until Dispose, and spinner settings are written to both spinners together.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Elvinor.Windows.Control.InputControl
{
	/// <summary>
	/// 数値を入力をするコントロールです。
	/// </summary>
	public class PointSizeInputControl : Component
	{
		/// <summary>
		/// Dialog created in the constructor and owned by this component until Dispose; every
		/// property and ShowDialog forwards to it.
		/// </summary>
		PointSizeInputForm form;

		/// <summary>
		/// PointSizeInputControlクラスの新しいインスタンスを初期化します。
		/// </summary>
		public PointSizeInputControl()
		{
			form = new PointSizeInputForm();

			// The title is cleared so that it matches the empty DefaultValue declared on Title.
			form.Text = "";
		}

		///<summary>
		///ダイアログのタイトルを取得する設定します。
		///</summary>
		[DefaultValue("")]
		[Category("ダイアログ")]
		[Description("ダイアログのタイトルを指定します。")]
		public string Title
		{
			get
			{
				return form.Text;
			}
			set
			{
				form.Text = value;
			}
		}

		/// <summary>
		/// ダイアログの表示位置を取得と設定します。
		/// </summary>
		[DefaultValue(FormStartPosition.WindowsDefaultLocation)]
		[Category("ダイアログ")]
		[Description("ダイアログの表示位置を指定します。")]
		public FormStartPosition StartPosition
		{
			get
			{
				return form.StartPosition;
			}
			set
			{
				form.StartPosition = value;
			}
		}

		/// <summary>
		/// ダイアログの表示座標を取得と設定します。
		/// </summary>
		[DefaultValue(typeof(Point), "0,0")]
		[Category("ダイアログ")]
		[Description("ダイアログの表示座標を指定します。")]
		public Point Location
		{
			get
			{
				return form.Location;
			}
			set
			{
				form.Location = value;
			}
		}

		/// <summary>
		/// ダイアログの透明度を取得と設定します。
		/// </summary>
		[DefaultValue(100)]
		[Category("ダイアログ")]
		[Description("ダイアログの透明度を指定します。")]
		public int Opacity
		{
			get
			{
				// Form.Opacity is a fraction from 0 to 1; scaling by 100 and rounding makes a
				// stored 0.37 read back as 37, even if the double is slightly off.
				return (int)Math.Round(form.Opacity * 100);
			}
			set
			{
				if( value < 0 || 100 < value )
				{
					throw new Exception("0～100の間で指定してください。");
				}
				// Dividing by 100.0 makes the division floating-point; integer division would turn
				// 37 into 0.
				form.Opacity = value / 100.0;
			}
		}

		/// <summary>
		/// ダイアログを最前面表示するかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(false)]
		[Description("ダイアログを最前面表示するかどうかを指定します。")]
		[Category("ダイアログ")]
		public bool TopMost
		{
			get
			{
				return form.TopMost;
			}
			set
			{
				form.TopMost = value;
			}
		}

		/// <summary>
		/// ダイアログの幅を取得と設定します。
		/// </summary>
		[DefaultValue(350)]
		[Description("ダイアログの幅を指定します。")]
		[Category("ダイアログ")]
		public int Width
		{
			get
			{
				return form.Width;
			}
			set
			{
				form.Width = value;
			}
		}

		/// <summary>
		/// ダイアログのX座標側の説明を取得と設定します。
		/// </summary>
		[DefaultValue("X")]
		[Description("ダイアログのX座標側の説明を指定します。\n(Point造体ならばX、Size構造体ならばWidthの説明です。)")]
		[Category("ダイアログ")]
		public string DescriptionX
		{
			get
			{
				return form.label1.Text;
			}
			set
			{
				form.label1.Text = value;
			}
		}

		/// <summary>
		/// ダイアログのY座標側の説明を取得と設定します。
		/// </summary>
		[Category("ダイアログ")]
		[DefaultValue("Y")]
		[Description("ダイアログのY座標側の説明を指定します。\n(Point構造体ならばY、Size構造体ならばHeightの説明です。)")]
		public string DescriptionY
		{
			get
			{
				return form.label2.Text;
			}
			set
			{
				form.label2.Text = value;
			}
		}

		/// <summary>
		/// Point構造体で数値を取得と設定します。
		/// </summary>
		[DefaultValue(typeof(Point), "0, 0")]
		[Category("数値")]
		[Description("Point構造体で数値を指定します。")]
		public Point ValuePoint
		{
			get
			{
				// Each spinner's decimal Value is converted to int by Convert.ToInt32, which
				// rounds a fraction to the nearest even integer, so 2.5 becomes 2.
				return new Point(Convert.ToInt32(form.numericUpDown1.Value), Convert.ToInt32(form.numericUpDown2.Value));
			}
			set
			{
				// NumericUpDown throws if Value falls outside its Minimum and Maximum, so set
				// those first. X is written before Y, so a rejected Y leaves X already changed.
				form.numericUpDown1.Value = value.X;
				form.numericUpDown2.Value = value.Y;
			}
		}

		/// <summary>
		/// Size構造体で数値を取得と設定します。
		/// </summary>
		[DefaultValue(typeof(Size), "0, 0")]
		[Description("Size構造体で数値を指定します。")]
		[Category("数値")]
		[Browsable(false)]
		public Size ValueSize
		{
			get
			{
				// Reads the same two spinners as ValuePoint, so the two properties are views of
				// one pair. This one is hidden from the property grid.
				return new Size(Convert.ToInt32(form.numericUpDown1.Value), Convert.ToInt32(form.numericUpDown2.Value));
			}
			set
			{
				form.numericUpDown1.Value = value.Width;
				form.numericUpDown2.Value = value.Height;
			}
		}

		/// <summary>
		/// 数値のIMEのモードを取得と設定します。
		/// </summary>
		[DefaultValue(typeof(ImeMode), "NoControl")]
		[Description("数値のIMEのモードを指定します。")]
		[Category("数値")]
		public ImeMode ImeMode
		{
			get
			{
				// Reading copies the second spinner's mode onto the first and returns it, which
				// also brings the two spinners back into line; the other paired getters below do
				// the same.
				return form.numericUpDown1.ImeMode = form.numericUpDown2.ImeMode;
			}
			set
			{
				// The chained assignment writes the second spinner first and then the first, so
				// both end up with the same value.
				form.numericUpDown1.ImeMode = form.numericUpDown2.ImeMode = value;
			}
		}

		/// <summary>
		/// 数値のアップダウンボタンをクリックしたときの増減値を取得と設定します。
		/// </summary>
		[DefaultValue(1)]
		[Description("数値のアップダウンボタンをクリックしたときの増減値を指定します。")]
		[Category("数値")]
		public int Increment
		{
			get
			{
				return Convert.ToInt32(form.numericUpDown1.Increment = form.numericUpDown2.Increment);
			}
			set
			{
				form.numericUpDown1.Increment = form.numericUpDown2.Increment = value;
			}
		}

		/// <summary>
		/// 数値の増減に上下の方向キーを使用できるかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(true)]
		[Description("数値の増減に上下の方向キーを使用できるかどうかを指定します。")]
		[Category("数値")]
		public bool InterceptArrowKeys
		{
			get
			{
				return form.numericUpDown1.InterceptArrowKeys = form.numericUpDown2.InterceptArrowKeys;
			}
			set
			{
				form.numericUpDown1.InterceptArrowKeys = form.numericUpDown2.InterceptArrowKeys = value;
			}
		}

		/// <summary>
		/// 数値の最大値を取得と設定します。
		/// </summary>
		[DefaultValue(100)]
		[Description("数値の最大値を指定します。")]
		[Category("数値")]
		public int Maximum
		{
			get
			{
				return Convert.ToInt32(form.numericUpDown1.Maximum = form.numericUpDown2.Maximum);
			}
			set
			{
				// Lowering Maximum clamps each spinner's current Value, so a Value of 80 becomes
				// 50 after Maximum = 50 and changes what ValuePoint returns.
				form.numericUpDown1.Maximum = form.numericUpDown2.Maximum = value;
			}
		}

		/// <summary>
		/// 数値の最小値を取得と設定します。
		/// </summary>
		[DefaultValue(0)]
		[Description("数値の最小値を指定します。")]
		[Category("数値")]
		public int Minimum
		{
			get
			{
				return Convert.ToInt32(form.numericUpDown1.Minimum = form.numericUpDown2.Minimum);
			}
			set
			{
				// Raising Minimum clamps Value upward in the same way.
				form.numericUpDown1.Minimum = form.numericUpDown2.Minimum = value;
			}
		}

		/// <summary>
		/// 数値を直接設定できるようにするかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(false)]
		[Description("数値を直接設定できるようにするかどうかを指定します。")]
		[Category("数値")]
		public bool ReadOnly
		{
			get
			{
				return form.numericUpDown1.ReadOnly = form.numericUpDown2.ReadOnly;
			}
			set
			{
				form.numericUpDown1.ReadOnly = form.numericUpDown2.ReadOnly = value;
			}
		}

		/// <summary>
		/// 数値に3桁ごとの桁区切りを表示するかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(false)]
		[Description("数値に3桁ごとの桁区切りを表示するかどうかを指定します。")]
		[Category("数値")]
		public bool ThousandsSeparator
		{
			get
			{
				return form.numericUpDown1.ThousandsSeparator = form.numericUpDown2.ThousandsSeparator;
			}
			set
			{
				form.numericUpDown1.ThousandsSeparator = form.numericUpDown2.ThousandsSeparator = value;
			}
		}

		/// <summary>
		/// 数値のアップダウンボタンの配置場所を取得と設定します。
		/// </summary>
		[DefaultValue(typeof(LeftRightAlignment), "Right")]
		[Description("数値のアップダウンボタンの配置場所を取得と設定します。")]
		[Category("数値")]
		public LeftRightAlignment UpDownAlign
		{
			get
			{
				return form.numericUpDown1.UpDownAlign = form.numericUpDown2.UpDownAlign;
			}
			set
			{
				form.numericUpDown1.UpDownAlign = form.numericUpDown2.UpDownAlign = value;
			}
		}

		/// <summary>
		/// Shows the dialog modally and returns how it was closed; the spinners keep the entered
		/// numbers for ValuePoint or ValueSize afterwards.
		/// </summary>
		public DialogResult ShowDialog()
		{
			return form.ShowDialog();
		}

		public DialogResult ShowDialog(IWin32Window owner)
		{
			return form.ShowDialog(owner);
		}

		protected override void Dispose(bool disposing)
		{
			// The form is owned by this component, so it is released here before the base
			// Component cleanup.
			form.Dispose();
			// コンポーネントを破棄
			base.Dispose(disposing);
		}
	}
}
