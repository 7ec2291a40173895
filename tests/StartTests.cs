/*
 * Opens each sample window and checks that it is visible, that its title is correct and that the
 * MAC box it fills in at start holds the expected value.
 */
using System;
using Xunit;

namespace LxSamples.Tests
{
	public class StartTests
	{
		[Theory]
		[InlineData(typeof(LXADC_SAMPLE_CS.Form1), "LX-1816ADCサンプルプログラム", "00-20-4A-8A-28-D9")]
		[InlineData(typeof(LXDAC_SAMPLE_CS.Form1), "LX-1412DACサンプルプログラム", "00-20-4A-8A-28-DA")]
		[InlineData(typeof(LXDIO_SAMPLE_CS.mainform), "LX-1121PRY／LX-1221PSRサンプルプログラム", "00-20-4A-8A-28-DF")]
		public void WindowOpensWithTitleAndDefaultMac(Type form, string title, string mac)
		{
			using (var w = new Window(form))
			{
				Assert.True(w.Form.Visible);
				Assert.Equal(title, w.Form.Text);
				// This default MAC is the one the other tests put in their board tables so that
				// each window finds its board.
				Assert.Equal(mac, w.Text("tx_Mac"));
			}
		}
	}
}
