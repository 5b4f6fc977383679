/*
 * Checks the Settings dialog, the menu items that open web pages, the ad pane, the update check
 * and download, and the start-up message, all against the program's registry key. WithMain saves
 * the registry values that the tests change, gives the test a fresh Main, and afterwards closes it
 * and any open message windows and writes the saved values back. Settings opens the dialog through
 * a menu handler and returns the page it opened on. Recorder replaces the WebBrowser's private
 * host with a remoting proxy that lists each address given to Navigation.Go, so navigation can be
 * checked without a working browser.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	public class SettingsTests
	{
		const string Key = @"SOFTWARE\MilaTro\Settings";
		/// <summary>
		/// Only these values are saved and restored by WithMain; any other setting a test writes
		/// stays in the registry.
		/// </summary>
		static readonly string[] Names = { "Market", "LStopLoss", "SStopLoss", "Broker", "HomePage" };
		/// <summary>
		/// Four levels up from the startup folder, to the data folder the web server serves.
		/// </summary>
		static readonly string Data = Path.Combine(Application.StartupPath, "../../../../stubs/WebServer/data");

		/// <summary>
		/// Runs a job on a new Main (the job sets what it needs, then starts it); afterwards the
		/// settings it may have changed are put back, as the registry is shared with other runs.
		/// </summary>
		static void WithMain(Action<Main> job)
		{
			// An entry stays null when the value is absent, and the value is then deleted again
			// afterwards.
			object[] kept = new object[Names.Length];
			using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key))
				for (int i = 0; i < Names.Length; i++)
					kept[i] = k.GetValue(Names[i]);
			// Closing leftover message windows first means that a Message found later belongs to
			// this Main.
			CloseMessages();
			Main frm = Harness.CreateMain();
			try { job(frm); }
			finally
			{
				frm.Close();
				CloseMessages();
				using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key))
					for (int i = 0; i < Names.Length; i++)
						if (kept[i] == null) k.DeleteValue(Names[i], false); else k.SetValue(Names[i], kept[i]);
			}
		}

		static void CloseMessages()
		{
			// The forms are copied into an ArrayList because closing a form removes it from
			// OpenForms while the loop runs over it.
			foreach (Form f in new ArrayList(Application.OpenForms))
				if (f is Message) f.Close();
		}

		static void Put(string strName, object value)
		{
			using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key)) k.SetValue(strName, value);
		}

		static string Value(string strName)
		{
			// A missing value reads as "", and an integer value reads as its digits, such as "5".
			using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Key)) return k.GetValue(strName, "").ToString();
		}

		/// <summary>
		/// Opens the Settings dialog through a handler, sets a value and presses OK; gives the page
		/// the dialog opened on.
		/// </summary>
		static int Settings(Main frm, string strHandler, Action<Settings> set)
		{
			// -1 is returned if the Settings dialog never opens.
			int nTab = -1;
			Harness.Answer().When<Settings>(f =>
			{
				nTab = Harness.Get<TabControl>(f, "tabSettings").SelectedIndex;
				set(f);
				Harness.Get<Button>(f, "btnOK").PerformClick();
			}).Run(() => Harness.Click(frm, strHandler));
			return nTab;
		}

		/// <summary>
		/// The addresses a WebBrowser is sent to. Mono's browser has no engine here and keeps no Url,
		/// so its host (WebBrowserBase.webHost) is wrapped to note each Navigation.Go(url).
		/// </summary>
		class Recorder : RealProxy
		{
			readonly object target;
			readonly List<string> urls;

			/// <summary>
			/// base(t) makes the proxy's transparent proxy look like an object of type t.
			/// </summary>
			Recorder(Type t, object target, List<string> urls) : base(t) { this.target = target; this.urls = urls; }

			public static List<string> Attach(WebBrowser wb)
			{
				List<string> urls = new List<string>();
				// webHost is private, so reflection reads the real host and puts the proxy in its
				// place.
				FieldInfo fi = typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic);
				fi.SetValue(wb, new Recorder(fi.FieldType, fi.GetValue(wb), urls).GetTransparentProxy());
				return urls;
			}

			public override IMessage Invoke(IMessage msg)
			{
				IMethodCallMessage call = (IMethodCallMessage)msg;
				// Only single-string calls named Go are recorded.
				if (call.MethodName == "Go" && call.ArgCount == 1 && call.Args[0] is string)
					urls.Add((string)call.Args[0]);
				// Every call is still passed on to the real object, so the browser keeps working.
				object ret = call.MethodBase.Invoke(target, call.Args);
				// The Navigation object is wrapped in a second Recorder that shares the same list,
				// because Go is called on it rather than on the host.
				if (call.MethodName == "get_Navigation")
					ret = new Recorder(((MethodInfo)call.MethodBase).ReturnType, ret, urls).GetTransparentProxy();
				return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
			}
		}

		[Fact]
		public void MarketTakesEffectAtOnce()
		{
			WithMain(frm =>
			{
				Put("Market", "United States");
				Harness.Start(frm);
				// The Market page is page 0. Choosing Canada stores it and at once sets the active
				// market suffix to "TO".
				Assert.Equal(0, Settings(frm, "mSettingsMarket_Click", f => Harness.Get<ComboBox>(f, "ddlMarket").SelectedItem = "Canada"));
				Assert.Equal("Canada", Value("Market"));
				Assert.Equal("TO", Harness.Get<string>(frm, "strActiveMarket"));
			});
		}

		[Fact]
		public void StopLossesTakeEffectAtOnce()
		{
			WithMain(frm =>
			{
				Put("LStopLoss", 8);
				Put("SStopLoss", 8);
				Harness.Start(frm);
				// The stop-loss page is page 1. Both values are applied to Main's fields without a
				// restart.
				Assert.Equal(1, Settings(frm, "mSettingsStopLoss_Click", f =>
				{
					Harness.Get<NumericUpDown>(f, "numLStopLoss").Value = 5;
					Harness.Get<NumericUpDown>(f, "numSStopLoss").Value = 12;
				}));
				Assert.Equal("5|12", Value("LStopLoss") + "|" + Value("SStopLoss"));
				Assert.Equal(5.0, Harness.Get<double>(frm, "nLStopLoss"));
				Assert.Equal(12.0, Harness.Get<double>(frm, "nSStopLoss"));
			});
		}

		[Fact]
		public void StockBrokerOpensTheBrokerSetInSettings()
		{
			WithMain(frm =>
			{
				Put("Broker", "");
				Harness.Start(frm);
				List<string> urls = Recorder.Attach(Harness.Get<WebBrowser>(frm, "ctlBrowser"));
				// None set yet: the Settings dialog opens on its Broker page instead.
				Assert.Equal(2, Settings(frm, "mToolsBroker_Click", f => { }));
				// With a broker entered, the Broker page is again page 2.
				Assert.Equal(2, Settings(frm, "mSettingsBroker_Click", f => Harness.Get<TextBox>(f, "txtBroker").Text = "www.broker.example/trade"));
				Assert.Equal("www.broker.example/trade", Value("Broker"));
				Harness.Click(frm, "mToolsBroker_Click");
				Assert.Equal(new[] { "http://www.broker.example/trade" }, urls);
				// Pages open in the third main tab, index 2.
				Assert.Equal(2, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);
			});
		}

		[Fact]
		public void HomePageOpensTheHomePageSetInSettings()
		{
			WithMain(frm =>
			{
				Put("HomePage", "");
				Harness.Start(frm);
				List<string> urls = Recorder.Attach(Harness.Get<WebBrowser>(frm, "ctlBrowser"));
				Assert.Equal(3, Settings(frm, "mSettingsHomePage_Click", f => Harness.Get<TextBox>(f, "txtHomePage").Text = "web.vendor.example/start"));
				Assert.Equal("web.vendor.example/start", Value("HomePage"));
				Harness.Click(frm, "mToolsHomePage_Click");
				Assert.Equal(new[] { "http://web.vendor.example/start" }, urls);
				Assert.Equal(2, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);
			});
		}

		[Fact]
		public void ToolsAndHelpOpenTheirPagesInTheBrowserTab()
		{
			WithMain(frm =>
			{
				Harness.Start(frm);
				List<string> urls = Recorder.Attach(Harness.Get<WebBrowser>(frm, "ctlBrowser"));
				foreach (string strHandler in new[] { "mToolsCalculator_Click", "mToolsSimulation_Click", "mHelpContents_Click", "mHelpWeb_Click", "mHelpSupport_Click", "mHelpFeedback_Click", "mHelpLicense_Click" })
					Harness.Click(frm, strHandler);
				// The addresses are recorded in the same order as the handlers were clicked.
				Assert.Equal(new[] { "http://web.vendor.example/calculator", "http://web.vendor.example/simulation", "http://web.vendor.example/help", "http://www.vendor.example/", "http://web.vendor.example/support", "http://web.vendor.example/feedback", "http://web.vendor.example/license" }, urls);
				Assert.Equal(2, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);

				// An ad's new window opens in the Browser tab instead.
				Harness.Get<TabControl>(frm, "tabMain").SelectTab(0);
				CancelEventArgs e = new CancelEventArgs();
				// Cancelling the ad's new window stops it from opening and shows the Browser tab
				// instead.
				Harness.Call(frm, "ctlAdBrowser_NewWindow", Harness.Get<WebBrowser>(frm, "ctlAdBrowser"), e);
				Assert.True(e.Cancel);
				Assert.Equal(2, Harness.Get<TabControl>(frm, "tabMain").SelectedIndex);
			});
		}

		[Fact]
		public void AdShowsOnlyWithoutACode()
		{
			WithMain(frm =>
			{
				Harness.Start(frm);
				SplitContainer wnd = Harness.Get<SplitContainer>(frm, "wndSplitterH2");
				WebBrowserDocumentCompletedEventArgs e = new WebBrowserDocumentCompletedEventArgs(new Uri("http://web.vendor.example/ad"));
				// With an activation code set, the completed ad document collapses the ad pane.
				// With an empty code the pane is shown.
				Harness.Set(frm, "strActivationCode", "CODE");
				Harness.Call(frm, "ctlAdBrowser_DocumentCompleted", frm, e);
				Assert.True(wnd.Panel2Collapsed);
				Harness.Set(frm, "strActivationCode", "");
				Harness.Call(frm, "ctlAdBrowser_DocumentCompleted", frm, e);
				Assert.False(wnd.Panel2Collapsed);
			});
		}

		[Fact]
		public void UpdateOffersTheServersVersion()
		{
			WithMain(frm =>
			{
				Harness.Start(frm);
				// The update offer is answered "No", so nothing is downloaded.
				Harness.Dialogs d = Harness.Answer().Message("No");
				d.Run(() => Harness.Click(frm, "mHelpUpdate_Click"));
				Assert.Contains("New Version of MilaTro available", d.Messages[0]);
			});
		}

		[Fact]
		public void UpdateDownloadBringsTheServersFile()
		{
			// As Updater.Update runs it, short of starting the file and ending the program.
			string strFile = Path.GetTempFileName();
			UpdateHelper uh = new UpdateHelper();
			uh.SetURLPath(new Updater().GetDownloadPath());
			uh.SetFilePath(strFile);
			// A background thread with a 30-second Join keeps a stalled download from blocking the
			// test run. The result is checked byte for byte against the served file.
			Thread t = new Thread(uh.Run);
			t.IsBackground = true;
			t.Start();
			t.Join(30000);
			Assert.True(uh.IsDownloaded());
			Assert.Equal(File.ReadAllBytes(Path.Combine(Data, "download/MilaTroUpdate.exe")), File.ReadAllBytes(strFile));
			File.Delete(strFile);
		}

		[Fact]
		public void StartReadsTheStopLossesAndShowsTheServersMessage()
		{
			WithMain(frm =>
			{
				Put("LStopLoss", 5);
				Put("SStopLoss", 6);
				Harness.Start(frm);
				Assert.Equal(5.0, Harness.Get<double>(frm, "nLStopLoss"));
				Assert.Equal(6.0, Harness.Get<double>(frm, "nSStopLoss"));

				// No code: a trial message, one of the server's lines at random.
				Message m = null;
				// The loop keeps the last Message form it finds.
				foreach (Form f in Application.OpenForms)
					if (f is Message) m = (Message)f;
				Assert.NotNull(m);
				Assert.True(m.Visible);
				// The shown message's width, height and title must match the start of one line of
				// messages.txt, whose fields are separated by "|".
				string strShown = "t|" + m.Width + "|" + m.Height + "|" + m.Text + "|";
				Assert.Contains(File.ReadAllLines(Path.Combine(Data, "messages.txt")), l => l.StartsWith(strShown));
			});
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			WithMain(frm =>
			{
				Harness.Start(frm);
				Harness.Dialogs d = Harness.Answer().Message();
				d.Run(() => Harness.Click(frm, "mHelpAbout_Click"));
				Assert.Contains("MilaTro", d.Messages[0]);
				// The message carries the assembly's own version number.
				Assert.Contains(typeof(Main).Assembly.GetName().Version.ToString(), d.Messages[0]);
			});
		}
	}
}
