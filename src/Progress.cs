using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Progress : System.Windows.Forms.Form
	{
		public void SetCaption(string strCaption)
		{
		}

		public void SetProgress(long nProgress, long nTotal)
		{
		}
	}
}
