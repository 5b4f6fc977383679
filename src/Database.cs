/*
 * Fills a single-select list with every row of the COMPANIES table, ordered by symbol, using the
 * connection returned by the open Main form's GetDatabase. The constructor runs the query, so Main
 * must already be open. OK, Enter and a double-click on a row share one handler, which copies the
 * selected row's symbol into strSymbol.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Lists the companies of Database.mdb (through Main's open connection); OK leaves the chosen
	/// one's symbol in strSymbol, or an empty one when none is chosen.
	/// </summary>
	public class Database : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays empty unless a row is selected when the dialog closes with OK. Callers must test
		/// for empty, because OK alone does not prove a choice.
		/// </summary>
		public string strSymbol = "";

		private System.Windows.Forms.ListView lstCompanies;
		private System.Windows.Forms.ColumnHeader chSymbol;
		private System.Windows.Forms.ColumnHeader chCompany;
		private System.Windows.Forms.ColumnHeader chExchange;
		private System.Windows.Forms.ColumnHeader chIndustry;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Database()
		{
			InitializeComponent();

			Main frmMain = (Main)Application.OpenForms["Main"];
			try
			{
				// If no form named Main is open, or the query throws, the exception is swallowed.
				// The list is then left empty or holding the rows read so far.
				OleDbCommand cmd = new OleDbCommand("SELECT Symbol, Company, Exchange, Industry FROM COMPANIES ORDER BY Symbol", frmMain.GetDatabase());
				OleDbDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
				{
					// Reader indexes 0 to 3 follow the SELECT column order, matching the Symbol,
					// Company, Exchange and Industry headers.
					ListViewItem lvItem = new ListViewItem(rdr[0].ToString());
					lvItem.SubItems.Add(rdr[1].ToString());
					lvItem.SubItems.Add(rdr[2].ToString());
					lvItem.SubItems.Add(rdr[3].ToString());
					lstCompanies.Items.Add(lvItem);
				}
				rdr.Close();
			}
			catch (Exception) { }
		}

		private void InitializeComponent()
		{
			this.lstCompanies = new System.Windows.Forms.ListView();
			this.chSymbol = new System.Windows.Forms.ColumnHeader();
			this.chCompany = new System.Windows.Forms.ColumnHeader();
			this.chExchange = new System.Windows.Forms.ColumnHeader();
			this.chIndustry = new System.Windows.Forms.ColumnHeader();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstCompanies
			// 
			this.lstCompanies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chSymbol,
			this.chCompany,
			this.chExchange,
			this.chIndustry});
			this.lstCompanies.FullRowSelect = true;
			this.lstCompanies.GridLines = true;
			this.lstCompanies.HideSelection = false;
			this.lstCompanies.Location = new System.Drawing.Point(12, 12);
			this.lstCompanies.MultiSelect = false;
			this.lstCompanies.Name = "lstCompanies";
			this.lstCompanies.Size = new System.Drawing.Size(520, 300);
			this.lstCompanies.View = System.Windows.Forms.View.Details;
			this.lstCompanies.DoubleClick += new System.EventHandler(this.btnOK_Click);
			this.chSymbol.Text = "Symbol";
			this.chSymbol.Width = 70;
			this.chCompany.Text = "Company";
			this.chCompany.Width = 200;
			this.chExchange.Text = "Exchange";
			this.chExchange.Width = 70;
			this.chIndustry.Text = "Industry";
			this.chIndustry.Width = 160;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(376, 324);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(457, 324);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Database
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(544, 358);
			this.Controls.Add(this.lstCompanies);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Database";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Company Database";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (lstCompanies.SelectedItems.Count > 0)
				strSymbol = lstCompanies.SelectedItems[0].Text;
			// Closes with OK even when no row is selected.
			this.DialogResult = DialogResult.OK;
		}
	}
}
