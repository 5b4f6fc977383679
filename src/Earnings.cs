/*
 * Asks for one day and for three time-of-day flags, all three checked by default. OK and Cancel
 * close the dialog through their DialogResult settings. The caller reads the choices afterwards
 * through the getters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Asks for the day of the earnings releases to list and the times of day to keep.
	/// </summary>
	public class Earnings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtpDate;
		private System.Windows.Forms.CheckBox chkBMO;
		private System.Windows.Forms.CheckBox chkDMH;
		private System.Windows.Forms.CheckBox chkAMC;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Earnings()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblDate = new System.Windows.Forms.Label();
			this.dtpDate = new System.Windows.Forms.DateTimePicker();
			this.chkBMO = new System.Windows.Forms.CheckBox();
			this.chkDMH = new System.Windows.Forms.CheckBox();
			this.chkAMC = new System.Windows.Forms.CheckBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(12, 15);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(60, 16);
			this.lblDate.Text = "Date:";
			// 
			// dtpDate
			// 
			this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDate.Location = new System.Drawing.Point(80, 12);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(170, 20);
			// 
			// chkBMO
			// 
			this.chkBMO.Checked = true;
			this.chkBMO.Location = new System.Drawing.Point(24, 45);
			this.chkBMO.Name = "chkBMO";
			this.chkBMO.Size = new System.Drawing.Size(220, 20);
			this.chkBMO.Text = "Before Market Open";
			// 
			// chkDMH
			// 
			this.chkDMH.Checked = true;
			this.chkDMH.Location = new System.Drawing.Point(24, 70);
			this.chkDMH.Name = "chkDMH";
			this.chkDMH.Size = new System.Drawing.Size(220, 20);
			this.chkDMH.Text = "During Market Hours";
			// 
			// chkAMC
			// 
			this.chkAMC.Checked = true;
			this.chkAMC.Location = new System.Drawing.Point(24, 95);
			this.chkAMC.Name = "chkAMC";
			this.chkAMC.Size = new System.Drawing.Size(220, 20);
			this.chkAMC.Text = "After Market Close";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(96, 130);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(177, 130);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Earnings
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(264, 165);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.chkBMO);
			this.Controls.Add(this.chkDMH);
			this.Controls.Add(this.chkAMC);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Earnings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Earnings Releases";
			this.ResumeLayout(false);
		}

		public void SetDate(DateTime dtDate)
		{
			dtpDate.Value = dtDate;
		}

		public DateTime GetDate()
		{
			// The picker's Value can carry a time of day. Date cuts it to midnight, so the result
			// compares cleanly with other whole days.
			return dtpDate.Value.Date;
		}

		/// <summary>
		/// The date as the earnings calendar names its page: yyyyMMdd.
		/// </summary>
		public string GetDateStr()
		{
			// InvariantCulture keeps Gregorian years and ASCII digits whatever the user's culture
			// is. The format drops the time part.
			return dtpDate.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The three flags are independent, and nothing stops all of them being cleared before OK.
		/// </summary>
		public bool GetBMO()
		{
			return chkBMO.Checked;
		}

		public bool GetDMH()
		{
			return chkDMH.Checked;
		}

		public bool GetAMC()
		{
			return chkAMC.Checked;
		}
	}
}
