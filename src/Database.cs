using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Database : System.Windows.Forms.Form
	{
		public string strSymbol = "";
	}
}
