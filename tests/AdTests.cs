/*
 * Drives the A/D sample window against a board table whose trailing fields give per-channel
 * millivolts, then checks the hex, decimal and millivolt text of each row after a read. Open
 * writes the table before connecting, because the table is read at DLL open. Counts come from
 * millivolts divided by the selected LSB size and are clipped to the 16-bit range.
 */
using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// The A/D groups of 001: range, code format, scan and averaging settings, single and
	/// multi-channel reads.
	/// </summary>
	public class AdTests
	{
		static Window Open(string millivolts)
		{
			var w = new Window(typeof(LXADC_SAMPLE_CS.Form1));
			Window.Boards(w.Text("tx_Mac") + " 127.0.20.5 FW 0 " + millivolts);
			return w.Connect();
		}

		/// <summary>
		/// Returns the hex, decimal and millivolt boxes of one display row, in that order, so a
		/// whole row can be compared as one array.
		/// </summary>
		static string[] Row(Window w, int row)
		{
			return new[] { w.Text("tx_ad_disp_hex_" + row), w.Text("tx_ad_disp_dec_" + row), w.Text("tx_ad_disp_mv_" + row) };
		}

		[Fact]
		public void InputRange()
		{
			using (var w = Open("1000"))
			{
				string[] lsb = { "312.5", "156.25", "62.5", "31.25" };
				string[] counts = { "3200", "6400", "16000", "32000" };
				for (int i = 0; i < 4; i++)
				{
					// Worked example: 1000 mV at 312.5 uV per LSB is 1000000 / 312.5 = 3200
					// counts, hex C80. Each smaller LSB raises the count in proportion, up to
					// 32000 at 31.25 uV.
					Assert.Contains("選択成功：1LSB = " + lsb[i] + " uV", w.LogAfter(() => w.Check("rd_range_" + (i + 1))));
					w.Click("bt_ad_get_0");
					Assert.Equal(new[] { int.Parse(counts[i]).ToString("X"), counts[i], "1000" }, Row(w, 0));
				}
			}
		}

		[Fact]
		public void CodeFormat()
		{
			using (var w = Open("-2500"))
			{
				Assert.Contains("選択成功：オフセットバイナリ", w.LogAfter(() => w.Check("rb_code_2")));
				w.Click("bt_ad_get_0");
				// -2500 mV at the default 312.5 uV step is -8000 counts, and offset binary adds
				// 32768, giving 24768, hex 60C0.
				Assert.Equal(new[] { "60C0", "24768", "-2500" }, Row(w, 0));

				Assert.Contains("選択成功：２の補数コード", w.LogAfter(() => w.Check("rb_code_1")));
				w.Click("bt_ad_get_0");
				// Two's complement keeps -8000, shown in hex as its 16-bit pattern 65536 - 8000 =
				// 57536, which is E0C0.
				Assert.Equal(new[] { "E0C0", "-8000", "-2500" }, Row(w, 0));
			}
		}

		[Fact]
		public void ScanSpeedAndAveraging()
		{
			using (var w = Open(""))
			{
				// Each setting first succeeds with the box as the window fills it, and then the
				// value 0 is rejected with code -1005.
				foreach (var (button, box) in new[] { ("bt_set_scanspeed", "tx_scanspeed"), ("bt_set_numofsample", "tx_numofSample") })
				{
					Assert.Contains("設定成功：1", w.LogAfter(() => w.Click(button)));
					w.Type(box, "0");
					Assert.Contains("設定失敗：-1005：入力変数が範囲外、または不正", w.LogAfter(() => w.Click(button)));
				}
			}
		}

		[Fact]
		public void ChannelIntervalHasNoButtonButTheLibraryClassSetsIt()
		{
			Window.Boards("00-20-4A-8A-28-D9 127.0.20.6 FW 0");
			// The library class is built by reflection from the A/D program's assembly, and
			// dynamic binding reaches its methods even though no button calls them. The board is
			// registered by a literal MAC, so no window is needed.
			dynamic lm = System.Activator.CreateInstance(typeof(LXADC_SAMPLE_CS.Form1).Assembly.GetType("LXDAC_SAMPLE_CS.lx_main_class"));
			Assert.Equal(0, lm.Open());
			Assert.Equal(0, lm.AD_Set_ChannelInterval("127.0.20.6", 0));
			// A large interval value is refused with -1005, while 0 is accepted.
			Assert.Equal(-1005, lm.AD_Set_ChannelInterval("127.0.20.6", 655351));
			lm.Close();
		}

		[Fact]
		public void SingleChannelRead()
		{
			// Seven millivolt fields feed channels 0 to 6. Channel 7 has no field and reads 0.
			using (var w = Open("1000 -2500 12000 -12000 5 10 15"))
			{
				for (int row = 0; row < 8; row++)
					w.Click("bt_ad_get_" + row);
				Assert.Equal(new[] { "C80", "3200", "1000" }, Row(w, 0));
				Assert.Equal(new[] { "E0C0", "-8000", "-2500" }, Row(w, 1));
				// 12000 mV would be 38400 counts, so the value clips to 32767; the millivolt text
				// is not compared here.
				Assert.Equal(new[] { "7FFF", "32767" }, new[] { Row(w, 2)[0], Row(w, 2)[1] });
				// -12000 mV clips to -32768, and the row shows the clipped value back in
				// millivolts: -32768 x 0.3125 = -10240.
				Assert.Equal(new[] { "8000", "-32768", "-10240" }, Row(w, 3));
				// 5, 10 and 15 mV give 16, 32 and 48 counts.
				Assert.Equal(new[] { "16", "32", "48", "0" }, new[] { Row(w, 4)[1], Row(w, 5)[1], Row(w, 6)[1], Row(w, 7)[1] });
			}
		}

		[Fact]
		public void MultiChannelRead()
		{
			using (var w = Open("5 10 15 20 25 30 35 40"))
			{
				// This multi-read fills rows 0 to 2 with 16, 32 and 48 and leaves the other rows
				// at 0.
				w.Click("bt_ad_get_multi_2");
				for (int row = 0; row < 8; row++)
					Assert.Equal(row < 3 ? ((row + 1) * 16).ToString() : "0", Row(w, row)[1]);

				w.Check("rb_code_2");
				w.Click("bt_ad_get_multi_7");
				// After the switch to offset binary, the read fills all eight rows, each with its
				// count plus 32768; for example, 5 mV gives 32784.
				for (int row = 0; row < 8; row++)
					Assert.Equal((32768 + (row + 1) * 16).ToString(), Row(w, row)[1]);
			}
		}
	}
}
