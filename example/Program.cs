/*
 * Shows a text, a point and a number input dialog one after another, each in its own using block
 * so it is disposed before the next opens, and prints each dialog result with the entered value.
 */
using System;
using Elvinor.Windows.Control.InputControl;

namespace InputControlExample
{
	/// <summary>
	/// 3つの入力コントロールを順に表示し、結果を標準出力に書き出すサンプルです。
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Windows Forms expects its UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			using (SingleTextInputControl text = new SingleTextInputControl())
			{
				text.Title = "テキスト入力";
				Console.WriteLine("SingleTextInputControl: {0} {1}", text.ShowDialog(), text.Text);
			}
			using (PointSizeInputControl point = new PointSizeInputControl())
			{
				point.Title = "座標入力";
				Console.WriteLine("PointSizeInputControl: {0} {1}", point.ShowDialog(), point.ValuePoint);
			}
			using (NumberInputControl number = new NumberInputControl())
			{
				number.Title = "数値入力";
				Console.WriteLine("NumberInputControl: {0} {1}", number.ShowDialog(), number.Value);
			}
		}
	}
}
