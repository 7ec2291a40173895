using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// A sample window as its Main creates it, driven through its private controls.
	/// </summary>
	sealed class Window : IDisposable
	{
		public readonly Form Form;

		public Window(Type form)
		{
			Form = (Form)Activator.CreateInstance(form);
			Form.Show();
			Application.DoEvents();
		}

		/// <summary>Writes the board table that the stand-in reads at the next DLL open.</summary>
		public static void Boards(params string[] lines)
		{
			string path = Path.Combine(Path.GetTempPath(), "lx_boards_test.txt");
			File.WriteAllLines(path, lines);
			Environment.SetEnvironmentVariable("LX_BOARDS", path);
		}

		T Get<T>(string name) where T : Control
		{
			FieldInfo f = Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.NotNull(f);
			return (T)f.GetValue(Form);
		}

		public void Click(string button) => Get<Button>(button).PerformClick();
		public void Check(string radio) => Get<RadioButton>(radio).PerformClick();
		public void Type(string box, string text) => Get<TextBox>(box).Text = text;
		public string Text(string box) => Get<Control>(box).Text;
		public Color Colour(string label) => Get<Label>(label).BackColor;
		public string Log => Text("tx_log");

		/// <summary>The log from here on only.</summary>
		public string LogAfter(Action act)
		{
			int start = Log.Length;
			act();
			return Log.Substring(start);
		}

		/// <summary>DLL open and IP lookup with the window's default MAC.</summary>
		public Window Connect()
		{
			Click("bt_open");
			Click("bt_get_ip");
			return this;
		}

		public void Dispose()
		{
			Click("bt_close");
			Form.Dispose();
		}
	}
}
