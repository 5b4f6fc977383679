using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		private bool AddDataToDatabase(string strSymbol, StockAnalyzer sAnalyzer, string strTable)
		{
			return false;
		}

		private void AddListItem(StockAnalyzer sAnalyzer, bool bSelect, string strTable, ref ListView lstView)
		{
		}

		private void LoadStockList(string strTable, ref ListView lstView)
		{
		}

		private void RefreshLists()
		{
		}

		private void GetTable(ref string strTable, ref ListView lstView)
		{
		}

		private void mListRefresh_Click(object sender, EventArgs e)
		{
		}

		private void mListRemove_Click(object sender, EventArgs e)
		{
		}

		private void mListClear_Click(object sender, EventArgs e)
		{
		}

		private void lstLookup_ColumnClick(object sender, ColumnClickEventArgs e)
		{
		}

		private void lstResults_ColumnClick(object sender, ColumnClickEventArgs e)
		{
		}

		private void lstWatch_ColumnClick(object sender, ColumnClickEventArgs e)
		{
		}

		private void lstEarnings_ColumnClick(object sender, ColumnClickEventArgs e)
		{
		}
	}
}
