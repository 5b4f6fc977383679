/*
 * Declares plain value-type records for stock price rows, quotes, company profiles, statistics,
 * news items, earnings rows, indicator results, watch entries and rating variables. None of them
 * has methods or constructors, so filling and reading them is left to the code that uses them.
 * Because they are structs, assigning one, passing it to a method or reading it from a list gives
 * a copy, and changing that copy leaves the stored value as it was. A default instance has every
 * number at zero, every string null, every bool false and every Color equal to Color.Empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace MilaTro
{
    #region Define Stock Pont Back - Up Data Structure
    /// <summary>
    /// Date is kept as text rather than as a DateTime, so parsing and ordering rows by date is up
    /// to the caller.
    /// </summary>
    public struct STOCKDATA
    {
        public string Date;
        public double Open;
        public double High;
        public double Low;
        public double Close;
        public long Volume;
        public bool IsCurrent;
    };
    #endregion

    #region Define MilaTro Back - Up Data Structure
    /// <summary>
    /// Date and Time are separate strings, and every figure is a double except Volume and AvgVol,
    /// which are long.
    /// </summary>
    public struct STOCKQUOTE
    {
        public string Date;
        public string Time;
        public string Symbol;
        public string Company;
        public string Exchange;
        public double Last;
        public double PChange;
        public double Change;
        public double Open;
        public double Low;
        public double High;
        public long Volume;
        public double Bid;
        public double Ask;
        public double PrevCls;
        public double YrLow;
        public double YrHigh;
        public long AvgVol;
        public double MktCap;
        public double PE;
        public double EPS;
        public double EPSEst;
        public double Div;
        public double Yld;


    };
    #endregion

    #region Define MilaTro Back - Up Data Structure
    /// <summary>
    /// Every field is a string, so an unset field is null rather than empty and must be checked
    /// before calling string methods on it.
    /// </summary>
    public struct STOCKPROFILE
    {
        public string Symbol;
        public string Company;
        public string Sector;
        public string Industry;
        public string URL;
        public string Info;

    };
    #endregion

    #region Define MilaTro Back - Up Data Structure
    /// <summary>
    /// The share counts are doubles rather than integers, while LastQuarter, DividendDate and
    /// ExDividendDate are kept as strings.
    /// </summary>
    public struct STOCKSTATS
    {
        public double PE;
        public double PB;
        public double PS;
        public double PEG;
        public double Beta;
        public double SharesOutstanding;
        public double InsiderShares;
        public double InstitutionShares;
        public string LastQuarter;
        public double ProfitMargin;
        public double OperatingMargin;
        public double ReturnOnAssets;
        public double ReturnOnEquity;
        public double Revenue;
        public double RevenueGrowth;
        public double GrossProfit;
        public double EBITDA;
        public double EarningsGrowth;
        public double TotalCash;
        public double TotalDebt;
        public double OperatingCashFlow;
        public double LeveredFreeCashFlow;
        public double CurrentRatio;
        public string DividendDate;
        public string ExDividendDate;
    }

    #endregion

    #region Define MilaTro Back - Up Data Structure
    public struct STOCKNEWS
    {
        /// <summary>
        /// This field is a string, even though it shares its name with the System.DateTime type.
        /// </summary>
        public string DateTime;
        public string Title;
        public string Link;
    }
    #endregion

    #region Define MilaTro Back - Up Data Structure
    public struct STOCKEARNINGS
    {
        public string Symbol;
        public string Company;
        public string Exchange;
        public double Price;
        public double Change;
        public double AvgVol;
        public double EPS;
        public double YrEst;
        public string QtrEst;
        public double PE;
        public string Time;
    }
    #endregion

    #region Define MilaTro Back - Up Structure
    /// <summary>
    /// Holds both numeric results and display fields (Value, Color and GColor), so one record can
    /// serve both the calculations and their presentation.
    /// </summary>
    public struct PRICETREND
    {
        public double Stochastic;
        public double Stochastic2;
        public double FastStochastic;
        public double FastStochastic2;
        public double Avg26Day;
        public double Avg50Day;
        public double Avg200Day;
        public double Avg50Day2;
        public double Avg200Day2;
        public double MACD;
        public double MACD2;
        public double FastMACD;
        public double FastMACD2;
        public double Histogram;
        public double Histogram2;
        public double UpperBand;
        public double MiddleBand;
        public double LowerBand;
        public double Growth;
        public bool IsSignal;
        public double Trend;
        public Color GColor;
        public string Value;
        public Color Color;

    };
    #endregion

    #region Define MilaTro Back - Up Structure
    /// <summary>
    /// Unlike the other records, the dates here are real DateTime values, and they default to
    /// DateTime.MinValue.
    /// </summary>
    public struct STOCKWATCH
    {
        public DateTime StartDate;
        public DateTime LastDate;
        public double StartPrice;
        public double LastPrice;
    };
    #endregion

    #region Define MilaTro Back - Up Structure
    public struct SIGNAL
    {
        public bool IsSignal;
        public bool IsLong;
    };
    #endregion

    #region Define MilaTro Back - Up Structure
    /// <summary>
    /// Signal is a nested struct, so v.Signal.IsLong = true works on a local variable, but the same
    /// assignment through a List indexer or a property does not compile.
    /// </summary>
    public struct VARIABLES
    {
        public double Rating;
        public string Strength;
        public string Risk;
        public string Recommendation;
        public double Growth;
        public double Price;
        public double StopLoss;
        public double Accuracy;
        public string SStrength;
        public double FRating;
        public string FStrength;
        public Color AColor;
        public Color SColor;
        public Color RColor;
        public Color GColor;
        public Color TColor;
        public Color FColor;
        public SIGNAL Signal;

    };
    #endregion

    #region Define MilaTro Back - Up Structure
    /// <summary>
    /// Ups and Downs are integer counts, while Value and TValue are text that pairs with Color and
    /// TColor for display.
    /// </summary>
    public struct VOLUMETREND
    {
        public double Vol;
        public double Volume;
        public double Volume2;
        public double AvgVolume;
        public double Average;
        public double Average2;
        public double RelVol;
        public int Ups;
        public int Downs;
        public double LSRatio;
        public string Value;
        public string TValue;
        public Color Color;
        public Color TColor;
    };
    #endregion
}
