/*
 * Checks the charts, quote lists, news, report tabs, menus and splitters that Main fills when a
 * stock is selected. Start writes the Preferences values that Main reads at start: every indicator
 * on, both periods fixed, the first tabs and no stored symbols. It then adds and selects a symbol
 * in the Lookup list. Stop closes Main and clears the stored symbols and the quote background
 * colour again, so later starts begin alike. Pane, Row and OnScreen read back a chart's pane, a
 * list's value and whether a chart was painted on screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MilaTro;
using Xunit;
using ZedGraph;

namespace MilaTro.Tests
{
	public class ViewsTests
	{
		/// <summary>
		/// Main started with every indicator on, the chart and volume period given, the first tabs
		/// showing and no stored symbol; then strSymbol (if any) selected in the Lookup list.
		/// </summary>
		static Main Start(string strSymbol, string strPeriod = "3 Months")
		{
			RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences");
			// The sixteen chart and volume indicator switches are all set to 1.
			foreach (string strName in "CSTO CSTOD CFSTO CFSTOD CMA26 CMA50 CMA200 CBB CMACD CMACDS CMACDH CV CVMA CRV CVAD CVADMA".Split(' '))
				rk.SetValue(strName, 1);
			foreach (string strName in "Tab RptTab ResTab".Split(' '))
				rk.SetValue(strName, 0);
			foreach (string strName in "LSymbol SSymbol WSymbol".Split(' '))
				rk.SetValue(strName, "");
			rk.SetValue("ChartPeriod", strPeriod);
			rk.SetValue("VolumePeriod", strPeriod);
			// The quote background is stored as an ARGB integer. Stop writes it back because one
			// test changes it to red.
			rk.SetValue("QBGC", Color.FromArgb(255, 255, 240).ToArgb());
			rk.Close();

			Main frm = Harness.CreateMain();
			Harness.Start(frm);
			if (strSymbol != null)
				Harness.Get<ListView>(frm, "lstLookup").Items.Add(strSymbol).Selected = true;
			return frm;
		}

		/// <summary>
		/// Closes Main and forgets the symbols it stored, so that later starts show no stock.
		/// </summary>
		static void Stop(Main frm)
		{
			frm.Close();
			RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences");
			foreach (string strName in "LSymbol SSymbol WSymbol".Split(' '))
				rk.SetValue(strName, "");
			rk.SetValue("QBGC", Color.FromArgb(255, 255, 240).ToArgb());
			rk.Close();
		}

		static GraphPane Pane(Main frm, string strChart)
		{
			return Harness.Get<ZedGraphControl>(frm, strChart).GraphPane;
		}

		static string Row(Main frm, string strList, string strTitle)
		{
			// Gives the second column of the first row with the given title, or null when no row
			// has that title.
			foreach (ListViewItem lvItem in Harness.Get<ListView>(frm, strList).Items)
				if (lvItem.Text == strTitle)
					return lvItem.SubItems[1].Text;
			return null;
		}

		/// <summary>
		/// Whether the screen, where the chart stands in its panel, shows its first curve's colour.
		/// </summary>
		static bool OnScreen(Main frm, string strChart)
		{
			// Pumps messages for about half a second, so the chart has been painted before the
			// screen is read.
			for (int i = 0; i < 50; i++)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			ZedGraphControl ctlChart = Harness.Get<ZedGraphControl>(frm, strChart);
			// Bounds are in the parent's coordinates, so the parent converts them to screen
			// coordinates.
			Rectangle rcChart = ctlChart.Parent.RectangleToScreen(ctlChart.Bounds);
			int nColor = ctlChart.GraphPane.CurveList[0].Color.ToArgb();
			using (Bitmap bmpScreen = new Bitmap(rcChart.Width, rcChart.Height))
			{
				using (Graphics g = Graphics.FromImage(bmpScreen))
					g.CopyFromScreen(rcChart.Location, Point.Empty, rcChart.Size);
				for (int x = 0; x < rcChart.Width; x++)
					for (int y = 0; y < rcChart.Height; y++)
						if (bmpScreen.GetPixel(x, y).ToArgb() == nColor)
							return true;
			}
			return false;
		}

		[Fact]
		public void SelectingALookedUpStockFillsEveryView()
		{
			Main frm = Start("ACME");

			Assert.Equal("ACME", Harness.Get<string>(frm, "strLSymbol"));
			// The curve counts with every indicator on.
			Assert.Equal(4, Pane(frm, "ctlTChart").CurveList.Count);
			Assert.Equal(7, Pane(frm, "ctlMChart").CurveList.Count);
			Assert.Equal(3, Pane(frm, "ctlBChart").CurveList.Count);
			foreach (CurveItem cItem in Pane(frm, "ctlMChart").CurveList)
				Assert.Equal(63, cItem.Points.Count);
			Assert.Equal("Acme Gadget Works Inc (NYSE: ACME)", Pane(frm, "ctlMChart").Title.Text);
			Assert.Equal(2, Pane(frm, "ctlVTChart").CurveList.Count);
			Assert.Equal(63, Pane(frm, "ctlVTChart").CurveList[0].Points.Count);
			// The A/D and its moving average; each bar one day wide.
			CurveList clVolume = Pane(frm, "ctlVMChart").CurveList;
			// The A/D and its average differ on at least one day, so the two curves are not the
			// same series.
			Assert.Contains(Enumerable.Range(0, 63), i => clVolume[0].Points[i].Y != clVolume[1].Points[i].Y);
			foreach (string strChart in new string[] { "ctlVTChart", "ctlVBChart", "ctlBChart" })
				Assert.Equal(1, Pane(frm, strChart).BarSettings.ClusterScaleWidth);
			foreach (string strChart in new string[] { "ctlTChart", "ctlMChart", "ctlBChart" })
				Assert.True(OnScreen(frm, strChart), strChart);

			Assert.Equal("45.00", Row(frm, "lstQuote", "Last Trade"));
			Assert.Equal("18.15", Row(frm, "lstStatistics", "Trailing P/E"));
			Assert.Equal("90 / 100", Row(frm, "lstFinancials", "Fundamental Rating"));
			Assert.NotNull(Row(frm, "lstDetails", "Recommendation"));
			string strProfile = Harness.Get<RichTextBox>(frm, "txtProfile").Text;
			Assert.Contains("Industry: Diversified Machinery", strProfile);
			Assert.Contains("Web Site: http://www.acmegadget.example", strProfile);

			// Selecting another symbol redraws the charts for it.
			Harness.Get<ListView>(frm, "lstLookup").Items.Add("BLUE").Selected = true;
			Assert.Equal("Bluewater Softworks Corp (NASDAQ: BLUE)", Pane(frm, "ctlMChart").Title.Text);
			foreach (string strChart in new string[] { "ctlTChart", "ctlMChart", "ctlBChart" })
				Assert.True(OnScreen(frm, strChart), strChart);
			Stop(frm);
		}

		[Fact]
		public void ThePeriodAndTheIndicatorsRedrawTheChart()
		{
			Main frm = Start("ACME");

			ToolStripComboBox ddlPeriod = Harness.Get<ToolStripComboBox>(frm, "ddlChartPeriod");
			ddlPeriod.SelectedIndex = ddlPeriod.FindString("1 Month");
			Assert.Equal(21, Pane(frm, "ctlMChart").CurveList[0].Points.Count);
			// The chosen period is written back to Preferences.
			Assert.Equal("1 Month", Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences").GetValue("ChartPeriod"));

			Harness.Answer().When<Indicators>(f =>
			{
				// With the MACD histogram off, the chart keeps two of its three curves.
				Harness.Get<CheckBox>(f, "chkCMACDH").Checked = false;
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, "btnChartIndicators_Click"));
			Assert.Equal(2, Pane(frm, "ctlBChart").CurveList.Count);
			Assert.Equal(21, Pane(frm, "ctlBChart").CurveList[0].Points.Count);

			// The A/D average alone, after every volume series was off, opens its pane again.
			foreach (string strOn in new string[] { "", "chkCVADMA" })
				Harness.Answer().When<VolumeIndicators>(f =>
				{
					// The first pass turns every volume series off. The second turns on only the
					// A/D average.
					foreach (string strBox in "chkCV chkCVMA chkCRV chkCVAD chkCVADMA".Split(' '))
						Harness.Get<CheckBox>(f, strBox).Checked = strBox == strOn;
					Harness.Get<Button>(f, "btnOK").PerformClick();
				}).Run(() => Harness.Click(frm, "btnVolumeIndicators_Click"));
			Assert.True(Harness.Get<bool>(frm, "m_bVolume"));
			Assert.False(Harness.Get<SplitContainer>(frm, "wndVolumeSplitter").Panel2Collapsed);
			Assert.False(Harness.Get<SplitContainer>(frm, "wndVolumeSplitter2").Panel1Collapsed);
			Assert.Single(Pane(frm, "ctlVMChart").CurveList);
			Stop(frm);
		}

		[Fact]
		public void NewsLoadWithTheirTabAndViewShowsTheSelectedItem()
		{
			Main frm = Start("ACME");

			Harness.Click(frm, "mViewNews_Click");
			ListView lstNews = Harness.Get<ListView>(frm, "lstNews");
			Assert.Equal(3, lstNews.Items.Count);
			Assert.Equal("Acme Gadget Works wins conveyor contract from a dairy group", lstNews.Items[0].SubItems[1].Text);

			Harness.Dialogs d = Harness.Answer().Message();
			d.Run(() => Harness.Click(frm, "btnViewNews_Click"));
			Assert.Equal("No Item Selected!", d.Messages[0]);

			SplitContainer wndNews = Harness.Get<SplitContainer>(frm, "wndNewsSplitter");
			// The news viewer pane stays collapsed until an item is viewed.
			Assert.True(wndNews.Panel2Collapsed);
			lstNews.Items[0].Selected = true;
			Harness.Click(frm, "btnViewNews_Click");
			Assert.False(wndNews.Panel2Collapsed);
			Stop(frm);
		}

		[Fact]
		public void AReportTabShowsItsListsStoredSymbol()
		{
			Main frm = Start("ACME");

			// The watch symbol is set directly. Viewing the Watch list shows report tab 2 and
			// BLUE's chart, while the Lookup symbol stays ACME.
			Harness.Set(frm, "strWSymbol", "BLUE");
			Harness.Click(frm, "mViewWatch_Click");
			Assert.Equal(2, Harness.Get<TabControl>(frm, "tabReport").SelectedIndex);
			Assert.Equal("Bluewater Softworks Corp (NASDAQ: BLUE)", Pane(frm, "ctlMChart").Title.Text);
			Assert.Equal("ACME", Harness.Get<string>(frm, "strLSymbol"));
			Stop(frm);
		}

		[Fact]
		public void MenusOpenTheirTabAndPreferencesPage()
		{
			Main frm = Start(null);

			Harness.Click(frm, "mViewBrowser_Click");
			Assert.Equal(2, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);
			Harness.Click(frm, "mViewStatistics_Click");
			Assert.Equal(0, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);
			// Statistics opens the first main tab and research tab 3.
			Assert.Equal(3, Harness.Get<TabControl>(frm, "tabResearch").SelectedIndex);

			int nPage = -1;
			Harness.Answer().When<Preferences>(f =>
			{
				nPage = Harness.Get<TabControl>(f, "tabPreferences").SelectedIndex;
				// The colour given to the quote background button is applied to the quote list on
				// OK.
				Harness.Get<Button>(f, "btnQBGC").BackColor = Color.Red;
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, "mToolsQuotePreferences_Click"));
			Assert.Equal(2, nPage);
			Assert.Equal(Color.Red.ToArgb(), Harness.Get<ListView>(frm, "lstQuote").BackColor.ToArgb());
			Stop(frm);
		}

		[Fact]
		public void AMovedSplitterIsKeptForTheNextStart()
		{
			Main frm = Start(null);

			// The stored value is reset first, so 120 can only come from the handler.
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences").SetValue("CSplitter", 0);
			SplitContainer wndChart = Harness.Get<SplitContainer>(frm, "wndChartSplitter");
			wndChart.SplitterDistance = 120;
			// The handler is called directly, with the new distance already set on the splitter.
			Harness.Call(frm, "wndChartSplitter_SplitterMoved", frm, new SplitterEventArgs(0, 0, 0, 0));
			Assert.Equal(120, Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences").GetValue("CSplitter"));
			Stop(frm);
		}
	}
}
