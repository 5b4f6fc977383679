/*
 * Loads earnings releases into the main form's list view and sends a chosen symbol on for
 * analysis. The load button opens a date and period dialog, runs a loader on a worker thread while
 * pumping UI messages, and then builds one colour-coded row per release. The analyse button passes
 * the selected row's symbol to the lookup routine on the first tabs. dtEarnings carries the last
 * chosen date into the next dialog, and IsNumeric decides whether the quarterly estimate text is
 * shown.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;
using ZedGraph;
namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
        private void btnLoadEarnings_Click(object sender, System.EventArgs e)
		{
            // When offline, the handler stops here unless ValidateFeature returns true, so no
            // dialog opens.
            if (m_bIsOffline && !ValidateFeature()) { return; }

            Earnings f_Earnings = new Earnings();
            // Seeds the dialog with the date from the previous load, so the last choice is
            // remembered.
            f_Earnings.SetDate(dtEarnings);
            if (f_Earnings.ShowDialog() == DialogResult.OK)
			{
                // The list is cleared only after OK, so cancelling the dialog keeps the earlier
                // results.
                lstEarnings.Items.Clear();
                Status f_Status = new Status();
                try
                {
                    f_Status.SetStatus("Loading.. Please Wait...");
                    f_Status.Show();

                    EarningsLoader f_Loader = new EarningsLoader();
                    // The date is stored before the loader runs, so the next dialog opens on it
                    // even if this load fails.
                    dtEarnings = f_Earnings.GetDate();
                    f_Loader.SetDate(f_Earnings.GetDateStr());
                    f_Loader.SetTimePeriods(f_Earnings.GetBMO(), f_Earnings.GetDMH(), f_Earnings.GetAMC());
                    Thread f_UpdateThread = new Thread(new ThreadStart(f_Loader.Run));
                    f_UpdateThread.Start();
                    // The loader runs on its own thread, and this loop pumps messages until it
                    // ends so the status window keeps painting. Other UI events can also run
                    // during this loop; this button is off until the list is filled.
                    btnLoadEarnings.Enabled = false;
                    while (f_UpdateThread.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    // Data is read only after the pump loop has seen the worker thread end.
                    if (f_Loader.Data.Count > 0)
                    {
                        foreach (STOCKEARNINGS f_Earning in f_Loader.Data)
                        {
                            ListViewItem f_ListViewItem = new ListViewItem();
                            ListViewItem.ListViewSubItem f_ListViewSubItem = new ListViewItem.ListViewSubItem();

                            f_ListViewItem.Text = f_Earning.Symbol;
                            f_ListViewItem.Font = new Font(lstEarnings.Font, FontStyle.Bold);
                            f_ListViewItem.ForeColor = System.Drawing.Color.Blue;
                            // Without this flag, WinForms draws every sub-item in the item's bold
                            // blue style, and the per-column fonts and colours below are ignored.
                            f_ListViewItem.UseItemStyleForSubItems = false;

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            f_ListViewSubItem.Text = f_Earning.Company;
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            f_ListViewSubItem.Text = f_Earning.Exchange;
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            // A price that is NaN, zero or negative shows as N/A. For example,
                            // 1234.5 becomes "1,234.50".
                            if (!double.IsNaN(f_Earning.Price) && f_Earning.Price > 0) { f_ListViewSubItem.Text = f_Earning.Price.ToString("#,0.00"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Blue;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            // The percent format multiplies by 100, so 0.025 shows as "2.50%". A
                            // zero or NaN change shows N/A.
                            if (!double.IsNaN(f_Earning.Change) && f_Earning.Change != 0) { f_ListViewSubItem.Text = f_Earning.Change.ToString("#,0.00%"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            // NaN fails both comparisons, so a missing change keeps the default
                            // colour.
                            if (f_Earning.Change > 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Green; } else if (f_Earning.Change < 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Red; } else { f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty; }
                           
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            // A zero or negative average volume shows as N/A; otherwise it is
                            // shown with thousands separators and no decimals.
                            if (f_Earning.AvgVol > 0) { f_ListViewSubItem.Text = f_Earning.AvgVol.ToString("#,0"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            double sEPS = f_Earning.EPS;
                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            if (!double.IsNaN(sEPS)) { f_ListViewSubItem.Text = sEPS.ToString("#,0.00"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            // A zero or NaN EPS keeps the default colour, because NaN compares
                            // false both ways.
                            if (sEPS > 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Green; } else if (sEPS < 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Red; } else { f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty; }
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            double sEst = double.NaN;
                            double sYrEst = f_Earning.YrEst;
                            double sEstPct = double.NaN;
                            // QtrEst is text. It is parsed only to choose the colour and to decide
                            // between the raw text and N/A; a failed parse leaves sEst as NaN.
                            if (IsNumeric(f_Earning.QtrEst)) { sEst = Convert.ToDouble(f_Earning.QtrEst); }
                            // The percentage needs both EPS and a non-zero YrEst. If either is
                            // NaN, or YrEst is 0, it stays NaN and shows N/A.
                            if (!double.IsNaN(sEPS) && !double.IsNaN(sYrEst) && sYrEst != 0)
                            {
                                // The result is positive when YrEst is above EPS. For YrEst 2.00
                                // and EPS 1.50, 0.50 / 2.001 ≈ 0.2499, shown as "24.99%".
                                if (sYrEst > sEPS) { sEstPct = Math.Abs((sYrEst - sEPS) / (sYrEst + 0.001)); }
                                // The result is negative when EPS is above YrEst. For YrEst 1.00
                                // and EPS 1.20, 0.20 / 1.001 ≈ 0.1998 becomes -0.1998, shown as
                                // "-19.98%". When the two are equal, neither branch runs and N/A
                                // is shown.
                                if (sYrEst < sEPS) { sEstPct = Math.Abs((sEPS - sYrEst) / (sYrEst + 0.001)) * -1; }
                            }
                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            // The original estimate string is displayed, not the parsed value, so
                            // its own formatting is kept.
                            if (!double.IsNaN(sEst)) { f_ListViewSubItem.Text = f_Earning.QtrEst; } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            if (sEst > 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Green; } else if (sEst < 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Red; } else { f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty; }
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            if (!double.IsNaN(sEstPct)) { f_ListViewSubItem.Text = sEstPct.ToString("#,0.00%"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            if (sEstPct > 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Green; } else if (sEstPct < 0) { f_ListViewSubItem.ForeColor = System.Drawing.Color.Red; } else { f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty; }
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            // A P/E that is zero or negative shows as N/A.
                            if (f_Earning.PE > 0) { f_ListViewSubItem.Text = f_Earning.PE.ToString("#,0.00"); } else { f_ListViewSubItem.Text = "N/A"; }
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);

                            f_ListViewSubItem = new ListViewItem.ListViewSubItem();
                            f_ListViewSubItem.Text = f_Earning.Time;
                            f_ListViewSubItem.Font = new Font(lstEarnings.Font, FontStyle.Regular);
                            f_ListViewSubItem.ForeColor = System.Drawing.Color.Empty;
                            f_ListViewItem.SubItems.Add(f_ListViewSubItem);
                            // Each row ends up with eleven cells: the symbol plus ten sub-items,
                            // in the order the columns expect.
                            lstEarnings.Items.Add(f_ListViewItem);
                        }
                    }
                    // The status window closes here on success; the catch closes it on failure.
                    f_Status.Close();
                }
                catch (Exception)
                {
                    // Any exception during the load or the row building clears the partly filled
                    // list, so no half-built results remain. The return then skips the "no
                    // releases" message.
                    f_Status.Close();
                    lstEarnings.Items.Clear();
                    MessageBox.Show("An unknown error occurred: Unable to load the Earnings Releases!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    // This runs on both paths, including the early return in the catch, so the
                    // button is always re-enabled after a load attempt.
                    btnLoadEarnings.Enabled = true;
                }
                // This is reached both when the loader returned no data and when it returned an
                // empty set.
                if (lstEarnings.Items.Count <= 0)
                {
                    MessageBox.Show("Sorry! No Earnings Releases available for the Date/Period you selected!", "Earnings Releases", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Switches to the first page of tabMain and of tabReport, then calls Lookup with the first
        /// selected row's symbol text and lstLookup passed by reference. Only the first selected
        /// row is used; with no selection, a notice is shown instead.
        /// </summary>
        private void btnAnalyzeEarnings_Click(object sender, System.EventArgs e)
		{
			if (lstEarnings.SelectedItems.Count > 0)
			{
                tabMain.SelectTab(0);
                tabReport.SelectTab(0);
                Lookup(lstEarnings.SelectedItems[0].Text, "LOOKUP", "Analyzing.. Please Wait...", ref lstLookup);
            }
			else
			{
				MessageBox.Show("No stock symbol selected!", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

        /// <summary>
        /// Returns true when Double.TryParse accepts the string under the current culture. Null or
        /// empty input returns false.
        /// </summary>
        private bool IsNumeric(string strString)
        {
            double f_Value;
            if (Double.TryParse(strString, out f_Value))
            {
                return true;
            }
            return false;
        }
    }
}
