using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;
using ZedGraph;
using System.Data;

namespace MilaTro
{
    public partial class Main : System.Windows.Forms.Form
    {
		protected void LoadVolumeCharts(StockAnalyzer sAnalyzer)
		{
			int nDataSize = sAnalyzer.Data.Count;

			// With zero or one day of data, nothing is plotted and all three charts are hidden.
			if (nDataSize > 1)
			{
				int nVMADay = 50;

				// Load the volume preferences.
				bool bCV = false;
				bool bCVMA = false;
				bool bCRV = false;
				bool bCVAD = false;
				bool bCVADMA = false;
				Color mCVC = Color.Empty;
				Color mCVMAC = Color.Empty;
				Color mCRVC = Color.Empty;
				Color mCVADC = Color.Empty;
				Color mCVADMAC = Color.Empty;

				RegistryKey mKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Preferences");

				if (mKey == null)
				{
					// If the key can neither be opened nor created, every flag stays false and the
					// volume charts end up hidden.
					try { mKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
				}
				
				if (mKey != null)
				{
					try
					{
						// A missing value falls back to the default shown. A stored value that is
						// not a DWORD makes the cast throw. Flags and colours read before the
						// throw keep their values, and the rest stay false or Color.Empty.
						bCV = Convert.ToBoolean((int)mKey.GetValue("CV", 1));
						bCVMA = Convert.ToBoolean((int)mKey.GetValue("CVMA", 1));
						bCRV = Convert.ToBoolean((int)mKey.GetValue("CRV", 1));
						bCVAD = Convert.ToBoolean((int)mKey.GetValue("CVAD", 1));
						bCVADMA = Convert.ToBoolean((int)mKey.GetValue("CVADMA", 1));
						mCVC = Color.FromArgb((int)mKey.GetValue("CVC", Color.Blue.ToArgb()));
						mCVMAC = Color.FromArgb((int)mKey.GetValue("CVMAC", Color.Red.ToArgb()));
						mCRVC = Color.FromArgb((int)mKey.GetValue("CRVC", Color.Orange.ToArgb()));
						mCVADC = Color.FromArgb((int)mKey.GetValue("CVADC", Color.Green.ToArgb()));
						mCVADMAC = Color.FromArgb((int)mKey.GetValue("CVADMAC", Color.Red.ToArgb()));
					}
					catch(System.Exception)
					{
					}
					finally
					{
						// Closed on every path, including when a read throws.
						mKey.Close();
					}
				}

				try
				{
					// Is there a limit set for the volume graphs?
					int nPeriodValue = ddlVolumePeriod.SelectedIndex;

					if (nPeriodValue < ddlVolumePeriod.Items.Count)
					{
						string sVolumePeriodValue = ddlVolumePeriod.Items[nPeriodValue].ToString().ToUpper();
						int nSpaceFound = sVolumePeriodValue.IndexOf(" ");

						if (nSpaceFound != -1)
						{
							// The text before the first space must be a number. Otherwise Convert
							// throws, and the catch below leaves the full data size and the 50-day
							// interval in place.
							int nVolumePeriod = Convert.ToInt32(sVolumePeriodValue.Substring(0, nSpaceFound));

							if (sVolumePeriodValue.IndexOf("MONTH") != -1)
							{
								// Months are counted as 21 trading days, so "3 MONTHS" becomes 63
								// points.
								nVolumePeriod = nVolumePeriod * 21;
							}
							else if (sVolumePeriodValue.IndexOf("YEAR") != -1)
							{
								// Years are counted as 252 trading days, so "2 YEARS" becomes 504
								// points.
								nVolumePeriod = nVolumePeriod * 252;
							}
							// The period only ever shortens the plotted range, never lengthens it
							// past the data available.
							if (nVolumePeriod < nDataSize)
							{
								nDataSize = nVolumePeriod;
							}
						}
					}

					// Is there a specific interval the user wants to see the volume accumulation/distribution and the relative volume day average for?
					nPeriodValue = ddlVolumeInterval.SelectedIndex;

					if (nPeriodValue < ddlVolumeInterval.Items.Count)
					{
						string sVMADay = ddlVolumeInterval.Items[nPeriodValue].ToString().ToUpper();
						int nSpaceFound = sVMADay.IndexOf(" ");

						if (nSpaceFound != -1)
						{
							int nVMAPeriod = Convert.ToInt32(sVMADay.Substring(0, nSpaceFound));

							if (sVMADay.IndexOf("MONTH") != -1)
							{
								nVMAPeriod = nVMAPeriod * 21;
							}
							else if (sVMADay.IndexOf("YEAR") != -1)
							{
								nVMAPeriod = nVMAPeriod * 252;
							}
							// This compares against nDataSize after any period limit. An interval
							// as long as the plotted range or longer keeps the 50-day default.
							if (nVMAPeriod < nDataSize)
							{
								nVMADay = nVMAPeriod;
							}
						}
					}
				}
				catch(System.Exception)
				{
				}
				
				// Clear the existing curves from the volume charts.
				((List<CurveItem>)this.ctlVTChart.GraphPane.CurveList).Clear();
				((List<CurveItem>)this.ctlVMChart.GraphPane.CurveList).Clear();
				((List<CurveItem>)this.ctlVBChart.GraphPane.CurveList).Clear();

				string sLabels = "";

				PointPairList ptlVolumeListT = new PointPairList();
				PointPairList ptlAvgVolumeListT = new PointPairList();
				PointPairList ptlVolumeListM = new PointPairList();
				PointPairList ptlAvgVolumeListM = new PointPairList();
				PointPairList ptlRelativeVolumeListB = new PointPairList();
				PointPair ptValueT;

				// Set the High/Low volume ranges.
				double dHighV1 = 9.99999999999E+11;
				double dLowV1 = -9.99999999999E+11;
				double dHighV2 = 9.99999999999E+11;
				double dLowV2 = -9.99999999999E+11;
				double dHighVR = 9.99999999999E+11;
				double dLowVR = -9.99999999999E+11;
				double dAvgVol;
				double dVol;
				double dVolume;
				double dAverage;

				// Load all the Volume data for the specified Stock into the graph format.
				for (int x = nDataSize-1; x >= 0; x--)
				{
					// Get the next day in the specified data.
					STOCKDATA sd = (STOCKDATA)sAnalyzer.Data[x];

					// Get the Volume trend data for this day.
					VOLUMETREND vtdb = sAnalyzer.GetVolumeTrend(x,nVMADay,1);

					// Supply the volume averages/accumulation/distribution data.
					dAvgVol = (double)vtdb.AvgVolume;
					dVol = (double)vtdb.Vol;
					dVolume = (double)vtdb.Volume;
					dAverage = (double)vtdb.Average;

					// Build the date label used as the point tag.
					string sVTR = "";

					if (sd.Date.Length == 10)
					{
						// For a 10-character date, characters 5-6, 8-9 and 2-3 are joined with
						// slashes. Any other length gives an empty tag and label.
						sVTR = sd.Date.Substring(5,2)+"/"+sd.Date.Substring(8,2)+"/"+sd.Date.Substring(2,2);
					}

					// Load the volume graph points into memory.
					if (bCV)
					{
						// Support high/low volume ranges.
						if (sd.Volume < dHighV1)
						{
							// dHighV1 starts huge and only moves down, so it ends as the smallest
							// value seen. dLowV1 ends as the largest.
							dHighV1 = sd.Volume;
						}
						if (sd.Volume > dLowV1)
						{
							dLowV1 = sd.Volume;
						}
					}
					if (bCVMA)
					{
						// Support high/low volume ranges.
						if (dAvgVol < dHighV1)
						{
							dHighV1 = dAvgVol;
						}
						if (dAvgVol > dLowV1)
						{
							dLowV1 = dAvgVol;
						}
					}
					// Only the shown series feed each range, so a hidden series never stretches
					// its chart's scale.
					if (bCVAD)
					{
						// Support high/low volume ranges.
						if (dVolume < dHighV2)
						{
							dHighV2 = dVolume;
						}
						if (dVolume > dLowV2)
						{
							dLowV2 = dVolume;
						}
					}
					if (bCVADMA)
					{
						// Support high/low volume ranges.
						if (dAverage < dHighV2)
						{
							dHighV2 = dAverage;
						}
						if (dAverage > dLowV2)
						{
							dLowV2 = dAverage;
						}
					}
					if (bCRV)
					{
						// Support high/low relative volume ranges.
						if (dVol < dHighVR)
						{
							dHighVR = dVol;
						}
						if (dVol > dLowVR)
						{
							dLowVR = dVol;
						}
					}
					// Points run from index nDataSize-1 down to 0, and X keeps the data index
					// rather than the position in the list.
					ptValueT = new ZedGraph.PointPair();
					ptValueT.X = x;
					ptValueT.Y = sd.Volume;
					ptValueT.Tag = sVTR;
					ptlVolumeListT.Add(ptValueT);

					ptValueT = new ZedGraph.PointPair();
					ptValueT.X = x;
					ptValueT.Y = dAvgVol;
					ptValueT.Tag = sVTR;
					ptlAvgVolumeListT.Add(ptValueT);

					ptValueT = new ZedGraph.PointPair();
					ptValueT.X = x;
					ptValueT.Y = dVolume;
					ptValueT.Tag = sVTR;
					ptlVolumeListM.Add(ptValueT);

					ptValueT = new ZedGraph.PointPair();
					ptValueT.X = x;
					ptValueT.Y = dAverage;
					ptValueT.Tag = sVTR;
					ptlAvgVolumeListM.Add(ptValueT);

					ptValueT = new ZedGraph.PointPair();
					ptValueT.X = x;
					ptValueT.Y = dVol;
					ptValueT.Tag = sVTR;
					ptlRelativeVolumeListB.Add(ptValueT);

					// Labels are added in the same order as the points. The trailing comma leaves
					// one extra empty entry after the split below.
					sLabels += sVTR+",";
				}

				// Supply high/low volume ranges.
				this.GetMinMax(ref dHighV1,ref dLowV1);
				this.GetMinMax(ref dHighV2,ref dLowV2);
				this.GetMinMax(ref dHighVR,ref dLowVR);

				// Setup the Vt volume Graph.
				ZedGraph.GraphPane GraphTop = this.ctlVTChart.GraphPane;

				GraphTop.Title.Text = "";
				GraphTop.XAxis.Title.Text = "";
				GraphTop.YAxis.Title.Text = "";
				GraphTop.Y2Axis.Title.Text = "";
				// The smallest value becomes the axis minimum and the largest the maximum, on both
				// Y axes so they stay aligned.
				GraphTop.YAxis.Scale.Min = dHighV1;
				GraphTop.YAxis.Scale.Max = dLowV1;
				GraphTop.Y2Axis.Scale.Min = dHighV1;
				GraphTop.Y2Axis.Scale.Max = dLowV1;

				// Place the moving average line in the graph.
				if (bCVMA)
				{
					// The legend shows the interval actually used, which may be the 50-day
					// default.
					GraphTop.AddCurve(nVMADay+"-Day MA", ptlAvgVolumeListT, mCVMAC, ZedGraph.SymbolType.None);
				}

				// Draw the volume bars in the graph.
				if (bCV)
				{
					ZedGraph.BarItem bar1 = GraphTop.AddBar("Volume", ptlVolumeListT, mCVC);
					bar1.Bar.Border.IsVisible = false;
					bar1.Bar.Fill.Type = ZedGraph.FillType.Solid;
				}
				// The top pane collapses only when both volume bars and their average are off.
				if (!bCV && !bCVMA)
				{
					this.wndVolumeSplitter.Panel1Collapsed = true;
				}
				else
				{
					this.wndVolumeSplitter.Panel1Collapsed = false;
				}

				// Setup the Vm volume Graph.
				GraphTop = this.ctlVMChart.GraphPane;

				GraphTop.Title.Text = sAnalyzer.Quote.Company+" ("+sAnalyzer.Quote.Exchange+": "+this.FormatSymbol(sAnalyzer.Quote.Symbol)+")";
				GraphTop.XAxis.Title.Text = "";
				GraphTop.YAxis.Title.Text = "";
				GraphTop.Y2Axis.Title.Text = "";
				GraphTop.YAxis.Scale.Min = dHighV2;
				GraphTop.YAxis.Scale.Max = dLowV2;
				GraphTop.Y2Axis.Scale.Min = dHighV2;
				GraphTop.Y2Axis.Scale.Max = dLowV2;

				// Place the accumulation/distribution line in the graph.
				if (bCVAD)
				{
					GraphTop.AddCurve("Volume Accumulation/Distribution", ptlVolumeListM, mCVADC, ZedGraph.SymbolType.None);
					this.wndVolumeSplitter2.Panel1Collapsed = false;
				}

				// Place the Relative Volume day average in the graph.
				if (bCVADMA)
				{
					GraphTop.AddCurve(nVMADay+"-Day MA", ptlAvgVolumeListM, mCVADMAC, ZedGraph.SymbolType.None);
					this.wndVolumeSplitter2.Panel1Collapsed = false;
				}
				if (!bCVAD && !bCVADMA)
				{
					this.wndVolumeSplitter2.Panel1Collapsed = true;
				}

				// Text labels are set only on the middle chart.
				GraphTop.XAxis.Scale.TextLabels = sLabels.Split(new Char [] {','});

				// Setup the Vb relative volume Graph.
				GraphTop = this.ctlVBChart.GraphPane;

				GraphTop.Title.Text = "";
				GraphTop.XAxis.Title.Text = "";
				GraphTop.YAxis.Title.Text = "";
				GraphTop.Y2Axis.Title.Text = "";
				GraphTop.YAxis.Scale.Min = dHighVR;
				GraphTop.YAxis.Scale.Max = dLowVR;
				GraphTop.Y2Axis.Scale.Min = dHighVR;
				GraphTop.Y2Axis.Scale.Max = dLowVR;

				// Draw the relative volume bars in the graph.
				if (bCRV)
				{
					ZedGraph.BarItem bar2 = GraphTop.AddBar("Relative Volume", ptlRelativeVolumeListB, mCRVC);
					bar2.Bar.Border.IsVisible = false;
					bar2.Bar.Fill.Type = ZedGraph.FillType.Solid;
					this.wndVolumeSplitter2.Panel2Collapsed = false;
				}
				else
				{
					this.wndVolumeSplitter2.Panel2Collapsed = true;
				}
				// The outer lower pane stays open for relative volume or either
				// accumulation/distribution line.
				if (!bCRV && !bCVAD && !bCVADMA)
				{
					this.wndVolumeSplitter.Panel2Collapsed = true;
				}
				else
				{
					this.wndVolumeSplitter.Panel2Collapsed = false;
				}

				// Resize the charts based on new information, if any.
				this.ctlVTChart.AxisChange();
				this.ctlVMChart.AxisChange();
				this.ctlVBChart.AxisChange();

				// Any one series keeps m_bVolume set and the charts shown.
				if (!bCV && !bCVMA && !bCRV && !bCVAD && !bCVADMA)
				{
					this.m_bVolume = false;
					this.ctlVTChart.Visible = false;
					this.ctlVMChart.Visible = false;
					this.ctlVBChart.Visible = false;
				}
				else
				{
					this.m_bVolume = true;
					this.ctlVTChart.Visible = true;
					this.ctlVMChart.Visible = true;
					this.ctlVBChart.Visible = true;
				}
			}
			else
			{
				this.m_bVolume = false;
				this.ctlVTChart.Visible = false;
				this.ctlVMChart.Visible = false;
				this.ctlVBChart.Visible = false;
			}
			// Refreshed on both paths, so hidden charts also drop their old drawing.
			this.ctlVTChart.Refresh();
			this.ctlVMChart.Refresh();
			this.ctlVBChart.Refresh();

			// Redraw all the charts.
			this.RefreshCharts();
		}
    }
}
