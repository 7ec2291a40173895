/*
 * Runs the buttons that the sample windows share against each form type in the TheoryData sets,
 * and asserts on log text and text boxes. Each test writes its board table before the DLL open
 * that depends on it. OpenAndClose ends with LX_BOARDS pointing at a missing file.
 */
using System;
using Xunit;

namespace LxSamples.Tests
{
	/// <summary>
	/// The buttons that the three windows share: DLL open and close, DLL version, IP lookup and
	/// firmware version.
	/// </summary>
	public class DllTests
	{
		public static readonly TheoryData<Type> All = new TheoryData<Type>
		{
			typeof(LXADC_SAMPLE_CS.Form1), typeof(LXDAC_SAMPLE_CS.Form1), typeof(LXDIO_SAMPLE_CS.mainform),
		};
		/// <summary>
		/// Holds only the 001 and 002 window types; IoTests reuses this set as well.
		/// </summary>
		public static readonly TheoryData<Type> WithFirmware = new TheoryData<Type>
		{
			typeof(LXADC_SAMPLE_CS.Form1), typeof(LXDAC_SAMPLE_CS.Form1),
		};

		[Theory, MemberData(nameof(All))]
		public void OpenAndClose(Type form)
		{
			using (var w = new Window(form))
			{
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.1 FW 0");
				// Closing first makes the following IP lookup fail with -100.
				w.Click("bt_close");
				Assert.Contains("-100：ＤＬＬがオープンされていない", w.LogAfter(() => w.Click("bt_get_ip")));

				Assert.Contains("オープン成功", w.LogAfter(() => w.Click("bt_open")));
				Assert.Contains("クローズ成功", w.LogAfter(() => w.Click("bt_close")));

				// Pointing the table at a missing file makes the next open fail with -14.
				Environment.SetEnvironmentVariable("LX_BOARDS", "/nonexistent/boards.txt");
				Assert.Contains("オープン失敗:-14：ネットワークが使用できない", w.LogAfter(() => w.Click("bt_open")));
			}
		}

		[Theory, MemberData(nameof(All))]
		public void DllVersion(Type form)
		{
			using (var w = new Window(form))
			{
				Window.Boards();
				w.Click("bt_open");
				w.Click("bt_dll_version");
				Assert.Equal("Lx_1xxx stub 1.0", w.Text("tx_dll_version"));
			}
		}

		[Theory, MemberData(nameof(All))]
		public void IpAddressFromMac(Type form)
		{
			using (var w = new Window(form))
			{
				// The table has a line starting with # and a line with a trailing # remark, yet
				// the lookup still finds the default MAC's address and skips the other board.
				Window.Boards("# 見出し", "00-11-22-33-44-55 127.0.20.9 FW 0", w.Text("tx_Mac") + " 127.0.20.2 FW 0 # 既定のMAC");
				w.Connect();
				Assert.Equal("127.0.20.2", w.Text("tx_ip_adr"));

				w.Type("tx_Mac", "00-20-4A-8A-28-00");
				Assert.Contains("-1008：指定ＭＡＣアドレスのデバイスが存在しない。", w.LogAfter(() => w.Click("bt_get_ip")));
				// A failed lookup replaces the IP box with the placeholder text rather than
				// keeping the previous address.
				Assert.Equal("…不明…", w.Text("tx_ip_adr"));
			}
		}

		[Theory, MemberData(nameof(WithFirmware))]
		public void FirmwareVersion(Type form)
		{
			using (var w = new Window(form))
			{
				Window.Boards(w.Text("tx_Mac") + " 127.0.20.3 FW-2.05 0");
				w.Click("bt_open");
				// Without an IP lookup, the firmware request fails with -101 and the version box
				// shows the placeholder.
				Assert.Contains("-101：指定したIPアドレスのLXデバイスに接続できない", w.LogAfter(() => w.Click("bt_get_firm_ver")));
				Assert.Equal("…不明…", w.Text("tx_firm_version"));

				w.Click("bt_get_ip");
				w.Click("bt_get_firm_ver");
				// The firmware field of the table line comes back as the version text.
				Assert.Equal("FW-2.05", w.Text("tx_firm_version"));
			}
		}
	}
}
