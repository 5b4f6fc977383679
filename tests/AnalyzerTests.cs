/*
 * Tests StockAnalyzer in two ways: through StockUpdater and StockScreener runs on named symbols,
 * and on price histories built here. For the built histories, Analyze lays the closes out as daily
 * bars with the newest at index 0. It then calls Calculate directly, and the tests check the
 * neutral values and the stop-loss rule on the result.
 */
using System;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	/// <summary>
	/// StockAnalyzer through its callers (StockUpdater, StockScreener) against the web stand-in, and its rules on
	/// histories made here.
	/// </summary>
	public class AnalyzerTests
	{
		[Fact]
		public void UpdaterAnalyzesKnownSymbolsAndRejectsAnUnknownOne()
		{
			StockUpdater cUpdater = new StockUpdater();
			cUpdater.SetLTSignal(true);
			cUpdater.SetSTSignal(true);
			cUpdater.SetStopLoss(8, 8);
			cUpdater.AddSymbol("ACME");
			cUpdater.AddSymbol("BLUE");
			cUpdater.AddSymbol("ZZZZ");
			cUpdater.Run();

			// Data keeps AddSymbol order, so index 2 is ZZZZ, the symbol expected not to exist.
			StockAnalyzer acme = (StockAnalyzer)cUpdater.Data[0];
			Assert.True(acme.IsExisting());
			Assert.Equal("Acme Gadget Works Inc", acme.Quote.Company);
			Assert.Equal("2026-12-11", ((STOCKDATA)acme.Data[0]).Date);
			Assert.True(acme.Data.Count >= 250);
			Assert.Equal(acme.Quote.Last, ((STOCKDATA)acme.Data[0]).Close);
			Assert.Equal(5.42e9, acme.Quote.MktCap, 0);
			Assert.Equal("Diversified Machinery", acme.Profile.Industry);
			Assert.True(acme.Stats.Beta > 0);
			Assert.InRange(acme.Variables.Rating, 0, 100);
			Assert.Contains(acme.Variables.Recommendation, new[] { "Strong Buy", "Buy", "Hold", "Sell", "Strong Sell" });
			Assert.True(acme.GetPriceTrend(0).Avg200Day > 0);
			Assert.True(acme.GetVolumeTrend(0, 50, 1).AvgVolume > 0);
			Assert.True(((StockAnalyzer)cUpdater.Data[1]).IsExisting());
			Assert.False(((StockAnalyzer)cUpdater.Data[2]).IsExisting());
		}

		[Fact]
		public void ScanModeKeepsOnlyTheSymbolsThatPassEveryFilter()
		{
			StockScreener cScreener = new StockScreener();
			foreach (string str in new[] { "ACME", "BLUE", "CRNT", "DLTA", "EVRG" })
				cScreener.AddSymbol(str);
			cScreener.SetType(2);
			cScreener.SetRisk(2, 0);
			cScreener.SetPriceRange(10, 50);
			// CRNT and DLTA yield over 1.5 %; only CRNT is an electric utility.
			cScreener.SeDividend(1.5);
			cScreener.SetIndustry("Electric Utilities", "913");
			cScreener.Run();

			// In scan mode a symbol that fails a filter stays in Data with IsExisting false, so
			// this checks that CRNT is kept and the other four are dropped.
			foreach (StockAnalyzer sa in cScreener.Data)
				Assert.Equal(sa.Quote.Symbol == "CRNT", sa.IsExisting());
		}

		/// <summary>
		/// Both stop-loss percentages get the same value; only the long signal is switched on.
		/// </summary>
		static StockAnalyzer Analyze(double[] arCloses, double nStopLoss)
		{
			StockAnalyzer sa = new StockAnalyzer();
			sa.SetLTSignal(true);
			sa.SetStopLoss(nStopLoss, nStopLoss);
			DateTime dt = new DateTime(2026, 12, 11);
			// Walking from the oldest close down and inserting each at the front leaves
			// arCloses[0] at Data[0], dated on the newest day.
			for (int i = arCloses.Length - 1; i >= 0; i--)
			{
				STOCKDATA sd = new STOCKDATA();
				// Bars are one calendar day apart, with no gaps for weekends.
				sd.Date = dt.AddDays(-i).ToString("yyyy-MM-dd");
				sd.Open = sd.High = sd.Low = sd.Close = arCloses[i];
				sd.Volume = 100000;
				sa.Data.Insert(0, sd);
			}
			// Calculate is found by reflection; Harness.Call rethrows the inner exception, so a
			// failure shows its own error.
			Harness.Call(sa, "Calculate");
			return sa;
		}

		/// <summary>
		/// fnClose gets the bar's age from the oldest bar (0) upward, while ar[0] holds the newest
		/// close. For example, with 251 bars ar[0] = fnClose(250).
		/// </summary>
		static double[] Series(int nBars, Func<int, double> fnClose)
		{
			double[] ar = new double[nBars];
			for (int i = 0; i < nBars; i++)
				ar[i] = fnClose(nBars - 1 - i);
			return ar;
		}

		[Fact]
		public void AShortOrFlatHistoryGivesNeutralValues()
		{
			StockAnalyzer one = Analyze(new[] { 20.0 }, 8);
			Assert.Equal("Hold", one.Variables.Recommendation);
			Assert.Equal(20.0, one.Variables.Price, 6);
			Assert.Equal(0, one.Variables.Accuracy);

			// Every bar here has the same open, high, low and close, so the range is zero; the
			// test expects a stochastic of 50 and equal bands.
			StockAnalyzer flat = Analyze(Series(60, i => 30.0), 8);
			PRICETREND pt = flat.GetPriceTrend(0);
			Assert.Equal(50, pt.Stochastic);
			Assert.Equal(pt.UpperBand, pt.LowerBand);
			Assert.Equal(50, flat.Variables.Rating);
			Assert.Equal("Hold", flat.Variables.Recommendation);
			Assert.False(flat.Variables.Signal.IsSignal);
		}

		[Fact]
		public void ALongClosingUnderItsStopLossIsToSell()
		{
			// 250 days rising from 50 to 99.8, then a last close 16 % under the high: still long on the averages.
			double[] arCloses = Series(251, i => i < 250 ? 50 + i * 0.2 : 84);

			StockAnalyzer crossed = Analyze(arCloses, 10);
			Assert.True(crossed.Variables.Signal.IsLong);
			// The stop is 10 % under the 99.8 high, 89.82; the last close of 84 is below it, so
			// the test expects Sell.
			Assert.Equal(99.8 * 0.9, crossed.Variables.StopLoss, 6);
			Assert.Equal("Sell", crossed.Variables.Recommendation);

			// At 20 % the stop is 79.84, so 84 stays above it and the long holds.
			StockAnalyzer held = Analyze(arCloses, 20);
			Assert.True(held.Variables.Recommendation.EndsWith("Buy"));
		}
	}
}
