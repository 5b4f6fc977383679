/*
 * Asks for a stock symbol. The box upper-cases typed input, and OK and Cancel close the dialog
 * through DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Asks for the stock symbol to look up.
	/// </summary>
	public class Lookup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSymbol;
		private System.Windows.Forms.TextBox txtSymbol;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Lookup()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblSymbol = new System.Windows.Forms.Label();
			this.txtSymbol = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSymbol
			// 
			this.lblSymbol.Location = new System.Drawing.Point(12, 12);
			this.lblSymbol.Name = "lblSymbol";
			this.lblSymbol.Size = new System.Drawing.Size(240, 16);
			this.lblSymbol.Text = "Stock Symbol:";
			// 
			// txtSymbol
			// 
			this.txtSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSymbol.Location = new System.Drawing.Point(12, 32);
			this.txtSymbol.Name = "txtSymbol";
			this.txtSymbol.Size = new System.Drawing.Size(240, 20);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(96, 66);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(177, 66);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Lookup
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(264, 100);
			this.Controls.Add(this.lblSymbol);
			this.Controls.Add(this.txtSymbol);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Lookup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lookup";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public string GetSymbol()
		{
			// An all-blank entry returns an empty string, which OK still accepts, so callers must
			// check for it.
			return txtSymbol.Text.Trim().ToUpper();
		}
	}
}
