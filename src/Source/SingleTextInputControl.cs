/*
 * Wraps a modal dialog with one prompt label and one text box as a component that can be placed in
 * the designer. Callers set the prompt and text options, call ShowDialog, then read Text. The form
 * is created once in the constructor, and each property reads or writes it directly, so entered
 * text survives between showings until Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Elvinor.Windows.Control.InputControl
{
	/// <summary>
	/// テキストを１行入力をするコントロールです。
	/// </summary>
	public class SingleTextInputControl : Component
	{
		/// <summary>
		/// Dialog owned by this component from construction until Dispose; every property forwards
		/// to it.
		/// </summary>
		SingleTextInputForm form;

		/// <summary>
		/// SingleTextInputControlクラスの新しいインスタンスを初期化します。
		/// </summary>
		public SingleTextInputControl()
		{
			form = new SingleTextInputForm();

			form.Text = "";

			// The prompt and the empty text set here match the DefaultValue attributes on
			// Description and Text, so the designer treats them as unchanged.
			form.label1.Text = "テキストを入力してください。";
			form.textBox1.Text = "";
		}

		/// <summary>
		/// ダイアログのタイトルを取得する設定します。
		/// </summary>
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
				// Opacity is stored as a 0 to 1 fraction; reading scales it by 100 and rounds, so
				// 0.37 reads back as 37.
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
		[Category("ダイアログ")]
		[Description("ダイアログを最前面表示するかどうかを指定します。")]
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
		/// ダイアログの説明を取得と設定します。
		/// </summary>
		[DefaultValue("テキストを入力してください。")]
		[Description("ダイアログの説明を指定します。")]
		[Category("ダイアログ")]
		public string Description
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
		/// テキストを取得と設定します。
		/// </summary>
		[DefaultValue("")]
		[Description("テキストを指定します。")]
		[Category("テキスト")]
		public string Text
		{
			get
			{
				return form.textBox1.Text;
			}
			set
			{
				// The text box keeps this value after the dialog closes, so setting it before
				// ShowDialog pre-fills the input and reading it afterwards returns what was
				// entered.
				form.textBox1.Text = value;
			}
		}

		/// <summary>
		/// テキストの最大文字数を取得と設定します。
		/// </summary>
		[DefaultValue(32767)]
		[Description("テキストの最大文字数を指定します。")]
		[Category("テキスト")]
		public int MaxLength
		{
			get
			{
				return form.textBox1.MaxLength;
			}
			set
			{
				// TextBox stops typing at this many characters; the declared default of 32767
				// matches TextBox's own default.
				form.textBox1.MaxLength = value;
			}
		}

		/// <summary>
		/// テキストをパスワードとして指定されている場合、1文字を置き換える文字を取得と設定します。
		/// </summary>
		[Description("テキストをパスワードとして指定されている場合、1文字を置き換える文字を指定します。")]
		[Category("テキスト")]
		public char PasswordChar
		{
			// When UseSystemPasswordChar is true, the system mask character is shown instead of
			// this one.
			get
			{
				return form.textBox1.PasswordChar;
			}
			set
			{
				form.textBox1.PasswordChar = value;
			}
		}

		/// <summary>
		/// テキストを読み取り専用とするかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(false)]
		[Description("テキストを読み取り専用とするかどうかを指定します。")]
		[Category("テキスト")]
		public bool ReadOnly
		{
			get
			{
				return form.textBox1.ReadOnly;
			}
			set
			{
				form.textBox1.ReadOnly = value;
			}
		}

		/// <summary>
		/// テキストをパスワードとして扱うかどうかを取得と設定します。
		/// </summary>
		[DefaultValue(false)]
		[Description("テキストをパスワードとして扱うかどうかを指定します。")]
		[Category("テキスト")]
		public bool UseSystemPasswordChar
		{
			get
			{
				return form.textBox1.UseSystemPasswordChar;
			}
			set
			{
				form.textBox1.UseSystemPasswordChar = value;
			}
		}

		/// <summary>
		/// テキストのIMEのモードを取得と設定します。
		/// </summary>
		[DefaultValue(typeof(ImeMode), "NoControl")]
		[Description("テキストのIMEのモードを指定します。")]
		[Category("テキスト")]
		public ImeMode ImeMode
		{
			get
			{
				return form.textBox1.ImeMode;
			}
			set
			{
				form.textBox1.ImeMode = value;
			}
		}

		/// <summary>
		/// Shows the dialog modally and returns how it was closed; Text then holds the entry.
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
			// Releases the form created in the constructor before the base Component cleanup.
			form.Dispose();
			// コンポーネントを破棄
			base.Dispose(disposing);
		}
	}
}
