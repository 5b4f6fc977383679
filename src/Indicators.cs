/*
 * Lets the user choose which price-chart indicator lines are enabled and in which colour. The
 * choices are stored as values under SOFTWARE\MilaTro\Preferences in LocalMachine. The constructor
 * loads each flag and colour, falling back to a built-in default when a value is missing.
 * RefreshView then enables each colour button only while its box is checked. OK writes every value
 * back before the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MilaTro
{
	/// <summary>
	/// The price-chart counterpart of VolumeIndicators: which PRICETREND lines the Chart tab draws,
	/// and in which colour, saved under SOFTWARE\MilaTro\Preferences.
	/// </summary>
	public class Indicators : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpStochastic;
		private System.Windows.Forms.GroupBox grpPrice;
		private System.Windows.Forms.GroupBox grpMACD;
		/// <summary>
		/// Each chk field pairs with the btn field of the same name plus C. That button's BackColor
		/// holds the chosen colour.
		/// </summary>
		private System.Windows.Forms.CheckBox chkCSTO;
		private System.Windows.Forms.Button btnCSTOC;
		private System.Windows.Forms.CheckBox chkCSTOD;
		private System.Windows.Forms.Button btnCSTODC;
		private System.Windows.Forms.CheckBox chkCFSTO;
		private System.Windows.Forms.Button btnCFSTOC;
		private System.Windows.Forms.CheckBox chkCFSTOD;
		private System.Windows.Forms.Button btnCFSTODC;
		private System.Windows.Forms.CheckBox chkCMA26;
		private System.Windows.Forms.Button btnCMA26C;
		private System.Windows.Forms.CheckBox chkCMA50;
		private System.Windows.Forms.Button btnCMA50C;
		private System.Windows.Forms.CheckBox chkCMA200;
		private System.Windows.Forms.Button btnCMA200C;
		private System.Windows.Forms.CheckBox chkCBB;
		private System.Windows.Forms.Button btnCBBC;
		private System.Windows.Forms.CheckBox chkCMACD;
		private System.Windows.Forms.Button btnCMACDC;
		private System.Windows.Forms.CheckBox chkCMACDS;
		private System.Windows.Forms.Button btnCMACDSC;
		private System.Windows.Forms.CheckBox chkCMACDH;
		private System.Windows.Forms.Button btnCMACDHC;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private void InitializeComponent()
		{
			this.grpStochastic = new System.Windows.Forms.GroupBox();
			this.grpPrice = new System.Windows.Forms.GroupBox();
			this.grpMACD = new System.Windows.Forms.GroupBox();
			this.chkCSTO = new System.Windows.Forms.CheckBox();
			this.btnCSTOC = new System.Windows.Forms.Button();
			this.chkCSTOD = new System.Windows.Forms.CheckBox();
			this.btnCSTODC = new System.Windows.Forms.Button();
			this.chkCFSTO = new System.Windows.Forms.CheckBox();
			this.btnCFSTOC = new System.Windows.Forms.Button();
			this.chkCFSTOD = new System.Windows.Forms.CheckBox();
			this.btnCFSTODC = new System.Windows.Forms.Button();
			this.chkCMA26 = new System.Windows.Forms.CheckBox();
			this.btnCMA26C = new System.Windows.Forms.Button();
			this.chkCMA50 = new System.Windows.Forms.CheckBox();
			this.btnCMA50C = new System.Windows.Forms.Button();
			this.chkCMA200 = new System.Windows.Forms.CheckBox();
			this.btnCMA200C = new System.Windows.Forms.Button();
			this.chkCBB = new System.Windows.Forms.CheckBox();
			this.btnCBBC = new System.Windows.Forms.Button();
			this.chkCMACD = new System.Windows.Forms.CheckBox();
			this.btnCMACDC = new System.Windows.Forms.Button();
			this.chkCMACDS = new System.Windows.Forms.CheckBox();
			this.btnCMACDSC = new System.Windows.Forms.Button();
			this.chkCMACDH = new System.Windows.Forms.CheckBox();
			this.btnCMACDHC = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpStochastic.SuspendLayout();
			this.grpPrice.SuspendLayout();
			this.grpMACD.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpStochastic
			// 
			this.grpStochastic.Controls.Add(this.chkCSTO);
			this.grpStochastic.Controls.Add(this.btnCSTOC);
			this.grpStochastic.Controls.Add(this.chkCSTOD);
			this.grpStochastic.Controls.Add(this.btnCSTODC);
			this.grpStochastic.Controls.Add(this.chkCFSTO);
			this.grpStochastic.Controls.Add(this.btnCFSTOC);
			this.grpStochastic.Controls.Add(this.chkCFSTOD);
			this.grpStochastic.Controls.Add(this.btnCFSTODC);
			this.grpStochastic.Location = new System.Drawing.Point(10, 10);
			this.grpStochastic.Name = "grpStochastic";
			this.grpStochastic.Size = new System.Drawing.Size(300, 140);
			this.grpStochastic.TabIndex = 0;
			this.grpStochastic.TabStop = false;
			this.grpStochastic.Text = "Stochastics";
			// 
			// chkCSTO
			// 
			this.chkCSTO.Location = new System.Drawing.Point(10, 30);
			this.chkCSTO.Name = "chkCSTO";
			this.chkCSTO.Size = new System.Drawing.Size(170, 17);
			this.chkCSTO.TabIndex = 1;
			this.chkCSTO.Text = "Stochastic %K:";
			this.chkCSTO.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCSTOC
			// 
			this.btnCSTOC.Location = new System.Drawing.Point(190, 25);
			this.btnCSTOC.Name = "btnCSTOC";
			this.btnCSTOC.Size = new System.Drawing.Size(100, 23);
			this.btnCSTOC.TabIndex = 2;
			this.btnCSTOC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCSTOD
			// 
			this.chkCSTOD.Location = new System.Drawing.Point(10, 60);
			this.chkCSTOD.Name = "chkCSTOD";
			this.chkCSTOD.Size = new System.Drawing.Size(170, 17);
			this.chkCSTOD.TabIndex = 3;
			this.chkCSTOD.Text = "Stochastic %D:";
			this.chkCSTOD.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCSTODC
			// 
			this.btnCSTODC.Location = new System.Drawing.Point(190, 55);
			this.btnCSTODC.Name = "btnCSTODC";
			this.btnCSTODC.Size = new System.Drawing.Size(100, 23);
			this.btnCSTODC.TabIndex = 4;
			this.btnCSTODC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCFSTO
			// 
			this.chkCFSTO.Location = new System.Drawing.Point(10, 90);
			this.chkCFSTO.Name = "chkCFSTO";
			this.chkCFSTO.Size = new System.Drawing.Size(170, 17);
			this.chkCFSTO.TabIndex = 5;
			this.chkCFSTO.Text = "Fast Stochastic %K:";
			this.chkCFSTO.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCFSTOC
			// 
			this.btnCFSTOC.Location = new System.Drawing.Point(190, 85);
			this.btnCFSTOC.Name = "btnCFSTOC";
			this.btnCFSTOC.Size = new System.Drawing.Size(100, 23);
			this.btnCFSTOC.TabIndex = 6;
			this.btnCFSTOC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCFSTOD
			// 
			this.chkCFSTOD.Location = new System.Drawing.Point(10, 120);
			this.chkCFSTOD.Name = "chkCFSTOD";
			this.chkCFSTOD.Size = new System.Drawing.Size(170, 17);
			this.chkCFSTOD.TabIndex = 7;
			this.chkCFSTOD.Text = "Fast Stochastic %D:";
			this.chkCFSTOD.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCFSTODC
			// 
			this.btnCFSTODC.Location = new System.Drawing.Point(190, 115);
			this.btnCFSTODC.Name = "btnCFSTODC";
			this.btnCFSTODC.Size = new System.Drawing.Size(100, 23);
			this.btnCFSTODC.TabIndex = 8;
			this.btnCFSTODC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// grpPrice
			// 
			this.grpPrice.Controls.Add(this.chkCMA26);
			this.grpPrice.Controls.Add(this.btnCMA26C);
			this.grpPrice.Controls.Add(this.chkCMA50);
			this.grpPrice.Controls.Add(this.btnCMA50C);
			this.grpPrice.Controls.Add(this.chkCMA200);
			this.grpPrice.Controls.Add(this.btnCMA200C);
			this.grpPrice.Controls.Add(this.chkCBB);
			this.grpPrice.Controls.Add(this.btnCBBC);
			this.grpPrice.Location = new System.Drawing.Point(10, 160);
			this.grpPrice.Name = "grpPrice";
			this.grpPrice.Size = new System.Drawing.Size(300, 140);
			this.grpPrice.TabIndex = 9;
			this.grpPrice.TabStop = false;
			this.grpPrice.Text = "Price";
			// 
			// chkCMA26
			// 
			this.chkCMA26.Location = new System.Drawing.Point(10, 30);
			this.chkCMA26.Name = "chkCMA26";
			this.chkCMA26.Size = new System.Drawing.Size(170, 17);
			this.chkCMA26.TabIndex = 10;
			this.chkCMA26.Text = "26-Day MA:";
			this.chkCMA26.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMA26C
			// 
			this.btnCMA26C.Location = new System.Drawing.Point(190, 25);
			this.btnCMA26C.Name = "btnCMA26C";
			this.btnCMA26C.Size = new System.Drawing.Size(100, 23);
			this.btnCMA26C.TabIndex = 11;
			this.btnCMA26C.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCMA50
			// 
			this.chkCMA50.Location = new System.Drawing.Point(10, 60);
			this.chkCMA50.Name = "chkCMA50";
			this.chkCMA50.Size = new System.Drawing.Size(170, 17);
			this.chkCMA50.TabIndex = 12;
			this.chkCMA50.Text = "50-Day MA:";
			this.chkCMA50.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMA50C
			// 
			this.btnCMA50C.Location = new System.Drawing.Point(190, 55);
			this.btnCMA50C.Name = "btnCMA50C";
			this.btnCMA50C.Size = new System.Drawing.Size(100, 23);
			this.btnCMA50C.TabIndex = 13;
			this.btnCMA50C.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCMA200
			// 
			this.chkCMA200.Location = new System.Drawing.Point(10, 90);
			this.chkCMA200.Name = "chkCMA200";
			this.chkCMA200.Size = new System.Drawing.Size(170, 17);
			this.chkCMA200.TabIndex = 14;
			this.chkCMA200.Text = "200-Day MA:";
			this.chkCMA200.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMA200C
			// 
			this.btnCMA200C.Location = new System.Drawing.Point(190, 85);
			this.btnCMA200C.Name = "btnCMA200C";
			this.btnCMA200C.Size = new System.Drawing.Size(100, 23);
			this.btnCMA200C.TabIndex = 15;
			this.btnCMA200C.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCBB
			// 
			this.chkCBB.Location = new System.Drawing.Point(10, 120);
			this.chkCBB.Name = "chkCBB";
			this.chkCBB.Size = new System.Drawing.Size(170, 17);
			this.chkCBB.TabIndex = 16;
			this.chkCBB.Text = "Bollinger Bands:";
			this.chkCBB.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCBBC
			// 
			this.btnCBBC.Location = new System.Drawing.Point(190, 115);
			this.btnCBBC.Name = "btnCBBC";
			this.btnCBBC.Size = new System.Drawing.Size(100, 23);
			this.btnCBBC.TabIndex = 17;
			this.btnCBBC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// grpMACD
			// 
			this.grpMACD.Controls.Add(this.chkCMACD);
			this.grpMACD.Controls.Add(this.btnCMACDC);
			this.grpMACD.Controls.Add(this.chkCMACDS);
			this.grpMACD.Controls.Add(this.btnCMACDSC);
			this.grpMACD.Controls.Add(this.chkCMACDH);
			this.grpMACD.Controls.Add(this.btnCMACDHC);
			this.grpMACD.Location = new System.Drawing.Point(10, 310);
			this.grpMACD.Name = "grpMACD";
			this.grpMACD.Size = new System.Drawing.Size(300, 110);
			this.grpMACD.TabIndex = 18;
			this.grpMACD.TabStop = false;
			this.grpMACD.Text = "MACD";
			// 
			// chkCMACD
			// 
			this.chkCMACD.Location = new System.Drawing.Point(10, 30);
			this.chkCMACD.Name = "chkCMACD";
			this.chkCMACD.Size = new System.Drawing.Size(170, 17);
			this.chkCMACD.TabIndex = 19;
			this.chkCMACD.Text = "MACD:";
			this.chkCMACD.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMACDC
			// 
			this.btnCMACDC.Location = new System.Drawing.Point(190, 25);
			this.btnCMACDC.Name = "btnCMACDC";
			this.btnCMACDC.Size = new System.Drawing.Size(100, 23);
			this.btnCMACDC.TabIndex = 20;
			this.btnCMACDC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCMACDS
			// 
			this.chkCMACDS.Location = new System.Drawing.Point(10, 60);
			this.chkCMACDS.Name = "chkCMACDS";
			this.chkCMACDS.Size = new System.Drawing.Size(170, 17);
			this.chkCMACDS.TabIndex = 21;
			this.chkCMACDS.Text = "Signal:";
			this.chkCMACDS.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMACDSC
			// 
			this.btnCMACDSC.Location = new System.Drawing.Point(190, 55);
			this.btnCMACDSC.Name = "btnCMACDSC";
			this.btnCMACDSC.Size = new System.Drawing.Size(100, 23);
			this.btnCMACDSC.TabIndex = 22;
			this.btnCMACDSC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// chkCMACDH
			// 
			this.chkCMACDH.Location = new System.Drawing.Point(10, 90);
			this.chkCMACDH.Name = "chkCMACDH";
			this.chkCMACDH.Size = new System.Drawing.Size(170, 17);
			this.chkCMACDH.TabIndex = 23;
			this.chkCMACDH.Text = "Histogram:";
			this.chkCMACDH.CheckedChanged += new System.EventHandler(this.chkIndicator_CheckedChanged);
			// 
			// btnCMACDHC
			// 
			this.btnCMACDHC.Location = new System.Drawing.Point(190, 85);
			this.btnCMACDHC.Name = "btnCMACDHC";
			this.btnCMACDHC.Size = new System.Drawing.Size(100, 23);
			this.btnCMACDHC.TabIndex = 24;
			this.btnCMACDHC.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(145, 435);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 25;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(230, 435);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 26;
			this.btnCancel.Text = "Cancel";
			// 
			// Indicators
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(320, 468);
			this.Controls.Add(this.grpStochastic);
			this.Controls.Add(this.grpPrice);
			this.Controls.Add(this.grpMACD);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Indicators";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Price Indicators";
			this.grpStochastic.ResumeLayout(false);
			this.grpPrice.ResumeLayout(false);
			this.grpMACD.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public Indicators()
		{
			InitializeComponent();

			// Opened read-only, which is enough for loading. btnOK_Click reopens the key writable.
			RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\MilaTro\\Preferences");

			// Creating a key under LocalMachine can fail without sufficient rights. That exception
			// is swallowed, and the controls keep their designer defaults.
			if (rk == null)
				try { rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }

			if (rk != null)
			{
				try
				{
					// Flags are stored as 0 or 1, and Convert.ToBoolean treats any non-zero value
					// as true. A default applies only when a value is absent. A value of another
					// type fails the Int32 cast and jumps to the catch, so this control and every
					// later one keep their designer state.
					chkCSTO.Checked = Convert.ToBoolean((Int32) rk.GetValue("CSTO", (int) 1));
					chkCSTOD.Checked = Convert.ToBoolean((Int32) rk.GetValue("CSTOD", (int) 1));
					chkCFSTO.Checked = Convert.ToBoolean((Int32) rk.GetValue("CFSTO", (int) 0));
					chkCFSTOD.Checked = Convert.ToBoolean((Int32) rk.GetValue("CFSTOD", (int) 0));
					chkCMA26.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMA26", (int) 1));
					chkCMA50.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMA50", (int) 1));
					chkCMA200.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMA200", (int) 1));
					chkCBB.Checked = Convert.ToBoolean((Int32) rk.GetValue("CBB", (int) 1));
					chkCMACD.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMACD", (int) 1));
					chkCMACDS.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMACDS", (int) 1));
					chkCMACDH.Checked = Convert.ToBoolean((Int32) rk.GetValue("CMACDH", (int) 1));
					// Colours round-trip through ToArgb as signed 32-bit ARGB integers, so alpha
					// is kept. FromArgb returns an unnamed colour with the same components.
					btnCSTOC.BackColor = Color.FromArgb((Int32) rk.GetValue("CSTOC", Color.Blue.ToArgb()));
					btnCSTODC.BackColor = Color.FromArgb((Int32) rk.GetValue("CSTODC", Color.Red.ToArgb()));
					btnCFSTOC.BackColor = Color.FromArgb((Int32) rk.GetValue("CFSTOC", Color.Green.ToArgb()));
					btnCFSTODC.BackColor = Color.FromArgb((Int32) rk.GetValue("CFSTODC", Color.Orange.ToArgb()));
					btnCMA26C.BackColor = Color.FromArgb((Int32) rk.GetValue("CMA26C", Color.Green.ToArgb()));
					btnCMA50C.BackColor = Color.FromArgb((Int32) rk.GetValue("CMA50C", Color.Orange.ToArgb()));
					btnCMA200C.BackColor = Color.FromArgb((Int32) rk.GetValue("CMA200C", Color.Red.ToArgb()));
					btnCBBC.BackColor = Color.FromArgb((Int32) rk.GetValue("CBBC", Color.Gray.ToArgb()));
					btnCMACDC.BackColor = Color.FromArgb((Int32) rk.GetValue("CMACDC", Color.Blue.ToArgb()));
					btnCMACDSC.BackColor = Color.FromArgb((Int32) rk.GetValue("CMACDSC", Color.Red.ToArgb()));
					btnCMACDHC.BackColor = Color.FromArgb((Int32) rk.GetValue("CMACDHC", Color.Gray.ToArgb()));
				}
				catch (Exception ) {}
				finally
				{
					// Runs whether or not a read failed, so the key handle is always released.
					rk.Close();
				}
			}

			// Still needed after loading, even though CheckedChanged also calls RefreshView. A box
			// that stays unchecked raises no event, so its colour button would otherwise stay
			// enabled.
			RefreshView();
		}

		private void chkIndicator_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshView();
		}

		// Every colour button: the picker starts on the button's colour, which changes unless the
		// picker is cancelled.
		private void btnColor_Click(object sender, System.EventArgs e)
		{
			// All eleven colour buttons share this handler, so sender tells which button to
			// recolour.
			Button btnColor = (Button)sender;
			ColorDialog cd = new ColorDialog();

			cd.Color = btnColor.BackColor;

			if (cd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				btnColor.BackColor = cd.Color;
		}

		/// <summary>
		/// Only disables the button of an unchecked indicator. Its colour is kept, and btnOK_Click
		/// still saves it.
		/// </summary>
		private void RefreshView()
		{
			btnCSTOC.Enabled = chkCSTO.Checked;
			btnCSTODC.Enabled = chkCSTOD.Checked;
			btnCFSTOC.Enabled = chkCFSTO.Checked;
			btnCFSTODC.Enabled = chkCFSTOD.Checked;
			btnCMA26C.Enabled = chkCMA26.Checked;
			btnCMA50C.Enabled = chkCMA50.Checked;
			btnCMA200C.Enabled = chkCMA200.Checked;
			btnCBBC.Enabled = chkCBB.Checked;
			btnCMACDC.Enabled = chkCMACD.Checked;
			btnCMACDSC.Enabled = chkCMACDS.Checked;
			btnCMACDHC.Enabled = chkCMACDH.Checked;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			RegistryKey rk = null;
			// CreateSubKey opens the key writable and creates it if missing. If that throws,
			// nothing is saved, yet the dialog still closes with OK because btnOK carries
			// DialogResult.OK.
			try { rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }

			if (rk != null)
			{
				try
				{
					// Value names and encodings must match the reads in the constructor: 0 or 1
					// for flags, ARGB integers for colours. A name changed on only one side falls
					// back to its default at the next load.
					rk.SetValue("CSTO", Convert.ToInt32(chkCSTO.Checked));
					rk.SetValue("CSTOD", Convert.ToInt32(chkCSTOD.Checked));
					rk.SetValue("CFSTO", Convert.ToInt32(chkCFSTO.Checked));
					rk.SetValue("CFSTOD", Convert.ToInt32(chkCFSTOD.Checked));
					rk.SetValue("CMA26", Convert.ToInt32(chkCMA26.Checked));
					rk.SetValue("CMA50", Convert.ToInt32(chkCMA50.Checked));
					rk.SetValue("CMA200", Convert.ToInt32(chkCMA200.Checked));
					rk.SetValue("CBB", Convert.ToInt32(chkCBB.Checked));
					rk.SetValue("CMACD", Convert.ToInt32(chkCMACD.Checked));
					rk.SetValue("CMACDS", Convert.ToInt32(chkCMACDS.Checked));
					rk.SetValue("CMACDH", Convert.ToInt32(chkCMACDH.Checked));
					// Colours are written for unchecked indicators too, so checking one again
					// restores its last colour.
					rk.SetValue("CSTOC", btnCSTOC.BackColor.ToArgb());
					rk.SetValue("CSTODC", btnCSTODC.BackColor.ToArgb());
					rk.SetValue("CFSTOC", btnCFSTOC.BackColor.ToArgb());
					rk.SetValue("CFSTODC", btnCFSTODC.BackColor.ToArgb());
					rk.SetValue("CMA26C", btnCMA26C.BackColor.ToArgb());
					rk.SetValue("CMA50C", btnCMA50C.BackColor.ToArgb());
					rk.SetValue("CMA200C", btnCMA200C.BackColor.ToArgb());
					rk.SetValue("CBBC", btnCBBC.BackColor.ToArgb());
					rk.SetValue("CMACDC", btnCMACDC.BackColor.ToArgb());
					rk.SetValue("CMACDSC", btnCMACDSC.BackColor.ToArgb());
					rk.SetValue("CMACDHC", btnCMACDHC.BackColor.ToArgb());
				}
				catch (Exception ) {}
				finally
				{
					// Closing here releases the handle even when a write throws partway, which
					// leaves earlier values saved and later ones unchanged.
					rk.Close();
				}
			}
		}
	}
}
