using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Shows how far a long task (a screen, a download) has come.
	/// </summary>
	public class Progress : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.Button btnCancel;

		public Progress()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblCaption = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCaption
			// 
			this.lblCaption.Location = new System.Drawing.Point(12, 12);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(320, 16);
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(12, 34);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(320, 20);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(257, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Progress
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 98);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.btnCancel);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Progress";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MilaTro";
			this.ResumeLayout(false);
		}

		public void SetCaption(string strCaption)
		{
			lblCaption.Text = strCaption;
			this.Text = strCaption;
		}

		/// <summary>
		/// A total of 0 or less is not known yet: the bar stays empty.
		/// </summary>
		public void SetProgress(long nProgress, long nTotal)
		{
			if (nTotal > 0)
				pbProgress.Value = (int)(Math.Min(nProgress, nTotal) * 100 / nTotal);
			else
				pbProgress.Value = 0;
		}

		/// <summary>
		/// True once the user has pressed Cancel; the task's owner stops the task then.
		/// </summary>
		public bool IsCancelled()
		{
			return this.DialogResult == DialogResult.Cancel;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
