/*
 * The constructor loads five values from the HKLM key into the controls, and the user edits them
 * on four tab pages. OK writes all five values back to the same key. Reading and writing both hide
 * their errors. A missing or unreadable key keeps the designer defaults: no market selected, 8 for
 * both stop losses and empty addresses. A failed write still closes the dialog with OK. SetTab
 * lets a caller open the dialog on a chosen page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MilaTro
{
	/// <summary>
	/// The program's settings: market, stop losses, broker and home page. OK writes them to
	/// SOFTWARE\MilaTro\Settings, where Main reads them back.
	/// </summary>
	public class Settings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabSettings;
		private System.Windows.Forms.TabPage tpMarket;
		private System.Windows.Forms.TabPage tpStopLoss;
		private System.Windows.Forms.TabPage tpBroker;
		private System.Windows.Forms.TabPage tpHomePage;
		private System.Windows.Forms.Label lblMarket;
		private System.Windows.Forms.ComboBox ddlMarket;
		private System.Windows.Forms.Label lblLStopLoss;
		private System.Windows.Forms.NumericUpDown numLStopLoss;
		private System.Windows.Forms.Label lblSStopLoss;
		private System.Windows.Forms.NumericUpDown numSStopLoss;
		private System.Windows.Forms.Label lblBroker;
		private System.Windows.Forms.TextBox txtBroker;
		private System.Windows.Forms.Label lblHomePage;
		private System.Windows.Forms.TextBox txtHomePage;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public Settings()
		{
			InitializeComponent();

			// OpenSubKey opens the key read-only and returns null when the key is absent, so a
			// first run keeps the defaults.
			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Settings");
			if (oRegKey != null)
			{
				// Any exception skips the lines after it. The two stop-loss boxes throw on a
				// stored number outside 1 to 100, which is their default maximum. For example, a
				// stored 0 leaves both stop losses at 8.
				try
				{
					// A market not in the list leaves the box with no selection, which OK saves
					// as no market (the United States).
					ddlMarket.SelectedIndex = ddlMarket.FindStringExact(oRegKey.GetValue("Market", "United States").ToString());
					txtBroker.Text = oRegKey.GetValue("Broker", "").ToString();
					txtHomePage.Text = oRegKey.GetValue("HomePage", "").ToString();
					numLStopLoss.Value = Convert.ToDecimal(oRegKey.GetValue("LStopLoss", 8));
					numSStopLoss.Value = Convert.ToDecimal(oRegKey.GetValue("SStopLoss", 8));
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}
		}

		private void InitializeComponent()
		{
			this.tabSettings = new System.Windows.Forms.TabControl();
			this.tpMarket = new System.Windows.Forms.TabPage();
			this.tpStopLoss = new System.Windows.Forms.TabPage();
			this.tpBroker = new System.Windows.Forms.TabPage();
			this.tpHomePage = new System.Windows.Forms.TabPage();
			this.lblMarket = new System.Windows.Forms.Label();
			this.ddlMarket = new System.Windows.Forms.ComboBox();
			this.lblLStopLoss = new System.Windows.Forms.Label();
			this.numLStopLoss = new System.Windows.Forms.NumericUpDown();
			this.lblSStopLoss = new System.Windows.Forms.Label();
			this.numSStopLoss = new System.Windows.Forms.NumericUpDown();
			this.lblBroker = new System.Windows.Forms.Label();
			this.txtBroker = new System.Windows.Forms.TextBox();
			this.lblHomePage = new System.Windows.Forms.Label();
			this.txtHomePage = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabSettings.SuspendLayout();
			this.tpMarket.SuspendLayout();
			this.tpStopLoss.SuspendLayout();
			this.tpBroker.SuspendLayout();
			this.tpHomePage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLStopLoss)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSStopLoss)).BeginInit();
			this.SuspendLayout();
			// 
			// tabSettings
			// 
			this.tabSettings.Controls.Add(this.tpMarket);
			this.tabSettings.Controls.Add(this.tpStopLoss);
			this.tabSettings.Controls.Add(this.tpBroker);
			this.tabSettings.Controls.Add(this.tpHomePage);
			this.tabSettings.Location = new System.Drawing.Point(12, 12);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.SelectedIndex = 0;
			this.tabSettings.Size = new System.Drawing.Size(340, 130);
			// 
			// tpMarket
			// 
			this.tpMarket.Controls.Add(this.lblMarket);
			this.tpMarket.Controls.Add(this.ddlMarket);
			this.tpMarket.Name = "tpMarket";
			this.tpMarket.Text = "Market";
			// 
			// lblMarket
			// 
			this.lblMarket.Location = new System.Drawing.Point(12, 15);
			this.lblMarket.Name = "lblMarket";
			this.lblMarket.Size = new System.Drawing.Size(300, 16);
			this.lblMarket.Text = "Stock market to research:";
			// 
			// ddlMarket
			// 
			this.ddlMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlMarket.Items.AddRange(new object[] {
			"United States",
			"Canada",
			"United Kingdom",
			"Australia"});
			this.ddlMarket.Location = new System.Drawing.Point(12, 35);
			this.ddlMarket.Name = "ddlMarket";
			this.ddlMarket.Size = new System.Drawing.Size(200, 21);
			// 
			// tpStopLoss
			// 
			this.tpStopLoss.Controls.Add(this.lblLStopLoss);
			this.tpStopLoss.Controls.Add(this.numLStopLoss);
			this.tpStopLoss.Controls.Add(this.lblSStopLoss);
			this.tpStopLoss.Controls.Add(this.numSStopLoss);
			this.tpStopLoss.Name = "tpStopLoss";
			this.tpStopLoss.Text = "Stop Loss";
			// 
			// lblLStopLoss
			// 
			this.lblLStopLoss.Location = new System.Drawing.Point(12, 17);
			this.lblLStopLoss.Name = "lblLStopLoss";
			this.lblLStopLoss.Size = new System.Drawing.Size(180, 16);
			this.lblLStopLoss.Text = "Long stop loss (%):";
			// 
			// numLStopLoss
			// 
			this.numLStopLoss.Location = new System.Drawing.Point(200, 15);
			this.numLStopLoss.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numLStopLoss.Name = "numLStopLoss";
			this.numLStopLoss.Size = new System.Drawing.Size(60, 20);
			this.numLStopLoss.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// lblSStopLoss
			// 
			this.lblSStopLoss.Location = new System.Drawing.Point(12, 47);
			this.lblSStopLoss.Name = "lblSStopLoss";
			this.lblSStopLoss.Size = new System.Drawing.Size(180, 16);
			this.lblSStopLoss.Text = "Short stop loss (%):";
			// 
			// numSStopLoss
			// 
			this.numSStopLoss.Location = new System.Drawing.Point(200, 45);
			this.numSStopLoss.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numSStopLoss.Name = "numSStopLoss";
			this.numSStopLoss.Size = new System.Drawing.Size(60, 20);
			this.numSStopLoss.Value = new decimal(new int[] { 8, 0, 0, 0 });
			// 
			// tpBroker
			// 
			this.tpBroker.Controls.Add(this.lblBroker);
			this.tpBroker.Controls.Add(this.txtBroker);
			this.tpBroker.Name = "tpBroker";
			this.tpBroker.Text = "Broker";
			// 
			// lblBroker
			// 
			this.lblBroker.Location = new System.Drawing.Point(12, 15);
			this.lblBroker.Name = "lblBroker";
			this.lblBroker.Size = new System.Drawing.Size(300, 16);
			this.lblBroker.Text = "Web address of your stock broker:";
			// 
			// txtBroker
			// 
			this.txtBroker.Location = new System.Drawing.Point(12, 35);
			this.txtBroker.Name = "txtBroker";
			this.txtBroker.Size = new System.Drawing.Size(300, 20);
			// 
			// tpHomePage
			// 
			this.tpHomePage.Controls.Add(this.lblHomePage);
			this.tpHomePage.Controls.Add(this.txtHomePage);
			this.tpHomePage.Name = "tpHomePage";
			this.tpHomePage.Text = "Home Page";
			// 
			// lblHomePage
			// 
			this.lblHomePage.Location = new System.Drawing.Point(12, 15);
			this.lblHomePage.Name = "lblHomePage";
			this.lblHomePage.Size = new System.Drawing.Size(300, 16);
			this.lblHomePage.Text = "Home page of the Browser tab:";
			// 
			// txtHomePage
			// 
			this.txtHomePage.Location = new System.Drawing.Point(12, 35);
			this.txtHomePage.Name = "txtHomePage";
			this.txtHomePage.Size = new System.Drawing.Size(300, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(196, 152);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(277, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Settings
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(364, 186);
			this.Controls.Add(this.tabSettings);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Settings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.tabSettings.ResumeLayout(false);
			this.tpMarket.ResumeLayout(false);
			this.tpStopLoss.ResumeLayout(false);
			this.tpBroker.ResumeLayout(false);
			this.tpBroker.PerformLayout();
			this.tpHomePage.ResumeLayout(false);
			this.tpHomePage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numLStopLoss)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSStopLoss)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The index follows the order of the pages: 0 Market, 1 Stop Loss, 2 Broker, 3 Home Page.
		/// </summary>
		public void SetTab(int nIndex)
		{
			tabSettings.SelectTab(nIndex);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			RegistryKey oRegKey = null;
			// CreateSubKey opens or creates the key for writing under HKLM. If it throws, nothing
			// is saved, but the dialog still returns OK.
			try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Settings"); } catch (Exception) { }
			if (oRegKey != null)
			{
				try
				{
					// The stop losses are whole percents, stored as integers.
					oRegKey.SetValue("Market", ddlMarket.Text);
					oRegKey.SetValue("LStopLoss", Convert.ToInt32(numLStopLoss.Value));
					oRegKey.SetValue("SStopLoss", Convert.ToInt32(numSStopLoss.Value));
					oRegKey.SetValue("Broker", txtBroker.Text.Trim());
					oRegKey.SetValue("HomePage", txtHomePage.Text.Trim());
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}

			this.DialogResult = DialogResult.OK;
		}
	}
}
