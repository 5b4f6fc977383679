using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MilaTro
{
	public partial class Main : System.Windows.Forms.Form
	{
		private void mHelpCode_Click(object sender, EventArgs e)
		{
			DoActivate();
		}

		/// <summary>
		/// Opens the Settings dialog on a page (0 Market, 1 Stop Loss, 2 Broker, 3 Home Page); on OK
		/// the market and stop losses take effect at once.
		/// </summary>
		private void ShowSettings(int nTab)
		{
			Settings frmSettings = new Settings();
			frmSettings.SetTab(nTab);
			if (frmSettings.ShowDialog() == DialogResult.OK)
				LoadSettings();
		}

		private void LoadSettings()
		{
			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Settings");
			if (oRegKey != null)
			{
				try
				{
					strActiveMarket = GetMarketCode(oRegKey.GetValue("Market", "").ToString());
					nLStopLoss = Convert.ToDouble(oRegKey.GetValue("LStopLoss", 8));
					nSStopLoss = Convert.ToDouble(oRegKey.GetValue("SStopLoss", 8));
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}
		}

		/// <summary>
		/// Opens a page in the Browser tab, as GoHome does.
		/// </summary>
		private void ShowPage(string strURL)
		{
			this.ctlBrowser.Navigate(strURL);
			this.tabMain.SelectTab(2);
		}

		private void mToolsSettings_Click(object sender, EventArgs e)
		{
			ShowSettings(0);
		}

		private void mSettingsMarket_Click(object sender, EventArgs e)
		{
			ShowSettings(0);
		}

		private void mSettingsStopLoss_Click(object sender, EventArgs e)
		{
			ShowSettings(1);
		}

		private void mSettingsBroker_Click(object sender, EventArgs e)
		{
			ShowSettings(2);
		}

		private void mSettingsHomePage_Click(object sender, EventArgs e)
		{
			ShowSettings(3);
		}

		private void mToolsCalculator_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/calculator");
		}

		private void mToolsSimulation_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/simulation");
		}

		/// <summary>
		/// With no broker set, the Settings dialog opens on its Broker page instead. The address is
		/// completed as GoHome completes the home page.
		/// </summary>
		private void mToolsBroker_Click(object sender, EventArgs e)
		{
			string strBroker = "";
			RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Settings");
			if (oRegKey != null)
			{
				try
				{
					strBroker = oRegKey.GetValue("Broker", "").ToString();
				}
				catch (Exception) { }
				finally { oRegKey.Close(); }
			}

			if (string.IsNullOrEmpty(strBroker))
				ShowSettings(2);
			else
			{
				if (strBroker.ToLower().IndexOf("http://") == -1 && strBroker.ToLower().IndexOf("https://") == -1)
					strBroker = "http://" + strBroker;
				ShowPage(strBroker);
			}
		}

		private void mToolsHomePage_Click(object sender, EventArgs e)
		{
			GoHome(true);
		}

		private void mHelpContents_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/help");
		}

		private void mHelpWeb_Click(object sender, EventArgs e)
		{
			ShowPage("http://www.vendor.example/");
		}

		/// <summary>
		/// Asks as Main_Shown does when the server's version differs; Updater.Update ends the
		/// program once the download has run.
		/// </summary>
		private void mHelpUpdate_Click(object sender, EventArgs e)
		{
			Updater cUpdater = new Updater();
			if (!cUpdater.IsUpdated(Application.ProductVersion))
			{
				if (MessageBox.Show("There is a New Version of MilaTro available. Would you like to Download it now?", "Update?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					cUpdater.Update();
			}
			else
				MessageBox.Show("MilaTro is up to date.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void mHelpSupport_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/support");
		}

		private void mHelpFeedback_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/feedback");
		}

		private void mHelpLicense_Click(object sender, EventArgs e)
		{
			ShowPage("http://web.vendor.example/license");
		}

		private void mHelpAbout_Click(object sender, EventArgs e)
		{
			MessageBox.Show("MilaTro\nVersion " + Application.ProductVersion, "About MilaTro", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void btnBrowserBack_Click(object sender, EventArgs e)
		{
			this.ctlBrowser.GoBack();
		}

		private void btnBrowserForward_Click(object sender, EventArgs e)
		{
			this.ctlBrowser.GoForward();
		}

		private void btnBrowserStop_Click(object sender, EventArgs e)
		{
			this.ctlBrowser.Stop();
		}

		private void btnBrowserRefresh_Click(object sender, EventArgs e)
		{
			this.ctlBrowser.Refresh();
		}

		private void btnBrowserHome_Click(object sender, EventArgs e)
		{
			GoHome(true);
		}

		/// <summary>
		/// A page's new window opens in the Browser tab instead. The link that asks for it is the
		/// browser's status text while it is clicked.
		/// </summary>
		private void ctlBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			ShowPage(((WebBrowser)sender).StatusText);
		}

		private void ctlAdBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ctlBrowser_NewWindow(sender, e);
		}

		/// <summary>
		/// A loaded ad shows its panel only to a user without an activation code: the rule of the
		/// start-up message, and DoActivate hides the panel once a code is entered.
		/// </summary>
		private void ctlAdBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			if (string.IsNullOrEmpty(strActivationCode))
				this.wndSplitterH2.Panel2Collapsed = false;
		}
	}
}
