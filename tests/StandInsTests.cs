/*
 * Runs EarningsLoader and NewsLoader directly, without Main, and checks the records they build
 * from the web server's data files.
 */
using System;
using MilaTro;
using Xunit;

namespace MilaTro.Tests
{
	/// <summary>
	/// The program's loaders against the web stand-in.
	/// </summary>
	public class StandInsTests
	{
		[Fact]
		public void EarningsLoaderListsTheDaysReleasesOfTheChosenPeriodsWithTheirQuotes()
		{
			EarningsLoader cLoader = new EarningsLoader();
			cLoader.SetDate("20261215");
			// Only the second and third time periods are requested, so the release before the open
			// is not loaded.
			cLoader.SetTimePeriods(false, true, true);
			cLoader.Run();

			// ACME reports before the open, which is left out; the plain rows come before the shaded ones.
			Assert.Equal(new[] { "CRNT", "BLUE" }, Array.ConvertAll(cLoader.Data.ToArray(), o => ((STOCKEARNINGS)o).Symbol));
			STOCKEARNINGS se = (STOCKEARNINGS)cLoader.Data[1];
			Assert.Equal("Bluewater Softworks Corp", se.Company);
			Assert.Equal("0.95", se.QtrEst);
			Assert.Equal("After Market Close", se.Time);
			Assert.Equal("NASDAQ", se.Exchange);
			Assert.Equal(140.0, se.Price);
			// The average volume is only checked to be positive.
			Assert.True(se.AvgVol > 0);
			Assert.Equal("10:00 am ET", ((STOCKEARNINGS)cLoader.Data[0]).Time);
		}

		[Fact]
		public void NewsLoaderReadsTheHeadlinesOfASymbol()
		{
			NewsLoader cLoader = new NewsLoader();
			cLoader.SetSymbol("ACME");
			cLoader.Run();

			// The three headlines of ACME, newest first as listed in the data.
			Assert.Equal(3, cLoader.Data.Count);
			STOCKNEWS sn = (STOCKNEWS)cLoader.Data[0];
			Assert.Equal("Acme Gadget Works wins conveyor contract from a dairy group", sn.Title);
			Assert.Equal("http://www.vendor.example/news/acme-conveyor-contract.html", sn.Link);
			Assert.Equal("Thu, 10 Dec 2026 13:05:00 GMT", sn.DateTime);
		}
	}
}
