/*
 * Shows a fixed dialog for an activation code and closes it with OK only after
 * Authorize.GetAccessType rates the trimmed text as a full user, or as a trial user with more than
 * zero days. It then passes that code to Authorize.UpdateCode. Cancel closes without checking.
 * SetCode fills the box in beforehand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Takes an activation code. OK stands only for a code that the licence server accepts; that
	/// code is then stored.
	/// </summary>
	public class Code : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Code()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCode
			// 
			this.lblCode.Location = new System.Drawing.Point(12, 12);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(300, 16);
			this.lblCode.Text = "Activation Code:";
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(12, 32);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(320, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(176, 66);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(257, 66);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Code
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 100);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Code";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Enter Code";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public void SetCode(string strCode)
		{
			txtCode.Text = strCode;
		}

		public string GetCode()
		{
			return txtCode.Text.Trim();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Authorize cAuth = new Authorize();
			// Starts at -1, so a trial result that leaves the count unchanged fails the nDays > 0
			// test.
			int nDays = -1;
			Authorize.AccessType tAccess = cAuth.GetAccessType(GetCode(), ref nDays);

			// A trial code stands only while it has days left.
			if (tAccess == Authorize.AccessType.FullUser || (tAccess == Authorize.AccessType.TrialUser && nDays > 0))
			{
				cAuth.UpdateCode(GetCode());
				// Setting DialogResult closes the modal dialog. On the failure branch the dialog
				// stays open for another try.
				this.DialogResult = DialogResult.OK;
			}
			else
				MessageBox.Show("The code you entered is not valid!", "Enter Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
