using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	/// <summary>
	/// Screens against the web stand-in's companies (stubs/WebServer/data/companies.csv and bars.csv).
	/// With the long- and short-term horizons the analysis gives ACME and CRNT a long signal, BLUE and
	/// EVRG a short one, DLTA none; EVRG trades under the scans' 40,000 shares a day.
	/// </summary>
	public class ScreenerTests
	{
		static Main Open(bool bSTSignal)
		{
			Harness.Rows("MilaTro.mdb", "DELETE FROM RESULTS");
			Harness.Rows("MilaTro.mdb", "INSERT INTO RESULTS (Symbol, Company, Price, Risk, Rating, Strength, Projection, Recommendation, Growth, LastUpdate, AColor, SColor, RColor, GColor) VALUES ('DLTA', 'Last screen', 1, 'Low', 1, 'Weak', 1, 'Hold', 0, '2026-01-01 00:00:00', 0, 0, 0, 0)");
			Main frm = Harness.CreateMain();
			Harness.Start(frm);
			Harness.Set(frm, "strActiveMarket", "");
			Harness.Set(frm, "bLTSignal", true);
			Harness.Set(frm, "bSTSignal", bSTSignal);
			Harness.Set(frm, "bDTSignal", false);
			return frm;
		}

		static void SaveOptions(int nType, int nMarketCap, string strIndustry, string strPrice1, string strPrice2, int nRisk, int nDividend, int nIndex = 0)
		{
			RegistryKey oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Options");
			oRegKey.SetValue("Type", nType);
			oRegKey.SetValue("Index", nIndex);
			oRegKey.SetValue("MarketCap", nMarketCap);
			oRegKey.SetValue("Industry", strIndustry);
			oRegKey.SetValue("Price1", strPrice1);
			oRegKey.SetValue("Price2", strPrice2);
			oRegKey.SetValue("Risk", nRisk);
			oRegKey.SetValue("Strength", 0);
			oRegKey.SetValue("Dividend", nDividend);
			oRegKey.Close();
		}

		/// <summary>
		/// Runs a screen and gives the symbols it lists, after checking that the RESULTS table holds the
		/// same ones; strMessage is the start of the message it should end with.
		/// </summary>
		static string[] Find(Main frm, string strMessage = null)
		{
			Harness.Dialogs d = Harness.Answer();
			if (strMessage != null)
				d.Message();
			d.Run(() => Harness.Click(frm, "btnFind_Click"));
			if (strMessage != null)
				Assert.StartsWith(strMessage, d.Messages[0]);
			Assert.Equal(1, Harness.Get<TabControl>(frm, "tabReport").SelectedIndex);
			string[] arList = Harness.Get<ListView>(frm, "lstResults").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray();
			Assert.Equal(arList, Harness.Rows("MilaTro.mdb", "SELECT Symbol FROM RESULTS ORDER BY Symbol").Select(r => (string)r[0]));
			return arList;
		}

		[Fact]
		public void ScreenerPagesKeepTheStocksInTheChosenBounds()
		{
			// Any signal, Mid Cap (2-10 billion), 10 to 50 dollars, a dividend, at most Moderate risk:
			// ACME (5.42 billion, 45.00, beta 1.25) and CRNT (5.54 billion, 28.00); DLTA is a Small Cap,
			// BLUE a Large Cap, EVRG pays none, MAPL.TO is on another market.
			SaveOptions(2, 4, "Any", "10", "50", 1, 1);
			Main frm = Open(false);
			Assert.Equal(new[] { "ACME", "CRNT" }, Find(frm));
			Assert.Equal("45.00", Harness.Get<ListView>(frm, "lstResults").Items.Cast<ListViewItem>().Single(i => i.Text == "ACME").SubItems[1].Text);
			frm.Close();
		}

		[Fact]
		public void AnIndexKeepsItsMembers()
		{
			// Any signal in the S&P 500: ACME, BLUE and CRNT; DLTA is in the SmallCap 600, EVRG in the MidCap 400.
			SaveOptions(2, 0, "Any", "Any", "Any", 2, 0, 4);
			Main frm = Open(false);
			Assert.Equal(new[] { "ACME", "BLUE", "CRNT" }, Find(frm));
			frm.Close();
		}

		[Fact]
		public void ScanPagesKeepTheShortSignals()
		{
			// Shorts with the short-term horizon read the wq, wg, wc and wb scans: ACME and BLUE (EVRG is
			// in them but trades too little); of those only BLUE has a short signal.
			SaveOptions(1, 0, "Any", "Any", "Any", 2, 0);
			Main frm = Open(true);
			Assert.Equal(new[] { "BLUE" }, Find(frm));
			frm.Close();
		}

		[Fact]
		public void AScreenThatFindsNothingEmptiesTheResultsAndSaysSo()
		{
			SaveOptions(2, 0, "Biotechnology", "Any", "Any", 2, 0);
			Main frm = Open(false);
			Assert.Single(Harness.Get<ListView>(frm, "lstResults").Items);
			Assert.Empty(Find(frm, "No stock was found"));
			frm.Close();
		}

		[Fact]
		public void OptionsOpensOnTheMenuItemsPageAndOKAppliesTheHorizons()
		{
			// An industry that the market's list no longer holds leaves that list unselected.
			SaveOptions(2, 0, "Buggy Whips", "Any", "Any", 2, 0);
			Main frm = Open(true);
			string[] arHandlers = { "btnOptions_ButtonClick", "mOptionsType_Click", "mOptionsInvestment_Click", "mOptionsMarket_Click", "mOptionsIndustry_Click", "mOptionsPrice_Click", "mOptionsRisk_Click", "mOptionsStrength_Click", "mOptionsDividend_Click" };
			string[] arPages = { "Signal", "Signal", "Investment", "Market", "Industry", "Price", "Risk", "Strength", "Dividend" };
			for (int i = 0; i < arHandlers.Length; i++)
			{
				string strPage = "";
				Harness.Answer().When<Options>(f =>
				{
					strPage = Harness.Get<TabControl>(f, "tabOptions").SelectedTab.Text;
					Harness.Get<Button>(f, "btnCancel").PerformClick();
				}).Run(() => Harness.Click(frm, arHandlers[i]));
				Assert.Equal(arPages[i], strPage);
			}

			int nIndustries = 0;
			Harness.Answer().When<Options>(f =>
			{
				nIndustries = Harness.Get<ComboBox>(f, "ddlIndustry").Items.Count;
				Harness.Get<CheckBox>(f, "chkLT").Checked = false;
				Harness.Get<CheckBox>(f, "chkST").Checked = false;
				Harness.Get<CheckBox>(f, "chkDT").Checked = true;
				Harness.Get<RadioButton>(f, "optLongs").Checked = true;
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, "mOptionsInvestment_Click"));
			// "Any" and the eight industries of src/Database.sql.
			Assert.Equal(9, nIndustries);
			Assert.False(Harness.Get<bool>(frm, "bLTSignal"));
			Assert.False(Harness.Get<bool>(frm, "bSTSignal"));
			Assert.True(Harness.Get<bool>(frm, "bDTSignal"));
			RegistryKey rkOptions = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Options");
			Assert.Equal(0, rkOptions.GetValue("Type"));
			Assert.Equal("Any", rkOptions.GetValue("Industry"));
			rkOptions.Close();
			frm.Close();

			// OK kept the horizons in Settings too: back to the defaults for the tests that follow.
			RegistryKey oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Settings");
			oRegKey.SetValue("LTSignal", 1);
			oRegKey.SetValue("STSignal", 1);
			oRegKey.SetValue("DTSignal", 0);
			oRegKey.Close();
		}
	}
}
