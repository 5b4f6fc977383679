using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Message : System.Windows.Forms.Form
	{
		public void SetSize(int nWidth, int nHeight)
		{
		}

		public void SetTitle(string strTitle)
		{
		}

		public void LoadURL(string strURL)
		{
		}
	}
}
