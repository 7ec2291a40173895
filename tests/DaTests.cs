using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// The D/A groups of 002: code format, single and multi-channel output and read-back, and
	/// the hex twin of each decimal box.
	/// </summary>
	public class DaTests
	{
		static Window Create()
		{
			var w = new Window(typeof(LXDAC_SAMPLE_CS.Form1));
			Window.Boards(w.Text("tx_Mac") + " 127.0.20.6 FW 0");
			return w;
		}

		[Fact]
		public void CodeFormat()
		{
			using (var w = Create())
			{
				w.Click("bt_open");
				// With the DLL open but no IP looked up, selecting a code format fails with -101.
				Assert.Contains("選択失敗：-101：指定したIPアドレスのLXデバイスに接続できない", w.LogAfter(() => w.Check("rd_code_2")));

				w.Click("bt_get_ip");
				Assert.Contains("選択成功：２の補数コード", w.LogAfter(() => w.Check("rd_code_1")));
				Assert.Contains("選択成功：オフセットバイナリ", w.LogAfter(() => w.Check("rd_code_2")));
			}
		}

		[Fact]
		public void SingleOutputAndReadBack()
		{
			using (var w = Create().Connect())
			{
				string[] values = { "-1", "100", "-32768", "32767" };
				string[] hex = { "FFFF", "64", "8000", "7FFF" };
				for (int ch = 0; ch < 4; ch++)
				{
					w.Type("tx_da_disp_dec_" + ch, values[ch]);
					w.Click("bt_da_set_" + ch);
				}
				for (int ch = 0; ch < 4; ch++)
				{
					w.Click("bt_da_get_" + ch);
					Assert.Equal(values[ch], w.Text("tx_da_disp_dec_" + (ch + 4)));
					// Read-back hex is the 16-bit pattern, so -1 shows FFFF and -32768 shows 8000.
					Assert.Equal(hex[ch], w.Text("tx_da_disp_hex_" + (ch + 4)));
				}
			}
		}

		[Fact]
		public void MultiChannelOutputAndReadBack()
		{
			using (var w = Create().Connect())
			{
				string[] values = { "11", "-22", "33", "-44" };
				for (int ch = 0; ch < 4; ch++)
					w.Type("tx_da_disp_dec_" + ch, values[ch]);

				w.Click("bt_da_set_multi_1");
				// Only channels 0 and 1 were written, so channels 2 and 3 read back 0.
				w.Click("bt_da_get_multi_3");
				Assert.Equal(new[] { "11", "-22", "0", "0" }, ReadBack(w));

				w.Click("bt_da_set_multi_3");
				w.Click("bt_da_get_multi_2");
				// Box 7 keeps the 0 from the earlier read because this read stops at channel 2,
				// even though channel 3 now holds -44.
				Assert.Equal(new[] { "11", "-22", "33", "0" }, ReadBack(w));
			}
		}

		static string[] ReadBack(Window w)
		{
			return new[] { w.Text("tx_da_disp_dec_4"), w.Text("tx_da_disp_dec_5"), w.Text("tx_da_disp_dec_6"), w.Text("tx_da_disp_dec_7") };
		}

		[Fact]
		public void DecimalBoxShowsItsHexTwin()
		{
			using (var w = Create())
			{
				for (int box = 0; box < 8; box++)
				{
					w.Type("tx_da_disp_dec_" + box, (box + 10).ToString());
					Assert.Equal((box + 10).ToString("X"), w.Text("tx_da_disp_hex_" + box));
					w.Type("tx_da_disp_dec_" + box, "1x");
					// Text that is not a number leaves the hex box at the last valid value, for
					// example A for box 0.
					Assert.Equal((box + 10).ToString("X"), w.Text("tx_da_disp_hex_" + box));
				}
			}
		}
	}
}
