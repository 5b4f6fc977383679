using System;
using System.Collections;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Compares two rows of a list on the text of one column: as numbers when both read as numbers
	/// ("1,234.50", "12.5%"; "N/A" comes after every number), else as dates when both read as
	/// dates, else as text without case. Order None leaves the rows as they are.
	/// </summary>
	public class ListViewColumnSorter : IComparer
	{
		public int SortColumn = 0;
		public SortOrder Order = SortOrder.None;

		public int Compare(object x, object y)
		{
			if (Order == SortOrder.None)
				return 0;

			string strX = GetText((ListViewItem)x);
			string strY = GetText((ListViewItem)y);

			int nResult;
			double nX, nY;
			DateTime dtX, dtY;
			bool bX = IsNumber(strX, out nX);
			bool bY = IsNumber(strY, out nY);

			if ((bX || strX == "N/A") && (bY || strY == "N/A"))
				nResult = (bX && bY) ? nX.CompareTo(nY) : bX.CompareTo(bY) * -1;
			else if (DateTime.TryParse(strX, out dtX) && DateTime.TryParse(strY, out dtY))
				nResult = dtX.CompareTo(dtY);
			else
				nResult = String.Compare(strX, strY, true);

			return (Order == SortOrder.Descending) ? -nResult : nResult;
		}

		private string GetText(ListViewItem lvItem)
		{
			if (SortColumn < lvItem.SubItems.Count)
				return lvItem.SubItems[SortColumn].Text;
			return "";
		}

		private static bool IsNumber(string str, out double nValue)
		{
			return Double.TryParse(str.Replace("%", ""), System.Globalization.NumberStyles.Number, null, out nValue);
		}
	}
}
