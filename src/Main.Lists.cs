/*
 * Stores stock analyses as rows of the LOOKUP, RESULTS and WATCHLIST tables on dbData, and mirrors
 * those rows in the three report ListViews. AddDataToDatabase writes or updates a symbol's row.
 * AddListItem reads that row back and hands it to ShowRow, which builds the line and replaces any
 * line with the same symbol, so a list always shows what the table holds. GetTable decides which
 * table and list the List menu commands act on, from focus or from the visible report tab. Refresh
 * reanalyzes every listed symbol on a worker thread, saves the results and reloads; Remove and
 * Clear delete rows before dropping lines.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Database.mdb, for the Company Database dialog.
		/// </summary>
		internal OleDbConnection GetDatabase()
		{
			// dbDatabase is a different connection from dbData, which holds the three report
			// tables used below.
			return dbDatabase;
		}

		/// <summary>
		/// Saves an analysis as the symbol's row of strTable (LOOKUP, RESULTS or WATCHLIST): a new row,
		/// or the existing one updated. A new WATCHLIST row also keeps the date and price it was first
		/// added at. False when the write fails.
		/// </summary>
		private bool AddDataToDatabase(string strSymbol, StockAnalyzer sAnalyzer, string strTable)
		{
			try
			{
				// The count decides between UPDATE and INSERT, so through this method a symbol
				// keeps at most one row per table.
				OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM " + strTable + " WHERE Symbol = ?", dbData);
				cmd.Parameters.AddWithValue("Symbol", strSymbol);
				bool bExisting = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
				// Only a new WATCHLIST row records its start; an update leaves StartDate and
				// StartPrice alone, so watch-list growth stays measured from the day the symbol
				// was first added.
				bool bWatch = !bExisting && strTable == "WATCHLIST";
				// A fixed invariant format, so ShowRow can parse the text back with
				// InvariantCulture whatever the user's culture is.
				string strNow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

				if (bExisting)
					cmd = new OleDbCommand("UPDATE " + strTable + " SET Company = ?, Price = ?, Risk = ?, Rating = ?, Strength = ?, Projection = ?, Recommendation = ?, Growth = ?, LastUpdate = ?, AColor = ?, SColor = ?, RColor = ?, GColor = ? WHERE Symbol = ?", dbData);
				else
					cmd = new OleDbCommand("INSERT INTO " + strTable + " (Company, Price, Risk, Rating, Strength, Projection, Recommendation, Growth, LastUpdate, AColor, SColor, RColor, GColor, Symbol" + (bWatch ? ", StartDate, StartPrice" : "") + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?" + (bWatch ? ", ?, ?" : "") + ")", dbData);

				// OleDb fills the ? markers by position, not by parameter name, so the order of
				// the AddWithValue calls must match the column order of both the UPDATE and the
				// INSERT text, with Symbol last before the optional start pair.
				VARIABLES vVariables = sAnalyzer.Variables;
				cmd.Parameters.AddWithValue("Company", sAnalyzer.Quote.Company);
				cmd.Parameters.AddWithValue("Price", sAnalyzer.Quote.Last);
				cmd.Parameters.AddWithValue("Risk", vVariables.Risk);
				cmd.Parameters.AddWithValue("Rating", vVariables.Rating);
				cmd.Parameters.AddWithValue("Strength", vVariables.Strength);
				cmd.Parameters.AddWithValue("Projection", vVariables.Price);
				cmd.Parameters.AddWithValue("Recommendation", vVariables.Recommendation);
				cmd.Parameters.AddWithValue("Growth", vVariables.Growth);
				cmd.Parameters.AddWithValue("LastUpdate", strNow);
				// Colours are stored as ARGB integers; ShowRow turns them back with
				// Color.FromArgb.
				cmd.Parameters.AddWithValue("AColor", vVariables.AColor.ToArgb());
				cmd.Parameters.AddWithValue("SColor", vVariables.SColor.ToArgb());
				cmd.Parameters.AddWithValue("RColor", vVariables.RColor.ToArgb());
				cmd.Parameters.AddWithValue("GColor", vVariables.GColor.ToArgb());
				cmd.Parameters.AddWithValue("Symbol", strSymbol);
				// These two match the ", ?, ?" that the INSERT text gains only when bWatch is
				// true.
				if (bWatch)
				{
					cmd.Parameters.AddWithValue("StartDate", strNow);
					cmd.Parameters.AddWithValue("StartPrice", sAnalyzer.Quote.Last);
				}
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception)
			{
				// Any failure, of the count, the write or a parameter, comes back as false;
				// btnFind_Click then adds no list line for that symbol.
				return false;
			}
		}

		/// <summary>
		/// Shows the symbol's row of strTable in lstView (updating its line when it is listed
		/// already), selected when bSelect.
		/// </summary>
		private void AddListItem(StockAnalyzer sAnalyzer, bool bSelect, string strTable, ref ListView lstView)
		{
			try
			{
				// The line is built from the stored row rather than from sAnalyzer, so it shows
				// exactly what AddDataToDatabase wrote.
				OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + strTable + " WHERE Symbol = ?", dbData);
				cmd.Parameters.AddWithValue("Symbol", sAnalyzer.Quote.Symbol);
				OleDbDataReader rdr = cmd.ExecuteReader();
				if (rdr.Read())
				{
					// ShowRow replaces a line with the same symbol text in place, or appends a new
					// one.
					ListViewItem lvItem = ShowRow(rdr, strTable, lstView);
					if (bSelect)
					{
						lvItem.Selected = true;
						lvItem.EnsureVisible();
					}
				}
				rdr.Close();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Puts a row of strTable into lstView as a line: Symbol, Price, Risk, Rating, Strength, then
		/// the 1M price projection, Recommendation and Date/Time; on the watch list Growth since the
		/// symbol was first added, Recommendation, Days Watched and Last Update. Cells without a
		/// colour of the analysis keep the list's own.
		/// </summary>
		private ListViewItem ShowRow(OleDbDataReader rdr, string strTable, ListView lstView)
		{
			// The first column is the symbol; its text is the key ShowRow matches on below and the
			// value Remove deletes by.
			ListViewItem lvItem = new ListViewItem(rdr["Symbol"].ToString());
			// Without this the item's own style would cover every cell and the per-cell colours
			// set by AddCell would not show.
			lvItem.UseItemStyleForSubItems = false;
			lvItem.Font = new Font(lstView.Font, FontStyle.Bold);

			// Price is kept as a number because the watch-list growth below is computed from it.
			double nPrice = Convert.ToDouble(rdr["Price"]);
			AddCell(lvItem, nPrice.ToString("#,0.00"), Color.Empty);
			AddCell(lvItem, rdr["Risk"].ToString(), Color.FromArgb(Convert.ToInt32(rdr["RColor"])));
			AddCell(lvItem, Convert.ToDouble(rdr["Rating"]).ToString("#,0.00"), Color.Empty);
			AddCell(lvItem, rdr["Strength"].ToString(), Color.FromArgb(Convert.ToInt32(rdr["SColor"])));

			if (strTable == "WATCHLIST")
			{
				STOCKWATCH sWatch = new STOCKWATCH();
				sWatch.StartDate = DateTime.Parse(rdr["StartDate"].ToString(), CultureInfo.InvariantCulture);
				sWatch.StartPrice = Convert.ToDouble(rdr["StartPrice"]);
				sWatch.LastDate = DateTime.Parse(rdr["LastUpdate"].ToString(), CultureInfo.InvariantCulture);
				sWatch.LastPrice = nPrice;

				// Growth since first added, as a percentage: start 20.00 and now 23.00 gives (23 −
				// 20) / 20 × 100 = 15.00%, shown green. A start price of 0 gives 0 instead of a
				// division by zero, shown black.
				double nGrowth = (sWatch.StartPrice > 0) ? (sWatch.LastPrice - sWatch.StartPrice) / sWatch.StartPrice * 100 : 0;
				AddCell(lvItem, nGrowth.ToString("#,0.00") + "%", (nGrowth > 0) ? Color.Green : ((nGrowth < 0) ? Color.Red : Color.Black));
				AddCell(lvItem, rdr["Recommendation"].ToString(), Color.FromArgb(Convert.ToInt32(rdr["AColor"])));
				// Counts calendar days only: a start at 23:00 and a last update at 01:00 the next
				// day give 1, although two hours passed.
				AddCell(lvItem, (sWatch.LastDate.Date - sWatch.StartDate.Date).Days.ToString(), Color.Empty);
			}
			else
			{
				// The other tables show the one-month projected price, coloured by GColor, where
				// the watch list shows growth.
				AddCell(lvItem, Convert.ToDouble(rdr["Projection"]).ToString("#,0.00"), Color.FromArgb(Convert.ToInt32(rdr["GColor"])));
				AddCell(lvItem, rdr["Recommendation"].ToString(), Color.FromArgb(Convert.ToInt32(rdr["AColor"])));
			}
			AddCell(lvItem, rdr["LastUpdate"].ToString(), Color.Empty);

			// A line with the same symbol keeps its position and is replaced whole; otherwise the
			// new line goes at the end.
			for (int i = 0; i < lstView.Items.Count; i++)
			{
				if (lstView.Items[i].Text == lvItem.Text)
				{
					lstView.Items[i] = lvItem;
					return lvItem;
				}
			}
			lstView.Items.Add(lvItem);
			return lvItem;
		}

		/// <summary>
		/// Color.Empty means the cell keeps the list's own text colour.
		/// </summary>
		private void AddCell(ListViewItem lvItem, string strText, Color clrText)
		{
			ListViewItem.ListViewSubItem lvSubItem = lvItem.SubItems.Add(strText);
			if (clrText != Color.Empty)
				lvSubItem.ForeColor = clrText;
		}

		/// <summary>
		/// Fills lstView with the rows of strTable, keeping the selected symbol selected.
		/// </summary>
		private void LoadStockList(string strTable, ref ListView lstView)
		{
			// The selection is remembered by symbol text because Items.Clear drops it.
			string strSelected = (lstView.SelectedItems.Count > 0) ? lstView.SelectedItems[0].Text : "";

			// BeginUpdate suppresses repaints while every row is added again; EndUpdate below is
			// outside the try so the list repaints even when the query fails.
			lstView.BeginUpdate();
			lstView.Items.Clear();
			try
			{
				OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + strTable, dbData);
				OleDbDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					ListViewItem lvItem = ShowRow(rdr, strTable, lstView);
					// The line whose symbol matches the remembered one is selected again.
					if (lvItem.Text == strSelected)
						lvItem.Selected = true;
				}
				rdr.Close();
			}
			catch (Exception) { }
			lstView.EndUpdate();
		}

		private void RefreshLists()
		{
			LoadStockList("LOOKUP", ref lstLookup);
			LoadStockList("RESULTS", ref lstResults);
			LoadStockList("WATCHLIST", ref lstWatch);
		}

		/// <summary>
		/// The report list that has focus, or else the one on the visible report tab, and its table.
		/// </summary>
		private void GetTable(ref string strTable, ref ListView lstView)
		{
			// A focused list wins over the tab index: with the Lookup tab shown but focus in
			// lstWatch, the command acts on WATCHLIST. Any index other than 1 or 2 falls to
			// LOOKUP.
			int nTab = tabReport.SelectedIndex;
			if (lstLookup.Focused)
				nTab = 0;
			else if (lstResults.Focused)
				nTab = 1;
			else if (lstWatch.Focused)
				nTab = 2;

			switch (nTab)
			{
				case 1:
					strTable = "RESULTS";
					lstView = lstResults;
					break;
				case 2:
					strTable = "WATCHLIST";
					lstView = lstWatch;
					break;
				default:
					strTable = "LOOKUP";
					lstView = lstLookup;
					break;
			}
		}

		/// <summary>
		/// Analyzes every symbol of the list again, saves the results and shows them.
		/// </summary>
		private void mListRefresh_Click(object sender, EventArgs e)
		{
			// Offline, the command runs only when ValidateFeature returns true.
			if (m_bIsOffline)
			{
				if (!ValidateFeature())
					return;
			}

			string strTable = "";
			// This new ListView is never shown; GetTable points tList at one of the three report
			// lists.
			ListView tList = new ListView();
			GetTable(ref strTable, ref tList);
			if (tList.Items.Count <= 0)
				return;

			try
			{
				Status frmStatus = new Status();
				frmStatus.SetStatus("Refreshing.. Please Wait...");
				frmStatus.Show();

				// The updater gets the same market, signal horizons and stop losses that
				// LoadResearch gives StockAnalyzer.
				StockUpdater cUpdater = new StockUpdater();
				cUpdater.SetMarket(strActiveMarket);
				cUpdater.SetLTSignal(bLTSignal);
				cUpdater.SetSTSignal(bSTSignal);
				cUpdater.SetDTSignal(bDTSignal);
				cUpdater.SetStopLoss(nLStopLoss, nSStopLoss);

				for (int i = 0; i < tList.Items.Count; i++)
					cUpdater.AddSymbol(tList.Items[i].Text);

				// Run executes on the worker while this thread sleeps 1 ms and pumps messages, so
				// the Status form paints and the window stays responsive; other menu events can
				// fire during DoEvents.
				Thread t = new Thread(new ThreadStart(cUpdater.Run));
				t.Start();
				while (t.IsAlive)
				{
					Thread.Sleep(1);
					Application.DoEvents();
				}

				// Only symbols the analysis found are saved; the rest keep their old rows.
				foreach (StockAnalyzer Data in cUpdater.Data)
				{
					if (Data.IsExisting())
						AddDataToDatabase(Data.Quote.Symbol, Data, strTable);
				}

				// One reload of the whole list after all writes; LoadStockList keeps the selected
				// symbol selected.
				LoadStockList(strTable, ref tList);
				frmStatus.Close();
			}
			catch (Exception) { }
		}

		private void mListRemove_Click(object sender, EventArgs e)
		{
			string strTable = "";
			ListView tList = new ListView();
			GetTable(ref strTable, ref tList);
			if (tList.Items.Count > 0)
			{
				if (tList.SelectedItems.Count > 0)
				{
					// The selection is copied first because removing lines changes SelectedItems
					// while it is being enumerated.
					foreach (ListViewItem lvItem in new ArrayList(tList.SelectedItems))
					{
						try
						{
							// Each row is deleted before its line, so a failed delete leaves that
							// line listed.
							OleDbCommand cmd = new OleDbCommand("DELETE FROM " + strTable + " WHERE Symbol = ?", dbData);
							cmd.Parameters.AddWithValue("Symbol", lvItem.Text);
							cmd.ExecuteNonQuery();
							tList.Items.Remove(lvItem);
						}
						catch (Exception) { }
					}
				}
				else
					MessageBox.Show("No Item Selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mListClear_Click(object sender, EventArgs e)
		{
			string strTable = "";
			ListView tList = new ListView();
			GetTable(ref strTable, ref tList);
			try
			{
				// Deletes every row of the table; the list is cleared only when the delete
				// succeeded.
				OleDbCommand cmd = new OleDbCommand("DELETE FROM " + strTable, dbData);
				cmd.ExecuteNonQuery();
				tList.Items.Clear();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// A click on a column sorts the list on it ascending; a second click on the same column
		/// sorts it descending.
		/// </summary>
		private void SortList(ListView lstView, ListViewColumnSorter cSorter, int nColumn)
		{
			// Clicking column 2 sorts it ascending, a second click descending, a third ascending
			// again; a click on another column always starts ascending.
			if (nColumn == cSorter.SortColumn && cSorter.Order == SortOrder.Ascending)
				cSorter.Order = SortOrder.Descending;
			else
			{
				cSorter.SortColumn = nColumn;
				cSorter.Order = SortOrder.Ascending;
			}
			lstView.Sort();
		}

		/// <summary>
		/// Each list has its own sorter, so each keeps its own sort column and order.
		/// </summary>
		private void lstLookup_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstLookup, lColumnSorter, e.Column);
		}

		private void lstResults_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstResults, sColumnSorter, e.Column);
		}

		private void lstWatch_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstWatch, wColumnSorter, e.Column);
		}

		private void lstEarnings_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			SortList(lstEarnings, eColumnSorter, e.Column);
		}
	}
}
