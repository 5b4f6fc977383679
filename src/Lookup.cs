using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Lookup : System.Windows.Forms.Form
	{
		public string GetSymbol()
		{
			return "";
		}
	}
}
