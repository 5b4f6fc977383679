/*
 * A modal dialog that lets the user pick display colours for eight areas (Report, Chart, Quote,
 * Details, Statistics, Financials, Profile, News). It stores them as ARGB integers in one registry
 * key under HKEY_LOCAL_MACHINE. The constructor reads each value, or a built-in default when it is
 * absent, into the BackColor of a matching button. While the dialog is open, those BackColors are
 * the only record of the user's pending choices: each colour button's click handler opens a
 * ColorDialog seeded from its own BackColor and writes the pick back there. Only the OK handler
 * copies the BackColors into the registry, and Cancel simply closes the form. The Chart tab also
 * opens two separate indicator dialogs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;

namespace MilaTro
{
	/// <summary>
	/// Each setting exists as a matched trio: a button btnX, a registry value named X, and a click
	/// handler btnX_Click. The constructor, btnOK_Click and the handler must all use the same name,
	/// or a colour will load from one value and save to another.
	/// </summary>
	public class Preferences : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tab ImageList, which is created with this container, so disposing it in Dispose
		/// releases the tab images.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Pages are added in the order Report, Chart, Quote, Details, Statistics, Financials,
		/// Profile, News. That order, not each page's TabIndex, gives the index that SetTab
		/// selects: News is 7, although its TabIndex is 4.
		/// </summary>
		private System.Windows.Forms.TabControl tabPreferences;
		private System.Windows.Forms.TabPage Report;
        private System.Windows.Forms.Label hdrMarket;
        private System.Windows.Forms.TabPage Chart;
        private System.Windows.Forms.Label label1;
		/// <summary>
		/// Has DialogResult.OK, so the click also closes the dialog with OK; the Click handler that
		/// saves to the registry runs before the modal call returns to the caller.
		/// </summary>
		private System.Windows.Forms.Button btnOK;
		/// <summary>
		/// Has no Click handler; its DialogResult.Cancel closes the form without writing, so every
		/// colour picked in this session is dropped.
		/// </summary>
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnRBGC;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnRTC;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnCBGC;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnCTC;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnCBC;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnCPC;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button btnCIBGC;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnCGC;
        private System.Windows.Forms.TabPage Details;
        private System.Windows.Forms.TabPage Profile;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnDHLC;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnDTC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnDBGC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnPTC;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnPBGC;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnCLC;
		private System.Windows.Forms.Button btnIndicators;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCIBGC2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnCBGC2;
        private System.Windows.Forms.TabPage News;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnNTC;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnNBGC;
        private System.Windows.Forms.Button btnVolumeIndicators;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage Quote;
        private System.Windows.Forms.TabPage Statistics;
        private System.Windows.Forms.TabPage Financials;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnQHLC;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnQTC;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnQBGC;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btnSHLC;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnSTC;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnSBGC;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnFHLC;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnFTC;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnFBGC;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnRHLC;
        /// <summary>
        /// Holds eight images; each tab page picks one by ImageIndex 0 to 7, in the same order the
        /// pages are added.
        /// </summary>
        private System.Windows.Forms.ImageList ilTab;

    /// <summary>
    /// Builds the controls first, because the loading below sets BackColor on buttons that
    /// InitializeComponent creates.
    /// </summary>
    public Preferences()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Opened read-only, which is enough here; writing happens only in btnOK_Click through
			// its own writable handle.
			Microsoft.Win32.RegistryKey soft = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\MilaTro\\Preferences");
			// When the key is missing, the code tries to create it. Creating keys under
			// HKEY_LOCAL_MACHINE usually needs elevated rights, and the exception is swallowed.
			// soft then stays null, no colour is loaded, and every button keeps its designer
			// default look rather than the defaults listed below.
			if (soft == null)
				try { soft = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }
			// A null key skips loading entirely, so the form still opens with no stored
			// preferences.
			if(soft != null)
			{
				// All reads share one try block. If any stored value is not a DWORD, the (int)
				// cast throws and every assignment after it is skipped, so those buttons keep
				// their designer default look. The finally always closes the key, even after such
				// a failure.
				try
				{
				// Report 
				btnRBGC.BackColor = Color.FromArgb((int)soft.GetValue("RBGC", Color.White.ToArgb()));
                // The three-argument FromArgb gives an opaque colour (alpha 255), so the default
                // round-trips through ToArgb like the named colours.
                btnRHLC.BackColor = Color.FromArgb((int)soft.GetValue("RHLC", Color.FromArgb(255, 255, 0).ToArgb()));
				btnRTC.BackColor = Color.FromArgb((int)soft.GetValue("RTC", Color.Black.ToArgb()));
				// Chart
				btnCBGC.BackColor = Color.FromArgb((int)soft.GetValue("CBGC", Color.White.ToArgb()));
				btnCIBGC.BackColor = Color.FromArgb((int)soft.GetValue("CIBGC", Color.White.ToArgb()));
				btnCBGC2.BackColor = Color.FromArgb((int)soft.GetValue("CBGC2", Color.FromArgb(222, 222, 222).ToArgb()));
				btnCIBGC2.BackColor = Color.FromArgb((int)soft.GetValue("CIBGC2", Color.White.ToArgb()));
				btnCBC.BackColor = Color.FromArgb((int)soft.GetValue("CBC", Color.Black.ToArgb()));
				btnCTC.BackColor = Color.FromArgb((int)soft.GetValue("CTC", Color.MediumBlue.ToArgb()));
				btnCGC.BackColor = Color.FromArgb((int)soft.GetValue("CGC", Color.FromArgb(222, 222, 222).ToArgb()));
				btnCLC.BackColor = Color.FromArgb((int)soft.GetValue("CLC", Color.White.ToArgb()));
				btnCPC.BackColor = Color.FromArgb((int)soft.GetValue("CPC", Color.Blue.ToArgb()));
				// Quote
				btnQBGC.BackColor = Color.FromArgb((int)soft.GetValue("QBGC", Color.FromArgb(255, 255, 240).ToArgb()));
				btnQTC.BackColor = Color.FromArgb((int)soft.GetValue("QTC", Color.Black.ToArgb()));
				btnQHLC.BackColor = Color.FromArgb((int)soft.GetValue("QHLC", Color.FromArgb(240, 240, 220).ToArgb()));
				// Details
				btnDBGC.BackColor = Color.FromArgb((int)soft.GetValue("DBGC", Color.FromArgb(240, 255, 240).ToArgb()));
				btnDTC.BackColor = Color.FromArgb((int)soft.GetValue("DTC", Color.Black.ToArgb()));
				btnDHLC.BackColor = Color.FromArgb((int)soft.GetValue("DHLC", Color.FromArgb(220, 240, 220).ToArgb()));
				// Statistics
				btnSBGC.BackColor = Color.FromArgb((int)soft.GetValue("SBGC", Color.White.ToArgb()));
				btnSTC.BackColor = Color.FromArgb((int)soft.GetValue("STC", Color.Black.ToArgb()));
				btnSHLC.BackColor = Color.FromArgb((int)soft.GetValue("SHLC", Color.FromArgb(220, 220, 240).ToArgb()));
				// Financials
				btnFBGC.BackColor = Color.FromArgb((int)soft.GetValue("FBGC", Color.White.ToArgb()));
				btnFTC.BackColor = Color.FromArgb((int)soft.GetValue("FTC", Color.Black.ToArgb()));
                btnFHLC.BackColor = Color.FromArgb((int)soft.GetValue("FHLC", Color.FromArgb(220, 240, 220).ToArgb()));
                // Profile
                btnPBGC.BackColor = Color.FromArgb((int)soft.GetValue("PBGC", Color.FromArgb(255, 255, 240).ToArgb()));
                btnPTC.BackColor = Color.FromArgb((int)soft.GetValue("PTC", Color.Black.ToArgb()));
                // News
                btnNBGC.BackColor = Color.FromArgb((int)soft.GetValue("NBGC", Color.White.ToArgb()));
                btnNTC.BackColor = Color.FromArgb((int)soft.GetValue("NTC", Color.Black.ToArgb()));
				}
				catch (Exception) {}
				finally { soft.Close();	}
			}
		}
        /// <summary>
        /// Lets the caller open the dialog on a given page, using the add order noted on
        /// tabPreferences: 0 is Report and 7 is News. TabControl.SelectTab throws
        /// ArgumentOutOfRangeException for an index outside 0 to 7.
        /// </summary>
        public void SetTab(int nIndex)
        {
            tabPreferences.SelectTab(nIndex);
        }
		/// <summary>
		/// Saves every button's BackColor as a DWORD through CreateSubKey, which opens the key for
		/// writing or creates it. If that call fails, the exception is swallowed and nothing is
		/// written. The dialog still closes with OK, because the button's DialogResult does not
		/// depend on this handler.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Microsoft.Win32.RegistryKey soft = null;
			try { soft = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Preferences"); } catch (Exception) { }
			if(soft != null)
			{
				// Writes go one at a time in one try block. If a SetValue throws, the values
				// before it are already stored and the later ones keep their old registry
				// contents.
				try
				{
				// Report 
				soft.SetValue("RBGC", btnRBGC.BackColor.ToArgb());
				soft.SetValue("RHLC", btnRHLC.BackColor.ToArgb());
				soft.SetValue("RTC", btnRTC.BackColor.ToArgb());
				// Chart
				soft.SetValue("CBGC", btnCBGC.BackColor.ToArgb());
				soft.SetValue("CIBGC", btnCIBGC.BackColor.ToArgb());
				soft.SetValue("CBGC2", btnCBGC2.BackColor.ToArgb());
				soft.SetValue("CIBGC2", btnCIBGC2.BackColor.ToArgb());
				soft.SetValue("CBC", btnCBC.BackColor.ToArgb());
				soft.SetValue("CTC", btnCTC.BackColor.ToArgb());
				soft.SetValue("CGC", btnCGC.BackColor.ToArgb());
				soft.SetValue("CLC", btnCLC.BackColor.ToArgb());
				soft.SetValue("CPC", btnCPC.BackColor.ToArgb());
				// Quote
				soft.SetValue("QBGC", btnQBGC.BackColor.ToArgb());
				soft.SetValue("QTC", btnQTC.BackColor.ToArgb());
				soft.SetValue("QHLC", btnQHLC.BackColor.ToArgb());
				// Details
				soft.SetValue("DBGC", btnDBGC.BackColor.ToArgb());
				soft.SetValue("DTC", btnDTC.BackColor.ToArgb());
				soft.SetValue("DHLC", btnDHLC.BackColor.ToArgb());
				// Statistics
				soft.SetValue("SBGC", btnSBGC.BackColor.ToArgb());
				soft.SetValue("STC", btnSTC.BackColor.ToArgb());
				soft.SetValue("SHLC", btnSHLC.BackColor.ToArgb());
				// Financials
				soft.SetValue("FBGC", btnFBGC.BackColor.ToArgb());
				soft.SetValue("FTC", btnFTC.BackColor.ToArgb());
                soft.SetValue("FHLC", btnFHLC.BackColor.ToArgb());
                // Profile
                soft.SetValue("PBGC", btnPBGC.BackColor.ToArgb());
                soft.SetValue("PTC", btnPTC.BackColor.ToArgb());
                // News
                soft.SetValue("NBGC", btnNBGC.BackColor.ToArgb());
                soft.SetValue("NTC", btnNTC.BackColor.ToArgb());
                }
				catch (Exception) {}
				finally { soft.Close(); }
			}
		}

		/// <summary>
		/// Every colour handler follows this pattern. The dialog opens on the button's current
		/// colour, so accepting without a change keeps it. Any result other than Cancel copies the
		/// choice into BackColor, which btnOK_Click later persists.
		/// </summary>
		private void btnRBGC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnRBGC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnRBGC.BackColor = cd.Color;
		}

        /// <summary>
        /// Highlight colour for the Report tab. It round-trips through the RHLC registry value like
        /// the other Report settings.
        /// </summary>
        private void btnRHLC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnRHLC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
            btnRHLC.BackColor = cd.Color;
        }

		private void btnRTC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnRTC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnRTC.BackColor = cd.Color;
		}

		private void btnCBGC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCBGC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCBGC.BackColor = cd.Color;
		}

		private void btnCIBGC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCIBGC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCIBGC.BackColor = cd.Color;
		}

        /// <summary>
        /// Second chart background colour, loaded from and saved to CBGC2, which has its own
        /// default, separate from CBGC.
        /// </summary>
        private void btnCBGC2_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnCBGC2.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnCBGC2.BackColor = cd.Color;
        }

        /// <summary>
        /// Second inner chart background colour, persisted as CIBGC2 next to CIBGC.
        /// </summary>
        private void btnCIBGC2_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnCIBGC2.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnCIBGC2.BackColor = cd.Color;
        }

		private void btnCBC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCBC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCBC.BackColor = cd.Color;
		}

		private void btnCTC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCTC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCTC.BackColor = cd.Color;
		}

		private void btnCGC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCGC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCGC.BackColor = cd.Color;
		}

		private void btnCLC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCLC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCLC.BackColor = cd.Color;
		}

		private void btnCPC_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.Color = btnCPC.BackColor;
			if (cd.ShowDialog() != DialogResult.Cancel)
				btnCPC.BackColor = cd.Color;
		}
        /// <summary>
        /// The Details colours (DBGC, DTC, DHLC) follow the same pick-into-BackColor pattern as the
        /// Report ones.
        /// </summary>
        private void btnDBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnDBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnDBGC.BackColor = cd.Color;
        }

        private void btnDTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnDTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnDTC.BackColor = cd.Color;
        }

        private void btnDHLC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnDHLC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnDHLC.BackColor = cd.Color;
        }

        /// <summary>
        /// The Profile tab has only background and text colours, so it has two handlers rather than
        /// three.
        /// </summary>
        private void btnPBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnPBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnPBGC.BackColor = cd.Color;
        }

        private void btnPTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnPTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnPTC.BackColor = cd.Color;
        }

        /// <summary>
        /// The News tab also has just background and text colours, persisted as NBGC and NTC.
        /// </summary>
        private void btnNBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnNBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnNBGC.BackColor = cd.Color;
        }

        private void btnNTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnNTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnNTC.BackColor = cd.Color;
        }

        /// <summary>
        /// The Quote handlers edit QBGC, QHLC and QTC, whose loaded defaults are pale tints rather
        /// than white.
        /// </summary>
        private void btnQBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnQBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnQBGC.BackColor = cd.Color;
        }

        private void btnQHLC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnQHLC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnQHLC.BackColor = cd.Color;
        }

        private void btnQTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnQTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnQTC.BackColor = cd.Color;
        }

        /// <summary>
        /// The Statistics handlers cover SBGC, SHLC and STC.
        /// </summary>
        private void btnSBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnSBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnSBGC.BackColor = cd.Color;
        }

        private void btnSHLC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnSHLC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnSHLC.BackColor = cd.Color;
        }

        private void btnSTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnSTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnSTC.BackColor = cd.Color;
        }

        /// <summary>
        /// The Financials handlers cover FBGC, FHLC and FTC; FHLC's default matches the Details
        /// highlight default.
        /// </summary>
        private void btnFBGC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnFBGC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnFBGC.BackColor = cd.Color;
        }

        private void btnFHLC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnFHLC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnFHLC.BackColor = cd.Color;
        }

        private void btnFTC_Click(object sender, System.EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = btnFTC.BackColor;
            if (cd.ShowDialog() != DialogResult.Cancel)
                btnFTC.BackColor = cd.Color;
        }

		/// <summary>
		/// Opens the price indicator settings as a separate modal dialog and disposes it once it
		/// closes. This form ignores its result, so pressing Cancel here afterwards does not undo
		/// anything done in it.
		/// </summary>
		private void btnIndicators_Click(object sender, System.EventArgs e)
		{
			Indicators dlg = new Indicators();
			dlg.ShowDialog();
			dlg.Dispose();
		}

        /// <summary>
        /// Same as the price indicators button, but for the volume indicator dialog, which is also
        /// disposed right after it closes.
        /// </summary>
        private void btnVolumeIndicators_Click(object sender, System.EventArgs e)
        {
            VolumeIndicators dlg = new VolumeIndicators();
            dlg.ShowDialog();
            dlg.Dispose();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components is released here, which frees the tab ImageList. The child controls
			// are released by base.Dispose through the form's Controls collection.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preferences));
			this.tabPreferences = new System.Windows.Forms.TabControl();
			this.Report = new System.Windows.Forms.TabPage();
			this.label35 = new System.Windows.Forms.Label();
			this.btnRHLC = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.btnRTC = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.btnRBGC = new System.Windows.Forms.Button();
			this.hdrMarket = new System.Windows.Forms.Label();
			this.Chart = new System.Windows.Forms.TabPage();
			this.btnVolumeIndicators = new System.Windows.Forms.Button();
			this.btnIndicators = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.btnCIBGC2 = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.btnCBGC2 = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.btnCGC = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.btnCPC = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.btnCIBGC = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.btnCLC = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnCTC = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.btnCBC = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.btnCBGC = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.Quote = new System.Windows.Forms.TabPage();
			this.label23 = new System.Windows.Forms.Label();
			this.btnQHLC = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.btnQTC = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.btnQBGC = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.Details = new System.Windows.Forms.TabPage();
			this.label19 = new System.Windows.Forms.Label();
			this.btnDHLC = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.btnDTC = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.btnDBGC = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.Statistics = new System.Windows.Forms.TabPage();
			this.label27 = new System.Windows.Forms.Label();
			this.btnSHLC = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.btnSTC = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.btnSBGC = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.Financials = new System.Windows.Forms.TabPage();
			this.label31 = new System.Windows.Forms.Label();
			this.btnFHLC = new System.Windows.Forms.Button();
			this.label32 = new System.Windows.Forms.Label();
			this.btnFTC = new System.Windows.Forms.Button();
			this.label33 = new System.Windows.Forms.Label();
			this.btnFBGC = new System.Windows.Forms.Button();
			this.label34 = new System.Windows.Forms.Label();
			this.Profile = new System.Windows.Forms.TabPage();
			this.label17 = new System.Windows.Forms.Label();
			this.btnPTC = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.btnPBGC = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.News = new System.Windows.Forms.TabPage();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.btnNTC = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.btnNBGC = new System.Windows.Forms.Button();
			this.ilTab = new System.Windows.Forms.ImageList(this.components);
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tabPreferences.SuspendLayout();
			this.Report.SuspendLayout();
			this.Chart.SuspendLayout();
			this.Quote.SuspendLayout();
			this.Details.SuspendLayout();
			this.Statistics.SuspendLayout();
			this.Financials.SuspendLayout();
			this.Profile.SuspendLayout();
			this.News.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPreferences
			// 
			this.tabPreferences.Controls.Add(this.Report);
			this.tabPreferences.Controls.Add(this.Chart);
			this.tabPreferences.Controls.Add(this.Quote);
			this.tabPreferences.Controls.Add(this.Details);
			this.tabPreferences.Controls.Add(this.Statistics);
			this.tabPreferences.Controls.Add(this.Financials);
			this.tabPreferences.Controls.Add(this.Profile);
			this.tabPreferences.Controls.Add(this.News);
			this.tabPreferences.ImageList = this.ilTab;
			this.tabPreferences.Location = new System.Drawing.Point(5, 5);
			this.tabPreferences.Multiline = true;
			this.tabPreferences.Name = "tabPreferences";
			this.tabPreferences.SelectedIndex = 0;
			this.tabPreferences.Size = new System.Drawing.Size(435, 245);
			this.tabPreferences.TabIndex = 1;
			// 
			// Report
			// 
			this.Report.Controls.Add(this.label35);
			this.Report.Controls.Add(this.btnRHLC);
			this.Report.Controls.Add(this.label3);
			this.Report.Controls.Add(this.btnRTC);
			this.Report.Controls.Add(this.label2);
			this.Report.Controls.Add(this.btnRBGC);
			this.Report.Controls.Add(this.hdrMarket);
			this.Report.ImageIndex = 0;
			this.Report.Location = new System.Drawing.Point(4, 42);
			this.Report.Name = "Report";
			this.Report.Padding = new System.Windows.Forms.Padding(3);
			this.Report.Size = new System.Drawing.Size(427, 199);
			this.Report.TabIndex = 0;
			this.Report.Text = "Report";
			this.Report.UseVisualStyleBackColor = true;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(161, 90);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(78, 13);
			this.label35.TabIndex = 0;
			this.label35.Text = "Highlight Color:";
			// 
			// btnRHLC
			// 
			this.btnRHLC.Location = new System.Drawing.Point(166, 105);
			this.btnRHLC.Name = "btnRHLC";
			this.btnRHLC.Size = new System.Drawing.Size(100, 23);
			this.btnRHLC.TabIndex = 2;
			this.btnRHLC.UseVisualStyleBackColor = true;
			this.btnRHLC.Click += new System.EventHandler(this.btnRHLC_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(286, 90);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(58, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Text Color:";
			// 
			// btnRTC
			// 
			this.btnRTC.Location = new System.Drawing.Point(291, 105);
			this.btnRTC.Name = "btnRTC";
			this.btnRTC.Size = new System.Drawing.Size(100, 23);
			this.btnRTC.TabIndex = 3;
			this.btnRTC.UseVisualStyleBackColor = true;
			this.btnRTC.Click += new System.EventHandler(this.btnRTC_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(36, 90);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Background Color:";
			// 
			// btnRBGC
			// 
			this.btnRBGC.Location = new System.Drawing.Point(41, 105);
			this.btnRBGC.Name = "btnRBGC";
			this.btnRBGC.Size = new System.Drawing.Size(100, 23);
			this.btnRBGC.TabIndex = 1;
			this.btnRBGC.UseVisualStyleBackColor = true;
			this.btnRBGC.Click += new System.EventHandler(this.btnRBGC_Click);
			// 
			// hdrMarket
			// 
			this.hdrMarket.AutoSize = true;
			this.hdrMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hdrMarket.Location = new System.Drawing.Point(10, 10);
			this.hdrMarket.Name = "hdrMarket";
			this.hdrMarket.Size = new System.Drawing.Size(273, 13);
			this.hdrMarket.TabIndex = 0;
			this.hdrMarket.Text = "Please choose your Report Preferences below:";
			// 
			// Chart
			// 
			this.Chart.Controls.Add(this.btnVolumeIndicators);
			this.Chart.Controls.Add(this.btnIndicators);
			this.Chart.Controls.Add(this.label10);
			this.Chart.Controls.Add(this.btnCIBGC2);
			this.Chart.Controls.Add(this.label12);
			this.Chart.Controls.Add(this.btnCBGC2);
			this.Chart.Controls.Add(this.label11);
			this.Chart.Controls.Add(this.btnCGC);
			this.Chart.Controls.Add(this.label9);
			this.Chart.Controls.Add(this.btnCPC);
			this.Chart.Controls.Add(this.label8);
			this.Chart.Controls.Add(this.btnCIBGC);
			this.Chart.Controls.Add(this.label7);
			this.Chart.Controls.Add(this.btnCLC);
			this.Chart.Controls.Add(this.label6);
			this.Chart.Controls.Add(this.btnCTC);
			this.Chart.Controls.Add(this.label5);
			this.Chart.Controls.Add(this.btnCBC);
			this.Chart.Controls.Add(this.label4);
			this.Chart.Controls.Add(this.btnCBGC);
			this.Chart.Controls.Add(this.label1);
			this.Chart.ImageIndex = 1;
			this.Chart.Location = new System.Drawing.Point(4, 42);
			this.Chart.Name = "Chart";
			this.Chart.Size = new System.Drawing.Size(427, 199);
			this.Chart.TabIndex = 1;
			this.Chart.Text = "Chart";
			this.Chart.UseVisualStyleBackColor = true;
			// 
			// btnVolumeIndicators
			// 
			this.btnVolumeIndicators.Image = ((System.Drawing.Image)(resources.GetObject("btnVolumeIndicators.Image")));
			this.btnVolumeIndicators.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVolumeIndicators.Location = new System.Drawing.Point(285, 165);
			this.btnVolumeIndicators.Name = "btnVolumeIndicators";
			this.btnVolumeIndicators.Size = new System.Drawing.Size(130, 23);
			this.btnVolumeIndicators.TabIndex = 14;
			this.btnVolumeIndicators.Text = "Volume Indicators...";
			this.btnVolumeIndicators.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVolumeIndicators.UseVisualStyleBackColor = true;
			this.btnVolumeIndicators.Click += new System.EventHandler(this.btnVolumeIndicators_Click);
			// 
			// btnIndicators
			// 
			this.btnIndicators.Image = ((System.Drawing.Image)(resources.GetObject("btnIndicators.Image")));
			this.btnIndicators.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIndicators.Location = new System.Drawing.Point(145, 165);
			this.btnIndicators.Name = "btnIndicators";
			this.btnIndicators.Size = new System.Drawing.Size(130, 23);
			this.btnIndicators.TabIndex = 13;
			this.btnIndicators.Text = "Price Indicators...";
			this.btnIndicators.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIndicators.UseVisualStyleBackColor = true;
			this.btnIndicators.Click += new System.EventHandler(this.btnIndicators_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(160, 75);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(131, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Inner Background Color 2:";
			// 
			// btnCIBGC2
			// 
			this.btnCIBGC2.Location = new System.Drawing.Point(165, 90);
			this.btnCIBGC2.Name = "btnCIBGC2";
			this.btnCIBGC2.Size = new System.Drawing.Size(100, 23);
			this.btnCIBGC2.TabIndex = 8;
			this.btnCIBGC2.UseVisualStyleBackColor = true;
			this.btnCIBGC2.Click += new System.EventHandler(this.btnCIBGC2_Click);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(160, 35);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(104, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Background Color 2:";
			// 
			// btnCBGC2
			// 
			this.btnCBGC2.Location = new System.Drawing.Point(165, 50);
			this.btnCBGC2.Name = "btnCBGC2";
			this.btnCBGC2.Size = new System.Drawing.Size(100, 23);
			this.btnCBGC2.TabIndex = 7;
			this.btnCBGC2.UseVisualStyleBackColor = true;
			this.btnCBGC2.Click += new System.EventHandler(this.btnCBGC2_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(310, 35);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "Grid Color:";
			// 
			// btnCGC
			// 
			this.btnCGC.Location = new System.Drawing.Point(315, 50);
			this.btnCGC.Name = "btnCGC";
			this.btnCGC.Size = new System.Drawing.Size(100, 23);
			this.btnCGC.TabIndex = 10;
			this.btnCGC.UseVisualStyleBackColor = true;
			this.btnCGC.Click += new System.EventHandler(this.btnCGC_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(310, 115);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Price Color:";
			// 
			// btnCPC
			// 
			this.btnCPC.Location = new System.Drawing.Point(315, 130);
			this.btnCPC.Name = "btnCPC";
			this.btnCPC.Size = new System.Drawing.Size(100, 23);
			this.btnCPC.TabIndex = 12;
			this.btnCPC.UseVisualStyleBackColor = true;
			this.btnCPC.Click += new System.EventHandler(this.btnCPC_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 75);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(131, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Inner Background Color 1:";
			// 
			// btnCIBGC
			// 
			this.btnCIBGC.Location = new System.Drawing.Point(15, 90);
			this.btnCIBGC.Name = "btnCIBGC";
			this.btnCIBGC.Size = new System.Drawing.Size(100, 23);
			this.btnCIBGC.TabIndex = 5;
			this.btnCIBGC.UseVisualStyleBackColor = true;
			this.btnCIBGC.Click += new System.EventHandler(this.btnCIBGC_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(310, 75);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(73, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Legend Color:";
			// 
			// btnCLC
			// 
			this.btnCLC.Location = new System.Drawing.Point(315, 90);
			this.btnCLC.Name = "btnCLC";
			this.btnCLC.Size = new System.Drawing.Size(100, 23);
			this.btnCLC.TabIndex = 11;
			this.btnCLC.UseVisualStyleBackColor = true;
			this.btnCLC.Click += new System.EventHandler(this.btnCLC_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(160, 115);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Text Color:";
			// 
			// btnCTC
			// 
			this.btnCTC.Location = new System.Drawing.Point(165, 130);
			this.btnCTC.Name = "btnCTC";
			this.btnCTC.Size = new System.Drawing.Size(100, 23);
			this.btnCTC.TabIndex = 9;
			this.btnCTC.UseVisualStyleBackColor = true;
			this.btnCTC.Click += new System.EventHandler(this.btnCTC_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 115);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(68, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Border Color:";
			// 
			// btnCBC
			// 
			this.btnCBC.Location = new System.Drawing.Point(15, 130);
			this.btnCBC.Name = "btnCBC";
			this.btnCBC.Size = new System.Drawing.Size(100, 23);
			this.btnCBC.TabIndex = 6;
			this.btnCBC.UseVisualStyleBackColor = true;
			this.btnCBC.Click += new System.EventHandler(this.btnCBC_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Background Color 1:";
			// 
			// btnCBGC
			// 
			this.btnCBGC.Location = new System.Drawing.Point(15, 50);
			this.btnCBGC.Name = "btnCBGC";
			this.btnCBGC.Size = new System.Drawing.Size(100, 23);
			this.btnCBGC.TabIndex = 4;
			this.btnCBGC.UseVisualStyleBackColor = true;
			this.btnCBGC.Click += new System.EventHandler(this.btnCBGC_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(265, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Please choose your Chart Preferences below:";
			// 
			// Quote
			// 
			this.Quote.Controls.Add(this.label23);
			this.Quote.Controls.Add(this.btnQHLC);
			this.Quote.Controls.Add(this.label24);
			this.Quote.Controls.Add(this.btnQTC);
			this.Quote.Controls.Add(this.label25);
			this.Quote.Controls.Add(this.btnQBGC);
			this.Quote.Controls.Add(this.label26);
			this.Quote.ImageIndex = 2;
			this.Quote.Location = new System.Drawing.Point(4, 42);
			this.Quote.Name = "Quote";
			this.Quote.Size = new System.Drawing.Size(427, 199);
			this.Quote.TabIndex = 5;
			this.Quote.Text = "Quote";
			this.Quote.UseVisualStyleBackColor = true;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(160, 90);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(78, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Highlight Color:";
			// 
			// btnQHLC
			// 
			this.btnQHLC.Location = new System.Drawing.Point(165, 105);
			this.btnQHLC.Name = "btnQHLC";
			this.btnQHLC.Size = new System.Drawing.Size(100, 23);
			this.btnQHLC.TabIndex = 16;
			this.btnQHLC.UseVisualStyleBackColor = true;
			this.btnQHLC.Click += new System.EventHandler(this.btnQHLC_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(285, 90);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(58, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "Text Color:";
			// 
			// btnQTC
			// 
			this.btnQTC.Location = new System.Drawing.Point(290, 105);
			this.btnQTC.Name = "btnQTC";
			this.btnQTC.Size = new System.Drawing.Size(100, 23);
			this.btnQTC.TabIndex = 17;
			this.btnQTC.UseVisualStyleBackColor = true;
			this.btnQTC.Click += new System.EventHandler(this.btnQTC_Click);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(36, 90);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(95, 13);
			this.label25.TabIndex = 0;
			this.label25.Text = "Background Color:";
			// 
			// btnQBGC
			// 
			this.btnQBGC.Location = new System.Drawing.Point(41, 105);
			this.btnQBGC.Name = "btnQBGC";
			this.btnQBGC.Size = new System.Drawing.Size(100, 23);
			this.btnQBGC.TabIndex = 15;
			this.btnQBGC.UseVisualStyleBackColor = true;
			this.btnQBGC.Click += new System.EventHandler(this.btnQBGC_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(10, 10);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(269, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "Please choose your Quote Preferences below:";
			// 
			// Details
			// 
			this.Details.Controls.Add(this.label19);
			this.Details.Controls.Add(this.btnDHLC);
			this.Details.Controls.Add(this.label15);
			this.Details.Controls.Add(this.btnDTC);
			this.Details.Controls.Add(this.label16);
			this.Details.Controls.Add(this.btnDBGC);
			this.Details.Controls.Add(this.label13);
			this.Details.ImageIndex = 3;
			this.Details.Location = new System.Drawing.Point(4, 42);
			this.Details.Name = "Details";
			this.Details.Size = new System.Drawing.Size(427, 199);
			this.Details.TabIndex = 2;
			this.Details.Text = "Details";
			this.Details.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(160, 90);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(78, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "Highlight Color:";
			// 
			// btnDHLC
			// 
			this.btnDHLC.Location = new System.Drawing.Point(165, 105);
			this.btnDHLC.Name = "btnDHLC";
			this.btnDHLC.Size = new System.Drawing.Size(100, 23);
			this.btnDHLC.TabIndex = 19;
			this.btnDHLC.UseVisualStyleBackColor = true;
			this.btnDHLC.Click += new System.EventHandler(this.btnDHLC_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(285, 90);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(58, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "Text Color:";
			// 
			// btnDTC
			// 
			this.btnDTC.Location = new System.Drawing.Point(290, 105);
			this.btnDTC.Name = "btnDTC";
			this.btnDTC.Size = new System.Drawing.Size(100, 23);
			this.btnDTC.TabIndex = 20;
			this.btnDTC.UseVisualStyleBackColor = true;
			this.btnDTC.Click += new System.EventHandler(this.btnDTC_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(36, 90);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(95, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Background Color:";
			// 
			// btnDBGC
			// 
			this.btnDBGC.Location = new System.Drawing.Point(41, 105);
			this.btnDBGC.Name = "btnDBGC";
			this.btnDBGC.Size = new System.Drawing.Size(100, 23);
			this.btnDBGC.TabIndex = 18;
			this.btnDBGC.UseVisualStyleBackColor = true;
			this.btnDBGC.Click += new System.EventHandler(this.btnDBGC_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(10, 10);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(268, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "Please choose your Detail Preferences below:";
			// 
			// Statistics
			// 
			this.Statistics.Controls.Add(this.label27);
			this.Statistics.Controls.Add(this.btnSHLC);
			this.Statistics.Controls.Add(this.label28);
			this.Statistics.Controls.Add(this.btnSTC);
			this.Statistics.Controls.Add(this.label29);
			this.Statistics.Controls.Add(this.btnSBGC);
			this.Statistics.Controls.Add(this.label30);
			this.Statistics.ImageIndex = 4;
			this.Statistics.Location = new System.Drawing.Point(4, 42);
			this.Statistics.Name = "Statistics";
			this.Statistics.Size = new System.Drawing.Size(427, 199);
			this.Statistics.TabIndex = 7;
			this.Statistics.Text = "Statistics";
			this.Statistics.UseVisualStyleBackColor = true;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(160, 90);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(78, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "Highlight Color:";
			// 
			// btnSHLC
			// 
			this.btnSHLC.Location = new System.Drawing.Point(165, 105);
			this.btnSHLC.Name = "btnSHLC";
			this.btnSHLC.Size = new System.Drawing.Size(100, 23);
			this.btnSHLC.TabIndex = 22;
			this.btnSHLC.UseVisualStyleBackColor = true;
			this.btnSHLC.Click += new System.EventHandler(this.btnSHLC_Click);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(285, 90);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(58, 13);
			this.label28.TabIndex = 0;
			this.label28.Text = "Text Color:";
			// 
			// btnSTC
			// 
			this.btnSTC.Location = new System.Drawing.Point(290, 105);
			this.btnSTC.Name = "btnSTC";
			this.btnSTC.Size = new System.Drawing.Size(100, 23);
			this.btnSTC.TabIndex = 23;
			this.btnSTC.UseVisualStyleBackColor = true;
			this.btnSTC.Click += new System.EventHandler(this.btnSTC_Click);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(36, 90);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(95, 13);
			this.label29.TabIndex = 0;
			this.label29.Text = "Background Color:";
			// 
			// btnSBGC
			// 
			this.btnSBGC.Location = new System.Drawing.Point(41, 105);
			this.btnSBGC.Name = "btnSBGC";
			this.btnSBGC.Size = new System.Drawing.Size(100, 23);
			this.btnSBGC.TabIndex = 21;
			this.btnSBGC.UseVisualStyleBackColor = true;
			this.btnSBGC.Click += new System.EventHandler(this.btnSBGC_Click);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(10, 10);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(281, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "Please choose your Statistic Preferences below:";
			// 
			// Financials
			// 
			this.Financials.Controls.Add(this.label31);
			this.Financials.Controls.Add(this.btnFHLC);
			this.Financials.Controls.Add(this.label32);
			this.Financials.Controls.Add(this.btnFTC);
			this.Financials.Controls.Add(this.label33);
			this.Financials.Controls.Add(this.btnFBGC);
			this.Financials.Controls.Add(this.label34);
			this.Financials.ImageIndex = 5;
			this.Financials.Location = new System.Drawing.Point(4, 42);
			this.Financials.Name = "Financials";
			this.Financials.Size = new System.Drawing.Size(427, 199);
			this.Financials.TabIndex = 6;
			this.Financials.Text = "Financials";
			this.Financials.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(160, 90);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(78, 13);
			this.label31.TabIndex = 0;
			this.label31.Text = "Highlight Color:";
			// 
			// btnFHLC
			// 
			this.btnFHLC.Location = new System.Drawing.Point(165, 105);
			this.btnFHLC.Name = "btnFHLC";
			this.btnFHLC.Size = new System.Drawing.Size(100, 23);
			this.btnFHLC.TabIndex = 25;
			this.btnFHLC.UseVisualStyleBackColor = true;
			this.btnFHLC.Click += new System.EventHandler(this.btnFHLC_Click);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(285, 90);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(58, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "Text Color:";
			// 
			// btnFTC
			// 
			this.btnFTC.Location = new System.Drawing.Point(290, 105);
			this.btnFTC.Name = "btnFTC";
			this.btnFTC.Size = new System.Drawing.Size(100, 23);
			this.btnFTC.TabIndex = 26;
			this.btnFTC.UseVisualStyleBackColor = true;
			this.btnFTC.Click += new System.EventHandler(this.btnFTC_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(36, 90);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(95, 13);
			this.label33.TabIndex = 0;
			this.label33.Text = "Background Color:";
			// 
			// btnFBGC
			// 
			this.btnFBGC.Location = new System.Drawing.Point(41, 105);
			this.btnFBGC.Name = "btnFBGC";
			this.btnFBGC.Size = new System.Drawing.Size(100, 23);
			this.btnFBGC.TabIndex = 24;
			this.btnFBGC.UseVisualStyleBackColor = true;
			this.btnFBGC.Click += new System.EventHandler(this.btnFBGC_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.Location = new System.Drawing.Point(10, 10);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(286, 13);
			this.label34.TabIndex = 0;
			this.label34.Text = "Please choose your Financial Preferences below:";
			// 
			// Profile
			// 
			this.Profile.Controls.Add(this.label17);
			this.Profile.Controls.Add(this.btnPTC);
			this.Profile.Controls.Add(this.label18);
			this.Profile.Controls.Add(this.btnPBGC);
			this.Profile.Controls.Add(this.label14);
			this.Profile.ImageIndex = 6;
			this.Profile.Location = new System.Drawing.Point(4, 42);
			this.Profile.Name = "Profile";
			this.Profile.Size = new System.Drawing.Size(427, 199);
			this.Profile.TabIndex = 3;
			this.Profile.Text = "Profile";
			this.Profile.UseVisualStyleBackColor = true;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(161, 113);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(58, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "Text Color:";
			// 
			// btnPTC
			// 
			this.btnPTC.Location = new System.Drawing.Point(166, 128);
			this.btnPTC.Name = "btnPTC";
			this.btnPTC.Size = new System.Drawing.Size(100, 23);
			this.btnPTC.TabIndex = 28;
			this.btnPTC.UseVisualStyleBackColor = true;
			this.btnPTC.Click += new System.EventHandler(this.btnPTC_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(161, 68);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(95, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "Background Color:";
			// 
			// btnPBGC
			// 
			this.btnPBGC.Location = new System.Drawing.Point(166, 83);
			this.btnPBGC.Name = "btnPBGC";
			this.btnPBGC.Size = new System.Drawing.Size(100, 23);
			this.btnPBGC.TabIndex = 27;
			this.btnPBGC.UseVisualStyleBackColor = true;
			this.btnPBGC.Click += new System.EventHandler(this.btnPBGC_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(10, 10);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(271, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Please choose your Profile Preferences below:";
			// 
			// News
			// 
			this.News.Controls.Add(this.label22);
			this.News.Controls.Add(this.label20);
			this.News.Controls.Add(this.btnNTC);
			this.News.Controls.Add(this.label21);
			this.News.Controls.Add(this.btnNBGC);
			this.News.ImageIndex = 7;
			this.News.Location = new System.Drawing.Point(4, 42);
			this.News.Name = "News";
			this.News.Size = new System.Drawing.Size(427, 199);
			this.News.TabIndex = 4;
			this.News.Text = "News";
			this.News.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(10, 10);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(266, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "Please choose your News Preferences below:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(161, 113);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(58, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "Text Color:";
			// 
			// btnNTC
			// 
			this.btnNTC.Location = new System.Drawing.Point(166, 128);
			this.btnNTC.Name = "btnNTC";
			this.btnNTC.Size = new System.Drawing.Size(100, 23);
			this.btnNTC.TabIndex = 29;
			this.btnNTC.UseVisualStyleBackColor = true;
			this.btnNTC.Click += new System.EventHandler(this.btnNTC_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(161, 68);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(95, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "Background Color:";
			// 
			// btnNBGC
			// 
			this.btnNBGC.Location = new System.Drawing.Point(166, 83);
			this.btnNBGC.Name = "btnNBGC";
			this.btnNBGC.Size = new System.Drawing.Size(100, 23);
			this.btnNBGC.TabIndex = 28;
			this.btnNBGC.UseVisualStyleBackColor = true;
			this.btnNBGC.Click += new System.EventHandler(this.btnNBGC_Click);
			// 
			// ilTab
			// 
			this.ilTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTab.ImageStream")));
			this.ilTab.TransparentColor = System.Drawing.Color.Transparent;
			this.ilTab.Images.SetKeyName(0, "report.png");
			this.ilTab.Images.SetKeyName(1, "chart.png");
			this.ilTab.Images.SetKeyName(2, "quote4.png");
			this.ilTab.Images.SetKeyName(3, "details.png");
			this.ilTab.Images.SetKeyName(4, "statistics2.png");
			this.ilTab.Images.SetKeyName(5, "money.png");
			this.ilTab.Images.SetKeyName(6, "profile2.png");
			this.ilTab.Images.SetKeyName(7, "news.png");
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(270, 260);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(355, 260);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// Preferences
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 294);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tabPreferences);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Preferences";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Preferences";
			this.tabPreferences.ResumeLayout(false);
			this.Report.ResumeLayout(false);
			this.Report.PerformLayout();
			this.Chart.ResumeLayout(false);
			this.Chart.PerformLayout();
			this.Quote.ResumeLayout(false);
			this.Quote.PerformLayout();
			this.Details.ResumeLayout(false);
			this.Details.PerformLayout();
			this.Statistics.ResumeLayout(false);
			this.Statistics.PerformLayout();
			this.Financials.ResumeLayout(false);
			this.Financials.PerformLayout();
			this.Profile.ResumeLayout(false);
			this.Profile.PerformLayout();
			this.News.ResumeLayout(false);
			this.News.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
