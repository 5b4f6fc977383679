using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ZedGraph;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		private void InitializeResearchViews(bool bEnable)
		{
		}

		private void UpdateScreen()
		{
		}

		private void RefreshViews()
		{
		}

		private void RefreshCharts()
		{
		}

		private void GetMinMax(ref double dMin, ref double dMax)
		{
		}

		private string FormatSymbol(string strSymbol)
		{
			return strSymbol;
		}

		private void lstLookup_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void lstWatch_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void tabReport_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void tabResearch_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ddlChartPeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ddlVolumePeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void ddlVolumeInterval_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void btnChartIndicators_Click(object sender, EventArgs e)
		{
		}

		private void btnVolumeIndicators_Click(object sender, EventArgs e)
		{
		}

		private void lstQuote_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void lstDetails_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void lstStatistics_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void lstFinancials_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void btnLoadNews_Click(object sender, EventArgs e)
		{
		}

		private void btnViewNews_Click(object sender, EventArgs e)
		{
		}

		private void lstNews_DoubleClick(object sender, EventArgs e)
		{
		}

		private void mViewLookup_Click(object sender, EventArgs e)
		{
		}

		private void mViewResults_Click(object sender, EventArgs e)
		{
		}

		private void mViewWatch_Click(object sender, EventArgs e)
		{
		}

		private void mViewChart_Click(object sender, EventArgs e)
		{
		}

		private void mViewQuote_Click(object sender, EventArgs e)
		{
		}

		private void mViewDetails_Click(object sender, EventArgs e)
		{
		}

		private void mViewStatistics_Click(object sender, EventArgs e)
		{
		}

		private void mViewFinancials_Click(object sender, EventArgs e)
		{
		}

		private void mViewVolume_Click(object sender, EventArgs e)
		{
		}

		private void mViewInfo_Click(object sender, EventArgs e)
		{
		}

		private void mViewNews_Click(object sender, EventArgs e)
		{
		}

		private void mViewEarnings_Click(object sender, EventArgs e)
		{
		}

		private void mViewBrowser_Click(object sender, EventArgs e)
		{
		}

		private void mToolsReportPreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsChartPreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsQuotePreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsDetailPreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsStatisticPreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsFinancialPreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsProfilePreferences_Click(object sender, EventArgs e)
		{
		}

		private void mToolsNewsPreferences_Click(object sender, EventArgs e)
		{
		}

		private void Main_Resize(object sender, EventArgs e)
		{
		}

		private void txtProfile_LinkClicked(object sender, LinkClickedEventArgs e)
		{
		}

		private void ctlNewsBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void wndChartSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void wndChartSplitter2_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void wndVolumeSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void wndVolumeSplitter2_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void wndNewsSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}

		private void wndSplitterV_SplitterMoved(object sender, SplitterEventArgs e)
		{
		}
	}
}
