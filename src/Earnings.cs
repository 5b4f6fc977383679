using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Earnings : System.Windows.Forms.Form
	{
		public void SetDate(DateTime dtDate)
		{
		}

		public DateTime GetDate()
		{
			return DateTime.Now;
		}

		public string GetDateStr()
		{
			return "";
		}

		public bool GetBMO()
		{
			return true;
		}

		public bool GetDMH()
		{
			return true;
		}

		public bool GetAMC()
		{
			return true;
		}
	}
}
