/*
 * Drives each input control's dialog from code and checks what it returns. A timer answers the
 * dialog while the modal loop runs, and boxes are found by their vertical position. Further tests
 * check that settings reach the shown form, that margins follow width changes, that opacity is
 * range-checked, that designer defaults match, and that disposal goes through a container.
 * Parallel runs are turned off because every test reads the application-wide list of open forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elvinor.Windows.Control.InputControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InputControl.Tests
{
	public class InputControlTests
	{
		/// <summary>
		/// ダイアログを表示し、表示中のフォームを answer に渡して応答させます。
		/// </summary>
		static DialogResult Answer(Func<DialogResult> show, Action<Form> answer)
		{
			// A Windows Forms timer ticks on the message loop that ShowDialog runs, so the answer
			// runs while show() is still blocked; the 100 ms delay lets the dialog appear first.
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					// Stopping first keeps the timer from firing a second time while the answer
					// runs.
					timer.Stop();
					// The newest open form is taken to be the dialog; in DialogSettings the owner
					// comes earlier in the list.
					answer(Application.OpenForms[Application.OpenForms.Count - 1]);
				};
				timer.Start();
				return show();
			}
		}

		/// <summary>
		/// フォームの上から index 番目の T 型のコントロールを取得します。
		/// </summary>
		static T Box<T>(Form form, int index = 0) where T : System.Windows.Forms.Control
		{
			// Ordering by Top makes index 0 the highest box; in the point dialog the X box (Top
			// 12) comes before the Y box (Top 37).
			return form.Controls.OfType<T>().OrderBy(c => c.Top).ElementAt(index);
		}

		[Fact]
		public void TextInput()
		{
			using (SingleTextInputControl control = new SingleTextInputControl())
			{
				control.Title = "名前";
				control.Description = "名前を入力してください。";
				DialogResult result = Answer(control.ShowDialog, form =>
				{
					Assert.Equal("名前", form.Text);
					Assert.Equal("名前を入力してください。", Box<Label>(form).Text);
					Box<TextBox>(form).Text = "山田太郎";
					form.AcceptButton.PerformClick();
				});
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal("山田太郎", control.Text);

				// Showing the same control a second time and pressing Cancel must give
				// DialogResult.Cancel.
				Assert.Equal(DialogResult.Cancel, Answer(control.ShowDialog, form => form.CancelButton.PerformClick()));
			}
		}

		[Fact]
		public void PointSizeInput()
		{
			using (PointSizeInputControl control = new PointSizeInputControl())
			{
				control.Minimum = -50;
				control.Maximum = 500;
				control.ValueSize = new Size(3, 4);
				DialogResult result = Answer(control.ShowDialog, form =>
				{
					Assert.Equal(3, Box<NumericUpDown>(form, 0).Value);
					Assert.Equal(4, Box<NumericUpDown>(form, 1).Value);
					// Setting Text works like typing, so the typed entry must be taken over when
					// OK is clicked.
					Box<NumericUpDown>(form, 0).Text = "-20";
					Box<NumericUpDown>(form, 1).Text = "400";
					form.AcceptButton.PerformClick();
				});
				Assert.Equal(DialogResult.OK, result);
				// The same pair reads back as a Point and as a Size, where -20 falls inside the
				// Minimum of -50.
				Assert.Equal(new Point(-20, 400), control.ValuePoint);
				Assert.Equal(new Size(-20, 400), control.ValueSize);
			}
		}

		[Fact]
		public void NumberInput()
		{
			using (NumberInputControl control = new NumberInputControl())
			{
				control.DecimalPlaces = 2;
				DialogResult result = Answer(control.ShowDialog, form =>
				{
					// ToString uses the current culture, so the text parses back under the same
					// culture to 3.25.
					Box<NumericUpDown>(form).Text = 3.25m.ToString();
					form.AcceptButton.PerformClick();
				});
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal(3.25m, control.Value);
			}
		}

		[Fact]
		public void DialogSettings()
		{
			using (Form owner = new Form())
			{
				owner.Show();
				// dynamic is used because the three controls are reached through the same property
				// names, not a shared type.
				foreach (dynamic control in new Component[] { new SingleTextInputControl(), new PointSizeInputControl(), new NumberInputControl() })
				{
					control.Title = "設定";
					control.StartPosition = FormStartPosition.Manual;
					control.Location = new Point(30, 40);
					control.Opacity = 29;
					control.TopMost = true;
					control.Width = 500;
					Assert.Equal("設定", control.Title);
					Assert.Equal(FormStartPosition.Manual, control.StartPosition);
					Assert.Equal(new Point(30, 40), control.Location);
					Assert.Equal(29, control.Opacity);
					Assert.True(control.TopMost);
					Assert.Equal(500, control.Width);
					// Assert.Throws needs exactly Exception, not a subclass.
					Exception error = Assert.Throws<Exception>(() => { control.Opacity = 101; });
					Assert.Equal("0～100の間で指定してください。", error.Message);

					Answer(() => control.ShowDialog(owner), form =>
					{
						Assert.Same(owner, form.Owner);
						Assert.Equal(500, form.Width);
						// ボックスとボタンは幅に合わせて既定の幅のときの右端の余白を保つ
						using (Form fresh = (Form)Activator.CreateInstance(form.GetType()))
						{
							for (int i = 0; i < form.Controls.Count; i++)
							{
								if (!(form.Controls[i] is Label))
								{
									// The right margin must stay the same as on a new form; for
									// example, a box ending at 332 in a width of 344 keeps 12.
									Assert.Equal(fresh.ClientSize.Width - fresh.Controls[i].Right, form.ClientSize.Width - form.Controls[i].Right);
								}
							}
						}
						form.CancelButton.PerformClick();
					});
					control.Dispose();
				}
			}
		}

		[Fact]
		public void DesignerDefaultsAndDispose()
		{
			foreach (Component control in new Component[] { new SingleTextInputControl(), new PointSizeInputControl(), new NumberInputControl() })
			{
				foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(control))
				{
					// Every property marked with DefaultValueAttribute must hold that value on a
					// new control.
					DefaultValueAttribute value = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];
					if (value != null)
					{
						Assert.True(Equals(value.Value, property.GetValue(control)), control.GetType().Name + "." + property.Name);
					}
				}
				// Disposing the container disposes the control, so ShowDialog afterwards must
				// throw ObjectDisposedException.
				using (Container components = new Container())
				{
					components.Add(control);
				}
				Assert.Throws<ObjectDisposedException>(() => ((dynamic)control).ShowDialog());
			}
		}
	}
}
