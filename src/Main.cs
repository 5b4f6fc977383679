/*
 * Declares the main application window: its menus, toolbars, tab pages, list views, ZedGraph
 * charts, embedded web browsers, context menus and image lists, plus four column sorters, two
 * OleDb connections and a set of state flags and selection indices. Every field is only declared
 * here, so each reference field starts as null and each bool or int starts at false or 0 until
 * something assigns it. Dispose is the only method: it releases the components container when
 * called with disposing set to true, then always passes the call on to the base Form.
 */
using System.Drawing.Printing;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using ZedGraph;
using System.Resources;

namespace MilaTro
{
    /// <summary>
    /// Main application form.
    /// </summary>
    public partial class Main : System.Windows.Forms.Form
    {
        // Display elements
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main menu bar and its drop-down items. The m prefix marks items on this bar, the cm
        /// prefix marks items on the report context menu, and the numbered toolStripSeparator
        /// fields only draw divider lines between them.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuBar;
        private System.Windows.Forms.ToolStripMenuItem mScreener;
        private System.Windows.Forms.ToolStripMenuItem mScanRun;
        private System.Windows.Forms.ToolStripMenuItem mView;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem mHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem mScanOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mHelpUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mLookup;
        private System.Windows.Forms.ToolStripMenuItem mLookupAdd;
        private System.Windows.Forms.ToolStripMenuItem mList;
        private System.Windows.Forms.ToolStripMenuItem mListRemove;
        private System.Windows.Forms.ToolStripMenuItem mListClear;
        private System.Windows.Forms.ToolStripMenuItem mHelpWeb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mListRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mHelpCode;
        private System.Windows.Forms.ToolStripMenuItem mHelpSupport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Inner tab control holding the chart, details and profile pages. The details page shows a
        /// two-column ListView whose columns are chTitle and chValue, and the profile page shows a
        /// RichTextBox.
        /// </summary>
        private System.Windows.Forms.TabControl tabResearch;
        private System.Windows.Forms.TabPage tpChart;
        private System.Windows.Forms.TabPage tpDetails;
        private System.Windows.Forms.ListView lstDetails;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.TabPage tpProfile;
        private System.Windows.Forms.RichTextBox txtProfile;
        /// <summary>
        /// Report toolbar. btnOptions is a ToolStripSplitButton, so pressing its main part and
        /// opening its arrow are separate actions, and the mOptions items below are the entries in
        /// that arrow's drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStrip tlbReport;
        private System.Windows.Forms.ToolStripButton btnLookup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSplitButton btnOptions;
        private System.Windows.Forms.ToolStripMenuItem mOptionsType;
        private System.Windows.Forms.ToolStripMenuItem mOptionsMarket;
        private System.Windows.Forms.ToolStripMenuItem mOptionsPrice;
        private System.Windows.Forms.ToolStripMenuItem mOptionsRisk;
        private System.Windows.Forms.ToolStripMenuItem mOptionsDividend;
        /// <summary>
        /// Lookup list, whose column headers carry the l prefix. The results list (s prefix) and
        /// the watch list (w prefix) declared further down use the same pattern of symbol, price,
        /// risk, rating and strength columns, so a change to one list's columns usually has to be
        /// repeated in the other two.
        /// </summary>
        private System.Windows.Forms.ListView lstLookup;
        private System.Windows.Forms.ColumnHeader lSymbol;
        private System.Windows.Forms.ColumnHeader lPrice;
        private System.Windows.Forms.ColumnHeader lRisk;
        private System.Windows.Forms.ColumnHeader lRating;
        private System.Windows.Forms.ColumnHeader lStrength;
        private System.Windows.Forms.ColumnHeader lProjection;
        private System.Windows.Forms.ColumnHeader lRecommendation;
        /// <summary>
        /// Split containers that lay out the window. Each SplitContainer has exactly two panels, so
        /// showing more than two panes side by side or stacked requires nesting one container
        /// inside another.
        /// </summary>
        private System.Windows.Forms.SplitContainer wndSplitterV;
        private System.Windows.Forms.SplitContainer wndSplitterH2;
        /// <summary>
        /// Embedded WebBrowser control, separate from the research browser (ctlBrowser) and the
        /// news browser (ctlNewsBrowser) declared later.
        /// </summary>
        private System.Windows.Forms.WebBrowser ctlAdBrowser;
        private System.Windows.Forms.ToolStripMenuItem mHelpFeedback;
        private System.Windows.Forms.ToolStripMenuItem mHelpLicense;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mTools;
        private System.Windows.Forms.ToolStripMenuItem mToolsCalculator;
        private System.Windows.Forms.ToolStripMenuItem mToolsSimulation;
        private System.Windows.Forms.ToolStripMenuItem mOptionsIndustry;
        private System.Windows.Forms.ToolStripMenuItem mOptionsStrength;
        /// <summary>
        /// Context menu for the report lists. Its cmView sub-items match the research pages, and
        /// its cmRemove and cmClear items match the mListRemove and mListClear items on the main
        /// menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctmReport;
        private System.Windows.Forms.ToolStripMenuItem cmRemove;
        private System.Windows.Forms.ToolStripMenuItem cmClear;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem cmView;
        private System.Windows.Forms.ToolStripMenuItem cmViewChart;
        private System.Windows.Forms.ToolStripMenuItem cmViewDetails;
        private System.Windows.Forms.ToolStripMenuItem cmViewProfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mLookupDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mToolsSettings;
        private System.Windows.Forms.ToolStripMenuItem cmLookup;
        private System.Windows.Forms.ToolStripMenuItem cmDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mOptionsInvestment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSplitButton btnSettings;
        private System.Windows.Forms.ToolStripMenuItem mSettingsMarket;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mToolsPreferences;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem cmPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsReportPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsChartPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsDetailPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsProfilePreferences;
        /// <summary>
        /// These carry the default names that Windows Forms gives new controls, so the field name
        /// alone does not tell you which page or tab control is meant.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Outer tab control with the research page, plus the report tab control with the lookup
        /// and results pages; the watch list page (tpWatchList) is declared further down.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpResearch;
        private System.Windows.Forms.TabControl tabReport;
        private System.Windows.Forms.TabPage tpLookup;
        private System.Windows.Forms.TabPage tpResults;
        
        /// <summary>
        /// Two split containers for the price chart pane. Nested together they give three panels
        /// for ctlMChart, ctlTChart and ctlBChart.
        /// </summary>
        private System.Windows.Forms.SplitContainer wndChartSplitter;
        private System.Windows.Forms.SplitContainer wndChartSplitter2;

        private System.Windows.Forms.ListView lstResults;
        private System.Windows.Forms.ColumnHeader sSymbol;
        private System.Windows.Forms.ColumnHeader sPrice;
        private System.Windows.Forms.ColumnHeader sRisk;
        private System.Windows.Forms.ColumnHeader sRating;
        private System.Windows.Forms.ColumnHeader sStrength;
        private System.Windows.Forms.ColumnHeader sProjection;
        private System.Windows.Forms.ColumnHeader sRecommendation;
        private System.Windows.Forms.TabPage tpWatchList;
        private System.Windows.Forms.ListView lstWatch;
        private System.Windows.Forms.ColumnHeader wSymbol;
        private System.Windows.Forms.ColumnHeader wPrice;
        private System.Windows.Forms.ColumnHeader wRisk;
        private System.Windows.Forms.ColumnHeader wRating;
        private System.Windows.Forms.ColumnHeader wStrength;
        private System.Windows.Forms.ColumnHeader wGrowth;
        private System.Windows.Forms.ColumnHeader wRecommendation;
        /// <summary>
        /// Three ZedGraphControl instances for the price chart. Each control keeps its own
        /// GraphPane, so axes, scale and curves have to be set on each one separately.
        /// </summary>
        private ZedGraph.ZedGraphControl ctlMChart;
        private ZedGraph.ZedGraphControl ctlTChart;
        private ZedGraph.ZedGraphControl ctlBChart;
        private System.Windows.Forms.SplitContainer wndSplitterH;
        private System.Windows.Forms.ToolStrip tlbChart;
        private System.Windows.Forms.ToolStripButton btnChartSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Drop-down that selects the chart period. A ToolStripComboBox reports its choice through
        /// SelectedIndex or Text, and SelectedIndex is -1 until an item has been chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox ddlChartPeriod;
        /// <summary>
        /// One context menu per research pane (chart, details, profile, news), each carrying a
        /// single preferences item. These mirror the mTools…Preferences entries on the main menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctmChart;
        private System.Windows.Forms.ToolStripMenuItem mChartPreferences;
        private System.Windows.Forms.ContextMenuStrip ctmDetails;
        private System.Windows.Forms.ToolStripMenuItem mDetailPreferences;
        private System.Windows.Forms.ContextMenuStrip ctmProfile;
        private System.Windows.Forms.ToolStripMenuItem mProfilePreferences;
        private System.Windows.Forms.ContextMenuStrip ctmNews;
        private System.Windows.Forms.ToolStripMenuItem mNewsPreferences;
        private System.Windows.Forms.ToolStripButton btnWatch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mToolsNewsPreferences;
        private System.Windows.Forms.ToolStripMenuItem mSettingsStopLoss;
        private System.Windows.Forms.ToolStripMenuItem cmWatch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mViewResearch;
        private System.Windows.Forms.ToolStripMenuItem mViewChart;
        private System.Windows.Forms.ToolStripMenuItem mViewDetails;
        private System.Windows.Forms.ToolStripMenuItem mViewInfo;
        private System.Windows.Forms.ColumnHeader wDaysWatched;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler can update the
        /// watch list and the other controls directly without Invoke. A long-running handler will
        /// block the window for as long as it runs.
        /// </summary>
        private System.Windows.Forms.Timer wlTimer;
        private System.Windows.Forms.ToolStripMenuItem mLookupWatch;
        private System.Windows.Forms.ToolStripMenuItem cmRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        /// <summary>
        /// Browser tab together with the volume and news tabs. The back, forward, stop, refresh and
        /// home buttons on tlbBrowser further down belong with ctlBrowser.
        /// </summary>
        private System.Windows.Forms.TabPage tpBrowser;
        private System.Windows.Forms.WebBrowser ctlBrowser;
        private System.Windows.Forms.TabPage tpVolume;
        private System.Windows.Forms.TabPage tpNews;
        /// <summary>
        /// Volume toolbar: a settings button, a period drop-down, an indicators button and an
        /// interval drop-down (ddlVolumeInterval, declared later). Together these parallel the
        /// chart toolbar's controls.
        /// </summary>
        private System.Windows.Forms.ToolStrip tlbVolume;
        private System.Windows.Forms.ToolStripButton btnVolumeSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox ddlVolumePeriod;
        /// <summary>
        /// These four keep their default names. Their purpose can only be seen from where they are
        /// assigned, not from the names.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        /// <summary>
        /// Volume pane, built like the price chart pane: two nested split containers holding three
        /// ZedGraph controls (top, middle, bottom).
        /// </summary>
        private System.Windows.Forms.SplitContainer wndVolumeSplitter;
        private ZedGraph.ZedGraphControl ctlVTChart;
        private System.Windows.Forms.SplitContainer wndVolumeSplitter2;
        private ZedGraph.ZedGraphControl ctlVMChart;
        private ZedGraph.ZedGraphControl ctlVBChart;
        /// <summary>
        /// News tab: a toolbar for loading and viewing items, a list with date/time and header
        /// columns, and a split container that places ctlNewsBrowser next to the list.
        /// </summary>
        private System.Windows.Forms.ToolStrip tlbNews;
        private System.Windows.Forms.ToolStripButton btnLoadNews;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton btnViewNews;
        private System.Windows.Forms.ListView lstNews;
        private System.Windows.Forms.ColumnHeader chDateTime;
        private System.Windows.Forms.ColumnHeader chHeader;
        private System.Windows.Forms.ToolStripMenuItem mViewVolume;
        private System.Windows.Forms.ToolStripMenuItem mViewNews;
        private System.Windows.Forms.ToolStripMenuItem cmViewVolume;
        private System.Windows.Forms.ToolStripMenuItem cmViewNews;
        private System.Windows.Forms.ToolStripButton btnChartIndicators;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton btnVolumeIndicators;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.SplitContainer wndNewsSplitter;
        private System.Windows.Forms.WebBrowser ctlNewsBrowser;
        private System.Windows.Forms.ToolStripMenuItem mToolsBroker;
        private System.Windows.Forms.ToolStrip tlbBrowser;
        private System.Windows.Forms.ToolStripButton btnBrowserBack;
        private System.Windows.Forms.ToolStripButton btnBrowserForward;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripButton btnBrowserStop;
        private System.Windows.Forms.ToolStripButton btnBrowserRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripButton btnBrowserHome;
        /// <summary>
        /// The DT column on each of the lookup, results and watch lists. These share the DT naming
        /// with the bDTSignal flag below.
        /// </summary>
        private System.Windows.Forms.ColumnHeader lDT;
        private System.Windows.Forms.ColumnHeader sDT;
        private System.Windows.Forms.ColumnHeader wDT;
        private System.Windows.Forms.ToolStripMenuItem mSettingsBroker;
        /// <summary>
        /// Quote, financials and statistics pages. Each holds a two-column ListView whose columns
        /// keep the default names columnHeader1 through columnHeader6, in pairs.
        /// </summary>
        private System.Windows.Forms.TabPage tpQuote;
        private System.Windows.Forms.TabPage tpFinancial;
        private System.Windows.Forms.ListView lstQuote;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView lstFinancials;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabPage tpStatistics;
        private System.Windows.Forms.ListView lstStatistics;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tpEarnings;
        /// <summary>
        /// View-menu entries, one for each report list and each research page, so adding a page
        /// means adding its entry here and in the cmView context submenu.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mViewWatch;
        private System.Windows.Forms.ToolStripMenuItem mViewLookup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem mViewSignals;
        private System.Windows.Forms.ToolStripMenuItem mViewQuote;
        private System.Windows.Forms.ToolStripMenuItem mViewStatistics;
        private System.Windows.Forms.ToolStripMenuItem mViewFinancials;
        private System.Windows.Forms.ToolStripMenuItem mViewEarnings;
        private System.Windows.Forms.ToolStripMenuItem mViewBrowser;
        /// <summary>
        /// Earnings list and its toolbar. The columns are symbol, company, estimate, time, price,
        /// current, PE, average volume, growth, exchange and change, and there are load and analyze
        /// buttons. The ctmEarnings menu repeats the analyze action as cmAnalyzeEarnings.
        /// </summary>
        private System.Windows.Forms.ListView lstEarnings;
        private System.Windows.Forms.ColumnHeader eSymbol;
        private System.Windows.Forms.ColumnHeader eCompany;
        private System.Windows.Forms.ColumnHeader eEstimate;
        private System.Windows.Forms.ColumnHeader eTime;
        private System.Windows.Forms.ToolStrip tlbEarnings;
        private System.Windows.Forms.ToolStripButton btnLoadEarnings;
        private System.Windows.Forms.ToolStripMenuItem cmViewQuote;
        private System.Windows.Forms.ToolStripMenuItem cmViewFinancials;
        private System.Windows.Forms.ToolStripMenuItem cmViewStatistics;
        private System.Windows.Forms.ContextMenuStrip ctmQuote;
        private System.Windows.Forms.ToolStripMenuItem mQuotePreferences;
        private System.Windows.Forms.ContextMenuStrip ctmStatistics;
        private System.Windows.Forms.ToolStripMenuItem mStatisticPreferences;
        private System.Windows.Forms.ContextMenuStrip ctmFinancials;
        private System.Windows.Forms.ToolStripMenuItem mFinancialPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsQuotePreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsStatisticPreferences;
        private System.Windows.Forms.ToolStripMenuItem mToolsFinancialPreferences;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox ddlVolumeInterval;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton btnAnalyzeEarnings;
        private System.Windows.Forms.ContextMenuStrip ctmEarnings;
        private System.Windows.Forms.ToolStripMenuItem cmAnalyzeEarnings;
        private System.Windows.Forms.ColumnHeader ePrice;
        private System.Windows.Forms.ColumnHeader eCurrent;
        private System.Windows.Forms.ColumnHeader ePE;
        private System.Windows.Forms.ColumnHeader eAvgVolume;
        private System.Windows.Forms.ColumnHeader eGrowth;
        private System.Windows.Forms.ToolStripMenuItem mHelpContents;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ColumnHeader eExchange;
        private System.Windows.Forms.ColumnHeader eChange;
        /// <summary>
        /// Image lists for the main, report and research areas. A control shows an image from one
        /// of these by index or key, so reordering images changes which icon each item shows.
        /// </summary>
        private System.Windows.Forms.ImageList ilMain;
        private System.Windows.Forms.ImageList ilReport;
        private System.Windows.Forms.ImageList ilResearch;
        private System.Windows.Forms.ToolStripMenuItem mToolsHomePage;
        private System.Windows.Forms.ToolStripMenuItem mSettingsHomePage;
        /// <summary>
        /// Four separate sorter fields, one per list by prefix: lookup, results, watch and
        /// earnings. Keeping them separate lets each list remember its own sort column and order
        /// instead of sharing one.
        /// </summary>
        private ListViewColumnSorter lColumnSorter;
        private ListViewColumnSorter sColumnSorter;
        private ListViewColumnSorter wColumnSorter;
        private ListViewColumnSorter eColumnSorter;

        /// <summary>
        /// Two OleDb connections. An OleDbConnection has to be opened before commands run on it and
        /// closed afterwards. Dispose below disposes only the components container, not these
        /// fields by name.
        /// </summary>
        private System.Data.OleDb.OleDbConnection dbData;
        private System.Data.OleDb.OleDbConnection dbDatabase;

        /// <summary>
        /// Form-wide state flags, all false until assigned. The m_ prefix on the offline flag
        /// differs from the plain b prefix used on the other three.
        /// </summary>
        private bool m_bIsOffline;
        private bool bInit;
        private bool bClosing;
        private bool bDTSignal;
 
        /// <summary>
        /// Selection indices for the quote, detail, statistic and financial lists, all 0 until
        /// assigned. Note that 0 is also the index of a list's first item.
        /// </summary>
        private int nQuoteSelection;
        private int nDetailSelection;
        private int nStatisticSelection;
        private int nFinancialSelection;

        /// <summary>
        /// Enables/Disables the components
        /// </summary>
        private bool m_bChart;
        /// <summary>
        /// One flag for each research pane (chart, quote, details, statistics, financials, volume,
        /// profile, news). They follow the naming of the tab pages, and each starts false until it
        /// is set.
        /// </summary>
        private bool m_bQuote;
        private bool m_bDetails;
        private bool m_bStatistics;
        private bool m_bFinancials;
        private bool m_bVolume;
        private bool m_bProfile;
        private bool m_bNews;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // A true value means the call came through the public Dispose path, so managed objects
            // may be released. A false value means it came from the finalizer, where other managed
            // objects may already be finalized and must not be touched.
            if( disposing )
            {
                // The container is null if nothing was ever added to it, and this check prevents a
                // NullReferenceException in that case.
                if (components != null) 
                {
                    // Disposing the container disposes each component that was added to it, such
                    // as timers, image lists or context menus registered there.
                    components.Dispose();
                }
            }
            // Runs for both true and false so that Form can release its window handle and dispose
            // its child controls; skipping it would leave those resources held.
            base.Dispose( disposing );
        }
    }
}
