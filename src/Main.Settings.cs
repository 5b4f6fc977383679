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

		private void mToolsSettings_Click(object sender, EventArgs e)
		{
		}

		private void mSettingsMarket_Click(object sender, EventArgs e)
		{
		}

		private void mSettingsStopLoss_Click(object sender, EventArgs e)
		{
		}

		private void mSettingsBroker_Click(object sender, EventArgs e)
		{
		}

		private void mSettingsHomePage_Click(object sender, EventArgs e)
		{
		}

		private void mToolsCalculator_Click(object sender, EventArgs e)
		{
		}

		private void mToolsSimulation_Click(object sender, EventArgs e)
		{
		}

		private void mToolsBroker_Click(object sender, EventArgs e)
		{
		}

		private void mToolsHomePage_Click(object sender, EventArgs e)
		{
		}

		private void mHelpContents_Click(object sender, EventArgs e)
		{
		}

		private void mHelpWeb_Click(object sender, EventArgs e)
		{
		}

		private void mHelpUpdate_Click(object sender, EventArgs e)
		{
		}

		private void mHelpSupport_Click(object sender, EventArgs e)
		{
		}

		private void mHelpFeedback_Click(object sender, EventArgs e)
		{
		}

		private void mHelpLicense_Click(object sender, EventArgs e)
		{
		}

		private void mHelpAbout_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowserBack_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowserForward_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowserStop_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowserRefresh_Click(object sender, EventArgs e)
		{
		}

		private void btnBrowserHome_Click(object sender, EventArgs e)
		{
		}

		private void ctlBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void ctlAdBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void ctlAdBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}
	}
}
