/*
 * Shows a fixed-size, centred dialog with a set welcome text, three mutually exclusive options
 * (the code option checked at start) and OK/Cancel buttons; GetSelection turns the checked option
 * into 1, 2 or 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Shown when no licence is found: enter a code, order one or register.
	/// </summary>
	public class Welcome : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWelcome;
		private System.Windows.Forms.RadioButton optCode;
		private System.Windows.Forms.RadioButton optOrder;
		private System.Windows.Forms.RadioButton optRegister;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Welcome()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblWelcome = new System.Windows.Forms.Label();
			this.optCode = new System.Windows.Forms.RadioButton();
			this.optOrder = new System.Windows.Forms.RadioButton();
			this.optRegister = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblWelcome
			// 
			this.lblWelcome.Location = new System.Drawing.Point(12, 9);
			this.lblWelcome.Name = "lblWelcome";
			this.lblWelcome.Size = new System.Drawing.Size(320, 30);
			this.lblWelcome.Text = "Welcome to MilaTro! Please choose how you would like to continue:";
			// 
			// optCode
			// 
			this.optCode.Checked = true;
			this.optCode.Location = new System.Drawing.Point(24, 45);
			this.optCode.Name = "optCode";
			this.optCode.Size = new System.Drawing.Size(300, 20);
			this.optCode.Text = "I have an activation code";
			// 
			// optOrder
			// 
			this.optOrder.Location = new System.Drawing.Point(24, 70);
			this.optOrder.Name = "optOrder";
			this.optOrder.Size = new System.Drawing.Size(300, 20);
			this.optOrder.Text = "Order MilaTro";
			// 
			// optRegister
			// 
			this.optRegister.Location = new System.Drawing.Point(24, 95);
			this.optRegister.Name = "optRegister";
			this.optRegister.Size = new System.Drawing.Size(300, 20);
			this.optRegister.Text = "Register for a trial";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(176, 130);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(257, 130);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Welcome
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 165);
			this.Controls.Add(this.lblWelcome);
			this.Controls.Add(this.optCode);
			this.Controls.Add(this.optOrder);
			this.Controls.Add(this.optRegister);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Welcome";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Welcome";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 1 enter a code, 2 order, 3 register.
		/// </summary>
		public int GetSelection()
		{
			if (optOrder.Checked)
				return 2;
			if (optRegister.Checked)
				return 3;
			return 1;
		}
	}
}
