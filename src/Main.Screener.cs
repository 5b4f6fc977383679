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

		private string GetMarketCode(string strMarket)
		{
			return "";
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
