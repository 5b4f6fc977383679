/*
 * Fills the research page for one stock and keeps its look in step with saved preferences.
 * LoadResearch runs StockAnalyzer on a worker thread, resets the views through
 * InitializeResearchViews, keeps the analysis in m_sAnalyzer and fills the price charts, quote,
 * details, statistics, financials, volume charts and profile. The period, indicator and preference
 * handlers redraw from m_sAnalyzer without analyzing again. Colours, indicator choices, periods
 * and splitter distances are read from and written to the Preferences registry key. Report
 * selections store each list's symbol, and tab events decide when research and news load; the m_b
 * flags record which views hold data so RefreshCharts redraws only those.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ZedGraph;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// The analysis the research views show; null while they are cleared.
		/// </summary>
		private StockAnalyzer m_sAnalyzer;

		#region Research Views
		/// <summary>
		/// Clears every research view and marks them enabled (a stock is about to be shown) or not.
		/// </summary>
		private void InitializeResearchViews(bool bEnable)
		{
			// m_bChart and m_bVolume gate RefreshCharts, and m_bNews lets the News tab load
			// headlines; LoadPriceCharts later sets m_bChart again from the number of days it has.
			m_bChart = bEnable;
			m_bQuote = bEnable;
			m_bDetails = bEnable;
			m_bStatistics = bEnable;
			m_bFinancials = bEnable;
			m_bVolume = bEnable;
			m_bProfile = bEnable;
			m_bNews = bEnable;
			// Cleared so the period, indicator and preference handlers do nothing until
			// LoadResearch sets it again.
			m_sAnalyzer = null;

			// The charts stay hidden until the chart loaders show them.
			foreach (ZedGraphControl ctlChart in GetCharts())
			{
				ctlChart.GraphPane.CurveList.Clear();
				ctlChart.Visible = false;
			}

			lstQuote.Items.Clear();
			lstDetails.Items.Clear();
			lstStatistics.Items.Clear();
			lstFinancials.Items.Clear();
			txtProfile.Clear();
			lstNews.Items.Clear();
			// m_arNewsData and lstNews are cleared together because btnViewNews_Click uses a row
			// index of one as an index into the other.
			m_arNewsData.Clear();
			wndNewsSplitter.Panel2Collapsed = true;

			// The news buttons work only while a stock is shown.
			btnLoadNews.Enabled = bEnable;
			btnViewNews.Enabled = bEnable;
		}

		/// <summary>
		/// The three price panes first, then the three volume panes; used wherever all six are
		/// treated alike.
		/// </summary>
		private ZedGraphControl[] GetCharts()
		{
			return new ZedGraphControl[] { ctlTChart, ctlMChart, ctlBChart, ctlVTChart, ctlVMChart, ctlVBChart };
		}

		/// <summary>
		/// Applies the colours that Preferences saves to the report lists, the charts and the research views.
		/// </summary>
		private void UpdateScreen()
		{
			// The key is opened read-only and created only when missing; if both fail, no colour
			// changes, but the highlights and the redraw below still run.
			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Preferences");
			if (oRegKey == null)
				try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
			if (oRegKey != null)
			{
				// The defaults are those of the Preferences dialog.
				try
				{
					// Report
					foreach (ListView lstView in new ListView[] { lstLookup, lstResults, lstWatch })
					{
						// All three report lists share one background and text colour.
						lstView.BackColor = GetColor(oRegKey, "RBGC", Color.White);
						lstView.ForeColor = GetColor(oRegKey, "RTC", Color.Black);
					}
					// clrReport is the colour HighlightItem gives the selected report row.
					clrReport = GetColor(oRegKey, "RHLC", Color.FromArgb(255, 255, 0));

					// Chart
					foreach (ZedGraphControl ctlChart in GetCharts())
					{
						GraphPane gPane = ctlChart.GraphPane;
						// Two colours and an angle of 45 degrees give a diagonal gradient behind
						// each pane.
						gPane.Fill = new Fill(GetColor(oRegKey, "CBGC", Color.White), GetColor(oRegKey, "CBGC2", Color.FromArgb(222, 222, 222)), 45F);
						gPane.Chart.Fill = new Fill(GetColor(oRegKey, "CIBGC", Color.White), GetColor(oRegKey, "CIBGC2", Color.White), 45F);
						gPane.Border.Color = GetColor(oRegKey, "CBC", Color.Black);
						// The inner chart border follows the outer border colour.
						gPane.Chart.Border.Color = gPane.Border.Color;
						gPane.Title.FontSpec.FontColor = GetColor(oRegKey, "CTC", Color.MediumBlue);
						gPane.Legend.FontSpec.FontColor = gPane.Title.FontSpec.FontColor;
						gPane.Legend.Fill = new Fill(GetColor(oRegKey, "CLC", Color.White));
						// Each axis' labels follow the title colour and its line the border
						// colour.
						foreach (Axis aAxis in new Axis[] { gPane.XAxis, gPane.YAxis, gPane.Y2Axis })
						{
							aAxis.Scale.FontSpec.FontColor = gPane.Title.FontSpec.FontColor;
							aAxis.Color = gPane.Border.Color;
						}
						gPane.XAxis.MajorGrid.IsVisible = true;
						gPane.XAxis.MajorGrid.Color = GetColor(oRegKey, "CGC", Color.FromArgb(222, 222, 222));
						gPane.YAxis.MajorGrid.IsVisible = true;
						gPane.YAxis.MajorGrid.Color = gPane.XAxis.MajorGrid.Color;
						// The right axis is shown too; SetPaneScale gives it the same range as the
						// left one.
						gPane.Y2Axis.IsVisible = true;
						// X is the day's index in the data (0 = newest, as LoadVolumeCharts plots it),
						// so the axis runs reversed to put the newest day on the right; each point's
						// tag (its date) shows under the mouse.
						gPane.XAxis.Scale.IsReverse = true;
						// One day per bar: with falling X, ZedGraph's own bar width would span a tenth of the axis.
						gPane.BarSettings.ClusterScaleWidth = 1;
						ctlChart.IsShowPointValues = true;
					}

					// Quote, Details, Statistics, Financials: the highlight colour marks the chosen row.
					lstQuote.BackColor = GetColor(oRegKey, "QBGC", Color.FromArgb(255, 255, 240));
					lstQuote.ForeColor = GetColor(oRegKey, "QTC", Color.Black);
					// clrQuote, clrDetail, clrStatistic and clrFinancial are the highlight colours
					// passed to HighlightItem.
					clrQuote = GetColor(oRegKey, "QHLC", Color.FromArgb(240, 240, 220));

					lstDetails.BackColor = GetColor(oRegKey, "DBGC", Color.FromArgb(240, 255, 240));
					lstDetails.ForeColor = GetColor(oRegKey, "DTC", Color.Black);
					clrDetail = GetColor(oRegKey, "DHLC", Color.FromArgb(220, 240, 220));

					lstStatistics.BackColor = GetColor(oRegKey, "SBGC", Color.White);
					lstStatistics.ForeColor = GetColor(oRegKey, "STC", Color.Black);
					clrStatistic = GetColor(oRegKey, "SHLC", Color.FromArgb(220, 220, 240));

					lstFinancials.BackColor = GetColor(oRegKey, "FBGC", Color.White);
					lstFinancials.ForeColor = GetColor(oRegKey, "FTC", Color.Black);
					clrFinancial = GetColor(oRegKey, "FHLC", Color.FromArgb(220, 240, 220));

					// Profile
					txtProfile.BackColor = GetColor(oRegKey, "PBGC", Color.FromArgb(255, 255, 240));
					txtProfile.ForeColor = GetColor(oRegKey, "PTC", Color.Black);

					// News
					lstNews.BackColor = GetColor(oRegKey, "NBGC", Color.White);
					lstNews.ForeColor = GetColor(oRegKey, "NTC", Color.Black);
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}

			// Highlights are painted again because HighlightItem fills unselected rows with the
			// list's BackColor, which may just have changed. Report lists use their current
			// selection, the research lists their stored row indices.
			foreach (ListView lstView in new ListView[] { lstLookup, lstResults, lstWatch })
				HighlightItem(lstView, (lstView.SelectedIndices.Count > 0) ? lstView.SelectedIndices[0] : -1, clrReport);
			HighlightItem(lstQuote, nQuoteSelection, clrQuote);
			HighlightItem(lstDetails, nDetailSelection, clrDetail);
			HighlightItem(lstStatistics, nStatisticSelection, clrStatistic);
			HighlightItem(lstFinancials, nFinancialSelection, clrFinancial);

			// Redraws only the charts that hold data.
			RefreshCharts();
		}

		/// <summary>
		/// Colours are stored as ARGB integers. A value of another type makes the cast throw; the
		/// caller's catch then ends its block, leaving the remaining colours as they were.
		/// </summary>
		private Color GetColor(RegistryKey oRegKey, string strName, Color clrDefault)
		{
			return Color.FromArgb((int)oRegKey.GetValue(strName, clrDefault.ToArgb()));
		}

		/// <summary>
		/// Shows the stored symbol of the visible report list.
		/// </summary>
		private void RefreshViews()
		{
			// Tab 1 is Results and tab 2 the Watch list, anything else Lookup; an empty stored
			// symbol makes LoadResearch clear the views.
			switch (tabReport.SelectedIndex)
			{
				case 1:
					LoadResearch(strSSymbol);
					break;
				case 2:
					LoadResearch(strWSymbol);
					break;
				default:
					LoadResearch(strLSymbol);
					break;
			}
		}

		private void RefreshCharts()
		{
			// Invalidate only queues a repaint of the visible chart sets.
			if (m_bChart)
			{
				ctlTChart.Invalidate();
				ctlMChart.Invalidate();
				ctlBChart.Invalidate();
			}
			if (m_bVolume)
			{
				ctlVTChart.Invalidate();
				ctlVMChart.Invalidate();
				ctlVBChart.Invalidate();
			}
		}

		/// <summary>
		/// Pads a plotted range (dMin to dMax) by 5 % each side, never below zero for a range that
		/// starts at zero or above. A range that no shown series fed (dMin above dMax) becomes 0 to 1.
		/// </summary>
		private void GetMinMax(ref double dMin, ref double dMax)
		{
			// Each range starts at +9.99999999999E+11 and −9.99999999999E+11, so a range that no
			// shown series fed still has its minimum above its maximum and falls back to 0 to 1.
			if (dMin > dMax)
			{
				dMin = 0;
				dMax = 1;
				return;
			}

			// 5% of the span each side: 10 to 30 gives a margin of 1 and a range of 9 to 31; a
			// MACD range of −2 to 2 gives −2.2 to 2.2.
			double dMargin = (dMax - dMin) * 0.05;
			// A flat range has no span: all values 50 gives a margin of 2.5 and 47.5 to 52.5; all
			// values 0 gives a margin of 1 and 0 to 1.
			if (dMargin == 0)
				dMargin = (dMax != 0) ? Math.Abs(dMax) * 0.05 : 1;

			// A non-negative range is clipped at zero: 0.2 to 10.2 has a margin of 0.5, so the
			// minimum −0.3 becomes 0 and the maximum 10.7.
			dMin = (dMin >= 0 && dMin - dMargin < 0) ? 0 : dMin - dMargin;
			dMax += dMargin;
		}

		/// <summary>
		/// The symbol without its market suffix (MAPL.TO gives MAPL): the exchange shown beside it
		/// names the market.
		/// </summary>
		private string FormatSymbol(string strSymbol)
		{
			// Only a dot after the first character cuts: MAPL.TO has its dot at 4 and gives MAPL,
			// while a symbol without a dot comes back whole.
			int nDot = strSymbol.IndexOf(".");
			return (nDot > 0) ? strSymbol.Substring(0, nDot) : strSymbol;
		}

		/// <summary>
		/// Analyzes one symbol on a worker thread, as Lookup does, and fills every research view;
		/// an empty or unknown symbol leaves them cleared.
		/// </summary>
		private void LoadResearch(string strSymbol)
		{
			// An empty symbol clears the views and leaves them disabled.
			if (string.IsNullOrEmpty(strSymbol))
			{
				InitializeResearchViews(false);
				return;
			}

			try
			{
				Status frmStatus = new Status();
				frmStatus.SetStatus("Analyzing.. Please Wait...");
				frmStatus.Show();

				// The analyzer gets the same market, horizons and stop losses as the updater in
				// mListRefresh_Click and the screener.
				StockAnalyzer StockAnalyze = new StockAnalyzer();
				StockAnalyze.SetMarket(strActiveMarket);
				StockAnalyze.SetLTSignal(bLTSignal);
				StockAnalyze.SetSTSignal(bSTSignal);
				StockAnalyze.SetDTSignal(bDTSignal);
				StockAnalyze.SetStopLoss(nLStopLoss, nSStopLoss);
				StockAnalyze.SetSymbol(strSymbol);

				// The same poll as the list refresh: sleep 1 ms and pump messages until Run ends.
				Thread t = new Thread(new ThreadStart(StockAnalyze.Run));
				t.Start();
				while (t.IsAlive)
				{
					Thread.Sleep(1);
					Application.DoEvents();
				}
				frmStatus.Close();

				// The views are cleared first and enabled only for a symbol the analysis found; an
				// unknown symbol leaves them cleared and disabled.
				InitializeResearchViews(StockAnalyze.IsExisting());
				if (StockAnalyze.IsExisting())
				{
					// Set after InitializeResearchViews, which nulls it.
					m_sAnalyzer = StockAnalyze;
					LoadPriceCharts(StockAnalyze);
					LoadQuote(StockAnalyze);
					LoadDetails(StockAnalyze);
					LoadStatistics(StockAnalyze);
					LoadFinancials(StockAnalyze);
					LoadVolumeCharts(StockAnalyze);
					LoadProfile(StockAnalyze);

					// ZedGraph makes each chart's window in its constructor, before the chart has a parent, and
					// Mono moves such a window into its panel only when the panel is shown with the chart visible.
					// The charts start hidden, so those on a tab shown by then stayed out of sight: the shown
					// charts are handed to their panels again.
					foreach (ZedGraphControl ctlChart in GetCharts())
					{
						Control ctlPanel = ctlChart.Parent;
						ctlPanel.Controls.Remove(ctlChart);
						ctlPanel.Controls.Add(ctlChart);
					}

					// The news are read when their tab shows.
					if (tabResearch.SelectedIndex == 7)
						btnLoadNews_Click(this, EventArgs.Empty);
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Stochastics (top), price with its averages and Bollinger bands (middle) and MACD (bottom)
		/// over the ddlChartPeriod period, with the lines and colours that Indicators saves.
		/// </summary>
		private void LoadPriceCharts(StockAnalyzer sAnalyzer)
		{
			// Data[0] is the newest day, as the X axis comment in UpdateScreen describes.
			int nDataSize = sAnalyzer.Data.Count;

			if (nDataSize > 1)
			{
				// Load the indicator preferences and the price colour.
				bool bCSTO = false, bCSTOD = false, bCFSTO = false, bCFSTOD = false;
				bool bCMA26 = false, bCMA50 = false, bCMA200 = false, bCBB = false;
				bool bCMACD = false, bCMACDS = false, bCMACDH = false;
				Color mCSTOC = Color.Empty, mCSTODC = Color.Empty, mCFSTOC = Color.Empty, mCFSTODC = Color.Empty;
				Color mCMA26C = Color.Empty, mCMA50C = Color.Empty, mCMA200C = Color.Empty, mCBBC = Color.Empty;
				Color mCMACDC = Color.Empty, mCMACDSC = Color.Empty, mCMACDHC = Color.Empty, mCPC = Color.Empty;

				RegistryKey mKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Preferences");
				if (mKey == null)
					try { mKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
				if (mKey != null)
				{
					// The defaults are those of the Indicators and Preferences dialogs.
					try
					{
						// The show flags are stored as 0 or 1 integers; the defaults show every
						// line but the fast stochastics.
						bCSTO = Convert.ToBoolean((int)mKey.GetValue("CSTO", 1));
						bCSTOD = Convert.ToBoolean((int)mKey.GetValue("CSTOD", 1));
						bCFSTO = Convert.ToBoolean((int)mKey.GetValue("CFSTO", 0));
						bCFSTOD = Convert.ToBoolean((int)mKey.GetValue("CFSTOD", 0));
						bCMA26 = Convert.ToBoolean((int)mKey.GetValue("CMA26", 1));
						bCMA50 = Convert.ToBoolean((int)mKey.GetValue("CMA50", 1));
						bCMA200 = Convert.ToBoolean((int)mKey.GetValue("CMA200", 1));
						bCBB = Convert.ToBoolean((int)mKey.GetValue("CBB", 1));
						bCMACD = Convert.ToBoolean((int)mKey.GetValue("CMACD", 1));
						bCMACDS = Convert.ToBoolean((int)mKey.GetValue("CMACDS", 1));
						bCMACDH = Convert.ToBoolean((int)mKey.GetValue("CMACDH", 1));
						mCSTOC = GetColor(mKey, "CSTOC", Color.Blue);
						mCSTODC = GetColor(mKey, "CSTODC", Color.Red);
						mCFSTOC = GetColor(mKey, "CFSTOC", Color.Green);
						mCFSTODC = GetColor(mKey, "CFSTODC", Color.Orange);
						mCMA26C = GetColor(mKey, "CMA26C", Color.Green);
						mCMA50C = GetColor(mKey, "CMA50C", Color.Orange);
						mCMA200C = GetColor(mKey, "CMA200C", Color.Red);
						mCBBC = GetColor(mKey, "CBBC", Color.Gray);
						mCMACDC = GetColor(mKey, "CMACDC", Color.Blue);
						mCMACDSC = GetColor(mKey, "CMACDSC", Color.Red);
						mCMACDHC = GetColor(mKey, "CMACDHC", Color.Gray);
						mCPC = GetColor(mKey, "CPC", Color.Blue);
					}
					catch (Exception) { }
					finally { mKey.Close(); }
				}

				// The period only ever shortens the plotted range.
				int nPeriod = GetPeriod(ddlChartPeriod, nDataSize);
				// A choice of 3 Months is 63 days: with 500 days of data 63 are plotted, with 40
				// days all 40.
				if (nPeriod < nDataSize)
					nDataSize = nPeriod;

				// Curves are cleared first so repeated calls, from the period or indicator
				// handlers, do not stack them.
				ctlTChart.GraphPane.CurveList.Clear();
				ctlMChart.GraphPane.CurveList.Clear();
				ctlBChart.GraphPane.CurveList.Clear();

				PointPairList ptlSTO = new PointPairList(), ptlSTOD = new PointPairList();
				PointPairList ptlFSTO = new PointPairList(), ptlFSTOD = new PointPairList();
				PointPairList ptlPrice = new PointPairList(), ptlMA26 = new PointPairList();
				PointPairList ptlMA50 = new PointPairList(), ptlMA200 = new PointPairList();
				PointPairList ptlUpper = new PointPairList(), ptlMiddle = new PointPairList(), ptlLower = new PointPairList();
				PointPairList ptlMACD = new PointPairList(), ptlSignal = new PointPairList(), ptlHistogram = new PointPairList();

				// The price and MACD ranges, fed only by the shown series.
				double dLowM = 9.99999999999E+11;
				double dHighM = -9.99999999999E+11;
				double dLowB = 9.99999999999E+11;
				double dHighB = -9.99999999999E+11;

				// From the oldest plotted day down to the newest, so each series is added in time
				// order with X as the day's index.
				for (int x = nDataSize - 1; x >= 0; x--)
				{
					STOCKDATA sd = (STOCKDATA)sAnalyzer.Data[x];
					PRICETREND ptd = sAnalyzer.GetPriceTrend(x);

					// The date label of the point, as LoadVolumeCharts makes it.
					string sPTR = "";
					// A 10-character date is read as year-month-day and relabelled as
					// month/day/two-digit year; any other length gives an empty label.
					if (sd.Date.Length == 10)
						sPTR = sd.Date.Substring(5, 2) + "/" + sd.Date.Substring(8, 2) + "/" + sd.Date.Substring(2, 2);

					// Every series is built, shown or not; only the flags below decide which are
					// added to the panes and which feed the ranges.
					ptlSTO.Add(x, ptd.Stochastic, sPTR);
					ptlSTOD.Add(x, ptd.Stochastic2, sPTR);
					ptlFSTO.Add(x, ptd.FastStochastic, sPTR);
					ptlFSTOD.Add(x, ptd.FastStochastic2, sPTR);
					ptlPrice.Add(x, sd.Close, sPTR);
					ptlMA26.Add(x, ptd.Avg26Day, sPTR);
					ptlMA50.Add(x, ptd.Avg50Day, sPTR);
					ptlMA200.Add(x, ptd.Avg200Day, sPTR);
					ptlUpper.Add(x, ptd.UpperBand, sPTR);
					ptlMiddle.Add(x, ptd.MiddleBand, sPTR);
					ptlLower.Add(x, ptd.LowerBand, sPTR);
					ptlMACD.Add(x, ptd.MACD, sPTR);
					ptlSignal.Add(x, ptd.FastMACD, sPTR);
					ptlHistogram.Add(x, ptd.Histogram, sPTR);

					// The price line is always shown, so it always feeds the middle range.
					dLowM = Math.Min(dLowM, sd.Close);
					dHighM = Math.Max(dHighM, sd.Close);
					if (bCMA26)
					{
						dLowM = Math.Min(dLowM, ptd.Avg26Day);
						dHighM = Math.Max(dHighM, ptd.Avg26Day);
					}
					if (bCMA50)
					{
						dLowM = Math.Min(dLowM, ptd.Avg50Day);
						dHighM = Math.Max(dHighM, ptd.Avg50Day);
					}
					if (bCMA200)
					{
						dLowM = Math.Min(dLowM, ptd.Avg200Day);
						dHighM = Math.Max(dHighM, ptd.Avg200Day);
					}
					if (bCBB)
					{
						// The lower band feeds the minimum and the upper band the maximum.
						dLowM = Math.Min(dLowM, ptd.LowerBand);
						dHighM = Math.Max(dHighM, ptd.UpperBand);
					}
					if (bCMACD)
					{
						dLowB = Math.Min(dLowB, ptd.MACD);
						dHighB = Math.Max(dHighB, ptd.MACD);
					}
					if (bCMACDS)
					{
						dLowB = Math.Min(dLowB, ptd.FastMACD);
						dHighB = Math.Max(dHighB, ptd.FastMACD);
					}
					if (bCMACDH)
					{
						dLowB = Math.Min(dLowB, ptd.Histogram);
						dHighB = Math.Max(dHighB, ptd.Histogram);
					}
				}

				this.GetMinMax(ref dLowM, ref dHighM);
				this.GetMinMax(ref dLowB, ref dHighB);

				// Setup the stochastics graph (0 to 100).
				ZedGraph.GraphPane GraphTop = this.ctlTChart.GraphPane;

				// Stochastics are fixed at 0 to 100 rather than padded.
				SetPaneScale(GraphTop, "", nDataSize, 0, 100);
				if (bCSTO)
					GraphTop.AddCurve("Stochastic %K", ptlSTO, mCSTOC, ZedGraph.SymbolType.None);
				if (bCSTOD)
					GraphTop.AddCurve("Stochastic %D", ptlSTOD, mCSTODC, ZedGraph.SymbolType.None);
				if (bCFSTO)
					GraphTop.AddCurve("Fast Stochastic %K", ptlFSTO, mCFSTOC, ZedGraph.SymbolType.None);
				if (bCFSTOD)
					GraphTop.AddCurve("Fast Stochastic %D", ptlFSTOD, mCFSTODC, ZedGraph.SymbolType.None);
				// With no stochastic line the top panel is collapsed.
				this.wndChartSplitter.Panel1Collapsed = (!bCSTO && !bCSTOD && !bCFSTO && !bCFSTOD);

				// Setup the price graph.
				GraphTop = this.ctlMChart.GraphPane;

				// The title reads Company (Exchange: SYMBOL), with the market suffix cut by
				// FormatSymbol.
				SetPaneScale(GraphTop, sAnalyzer.Quote.Company+" ("+sAnalyzer.Quote.Exchange+": "+this.FormatSymbol(sAnalyzer.Quote.Symbol)+")", nDataSize, dLowM, dHighM);
				GraphTop.AddCurve("Price", ptlPrice, mCPC, ZedGraph.SymbolType.None);
				if (bCMA26)
					GraphTop.AddCurve("26-Day MA", ptlMA26, mCMA26C, ZedGraph.SymbolType.None);
				if (bCMA50)
					GraphTop.AddCurve("50-Day MA", ptlMA50, mCMA50C, ZedGraph.SymbolType.None);
				if (bCMA200)
					GraphTop.AddCurve("200-Day MA", ptlMA200, mCMA200C, ZedGraph.SymbolType.None);
				if (bCBB)
				{
					// One legend entry for the three bands.
					GraphTop.AddCurve("Bollinger Bands", ptlUpper, mCBBC, ZedGraph.SymbolType.None);
					GraphTop.AddCurve("", ptlMiddle, mCBBC, ZedGraph.SymbolType.None);
					GraphTop.AddCurve("", ptlLower, mCBBC, ZedGraph.SymbolType.None);
				}

				// Setup the MACD graph.
				GraphTop = this.ctlBChart.GraphPane;

				SetPaneScale(GraphTop, "", nDataSize, dLowB, dHighB);
				if (bCMACD)
					GraphTop.AddCurve("MACD", ptlMACD, mCMACDC, ZedGraph.SymbolType.None);
				if (bCMACDS)
					GraphTop.AddCurve("Signal", ptlSignal, mCMACDSC, ZedGraph.SymbolType.None);
				if (bCMACDH)
				{
					// No border and a solid fill for the histogram bars.
					ZedGraph.BarItem bar1 = GraphTop.AddBar("Histogram", ptlHistogram, mCMACDHC);
					bar1.Bar.Border.IsVisible = false;
					bar1.Bar.Fill.Type = ZedGraph.FillType.Solid;
				}
				// With no MACD series the bottom panel is collapsed.
				this.wndChartSplitter2.Panel2Collapsed = (!bCMACD && !bCMACDS && !bCMACDH);

				// AxisChange recomputes each pane's axes after the curves and scales are set.
				this.ctlTChart.AxisChange();
				this.ctlMChart.AxisChange();
				this.ctlBChart.AxisChange();
			}

			// Outside the if: with one day or none the charts are hidden and m_bChart is false, so
			// RefreshCharts skips them.
			this.m_bChart = (nDataSize > 1);
			this.ctlTChart.Visible = this.m_bChart;
			this.ctlMChart.Visible = this.m_bChart;
			this.ctlBChart.Visible = this.m_bChart;

			// Refresh repaints at once rather than queuing it.
			this.ctlTChart.Refresh();
			this.ctlMChart.Refresh();
			this.ctlBChart.Refresh();
		}

		/// <summary>
		/// Titles and scales of a price pane: the same day range on all three (a day's margin each
		/// side for the histogram bars), so their days line up.
		/// </summary>
		private void SetPaneScale(GraphPane gPane, string strTitle, int nDays, double dMin, double dMax)
		{
			gPane.Title.Text = strTitle;
			// Points sit at 0 to nDays − 1 with one unit spare each side: 63 days gives −1 to 63.
			gPane.XAxis.Scale.Min = -1;
			gPane.XAxis.Scale.Max = nDays;
			gPane.XAxis.Title.Text = "";
			gPane.YAxis.Title.Text = "";
			gPane.Y2Axis.Title.Text = "";
			// Both Y axes get the same range, so either can be read.
			gPane.YAxis.Scale.Min = dMin;
			gPane.YAxis.Scale.Max = dMax;
			gPane.Y2Axis.Scale.Min = dMin;
			gPane.Y2Axis.Scale.Max = dMax;
		}

		/// <summary>
		/// The days of a period drop-down's choice ("3 Months"): months count 21 trading days, years
		/// 252, as LoadVolumeCharts counts them; nDefault with no readable choice.
		/// </summary>
		private int GetPeriod(ToolStripComboBox ddlPeriod, int nDefault)
		{
			int nPeriod = nDefault;

			try
			{
				// No selection (index −1) throws and gives nDefault.
				string strPeriod = ddlPeriod.Items[ddlPeriod.SelectedIndex].ToString().ToUpper();
				int nSpaceFound = strPeriod.IndexOf(" ");

				// A choice without a space keeps nDefault.
				if (nSpaceFound != -1)
				{
					nPeriod = Convert.ToInt32(strPeriod.Substring(0, nSpaceFound));

					// 6 Months gives 6 × 21 = 126 days, 1 Year 252; a number with neither word is
					// taken as days.
					if (strPeriod.IndexOf("MONTH") != -1)
						nPeriod = nPeriod * 21;
					else if (strPeriod.IndexOf("YEAR") != -1)
						nPeriod = nPeriod * 252;
				}
			}
			catch (Exception)
			{
				nPeriod = nDefault;
			}

			return nPeriod;
		}

		private void LoadQuote(StockAnalyzer sAnalyzer)
		{
			STOCKQUOTE sq = sAnalyzer.Quote;

			// BeginUpdate and EndUpdate hold repaints while all rows are rebuilt.
			lstQuote.BeginUpdate();
			lstQuote.Items.Clear();
			AddViewItem(lstQuote, "Company", sq.Company);
			AddViewItem(lstQuote, "Symbol", sq.Symbol);
			AddViewItem(lstQuote, "Exchange", sq.Exchange);
			AddViewItem(lstQuote, "Last Trade", sq.Last.ToString("0.00"));
			AddViewItem(lstQuote, "Trade Time", sq.Date + " " + sq.Time);
			// Signs are always written; +1.25 shows green, −0.40 red, and 0 takes the list's text
			// colour.
			AddViewItem(lstQuote, "Change", sq.Change.ToString("+0.00;-0.00;0.00") + " (" + sq.PChange.ToString("+0.00;-0.00;0.00") + "%)", GetSignColor(sq.Change));
			AddViewItem(lstQuote, "Prev Close", sq.PrevCls.ToString("0.00"));
			AddViewItem(lstQuote, "Open", sq.Open.ToString("0.00"));
			AddViewItem(lstQuote, "Bid", sq.Bid.ToString("0.00"));
			AddViewItem(lstQuote, "Ask", sq.Ask.ToString("0.00"));
			AddViewItem(lstQuote, "Day's Range", sq.Low.ToString("0.00") + " - " + sq.High.ToString("0.00"));
			AddViewItem(lstQuote, "52-Week Range", sq.YrLow.ToString("0.00") + " - " + sq.YrHigh.ToString("0.00"));
			AddViewItem(lstQuote, "Volume", sq.Volume.ToString("N0"));
			AddViewItem(lstQuote, "Avg Volume (3 Months)", sq.AvgVol.ToString("N0"));
			// Market cap uses the B, M, K form of FormatAmount.
			AddViewItem(lstQuote, "Market Cap", FormatAmount(sq.MktCap));
			AddViewItem(lstQuote, "P/E", sq.PE.ToString("0.00"));
			AddViewItem(lstQuote, "EPS", sq.EPS.ToString("0.00"));
			AddViewItem(lstQuote, "EPS Est. (Current Year)", sq.EPSEst.ToString("0.00"));
			AddViewItem(lstQuote, "Dividend & Yield", sq.Div.ToString("0.00") + " (" + sq.Yld.ToString("0.00") + "%)");
			lstQuote.EndUpdate();

			// The stored row index is highlighted again; it stays meaningful because the rows are
			// always added in the same order.
			HighlightItem(lstQuote, nQuoteSelection, clrQuote);
		}

		/// <summary>
		/// The analysis: its VARIABLES, then the day's price and volume trends (volume over 50 days,
		/// the Volume Analysis default).
		/// </summary>
		private void LoadDetails(StockAnalyzer sAnalyzer)
		{
			VARIABLES vd = sAnalyzer.Variables;
			// Trends are those of day 0, the newest.
			PRICETREND ptd = sAnalyzer.GetPriceTrend(0);
			VOLUMETREND vtd = sAnalyzer.GetVolumeTrend(0, 50, 1);

			lstDetails.BeginUpdate();
			lstDetails.Items.Clear();
			// Each colour is the analysis' own; AddViewItem keeps the list's colour for black.
			AddViewItem(lstDetails, "Recommendation", vd.Recommendation, vd.AColor);
			AddViewItem(lstDetails, "Signal", vd.Signal.IsSignal ? (vd.Signal.IsLong ? "Long" : "Short") : "None");
			// A stop loss is shown only with a signal.
			AddViewItem(lstDetails, "Stop Loss", vd.Signal.IsSignal ? vd.StopLoss.ToString("0.00") : "N/A");
			AddViewItem(lstDetails, "Rating", vd.Rating.ToString("0.00") + " (" + vd.SStrength + ")");
			AddViewItem(lstDetails, "Strength", vd.Strength, vd.SColor);
			AddViewItem(lstDetails, "Risk", vd.Risk, vd.RColor);
			AddViewItem(lstDetails, "Growth (1 Month)", vd.Growth.ToString("0.00") + "%", vd.GColor);
			AddViewItem(lstDetails, "Projected Price (1 Month)", vd.Price.ToString("0.00"), vd.TColor);
			AddViewItem(lstDetails, "Projection Accuracy", vd.Accuracy.ToString("0.00") + "%");
			AddViewItem(lstDetails, "Trend", ptd.Value, ptd.Color);
			AddViewItem(lstDetails, "Daily Change", ptd.Growth.ToString("0.00") + "%", ptd.GColor);
			AddViewItem(lstDetails, "Stochastic %K / %D", ptd.Stochastic.ToString("0.00") + " / " + ptd.Stochastic2.ToString("0.00"));
			AddViewItem(lstDetails, "Fast Stochastic %K / %D", ptd.FastStochastic.ToString("0.00") + " / " + ptd.FastStochastic2.ToString("0.00"));
			AddViewItem(lstDetails, "26-Day MA", ptd.Avg26Day.ToString("0.00"));
			AddViewItem(lstDetails, "50-Day MA", ptd.Avg50Day.ToString("0.00"));
			AddViewItem(lstDetails, "200-Day MA", ptd.Avg200Day.ToString("0.00"));
			AddViewItem(lstDetails, "MACD / Signal", ptd.MACD.ToString("0.000") + " / " + ptd.FastMACD.ToString("0.000"));
			AddViewItem(lstDetails, "MACD Histogram", ptd.Histogram.ToString("0.000"));
			AddViewItem(lstDetails, "Bollinger Bands", ptd.LowerBand.ToString("0.00") + " / " + ptd.MiddleBand.ToString("0.00") + " / " + ptd.UpperBand.ToString("0.00"));
			AddViewItem(lstDetails, "Crossing Today", ptd.IsSignal ? "Yes" : "No");
			AddViewItem(lstDetails, "Volume (50 Days)", vtd.Value + " (" + vtd.Volume.ToString("N0") + ")", vtd.Color);
			AddViewItem(lstDetails, "Volume Trend", vtd.TValue, vtd.TColor);
			AddViewItem(lstDetails, "Average Volume (50 Days)", vtd.AvgVolume.ToString("N0"));
			AddViewItem(lstDetails, "Relative Volume", vtd.Vol.ToString("0.00") + " (" + vtd.RelVol.ToString("+0.00;-0.00;0.00") + "%)");
			AddViewItem(lstDetails, "Up/Down Days", vtd.Ups + " / " + vtd.Downs + " (" + vtd.LSRatio.ToString("0.00") + ")");
			lstDetails.EndUpdate();

			HighlightItem(lstDetails, nDetailSelection, clrDetail);
		}

		private void LoadStatistics(StockAnalyzer sAnalyzer)
		{
			// Every statistic is written with two decimals or by FormatAmount.
			STOCKSTATS ss = sAnalyzer.Stats;

			lstStatistics.BeginUpdate();
			lstStatistics.Items.Clear();
			AddViewItem(lstStatistics, "Trailing P/E", ss.PE.ToString("0.00"));
			AddViewItem(lstStatistics, "Price/Book", ss.PB.ToString("0.00"));
			AddViewItem(lstStatistics, "Price/Sales", ss.PS.ToString("0.00"));
			AddViewItem(lstStatistics, "PEG Ratio", ss.PEG.ToString("0.00"));
			AddViewItem(lstStatistics, "Beta", ss.Beta.ToString("0.00"));
			AddViewItem(lstStatistics, "Shares Outstanding", FormatAmount(ss.SharesOutstanding));
			AddViewItem(lstStatistics, "% Held by Insiders", ss.InsiderShares.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "% Held by Institutions", ss.InstitutionShares.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Most Recent Quarter", ss.LastQuarter);
			AddViewItem(lstStatistics, "Profit Margin", ss.ProfitMargin.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Operating Margin", ss.OperatingMargin.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Return on Assets", ss.ReturnOnAssets.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Return on Equity", ss.ReturnOnEquity.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Revenue", FormatAmount(ss.Revenue));
			AddViewItem(lstStatistics, "Qtrly Revenue Growth", ss.RevenueGrowth.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Gross Profit", FormatAmount(ss.GrossProfit));
			AddViewItem(lstStatistics, "EBITDA", FormatAmount(ss.EBITDA));
			AddViewItem(lstStatistics, "Qtrly Earnings Growth", ss.EarningsGrowth.ToString("0.00") + "%");
			AddViewItem(lstStatistics, "Total Cash", FormatAmount(ss.TotalCash));
			AddViewItem(lstStatistics, "Total Debt", FormatAmount(ss.TotalDebt));
			AddViewItem(lstStatistics, "Operating Cash Flow", FormatAmount(ss.OperatingCashFlow));
			AddViewItem(lstStatistics, "Levered Free Cash Flow", FormatAmount(ss.LeveredFreeCashFlow));
			AddViewItem(lstStatistics, "Current Ratio", ss.CurrentRatio.ToString("0.00"));
			AddViewItem(lstStatistics, "Dividend Date", ss.DividendDate);
			AddViewItem(lstStatistics, "Ex-Dividend Date", ss.ExDividendDate);
			lstStatistics.EndUpdate();

			HighlightItem(lstStatistics, nStatisticSelection, clrStatistic);
		}

		/// <summary>
		/// The fundamental rating and the five statistics it is scored from.
		/// </summary>
		private void LoadFinancials(StockAnalyzer sAnalyzer)
		{
			VARIABLES vd = sAnalyzer.Variables;
			STOCKSTATS ss = sAnalyzer.Stats;

			lstFinancials.BeginUpdate();
			lstFinancials.Items.Clear();
			// The "0" format rounds: 72.6 shows as 73 / 100.
			AddViewItem(lstFinancials, "Fundamental Rating", vd.FRating.ToString("0") + " / 100");
			AddViewItem(lstFinancials, "Fundamental Strength", vd.FStrength, vd.FColor);
			AddViewItem(lstFinancials, "Trailing P/E", ss.PE.ToString("0.00"));
			AddViewItem(lstFinancials, "PEG Ratio", ss.PEG.ToString("0.00"));
			AddViewItem(lstFinancials, "Profit Margin", ss.ProfitMargin.ToString("0.00") + "%");
			AddViewItem(lstFinancials, "Operating Margin", ss.OperatingMargin.ToString("0.00") + "%");
			AddViewItem(lstFinancials, "Qtrly Earnings Growth", ss.EarningsGrowth.ToString("0.00") + "%");
			lstFinancials.EndUpdate();

			HighlightItem(lstFinancials, nFinancialSelection, clrFinancial);
		}

		private void LoadProfile(StockAnalyzer sAnalyzer)
		{
			// The company name comes from the profile, the exchange and symbol from the quote.
			STOCKPROFILE sp = sAnalyzer.Profile;

			// The web site shows as a link (DetectUrls); txtProfile_LinkClicked opens it.
			txtProfile.Text = sp.Company + " (" + sAnalyzer.Quote.Exchange + ": " + FormatSymbol(sAnalyzer.Quote.Symbol) + ")\n\n"
				+ "Sector: " + sp.Sector + "\n"
				+ "Industry: " + sp.Industry + "\n"
				+ "Web Site: " + sp.URL + "\n\n"
				+ sp.Info;
		}

		/// <summary>
		/// A title/value row; the value cell takes clrValue unless it is empty or black (no sign),
		/// and otherwise follows the list's text colour.
		/// </summary>
		private void AddViewItem(ListView lstView, string strTitle, string strValue, Color clrValue = default(Color))
		{
			ListViewItem lvItem = new ListViewItem(strTitle);
			// Needed so the value cell's ForeColor shows instead of the item's style.
			lvItem.UseItemStyleForSubItems = false;

			ListViewItem.ListViewSubItem lvSubItem = lvItem.SubItems.Add(strValue);
			if (clrValue != Color.Empty && clrValue != Color.Black)
				lvSubItem.ForeColor = clrValue;

			// Rows are appended, so callers clear the list first.
			lstView.Items.Add(lvItem);
		}

		/// <summary>
		/// Marks row nSelection in the highlight colour (it stays when the list loses focus); the
		/// other rows take the list's background.
		/// </summary>
		private void HighlightItem(ListView lstView, int nSelection, Color clrHighlight)
		{
			// Every cell is painted, so the colour covers the whole row; a selection of −1 or past
			// the last row leaves all rows in the list background.
			foreach (ListViewItem lvItem in lstView.Items)
				foreach (ListViewItem.ListViewSubItem lvSubItem in lvItem.SubItems)
					lvSubItem.BackColor = (lvItem.Index == nSelection) ? clrHighlight : lstView.BackColor;
		}

		private Color GetSignColor(double dValue)
		{
			// Empty for zero so AddViewItem keeps the list's text colour.
			return (dValue > 0) ? Color.Green : ((dValue < 0) ? Color.Red : Color.Empty);
		}

		/// <summary>
		/// An amount as the statistics page writes it: 2.53B, 850.20M, 12.00K.
		/// </summary>
		private string FormatAmount(double dAmount)
		{
			// The absolute value picks the unit, so negatives shrink too: −2,530,000,000 gives
			// −2.53B, 999.5 gives 999.50.
			if (Math.Abs(dAmount) >= 1e9)
				return (dAmount / 1e9).ToString("0.00") + "B";
			if (Math.Abs(dAmount) >= 1e6)
				return (dAmount / 1e6).ToString("0.00") + "M";
			if (Math.Abs(dAmount) >= 1e3)
				return (dAmount / 1e3).ToString("0.00") + "K";
			return dAmount.ToString("0.00");
		}
		#endregion

		#region Selection Events
		private void lstLookup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The tab numbers 0, 1 and 2 match those of GetTable and RefreshViews.
			SelectReportItem(lstLookup, 0, ref strLSymbol);
		}

		private void lstResults_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectReportItem(lstResults, 1, ref strSSymbol);
		}

		private void lstWatch_SelectedIndexChanged(object sender, EventArgs e)
		{
			SelectReportItem(lstWatch, 2, ref strWSymbol);
		}

		/// <summary>
		/// Keeps the selected row's symbol as its list's, and shows its research when the list is the
		/// visible one (otherwise when its tab shows).
		/// </summary>
		private void SelectReportItem(ListView lstView, int nTab, ref string strSymbol)
		{
			// A change that leaves nothing selected keeps the stored symbol and highlight.
			if (lstView.SelectedItems.Count > 0)
			{
				strSymbol = lstView.SelectedItems[0].Text;
				HighlightItem(lstView, lstView.SelectedIndices[0], clrReport);

				// A list on a hidden tab only stores its symbol; RefreshViews loads it when that
				// tab is shown.
				if (tabReport.SelectedIndex == nTab)
					LoadResearch(strSymbol);
			}
		}

		private void lstQuote_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstQuote.SelectedIndices.Count > 0)
			{
				// The index is stored so the highlight survives the list being rebuilt for the
				// next stock.
				nQuoteSelection = lstQuote.SelectedIndices[0];
				HighlightItem(lstQuote, nQuoteSelection, clrQuote);
			}
		}

		private void lstDetails_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstDetails.SelectedIndices.Count > 0)
			{
				nDetailSelection = lstDetails.SelectedIndices[0];
				HighlightItem(lstDetails, nDetailSelection, clrDetail);
			}
		}

		private void lstStatistics_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstStatistics.SelectedIndices.Count > 0)
			{
				nStatisticSelection = lstStatistics.SelectedIndices[0];
				HighlightItem(lstStatistics, nStatisticSelection, clrStatistic);
			}
		}

		private void lstFinancials_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstFinancials.SelectedIndices.Count > 0)
			{
				nFinancialSelection = lstFinancials.SelectedIndices[0];
				HighlightItem(lstFinancials, nFinancialSelection, clrFinancial);
			}
		}

		private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While bLoading is set, these handlers do nothing, so setting controls in code
			// neither saves nor loads.
			if (bLoading)
				return;

			// Back on the research page, its visible tab may need its charts redrawn or its news read.
			if (tabMain.SelectedIndex == 0)
				tabResearch_SelectedIndexChanged(sender, e);
		}

		private void tabReport_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;

			RefreshViews();
		}

		private void tabResearch_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;

			// The news of the shown stock are read the first time their tab shows.
			if (tabResearch.SelectedIndex == 7 && m_bNews && lstNews.Items.Count == 0)
				btnLoadNews_Click(sender, e);
			else
				RefreshCharts();
		}
		#endregion

		#region Chart Events
		private void ddlChartPeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;

			// The choice is saved as its text, the form GetPeriod reads.
			SavePreference("ChartPeriod", ddlChartPeriod.Text);
			if (m_sAnalyzer != null)
				LoadPriceCharts(m_sAnalyzer);
		}

		private void ddlVolumePeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;

			SavePreference("VolumePeriod", ddlVolumePeriod.Text);
			if (m_sAnalyzer != null)
				LoadVolumeCharts(m_sAnalyzer);
		}

		private void ddlVolumeInterval_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (bLoading)
				return;

			SavePreference("VolumeInterval", ddlVolumeInterval.Text);
			if (m_sAnalyzer != null)
				LoadVolumeCharts(m_sAnalyzer);
		}

		private void btnChartIndicators_Click(object sender, EventArgs e)
		{
			Indicators frmIndicators = new Indicators();
			// Redraws only after OK and while a stock is shown.
			if (frmIndicators.ShowDialog() == DialogResult.OK && m_sAnalyzer != null)
				LoadPriceCharts(m_sAnalyzer);
		}

		private void btnVolumeIndicators_Click(object sender, EventArgs e)
		{
			VolumeIndicators frmIndicators = new VolumeIndicators();
			if (frmIndicators.ShowDialog() == DialogResult.OK && m_sAnalyzer != null)
				LoadVolumeCharts(m_sAnalyzer);
		}
		#endregion

		#region Profile and News Events
		/// <summary>
		/// The company's web site opens in the browser tab, as the home page does.
		/// </summary>
		private void txtProfile_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The link text is the address, opened in the Browser tab.
			this.ctlBrowser.Navigate(e.LinkText);
			this.tabMain.SelectTab(2);
		}

		/// <summary>
		/// Reads the shown stock's headlines into lstNews (date, title); m_arNewsData keeps their
		/// STOCKNEWS in the same order.
		/// </summary>
		private void btnLoadNews_Click(object sender, EventArgs e)
		{
			if (m_sAnalyzer == null)
				return;

			try
			{
				Status frmStatus = new Status();
				frmStatus.SetStatus("Loading News.. Please Wait...");
				frmStatus.Show();

				NewsLoader cNews = new NewsLoader();
				// The symbol is the quote's, with its market suffix.
				cNews.SetSymbol(m_sAnalyzer.Quote.Symbol);

				Thread t = new Thread(new ThreadStart(cNews.Run));
				t.Start();
				while (t.IsAlive)
				{
					Thread.Sleep(1);
					Application.DoEvents();
				}
				frmStatus.Close();

				// Replaced whole, and the rows below are added in the same order, so each row
				// index is also its entry's index here.
				m_arNewsData = cNews.Data;

				lstNews.BeginUpdate();
				lstNews.Items.Clear();
				foreach (STOCKNEWS sNews in m_arNewsData)
				{
					// Columns are the date text, then the title.
					ListViewItem lvItem = new ListViewItem(sNews.DateTime);
					lvItem.SubItems.Add(sNews.Title);
					lstNews.Items.Add(lvItem);
				}
				lstNews.EndUpdate();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Shows the selected headline's page in the news browser below the list.
		/// </summary>
		private void btnViewNews_Click(object sender, EventArgs e)
		{
			if (lstNews.SelectedIndices.Count > 0)
			{
				// The row index doubles as the index into m_arNewsData, which holds the entries in
				// the same order.
				STOCKNEWS sNews = (STOCKNEWS)m_arNewsData[lstNews.SelectedIndices[0]];
				this.wndNewsSplitter.Panel2Collapsed = false;
				// The news browser is shown before navigating.
				this.ctlNewsBrowser.Navigate(sNews.Link);
			}
			else
				MessageBox.Show("No Item Selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void lstNews_DoubleClick(object sender, EventArgs e)
		{
			btnViewNews_Click(sender, e);
		}

		/// <summary>
		/// A link that asks for a new window opens in the browser tab instead; the news browser's
		/// status text holds the link under the mouse.
		/// </summary>
		private void ctlNewsBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			this.ctlBrowser.Navigate(this.ctlNewsBrowser.StatusText);
			this.tabMain.SelectTab(2);
		}
		#endregion

		#region View Menu
		private void mViewLookup_Click(object sender, EventArgs e)
		{
			// Main tab 0 is the research page, 1 Earnings and 2 the Browser.
			tabMain.SelectTab(0);
			tabReport.SelectTab(0);
		}

		private void mViewResults_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabReport.SelectTab(1);
		}

		private void mViewWatch_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabReport.SelectTab(2);
		}

		private void mViewChart_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			// Research tabs run from 0 Chart to 7 News, the 7 that the news handlers check.
			tabResearch.SelectTab(0);
		}

		private void mViewQuote_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(1);
		}

		private void mViewDetails_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(2);
		}

		private void mViewStatistics_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(3);
		}

		private void mViewFinancials_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(4);
		}

		private void mViewVolume_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(5);
		}

		private void mViewInfo_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(6);
		}

		private void mViewNews_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(0);
			tabResearch.SelectTab(7);
		}

		private void mViewEarnings_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(1);
		}

		private void mViewBrowser_Click(object sender, EventArgs e)
		{
			tabMain.SelectTab(2);
		}
		#endregion

		#region Preferences
		private void mToolsReportPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(0);
		}

		private void mToolsChartPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(1);
		}

		private void mToolsQuotePreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(2);
		}

		private void mToolsDetailPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(3);
		}

		private void mToolsStatisticPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(4);
		}

		private void mToolsFinancialPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(5);
		}

		private void mToolsProfilePreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(6);
		}

		private void mToolsNewsPreferences_Click(object sender, EventArgs e)
		{
			ShowPreferences(7);
		}

		/// <summary>
		/// Opens Preferences on page nTab; OK applies its colours and redraws the charts (its Chart
		/// page holds the price colour and opens both indicator dialogs).
		/// </summary>
		private void ShowPreferences(int nTab)
		{
			Preferences frmPreferences = new Preferences();
			frmPreferences.SetTab(nTab);
			if (frmPreferences.ShowDialog() == DialogResult.OK)
			{
				// UpdateScreen sets the pane colours first; the chart loaders then read the
				// indicator colours again.
				UpdateScreen();
				if (m_sAnalyzer != null)
				{
					LoadPriceCharts(m_sAnalyzer);
					LoadVolumeCharts(m_sAnalyzer);
				}
			}
		}
		#endregion

		#region Layout
		/// <summary>
		/// The docked splitters move with the window: keep their distances as Main_Load reads them.
		/// </summary>
		private void Main_Resize(object sender, EventArgs e)
		{
			// Nothing is saved while loading or minimized.
			if (bLoading || this.WindowState == FormWindowState.Minimized)
				return;

			// One key opened for all six: a resize comes many times while the window is dragged.
			RegistryKey oRegKey = null;
			// CreateSubKey opens the key when it exists and creates it otherwise.
			try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
			if (oRegKey != null)
			{
				try
				{
					oRegKey.SetValue("VSplitter", wndSplitterV.SplitterDistance);
					oRegKey.SetValue("CSplitter", wndChartSplitter.SplitterDistance);
					oRegKey.SetValue("CSplitter2", wndChartSplitter2.SplitterDistance);
					oRegKey.SetValue("CVSplitter", wndVolumeSplitter.SplitterDistance);
					oRegKey.SetValue("CVSplitter2", wndVolumeSplitter2.SplitterDistance);
					oRegKey.SetValue("NSplitter", wndNewsSplitter.SplitterDistance);
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}
		}

		private void wndChartSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// Each splitter saves its distance under the same name that Main_Resize uses.
			if (!bLoading)
				SavePreference("CSplitter", wndChartSplitter.SplitterDistance);
		}

		private void wndChartSplitter2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!bLoading)
				SavePreference("CSplitter2", wndChartSplitter2.SplitterDistance);
		}

		private void wndVolumeSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!bLoading)
				SavePreference("CVSplitter", wndVolumeSplitter.SplitterDistance);
		}

		private void wndVolumeSplitter2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!bLoading)
				SavePreference("CVSplitter2", wndVolumeSplitter2.SplitterDistance);
		}

		private void wndNewsSplitter_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!bLoading)
				SavePreference("NSplitter", wndNewsSplitter.SplitterDistance);
		}

		private void wndSplitterV_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (!bLoading)
				SavePreference("VSplitter", wndSplitterV.SplitterDistance);
		}

		private void SavePreference(string strName, object oValue)
		{
			RegistryKey oRegKey = null;
			// One key opened per call; failures to open or write are dropped.
			try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
			if (oRegKey != null)
			{
				try
				{
					// The value's type sets the registry kind: an int distance is stored as a
					// DWORD, the period text as a string.
					oRegKey.SetValue(strName, oValue);
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}
		}
		#endregion
	}
}
