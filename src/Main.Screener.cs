using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		public ArrayList GetIndustries()
		{
			return new ArrayList();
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

		private void btnFind_Click(object sender, EventArgs e)
		{
		}

		private void btnOptions_ButtonClick(object sender, EventArgs e)
		{
		}

		private void mOptionsType_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsInvestment_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsMarket_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsIndustry_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsPrice_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsRisk_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsStrength_Click(object sender, EventArgs e)
		{
		}

		private void mOptionsDividend_Click(object sender, EventArgs e)
		{
		}
	}
}
