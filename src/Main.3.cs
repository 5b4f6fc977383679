/*
 * Runs the main window's startup licensing check, restores and saves its layout, and looks up
 * stock symbols. The constructor calls DoInit, which reads an activation code from the machine
 * registry and asks Authorize for the access type. Users who are not full users go through the
 * trial, activation, registration or ordering dialogs, and the outcome sets m_bIsOffline, which
 * the watch-list refresh and the lookup paths check before doing any work. Main_Load restores
 * symbols, tabs, splitters and column widths from the Preferences key, Main_Shown opens the two
 * Jet databases, reads the analysis settings and starts the watch-list timer, and Main_FormClosed
 * writes the layout back and closes the connections. Each lookup or refresh runs its analyzer on a
 * worker thread while the UI thread pumps messages, then stores the results through
 * AddDataToDatabase before they are shown.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Data.OleDb;

namespace MilaTro
{
    public partial class Main : Form
    {
        /// <summary>
        /// Startup status window. The constructor shows it only after licensing passes, and
        /// Main_Shown closes it once the lists and views have been refreshed.
        /// </summary>
        private Status frmStartup = new Status();
        /// <summary>
        /// Stays true until the last step of Main_Load, after the saved preferences are applied and
        /// GoHome has run.
        /// </summary>
        private bool bLoading = true;

        /// <summary>
        /// Filled from the "Code" value of the Access key in DoInit and replaced with whatever the
        /// Code dialog returns in DoActivate. Main_Shown treats any non-empty value as registered
        /// when it asks Messenger for a message.
        /// </summary>
        private string strActivationCode = "";

        /// <summary>
        /// Set in Main_Shown by passing the stored "Market" setting through GetMarketCode. Every
        /// StockAnalyzer and StockUpdater receives it.
        /// </summary>
        private string strActiveMarket = "";
        /// <summary>
        /// Signal flags read from the Settings key in Main_Shown. The stored defaults are 1, so
        /// both start on; bDTSignal defaults to 0, so it starts off.
        /// </summary>
        private bool bLTSignal = true;
        private bool bSTSignal = true;

        /// <summary>
        /// Long and short stop-loss values. They default to 8 both here and in the registry read,
        /// and they are always passed together to SetStopLoss.
        /// </summary>
        private double nLStopLoss = 8.0;
        private double nSStopLoss = 8.0;

        /// <summary>
        /// Symbols restored from the Preferences key in Main_Load and written back in
        /// Main_FormClosed. They stay empty when nothing was stored.
        /// </summary>
        private string strLSymbol = "";
        private string strSSymbol = "";
        private string strWSymbol = "";

        private Color clrQuote = Color.Empty;
        private Color clrDetail = Color.Empty;
        private Color clrStatistic = Color.Empty;
        private Color clrFinancial = Color.Empty;
        private Color clrReport = Color.Empty;
        private ArrayList m_arNewsData = new ArrayList();

        private DateTime dtEarnings = DateTime.Now;

        public Main()
        {
            // Must run before DoInit, because a successful activation collapses wndSplitterH2 and
            // refreshes the form, and both need the controls to exist.
            InitializeComponent();

            // Init Control
            if (!DoInit())
                ExitApplication();
            else
            {
                // Reached only when licensing succeeded. On failure ExitApplication ends the
                // process, so the status window never appears.
                frmStartup.SetStatus("Loading MilaTro.. Please Wait...");
                frmStartup.Show();
                frmStartup.Refresh();
            }

            // Create Sorter
            lColumnSorter = new ListViewColumnSorter();
            // Each list gets its own sorter instance, so the sort column and order of one list do
            // not carry over to another.
            this.lstLookup.ListViewItemSorter = lColumnSorter;

            sColumnSorter = new ListViewColumnSorter();
            this.lstResults.ListViewItemSorter = sColumnSorter;

            wColumnSorter = new ListViewColumnSorter();
            this.lstWatch.ListViewItemSorter = wColumnSorter;

            eColumnSorter = new ListViewColumnSorter();
            this.lstEarnings.ListViewItemSorter = eColumnSorter;

            // Optimize the ListView
            ListViewHelper.DisableFlicker(this.lstLookup);
            ListViewHelper.DisableFlicker(this.lstResults);
            ListViewHelper.DisableFlicker(this.lstWatch);
            ListViewHelper.DisableFlicker(this.lstQuote);
            ListViewHelper.DisableFlicker(this.lstDetails);
            ListViewHelper.DisableFlicker(this.lstStatistics);
            ListViewHelper.DisableFlicker(this.lstFinancials);
            ListViewHelper.DisableFlicker(this.lstNews);
            ListViewHelper.DisableFlicker(this.lstEarnings);
        }

        #region DeclarationBlock Methods
        /// <summary>
        /// Returns true when the user may go on, and sets m_bIsOffline to the opposite. Full users
        /// pass straight through. Trial users go through DoTrial. Anyone else sees the Welcome
        /// dialog, where only the activate and register choices can succeed.
        /// </summary>
        protected bool DoInit()
        {
            bool bClear = true;

            // The key is opened read-only first and created only when missing. A missing "Code"
            // value falls back to an empty string, and the finally block closes the key even if
            // the read throws.
            RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Access");
            if (oRegKey == null)
                oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Access");
            if (oRegKey != null)
            {
                try
                {
                    strActivationCode = oRegKey.GetValue("Code", "").ToString();
                }
                catch (Exception) { }
                finally { oRegKey.Close(); }
            }

            Authorize cAuth = new Authorize();
            // -1 before GetAccessType fills it through ref. DoTrial uses it to decide whether a
            // trial user who declines to enter a code may continue.
            int nDays = -1;

            Authorize.AccessType tAccess = cAuth.GetAccessType(strActivationCode, ref nDays);
            // A full user skips every dialog, and bClear stays true.
            if (tAccess != Authorize.AccessType.FullUser)
            {
                m_bIsOffline = false;
                if (tAccess == Authorize.AccessType.TrialUser)
                {
                    if (!DoTrial(nDays))
                        bClear = false;
                }
                else
                {
                    // Welcome Dialog
                    Welcome frmWelcome = new Welcome();
                    DialogResult rResult = frmWelcome.ShowDialog();
                    if (rResult == DialogResult.OK)
                    {
                        int nSelect = frmWelcome.GetSelection();
                        // 1 runs activation, 2 opens the ordering page, and 3 runs registration
                        // followed by activation. Any other value, like cancelling the Welcome
                        // dialog, fails startup.
                        switch (nSelect)
                        {
                            case 1:
                            {
                                if (!DoActivate())
                                    bClear = false;
                                break;
                            }
                            case 2:
                            {
                                // Opening the ordering page still fails startup, so the
                                // constructor exits once the page has been launched.
                                FileLoader.Load("http://www.vendor.example/order/");
                                bClear = false;
                                break;
                            }
                            case 3:
                            {
                                if (!DoRegister())
                                    bClear = false;
                                break;
                            }
                            default:
                            {
                                bClear = false;
                                break;
                            }
                        }
                    }
                    else
                        bClear = false;
                }
            }
            else
                m_bIsOffline = false;

            // Every failed path, including a cancelled dialog, leaves the application marked
            // offline.
            if (!bClear)
                m_bIsOffline = true;

            return bClear;
        }

        /// <summary>
        /// Application.Exit alone does not stop the constructor that called it, so
        /// Environment.Exit(0) then ends the process with exit code 0. Any exception is swallowed.
        /// </summary>
        protected void ExitApplication()
        {
            try
            {
                Application.Exit();
                Environment.Exit(0);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the Code dialog pre-filled with the current code. On OK it keeps the new code,
        /// collapses the second panel of wndSplitterH2, repaints and redraws the charts. On any
        /// other result it changes nothing and returns false.
        /// </summary>
        protected bool DoActivate()
        {
            Code frmCode = new Code();
            frmCode.SetCode(strActivationCode);
            DialogResult rResult = frmCode.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                strActivationCode = frmCode.GetCode();

                this.wndSplitterH2.Panel2Collapsed = true;
                this.Refresh();
                RefreshCharts();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Only an OK result can succeed. If the user chose to enter a code, activation must
        /// succeed. Otherwise there must be days left: with nDays 5 and no code it returns true,
        /// and with nDays 0 it returns false.
        /// </summary>
        protected bool DoTrial(int nDays)
        {
            Trial frmTrial = new Trial();
            frmTrial.SetExpiration(nDays);
            DialogResult rResult = frmTrial.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                if (frmTrial.GetCode())
                {
                    if (DoActivate())
                        return true;
                }
                else if (nDays > 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// An OK from the registration dialog is not enough on its own; the following activation
        /// must also succeed.
        /// </summary>
        protected bool DoRegister()
        {
            Register frmRegister = new Register();
            DialogResult rResult = frmRegister.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                if (DoActivate())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Retry reruns all of DoInit, dialogs included, and asks again for as long as the
        /// application stays offline; Cancel stops asking. The result comes from m_bIsOffline,
        /// because DoInit's return value is ignored here.
        /// </summary>
        protected bool ValidateFeature()
        {
            bool bLoop = true;
            while (bLoop)
            {
                if (MessageBox.Show("This feature is currently not available offline!", "Offline", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk) == DialogResult.Retry)
                {
                    DoInit();
                    if (m_bIsOffline)
                        continue;
                    else
                        bLoop = false;
                }
                else
                    bLoop = false;
            }

            return !m_bIsOffline;
        }
        #endregion

        #region Events
        private void Main_Load(object sender, EventArgs e)
        {
            // The research views and screen state are set up before the saved preferences are
            // applied on top of them.
            InitializeResearchViews(false);

            UpdateScreen();

            // Creating the key under LocalMachine can throw without write access. That is why the
            // create call has its own try, and why a null key skips restoring and keeps the
            // control defaults.
            RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Preferences");
            if (oRegKey == null)
                try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
            if (oRegKey != null)
            {
                // A single try covers every read, so the first value that fails to convert or
                // apply skips all the rest. The finally block still closes the key.
                try
                {
                    strLSymbol = oRegKey.GetValue("LSymbol", "").ToString();
                    strSSymbol = oRegKey.GetValue("SSymbol", "").ToString();
                    strWSymbol = oRegKey.GetValue("WSymbol", "").ToString();

                    // FindString returns -1 when the stored text matches no entry, which leaves
                    // the drop-down with nothing selected.
                    this.ddlChartPeriod.SelectedIndex = ddlChartPeriod.FindString(oRegKey.GetValue("ChartPeriod", "1 Year").ToString());
                    this.ddlVolumePeriod.SelectedIndex = ddlVolumePeriod.FindString(oRegKey.GetValue("VolumePeriod", "1 Year").ToString());
                    this.ddlVolumeInterval.SelectedIndex = ddlVolumeInterval.FindString(oRegKey.GetValue("VolumeInterval", "26 Days").ToString());

                    wndSplitterV.SplitterDistance = Convert.ToInt32(oRegKey.GetValue("VSplitter", 535));

                    // Main_FormClosed stores a collapsed panel as 0, so these defaults apply only
                    // when no value has been saved yet.
                    int nCSplitter = Convert.ToInt32(oRegKey.GetValue("CSplitter", 100));
                    int nCSplitter2 = Convert.ToInt32(oRegKey.GetValue("CSplitter2", 300));

                    int nCVSplitter = Convert.ToInt32(oRegKey.GetValue("CVSplitter", 100));
                    int nCVSplitter2 = Convert.ToInt32(oRegKey.GetValue("CVSplitter2", 300));

                    // A stored value of 0 or less collapses Panel1 of that splitter. The distance
                    // is still assigned further down.
                    if (nCSplitter <= 0)
                        this.wndChartSplitter.Panel1Collapsed = true;
                    if (nCSplitter2 <= 0)
                        this.wndChartSplitter2.Panel1Collapsed = true;
                    if (nCVSplitter <= 0)
                        this.wndVolumeSplitter.Panel1Collapsed = true;
                    if (nCVSplitter2 <= 0)
                        this.wndVolumeSplitter2.Panel1Collapsed = true;

                    this.wndChartSplitter.SplitterDistance = nCSplitter;
                    this.wndChartSplitter2.SplitterDistance = nCSplitter2;
                    this.wndVolumeSplitter.SplitterDistance = nCVSplitter;
                    this.wndVolumeSplitter2.SplitterDistance = nCVSplitter2;
                    this.wndNewsSplitter.SplitterDistance = Convert.ToInt32(oRegKey.GetValue("NSplitter", 150));

                    // Tab positions saved by Main_FormClosed as SelectedIndex values; 0 selects
                    // the first tab.
                    this.tabMain.SelectTab(Convert.ToInt32(oRegKey.GetValue("Tab", 0)));
                    this.tabReport.SelectTab(Convert.ToInt32(oRegKey.GetValue("RptTab", 0)));
                    this.tabResearch.SelectTab(Convert.ToInt32(oRegKey.GetValue("ResTab", 0)));

                    // Column widths use numbered names that start at 1 for column 0. The watch
                    // list has nine columns and the earnings list eleven, and Main_FormClosed
                    // writes these same names back.
                    lstLookup.Columns[0].Width = Convert.ToInt32(oRegKey.GetValue("RLH1", 60));
                    lstLookup.Columns[1].Width = Convert.ToInt32(oRegKey.GetValue("RLH2", 50));
                    lstLookup.Columns[2].Width = Convert.ToInt32(oRegKey.GetValue("RLH3", 60));
                    lstLookup.Columns[3].Width = Convert.ToInt32(oRegKey.GetValue("RLH4", 60));
                    lstLookup.Columns[4].Width = Convert.ToInt32(oRegKey.GetValue("RLH5", 75));
                    lstLookup.Columns[5].Width = Convert.ToInt32(oRegKey.GetValue("RLH6", 90));
                    lstLookup.Columns[6].Width = Convert.ToInt32(oRegKey.GetValue("RLH7", 105));
                    lstLookup.Columns[7].Width = Convert.ToInt32(oRegKey.GetValue("RLH8", 125));

                    lstResults.Columns[0].Width = Convert.ToInt32(oRegKey.GetValue("RSH1", 60));
                    lstResults.Columns[1].Width = Convert.ToInt32(oRegKey.GetValue("RSH2", 50));
                    lstResults.Columns[2].Width = Convert.ToInt32(oRegKey.GetValue("RSH3", 60));
                    lstResults.Columns[3].Width = Convert.ToInt32(oRegKey.GetValue("RSH4", 60));
                    lstResults.Columns[4].Width = Convert.ToInt32(oRegKey.GetValue("RSH5", 75));
                    lstResults.Columns[5].Width = Convert.ToInt32(oRegKey.GetValue("RSH6", 90));
                    lstResults.Columns[6].Width = Convert.ToInt32(oRegKey.GetValue("RSH7", 105));
                    lstResults.Columns[7].Width = Convert.ToInt32(oRegKey.GetValue("RSH8", 125));

                    lstWatch.Columns[0].Width = Convert.ToInt32(oRegKey.GetValue("RWH1", 60));
                    lstWatch.Columns[1].Width = Convert.ToInt32(oRegKey.GetValue("RWH2", 50));
                    lstWatch.Columns[2].Width = Convert.ToInt32(oRegKey.GetValue("RWH3", 60));
                    lstWatch.Columns[3].Width = Convert.ToInt32(oRegKey.GetValue("RWH4", 60));
                    lstWatch.Columns[4].Width = Convert.ToInt32(oRegKey.GetValue("RWH5", 75));
                    lstWatch.Columns[5].Width = Convert.ToInt32(oRegKey.GetValue("RWH6", 90));
                    lstWatch.Columns[6].Width = Convert.ToInt32(oRegKey.GetValue("RWH7", 105));
                    lstWatch.Columns[7].Width = Convert.ToInt32(oRegKey.GetValue("RWH8", 90));
                    lstWatch.Columns[8].Width = Convert.ToInt32(oRegKey.GetValue("RWH9", 125));

                    lstNews.Columns[0].Width = Convert.ToInt32(oRegKey.GetValue("NLH1", 150));
                    lstNews.Columns[1].Width = Convert.ToInt32(oRegKey.GetValue("NLH2", 400));

                    lstEarnings.Columns[0].Width = Convert.ToInt32(oRegKey.GetValue("ELH1", 100));
                    lstEarnings.Columns[1].Width = Convert.ToInt32(oRegKey.GetValue("ELH2", 150));
                    lstEarnings.Columns[2].Width = Convert.ToInt32(oRegKey.GetValue("ELH3", 75));
                    lstEarnings.Columns[3].Width = Convert.ToInt32(oRegKey.GetValue("ELH4", 75));
                    lstEarnings.Columns[4].Width = Convert.ToInt32(oRegKey.GetValue("ELH5", 75));
                    lstEarnings.Columns[5].Width = Convert.ToInt32(oRegKey.GetValue("ELH6", 100));
                    lstEarnings.Columns[6].Width = Convert.ToInt32(oRegKey.GetValue("ELH7", 100));
                    lstEarnings.Columns[7].Width = Convert.ToInt32(oRegKey.GetValue("ELH8", 100));
                    lstEarnings.Columns[8].Width = Convert.ToInt32(oRegKey.GetValue("ELH9", 100));
                    lstEarnings.Columns[9].Width = Convert.ToInt32(oRegKey.GetValue("ELH10", 75));
                    lstEarnings.Columns[10].Width = Convert.ToInt32(oRegKey.GetValue("ELH11", 150));
                }
                catch (Exception) { }
                finally { oRegKey.Close(); }
            }

            // Navigates the browser to the home page without switching tabs, before bLoading is
            // cleared.
            GoHome(false);
            bLoading = false;
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // The two Jet databases are opened here rather than in Load. A failed open is
            // reported, and leaves the connection unopened for later queries.
            string strSQLData = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\MilaTro.mdb";
            // dbDatabase is opened only after dbData opens. If the first open throws, the second
            // connection is never created.
            try
            {
                dbData = new OleDbConnection( strSQLData );
                dbData.Open();

                strSQLData = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + @"\Database.mdb";
                dbDatabase = new OleDbConnection( strSQLData );
                dbDatabase.Open();
            }
            catch (Exception) { MessageBox.Show("Unable to open the database!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // Settings are read here, not in Main_Load, so the market and signals are in place
            // before RefreshLists, RefreshViews and the first watch-list refresh.
            RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Settings");
            if (oRegKey == null)
                try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Settings"); } catch (Exception) { }
            if (oRegKey != null)
            {
                try
                {
                    strActiveMarket = GetMarketCode(oRegKey.GetValue("Market", "").ToString());
                    // Convert.ToBoolean maps the stored integer so that 0 is false and any other
                    // value is true.
                    bLTSignal = Convert.ToBoolean(oRegKey.GetValue("LTSignal", 1));
                    bSTSignal = Convert.ToBoolean(oRegKey.GetValue("STSignal", 1));
                    bDTSignal = Convert.ToBoolean(oRegKey.GetValue("DTSignal", 0));
                    nLStopLoss = Convert.ToDouble(oRegKey.GetValue("LStopLoss", 8));
                    nSStopLoss = Convert.ToDouble(oRegKey.GetValue("SStopLoss", 8));
                }
                catch (Exception) { }
                finally { oRegKey.Close(); }
            }

            // Lists and views are filled while the startup status is still on screen, and it
            // closes only afterwards.
            RefreshLists();
            RefreshViews();

            // Close Startup Status
            frmStartup.Close();

            // Refreshes once right away. From then on each wlTimer tick calls RefreshWatchList
            // again.
            RefreshWatchList();
            wlTimer.Start();

            // Update
            Updater cUpdater = new Updater();
            bool bLoadMessage = false;
            // Checks the running product version. The startup window is already closed above, so
            // the Visible check keeps it from being closed again.
            if (!cUpdater.IsUpdated(Application.ProductVersion))
            {
                // Close Startup Status
                if (frmStartup != null)
                {
                    if (frmStartup.Visible)
                        frmStartup.Close();
                }

                if (MessageBox.Show("There is a New Version of MilaTro available. Would you like to Download it now?", "Update?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Accepting the download skips the Messenger message below.
                    bLoadMessage = true;
                    cUpdater.Update();
                }
            }

            if (!bLoadMessage)
            {
                // Message
                bool bRegistered = false;
                // Counts as registered whenever an activation code is stored. The code itself is
                // not checked here.
                if (!string.IsNullOrEmpty(strActivationCode))
                    bRegistered = true;

                Messenger cMessage = new Messenger();
                // The message window is non-modal and takes its size, title and URL from the
                // Messenger that loaded it.
                if (cMessage.LoadMessage(bRegistered))
                {
                    Message frmMessage = new Message();
                    frmMessage.SetSize(cMessage.GetWidth(), cMessage.GetHeight());
                    frmMessage.SetTitle(cMessage.GetTitle());
                    frmMessage.LoadURL(cMessage.GetURL());
                    frmMessage.Show();
                }
            }
        }

        private void Main_Activated(object sender, EventArgs e)
        {
            // Sets bInit on the first activation. Later activations leave it unchanged.
            if (!bInit)
                bInit = true;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            bClosing = true;
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            bClosing = true;
            // The timer stops first, so no tick can start a refresh while the layout is being
            // saved.
            wlTimer.Stop();

            RegistryKey oRegKey = null;
            // CreateSubKey opens the key if it exists and creates it otherwise. If that throws,
            // nothing is saved.
            try { oRegKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\MilaTro\Preferences"); } catch (Exception) { }
            if (oRegKey != null)
            {
                try
                {
                    // These names match the ones Main_Load reads, so the next start restores the
                    // same tabs, symbols and widths.
                    oRegKey.SetValue("Tab", this.tabMain.SelectedIndex);
                    oRegKey.SetValue("RptTab", this.tabReport.SelectedIndex);
                    oRegKey.SetValue("ResTab", this.tabResearch.SelectedIndex);

                    oRegKey.SetValue("LSymbol", strLSymbol);
                    oRegKey.SetValue("SSymbol", strSSymbol);
                    oRegKey.SetValue("WSymbol", strWSymbol);

                    oRegKey.SetValue("RLH1", lstLookup.Columns[0].Width);
                    oRegKey.SetValue("RLH2", lstLookup.Columns[1].Width);
                    oRegKey.SetValue("RLH3", lstLookup.Columns[2].Width);
                    oRegKey.SetValue("RLH4", lstLookup.Columns[3].Width);
                    oRegKey.SetValue("RLH5", lstLookup.Columns[4].Width);
                    oRegKey.SetValue("RLH6", lstLookup.Columns[5].Width);
                    oRegKey.SetValue("RLH7", lstLookup.Columns[6].Width);
                    oRegKey.SetValue("RLH8", lstLookup.Columns[7].Width);

                    oRegKey.SetValue("RSH1", lstResults.Columns[0].Width);
                    oRegKey.SetValue("RSH2", lstResults.Columns[1].Width);
                    oRegKey.SetValue("RSH3", lstResults.Columns[2].Width);
                    oRegKey.SetValue("RSH4", lstResults.Columns[3].Width);
                    oRegKey.SetValue("RSH5", lstResults.Columns[4].Width);
                    oRegKey.SetValue("RSH6", lstResults.Columns[5].Width);
                    oRegKey.SetValue("RSH7", lstResults.Columns[6].Width);
                    oRegKey.SetValue("RSH8", lstResults.Columns[7].Width);

                    oRegKey.SetValue("RWH1", lstWatch.Columns[0].Width);
                    oRegKey.SetValue("RWH2", lstWatch.Columns[1].Width);
                    oRegKey.SetValue("RWH3", lstWatch.Columns[2].Width);
                    oRegKey.SetValue("RWH4", lstWatch.Columns[3].Width);
                    oRegKey.SetValue("RWH5", lstWatch.Columns[4].Width);
                    oRegKey.SetValue("RWH6", lstWatch.Columns[5].Width);
                    oRegKey.SetValue("RWH7", lstWatch.Columns[6].Width);
                    oRegKey.SetValue("RWH8", lstWatch.Columns[7].Width);
                    oRegKey.SetValue("RWH9", lstWatch.Columns[8].Width);

                    oRegKey.SetValue("NLH1", lstNews.Columns[0].Width);
                    oRegKey.SetValue("NLH2", lstNews.Columns[1].Width);

                    oRegKey.SetValue("ELH1", lstEarnings.Columns[0].Width);
                    oRegKey.SetValue("ELH2", lstEarnings.Columns[1].Width);
                    oRegKey.SetValue("ELH3", lstEarnings.Columns[2].Width);
                    oRegKey.SetValue("ELH4", lstEarnings.Columns[3].Width);
                    oRegKey.SetValue("ELH5", lstEarnings.Columns[4].Width);
                    oRegKey.SetValue("ELH6", lstEarnings.Columns[5].Width);
                    oRegKey.SetValue("ELH7", lstEarnings.Columns[6].Width);
                    oRegKey.SetValue("ELH8", lstEarnings.Columns[7].Width);
                    oRegKey.SetValue("ELH9", lstEarnings.Columns[8].Width);
                    oRegKey.SetValue("ELH10", lstEarnings.Columns[9].Width);
                    oRegKey.SetValue("ELH11", lstEarnings.Columns[10].Width);

                    // A collapsed panel is written as 0, an expanded one as its distance.
                    oRegKey.SetValue("CSplitter", wndChartSplitter.Panel1Collapsed ? 0 : wndChartSplitter.SplitterDistance);
                    // Writing 0 for a collapsed panel is what makes Main_Load collapse it again on
                    // the next start.
                    oRegKey.SetValue("CSplitter2", wndChartSplitter2.Panel1Collapsed ? 0 : wndChartSplitter2.SplitterDistance);
                    oRegKey.SetValue("CVSplitter", wndVolumeSplitter.Panel1Collapsed ? 0 : wndVolumeSplitter.SplitterDistance);
                    oRegKey.SetValue("CVSplitter2", wndVolumeSplitter2.Panel1Collapsed ? 0 : wndVolumeSplitter2.SplitterDistance);
                }
                catch (Exception) { }
                finally { oRegKey.Close(); }
            }

            // Errors while closing are swallowed, including one from a connection that Main_Shown
            // never created.
            try
            {
                dbData.Close();
                dbDatabase.Close();
            }
            catch (Exception) { }
        }
        #endregion

        #region Controller Methods
        private void GoHome(bool bShowTab)
        {
            string strHome = "";
            RegistryKey oRegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\MilaTro\Settings");
            if (oRegKey != null)
            {
                try
                {
                    strHome = oRegKey.GetValue("HomePage", "").ToString();
                }
                catch (Exception) { }
                finally { oRegKey.Close(); }
            }

            if (string.IsNullOrEmpty(strHome))
                strHome = "http://web.vendor.example";
            if (strHome.ToLower().IndexOf("http://") == -1 && strHome.ToLower().IndexOf("https://") == -1)
                strHome = "http://" + strHome;

            this.ctlBrowser.Navigate(strHome);

            // Switches to the third main tab only when the caller asks. Main_Load passes false.
            if (bShowTab)
                this.tabMain.SelectTab(2);
        }

        private void wlTimer_Tick(object sender, EventArgs e)
        {
            // Each tick runs a full refresh of every watched symbol.
            RefreshWatchList();
        }

        /// <summary>
        /// Does nothing when offline or when the watch list is empty. Otherwise all symbols go to
        /// one StockUpdater, which runs on a worker thread. Every exception is swallowed, so a
        /// failed refresh does not stop the timer.
        /// </summary>
        private void RefreshWatchList()
        {
            if (m_bIsOffline)
                return;

            if (lstWatch.Items.Count > 0)
            {
                try
                {
                    StockUpdater cUpdater = new StockUpdater();
                    cUpdater.SetMarket(strActiveMarket);
                    cUpdater.SetLTSignal(bLTSignal);
                    cUpdater.SetSTSignal(bSTSignal);
                    cUpdater.SetDTSignal(bDTSignal);
                    cUpdater.SetStopLoss(nLStopLoss, nSStopLoss);

                    for (int i = 0; i < lstWatch.Items.Count; i++)
                        cUpdater.AddSymbol(lstWatch.Items[i].Text);

                    Thread t = new Thread(new ThreadStart(cUpdater.Run));
                    t.Start();
                    // Sleep(1) with DoEvents keeps the window painting and responding while the
                    // worker runs. Other event handlers can therefore run before this method
                    // continues.
                    while (t.IsAlive)
                    {
                        Thread.Sleep(1);
                        Application.DoEvents();
                    }

                    int nUpdate = 0;
                    // Only symbols the updater found are stored. For example, with three watched
                    // symbols and one unknown, two rows are written and nUpdate ends at 2.
                    foreach (StockAnalyzer Data in cUpdater.Data)
                    {
                        if (Data.IsExisting())
                        {
                            AddDataToDatabase(Data.Quote.Symbol, Data, "WATCHLIST");
                            nUpdate++;
                        }
                    }

                    // The list is reloaded from the WATCHLIST table only when at least one row was
                    // written, so a refresh where every symbol fails leaves the list untouched.
                    if (nUpdate > 0)
                        LoadStockList("WATCHLIST", ref lstWatch);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// No offline check here, because Lookup performs its own. The first main tab and first
        /// report tab are shown before the result is written to LOOKUP.
        /// </summary>
        private void btnLookup_Click(object sender, EventArgs e)
        {
            Lookup frmForm = new Lookup();
            DialogResult rResult = frmForm.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                string strSymbol = frmForm.GetSymbol();
                tabMain.SelectTab(0);
                tabReport.SelectTab(0);
                Lookup(strSymbol, "LOOKUP", "Analyzing.. Please Wait...", ref lstLookup);
            }
        }

        /// <summary>
        /// Same flow as btnLookup_Click, but the symbol comes from the Database dialog's strSymbol
        /// field.
        /// </summary>
        private void mLookupDatabase_Click(object sender, EventArgs e)
        {
            Database frmDB = new Database();
            DialogResult rResult = frmDB.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                string strSymbol = frmDB.strSymbol;
                tabMain.SelectTab(0);
                tabReport.SelectTab(0);
                Lookup(strSymbol, "LOOKUP", "Analyzing.. Please Wait...", ref lstLookup);
            }
        }

        /// <summary>
        /// Checked before the Watch dialog opens, so an offline user who cancels is never asked for
        /// a symbol.
        /// </summary>
        private void btnWatch_Click(object sender, EventArgs e)
        {
            if (m_bIsOffline)
            {
                if (!ValidateFeature())
                    return;
            }

            Watch frmForm = new Watch();
            DialogResult rResult = frmForm.ShowDialog();
            if (rResult == DialogResult.OK)
            {
                string strSymbol = frmForm.GetSymbol();
                tabMain.SelectTab(0);
                // The third report tab holds lstWatch, which receives the new row.
                tabReport.SelectTab(2);
                Lookup(strSymbol, "WATCHLIST", "Loading.. Please Wait...", ref lstWatch);
            }
        }

        private void cmWatch_Click(object sender, EventArgs e)
        {
            if (m_bIsOffline)
            {
                if (!ValidateFeature())
                    return;
            }

            string strTable = "";
            ListView tList = new ListView();
            // GetTable supplies the list to act on through ref. An empty list does nothing, and a
            // list with no selection shows an error.
            GetTable(ref strTable, ref tList);
            if (tList.Items.Count > 0)
            {
                if (tList.SelectedItems.Count > 0)
                {
                    // Only the first selected item is added, even when several are selected.
                    string strSymbol = tList.SelectedItems[0].Text;
                    tabMain.SelectTab(0);
                    tabReport.SelectTab(2);
                    Lookup(strSymbol, "WATCHLIST", "Loading.. Please Wait...", ref lstWatch);
                }
                else
                    MessageBox.Show("No Item Selected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Analyzes one symbol on a worker thread and writes the result to strTable. A row is added
        /// to lstView only when the database write succeeds. An unknown symbol, a failed write or
        /// any other error closes the status form and shows an error instead.
        /// </summary>
        private void Lookup(string strSymbol, string strTable, string strMessage, ref ListView lstView)
        {
            // The watch paths already checked this, but the lookup buttons rely on this check.
            if (m_bIsOffline)
            {
                if (!ValidateFeature())
                    return;
            }

            Status frmStatus = new Status();
            try
            {
                frmStatus.SetStatus(strMessage);
                frmStatus.Show();

                // Uses the same market, signal and stop-loss settings as the watch-list refresh,
                // so both paths analyze a symbol the same way.
                StockAnalyzer StockAnalyze = new StockAnalyzer();
                StockAnalyze.SetMarket(strActiveMarket);
                StockAnalyze.SetLTSignal(bLTSignal);
                StockAnalyze.SetSTSignal(bSTSignal);
                StockAnalyze.SetDTSignal(bDTSignal);
                StockAnalyze.SetStopLoss(nLStopLoss, nSStopLoss);
                StockAnalyze.SetSymbol(strSymbol);

                Thread t = new Thread(new ThreadStart(StockAnalyze.Run));
                t.Start();
                // This wait loop only pumps messages and does not sleep between checks, unlike the
                // one in RefreshWatchList.
                while (t.IsAlive)
                    Application.DoEvents();

                if (StockAnalyze.IsExisting())
                {
                    bool bSaved = AddDataToDatabase(StockAnalyze.Quote.Symbol, StockAnalyze, strTable);
                    // The status window closes before any message box appears, so it is not left
                    // open behind the error dialog.
                    if (bSaved)
                        AddListItem(StockAnalyze, true, strTable, ref lstView);
                    frmStatus.Close();
                    if (!bSaved)
                        MessageBox.Show("Unable to save " + StockAnalyze.Quote.Symbol + "!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    frmStatus.Close();
                    MessageBox.Show("Invalid Stock Symbol!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // Any exception, including one from AddListItem after a successful save, ends up
                // here with a generic error that names the symbol.
                frmStatus.Close();
                MessageBox.Show("An unknown error occurred: Unable to look up " + strSymbol + "!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
