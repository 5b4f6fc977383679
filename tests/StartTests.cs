/*
 * Enters a code that the licence server refuses through the Help menu and checks that the program
 * neither takes the code nor stores it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	public class StartTests
	{
		[Fact]
		public void EnterCodeRefusesACodeTheLicenceServerDoesNotAccept()
		{
			Main frm = Harness.CreateMain();
			// The stored code is read first, so the test can check that it is unchanged
			// afterwards. It reads as "" when none is stored.
			string strStored = (string)Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Access").GetValue("Code", "");

			Harness.Dialogs dlg = Harness.Answer();
			// The first Code dialog gets the bad code and OK. A message follows, then the dialog
			// opens again and is cancelled.
			dlg.When<Code>(f => { f.SetCode("NOT-A-CODE"); Harness.Get<Button>(f, "btnOK").PerformClick(); })
				.Message()
				.When<Code>(f => Harness.Get<Button>(f, "btnCancel").PerformClick())
				.Run(() => Harness.Click(frm, "mHelpCode_Click"));

			Assert.Contains("not valid", dlg.Messages[0]);
			Assert.Equal("", Harness.Get<string>(frm, "strActivationCode"));
			Assert.Equal(strStored, (string)Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Access").GetValue("Code", ""));
			frm.Dispose();
		}
	}
}
