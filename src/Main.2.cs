/*
 * Builds the main window's menus, stock lists, research tabs, charts and browsers, and wires their
 * events to the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Collections.Generic;
namespace MilaTro
{
    public partial class Main : Form
    {
        /// <summary>
        /// Layout is suspended on every container before properties are set and resumed at the end,
        /// so docking is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.mLookup = new System.Windows.Forms.ToolStripMenuItem();
            this.mLookupAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mLookupWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mLookupDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.mScreener = new System.Windows.Forms.ToolStripMenuItem();
            this.mScanRun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mScanOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mList = new System.Windows.Forms.ToolStripMenuItem();
            this.mListRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mListRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.mListClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsBroker = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolsSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mToolsPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsReportPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsChartPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsQuotePreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsDetailPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsStatisticPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsFinancialPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsProfilePreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mToolsNewsPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.mView = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewLookup = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewSignals = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.mViewChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewFinancials = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewNews = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewEarnings = new System.Windows.Forms.ToolStripMenuItem();
            this.mViewBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelpContents = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelpWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelpCode = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelpUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelpSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelpFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelpLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tabResearch = new System.Windows.Forms.TabControl();
            this.tpChart = new System.Windows.Forms.TabPage();
            this.wndChartSplitter = new System.Windows.Forms.SplitContainer();
            this.ctlTChart = new ZedGraph.ZedGraphControl();
            this.ctmChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mChartPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.wndChartSplitter2 = new System.Windows.Forms.SplitContainer();
            this.ctlMChart = new ZedGraph.ZedGraphControl();
            this.ctlBChart = new ZedGraph.ZedGraphControl();
            this.tlbChart = new System.Windows.Forms.ToolStrip();
            this.btnChartSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChartIndicators = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ddlChartPeriod = new System.Windows.Forms.ToolStripComboBox();
            this.tpQuote = new System.Windows.Forms.TabPage();
            this.lstQuote = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ctmQuote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mQuotePreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.lstDetails = new System.Windows.Forms.ListView();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.ctmDetails = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mDetailPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tpStatistics = new System.Windows.Forms.TabPage();
            this.lstStatistics = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ctmStatistics = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mStatisticPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tpFinancial = new System.Windows.Forms.TabPage();
            this.lstFinancials = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ctmFinancials = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mFinancialPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tpVolume = new System.Windows.Forms.TabPage();
            this.wndVolumeSplitter = new System.Windows.Forms.SplitContainer();
            this.ctlVTChart = new ZedGraph.ZedGraphControl();
            this.wndVolumeSplitter2 = new System.Windows.Forms.SplitContainer();
            this.ctlVMChart = new ZedGraph.ZedGraphControl();
            this.ctlVBChart = new ZedGraph.ZedGraphControl();
            this.tlbVolume = new System.Windows.Forms.ToolStrip();
            this.btnVolumeSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.btnVolumeIndicators = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ddlVolumePeriod = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.ddlVolumeInterval = new System.Windows.Forms.ToolStripComboBox();
            this.tpProfile = new System.Windows.Forms.TabPage();
            this.txtProfile = new System.Windows.Forms.RichTextBox();
            this.ctmProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mProfilePreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tpNews = new System.Windows.Forms.TabPage();
            this.wndNewsSplitter = new System.Windows.Forms.SplitContainer();
            this.lstNews = new System.Windows.Forms.ListView();
            this.chDateTime = new System.Windows.Forms.ColumnHeader();
            this.chHeader = new System.Windows.Forms.ColumnHeader();
            this.ctmNews = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mNewsPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.ctlNewsBrowser = new System.Windows.Forms.WebBrowser();
            this.tlbNews = new System.Windows.Forms.ToolStrip();
            this.btnLoadNews = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.btnViewNews = new System.Windows.Forms.ToolStripButton();
            this.ilResearch = new System.Windows.Forms.ImageList(this.components);
            this.ctmReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmLookup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.cmWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.cmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.cmRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.cmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.cmView = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewChart = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewFinancials = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmViewNews = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cmPreferences = new System.Windows.Forms.ToolStripMenuItem();
            this.tlbReport = new System.Windows.Forms.ToolStrip();
            this.btnLookup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWatch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOptions = new System.Windows.Forms.ToolStripSplitButton();
            this.mOptionsType = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsInvestment = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsMarket = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsIndustry = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsRisk = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsStrength = new System.Windows.Forms.ToolStripMenuItem();
            this.mOptionsDividend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSettings = new System.Windows.Forms.ToolStripSplitButton();
            this.mSettingsMarket = new System.Windows.Forms.ToolStripMenuItem();
            this.mSettingsStopLoss = new System.Windows.Forms.ToolStripMenuItem();
            this.mSettingsBroker = new System.Windows.Forms.ToolStripMenuItem();
            this.mSettingsHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.lstLookup = new System.Windows.Forms.ListView();
            this.lSymbol = new System.Windows.Forms.ColumnHeader();
            this.lPrice = new System.Windows.Forms.ColumnHeader();
            this.lRisk = new System.Windows.Forms.ColumnHeader();
            this.lRating = new System.Windows.Forms.ColumnHeader();
            this.lStrength = new System.Windows.Forms.ColumnHeader();
            this.lProjection = new System.Windows.Forms.ColumnHeader();
            this.lRecommendation = new System.Windows.Forms.ColumnHeader();
            this.lDT = new System.Windows.Forms.ColumnHeader();
            this.wndSplitterV = new System.Windows.Forms.SplitContainer();
            this.tabReport = new System.Windows.Forms.TabControl();
            this.tpLookup = new System.Windows.Forms.TabPage();
            this.tpResults = new System.Windows.Forms.TabPage();
            this.lstResults = new System.Windows.Forms.ListView();
            this.sSymbol = new System.Windows.Forms.ColumnHeader();
            this.sPrice = new System.Windows.Forms.ColumnHeader();
            this.sRisk = new System.Windows.Forms.ColumnHeader();
            this.sRating = new System.Windows.Forms.ColumnHeader();
            this.sStrength = new System.Windows.Forms.ColumnHeader();
            this.sProjection = new System.Windows.Forms.ColumnHeader();
            this.sRecommendation = new System.Windows.Forms.ColumnHeader();
            this.sDT = new System.Windows.Forms.ColumnHeader();
            this.tpWatchList = new System.Windows.Forms.TabPage();
            this.lstWatch = new System.Windows.Forms.ListView();
            this.wSymbol = new System.Windows.Forms.ColumnHeader();
            this.wPrice = new System.Windows.Forms.ColumnHeader();
            this.wRisk = new System.Windows.Forms.ColumnHeader();
            this.wRating = new System.Windows.Forms.ColumnHeader();
            this.wStrength = new System.Windows.Forms.ColumnHeader();
            this.wGrowth = new System.Windows.Forms.ColumnHeader();
            this.wRecommendation = new System.Windows.Forms.ColumnHeader();
            this.wDaysWatched = new System.Windows.Forms.ColumnHeader();
            this.wDT = new System.Windows.Forms.ColumnHeader();
            this.ilReport = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.wndSplitterH2 = new System.Windows.Forms.SplitContainer();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpResearch = new System.Windows.Forms.TabPage();
            this.tpEarnings = new System.Windows.Forms.TabPage();
            this.lstEarnings = new System.Windows.Forms.ListView();
            this.eSymbol = new System.Windows.Forms.ColumnHeader();
            this.eCompany = new System.Windows.Forms.ColumnHeader();
            this.eExchange = new System.Windows.Forms.ColumnHeader();
            this.ePrice = new System.Windows.Forms.ColumnHeader();
            this.eChange = new System.Windows.Forms.ColumnHeader();
            this.eAvgVolume = new System.Windows.Forms.ColumnHeader();
            this.eCurrent = new System.Windows.Forms.ColumnHeader();
            this.eEstimate = new System.Windows.Forms.ColumnHeader();
            this.eGrowth = new System.Windows.Forms.ColumnHeader();
            this.ePE = new System.Windows.Forms.ColumnHeader();
            this.eTime = new System.Windows.Forms.ColumnHeader();
            this.ctmEarnings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmAnalyzeEarnings = new System.Windows.Forms.ToolStripMenuItem();
            this.tlbEarnings = new System.Windows.Forms.ToolStrip();
            this.btnLoadEarnings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAnalyzeEarnings = new System.Windows.Forms.ToolStripButton();
            this.tpBrowser = new System.Windows.Forms.TabPage();
            this.ctlBrowser = new System.Windows.Forms.WebBrowser();
            this.tlbBrowser = new System.Windows.Forms.ToolStrip();
            this.btnBrowserBack = new System.Windows.Forms.ToolStripButton();
            this.btnBrowserForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBrowserStop = new System.Windows.Forms.ToolStripButton();
            this.btnBrowserRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBrowserHome = new System.Windows.Forms.ToolStripButton();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.ctlAdBrowser = new System.Windows.Forms.WebBrowser();
            this.wndSplitterH = new System.Windows.Forms.SplitContainer();
            this.wlTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.menuBar.SuspendLayout();
            this.tabResearch.SuspendLayout();
            this.tpChart.SuspendLayout();
            this.wndChartSplitter.Panel1.SuspendLayout();
            this.wndChartSplitter.Panel2.SuspendLayout();
            this.wndChartSplitter.SuspendLayout();
            this.ctmChart.SuspendLayout();
            this.wndChartSplitter2.Panel1.SuspendLayout();
            this.wndChartSplitter2.Panel2.SuspendLayout();
            this.wndChartSplitter2.SuspendLayout();
            this.tlbChart.SuspendLayout();
            this.tpQuote.SuspendLayout();
            this.ctmQuote.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.ctmDetails.SuspendLayout();
            this.tpStatistics.SuspendLayout();
            this.ctmStatistics.SuspendLayout();
            this.tpFinancial.SuspendLayout();
            this.ctmFinancials.SuspendLayout();
            this.tpVolume.SuspendLayout();
            this.wndVolumeSplitter.Panel1.SuspendLayout();
            this.wndVolumeSplitter.Panel2.SuspendLayout();
            this.wndVolumeSplitter.SuspendLayout();
            this.wndVolumeSplitter2.Panel1.SuspendLayout();
            this.wndVolumeSplitter2.Panel2.SuspendLayout();
            this.wndVolumeSplitter2.SuspendLayout();
            this.tlbVolume.SuspendLayout();
            this.tpProfile.SuspendLayout();
            this.ctmProfile.SuspendLayout();
            this.tpNews.SuspendLayout();
            this.wndNewsSplitter.Panel1.SuspendLayout();
            this.wndNewsSplitter.Panel2.SuspendLayout();
            this.wndNewsSplitter.SuspendLayout();
            this.ctmNews.SuspendLayout();
            this.tlbNews.SuspendLayout();
            this.ctmReport.SuspendLayout();
            this.tlbReport.SuspendLayout();
            this.wndSplitterV.Panel1.SuspendLayout();
            this.wndSplitterV.Panel2.SuspendLayout();
            this.wndSplitterV.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.tpLookup.SuspendLayout();
            this.tpResults.SuspendLayout();
            this.tpWatchList.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.wndSplitterH2.Panel1.SuspendLayout();
            this.wndSplitterH2.Panel2.SuspendLayout();
            this.wndSplitterH2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpResearch.SuspendLayout();
            this.tpEarnings.SuspendLayout();
            this.ctmEarnings.SuspendLayout();
            this.tlbEarnings.SuspendLayout();
            this.tpBrowser.SuspendLayout();
            this.tlbBrowser.SuspendLayout();
            this.wndSplitterH.Panel2.SuspendLayout();
            this.wndSplitterH.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuBar
            // 
            this.menuBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLookup,
            this.mScreener,
            this.mList,
            this.mTools,
            this.mView,
            this.mHelp});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(949, 24);
            this.menuBar.TabIndex = 1;
            // 
            // mLookup
            // 
            this.mLookup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLookupAdd,
            this.mLookupWatch,
            this.toolStripSeparator10,
            this.mLookupDatabase});
            this.mLookup.Name = "mLookup";
            this.mLookup.Size = new System.Drawing.Size(59, 20);
            this.mLookup.Text = "&Lookup";
            // 
            // mLookupAdd
            // 
            this.mLookupAdd.Image = ((System.Drawing.Image)(resources.GetObject("mLookupAdd.Image")));
            this.mLookupAdd.Name = "mLookupAdd";
            this.mLookupAdd.Size = new System.Drawing.Size(186, 22);
            this.mLookupAdd.Text = "Enter &Symbol...";
            this.mLookupAdd.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // mLookupWatch
            // 
            this.mLookupWatch.Image = ((System.Drawing.Image)(resources.GetObject("mLookupWatch.Image")));
            this.mLookupWatch.Name = "mLookupWatch";
            this.mLookupWatch.Size = new System.Drawing.Size(186, 22);
            this.mLookupWatch.Text = "Add To &Watch List...";
            this.mLookupWatch.Click += new System.EventHandler(this.btnWatch_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(183, 6);
            // 
            // mLookupDatabase
            // 
            this.mLookupDatabase.Image = ((System.Drawing.Image)(resources.GetObject("mLookupDatabase.Image")));
            this.mLookupDatabase.Name = "mLookupDatabase";
            this.mLookupDatabase.Size = new System.Drawing.Size(186, 22);
            this.mLookupDatabase.Text = "Company &Database...";
            this.mLookupDatabase.Click += new System.EventHandler(this.mLookupDatabase_Click);
            // 
            // mScreener
            // 
            this.mScreener.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mScanRun,
            this.toolStripSeparator3,
            this.mScanOptions});
            this.mScreener.Name = "mScreener";
            this.mScreener.Size = new System.Drawing.Size(64, 20);
            this.mScreener.Text = "&Screener";
            // 
            // mScanRun
            // 
            this.mScanRun.Image = ((System.Drawing.Image)(resources.GetObject("mScanRun.Image")));
            this.mScanRun.Name = "mScanRun";
            this.mScanRun.Size = new System.Drawing.Size(125, 22);
            this.mScanRun.Text = "&Run...";
            this.mScanRun.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(122, 6);
            // 
            // mScanOptions
            // 
            this.mScanOptions.Image = ((System.Drawing.Image)(resources.GetObject("mScanOptions.Image")));
            this.mScanOptions.Name = "mScanOptions";
            this.mScanOptions.Size = new System.Drawing.Size(125, 22);
            this.mScanOptions.Text = "&Options...";
            this.mScanOptions.Click += new System.EventHandler(this.btnOptions_ButtonClick);
            // 
            // mList
            // 
            this.mList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mListRefresh,
            this.toolStripSeparator4,
            this.mListRemove,
            this.mListClear});
            this.mList.Name = "mList";
            this.mList.Size = new System.Drawing.Size(37, 20);
            this.mList.Text = "&List";
            // 
            // mListRefresh
            // 
            this.mListRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mListRefresh.Image")));
            this.mListRefresh.Name = "mListRefresh";
            this.mListRefresh.Size = new System.Drawing.Size(118, 22);
            this.mListRefresh.Text = "Re&fresh";
            this.mListRefresh.Click += new System.EventHandler(this.mListRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(115, 6);
            // 
            // mListRemove
            // 
            this.mListRemove.Image = ((System.Drawing.Image)(resources.GetObject("mListRemove.Image")));
            this.mListRemove.Name = "mListRemove";
            this.mListRemove.Size = new System.Drawing.Size(118, 22);
            this.mListRemove.Text = "&Remove";
            this.mListRemove.Click += new System.EventHandler(this.mListRemove_Click);
            // 
            // mListClear
            // 
            this.mListClear.Image = ((System.Drawing.Image)(resources.GetObject("mListClear.Image")));
            this.mListClear.Name = "mListClear";
            this.mListClear.Size = new System.Drawing.Size(118, 22);
            this.mListClear.Text = "&Clear All";
            this.mListClear.Click += new System.EventHandler(this.mListClear_Click);
            // 
            // mTools
            // 
            this.mTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolsCalculator,
            this.mToolsSimulation,
            this.mToolsBroker,
            this.mToolsHomePage,
            this.toolStripSeparator11,
            this.mToolsSettings,
            this.toolStripSeparator14,
            this.mToolsPreferences});
            this.mTools.Name = "mTools";
            this.mTools.Size = new System.Drawing.Size(48, 20);
            this.mTools.Text = "&Tools";
            // 
            // mToolsCalculator
            // 
            this.mToolsCalculator.Image = ((System.Drawing.Image)(resources.GetObject("mToolsCalculator.Image")));
            this.mToolsCalculator.Name = "mToolsCalculator";
            this.mToolsCalculator.Size = new System.Drawing.Size(175, 22);
            this.mToolsCalculator.Text = "&Calculator";
            this.mToolsCalculator.Click += new System.EventHandler(this.mToolsCalculator_Click);
            // 
            // mToolsSimulation
            // 
            this.mToolsSimulation.Image = ((System.Drawing.Image)(resources.GetObject("mToolsSimulation.Image")));
            this.mToolsSimulation.Name = "mToolsSimulation";
            this.mToolsSimulation.Size = new System.Drawing.Size(175, 22);
            this.mToolsSimulation.Text = "&Trading Simulation";
            this.mToolsSimulation.Click += new System.EventHandler(this.mToolsSimulation_Click);
            // 
            // mToolsBroker
            // 
            this.mToolsBroker.Image = ((System.Drawing.Image)(resources.GetObject("mToolsBroker.Image")));
            this.mToolsBroker.Name = "mToolsBroker";
            this.mToolsBroker.Size = new System.Drawing.Size(175, 22);
            this.mToolsBroker.Text = "Stock &Broker";
            this.mToolsBroker.Click += new System.EventHandler(this.mToolsBroker_Click);
            // 
            // mToolsHomePage
            // 
            this.mToolsHomePage.Image = ((System.Drawing.Image)(resources.GetObject("mToolsHomePage.Image")));
            this.mToolsHomePage.Name = "mToolsHomePage";
            this.mToolsHomePage.Size = new System.Drawing.Size(175, 22);
            this.mToolsHomePage.Text = "&Home Page";
            this.mToolsHomePage.Click += new System.EventHandler(this.mToolsHomePage_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(172, 6);
            // 
            // mToolsSettings
            // 
            this.mToolsSettings.Image = ((System.Drawing.Image)(resources.GetObject("mToolsSettings.Image")));
            this.mToolsSettings.Name = "mToolsSettings";
            this.mToolsSettings.Size = new System.Drawing.Size(175, 22);
            this.mToolsSettings.Text = "&Settings...";
            this.mToolsSettings.Click += new System.EventHandler(this.mToolsSettings_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(172, 6);
            // 
            // mToolsPreferences
            // 
            this.mToolsPreferences.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mToolsReportPreferences,
            this.mToolsChartPreferences,
            this.mToolsQuotePreferences,
            this.mToolsDetailPreferences,
            this.mToolsStatisticPreferences,
            this.mToolsFinancialPreferences,
            this.mToolsProfilePreferences,
            this.mToolsNewsPreferences});
            this.mToolsPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsPreferences.Image")));
            this.mToolsPreferences.Name = "mToolsPreferences";
            this.mToolsPreferences.Size = new System.Drawing.Size(175, 22);
            this.mToolsPreferences.Text = "Preferences";
            // 
            // mToolsReportPreferences
            // 
            this.mToolsReportPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsReportPreferences.Image")));
            this.mToolsReportPreferences.Name = "mToolsReportPreferences";
            this.mToolsReportPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsReportPreferences.Text = "&Report";
            this.mToolsReportPreferences.Click += new System.EventHandler(this.mToolsReportPreferences_Click);
            // 
            // mToolsChartPreferences
            // 
            this.mToolsChartPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsChartPreferences.Image")));
            this.mToolsChartPreferences.Name = "mToolsChartPreferences";
            this.mToolsChartPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsChartPreferences.Text = "&Chart";
            this.mToolsChartPreferences.Click += new System.EventHandler(this.mToolsChartPreferences_Click);
            // 
            // mToolsQuotePreferences
            // 
            this.mToolsQuotePreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsQuotePreferences.Image")));
            this.mToolsQuotePreferences.Name = "mToolsQuotePreferences";
            this.mToolsQuotePreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsQuotePreferences.Text = "&Quote";
            this.mToolsQuotePreferences.Click += new System.EventHandler(this.mToolsQuotePreferences_Click);
            // 
            // mToolsDetailPreferences
            // 
            this.mToolsDetailPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsDetailPreferences.Image")));
            this.mToolsDetailPreferences.Name = "mToolsDetailPreferences";
            this.mToolsDetailPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsDetailPreferences.Text = "&Details";
            this.mToolsDetailPreferences.Click += new System.EventHandler(this.mToolsDetailPreferences_Click);
            // 
            // mToolsStatisticPreferences
            // 
            this.mToolsStatisticPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsStatisticPreferences.Image")));
            this.mToolsStatisticPreferences.Name = "mToolsStatisticPreferences";
            this.mToolsStatisticPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsStatisticPreferences.Text = "&Statistics";
            this.mToolsStatisticPreferences.Click += new System.EventHandler(this.mToolsStatisticPreferences_Click);
            // 
            // mToolsFinancialPreferences
            // 
            this.mToolsFinancialPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsFinancialPreferences.Image")));
            this.mToolsFinancialPreferences.Name = "mToolsFinancialPreferences";
            this.mToolsFinancialPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsFinancialPreferences.Text = "&Financials";
            this.mToolsFinancialPreferences.Click += new System.EventHandler(this.mToolsFinancialPreferences_Click);
            // 
            // mToolsProfilePreferences
            // 
            this.mToolsProfilePreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsProfilePreferences.Image")));
            this.mToolsProfilePreferences.Name = "mToolsProfilePreferences";
            this.mToolsProfilePreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsProfilePreferences.Text = "&Profile";
            this.mToolsProfilePreferences.Click += new System.EventHandler(this.mToolsProfilePreferences_Click);
            // 
            // mToolsNewsPreferences
            // 
            this.mToolsNewsPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mToolsNewsPreferences.Image")));
            this.mToolsNewsPreferences.Name = "mToolsNewsPreferences";
            this.mToolsNewsPreferences.Size = new System.Drawing.Size(126, 22);
            this.mToolsNewsPreferences.Text = "&News";
            this.mToolsNewsPreferences.Click += new System.EventHandler(this.mToolsNewsPreferences_Click);
            // 
            // mView
            // 
            this.mView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mViewResearch,
            this.mViewEarnings,
            this.mViewBrowser});
            this.mView.Name = "mView";
            this.mView.Size = new System.Drawing.Size(44, 20);
            this.mView.Text = "&View";
            // 
            // mViewResearch
            // 
            this.mViewResearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mViewLookup,
            this.mViewSignals,
            this.mViewWatch,
            this.toolStripSeparator28,
            this.mViewChart,
            this.mViewQuote,
            this.mViewDetails,
            this.mViewStatistics,
            this.mViewFinancials,
            this.mViewVolume,
            this.mViewInfo,
            this.mViewNews});
            this.mViewResearch.Image = ((System.Drawing.Image)(resources.GetObject("mViewResearch.Image")));
            this.mViewResearch.Name = "mViewResearch";
            this.mViewResearch.Size = new System.Drawing.Size(121, 22);
            this.mViewResearch.Text = "&Research";
            // 
            // mViewLookup
            // 
            this.mViewLookup.Image = ((System.Drawing.Image)(resources.GetObject("mViewLookup.Image")));
            this.mViewLookup.Name = "mViewLookup";
            this.mViewLookup.Size = new System.Drawing.Size(167, 22);
            this.mViewLookup.Text = "&Lookup";
            this.mViewLookup.Click += new System.EventHandler(this.mViewLookup_Click);
            // 
            // mViewSignals
            // 
            this.mViewSignals.Image = ((System.Drawing.Image)(resources.GetObject("mViewSignals.Image")));
            this.mViewSignals.Name = "mViewSignals";
            this.mViewSignals.Size = new System.Drawing.Size(167, 22);
            this.mViewSignals.Text = "&Results";
            this.mViewSignals.Click += new System.EventHandler(this.mViewResults_Click);
            // 
            // mViewWatch
            // 
            this.mViewWatch.Image = ((System.Drawing.Image)(resources.GetObject("mViewWatch.Image")));
            this.mViewWatch.Name = "mViewWatch";
            this.mViewWatch.Size = new System.Drawing.Size(167, 22);
            this.mViewWatch.Text = "&Watch List";
            this.mViewWatch.Click += new System.EventHandler(this.mViewWatch_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(164, 6);
            // 
            // mViewChart
            // 
            this.mViewChart.Image = ((System.Drawing.Image)(resources.GetObject("mViewChart.Image")));
            this.mViewChart.Name = "mViewChart";
            this.mViewChart.Size = new System.Drawing.Size(167, 22);
            this.mViewChart.Text = "&Chart";
            this.mViewChart.Click += new System.EventHandler(this.mViewChart_Click);
            // 
            // mViewQuote
            // 
            this.mViewQuote.Image = ((System.Drawing.Image)(resources.GetObject("mViewQuote.Image")));
            this.mViewQuote.Name = "mViewQuote";
            this.mViewQuote.Size = new System.Drawing.Size(167, 22);
            this.mViewQuote.Text = "&Quote";
            this.mViewQuote.Click += new System.EventHandler(this.mViewQuote_Click);
            // 
            // mViewDetails
            // 
            this.mViewDetails.Image = ((System.Drawing.Image)(resources.GetObject("mViewDetails.Image")));
            this.mViewDetails.Name = "mViewDetails";
            this.mViewDetails.Size = new System.Drawing.Size(167, 22);
            this.mViewDetails.Text = "&Details";
            this.mViewDetails.Click += new System.EventHandler(this.mViewDetails_Click);
            // 
            // mViewStatistics
            // 
            this.mViewStatistics.Image = ((System.Drawing.Image)(resources.GetObject("mViewStatistics.Image")));
            this.mViewStatistics.Name = "mViewStatistics";
            this.mViewStatistics.Size = new System.Drawing.Size(167, 22);
            this.mViewStatistics.Text = "&Statistics";
            this.mViewStatistics.Click += new System.EventHandler(this.mViewStatistics_Click);
            // 
            // mViewFinancials
            // 
            this.mViewFinancials.Image = ((System.Drawing.Image)(resources.GetObject("mViewFinancials.Image")));
            this.mViewFinancials.Name = "mViewFinancials";
            this.mViewFinancials.Size = new System.Drawing.Size(167, 22);
            this.mViewFinancials.Text = "&Financial Analysis";
            this.mViewFinancials.Click += new System.EventHandler(this.mViewFinancials_Click);
            // 
            // mViewVolume
            // 
            this.mViewVolume.Image = ((System.Drawing.Image)(resources.GetObject("mViewVolume.Image")));
            this.mViewVolume.Name = "mViewVolume";
            this.mViewVolume.Size = new System.Drawing.Size(167, 22);
            this.mViewVolume.Text = "&Volume Analysis";
            this.mViewVolume.Click += new System.EventHandler(this.mViewVolume_Click);
            // 
            // mViewInfo
            // 
            this.mViewInfo.Image = ((System.Drawing.Image)(resources.GetObject("mViewInfo.Image")));
            this.mViewInfo.Name = "mViewInfo";
            this.mViewInfo.Size = new System.Drawing.Size(167, 22);
            this.mViewInfo.Text = "&Profile";
            this.mViewInfo.Click += new System.EventHandler(this.mViewInfo_Click);
            // 
            // mViewNews
            // 
            this.mViewNews.Image = ((System.Drawing.Image)(resources.GetObject("mViewNews.Image")));
            this.mViewNews.Name = "mViewNews";
            this.mViewNews.Size = new System.Drawing.Size(167, 22);
            this.mViewNews.Text = "&News";
            this.mViewNews.Click += new System.EventHandler(this.mViewNews_Click);
            // 
            // mViewEarnings
            // 
            this.mViewEarnings.Image = ((System.Drawing.Image)(resources.GetObject("mViewEarnings.Image")));
            this.mViewEarnings.Name = "mViewEarnings";
            this.mViewEarnings.Size = new System.Drawing.Size(121, 22);
            this.mViewEarnings.Text = "&Earnings";
            this.mViewEarnings.Click += new System.EventHandler(this.mViewEarnings_Click);
            // 
            // mViewBrowser
            // 
            this.mViewBrowser.Image = ((System.Drawing.Image)(resources.GetObject("mViewBrowser.Image")));
            this.mViewBrowser.Name = "mViewBrowser";
            this.mViewBrowser.Size = new System.Drawing.Size(121, 22);
            this.mViewBrowser.Text = "&Browser";
            this.mViewBrowser.Click += new System.EventHandler(this.mViewBrowser_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHelpContents,
            this.toolStripSeparator29,
            this.mHelpWeb,
            this.toolStripSeparator1,
            this.mHelpCode,
            this.mHelpUpdate,
            this.toolStripSeparator5,
            this.mHelpSupport,
            this.mHelpFeedback,
            this.toolStripSeparator6,
            this.mHelpLicense,
            this.toolStripSeparator8,
            this.mHelpAbout});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(44, 20);
            this.mHelp.Text = "&Help";
            // 
            // mHelpContents
            // 
            this.mHelpContents.Image = ((System.Drawing.Image)(resources.GetObject("mHelpContents.Image")));
            this.mHelpContents.Name = "mHelpContents";
            this.mHelpContents.Size = new System.Drawing.Size(170, 22);
            this.mHelpContents.Text = "&How Do I...";
            this.mHelpContents.Click += new System.EventHandler(this.mHelpContents_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(167, 6);
            // 
            // mHelpWeb
            // 
            this.mHelpWeb.Image = ((System.Drawing.Image)(resources.GetObject("mHelpWeb.Image")));
            this.mHelpWeb.Name = "mHelpWeb";
            this.mHelpWeb.Size = new System.Drawing.Size(170, 22);
            this.mHelpWeb.Text = "On The &Web";
            this.mHelpWeb.Click += new System.EventHandler(this.mHelpWeb_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // mHelpCode
            // 
            this.mHelpCode.Image = ((System.Drawing.Image)(resources.GetObject("mHelpCode.Image")));
            this.mHelpCode.Name = "mHelpCode";
            this.mHelpCode.Size = new System.Drawing.Size(170, 22);
            this.mHelpCode.Text = "Enter &Code...";
            this.mHelpCode.Click += new System.EventHandler(this.mHelpCode_Click);
            // 
            // mHelpUpdate
            // 
            this.mHelpUpdate.Image = ((System.Drawing.Image)(resources.GetObject("mHelpUpdate.Image")));
            this.mHelpUpdate.Name = "mHelpUpdate";
            this.mHelpUpdate.Size = new System.Drawing.Size(170, 22);
            this.mHelpUpdate.Text = "&Update";
            this.mHelpUpdate.Click += new System.EventHandler(this.mHelpUpdate_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(167, 6);
            // 
            // mHelpSupport
            // 
            this.mHelpSupport.Image = ((System.Drawing.Image)(resources.GetObject("mHelpSupport.Image")));
            this.mHelpSupport.Name = "mHelpSupport";
            this.mHelpSupport.Size = new System.Drawing.Size(170, 22);
            this.mHelpSupport.Text = "Technical &Support";
            this.mHelpSupport.Click += new System.EventHandler(this.mHelpSupport_Click);
            // 
            // mHelpFeedback
            // 
            this.mHelpFeedback.Image = ((System.Drawing.Image)(resources.GetObject("mHelpFeedback.Image")));
            this.mHelpFeedback.Name = "mHelpFeedback";
            this.mHelpFeedback.Size = new System.Drawing.Size(170, 22);
            this.mHelpFeedback.Text = "&Feedback";
            this.mHelpFeedback.Click += new System.EventHandler(this.mHelpFeedback_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(167, 6);
            // 
            // mHelpLicense
            // 
            this.mHelpLicense.Image = ((System.Drawing.Image)(resources.GetObject("mHelpLicense.Image")));
            this.mHelpLicense.Name = "mHelpLicense";
            this.mHelpLicense.Size = new System.Drawing.Size(170, 22);
            this.mHelpLicense.Text = "&License";
            this.mHelpLicense.Click += new System.EventHandler(this.mHelpLicense_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(167, 6);
            // 
            // mHelpAbout
            // 
            this.mHelpAbout.Image = ((System.Drawing.Image)(resources.GetObject("mHelpAbout.Image")));
            this.mHelpAbout.Name = "mHelpAbout";
            this.mHelpAbout.Size = new System.Drawing.Size(170, 22);
            this.mHelpAbout.Text = "&About...";
            this.mHelpAbout.Click += new System.EventHandler(this.mHelpAbout_Click);
            // 
            // tabResearch
            // 
            this.tabResearch.Controls.Add(this.tpChart);
            this.tabResearch.Controls.Add(this.tpQuote);
            this.tabResearch.Controls.Add(this.tpDetails);
            this.tabResearch.Controls.Add(this.tpStatistics);
            this.tabResearch.Controls.Add(this.tpFinancial);
            this.tabResearch.Controls.Add(this.tpVolume);
            this.tabResearch.Controls.Add(this.tpProfile);
            this.tabResearch.Controls.Add(this.tpNews);
            this.tabResearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabResearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabResearch.ImageList = this.ilResearch;
            this.tabResearch.Location = new System.Drawing.Point(0, 0);
            this.tabResearch.Name = "tabResearch";
            this.tabResearch.SelectedIndex = 0;
            this.tabResearch.Size = new System.Drawing.Size(531, 427);
            this.tabResearch.TabIndex = 0;
            this.tabResearch.SelectedIndexChanged += new System.EventHandler(this.tabResearch_SelectedIndexChanged);
            // 
            // tpChart
            // 
            this.tpChart.Controls.Add(this.wndChartSplitter);
            this.tpChart.Controls.Add(this.tlbChart);
            this.tpChart.ImageIndex = 0;
            this.tpChart.Location = new System.Drawing.Point(4, 23);
            this.tpChart.Name = "tpChart";
            this.tpChart.Padding = new System.Windows.Forms.Padding(3);
            this.tpChart.Size = new System.Drawing.Size(523, 400);
            this.tpChart.TabIndex = 0;
            this.tpChart.Text = "Chart";
            this.tpChart.UseVisualStyleBackColor = true;
            // 
            // wndChartSplitter
            // 
            this.wndChartSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndChartSplitter.Location = new System.Drawing.Point(3, 28);
            this.wndChartSplitter.Name = "wndChartSplitter";
            this.wndChartSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndChartSplitter.Panel1
            // 
            this.wndChartSplitter.Panel1.Controls.Add(this.ctlTChart);
            this.wndChartSplitter.Panel1MinSize = 50;
            // 
            // wndChartSplitter.Panel2
            // 
            this.wndChartSplitter.Panel2.Controls.Add(this.wndChartSplitter2);
            this.wndChartSplitter.Panel2MinSize = 50;
            this.wndChartSplitter.Size = new System.Drawing.Size(517, 369);
            this.wndChartSplitter.SplitterDistance = 99;
            this.wndChartSplitter.TabIndex = 1;
            this.wndChartSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndChartSplitter_SplitterMoved);
            // 
            // ctlTChart
            // 
            this.ctlTChart.ContextMenuStrip = this.ctmChart;
            this.ctlTChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlTChart.IsEnableHPan = false;
            this.ctlTChart.IsEnableHZoom = false;
            this.ctlTChart.IsEnableVPan = false;
            this.ctlTChart.IsEnableVZoom = false;
            this.ctlTChart.IsEnableWheelZoom = false;
            this.ctlTChart.IsPrintFillPage = false;
            this.ctlTChart.IsPrintKeepAspectRatio = false;
            this.ctlTChart.IsPrintScaleAll = false;
            this.ctlTChart.IsShowContextMenu = false;
            this.ctlTChart.IsShowCopyMessage = false;
            this.ctlTChart.Location = new System.Drawing.Point(0, 0);
            this.ctlTChart.Name = "ctlTChart";
            this.ctlTChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlTChart.ScrollGrace = 0;
            this.ctlTChart.ScrollMaxX = 0;
            this.ctlTChart.ScrollMaxY = 0;
            this.ctlTChart.ScrollMaxY2 = 0;
            this.ctlTChart.ScrollMinX = 0;
            this.ctlTChart.ScrollMinY = 0;
            this.ctlTChart.ScrollMinY2 = 0;
            this.ctlTChart.Size = new System.Drawing.Size(517, 99);
            this.ctlTChart.TabIndex = 2;
            this.ctlTChart.Visible = false;
            // 
            // ctmChart
            // 
            this.ctmChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mChartPreferences});
            this.ctmChart.Name = "ctmReport";
            this.ctmChart.Size = new System.Drawing.Size(145, 26);
            // 
            // mChartPreferences
            // 
            this.mChartPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mChartPreferences.Image")));
            this.mChartPreferences.Name = "mChartPreferences";
            this.mChartPreferences.Size = new System.Drawing.Size(144, 22);
            this.mChartPreferences.Text = "Preferences...";
            this.mChartPreferences.Click += new System.EventHandler(this.mToolsChartPreferences_Click);
            // 
            // wndChartSplitter2
            // 
            this.wndChartSplitter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndChartSplitter2.Location = new System.Drawing.Point(0, 0);
            this.wndChartSplitter2.Name = "wndChartSplitter2";
            this.wndChartSplitter2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndChartSplitter2.Panel1
            // 
            this.wndChartSplitter2.Panel1.Controls.Add(this.ctlMChart);
            this.wndChartSplitter2.Panel1MinSize = 50;
            // 
            // wndChartSplitter2.Panel2
            // 
            this.wndChartSplitter2.Panel2.Controls.Add(this.ctlBChart);
            this.wndChartSplitter2.Panel2MinSize = 50;
            this.wndChartSplitter2.Size = new System.Drawing.Size(517, 266);
            this.wndChartSplitter2.SplitterDistance = 211;
            this.wndChartSplitter2.TabIndex = 0;
            this.wndChartSplitter2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndChartSplitter2_SplitterMoved);
            // 
            // ctlMChart
            // 
            this.ctlMChart.ContextMenuStrip = this.ctmChart;
            this.ctlMChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlMChart.IsEnableHPan = false;
            this.ctlMChart.IsEnableHZoom = false;
            this.ctlMChart.IsEnableVPan = false;
            this.ctlMChart.IsEnableVZoom = false;
            this.ctlMChart.IsEnableWheelZoom = false;
            this.ctlMChart.IsPrintFillPage = false;
            this.ctlMChart.IsPrintKeepAspectRatio = false;
            this.ctlMChart.IsPrintScaleAll = false;
            this.ctlMChart.IsShowContextMenu = false;
            this.ctlMChart.IsShowCopyMessage = false;
            this.ctlMChart.Location = new System.Drawing.Point(0, 0);
            this.ctlMChart.Name = "ctlMChart";
            this.ctlMChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlMChart.ScrollGrace = 0;
            this.ctlMChart.ScrollMaxX = 0;
            this.ctlMChart.ScrollMaxY = 0;
            this.ctlMChart.ScrollMaxY2 = 0;
            this.ctlMChart.ScrollMinX = 0;
            this.ctlMChart.ScrollMinY = 0;
            this.ctlMChart.ScrollMinY2 = 0;
            this.ctlMChart.Size = new System.Drawing.Size(517, 211);
            this.ctlMChart.TabIndex = 1;
            this.ctlMChart.Visible = false;
            // 
            // ctlBChart
            // 
            this.ctlBChart.ContextMenuStrip = this.ctmChart;
            this.ctlBChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlBChart.IsEnableHPan = false;
            this.ctlBChart.IsEnableHZoom = false;
            this.ctlBChart.IsEnableVPan = false;
            this.ctlBChart.IsEnableVZoom = false;
            this.ctlBChart.IsEnableWheelZoom = false;
            this.ctlBChart.IsPrintFillPage = false;
            this.ctlBChart.IsPrintKeepAspectRatio = false;
            this.ctlBChart.IsPrintScaleAll = false;
            this.ctlBChart.IsShowContextMenu = false;
            this.ctlBChart.IsShowCopyMessage = false;
            this.ctlBChart.Location = new System.Drawing.Point(0, 0);
            this.ctlBChart.Name = "ctlBChart";
            this.ctlBChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlBChart.ScrollGrace = 0;
            this.ctlBChart.ScrollMaxX = 0;
            this.ctlBChart.ScrollMaxY = 0;
            this.ctlBChart.ScrollMaxY2 = 0;
            this.ctlBChart.ScrollMinX = 0;
            this.ctlBChart.ScrollMinY = 0;
            this.ctlBChart.ScrollMinY2 = 0;
            this.ctlBChart.Size = new System.Drawing.Size(517, 51);
            this.ctlBChart.TabIndex = 2;
            this.ctlBChart.Visible = false;
            // 
            // tlbChart
            // 
            this.tlbChart.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChartSettings,
            this.toolStripSeparator16,
            this.btnChartIndicators,
            this.toolStripSeparator24,
            this.toolStripLabel1,
            this.ddlChartPeriod});
            this.tlbChart.Location = new System.Drawing.Point(3, 3);
            this.tlbChart.Name = "tlbChart";
            this.tlbChart.Size = new System.Drawing.Size(517, 25);
            this.tlbChart.TabIndex = 2;
            // 
            // btnChartSettings
            // 
            this.btnChartSettings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChartSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnChartSettings.Image")));
            this.btnChartSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChartSettings.Name = "btnChartSettings";
            this.btnChartSettings.Size = new System.Drawing.Size(85, 22);
            this.btnChartSettings.Text = "Preferences";
            this.btnChartSettings.Click += new System.EventHandler(this.mToolsChartPreferences_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChartIndicators
            // 
            this.btnChartIndicators.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChartIndicators.Image = ((System.Drawing.Image)(resources.GetObject("btnChartIndicators.Image")));
            this.btnChartIndicators.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChartIndicators.Name = "btnChartIndicators";
            this.btnChartIndicators.Size = new System.Drawing.Size(75, 22);
            this.btnChartIndicators.Text = "Indicators";
            this.btnChartIndicators.Click += new System.EventHandler(this.btnChartIndicators_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel1.Image")));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(57, 22);
            this.toolStripLabel1.Text = "Period";
            // 
            // ddlChartPeriod
            // 
            this.ddlChartPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlChartPeriod.Items.AddRange(new object[] {
            "5 Days",
            "10 Days",
            "15 Days",
            "20 Days",
            "25 Days",
            "30 Days",
            "1 Month",
            "2 Months",
            "3 Months",
            "4 Months",
            "5 Months",
            "6 Months",
            "7 Months",
            "8 Months",
            "9 Months",
            "10 Months",
            "11 Months",
            "1 Year",
            "2 Years"});
            this.ddlChartPeriod.Name = "ddlChartPeriod";
            this.ddlChartPeriod.Size = new System.Drawing.Size(121, 25);
            this.ddlChartPeriod.SelectedIndexChanged += new System.EventHandler(this.ddlChartPeriod_SelectedIndexChanged);
            // 
            // tpQuote
            // 
            this.tpQuote.Controls.Add(this.lstQuote);
            this.tpQuote.ImageIndex = 1;
            this.tpQuote.Location = new System.Drawing.Point(4, 23);
            this.tpQuote.Name = "tpQuote";
            this.tpQuote.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuote.Size = new System.Drawing.Size(523, 400);
            this.tpQuote.TabIndex = 6;
            this.tpQuote.Text = "Quote";
            this.tpQuote.UseVisualStyleBackColor = true;
            // 
            // lstQuote
            // 
            this.lstQuote.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstQuote.ContextMenuStrip = this.ctmQuote;
            this.lstQuote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstQuote.FullRowSelect = true;
            this.lstQuote.GridLines = true;
            this.lstQuote.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstQuote.Location = new System.Drawing.Point(3, 3);
            this.lstQuote.MultiSelect = false;
            this.lstQuote.Name = "lstQuote";
            this.lstQuote.Size = new System.Drawing.Size(517, 394);
            this.lstQuote.TabIndex = 1;
            this.lstQuote.UseCompatibleStateImageBehavior = false;
            this.lstQuote.View = System.Windows.Forms.View.Details;
            this.lstQuote.SelectedIndexChanged += new System.EventHandler(this.lstQuote_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 175;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.Width = 350;
            // 
            // ctmQuote
            // 
            this.ctmQuote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mQuotePreferences});
            this.ctmQuote.Name = "ctmReport";
            this.ctmQuote.Size = new System.Drawing.Size(145, 26);
            // 
            // mQuotePreferences
            // 
            this.mQuotePreferences.Image = ((System.Drawing.Image)(resources.GetObject("mQuotePreferences.Image")));
            this.mQuotePreferences.Name = "mQuotePreferences";
            this.mQuotePreferences.Size = new System.Drawing.Size(144, 22);
            this.mQuotePreferences.Text = "Preferences...";
            this.mQuotePreferences.Click += new System.EventHandler(this.mToolsQuotePreferences_Click);
            // 
            // tpDetails
            // 
            this.tpDetails.Controls.Add(this.lstDetails);
            this.tpDetails.ImageIndex = 2;
            this.tpDetails.Location = new System.Drawing.Point(4, 23);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetails.Size = new System.Drawing.Size(523, 400);
            this.tpDetails.TabIndex = 2;
            this.tpDetails.Text = "Details";
            this.tpDetails.UseVisualStyleBackColor = true;
            // 
            // lstDetails
            // 
            this.lstDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTitle,
            this.chValue});
            this.lstDetails.ContextMenuStrip = this.ctmDetails;
            this.lstDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDetails.FullRowSelect = true;
            this.lstDetails.GridLines = true;
            this.lstDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstDetails.Location = new System.Drawing.Point(3, 3);
            this.lstDetails.MultiSelect = false;
            this.lstDetails.Name = "lstDetails";
            this.lstDetails.Size = new System.Drawing.Size(517, 394);
            this.lstDetails.TabIndex = 0;
            this.lstDetails.UseCompatibleStateImageBehavior = false;
            this.lstDetails.View = System.Windows.Forms.View.Details;
            this.lstDetails.SelectedIndexChanged += new System.EventHandler(this.lstDetails_SelectedIndexChanged);
            // 
            // chTitle
            // 
            this.chTitle.Text = "Title";
            this.chTitle.Width = 175;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.Width = 350;
            // 
            // ctmDetails
            // 
            this.ctmDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mDetailPreferences});
            this.ctmDetails.Name = "ctmReport";
            this.ctmDetails.Size = new System.Drawing.Size(145, 26);
            // 
            // mDetailPreferences
            // 
            this.mDetailPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mDetailPreferences.Image")));
            this.mDetailPreferences.Name = "mDetailPreferences";
            this.mDetailPreferences.Size = new System.Drawing.Size(144, 22);
            this.mDetailPreferences.Text = "Preferences...";
            this.mDetailPreferences.Click += new System.EventHandler(this.mToolsDetailPreferences_Click);
            // 
            // tpStatistics
            // 
            this.tpStatistics.Controls.Add(this.lstStatistics);
            this.tpStatistics.ImageIndex = 3;
            this.tpStatistics.Location = new System.Drawing.Point(4, 23);
            this.tpStatistics.Name = "tpStatistics";
            this.tpStatistics.Padding = new System.Windows.Forms.Padding(3);
            this.tpStatistics.Size = new System.Drawing.Size(523, 400);
            this.tpStatistics.TabIndex = 8;
            this.tpStatistics.Text = "Statistics";
            this.tpStatistics.UseVisualStyleBackColor = true;
            // 
            // lstStatistics
            // 
            this.lstStatistics.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lstStatistics.ContextMenuStrip = this.ctmStatistics;
            this.lstStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstStatistics.FullRowSelect = true;
            this.lstStatistics.GridLines = true;
            this.lstStatistics.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstStatistics.Location = new System.Drawing.Point(3, 3);
            this.lstStatistics.MultiSelect = false;
            this.lstStatistics.Name = "lstStatistics";
            this.lstStatistics.Size = new System.Drawing.Size(517, 394);
            this.lstStatistics.TabIndex = 1;
            this.lstStatistics.UseCompatibleStateImageBehavior = false;
            this.lstStatistics.View = System.Windows.Forms.View.Details;
            this.lstStatistics.SelectedIndexChanged += new System.EventHandler(this.lstStatistics_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Title";
            this.columnHeader5.Width = 175;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Value";
            this.columnHeader6.Width = 350;
            // 
            // ctmStatistics
            // 
            this.ctmStatistics.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mStatisticPreferences});
            this.ctmStatistics.Name = "ctmReport";
            this.ctmStatistics.Size = new System.Drawing.Size(145, 26);
            this.mStatisticPreferences.Click += new System.EventHandler(this.mToolsStatisticPreferences_Click);
            // 
            // mStatisticPreferences
            // 
            this.mStatisticPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mStatisticPreferences.Image")));
            this.mStatisticPreferences.Name = "mStatisticPreferences";
            this.mStatisticPreferences.Size = new System.Drawing.Size(144, 22);
            this.mStatisticPreferences.Text = "Preferences...";
            // 
            // tpFinancial
            // 
            this.tpFinancial.Controls.Add(this.lstFinancials);
            this.tpFinancial.ImageIndex = 4;
            this.tpFinancial.Location = new System.Drawing.Point(4, 23);
            this.tpFinancial.Name = "tpFinancial";
            this.tpFinancial.Padding = new System.Windows.Forms.Padding(3);
            this.tpFinancial.Size = new System.Drawing.Size(523, 400);
            this.tpFinancial.TabIndex = 7;
            this.tpFinancial.Text = "Financial Analysis";
            this.tpFinancial.UseVisualStyleBackColor = true;
            // 
            // lstFinancials
            // 
            this.lstFinancials.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lstFinancials.ContextMenuStrip = this.ctmFinancials;
            this.lstFinancials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFinancials.FullRowSelect = true;
            this.lstFinancials.GridLines = true;
            this.lstFinancials.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstFinancials.Location = new System.Drawing.Point(3, 3);
            this.lstFinancials.MultiSelect = false;
            this.lstFinancials.Name = "lstFinancials";
            this.lstFinancials.Size = new System.Drawing.Size(517, 394);
            this.lstFinancials.TabIndex = 2;
            this.lstFinancials.UseCompatibleStateImageBehavior = false;
            this.lstFinancials.View = System.Windows.Forms.View.Details;
            this.lstFinancials.SelectedIndexChanged += new System.EventHandler(this.lstFinancials_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Title";
            this.columnHeader3.Width = 175;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Value";
            this.columnHeader4.Width = 350;
            // 
            // ctmFinancials
            // 
            this.ctmFinancials.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFinancialPreferences});
            this.ctmFinancials.Name = "ctmReport";
            this.ctmFinancials.Size = new System.Drawing.Size(145, 26);
            this.mFinancialPreferences.Click += new System.EventHandler(this.mToolsFinancialPreferences_Click);
            // 
            // mFinancialPreferences
            // 
            this.mFinancialPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mFinancialPreferences.Image")));
            this.mFinancialPreferences.Name = "mFinancialPreferences";
            this.mFinancialPreferences.Size = new System.Drawing.Size(144, 22);
            this.mFinancialPreferences.Text = "Preferences...";
            // 
            // tpVolume
            // 
            this.tpVolume.Controls.Add(this.wndVolumeSplitter);
            this.tpVolume.Controls.Add(this.tlbVolume);
            this.tpVolume.ImageIndex = 5;
            this.tpVolume.Location = new System.Drawing.Point(4, 23);
            this.tpVolume.Name = "tpVolume";
            this.tpVolume.Padding = new System.Windows.Forms.Padding(3);
            this.tpVolume.Size = new System.Drawing.Size(523, 400);
            this.tpVolume.TabIndex = 4;
            this.tpVolume.Text = "Volume Analysis";
            this.tpVolume.UseVisualStyleBackColor = true;
            // 
            // wndVolumeSplitter
            // 
            this.wndVolumeSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndVolumeSplitter.Location = new System.Drawing.Point(3, 30);
            this.wndVolumeSplitter.Name = "wndVolumeSplitter";
            this.wndVolumeSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndVolumeSplitter.Panel1
            // 
            this.wndVolumeSplitter.Panel1.Controls.Add(this.ctlVTChart);
            this.wndVolumeSplitter.Panel1MinSize = 50;
            // 
            // wndVolumeSplitter.Panel2
            // 
            this.wndVolumeSplitter.Panel2.Controls.Add(this.wndVolumeSplitter2);
            this.wndVolumeSplitter.Panel2MinSize = 50;
            this.wndVolumeSplitter.Size = new System.Drawing.Size(517, 367);
            this.wndVolumeSplitter.SplitterDistance = 98;
            this.wndVolumeSplitter.TabIndex = 4;
            this.wndVolumeSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndVolumeSplitter_SplitterMoved);
            // 
            // ctlVTChart
            // 
            this.ctlVTChart.ContextMenuStrip = this.ctmChart;
            this.ctlVTChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVTChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlVTChart.IsEnableHPan = false;
            this.ctlVTChart.IsEnableHZoom = false;
            this.ctlVTChart.IsEnableVPan = false;
            this.ctlVTChart.IsEnableVZoom = false;
            this.ctlVTChart.IsEnableWheelZoom = false;
            this.ctlVTChart.IsPrintFillPage = false;
            this.ctlVTChart.IsPrintKeepAspectRatio = false;
            this.ctlVTChart.IsPrintScaleAll = false;
            this.ctlVTChart.IsShowContextMenu = false;
            this.ctlVTChart.IsShowCopyMessage = false;
            this.ctlVTChart.Location = new System.Drawing.Point(0, 0);
            this.ctlVTChart.Name = "ctlVTChart";
            this.ctlVTChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlVTChart.ScrollGrace = 0;
            this.ctlVTChart.ScrollMaxX = 0;
            this.ctlVTChart.ScrollMaxY = 0;
            this.ctlVTChart.ScrollMaxY2 = 0;
            this.ctlVTChart.ScrollMinX = 0;
            this.ctlVTChart.ScrollMinY = 0;
            this.ctlVTChart.ScrollMinY2 = 0;
            this.ctlVTChart.Size = new System.Drawing.Size(517, 98);
            this.ctlVTChart.TabIndex = 2;
            this.ctlVTChart.Visible = false;
            // 
            // wndVolumeSplitter2
            // 
            this.wndVolumeSplitter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndVolumeSplitter2.Location = new System.Drawing.Point(0, 0);
            this.wndVolumeSplitter2.Name = "wndVolumeSplitter2";
            this.wndVolumeSplitter2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndVolumeSplitter2.Panel1
            // 
            this.wndVolumeSplitter2.Panel1.Controls.Add(this.ctlVMChart);
            this.wndVolumeSplitter2.Panel1MinSize = 50;
            // 
            // wndVolumeSplitter2.Panel2
            // 
            this.wndVolumeSplitter2.Panel2.Controls.Add(this.ctlVBChart);
            this.wndVolumeSplitter2.Panel2MinSize = 50;
            this.wndVolumeSplitter2.Size = new System.Drawing.Size(517, 265);
            this.wndVolumeSplitter2.SplitterDistance = 210;
            this.wndVolumeSplitter2.TabIndex = 0;
            this.wndVolumeSplitter2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndVolumeSplitter2_SplitterMoved);
            // 
            // ctlVMChart
            // 
            this.ctlVMChart.ContextMenuStrip = this.ctmChart;
            this.ctlVMChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVMChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlVMChart.IsEnableHPan = false;
            this.ctlVMChart.IsEnableHZoom = false;
            this.ctlVMChart.IsEnableVPan = false;
            this.ctlVMChart.IsEnableVZoom = false;
            this.ctlVMChart.IsEnableWheelZoom = false;
            this.ctlVMChart.IsPrintFillPage = false;
            this.ctlVMChart.IsPrintKeepAspectRatio = false;
            this.ctlVMChart.IsPrintScaleAll = false;
            this.ctlVMChart.IsShowContextMenu = false;
            this.ctlVMChart.IsShowCopyMessage = false;
            this.ctlVMChart.Location = new System.Drawing.Point(0, 0);
            this.ctlVMChart.Name = "ctlVMChart";
            this.ctlVMChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlVMChart.ScrollGrace = 0;
            this.ctlVMChart.ScrollMaxX = 0;
            this.ctlVMChart.ScrollMaxY = 0;
            this.ctlVMChart.ScrollMaxY2 = 0;
            this.ctlVMChart.ScrollMinX = 0;
            this.ctlVMChart.ScrollMinY = 0;
            this.ctlVMChart.ScrollMinY2 = 0;
            this.ctlVMChart.Size = new System.Drawing.Size(517, 210);
            this.ctlVMChart.TabIndex = 1;
            this.ctlVMChart.Visible = false;
            // 
            // ctlVBChart
            // 
            this.ctlVBChart.ContextMenuStrip = this.ctmChart;
            this.ctlVBChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVBChart.EditButtons = System.Windows.Forms.MouseButtons.Left;
            this.ctlVBChart.IsEnableHPan = false;
            this.ctlVBChart.IsEnableHZoom = false;
            this.ctlVBChart.IsEnableVPan = false;
            this.ctlVBChart.IsEnableVZoom = false;
            this.ctlVBChart.IsEnableWheelZoom = false;
            this.ctlVBChart.IsPrintFillPage = false;
            this.ctlVBChart.IsPrintKeepAspectRatio = false;
            this.ctlVBChart.IsPrintScaleAll = false;
            this.ctlVBChart.IsShowContextMenu = false;
            this.ctlVBChart.IsShowCopyMessage = false;
            this.ctlVBChart.Location = new System.Drawing.Point(0, 0);
            this.ctlVBChart.Name = "ctlVBChart";
            this.ctlVBChart.PanModifierKeys = System.Windows.Forms.Keys.Shift;
            this.ctlVBChart.ScrollGrace = 0;
            this.ctlVBChart.ScrollMaxX = 0;
            this.ctlVBChart.ScrollMaxY = 0;
            this.ctlVBChart.ScrollMaxY2 = 0;
            this.ctlVBChart.ScrollMinX = 0;
            this.ctlVBChart.ScrollMinY = 0;
            this.ctlVBChart.ScrollMinY2 = 0;
            this.ctlVBChart.Size = new System.Drawing.Size(517, 51);
            this.ctlVBChart.TabIndex = 2;
            this.ctlVBChart.Visible = false;
            // 
            // tlbVolume
            // 
            this.tlbVolume.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbVolume.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVolumeSettings,
            this.toolStripSeparator22,
            this.btnVolumeIndicators,
            this.toolStripSeparator25,
            this.toolStripLabel3,
            this.ddlVolumePeriod,
            this.toolStripLabel5,
            this.ddlVolumeInterval});
            this.tlbVolume.Location = new System.Drawing.Point(3, 3);
            this.tlbVolume.Name = "tlbVolume";
            this.tlbVolume.Size = new System.Drawing.Size(517, 27);
            this.tlbVolume.TabIndex = 3;
            // 
            // btnVolumeSettings
            // 
            this.btnVolumeSettings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnVolumeSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnVolumeSettings.Image")));
            this.btnVolumeSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVolumeSettings.Name = "btnVolumeSettings";
            this.btnVolumeSettings.Size = new System.Drawing.Size(85, 24);
            this.btnVolumeSettings.Text = "Preferences";
            this.btnVolumeSettings.Click += new System.EventHandler(this.mToolsChartPreferences_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 27);
            // 
            // btnVolumeIndicators
            // 
            this.btnVolumeIndicators.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnVolumeIndicators.Image = ((System.Drawing.Image)(resources.GetObject("btnVolumeIndicators.Image")));
            this.btnVolumeIndicators.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVolumeIndicators.Name = "btnVolumeIndicators";
            this.btnVolumeIndicators.Size = new System.Drawing.Size(75, 24);
            this.btnVolumeIndicators.Text = "Indicators";
            this.btnVolumeIndicators.Click += new System.EventHandler(this.btnVolumeIndicators_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel3.Image")));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(57, 24);
            this.toolStripLabel3.Text = "Period";
            // 
            // ddlVolumePeriod
            // 
            this.ddlVolumePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlVolumePeriod.Items.AddRange(new object[] {
            "5 Days",
            "10 Days",
            "15 Days",
            "20 Days",
            "25 Days",
            "30 Days",
            "1 Month",
            "2 Months",
            "3 Months",
            "4 Months",
            "5 Months",
            "6 Months",
            "7 Months",
            "8 Months",
            "9 Months",
            "10 Months",
            "11 Months",
            "1 Year",
            "2 Years"});
            this.ddlVolumePeriod.Name = "ddlVolumePeriod";
            this.ddlVolumePeriod.Size = new System.Drawing.Size(121, 27);
            this.ddlVolumePeriod.SelectedIndexChanged += new System.EventHandler(this.ddlVolumePeriod_SelectedIndexChanged);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel5.Image")));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(66, 24);
            this.toolStripLabel5.Text = "Average";
            // 
            // ddlVolumeInterval
            // 
            this.ddlVolumeInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlVolumeInterval.Items.AddRange(new object[] {
            "1 Day",
            "2 Days",
            "3 Days",
            "4 Days",
            "5 Days",
            "6 Days",
            "7 Days",
            "8 Days",
            "9 Days",
            "10 Days",
            "11 Days",
            "12 Days",
            "13 Days",
            "14 Days",
            "15 Days",
            "16 Days",
            "17 Days",
            "18 Days",
            "19 Days",
            "20 Days",
            "21 Days",
            "22 Days",
            "23 Days",
            "24 Days",
            "25 Days",
            "26 Days",
            "27 Days",
            "28 Days",
            "29 Days",
            "30 Days",
            "31 Days",
            "32 Days",
            "33 Days",
            "34 Days",
            "35 Days",
            "36 Days",
            "37 Days",
            "38 Days",
            "39 Days",
            "40 Days",
            "41 Days",
            "42 Days",
            "43 Days",
            "44 Days",
            "45 Days",
            "46 Days",
            "47 Days",
            "48 Days",
            "49 Days",
            "50 Days"});
            this.ddlVolumeInterval.Name = "ddlVolumeInterval";
            this.ddlVolumeInterval.Size = new System.Drawing.Size(121, 23);
            this.ddlVolumeInterval.SelectedIndexChanged += new System.EventHandler(this.ddlVolumeInterval_SelectedIndexChanged);
            // 
            // tpProfile
            // 
            this.tpProfile.Controls.Add(this.txtProfile);
            this.tpProfile.ImageIndex = 6;
            this.tpProfile.Location = new System.Drawing.Point(4, 23);
            this.tpProfile.Name = "tpProfile";
            this.tpProfile.Size = new System.Drawing.Size(523, 400);
            this.tpProfile.TabIndex = 3;
            this.tpProfile.Text = "Profile";
            this.tpProfile.UseVisualStyleBackColor = true;
            // 
            // txtProfile
            // 
            this.txtProfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProfile.ContextMenuStrip = this.ctmProfile;
            this.txtProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProfile.Location = new System.Drawing.Point(0, 0);
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.ReadOnly = true;
            this.txtProfile.Size = new System.Drawing.Size(523, 400);
            this.txtProfile.TabIndex = 0;
            this.txtProfile.Text = "";
            this.txtProfile.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtProfile_LinkClicked);
            // 
            // ctmProfile
            // 
            this.ctmProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mProfilePreferences});
            this.ctmProfile.Name = "ctmReport";
            this.ctmProfile.Size = new System.Drawing.Size(145, 26);
            // 
            // mProfilePreferences
            // 
            this.mProfilePreferences.Image = ((System.Drawing.Image)(resources.GetObject("mProfilePreferences.Image")));
            this.mProfilePreferences.Name = "mProfilePreferences";
            this.mProfilePreferences.Size = new System.Drawing.Size(144, 22);
            this.mProfilePreferences.Text = "Preferences...";
            this.mProfilePreferences.Click += new System.EventHandler(this.mToolsProfilePreferences_Click);
            // 
            // tpNews
            // 
            this.tpNews.Controls.Add(this.wndNewsSplitter);
            this.tpNews.Controls.Add(this.tlbNews);
            this.tpNews.ImageIndex = 7;
            this.tpNews.Location = new System.Drawing.Point(4, 23);
            this.tpNews.Name = "tpNews";
            this.tpNews.Size = new System.Drawing.Size(523, 400);
            this.tpNews.TabIndex = 5;
            this.tpNews.Text = "News";
            this.tpNews.UseVisualStyleBackColor = true;
            // 
            // wndNewsSplitter
            // 
            this.wndNewsSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndNewsSplitter.Location = new System.Drawing.Point(0, 25);
            this.wndNewsSplitter.Name = "wndNewsSplitter";
            this.wndNewsSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndNewsSplitter.Panel1
            // 
            this.wndNewsSplitter.Panel1.Controls.Add(this.lstNews);
            // 
            // wndNewsSplitter.Panel2
            // 
            this.wndNewsSplitter.Panel2.Controls.Add(this.ctlNewsBrowser);
            this.wndNewsSplitter.Panel2Collapsed = true;
            this.wndNewsSplitter.Size = new System.Drawing.Size(523, 375);
            this.wndNewsSplitter.SplitterDistance = 150;
            this.wndNewsSplitter.TabIndex = 6;
            this.wndNewsSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndNewsSplitter_SplitterMoved);
            // 
            // lstNews
            // 
            this.lstNews.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDateTime,
            this.chHeader});
            this.lstNews.ContextMenuStrip = this.ctmNews;
            this.lstNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNews.FullRowSelect = true;
            this.lstNews.GridLines = true;
            this.lstNews.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstNews.Location = new System.Drawing.Point(0, 0);
            this.lstNews.MultiSelect = false;
            this.lstNews.Name = "lstNews";
            this.lstNews.Size = new System.Drawing.Size(523, 375);
            this.lstNews.TabIndex = 5;
            this.lstNews.UseCompatibleStateImageBehavior = false;
            this.lstNews.View = System.Windows.Forms.View.Details;
            this.lstNews.DoubleClick += new System.EventHandler(this.lstNews_DoubleClick);
            // 
            // chDateTime
            // 
            this.chDateTime.Text = "Date/Time";
            this.chDateTime.Width = 150;
            // 
            // chHeader
            // 
            this.chHeader.Text = "Header";
            this.chHeader.Width = 400;
            // 
            // ctmNews
            // 
            this.ctmNews.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mNewsPreferences});
            this.ctmNews.Name = "ctmReport";
            this.ctmNews.Size = new System.Drawing.Size(145, 26);
            // 
            // mNewsPreferences
            // 
            this.mNewsPreferences.Image = ((System.Drawing.Image)(resources.GetObject("mNewsPreferences.Image")));
            this.mNewsPreferences.Name = "mNewsPreferences";
            this.mNewsPreferences.Size = new System.Drawing.Size(144, 22);
            this.mNewsPreferences.Text = "Preferences...";
            this.mNewsPreferences.Click += new System.EventHandler(this.mToolsNewsPreferences_Click);
            // 
            // ctlNewsBrowser
            // 
            this.ctlNewsBrowser.AllowWebBrowserDrop = false;
            this.ctlNewsBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlNewsBrowser.IsWebBrowserContextMenuEnabled = false;
            this.ctlNewsBrowser.Location = new System.Drawing.Point(0, 0);
            this.ctlNewsBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ctlNewsBrowser.Name = "ctlNewsBrowser";
            this.ctlNewsBrowser.ScriptErrorsSuppressed = true;
            this.ctlNewsBrowser.Size = new System.Drawing.Size(150, 46);
            this.ctlNewsBrowser.TabIndex = 1;
            this.ctlNewsBrowser.WebBrowserShortcutsEnabled = false;
            this.ctlNewsBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.ctlNewsBrowser_NewWindow);
            // 
            // tlbNews
            // 
            this.tlbNews.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbNews.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadNews,
            this.toolStripSeparator23,
            this.btnViewNews});
            this.tlbNews.Location = new System.Drawing.Point(0, 0);
            this.tlbNews.Name = "tlbNews";
            this.tlbNews.Size = new System.Drawing.Size(523, 25);
            this.tlbNews.TabIndex = 4;
            // 
            // btnLoadNews
            // 
            this.btnLoadNews.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadNews.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadNews.Image")));
            this.btnLoadNews.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadNews.Name = "btnLoadNews";
            this.btnLoadNews.Size = new System.Drawing.Size(92, 22);
            this.btnLoadNews.Text = "Load/Refresh";
            this.btnLoadNews.Click += new System.EventHandler(this.btnLoadNews_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            // 
            // btnViewNews
            // 
            this.btnViewNews.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnViewNews.Image = ((System.Drawing.Image)(resources.GetObject("btnViewNews.Image")));
            this.btnViewNews.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnViewNews.Name = "btnViewNews";
            this.btnViewNews.Size = new System.Drawing.Size(49, 22);
            this.btnViewNews.Text = "View";
            this.btnViewNews.Click += new System.EventHandler(this.btnViewNews_Click);
            // 
            // ilResearch
            // 
            this.ilResearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilResearch.ImageStream")));
            this.ilResearch.TransparentColor = System.Drawing.Color.Transparent;
            this.ilResearch.Images.SetKeyName(0, "chart.png");
            this.ilResearch.Images.SetKeyName(1, "quote4.png");
            this.ilResearch.Images.SetKeyName(2, "details.png");
            this.ilResearch.Images.SetKeyName(3, "statistics2.png");
            this.ilResearch.Images.SetKeyName(4, "money.png");
            this.ilResearch.Images.SetKeyName(5, "volume.png");
            this.ilResearch.Images.SetKeyName(6, "profile2.png");
            this.ilResearch.Images.SetKeyName(7, "news.png");
            // 
            // ctmReport
            // 
            this.ctmReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmLookup,
            this.cmDatabase,
            this.toolStripSeparator12,
            this.cmWatch,
            this.toolStripSeparator18,
            this.cmRefresh,
            this.toolStripSeparator20,
            this.cmRemove,
            this.cmClear,
            this.toolStripSeparator9,
            this.cmView,
            this.toolStripSeparator15,
            this.cmPreferences});
            this.ctmReport.Name = "ctmReport";
            this.ctmReport.Size = new System.Drawing.Size(172, 210);
            // 
            // cmLookup
            // 
            this.cmLookup.Image = ((System.Drawing.Image)(resources.GetObject("cmLookup.Image")));
            this.cmLookup.Name = "cmLookup";
            this.cmLookup.Size = new System.Drawing.Size(171, 22);
            this.cmLookup.Text = "Lookup...";
            this.cmLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // cmDatabase
            // 
            this.cmDatabase.Image = ((System.Drawing.Image)(resources.GetObject("cmDatabase.Image")));
            this.cmDatabase.Name = "cmDatabase";
            this.cmDatabase.Size = new System.Drawing.Size(171, 22);
            this.cmDatabase.Text = "Database...";
            this.cmDatabase.Click += new System.EventHandler(this.mLookupDatabase_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(168, 6);
            // 
            // cmWatch
            // 
            this.cmWatch.Image = ((System.Drawing.Image)(resources.GetObject("cmWatch.Image")));
            this.cmWatch.Name = "cmWatch";
            this.cmWatch.Size = new System.Drawing.Size(171, 22);
            this.cmWatch.Text = "Add To Watch List";
            this.cmWatch.Click += new System.EventHandler(this.cmWatch_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(168, 6);
            // 
            // cmRefresh
            // 
            this.cmRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cmRefresh.Image")));
            this.cmRefresh.Name = "cmRefresh";
            this.cmRefresh.Size = new System.Drawing.Size(171, 22);
            this.cmRefresh.Text = "Refresh";
            this.cmRefresh.Click += new System.EventHandler(this.mListRefresh_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(168, 6);
            // 
            // cmRemove
            // 
            this.cmRemove.Image = ((System.Drawing.Image)(resources.GetObject("cmRemove.Image")));
            this.cmRemove.Name = "cmRemove";
            this.cmRemove.Size = new System.Drawing.Size(171, 22);
            this.cmRemove.Text = "Remove";
            this.cmRemove.Click += new System.EventHandler(this.mListRemove_Click);
            // 
            // cmClear
            // 
            this.cmClear.Image = ((System.Drawing.Image)(resources.GetObject("cmClear.Image")));
            this.cmClear.Name = "cmClear";
            this.cmClear.Size = new System.Drawing.Size(171, 22);
            this.cmClear.Text = "Clear";
            this.cmClear.Click += new System.EventHandler(this.mListClear_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(168, 6);
            // 
            // cmView
            // 
            this.cmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmViewChart,
            this.cmViewQuote,
            this.cmViewDetails,
            this.cmViewStatistics,
            this.cmViewFinancials,
            this.cmViewVolume,
            this.cmViewProfile,
            this.cmViewNews});
            this.cmView.Image = ((System.Drawing.Image)(resources.GetObject("cmView.Image")));
            this.cmView.Name = "cmView";
            this.cmView.Size = new System.Drawing.Size(171, 22);
            this.cmView.Text = "Research";
            // 
            // cmViewChart
            // 
            this.cmViewChart.Image = ((System.Drawing.Image)(resources.GetObject("cmViewChart.Image")));
            this.cmViewChart.Name = "cmViewChart";
            this.cmViewChart.Size = new System.Drawing.Size(167, 22);
            this.cmViewChart.Text = "Chart";
            this.cmViewChart.Click += new System.EventHandler(this.mViewChart_Click);
            // 
            // cmViewQuote
            // 
            this.cmViewQuote.Image = ((System.Drawing.Image)(resources.GetObject("cmViewQuote.Image")));
            this.cmViewQuote.Name = "cmViewQuote";
            this.cmViewQuote.Size = new System.Drawing.Size(167, 22);
            this.cmViewQuote.Text = "Quote";
            this.cmViewQuote.Click += new System.EventHandler(this.mViewQuote_Click);
            // 
            // cmViewDetails
            // 
            this.cmViewDetails.Image = ((System.Drawing.Image)(resources.GetObject("cmViewDetails.Image")));
            this.cmViewDetails.Name = "cmViewDetails";
            this.cmViewDetails.Size = new System.Drawing.Size(167, 22);
            this.cmViewDetails.Text = "Details";
            this.cmViewDetails.Click += new System.EventHandler(this.mViewDetails_Click);
            // 
            // cmViewStatistics
            // 
            this.cmViewStatistics.Image = ((System.Drawing.Image)(resources.GetObject("cmViewStatistics.Image")));
            this.cmViewStatistics.Name = "cmViewStatistics";
            this.cmViewStatistics.Size = new System.Drawing.Size(167, 22);
            this.cmViewStatistics.Text = "Statistics";
            this.cmViewStatistics.Click += new System.EventHandler(this.mViewStatistics_Click);
            // 
            // cmViewFinancials
            // 
            this.cmViewFinancials.Image = ((System.Drawing.Image)(resources.GetObject("cmViewFinancials.Image")));
            this.cmViewFinancials.Name = "cmViewFinancials";
            this.cmViewFinancials.Size = new System.Drawing.Size(167, 22);
            this.cmViewFinancials.Text = "Financial Analysis";
            this.cmViewFinancials.Click += new System.EventHandler(this.mViewFinancials_Click);
            // 
            // cmViewVolume
            // 
            this.cmViewVolume.Image = ((System.Drawing.Image)(resources.GetObject("cmViewVolume.Image")));
            this.cmViewVolume.Name = "cmViewVolume";
            this.cmViewVolume.Size = new System.Drawing.Size(167, 22);
            this.cmViewVolume.Text = "Volume Analysis";
            this.cmViewVolume.Click += new System.EventHandler(this.mViewVolume_Click);
            // 
            // cmViewProfile
            // 
            this.cmViewProfile.Image = ((System.Drawing.Image)(resources.GetObject("cmViewProfile.Image")));
            this.cmViewProfile.Name = "cmViewProfile";
            this.cmViewProfile.Size = new System.Drawing.Size(167, 22);
            this.cmViewProfile.Text = "Profile";
            this.cmViewProfile.Click += new System.EventHandler(this.mViewInfo_Click);
            // 
            // cmViewNews
            // 
            this.cmViewNews.Image = ((System.Drawing.Image)(resources.GetObject("cmViewNews.Image")));
            this.cmViewNews.Name = "cmViewNews";
            this.cmViewNews.Size = new System.Drawing.Size(167, 22);
            this.cmViewNews.Text = "News";
            this.cmViewNews.Click += new System.EventHandler(this.mViewNews_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(168, 6);
            // 
            // cmPreferences
            // 
            this.cmPreferences.Image = ((System.Drawing.Image)(resources.GetObject("cmPreferences.Image")));
            this.cmPreferences.Name = "cmPreferences";
            this.cmPreferences.Size = new System.Drawing.Size(171, 22);
            this.cmPreferences.Text = "Preferences...";
            this.cmPreferences.Click += new System.EventHandler(this.mToolsReportPreferences_Click);
            // 
            // tlbReport
            // 
            this.tlbReport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLookup,
            this.toolStripSeparator7,
            this.btnFind,
            this.toolStripSeparator2,
            this.btnWatch,
            this.toolStripSeparator17,
            this.btnOptions,
            this.toolStripSeparator13,
            this.btnSettings});
            this.tlbReport.Location = new System.Drawing.Point(0, 0);
            this.tlbReport.Name = "tlbReport";
            this.tlbReport.Size = new System.Drawing.Size(400, 25);
            this.tlbReport.TabIndex = 2;
            // 
            // btnLookup
            // 
            this.btnLookup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLookup.Image = ((System.Drawing.Image)(resources.GetObject("btnLookup.Image")));
            this.btnLookup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(61, 22);
            this.btnLookup.Text = "Lookup";
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFind
            // 
            this.btnFind.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(85, 22);
            this.btnFind.Text = "Find a Stock";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnWatch
            // 
            this.btnWatch.Image = ((System.Drawing.Image)(resources.GetObject("btnWatch.Image")));
            this.btnWatch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWatch.Name = "btnWatch";
            this.btnWatch.Size = new System.Drawing.Size(61, 22);
            this.btnWatch.Text = "Watch";
            this.btnWatch.Click += new System.EventHandler(this.btnWatch_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnOptions
            // 
            this.btnOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mOptionsType,
            this.mOptionsInvestment,
            this.mOptionsMarket,
            this.mOptionsIndustry,
            this.mOptionsPrice,
            this.mOptionsRisk,
            this.mOptionsStrength,
            this.mOptionsDividend});
            this.btnOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(81, 22);
            this.btnOptions.Text = "Options";
            this.btnOptions.ButtonClick += new System.EventHandler(this.btnOptions_ButtonClick);
            // 
            // mOptionsType
            // 
            this.mOptionsType.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsType.Image")));
            this.mOptionsType.Name = "mOptionsType";
            this.mOptionsType.Size = new System.Drawing.Size(133, 22);
            this.mOptionsType.Text = "&Signal";
            this.mOptionsType.Click += new System.EventHandler(this.mOptionsType_Click);
            // 
            // mOptionsInvestment
            // 
            this.mOptionsInvestment.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsInvestment.Image")));
            this.mOptionsInvestment.Name = "mOptionsInvestment";
            this.mOptionsInvestment.Size = new System.Drawing.Size(133, 22);
            this.mOptionsInvestment.Text = "In&vestment";
            this.mOptionsInvestment.Click += new System.EventHandler(this.mOptionsInvestment_Click);
            // 
            // mOptionsMarket
            // 
            this.mOptionsMarket.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsMarket.Image")));
            this.mOptionsMarket.Name = "mOptionsMarket";
            this.mOptionsMarket.Size = new System.Drawing.Size(133, 22);
            this.mOptionsMarket.Text = "&Market";
            this.mOptionsMarket.Click += new System.EventHandler(this.mOptionsMarket_Click);
            // 
            // mOptionsIndustry
            // 
            this.mOptionsIndustry.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsIndustry.Image")));
            this.mOptionsIndustry.Name = "mOptionsIndustry";
            this.mOptionsIndustry.Size = new System.Drawing.Size(133, 22);
            this.mOptionsIndustry.Text = "&Industry";
            this.mOptionsIndustry.Click += new System.EventHandler(this.mOptionsIndustry_Click);
            // 
            // mOptionsPrice
            // 
            this.mOptionsPrice.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsPrice.Image")));
            this.mOptionsPrice.Name = "mOptionsPrice";
            this.mOptionsPrice.Size = new System.Drawing.Size(133, 22);
            this.mOptionsPrice.Text = "&Price";
            this.mOptionsPrice.Click += new System.EventHandler(this.mOptionsPrice_Click);
            // 
            // mOptionsRisk
            // 
            this.mOptionsRisk.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsRisk.Image")));
            this.mOptionsRisk.Name = "mOptionsRisk";
            this.mOptionsRisk.Size = new System.Drawing.Size(133, 22);
            this.mOptionsRisk.Text = "&Risk";
            this.mOptionsRisk.Click += new System.EventHandler(this.mOptionsRisk_Click);
            // 
            // mOptionsStrength
            // 
            this.mOptionsStrength.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsStrength.Image")));
            this.mOptionsStrength.Name = "mOptionsStrength";
            this.mOptionsStrength.Size = new System.Drawing.Size(133, 22);
            this.mOptionsStrength.Text = "S&trength";
            this.mOptionsStrength.Click += new System.EventHandler(this.mOptionsStrength_Click);
            // 
            // mOptionsDividend
            // 
            this.mOptionsDividend.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsDividend.Image")));
            this.mOptionsDividend.Name = "mOptionsDividend";
            this.mOptionsDividend.Size = new System.Drawing.Size(133, 22);
            this.mOptionsDividend.Text = "&Dividend";
            this.mOptionsDividend.Click += new System.EventHandler(this.mOptionsDividend_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSettings
            // 
            this.btnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSettingsMarket,
            this.mSettingsStopLoss,
            this.mSettingsBroker,
            this.mSettingsHomePage});
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(81, 22);
            this.btnSettings.Text = "Settings";
            this.btnSettings.ButtonClick += new System.EventHandler(this.mToolsSettings_Click);
            // 
            // mSettingsMarket
            // 
            this.mSettingsMarket.Image = ((System.Drawing.Image)(resources.GetObject("mSettingsMarket.Image")));
            this.mSettingsMarket.Name = "mSettingsMarket";
            this.mSettingsMarket.Size = new System.Drawing.Size(136, 22);
            this.mSettingsMarket.Text = "&Market";
            this.mSettingsMarket.Click += new System.EventHandler(this.mSettingsMarket_Click);
            // 
            // mSettingsStopLoss
            // 
            this.mSettingsStopLoss.Image = ((System.Drawing.Image)(resources.GetObject("mSettingsStopLoss.Image")));
            this.mSettingsStopLoss.Name = "mSettingsStopLoss";
            this.mSettingsStopLoss.Size = new System.Drawing.Size(136, 22);
            this.mSettingsStopLoss.Text = "Stop &Loss";
            this.mSettingsStopLoss.Click += new System.EventHandler(this.mSettingsStopLoss_Click);
            // 
            // mSettingsBroker
            // 
            this.mSettingsBroker.Image = ((System.Drawing.Image)(resources.GetObject("mSettingsBroker.Image")));
            this.mSettingsBroker.Name = "mSettingsBroker";
            this.mSettingsBroker.Size = new System.Drawing.Size(136, 22);
            this.mSettingsBroker.Text = "&Broker";
            this.mSettingsBroker.Click += new System.EventHandler(this.mSettingsBroker_Click);
            // 
            // mSettingsHomePage
            // 
            this.mSettingsHomePage.Image = ((System.Drawing.Image)(resources.GetObject("mSettingsHomePage.Image")));
            this.mSettingsHomePage.Name = "mSettingsHomePage";
            this.mSettingsHomePage.Size = new System.Drawing.Size(136, 22);
            this.mSettingsHomePage.Text = "&Home Page";
            this.mSettingsHomePage.Click += new System.EventHandler(this.mSettingsHomePage_Click);
            // 
            // lstLookup
            // 
            this.lstLookup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lSymbol,
            this.lPrice,
            this.lRisk,
            this.lRating,
            this.lStrength,
            this.lProjection,
            this.lRecommendation,
            this.lDT});
            this.lstLookup.ContextMenuStrip = this.ctmReport;
            this.lstLookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLookup.FullRowSelect = true;
            this.lstLookup.GridLines = true;
            this.lstLookup.Location = new System.Drawing.Point(3, 3);
            this.lstLookup.MultiSelect = false;
            this.lstLookup.Name = "lstLookup";
            this.lstLookup.Size = new System.Drawing.Size(386, 369);
            this.lstLookup.TabIndex = 4;
            this.lstLookup.UseCompatibleStateImageBehavior = false;
            this.lstLookup.View = System.Windows.Forms.View.Details;
            this.lstLookup.SelectedIndexChanged += new System.EventHandler(this.lstLookup_SelectedIndexChanged);
            this.lstLookup.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstLookup_ColumnClick);
            // 
            // lSymbol
            // 
            this.lSymbol.Text = "Symbol";
            // 
            // lPrice
            // 
            this.lPrice.Text = "Price";
            this.lPrice.Width = 50;
            // 
            // lRisk
            // 
            this.lRisk.Text = "Risk";
            // 
            // lRating
            // 
            this.lRating.Text = "Rating";
            // 
            // lStrength
            // 
            this.lStrength.Text = "Strength";
            this.lStrength.Width = 75;
            // 
            // lProjection
            // 
            this.lProjection.Text = "1M Price Proj.";
            this.lProjection.Width = 90;
            // 
            // lRecommendation
            // 
            this.lRecommendation.Text = "Recommendation";
            this.lRecommendation.Width = 105;
            // 
            // lDT
            // 
            this.lDT.Text = "Date/Time";
            this.lDT.Width = 125;
            // 
            // wndSplitterV
            // 
            this.wndSplitterV.BackColor = System.Drawing.SystemColors.ControlLight;
            this.wndSplitterV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndSplitterV.Location = new System.Drawing.Point(3, 3);
            this.wndSplitterV.Name = "wndSplitterV";
            // 
            // wndSplitterV.Panel1
            // 
            this.wndSplitterV.Panel1.Controls.Add(this.tabReport);
            this.wndSplitterV.Panel1.Controls.Add(this.tabControl1);
            this.wndSplitterV.Panel1.Controls.Add(this.tlbReport);
            // 
            // wndSplitterV.Panel2
            // 
            this.wndSplitterV.Panel2.Controls.Add(this.tabResearch);
            this.wndSplitterV.Size = new System.Drawing.Size(935, 427);
            this.wndSplitterV.SplitterDistance = 400;
            this.wndSplitterV.TabIndex = 0;
            this.wndSplitterV.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.wndSplitterV_SplitterMoved);
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.tpLookup);
            this.tabReport.Controls.Add(this.tpResults);
            this.tabReport.Controls.Add(this.tpWatchList);
            this.tabReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReport.ImageList = this.ilReport;
            this.tabReport.Location = new System.Drawing.Point(0, 25);
            this.tabReport.Name = "tabReport";
            this.tabReport.SelectedIndex = 0;
            this.tabReport.Size = new System.Drawing.Size(400, 402);
            this.tabReport.TabIndex = 3;
            this.tabReport.SelectedIndexChanged += new System.EventHandler(this.tabReport_SelectedIndexChanged);
            // 
            // tpLookup
            // 
            this.tpLookup.Controls.Add(this.lstLookup);
            this.tpLookup.ImageIndex = 0;
            this.tpLookup.Location = new System.Drawing.Point(4, 23);
            this.tpLookup.Name = "tpLookup";
            this.tpLookup.Padding = new System.Windows.Forms.Padding(3);
            this.tpLookup.Size = new System.Drawing.Size(392, 375);
            this.tpLookup.TabIndex = 0;
            this.tpLookup.Text = "Lookup";
            this.tpLookup.UseVisualStyleBackColor = true;
            // 
            // tpResults
            // 
            this.tpResults.Controls.Add(this.lstResults);
            this.tpResults.ImageIndex = 1;
            this.tpResults.Location = new System.Drawing.Point(4, 23);
            this.tpResults.Name = "tpResults";
            this.tpResults.Padding = new System.Windows.Forms.Padding(3);
            this.tpResults.Size = new System.Drawing.Size(392, 375);
            this.tpResults.TabIndex = 1;
            this.tpResults.Text = "Results";
            this.tpResults.UseVisualStyleBackColor = true;
            // 
            // lstResults
            // 
            this.lstResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.sSymbol,
            this.sPrice,
            this.sRisk,
            this.sRating,
            this.sStrength,
            this.sProjection,
            this.sRecommendation,
            this.sDT});
            this.lstResults.ContextMenuStrip = this.ctmReport;
            this.lstResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResults.FullRowSelect = true;
            this.lstResults.GridLines = true;
            this.lstResults.Location = new System.Drawing.Point(3, 3);
            this.lstResults.MultiSelect = false;
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(386, 369);
            this.lstResults.TabIndex = 6;
            this.lstResults.UseCompatibleStateImageBehavior = false;
            this.lstResults.View = System.Windows.Forms.View.Details;
            this.lstResults.SelectedIndexChanged += new System.EventHandler(this.lstResults_SelectedIndexChanged);
            this.lstResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstResults_ColumnClick);
            // 
            // sSymbol
            // 
            this.sSymbol.Text = "Symbol";
            // 
            // sPrice
            // 
            this.sPrice.Text = "Price";
            this.sPrice.Width = 50;
            // 
            // sRisk
            // 
            this.sRisk.Text = "Risk";
            // 
            // sRating
            // 
            this.sRating.Text = "Rating";
            // 
            // sStrength
            // 
            this.sStrength.Text = "Strength";
            this.sStrength.Width = 75;
            // 
            // sProjection
            // 
            this.sProjection.Text = "1M Price Proj.";
            this.sProjection.Width = 90;
            // 
            // sRecommendation
            // 
            this.sRecommendation.Text = "Recommendation";
            this.sRecommendation.Width = 105;
            // 
            // sDT
            // 
            this.sDT.Text = "Date/Time";
            this.sDT.Width = 125;
            // 
            // tpWatchList
            // 
            this.tpWatchList.Controls.Add(this.lstWatch);
            this.tpWatchList.ImageIndex = 2;
            this.tpWatchList.Location = new System.Drawing.Point(4, 23);
            this.tpWatchList.Name = "tpWatchList";
            this.tpWatchList.Padding = new System.Windows.Forms.Padding(3);
            this.tpWatchList.Size = new System.Drawing.Size(392, 375);
            this.tpWatchList.TabIndex = 2;
            this.tpWatchList.Text = "Watch List";
            this.tpWatchList.UseVisualStyleBackColor = true;
            // 
            // lstWatch
            // 
            this.lstWatch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.wSymbol,
            this.wPrice,
            this.wRisk,
            this.wRating,
            this.wStrength,
            this.wGrowth,
            this.wRecommendation,
            this.wDaysWatched,
            this.wDT});
            this.lstWatch.ContextMenuStrip = this.ctmReport;
            this.lstWatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstWatch.FullRowSelect = true;
            this.lstWatch.GridLines = true;
            this.lstWatch.Location = new System.Drawing.Point(3, 3);
            this.lstWatch.MultiSelect = false;
            this.lstWatch.Name = "lstWatch";
            this.lstWatch.Size = new System.Drawing.Size(386, 369);
            this.lstWatch.TabIndex = 5;
            this.lstWatch.UseCompatibleStateImageBehavior = false;
            this.lstWatch.View = System.Windows.Forms.View.Details;
            this.lstWatch.SelectedIndexChanged += new System.EventHandler(this.lstWatch_SelectedIndexChanged);
            this.lstWatch.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstWatch_ColumnClick);
            // 
            // wSymbol
            // 
            this.wSymbol.Text = "Symbol";
            // 
            // wPrice
            // 
            this.wPrice.Text = "Price";
            this.wPrice.Width = 50;
            // 
            // wRisk
            // 
            this.wRisk.Text = "Risk";
            // 
            // wRating
            // 
            this.wRating.Text = "Rating";
            // 
            // wStrength
            // 
            this.wStrength.Text = "Strength";
            this.wStrength.Width = 75;
            // 
            // wGrowth
            // 
            this.wGrowth.Text = "Growth";
            this.wGrowth.Width = 90;
            // 
            // wRecommendation
            // 
            this.wRecommendation.Text = "Recommendation";
            this.wRecommendation.Width = 105;
            // 
            // wDaysWatched
            // 
            this.wDaysWatched.Text = "Days Watched";
            this.wDaysWatched.Width = 70;
            // 
            // wDT
            // 
            this.wDT.Text = "Last Update";
            this.wDT.Width = 125;
            // 
            // ilReport
            // 
            this.ilReport.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilReport.ImageStream")));
            this.ilReport.TransparentColor = System.Drawing.Color.Transparent;
            this.ilReport.Images.SetKeyName(0, "lookup2.png");
            this.ilReport.Images.SetKeyName(1, "quote3.png");
            this.ilReport.Images.SetKeyName(2, "watch.png");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(397, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(200, 100);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 74);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 74);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // wndSplitterH2
            // 
            this.wndSplitterH2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndSplitterH2.IsSplitterFixed = true;
            this.wndSplitterH2.Location = new System.Drawing.Point(0, 0);
            this.wndSplitterH2.Margin = new System.Windows.Forms.Padding(0);
            this.wndSplitterH2.Name = "wndSplitterH2";
            this.wndSplitterH2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndSplitterH2.Panel1
            // 
            this.wndSplitterH2.Panel1.Controls.Add(this.tabMain);
            // 
            // wndSplitterH2.Panel2
            // 
            this.wndSplitterH2.Panel2.Controls.Add(this.ctlAdBrowser);
            this.wndSplitterH2.Panel2Collapsed = true;
            this.wndSplitterH2.Panel2MinSize = 100;
            this.wndSplitterH2.Size = new System.Drawing.Size(949, 460);
            this.wndSplitterH2.SplitterDistance = 332;
            this.wndSplitterH2.SplitterWidth = 1;
            this.wndSplitterH2.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpResearch);
            this.tabMain.Controls.Add(this.tpEarnings);
            this.tabMain.Controls.Add(this.tpBrowser);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ImageList = this.ilMain;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(949, 460);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tpResearch
            // 
            this.tpResearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tpResearch.Controls.Add(this.wndSplitterV);
            this.tpResearch.ImageIndex = 0;
            this.tpResearch.Location = new System.Drawing.Point(4, 23);
            this.tpResearch.Name = "tpResearch";
            this.tpResearch.Padding = new System.Windows.Forms.Padding(3);
            this.tpResearch.Size = new System.Drawing.Size(941, 433);
            this.tpResearch.TabIndex = 0;
            this.tpResearch.Text = "Research";
            // 
            // tpEarnings
            // 
            this.tpEarnings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tpEarnings.Controls.Add(this.lstEarnings);
            this.tpEarnings.Controls.Add(this.tlbEarnings);
            this.tpEarnings.ImageIndex = 1;
            this.tpEarnings.Location = new System.Drawing.Point(4, 23);
            this.tpEarnings.Name = "tpEarnings";
            this.tpEarnings.Padding = new System.Windows.Forms.Padding(3);
            this.tpEarnings.Size = new System.Drawing.Size(941, 433);
            this.tpEarnings.TabIndex = 2;
            this.tpEarnings.Text = "Earnings Releases";
            // 
            // lstEarnings
            // 
            this.lstEarnings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.eSymbol,
            this.eCompany,
            this.eExchange,
            this.ePrice,
            this.eChange,
            this.eAvgVolume,
            this.eCurrent,
            this.eEstimate,
            this.eGrowth,
            this.ePE,
            this.eTime});
            this.lstEarnings.ContextMenuStrip = this.ctmEarnings;
            this.lstEarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstEarnings.FullRowSelect = true;
            this.lstEarnings.GridLines = true;
            this.lstEarnings.HideSelection = false;
            this.lstEarnings.Location = new System.Drawing.Point(3, 28);
            this.lstEarnings.MultiSelect = false;
            this.lstEarnings.Name = "lstEarnings";
            this.lstEarnings.Size = new System.Drawing.Size(935, 402);
            this.lstEarnings.TabIndex = 7;
            this.lstEarnings.UseCompatibleStateImageBehavior = false;
            this.lstEarnings.View = System.Windows.Forms.View.Details;
            this.lstEarnings.DoubleClick += new System.EventHandler(this.btnAnalyzeEarnings_Click);
            this.lstEarnings.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstEarnings_ColumnClick);
            // 
            // eSymbol
            // 
            this.eSymbol.Text = "Symbol";
            this.eSymbol.Width = 100;
            // 
            // eCompany
            // 
            this.eCompany.Text = "Company";
            this.eCompany.Width = 150;
            // 
            // eExchange
            // 
            this.eExchange.Text = "Exchange";
            this.eExchange.Width = 75;
            // 
            // ePrice
            // 
            this.ePrice.Text = "Price";
            this.ePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ePrice.Width = 75;
            // 
            // eChange
            // 
            this.eChange.Text = "Price Chng";
            this.eChange.Width = 75;
            // 
            // eAvgVolume
            // 
            this.eAvgVolume.Text = "Avg Volume";
            this.eAvgVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAvgVolume.Width = 100;
            // 
            // eCurrent
            // 
            this.eCurrent.Text = "Current EPS";
            this.eCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eCurrent.Width = 100;
            // 
            // eEstimate
            // 
            this.eEstimate.Text = "Estimated EPS";
            this.eEstimate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eEstimate.Width = 100;
            // 
            // eGrowth
            // 
            this.eGrowth.Text = "Estimated Growth";
            this.eGrowth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eGrowth.Width = 100;
            // 
            // ePE
            // 
            this.ePE.Text = "P/E Ratio";
            this.ePE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ePE.Width = 75;
            // 
            // eTime
            // 
            this.eTime.Text = "Time";
            this.eTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eTime.Width = 150;
            // 
            // ctmEarnings
            // 
            this.ctmEarnings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmAnalyzeEarnings});
            this.ctmEarnings.Name = "ctmReport";
            this.ctmEarnings.Size = new System.Drawing.Size(116, 26);
            // 
            // cmAnalyzeEarnings
            // 
            this.cmAnalyzeEarnings.Image = ((System.Drawing.Image)(resources.GetObject("cmAnalyzeEarnings.Image")));
            this.cmAnalyzeEarnings.Name = "cmAnalyzeEarnings";
            this.cmAnalyzeEarnings.Size = new System.Drawing.Size(115, 22);
            this.cmAnalyzeEarnings.Text = "Analyze";
            this.cmAnalyzeEarnings.Click += new System.EventHandler(this.btnAnalyzeEarnings_Click);
            // 
            // tlbEarnings
            // 
            this.tlbEarnings.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbEarnings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoadEarnings,
            this.toolStripSeparator19,
            this.btnAnalyzeEarnings});
            this.tlbEarnings.Location = new System.Drawing.Point(3, 3);
            this.tlbEarnings.Name = "tlbEarnings";
            this.tlbEarnings.Size = new System.Drawing.Size(935, 25);
            this.tlbEarnings.TabIndex = 8;
            // 
            // btnLoadEarnings
            // 
            this.btnLoadEarnings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadEarnings.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadEarnings.Image")));
            this.btnLoadEarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadEarnings.Name = "btnLoadEarnings";
            this.btnLoadEarnings.Size = new System.Drawing.Size(92, 22);
            this.btnLoadEarnings.Text = "Load/Refresh";
            this.btnLoadEarnings.Click += new System.EventHandler(this.btnLoadEarnings_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAnalyzeEarnings
            // 
            this.btnAnalyzeEarnings.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalyzeEarnings.Image")));
            this.btnAnalyzeEarnings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnalyzeEarnings.Name = "btnAnalyzeEarnings";
            this.btnAnalyzeEarnings.Size = new System.Drawing.Size(68, 22);
            this.btnAnalyzeEarnings.Text = "Analyze";
            this.btnAnalyzeEarnings.Click += new System.EventHandler(this.btnAnalyzeEarnings_Click);
            // 
            // tpBrowser
            // 
            this.tpBrowser.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tpBrowser.Controls.Add(this.ctlBrowser);
            this.tpBrowser.Controls.Add(this.tlbBrowser);
            this.tpBrowser.ImageIndex = 2;
            this.tpBrowser.Location = new System.Drawing.Point(4, 23);
            this.tpBrowser.Name = "tpBrowser";
            this.tpBrowser.Padding = new System.Windows.Forms.Padding(3);
            this.tpBrowser.Size = new System.Drawing.Size(941, 433);
            this.tpBrowser.TabIndex = 1;
            this.tpBrowser.Text = "Browser";
            // 
            // ctlBrowser
            // 
            this.ctlBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBrowser.Location = new System.Drawing.Point(3, 28);
            this.ctlBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ctlBrowser.Name = "ctlBrowser";
            this.ctlBrowser.ScriptErrorsSuppressed = true;
            this.ctlBrowser.Size = new System.Drawing.Size(935, 402);
            this.ctlBrowser.TabIndex = 0;
            this.ctlBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.ctlBrowser_NewWindow);
            // 
            // tlbBrowser
            // 
            this.tlbBrowser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlbBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBrowserBack,
            this.btnBrowserForward,
            this.toolStripSeparator26,
            this.btnBrowserStop,
            this.btnBrowserRefresh,
            this.toolStripSeparator27,
            this.btnBrowserHome});
            this.tlbBrowser.Location = new System.Drawing.Point(3, 3);
            this.tlbBrowser.Name = "tlbBrowser";
            this.tlbBrowser.Size = new System.Drawing.Size(935, 25);
            this.tlbBrowser.TabIndex = 1;
            // 
            // btnBrowserBack
            // 
            this.btnBrowserBack.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowserBack.Image")));
            this.btnBrowserBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBrowserBack.Name = "btnBrowserBack";
            this.btnBrowserBack.Size = new System.Drawing.Size(52, 22);
            this.btnBrowserBack.Text = "Back";
            this.btnBrowserBack.ToolTipText = "Back";
            this.btnBrowserBack.Click += new System.EventHandler(this.btnBrowserBack_Click);
            // 
            // btnBrowserForward
            // 
            this.btnBrowserForward.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowserForward.Image")));
            this.btnBrowserForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBrowserForward.Name = "btnBrowserForward";
            this.btnBrowserForward.Size = new System.Drawing.Size(70, 22);
            this.btnBrowserForward.Text = "Forward";
            this.btnBrowserForward.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnBrowserForward.Click += new System.EventHandler(this.btnBrowserForward_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 25);
            // 
            // btnBrowserStop
            // 
            this.btnBrowserStop.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowserStop.Image")));
            this.btnBrowserStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBrowserStop.Name = "btnBrowserStop";
            this.btnBrowserStop.Size = new System.Drawing.Size(51, 22);
            this.btnBrowserStop.Text = "Stop";
            this.btnBrowserStop.Click += new System.EventHandler(this.btnBrowserStop_Click);
            // 
            // btnBrowserRefresh
            // 
            this.btnBrowserRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowserRefresh.Image")));
            this.btnBrowserRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBrowserRefresh.Name = "btnBrowserRefresh";
            this.btnBrowserRefresh.Size = new System.Drawing.Size(66, 22);
            this.btnBrowserRefresh.Text = "Refresh";
            this.btnBrowserRefresh.Click += new System.EventHandler(this.btnBrowserRefresh_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 25);
            // 
            // btnBrowserHome
            // 
            this.btnBrowserHome.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBrowserHome.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowserHome.Image")));
            this.btnBrowserHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBrowserHome.Name = "btnBrowserHome";
            this.btnBrowserHome.Size = new System.Drawing.Size(54, 22);
            this.btnBrowserHome.Text = "Home";
            this.btnBrowserHome.Click += new System.EventHandler(this.btnBrowserHome_Click);
            // 
            // ilMain
            // 
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMain.Images.SetKeyName(0, "research3.png");
            this.ilMain.Images.SetKeyName(1, "finance.png");
            this.ilMain.Images.SetKeyName(2, "browser.png");
            // 
            // ctlAdBrowser
            // 
            this.ctlAdBrowser.AllowWebBrowserDrop = false;
            this.ctlAdBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlAdBrowser.IsWebBrowserContextMenuEnabled = false;
            this.ctlAdBrowser.Location = new System.Drawing.Point(0, 0);
            this.ctlAdBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ctlAdBrowser.Name = "ctlAdBrowser";
            this.ctlAdBrowser.ScriptErrorsSuppressed = true;
            this.ctlAdBrowser.ScrollBarsEnabled = false;
            this.ctlAdBrowser.Size = new System.Drawing.Size(150, 46);
            this.ctlAdBrowser.TabIndex = 0;
            this.ctlAdBrowser.NewWindow += new System.ComponentModel.CancelEventHandler(this.ctlAdBrowser_NewWindow);
            this.ctlAdBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.ctlAdBrowser_DocumentCompleted);
            // 
            // wndSplitterH
            // 
            this.wndSplitterH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wndSplitterH.IsSplitterFixed = true;
            this.wndSplitterH.Location = new System.Drawing.Point(0, 24);
            this.wndSplitterH.Name = "wndSplitterH";
            this.wndSplitterH.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // wndSplitterH.Panel1
            // 
            this.wndSplitterH.Panel1Collapsed = true;
            // 
            // wndSplitterH.Panel2
            // 
            this.wndSplitterH.Panel2.Controls.Add(this.wndSplitterH2);
            this.wndSplitterH.Size = new System.Drawing.Size(949, 460);
            this.wndSplitterH.SplitterDistance = 47;
            this.wndSplitterH.SplitterWidth = 1;
            this.wndSplitterH.TabIndex = 0;
            // 
            // wlTimer
            // 
            this.wlTimer.Interval = 3600000;
            this.wlTimer.Tick += new System.EventHandler(this.wlTimer_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(58, 22);
            this.toolStripButton1.Text = "Settings";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel2.Text = "Period";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "5 Days",
            "10 Days",
            "15 Days",
            "20 Days",
            "25 Days",
            "30 Days",
            "1 Month",
            "2 Months",
            "3 Months",
            "4 Months",
            "5 Months",
            "6 Months",
            "7 Months",
            "8 Months",
            "9 Months",
            "10 Months",
            "11 Months",
            "1 Year",
            "2 Years"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(949, 484);
            this.Controls.Add(this.wndSplitterH);
            this.Controls.Add(this.menuBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuBar;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MilaTro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.tabResearch.ResumeLayout(false);
            this.tpChart.ResumeLayout(false);
            this.tpChart.PerformLayout();
            this.wndChartSplitter.Panel1.ResumeLayout(false);
            this.wndChartSplitter.Panel2.ResumeLayout(false);
            this.wndChartSplitter.ResumeLayout(false);
            this.ctmChart.ResumeLayout(false);
            this.wndChartSplitter2.Panel1.ResumeLayout(false);
            this.wndChartSplitter2.Panel2.ResumeLayout(false);
            this.wndChartSplitter2.ResumeLayout(false);
            this.tlbChart.ResumeLayout(false);
            this.tlbChart.PerformLayout();
            this.tpQuote.ResumeLayout(false);
            this.ctmQuote.ResumeLayout(false);
            this.tpDetails.ResumeLayout(false);
            this.ctmDetails.ResumeLayout(false);
            this.tpStatistics.ResumeLayout(false);
            this.ctmStatistics.ResumeLayout(false);
            this.tpFinancial.ResumeLayout(false);
            this.ctmFinancials.ResumeLayout(false);
            this.tpVolume.ResumeLayout(false);
            this.tpVolume.PerformLayout();
            this.wndVolumeSplitter.Panel1.ResumeLayout(false);
            this.wndVolumeSplitter.Panel2.ResumeLayout(false);
            this.wndVolumeSplitter.ResumeLayout(false);
            this.wndVolumeSplitter2.Panel1.ResumeLayout(false);
            this.wndVolumeSplitter2.Panel2.ResumeLayout(false);
            this.wndVolumeSplitter2.ResumeLayout(false);
            this.tlbVolume.ResumeLayout(false);
            this.tlbVolume.PerformLayout();
            this.tpProfile.ResumeLayout(false);
            this.ctmProfile.ResumeLayout(false);
            this.tpNews.ResumeLayout(false);
            this.tpNews.PerformLayout();
            this.wndNewsSplitter.Panel1.ResumeLayout(false);
            this.wndNewsSplitter.Panel2.ResumeLayout(false);
            this.wndNewsSplitter.ResumeLayout(false);
            this.ctmNews.ResumeLayout(false);
            this.tlbNews.ResumeLayout(false);
            this.tlbNews.PerformLayout();
            this.ctmReport.ResumeLayout(false);
            this.tlbReport.ResumeLayout(false);
            this.tlbReport.PerformLayout();
            this.wndSplitterV.Panel1.ResumeLayout(false);
            this.wndSplitterV.Panel1.PerformLayout();
            this.wndSplitterV.Panel2.ResumeLayout(false);
            this.wndSplitterV.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.tpLookup.ResumeLayout(false);
            this.tpResults.ResumeLayout(false);
            this.tpWatchList.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.wndSplitterH2.Panel1.ResumeLayout(false);
            this.wndSplitterH2.Panel2.ResumeLayout(false);
            this.wndSplitterH2.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tpResearch.ResumeLayout(false);
            this.tpEarnings.ResumeLayout(false);
            this.tpEarnings.PerformLayout();
            this.ctmEarnings.ResumeLayout(false);
            this.tlbEarnings.ResumeLayout(false);
            this.tlbEarnings.PerformLayout();
            this.tpBrowser.ResumeLayout(false);
            this.tpBrowser.PerformLayout();
            this.tlbBrowser.ResumeLayout(false);
            this.tlbBrowser.PerformLayout();
            this.wndSplitterH.Panel2.ResumeLayout(false);
            this.wndSplitterH.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
    }
}
