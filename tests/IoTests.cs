/*
 * Checks the input and output indicator colours of the sample windows; in these asserts, red means
 * on and green means off. The field after the firmware text sets the input value, and since that
 * value is read at open, the table is rewritten and the DLL reopened to change it.
 */
using System;
using System.Drawing;
using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// Digital I/O of the three windows: 001 and 002 read all input bits at once, 003 reads two
	/// inputs by channel.
	/// </summary>
	public class IoTests
	{
		[Theory, MemberData(nameof(DllTests.WithFirmware), MemberType = typeof(DllTests))]
		public void InputAndOutput(Type form)
		{
			using (var w = new Window(form))
			{
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.4 FW 0");
				w.Connect();
				w.Click("bt_in");
				Assert.Equal(Color.Green, w.Colour("l_in"));

				// The table is rewritten with input value 4, and the DLL is opened again so the
				// new value is read; the IP box from the earlier lookup is reused.
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.4 FW 4");
				w.Click("bt_open");
				w.Click("bt_in");
				Assert.Equal(Color.Red, w.Colour("l_in"));

				SwitchOutput(w);
			}
		}

		/// <summary>ON then read shows red, OFF then read green.</summary>
		static void SwitchOutput(Window w)
		{
			w.Click("bt_do_on");
			w.Click("bt_get_do");
			Assert.Equal(Color.Red, w.Colour("l_out"));
			w.Click("bt_do_off");
			w.Click("bt_get_do");
			Assert.Equal(Color.Green, w.Colour("l_out"));
		}

		[Fact]
		public void TwoInputsOf003()
		{
			using (var w = new Window(typeof(LXDIO_SAMPLE_CS.mainform)))
			{
				// Input value 2 leaves input 1 OFF and turns input 2 ON.
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.7 FW 2");
				w.Connect();
				Assert.Contains("入力はOFF", w.LogAfter(() => w.Click("bt_in1")));
				Assert.Contains("入力はON", w.LogAfter(() => w.Click("bt_in2")));
				Assert.Equal(Color.Green, w.Colour("l_in1"));
				Assert.Equal(Color.Red, w.Colour("l_in2"));
			}
		}

		[Fact]
		public void OutputOf003()
		{
			using (var w = new Window(typeof(LXDIO_SAMPLE_CS.mainform)))
			{
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.7 FW 0");
				w.Connect();
				SwitchOutput(w);

				// Placing the placeholder text in the IP box makes both output commands fail with
				// -101, and the indicator keeps the green from the last OFF.
				w.Type("tx_ip_adr", "…不明…");
				Assert.Contains("出力制御失敗：-101：指定したIPアドレスのLXデバイスに接続できない", w.LogAfter(() => w.Click("bt_do_on")));
				Assert.Contains("読み取り失敗：-101", w.LogAfter(() => w.Click("bt_get_do")));
				Assert.Equal(Color.Green, w.Colour("l_out"));
			}
		}
	}
}
