using System;
using System.Collections;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// The industry names of Database.mdb, for the Options dialog.
		/// </summary>
		public ArrayList GetIndustries()
		{
			ArrayList arIndustries = new ArrayList();
			try
			{
				OleDbCommand cmd = new OleDbCommand("SELECT Name FROM INDUSTRIES ORDER BY Name", dbDatabase);
				OleDbDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
					arIndustries.Add(rdr[0].ToString());
				rdr.Close();
			}
			catch (Exception) { }
			return arIndustries;
		}

		/// <summary>
		/// The screener's code of an industry name; empty for "Any" or a name it lacks.
		/// </summary>
		private string GetIndustryCode(string strIndustry)
		{
			try
			{
				OleDbCommand cmd = new OleDbCommand("SELECT Code FROM INDUSTRIES WHERE Name = ?", dbDatabase);
				cmd.Parameters.AddWithValue("Name", strIndustry);
				object oCode = cmd.ExecuteScalar();
				if (oCode != null && oCode != DBNull.Value)
					return oCode.ToString();
			}
			catch (Exception) { }
			return "";
		}

		public string GetActiveMarket()
		{
			return strActiveMarket;
		}

		/// <summary>
		/// The symbol suffix of the market that the Settings dialog saves; the United States, or no
		/// market, has none.
		/// </summary>
		private string GetMarketCode(string strMarket)
		{
			switch (strMarket)
			{
				case "Canada":
					return "TO";
				case "United Kingdom":
					return "L";
				case "Australia":
					return "AX";
				default:
					return "";
			}
		}

		/// <summary>
		/// Runs a screen with the choices that Options saved, on a worker thread while the Progress
		/// form shows how far it has come, and lists the stocks it keeps on the Results tab in place
		/// of the last screen's.
		/// </summary>
		private void btnFind_Click(object sender, EventArgs e)
		{
			if (m_bIsOffline)
			{
				if (!ValidateFeature())
					return;
			}

			int nType = 0;
			int nIndex = 0;
			int nMarketCap = 0;
			string strIndustry = "Any";
			string strPrice1 = "Any";
			string strPrice2 = "Any";
			int nRisk = 2;
			int nStrength = 0;
			int nDividend = 0;

			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Options");
			if (oRegKey != null)
			{
				try
				{
					nType = Convert.ToInt32(oRegKey.GetValue("Type", 0));
					nIndex = Convert.ToInt32(oRegKey.GetValue("Index", 0));
					nMarketCap = Convert.ToInt32(oRegKey.GetValue("MarketCap", 0));
					strIndustry = oRegKey.GetValue("Industry", "Any").ToString();
					strPrice1 = oRegKey.GetValue("Price1", "Any").ToString();
					strPrice2 = oRegKey.GetValue("Price2", "Any").ToString();
					nRisk = Convert.ToInt32(oRegKey.GetValue("Risk", 2));
					nStrength = Convert.ToInt32(oRegKey.GetValue("Strength", 0));
					nDividend = Convert.ToInt32(oRegKey.GetValue("Dividend", 0));
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}

			// Options' index list (Any first) as the screener's index symbols, and its market cap bands
			// (Any, Nano, Micro, Small, Mid, Large, Mega Cap) in millions of dollars; 0 leaves a bound open.
			string[] arIndex = { "", "^DJI", "^DJT", "^DJU", "^GSPC", "^MID", "^SML" };
			double[] arCapMin = { 0, 0, 50, 300, 2000, 10000, 200000 };
			double[] arCapMax = { 0, 50, 300, 2000, 10000, 200000, 0 };
			// The highest beta of a Low and a Moderate risk, as the analysis rates risk; High has none.
			double[] arBeta = { 1.0, 1.5, 0 };

			try
			{
				StockScreener cScreener = new StockScreener();
				cScreener.SetMarket(strActiveMarket);
				cScreener.SetLTSignal(bLTSignal);
				cScreener.SetSTSignal(bSTSignal);
				cScreener.SetDTSignal(bDTSignal);
				cScreener.SetStopLoss(nLStopLoss, nSStopLoss);
				cScreener.SetType(nType);
				cScreener.SetStrength(nStrength);
				cScreener.SetPriceRange(GetPrice(strPrice1), GetPrice(strPrice2));
				cScreener.SetRisk(nRisk, (nRisk >= 0 && nRisk < 2) ? arBeta[nRisk] : 0);
				if (nDividend == 1)
					cScreener.SeDividend(0.01);

				// Options locks the index, market cap and industry for a market other than the United
				// States: they apply only there.
				if (string.IsNullOrEmpty(strActiveMarket))
				{
					if (nIndex > 0 && nIndex < arIndex.Length)
						cScreener.SetIndex(arIndex[nIndex]);
					if (nMarketCap > 0 && nMarketCap < arCapMin.Length)
						cScreener.SetMarketCap(arCapMin[nMarketCap], arCapMax[nMarketCap]);
					if (string.Compare(strIndustry, "Any", true) != 0)
						cScreener.SetIndustry(strIndustry, GetIndustryCode(strIndustry));
				}

				Progress frmProgress = new Progress();
				frmProgress.SetCaption("Finding Stocks.. Please Wait...");
				frmProgress.SetProgress(0, 0);
				frmProgress.Show();

				Thread t = new Thread(new ThreadStart(cScreener.Run));
				t.Start();
				while (t.IsAlive)
				{
					if (frmProgress.IsCancelled())
						cScreener.Kill();
					frmProgress.SetProgress(cScreener.GetProgress(), cScreener.GetTotalProgress());
					Thread.Sleep(1);
					Application.DoEvents();
				}
				frmProgress.Close();

				OleDbCommand cmd = new OleDbCommand("DELETE FROM RESULTS", dbData);
				cmd.ExecuteNonQuery();
				lstResults.Items.Clear();

				foreach (StockAnalyzer Data in cScreener.Data)
				{
					if (Data.IsExisting())
					{
						if (AddDataToDatabase(Data.Quote.Symbol, Data, "RESULTS"))
							AddListItem(Data, false, "RESULTS", ref lstResults);
					}
				}
			}
			catch (Exception) { }

			tabMain.SelectTab(0);
			tabReport.SelectTab(1);
			if (lstResults.Items.Count <= 0)
				MessageBox.Show("No stock was found that matches your options!", "Find a Stock", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// A price bound as Options saves it: "Any" (or none) is 0, an open bound.
		/// </summary>
		private double GetPrice(string strPrice)
		{
			double nPrice = 0;
			Double.TryParse(strPrice, NumberStyles.Float, CultureInfo.InvariantCulture, out nPrice);
			return nPrice;
		}

		/// <summary>
		/// Opens Options on the page nTab (0 Signal, 1 Investment, 2 Market, 3 Industry, 4 Price, 5 Risk,
		/// 6 Strength, 7 Dividend); OK saves the choices, and the horizons take effect here at once.
		/// </summary>
		private void ShowOptions(int nTab)
		{
			Options frmOptions = new Options();
			frmOptions.SetTab(nTab);
			if (frmOptions.ShowDialog() == DialogResult.OK)
			{
				bLTSignal = frmOptions.GetLTSignal();
				bSTSignal = frmOptions.GetSTSignal();
				bDTSignal = frmOptions.GetDTSignal();
			}
		}

		private void btnOptions_ButtonClick(object sender, EventArgs e)
		{
			ShowOptions(0);
		}

		private void mOptionsType_Click(object sender, EventArgs e)
		{
			ShowOptions(0);
		}

		private void mOptionsInvestment_Click(object sender, EventArgs e)
		{
			ShowOptions(1);
		}

		private void mOptionsMarket_Click(object sender, EventArgs e)
		{
			ShowOptions(2);
		}

		private void mOptionsIndustry_Click(object sender, EventArgs e)
		{
			ShowOptions(3);
		}

		private void mOptionsPrice_Click(object sender, EventArgs e)
		{
			ShowOptions(4);
		}

		private void mOptionsRisk_Click(object sender, EventArgs e)
		{
			ShowOptions(5);
		}

		private void mOptionsStrength_Click(object sender, EventArgs e)
		{
			ShowOptions(6);
		}

		private void mOptionsDividend_Click(object sender, EventArgs e)
		{
			ShowOptions(7);
		}
	}
}
