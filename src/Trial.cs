/*
 * Shows a fixed-size, centred dialog with a message label, two mutually exclusive options and
 * OK/Cancel buttons that close it with their DialogResult; the label stays empty until
 * SetExpiration fills it, and GetCode reads the option left checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Tells a trial user how many days are left, and lets them go on or enter a code.
	/// </summary>
	public class Trial : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblExpiration;
		private System.Windows.Forms.RadioButton optContinue;
		private System.Windows.Forms.RadioButton optCode;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Trial()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblExpiration = new System.Windows.Forms.Label();
			this.optContinue = new System.Windows.Forms.RadioButton();
			this.optCode = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblExpiration
			// 
			this.lblExpiration.Location = new System.Drawing.Point(12, 9);
			this.lblExpiration.Name = "lblExpiration";
			this.lblExpiration.Size = new System.Drawing.Size(320, 30);
			// 
			// optContinue
			// 
			this.optContinue.Checked = true;
			this.optContinue.Location = new System.Drawing.Point(24, 45);
			this.optContinue.Name = "optContinue";
			this.optContinue.Size = new System.Drawing.Size(300, 20);
			this.optContinue.Text = "Continue the trial";
			// 
			// optCode
			// 
			this.optCode.Location = new System.Drawing.Point(24, 70);
			this.optCode.Name = "optCode";
			this.optCode.Size = new System.Drawing.Size(300, 20);
			this.optCode.Text = "I have an activation code";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(176, 105);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(257, 105);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Trial
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 140);
			this.Controls.Add(this.lblExpiration);
			this.Controls.Add(this.optContinue);
			this.Controls.Add(this.optCode);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Trial";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Trial";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// With no days left only entering a code can go on.
		/// </summary>
		public void SetExpiration(int nDays)
		{
			// Zero and negative counts both take the expired branch; 3 gives "expires in 3
			// day(s).".
			if (nDays > 0)
				lblExpiration.Text = "Your MilaTro trial expires in " + nDays + " day(s).";
			else
			{
				lblExpiration.Text = "Your MilaTro trial has expired.";
				optCode.Checked = true;
				optContinue.Enabled = false;
			}
		}

		/// <summary>
		/// True when the user chose to enter a code.
		/// </summary>
		public bool GetCode()
		{
			return optCode.Checked;
		}
	}
}
