using System;
using System.Collections;
using System.Windows.Forms;

namespace MilaTro
{
	public class ListViewColumnSorter : IComparer
	{
		public int Compare(object x, object y)
		{
			return 0;
		}
	}
}
