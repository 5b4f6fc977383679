/*
 * Drives the main window's Lookup, Watch and Earnings lists through their click handlers and
 * checks both the ListView rows and the MilaTro.mdb tables behind them. Open empties the LOOKUP,
 * RESULTS and WATCHLIST tables before it builds Main, then fixes the market, signal horizons and
 * stop losses, so each test starts from empty lists and a known analysis. Enter answers the symbol
 * dialog that a handler opens. Row and Symbols read back what a list shows. The tests compare
 * those rows with what a query on the database returns.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	/// <summary>
	/// The report lists against the web stand-in: newest closes in stubs/WebServer/data/bars.csv are ACME
	/// 45.00, BLUE 140.00, CRNT 28.00; ZZZZ is unknown.
	/// </summary>
	public class ListsTests
	{
		/// <summary>
		/// The tables are emptied before Main is created, so its start loads no rows that earlier
		/// tests left behind.
		/// </summary>
		static Main Open()
		{
			foreach (string strTable in new string[] { "LOOKUP", "RESULTS", "WATCHLIST" })
				Harness.Rows("MilaTro.mdb", "DELETE FROM " + strTable);
			Main frm = Harness.CreateMain();
			Harness.Start(frm);
			// The settings a lookup runs with, whatever other tests left in the registry.
			Harness.Set(frm, "strActiveMarket", "");
			Harness.Set(frm, "bLTSignal", true);
			Harness.Set(frm, "bSTSignal", true);
			Harness.Set(frm, "bDTSignal", false);
			Harness.Set(frm, "nLStopLoss", 8.0);
			Harness.Set(frm, "nSStopLoss", 8.0);
			return frm;
		}

		/// <summary>
		/// Queues an answer for the dialog of type T: the symbol goes into txtSymbol and OK is
		/// pressed. With bMessage a message box is also expected, and its text can be read from the
		/// returned Dialogs' Messages.
		/// </summary>
		static Harness.Dialogs Enter<T>(Main frm, string strHandler, string strSymbol, bool bMessage = false) where T : Form
		{
			Harness.Dialogs d = Harness.Answer().When<T>(f => { Harness.Get<TextBox>(f, "txtSymbol").Text = strSymbol; Harness.Get<Button>(f, "btnOK").PerformClick(); });
			if (bMessage)
				d.Message();
			d.Run(() => Harness.Click(frm, strHandler));
			return d;
		}

		static ListViewItem Row(Main frm, string strList, string strSymbol)
		{
			// SingleOrDefault gives null when the symbol is missing and throws when it is listed
			// twice, so each lookup through Row also checks that there is at most one row per
			// symbol.
			return Harness.Get<ListView>(frm, strList).Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == strSymbol);
		}

		static string[] Symbols(Main frm, string strList)
		{
			// The symbols are sorted, so the asserts do not depend on the order the list shows
			// them in.
			return Harness.Get<ListView>(frm, strList).Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray();
		}

		[Fact]
		public void LookupListsOneRowPerSymbolAndRefusesAnUnknownOne()
		{
			Main frm = Open();
			// The symbol is entered in lower case but found as "ACME", so the stored and listed
			// symbol is upper-cased.
			Enter<Lookup>(frm, "btnLookup_Click", "acme");
			ListViewItem lvItem = Row(frm, "lstLookup", "ACME");
			Assert.True(lvItem.Selected);
			Assert.Equal("45.00", lvItem.SubItems[1].Text);
			Assert.Equal(45.0, Convert.ToDouble(Harness.Rows("MilaTro.mdb", "SELECT Price FROM LOOKUP").Single()[0]));
			// An analyzer run with the same horizons and stop losses that Open set gives the
			// expected recommendation and colours, so the test does not hard-code them.
			StockAnalyzer sa = new StockAnalyzer();
			sa.SetLTSignal(true);
			sa.SetSTSignal(true);
			sa.SetStopLoss(8, 8);
			sa.SetSymbol("ACME");
			sa.Run();
			Assert.Equal(sa.Variables.Recommendation, lvItem.SubItems[6].Text);
			Assert.Equal(sa.Variables.AColor.ToArgb(), lvItem.SubItems[6].ForeColor.ToArgb());
			Assert.Equal(sa.Variables.SColor.ToArgb(), lvItem.SubItems[4].ForeColor.ToArgb());

			// After the stored price is spoiled, a repeated lookup of ACME must refresh it to 45
			// rather than add a second row. The refused ZZZZ must leave the list as it was.
			Harness.Rows("MilaTro.mdb", "UPDATE LOOKUP SET Price = 1");
			Enter<Lookup>(frm, "btnLookup_Click", "ACME");
			Assert.Equal("Invalid Stock Symbol!", Enter<Lookup>(frm, "btnLookup_Click", "ZZZZ", true).Messages[0]);
			Assert.Equal(new[] { "ACME" }, Symbols(frm, "lstLookup"));
			Assert.Equal("45.00", Row(frm, "lstLookup", "ACME").SubItems[1].Text);
			Assert.Equal(45.0, Convert.ToDouble(Harness.Rows("MilaTro.mdb", "SELECT Price FROM LOOKUP").Single()[0]));
			frm.Close();
		}

		[Fact]
		public void ADatabaseThatCannotBeOpenedIsReportedAtStartAndOnLookup()
		{
			// Moving the database file away makes it impossible to open. The finally block moves
			// it back even when an assert fails, so later tests find it.
			string strPath = System.IO.Path.Combine(Application.StartupPath, "MilaTro.mdb");
			System.IO.File.Move(strPath, strPath + ".away");
			try
			{
				Main frm = Harness.CreateMain();
				Harness.Dialogs d = Harness.Answer().Message();
				Harness.Start(frm, d);
				Assert.Equal("Unable to open the database!", d.Messages[0]);
				Assert.Equal("Unable to save ACME!", Enter<Lookup>(frm, "btnLookup_Click", "ACME", true).Messages[0]);
				Assert.Empty(Symbols(frm, "lstLookup"));
				// A failed save must not leave a Status window showing.
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is Status && f.Visible);
				frm.Close();
			}
			finally
			{
				System.IO.File.Move(strPath + ".away", strPath);
			}
		}

		[Fact]
		public void CompanyDatabaseLooksUpTheChosenCompany()
		{
			Main frm = Open();
			int nCompanies = 0;
			// In the Database dialog, CRNT is picked from the company list and OK is pressed. The
			// list's size is noted for the count check that follows.
			Harness.Answer().When<Database>(f =>
			{
				ListView lst = Harness.Get<ListView>(f, "lstCompanies");
				nCompanies = lst.Items.Count;
				lst.Items.Cast<ListViewItem>().Single(i => i.Text == "CRNT").Selected = true;
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, "mLookupDatabase_Click"));
			Assert.Equal(6, nCompanies);
			Assert.Equal("28.00", Row(frm, "lstLookup", "CRNT").SubItems[1].Text);
			// Exactly one LOOKUP row for the chosen company.
			Assert.Single(Harness.Rows("MilaTro.mdb", "SELECT * FROM LOOKUP WHERE Symbol = 'CRNT'"));
			frm.Close();
		}

		[Fact]
		public void WatchListGrowsFromThePriceWhenFirstAdded()
		{
			Main frm = Open();
			Enter<Watch>(frm, "btnWatch_Click", "ACME");
			ListViewItem lvItem = Row(frm, "lstWatch", "ACME");
			// On the first add the start price is the current price, so growth is 0.00% and the
			// day count is 0.
			Assert.Equal("0.00%", lvItem.SubItems[5].Text);
			Assert.Equal("0", lvItem.SubItems[7].Text);

			// The invariant culture gives the same date text on any machine locale.
			string strStart = DateTime.Now.AddDays(-10).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			// Worked example: with a start price of 22.5 ten days back and a close of 45.00,
			// growth is (45 - 22.5) / 22.5 = 100.00% and the day column reads 10.
			Harness.Rows("MilaTro.mdb", "UPDATE WATCHLIST SET StartDate = '" + strStart + "', StartPrice = 22.5");
			Enter<Watch>(frm, "btnWatch_Click", "ACME");
			lvItem = Row(frm, "lstWatch", "ACME");
			Assert.Equal("100.00%", lvItem.SubItems[5].Text);
			Assert.Equal("10", lvItem.SubItems[7].Text);
			// Adding the symbol again keeps the stored start price rather than resetting it.
			Assert.Equal(22.5, Convert.ToDouble(Harness.Rows("MilaTro.mdb", "SELECT StartPrice FROM WATCHLIST").Single()[0]));
			frm.Close();
		}

		[Fact]
		public void ListRefreshRemoveAndClearActOnTheVisibleList()
		{
			Main frm = Open();
			Enter<Lookup>(frm, "btnLookup_Click", "ACME");
			Enter<Lookup>(frm, "btnLookup_Click", "BLUE");
			// Both rows get a wrong price and an old update time, so the refresh must rewrite both
			// fields of every row.
			Harness.Rows("MilaTro.mdb", "UPDATE LOOKUP SET Price = 1, LastUpdate = '2000-01-01 00:00:00'");
			Harness.Click(frm, "mListRefresh_Click");
			Assert.Equal("45.00", Row(frm, "lstLookup", "ACME").SubItems[1].Text);
			Assert.Empty(Harness.Rows("MilaTro.mdb", "SELECT * FROM LOOKUP WHERE Price = 1 OR LastUpdate LIKE '2000%'"));

			// With no row selected, Remove only shows a message.
			Row(frm, "lstLookup", "BLUE").Selected = false;
			Harness.Dialogs d = Harness.Answer().Message();
			d.Run(() => Harness.Click(frm, "mListRemove_Click"));
			Assert.Equal("No Item Selected!", d.Messages[0]);
			Row(frm, "lstLookup", "ACME").Selected = true;
			Harness.Click(frm, "mListRemove_Click");
			Assert.Equal(new[] { "BLUE" }, Symbols(frm, "lstLookup"));
			Assert.Single(Harness.Rows("MilaTro.mdb", "SELECT * FROM LOOKUP"));

			Harness.Click(frm, "mListClear_Click");
			Assert.Empty(Symbols(frm, "lstLookup"));
			Assert.Empty(Harness.Rows("MilaTro.mdb", "SELECT * FROM LOOKUP"));
			frm.Close();
		}

		[Fact]
		public void ColumnClickSortsNumbersAscendingThenDescending()
		{
			Main frm = Open();
			ListView lst = Harness.Get<ListView>(frm, "lstLookup");
			foreach (string strPrice in new string[] { "99.00", "N/A", "1,234.50", "5.25" })
				lst.Items.Add(new ListViewItem(new string[] { "S" + strPrice, strPrice }));
			// The first click sorts ascending by value: 5.25 < 99.00 < 1,234.50. Read as text,
			// "1,234.50" would come first. N/A sorts last here and first in the descending order.
			Harness.Call(frm, "lstLookup_ColumnClick", lst, new ColumnClickEventArgs(1));
			Assert.Equal(new[] { "5.25", "99.00", "1,234.50", "N/A" }, lst.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
			// A second click on the same column reverses the order.
			Harness.Call(frm, "lstLookup_ColumnClick", lst, new ColumnClickEventArgs(1));
			Assert.Equal(new[] { "N/A", "1,234.50", "99.00", "5.25" }, lst.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
			frm.Close();
		}

		[Fact]
		public void RowsSurviveARestart()
		{
			Main frm = Open();
			Enter<Lookup>(frm, "btnLookup_Click", "ACME");
			Enter<Watch>(frm, "btnWatch_Click", "BLUE");
			// The rows shown after the new start can only come from the database, as the first
			// Main is closed.
			frm.Close();

			frm = Harness.CreateMain();
			Harness.Start(frm);
			Assert.Equal("45.00", Row(frm, "lstLookup", "ACME").SubItems[1].Text);
			Assert.Equal("140.00", Row(frm, "lstWatch", "BLUE").SubItems[1].Text);
			frm.Close();
		}

		[Fact]
		public void EarningsReleasesOfADayAreListedAndAnalyzed()
		{
			Main frm = Open();
			// The second main tab is selected before the earnings load.
			Harness.Get<TabControl>(frm, "tabMain").SelectedIndex = 1;
			// stubs/WebServer/data/earnings.csv: on 2026-12-15 ACME before the open, BLUE after the close,
			// CRNT at 10:00 am (during market hours, left out here).
			Harness.Answer().When<Earnings>(f =>
			{
				// With chkDMH cleared, the release during market hours is left out of the list.
				f.SetDate(new DateTime(2026, 12, 15));
				Harness.Get<CheckBox>(f, "chkDMH").Checked = false;
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, "btnLoadEarnings_Click"));
			Assert.Equal(new[] { "ACME", "BLUE" }, Symbols(frm, "lstEarnings"));
			Assert.Equal("After Market Close", Row(frm, "lstEarnings", "BLUE").SubItems[10].Text);

			Harness.Dialogs d = Harness.Answer().Message();
			// Analyze with no row selected shows a message and does nothing else.
			d.Run(() => Harness.Click(frm, "btnAnalyzeEarnings_Click"));
			Assert.Equal("No stock symbol selected!", d.Messages[0]);
			Row(frm, "lstEarnings", "BLUE").Selected = true;
			Harness.Click(frm, "btnAnalyzeEarnings_Click");
			// Analyzing a release looks its symbol up, so it joins the Lookup list.
			Assert.Equal(new[] { "BLUE" }, Symbols(frm, "lstLookup"));
			frm.Close();
		}
	}
}
