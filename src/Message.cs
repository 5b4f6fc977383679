/*
 * A fixed-size dialog that holds only a browser filling its area. Callers set its size, title and
 * page through the three setters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Shows the server's message, a web page, in a window of the size and title the server gives.
	/// </summary>
	public class Message : System.Windows.Forms.Form
	{
		private System.Windows.Forms.WebBrowser ctlMessage;

		public Message()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ctlMessage = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// ctlMessage
			// 
			this.ctlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlMessage.MinimumSize = new System.Drawing.Size(20, 20);
			this.ctlMessage.Name = "ctlMessage";
			this.ctlMessage.ScriptErrorsSuppressed = true;
			// 
			// Message
			// 
			this.ClientSize = new System.Drawing.Size(480, 320);
			this.Controls.Add(this.ctlMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Message";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MilaTro";
			this.ResumeLayout(false);
		}

		public void SetSize(int nWidth, int nHeight)
		{
			// This sets the outer window size, border and caption included, and replaces the 480
			// by 320 client area set at construction.
			this.Size = new Size(nWidth, nHeight);
		}

		public void SetTitle(string strTitle)
		{
			this.Text = strTitle;
		}

		public void LoadURL(string strURL)
		{
			ctlMessage.Navigate(strURL);
		}
	}
}
