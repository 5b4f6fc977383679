using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Watch : System.Windows.Forms.Form
	{
		public string GetSymbol()
		{
			return "";
		}
	}
}
