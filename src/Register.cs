/*
 * Pressing OK passes the four fields to Authorize.Register, and the result chooses one of three
 * message boxes. Only Success sets DialogResult to OK, which closes a modal form. Existing, or any
 * other result, leaves the form open with its text intact so the user can try again. Cancel closes
 * the form through the button's own DialogResult, without calling the server.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Sends the user's name, e-mail and zip code to the licence server. OK stands only when the
	/// server took the registration.
	/// </summary>
	public class Register : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblZipCode;
		private System.Windows.Forms.TextBox txtFirstName;
		private System.Windows.Forms.TextBox txtLastName;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtZipCode;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Register()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblFirstName = new System.Windows.Forms.Label();
			this.lblLastName = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblZipCode = new System.Windows.Forms.Label();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.txtLastName = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtZipCode = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblFirstName.Location = new System.Drawing.Point(12, 15);
			this.lblFirstName.Size = new System.Drawing.Size(80, 16);
			this.lblFirstName.Text = "First Name:";
			this.lblLastName.Location = new System.Drawing.Point(12, 43);
			this.lblLastName.Size = new System.Drawing.Size(80, 16);
			this.lblLastName.Text = "Last Name:";
			this.lblEmail.Location = new System.Drawing.Point(12, 71);
			this.lblEmail.Size = new System.Drawing.Size(80, 16);
			this.lblEmail.Text = "E-mail:";
			this.lblZipCode.Location = new System.Drawing.Point(12, 99);
			this.lblZipCode.Size = new System.Drawing.Size(80, 16);
			this.lblZipCode.Text = "Zip Code:";
			this.txtFirstName.Location = new System.Drawing.Point(100, 12);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(230, 20);
			this.txtLastName.Location = new System.Drawing.Point(100, 40);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(230, 20);
			this.txtEmail.Location = new System.Drawing.Point(100, 68);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(230, 20);
			this.txtZipCode.Location = new System.Drawing.Point(100, 96);
			this.txtZipCode.Name = "txtZipCode";
			this.txtZipCode.Size = new System.Drawing.Size(100, 20);
			this.btnOK.Location = new System.Drawing.Point(174, 130);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(255, 130);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 165);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblFirstName, this.lblLastName, this.lblEmail, this.lblZipCode,
				this.txtFirstName, this.txtLastName, this.txtEmail, this.txtZipCode,
				this.btnOK, this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Register";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Register";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Authorize cAuth = new Authorize();
			// Only leading and trailing spaces are removed. Empty fields are sent as empty
			// strings, since nothing here checks them first.
			Authorize.RegisterType rType = cAuth.Register(txtFirstName.Text.Trim(), txtLastName.Text.Trim(), txtEmail.Text.Trim(), txtZipCode.Text.Trim());

			if (rType == Authorize.RegisterType.Success)
			{
				MessageBox.Show("Thank you for registering! Your activation code has been sent to your e-mail.", "Register", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.DialogResult = DialogResult.OK;
			}
			else if (rType == Authorize.RegisterType.Existing)
				MessageBox.Show("This e-mail address is already registered!", "Register", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
				MessageBox.Show("An error occurred: Unable to register!", "Register", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
