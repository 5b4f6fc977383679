using System;
using System.Net;
using System.Collections;
using System.Text;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace MilaTro
{
	// Screener type as Options saves it: 0 wants a long signal, 1 a short one; any other value (2) takes both.
	public enum STOCKTYPE { TYPE_VALUE = 0, TYPE_GROWTH = 1 }

	// Screener strength, in the order of the Options strength list: Any, Strong, Average, Weak.
	public enum STOCKSTRENGTH2 { STRENGTH_ANY = 0, STRENGTH_STRONG = 1, STRENGTH_AVERAGE = 2, STRENGTH_POOR = 3 }

	// Reads one symbol's quote, daily history, profile and key statistics, and derives its trend indicators
	// and VARIABLES. In scan mode IsExisting also requires every screener filter to pass.
	public class StockAnalyzer
	{
		public STOCKQUOTE Quote = new STOCKQUOTE();
		public STOCKPROFILE Profile = new STOCKPROFILE();
		public STOCKSTATS Stats = new STOCKSTATS();
		public VARIABLES Variables = new VARIABLES();
		public ArrayList Data = new ArrayList();

		protected static readonly string[] STRENGTHS = {"Any", "Strong", "Average", "Weak"};
		protected static readonly string[] RISKS = {"Low", "Moderate", "High"};

		protected string strSymbol = "";
		protected string strMarket = "";

		protected bool bLTSignal = false, bSTSignal = false, bDTSignal = false;
		protected double nLStopLoss = 0, nSStopLoss = 0;

		protected bool bScan = false;
		protected int nType = 2;
		protected int nStrength = 0;
		protected int nRisk = 2;
		protected string strIndustry = "";
		protected double nMarketCap1 = 0, nMarketCap2 = 0;
		protected double nPrice1 = 0, nPrice2 = 0;
		protected double nDividend = 0;

		protected bool bExisting = false;

		#region Settings

		// A market suffix such as "TO": a symbol without '.' is then read as SYMBOL.TO.
		public void SetMarket(string sMarket) { strMarket = (sMarket == null) ? "" : sMarket.Trim(); }
		public void SetLTSignal(bool bLT) { bLTSignal = bLT; }
		public void SetSTSignal(bool bST) { bSTSignal = bST; }
		public void SetDTSignal(bool bDT) { bDTSignal = bDT; }
		// Stop losses in percent, for a long and for a short position.
		public void SetStopLoss(double n1, double n2) { nLStopLoss = n1; nSStopLoss = n2; }
		public void SetSymbol(string sSymbol) { strSymbol = (sSymbol == null) ? "" : sSymbol.Trim().ToUpper(); }
		public void SetScan(bool b) { bScan = b; }
		public void SetType(int n) { nType = n; }
		public void SetStrength(int n) { nStrength = n; }
		public void SetIndustry(string sIndustry) { strIndustry = (sIndustry == null) ? "" : sIndustry.Trim(); }
		// Market capitalisation bounds in millions of dollars; 0 leaves a bound open.
		public void SetMarketCap(double n1, double n2) { nMarketCap1 = n1; nMarketCap2 = n2; }
		// Price bounds; 0 leaves a bound open.
		public void SetPriceRange(double n1, double n2) { nPrice1 = n1; nPrice2 = n2; }
		// Above 0, the dividend yield (percent) must be at least this.
		public void SeDividend(double n) { nDividend = n; }
		// 0 Low, 1 Moderate, 2 High: a stock is kept when its risk is at most this level.
		public void SetRisk(int n) { nRisk = n; }

		#endregion

		#region Public methods

		public void Run()
		{
			bExisting = false;

			try
			{
				string strRead = strSymbol;

				if ((strMarket != "") && (strRead.IndexOf(".") == -1))
					strRead = strRead + "." + strMarket;

				if (strRead == "")
					return;

				// Unknown: a quote whose company is N/A, or no history.
				LoadQuote(strRead);
				if (string.IsNullOrEmpty(Quote.Company) || (Quote.Company == "N/A"))
					return;

				LoadHistory(strRead);
				if (Data.Count == 0)
					return;

				LoadProfile(strRead);
				LoadStats(strRead);
				Calculate();

				bExisting = !bScan || IsPassing();
			}
			catch(Exception)
			{
				bExisting = false;
			}
		}

		// True when the symbol has a quote and a history (and, in scan mode, passed every filter).
		public bool IsExisting()
		{
			return bExisting;
		}

		// The price indicators of the bar at nDay, computed over that bar and the older ones.
		public PRICETREND GetPriceTrend(int nDay)
		{
			PRICETREND pt = new PRICETREND();
			pt.Value = "Flat";
			pt.Color = Color.Black;
			pt.GColor = Color.Black;

			if ((nDay < 0) || (nDay >= Data.Count))
				return pt;

			// The day before, or the same bar when nDay is the oldest.
			int nPrev = (nDay + 1 < Data.Count) ? nDay + 1 : nDay;

			// Slow stochastic: 14-day %K and its 3-day %D; fast: 5-day %K and its 3-day %D.
			pt.Stochastic = GetStochastic(nDay, 14);
			pt.Stochastic2 = GetStochasticD(nDay, 14);
			pt.FastStochastic = GetStochastic(nDay, 5);
			pt.FastStochastic2 = GetStochasticD(nDay, 5);

			pt.Avg26Day = GetAverage(nDay, 26);
			pt.Avg50Day = GetAverage(nDay, 50);
			pt.Avg200Day = GetAverage(nDay, 200);
			pt.Avg50Day2 = GetAverage(nPrev, 50);
			pt.Avg200Day2 = GetAverage(nPrev, 200);

			// MACD = EMA12 - EMA26 and its 9-day EMA signal, seeded with the oldest close (MACD 0).
			double nEMA12 = GetClose(Data.Count - 1), nEMA26 = nEMA12, nSignal = 0;

			for (int i = Data.Count - 2; i >= nDay; i--)
			{
				nEMA12 += (GetClose(i) - nEMA12) * 2 / 13.0;
				nEMA26 += (GetClose(i) - nEMA26) * 2 / 27.0;
				nSignal += (nEMA12 - nEMA26 - nSignal) * 2 / 10.0;

				if (i == nPrev)
				{
					pt.MACD2 = nEMA12 - nEMA26;
					pt.FastMACD2 = nSignal;
				}
			}

			pt.MACD = nEMA12 - nEMA26;
			pt.FastMACD = nSignal;
			pt.Histogram = pt.MACD - pt.FastMACD;
			pt.Histogram2 = pt.MACD2 - pt.FastMACD2;

			// Bollinger bands: 20-day average plus and minus two standard deviations.
			pt.MiddleBand = GetAverage(nDay, 20);
			double nDev = 0;
			for (int i = nDay; i < Math.Min(nDay + 20, Data.Count); i++)
				nDev += (GetClose(i) - pt.MiddleBand) * (GetClose(i) - pt.MiddleBand);
			nDev = Math.Sqrt(nDev / Math.Min(20, Data.Count - nDay));
			pt.UpperBand = pt.MiddleBand + 2 * nDev;
			pt.LowerBand = pt.MiddleBand - 2 * nDev;

			// Growth: percent change of the close against the day before.
			double nPrevClose = GetClose(nPrev);
			pt.Growth = ((nPrev != nDay) && (nPrevClose != 0)) ? (GetClose(nDay) - nPrevClose) / nPrevClose * 100 : 0;
			pt.GColor = GetSignColor(pt.Growth);

			// Trend: slope of the 21-day least-squares line, in percent of the 21-day mean a day.
			double nSlope, nIntercept, nFit;
			double nMean = GetAverage(nDay, 21);
			GetRegression(nDay, 21, out nSlope, out nIntercept, out nFit);
			pt.Trend = (nMean != 0) ? nSlope / nMean * 100 : 0;

			// Up or Down beyond 0.05 % a day (about 1 % a month), Flat otherwise.
			int nDirection = (pt.Trend > 0.05) ? 1 : ((pt.Trend < -0.05) ? -1 : 0);
			pt.Value = (nDirection > 0) ? "Up" : ((nDirection < 0) ? "Down" : "Flat");
			pt.Color = GetSignColor(nDirection);

			// A signal: an enabled horizon's pair of lines crossed on this bar.
			pt.IsSignal = (bLTSignal && IsCrossing(pt.Avg50Day - pt.Avg200Day, pt.Avg50Day2 - pt.Avg200Day2))
				|| (bSTSignal && IsCrossing(pt.Histogram, pt.Histogram2))
				|| (bDTSignal && IsCrossing(pt.FastStochastic - pt.FastStochastic2, GetStochastic(nPrev, 5) - GetStochasticD(nPrev, 5)));

			return pt;
		}

		// Volume indicators of the bar at nDay over the nDays bars from it back; the averages span nDays bars too (n is not used).
		public VOLUMETREND GetVolumeTrend(int nDay, int nDays, int n)
		{
			VOLUMETREND vt = new VOLUMETREND();
			vt.Value = "Neutral";
			vt.TValue = "Flat";
			vt.Color = Color.Black;
			vt.TColor = Color.Black;

			if ((nDay < 0) || (nDay >= Data.Count))
				return vt;

			int nPrev = (nDay + 1 < Data.Count) ? nDay + 1 : nDay;
			int nEnd = Math.Min(nDay + Math.Max(nDays, 1), Data.Count);
			double nSum = 0;

			for (int i = nDay; i < nEnd; i++)
				nSum += ((STOCKDATA)Data[i]).Volume;

			// Relative volume: the day's volume / the window's average volume; RelVol the same as percent above (+) or below (-).
			vt.AvgVolume = nSum / (nEnd - nDay);
			vt.Vol = (vt.AvgVolume > 0) ? ((STOCKDATA)Data[nDay]).Volume / vt.AvgVolume : 0;
			vt.RelVol = (vt.AvgVolume > 0) ? (vt.Vol - 1) * 100 : 0;

			// Volume: accumulation/distribution; Average: its nDays-bar moving average ending at nDay; *2: the day before.
			vt.Volume = GetAccDist(nDay, nDays, ref vt.Ups, ref vt.Downs);
			vt.Average = GetAccDistAverage(nDay, nDays, nDays);
			vt.Volume2 = GetAccDistAverage(nPrev, nDays, 1);
			vt.Average2 = GetAccDistAverage(nPrev, nDays, nDays);

			// Up closes for each down close; with no down close, the count of up closes.
			vt.LSRatio = (double)vt.Ups / Math.Max(vt.Downs, 1);

			vt.Value = (vt.Volume > 0) ? "Accumulation" : ((vt.Volume < 0) ? "Distribution" : "Neutral");
			vt.Color = GetSignColor(vt.Volume);
			vt.TValue = (vt.Average > vt.Average2) ? "Rising" : ((vt.Average < vt.Average2) ? "Falling" : "Flat");
			vt.TColor = GetSignColor(vt.Average - vt.Average2);

			return vt;
		}

		#endregion

		#region Protected methods

		// Fills Variables from Data (already loaded, index 0 newest), Stats and the settings.
		internal void Calculate()
		{
			Variables = new VARIABLES();
			Variables.Strength = "Average";
			Variables.Risk = "Moderate";
			Variables.Recommendation = "Hold";
			Variables.SStrength = "Average";
			Variables.FStrength = "Average";

			if (Data.Count == 0)
				return;

			PRICETREND pt = GetPriceTrend(0);
			double nLast = GetClose(0);

			// Rating: mean of five 0-100 scores: %K, close vs 50-day, 50- vs 200-day, MACD vs signal, place in the bands.
			double nWidth = pt.UpperBand - pt.LowerBand;
			double nBand = (nWidth > 0) ? Math.Max(0, Math.Min(100, (nLast - pt.LowerBand) / nWidth * 100)) : 50;
			Variables.Rating = (pt.Stochastic + GetScore(nLast, pt.Avg50Day) + GetScore(pt.Avg50Day, pt.Avg200Day)
				+ GetScore(pt.MACD, pt.FastMACD) + nBand) / 5;
			Variables.SStrength = GetStrengthText(Variables.Rating);

			// Strength: Strong when close > 50-day > 200-day, Weak when close < 50-day < 200-day, else Average.
			int nStrong = 0;
			if ((nLast > pt.Avg50Day) && (pt.Avg50Day > pt.Avg200Day))
				nStrong = 1;
			else if ((nLast < pt.Avg50Day) && (pt.Avg50Day < pt.Avg200Day))
				nStrong = -1;
			Variables.Strength = STRENGTHS[2 - nStrong];
			Variables.SColor = GetSignColor(nStrong);

			// Risk: High when beta > 1.5 or yearly volatility > 50 %, Low when beta <= 1 (0 = unknown) and volatility < 25 %.
			double nVolatility = GetVolatility(63);
			int nRiskLevel = 1;
			if ((Stats.Beta > 1.5) || (nVolatility > 50))
				nRiskLevel = 2;
			else if ((Stats.Beta <= 1) && (nVolatility < 25))
				nRiskLevel = 0;
			Variables.Risk = RISKS[nRiskLevel];
			Variables.RColor = GetSignColor(1 - nRiskLevel);

			// Growth: percent change over the last month (21 bars, or as many as there are).
			double nMonthAgo = GetClose(Math.Min(21, Data.Count - 1));
			Variables.Growth = (nMonthAgo != 0) ? (nLast - nMonthAgo) / nMonthAgo * 100 : 0;
			Variables.GColor = GetSignColor(Variables.Growth);

			// Price: the 21-day least-squares line carried 21 bars ahead (never below 0); Accuracy: its R² in percent.
			double nSlope, nIntercept, nFit;
			int nBars = GetRegression(0, 21, out nSlope, out nIntercept, out nFit);
			Variables.Price = Math.Max(0, nIntercept + nSlope * (nBars - 1 + 21));
			Variables.Accuracy = (nBars >= 2) ? nFit * 100 : 0;
			Variables.TColor = pt.Color;

			// Signal: each enabled horizon votes long (+1) or short (-1); the sign of the sum gives the signal.
			int nEnabled = (bLTSignal ? 1 : 0) + (bSTSignal ? 1 : 0) + (bDTSignal ? 1 : 0);
			int nVote = GetVote(pt);
			SIGNAL sg = new SIGNAL();
			sg.IsSignal = (nVote != 0);
			sg.IsLong = (nVote > 0);
			Variables.Signal = sg;

			// Recommendation: Strong Buy/Sell when every enabled horizon agrees and the rating confirms (>= 60 / <= 40),
			// Buy/Sell on a majority, Hold on a tie or with no horizon enabled.
			int nAction = Math.Sign(nVote);
			if ((nEnabled > 0) && (Math.Abs(nVote) == nEnabled) && (nVote > 0 ? Variables.Rating >= 60 : Variables.Rating <= 40))
				nAction *= 2;

			// Stop loss, trailing since the bar where the current signal began: a long's highest close less the long %,
			// a short's lowest close plus the short % (a signal new today: the last close); a close past it reverses the advice.
			if (sg.IsSignal)
			{
				double nHigh = nLast, nLow = nLast;

				for (int i = 1; (i < Data.Count) && (Math.Sign(GetVote(GetPriceTrend(i))) == Math.Sign(nVote)); i++)
				{
					nHigh = Math.Max(nHigh, GetClose(i));
					nLow = Math.Min(nLow, GetClose(i));
				}

				Variables.StopLoss = sg.IsLong ? nHigh * (1 - nLStopLoss / 100) : nLow * (1 + nSStopLoss / 100);

				if (sg.IsLong && (nLast < Variables.StopLoss))
					nAction = -1;
				else if (!sg.IsLong && (nLast > Variables.StopLoss))
					nAction = 1;
			}

			string[] arAction = {"Strong Sell", "Sell", "Hold", "Buy", "Strong Buy"};
			Variables.Recommendation = arAction[nAction + 2];
			Variables.AColor = GetSignColor(nAction);

			// Fundamental rating: up to 20 points each for P/E, PEG, profit margin, operating margin and earnings growth.
			double nPoints = 0;
			nPoints += (Stats.PE > 0 && Stats.PE <= 20) ? 20 : ((Stats.PE > 20 && Stats.PE <= 35) ? 10 : 0);
			nPoints += (Stats.PEG > 0 && Stats.PEG <= 1) ? 20 : ((Stats.PEG > 1 && Stats.PEG <= 2) ? 10 : 0);
			nPoints += (Stats.ProfitMargin > 10) ? 20 : ((Stats.ProfitMargin > 0) ? 10 : 0);
			nPoints += (Stats.OperatingMargin > 15) ? 20 : ((Stats.OperatingMargin > 0) ? 10 : 0);
			nPoints += (Stats.EarningsGrowth > 10) ? 20 : ((Stats.EarningsGrowth > 0) ? 10 : 0);
			Variables.FRating = nPoints;
			Variables.FStrength = GetStrengthText(nPoints);
			Variables.FColor = GetSignColor(2 - Array.IndexOf(STRENGTHS, Variables.FStrength));
		}

		// The scan filters; Calculate must have run.
		protected bool IsPassing()
		{
			// Type: TYPE_VALUE wants a long signal, TYPE_GROWTH a short one, any other value takes all.
			if ((nType == (int)STOCKTYPE.TYPE_VALUE) && !(Variables.Signal.IsSignal && Variables.Signal.IsLong))
				return false;
			if ((nType == (int)STOCKTYPE.TYPE_GROWTH) && !(Variables.Signal.IsSignal && !Variables.Signal.IsLong))
				return false;

			// Strength: Strong, Average or Weak must equal Variables.Strength; Any (or out of range) takes all.
			if ((nStrength > (int)STOCKSTRENGTH2.STRENGTH_ANY) && (nStrength <= (int)STOCKSTRENGTH2.STRENGTH_POOR)
				&& (Variables.Strength != STRENGTHS[nStrength]))
				return false;

			// Industry: empty or "Any" takes all, otherwise equal to the profile's, ignoring case.
			if ((strIndustry != "") && (String.Compare(strIndustry, "Any", true) != 0)
				&& (String.Compare(strIndustry, Profile.Industry, true) != 0))
				return false;

			// Market cap (Quote.MktCap in dollars, bounds in millions) and price; 0 leaves a bound open.
			if (((nMarketCap1 > 0) && (Quote.MktCap < nMarketCap1 * 1e6)) || ((nMarketCap2 > 0) && (Quote.MktCap > nMarketCap2 * 1e6)))
				return false;
			if (((nPrice1 > 0) && (Quote.Last < nPrice1)) || ((nPrice2 > 0) && (Quote.Last > nPrice2)))
				return false;

			// Dividend: a yield of at least nDividend percent.
			if ((nDividend > 0) && (Quote.Yld < nDividend))
				return false;

			// Risk: the stock's level at most the chosen one.
			return Array.IndexOf(RISKS, Variables.Risk) <= nRisk;
		}

		// Quote CSV, fields in the order of the codes s n x l1 c1 p2 o g h v b a p j k a2 j1 r e e7 d y d1 t1.
		protected void LoadQuote(string strRead)
		{
			Quote = new STOCKQUOTE();
			string strData = GetHTML("http://download.finance.yahoo.com/d/quotes.csv?f=snxl1c1p2oghvbapjka2j1ree7dyd1t1&s=" + Uri.EscapeDataString(strRead));

			foreach (string strLine in strData.Replace("\r", "").Split('\n'))
			{
				string[] f = SplitCSV(strLine);

				if (f.Length < 24)
					continue;

				Quote.Symbol = (f[0] != "") ? f[0] : strRead;
				Quote.Company = f[1];
				Quote.Exchange = f[2];
				Quote.Last = ToNumber(f[3]);
				Quote.Change = ToNumber(f[4]);
				Quote.PChange = ToNumber(f[5]);
				Quote.Open = ToNumber(f[6]);
				Quote.Low = ToNumber(f[7]);
				Quote.High = ToNumber(f[8]);
				Quote.Volume = (long)ToNumber(f[9]);
				Quote.Bid = ToNumber(f[10]);
				Quote.Ask = ToNumber(f[11]);
				Quote.PrevCls = ToNumber(f[12]);
				Quote.YrLow = ToNumber(f[13]);
				Quote.YrHigh = ToNumber(f[14]);
				Quote.AvgVol = (long)ToNumber(f[15]);
				Quote.MktCap = ToNumber(f[16]);
				Quote.PE = ToNumber(f[17]);
				Quote.EPS = ToNumber(f[18]);
				Quote.EPSEst = ToNumber(f[19]);
				Quote.Div = ToNumber(f[20]);
				Quote.Yld = ToNumber(f[21]);
				Quote.Date = f[22];
				Quote.Time = f[23];
				break;
			}
		}

		// Daily bars, newest first (index 0, IsCurrent); the header and broken lines are skipped.
		protected void LoadHistory(string strRead)
		{
			Data = new ArrayList();
			string strData = GetHTML("http://ichart.finance.yahoo.com/table.csv?s=" + Uri.EscapeDataString(strRead));

			foreach (string strLine in strData.Replace("\r", "").Split('\n'))
			{
				string[] f = strLine.Split(',');

				if ((f.Length < 6) || (f[0].Length != 10) || !Char.IsDigit(f[0], 0))
					continue;

				STOCKDATA sd = new STOCKDATA();
				sd.Date = f[0];
				sd.Open = ToNumber(f[1]);
				sd.High = ToNumber(f[2]);
				sd.Low = ToNumber(f[3]);
				sd.Close = ToNumber(f[4]);
				sd.Volume = (long)ToNumber(f[5]);
				Data.Add(sd);
			}

			// Oldest first in the file: turn it round so that index 0 is the newest day.
			if ((Data.Count > 1) && (String.CompareOrdinal(((STOCKDATA)Data[0]).Date, ((STOCKDATA)Data[Data.Count - 1]).Date) < 0))
				Data.Reverse();

			if (Data.Count > 0)
			{
				STOCKDATA sd = (STOCKDATA)Data[0];
				sd.IsCurrent = true;
				Data[0] = sd;
			}
		}

		protected void LoadProfile(string strRead)
		{
			Profile = new STOCKPROFILE();
			Profile.Symbol = Quote.Symbol;
			Profile.Company = Quote.Company;
			string strData = GetHTML("http://finance.yahoo.com/q/pr?s=" + Uri.EscapeDataString(strRead));

			// Company: the <h1> text less its trailing " (SYM)".
			string strName = GetBetween(strData, "<h1>", "</h1>");
			if (strName.EndsWith(")") && (strName.LastIndexOf(" (") > 0))
				strName = strName.Substring(0, strName.LastIndexOf(" ("));
			if (strName != "")
				Profile.Company = strName;

			Profile.Sector = GetField(strData, "Sector");
			Profile.Industry = GetField(strData, "Industry");
			Profile.URL = GetField(strData, "Web Site");
			Profile.Info = GetBetween(strData, "class=\"summary\">", "</p>");
		}

		// Percent fields keep the percent number (12.5% -> 12.5); B/M/K amounts become plain numbers.
		protected void LoadStats(string strRead)
		{
			Stats = new STOCKSTATS();
			string s = GetHTML("http://finance.yahoo.com/q/ks?s=" + Uri.EscapeDataString(strRead));

			Stats.PE = ToNumber(GetField(s, "Trailing P/E"));
			Stats.PB = ToNumber(GetField(s, "Price/Book"));
			Stats.PS = ToNumber(GetField(s, "Price/Sales"));
			Stats.PEG = ToNumber(GetField(s, "PEG Ratio"));
			Stats.Beta = ToNumber(GetField(s, "Beta"));
			Stats.SharesOutstanding = ToNumber(GetField(s, "Shares Outstanding"));
			Stats.InsiderShares = ToNumber(GetField(s, "% Held by Insiders"));
			Stats.InstitutionShares = ToNumber(GetField(s, "% Held by Institutions"));
			Stats.LastQuarter = GetField(s, "Most Recent Quarter");
			Stats.ProfitMargin = ToNumber(GetField(s, "Profit Margin"));
			Stats.OperatingMargin = ToNumber(GetField(s, "Operating Margin"));
			Stats.ReturnOnAssets = ToNumber(GetField(s, "Return on Assets"));
			Stats.ReturnOnEquity = ToNumber(GetField(s, "Return on Equity"));
			Stats.Revenue = ToNumber(GetField(s, "Revenue"));
			Stats.RevenueGrowth = ToNumber(GetField(s, "Qtrly Revenue Growth"));
			Stats.GrossProfit = ToNumber(GetField(s, "Gross Profit"));
			Stats.EBITDA = ToNumber(GetField(s, "EBITDA"));
			Stats.EarningsGrowth = ToNumber(GetField(s, "Qtrly Earnings Growth"));
			Stats.TotalCash = ToNumber(GetField(s, "Total Cash"));
			Stats.TotalDebt = ToNumber(GetField(s, "Total Debt"));
			Stats.OperatingCashFlow = ToNumber(GetField(s, "Operating Cash Flow"));
			Stats.LeveredFreeCashFlow = ToNumber(GetField(s, "Levered Free Cash Flow"));
			Stats.CurrentRatio = ToNumber(GetField(s, "Current Ratio"));
			Stats.DividendDate = GetField(s, "Dividend Date");
			Stats.ExDividendDate = GetField(s, "Ex-Dividend Date");
		}

		protected double GetClose(int nDay)
		{
			return ((nDay >= 0) && (nDay < Data.Count)) ? ((STOCKDATA)Data[nDay]).Close : 0;
		}

		// Mean close over the nLen bars from nDay back (fewer when the data ends); 0 with none.
		protected double GetAverage(int nDay, int nLen)
		{
			int nEnd = Math.Min(nDay + nLen, Data.Count);
			double nSum = 0;
			for (int i = nDay; i < nEnd; i++)
				nSum += GetClose(i);
			return (nEnd > nDay) ? nSum / (nEnd - nDay) : 0;
		}

		// %K = (close - lowest low) / (highest high - lowest low) * 100 over nLen bars; 50 when flat.
		protected double GetStochastic(int nDay, int nLen)
		{
			int nEnd = Math.Min(nDay + nLen, Data.Count);
			double nHigh = Double.MinValue, nLow = Double.MaxValue;

			for (int i = nDay; i < nEnd; i++)
			{
				STOCKDATA sd = (STOCKDATA)Data[i];
				nHigh = Math.Max(nHigh, Math.Max(sd.High, sd.Close));
				nLow = Math.Min(nLow, Math.Min(sd.Low, sd.Close));
			}

			return (nHigh > nLow) ? Math.Max(0, Math.Min(100, (GetClose(nDay) - nLow) / (nHigh - nLow) * 100)) : 50;
		}

		// %D: mean of %K over the 3 bars from nDay back (fewer when the data ends).
		protected double GetStochasticD(int nDay, int nLen)
		{
			int nEnd = Math.Min(nDay + 3, Data.Count);
			double nSum = 0;
			for (int i = nDay; i < nEnd; i++)
				nSum += GetStochastic(i, nLen);
			return (nEnd > nDay) ? nSum / (nEnd - nDay) : 50;
		}

		// Least-squares line through the closes of the nLen bars from nDay back (x = 0 oldest, n - 1 at nDay);
		// nFit is R² (1 for a flat series). Returns the number of bars used.
		protected int GetRegression(int nDay, int nLen, out double nSlope, out double nIntercept, out double nFit)
		{
			int n = Math.Max(0, Math.Min(nDay + nLen, Data.Count) - nDay);
			double nSx = 0, nSy = 0, nSxx = 0, nSxy = 0, nSyy = 0;

			for (int x = 0; x < n; x++)
			{
				double y = GetClose(nDay + n - 1 - x);
				nSx += x; nSy += y; nSxx += x * x; nSxy += x * y; nSyy += y * y;
			}

			double nDx = n * nSxx - nSx * nSx;
			double nDy = n * nSyy - nSy * nSy;
			nSlope = (nDx > 0) ? (n * nSxy - nSx * nSy) / nDx : 0;
			nIntercept = (n > 0) ? (nSy - nSlope * nSx) / n : 0;
			nFit = (nDy > 1e-9 * Math.Max(1, nSy * nSy)) ? Math.Min(1, nSlope * (n * nSxy - nSx * nSy) / nDy) : 1;

			return n;
		}

		// Yearly volatility in percent: the sample standard deviation of the last nLen daily returns * sqrt(252).
		protected double GetVolatility(int nLen)
		{
			int n = 0;
			double nSum = 0, nSum2 = 0;

			for (int i = 0; (i < nLen) && (i + 1 < Data.Count); i++)
			{
				if (GetClose(i + 1) == 0)
					continue;

				double r = GetClose(i) / GetClose(i + 1) - 1;
				nSum += r;
				nSum2 += r * r;
				n++;
			}

			return (n < 2) ? 0 : Math.Sqrt(Math.Max(0, (nSum2 - nSum * nSum / n) / (n - 1))) * Math.Sqrt(252) * 100;
		}

		// Accumulation/distribution over nDays bars from nDay back: +volume on an up close, -volume on a down
		// close (against the bar before; the oldest bar counts as unchanged).
		protected double GetAccDist(int nDay, int nDays, ref int nUps, ref int nDowns)
		{
			int nEnd = Math.Min(nDay + Math.Max(nDays, 1), Data.Count);
			double nSum = 0;

			for (int i = nDay; (i < nEnd) && (i + 1 < Data.Count); i++)
			{
				int nSign = Math.Sign(GetClose(i) - GetClose(i + 1));
				nSum += nSign * ((STOCKDATA)Data[i]).Volume;

				if (nSign > 0)
					nUps++;
				else if (nSign < 0)
					nDowns++;
			}

			return nSum;
		}

		// Mean accumulation/distribution over the n bars ending at nDay (n = 1: that bar's own).
		protected double GetAccDistAverage(int nDay, int nDays, int n)
		{
			int nEnd = Math.Min(nDay + Math.Max(n, 1), Data.Count);
			int nUps = 0, nDowns = 0;
			double nSum = 0;
			for (int i = nDay; i < nEnd; i++)
				nSum += GetAccDist(i, nDays, ref nUps, ref nDowns);
			return (nEnd > nDay) ? nSum / (nEnd - nDay) : 0;
		}

		// Sum of the enabled horizons' votes: LT 50- vs 200-day average, ST MACD vs signal, DT fast %K vs %D.
		protected int GetVote(PRICETREND pt)
		{
			return (bLTSignal ? Math.Sign(pt.Avg50Day - pt.Avg200Day) : 0)
				+ (bSTSignal ? Math.Sign(pt.MACD - pt.FastMACD) : 0)
				+ (bDTSignal ? Math.Sign(pt.FastStochastic - pt.FastStochastic2) : 0);
		}

		// A crossing: the difference has a sign today and a different one the day before.
		protected static bool IsCrossing(double nToday, double nBefore)
		{
			return (Math.Sign(nToday) != 0) && (Math.Sign(nToday) != Math.Sign(nBefore));
		}

		// 100 when a is above b, 0 when below, 50 when equal.
		protected static double GetScore(double a, double b)
		{
			return (a > b) ? 100 : ((a < b) ? 0 : 50);
		}

		// A 0-100 rating as text: 60 and up Strong, 40 and up Average, below Weak.
		protected static string GetStrengthText(double n)
		{
			return (n >= 60) ? "Strong" : ((n >= 40) ? "Average" : "Weak");
		}

		// Green above zero, Red below, Black at zero.
		protected static Color GetSignColor(double n)
		{
			return (n > 0) ? Color.Green : ((n < 0) ? Color.Red : Color.Black);
		}

		// A number from the web: "N/A" or unreadable is 0; a K/M/B suffix scales it, a % sign is dropped.
		protected static double ToNumber(string str)
		{
			double nRet = 0;
			str = (str == null) ? "" : str.Replace("\"", "").Replace(",", "").Trim();
			int nSuffix = (str.Length > 0) ? "KMB%".IndexOf(str[str.Length - 1]) : -1;

			if (nSuffix >= 0)
				str = str.Substring(0, str.Length - 1);

			if (!Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out nRet))
				return 0;

			return (nSuffix >= 0 && nSuffix < 3) ? nRet * Math.Pow(1000, nSuffix + 1) : nRet;
		}

		// Splits a CSV line at the commas outside double quotes; the quotes are dropped.
		protected static string[] SplitCSV(string strLine)
		{
			string[] ar = Regex.Split(strLine, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

			for (int i = 0; i < ar.Length; i++)
				ar[i] = ar[i].Trim().Trim('"');

			return ar;
		}

		// The value cell after the label cell "LABEL:" of a profile or statistics row; "N/A" when absent.
		protected static string GetField(string strHTML, string strLabel)
		{
			int nS = strHTML.IndexOf(">" + strLabel + ":", StringComparison.OrdinalIgnoreCase);

			if (nS != -1)
				nS = strHTML.IndexOf("</td>", nS, StringComparison.OrdinalIgnoreCase);

			string strValue = (nS == -1) ? "" : GetBetween(strHTML.Substring(nS + 5), ">", "</td>");
			return (strValue == "") ? "N/A" : strValue;
		}

		// The text between the first strStart and the next strEnd, without tags, decoded and trimmed.
		protected static string GetBetween(string strHTML, string strStart, string strEnd)
		{
			int nS = strHTML.IndexOf(strStart, StringComparison.OrdinalIgnoreCase);
			int nE = (nS == -1) ? -1 : strHTML.IndexOf(strEnd, nS + strStart.Length, StringComparison.OrdinalIgnoreCase);

			if (nE == -1)
				return "";

			nS += strStart.Length;
			return WebUtility.HtmlDecode(Regex.Replace(strHTML.Substring(nS, nE - nS), "<[^>]*>", "")).Trim();
		}

		// The whole response body, or an empty string on any failure (a 404 too); 30 s timeout.
		protected string GetHTML(string strURL)
		{
			string strRet = "";

			try
			{
				HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(strURL);
				Req.Timeout = 30000;
				Req.ReadWriteTimeout = 30000;

				using (HttpWebResponse Resp = (HttpWebResponse)Req.GetResponse())
				using (StreamReader Reader = new StreamReader(Resp.GetResponseStream(), Encoding.UTF8))
				{
					strRet = Reader.ReadToEnd();
				}
			}
			catch(Exception)
			{
			}

			return strRet;
		}

		#endregion
	}
}
