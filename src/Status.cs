/*
 * One bold, centred label fills a topmost window that has no control box. SetStatus replaces the
 * text while the window stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// A small modeless window that tells the user what the program is busy with.
	/// </summary>
	public class Status : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStatus;

		public Status()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Status
			// 
			this.ClientSize = new System.Drawing.Size(300, 80);
			this.Controls.Add(this.lblStatus);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Status";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MilaTro";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		public void SetStatus(string strStatus)
		{
			lblStatus.Text = strStatus;
		}
	}
}
