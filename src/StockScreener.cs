/*
 * Finds candidate symbols and runs one StockAnalyzer per symbol on its own thread, set up from
 * filter values given to the setters beforehand. If AddSymbol added no symbols, Run fills the list
 * from scan pages when the type is value or growth and a short-term or day-trade signal is on.
 * Otherwise it uses the screener query built by GetYResults, and both sources stop at 100. Run
 * then starts every thread and polls until none is alive, publishing counts for GetProgress and
 * GetTotalProgress; Kill makes the poll loop abort them. Exceptions inside Run are swallowed.
 */
using System;
using System.Net;
using System.Collections;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Summary description for StockScreener.
	/// </summary>
	public class StockScreener
	{
		/// <summary>
		/// Symbols to analyse; when empty at Run time, the list is replaced by scraped results.
		/// </summary>
		private ArrayList arSymbols = new ArrayList();
		/// <summary>
		/// One StockAnalyzer per symbol, in the same order as Threads.
		/// </summary>
		public ArrayList Data = new ArrayList();
		protected ArrayList Threads = new ArrayList();

		/// <summary>
		/// Set by Kill and checked once per poll pass in Run.
		/// </summary>
		protected bool bKill = false;
		protected int nType = 0;
		protected int nStrength = 0;
		protected int nRisk = 0;
		/// <summary>
		/// Range bounds and thresholds; a value of zero or below leaves the matching screener
		/// parameter empty in GetYResults.
		/// </summary>
		protected double nPrice1 = 0;
		protected double nPrice2 = 0;
		protected double nMarketCap1 = 0;
		protected double nMarketCap2 = 0;
		protected double nDividend = 0;
		protected double nBeta = 0;
		protected double nPE1 = 0;
		protected double nPE2 = 0;
		protected double nPB1 = 0;
		protected double nPB2 = 0;
		protected double nPS1 = 0;
		protected double nPS2 = 0;
		protected double nPEG1 = 0;
		protected double nPEG2 = 0;
		protected int nInvestment = 0;
		protected bool bLTSignal = false;
		protected bool bSTSignal = false;
		protected bool bDTSignal = false;
		protected double nLStopLoss = 0;
		protected double nSStopLoss = 0;
		
		protected string strMarket = "";
		protected string strIndex = "";
		protected string strIndustry = "";
		protected string strIndustryCode = "";
		

		/// <summary>
		/// nProgress counts finished threads out of nTotalProgress; Run makes them equal when
		/// polling ends.
		/// </summary>
		protected long nTotalProgress = 0;
		protected long nProgress = 0;

		public void Run()
		{
			try
			{
				nProgress = 0;
				
				//Ukoliko je lista simbola prazna pozovi funkciju koja ce ih iscupati sa nekog data servisa
				//koji radi na temelju odabranih svojstava korisnika
				if (arSymbols.Count <= 0)
				{
					if (nType == (int)STOCKTYPE.TYPE_VALUE)
					{
						ArrayList arStockCharts = new ArrayList();

						if ((bSTSignal)||(bDTSignal))
						{
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wp_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wf_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wd_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wa_eq_1]");

							arSymbols = GetSCResults(arStockCharts, 100);
						}
						else 
						{
							arSymbols = GetYResults(100);
						}
					}
					else if (nType == (int)STOCKTYPE.TYPE_GROWTH)
					{
						ArrayList arStockCharts = new ArrayList();

						if ((bSTSignal)||(bDTSignal))
						{
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wq_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wg_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wc_eq_1]");
							arStockCharts.Add("http://stockcharts.com/def/servlet/SC.scan?s=TSA[t.t_eq_s]![as0,20,tv_gt_40000]![wb_eq_1]");
							
							arSymbols = GetSCResults(arStockCharts, 100);
						}
						else
						{
							arSymbols = GetYResults(100);
						}
					}
					else
					{
						arSymbols = GetYResults(100);
					}
				}


				//Ukoliko postoje simboli obradi ih
				if(arSymbols.Count > 0)
				{
					nTotalProgress = arSymbols.Count;

					//Pokreni thread za svaki pronaden simbol
					foreach(string str in arSymbols)
					{
						// Each analyzer gets only the industry name and the risk level; the
						// industry code and beta are used only by GetYResults.
						StockAnalyzer sr = new StockAnalyzer();

						sr.SetMarket(strMarket);
						sr.SetLTSignal(bLTSignal);
						sr.SetSTSignal(bSTSignal);
						sr.SetDTSignal(bDTSignal);
						sr.SetSymbol(str);
						sr.SetScan(true);
						sr.SetType(nType);
						sr.SetStrength(nStrength);
						sr.SetIndustry(strIndustry);
						sr.SetMarketCap(nMarketCap1, nMarketCap2);
						sr.SetPriceRange(nPrice1, nPrice2);
						sr.SeDividend(nDividend);
						sr.SetRisk(nRisk);
						sr.SetStopLoss(nLStopLoss, nSStopLoss);
						

						Thread t = new Thread(new ThreadStart(sr.Run));
						
						Data.Add(sr);
						Threads.Add(t);
					}

					int i;
					for (i = 0; i < Threads.Count; i++)
					{
						((Thread)Threads[i]).Start();
					}

					// bFinished is true while some thread is still running. The loop repeats until
					// a full pass finds every thread dead, pumping window messages between passes
					// so a caller on the UI thread keeps handling messages.
					bool bFinished = true;

					while(bFinished)
					{
						// Once Kill is called, every pass aborts all threads again until none is
						// alive.
						if (bKill)
						{
							for (i = 0; i < Threads.Count; i++)
							{
								((Thread)Threads[i]).Abort();
							}
						}

						bFinished = false;

						long nDone = 0;

						//Waiting
						for (i = 0; i < Threads.Count; i++)
						{
							Thread t = (Thread)Threads[i];

							if (!t.IsAlive)
							{
								++nDone;
							}
							else 
							{
								bFinished = true;
							}
						}

						nProgress = nDone;

						//Ostali thredovi su free da se izvrse
						Application.DoEvents();
					}

					nProgress = nTotalProgress;
				}
			}
			catch(Exception)
			{
			}
		}


		/// <summary>
		/// Builds one screener query from the set filters and follows its result pages until nMax
		/// symbols are found or no next-page link remains. Symbols are the text between
		/// "&amp;d=t&gt;" and the next "&lt;", and the link text "Quote" is excluded.
		/// </summary>
		protected ArrayList GetYResults(int nMax) 
		{
			ArrayList arRet = new ArrayList();

			string strSpecialEnd = "><small>Next 20";
			string strSpecialStart = "/b?";
			
			string strURL = "";
			string str = "";

			int nS = 0;
			int nE = 0;
						
			//Izgradi URL na temelju odabranih svojstava korisnika
			string strPrice1 = "";
			string strPrice2 = "";

			string strMarketCap1 = "";
			string strMarketCap2 = "";

			string strDividend1 = "";

			string strBeta = "";

			string strPE1 = "";
			string strPE2 = "";

			string strPB1 = "";
			string strPB2 = "";

			string strPS1 = "";
			string strPS2 = "";

			string strPEG1 = "";
			string strPEG2 = "";

			if (nPrice1 > 0)
				strPrice1 = nPrice1.ToString();
			if (nPrice2 > 0)
				strPrice2 = nPrice2.ToString();
			if (nMarketCap1 > 0)
				strMarketCap1 = nMarketCap1.ToString();
			if (nMarketCap2 > 0)
				strMarketCap2 = nMarketCap2.ToString();
			if (nDividend > 0)
				strDividend1 = nDividend.ToString();
			if (nBeta > 0)
				strBeta = nBeta.ToString();
			if (nPE1 > 0)
				strPE1 = nPE1.ToString();
			if (nPE2 > 0)
				strPE2 = nPE2.ToString();
			if (nPB1 > 0)
				strPB1 = nPB1.ToString();
			if (nPB2 > 0)
				strPB2 = nPB2.ToString();
			if (nPS1 > 0)
				strPS1 = nPS1.ToString();
			if (nPS2 > 0)
				strPS2 = nPS2.ToString();
			if (nPEG1 > 0)
				strPEG1 = nPEG1.ToString();
			if (nPEG2 > 0)
				strPEG2 = nPEG2.ToString();

			// Empty bounds are sent as empty parameters; nBeta fills only the maximum beta, and
			// several ranges are always empty.
			strURL = "http://screener.finance.yahoo.com/b?" +
				"sc=" + strIndustryCode +
				"&im=" + strIndex +
				"&prmin=" + strPrice1 +
				"&prmax=" + strPrice2 +
				"&mcmin=" + strMarketCap1 +
				"&mcmax=" + strMarketCap2 +
				"&dvymin=" + strDividend1 +
				"&dvymax=" +
				"&betamin=" +
				"&betamax=" + strBeta +
				"&remin=" +
				"&remax=" +
				"&pmmin=" +
				"&pmmax=" +
				"&pemin=" + strPE1 +
				"&pemax=" + strPE2 +
				"&pbmin=" + strPB1 +
				"&pbmax=" + strPB2 +
				"&psmin=" + strPS1 +
				"&psmax=" + strPS2 +
				"&pegmin=" + strPEG1 +
				"&pegmax=" + strPEG2 +
				"&gr=" +
				"&grfy=" +
				"&ar=" +
				"&vw=1" +
				"&db=stocks" +
				"&b=0";

			//Pretrazi vise od 20 rezultata
			//Sortiraj po P/E sto je rezultat dobar za growth stocks
			if (nStrength == (int)STOCKSTRENGTH2.STRENGTH_POOR)
				strURL += "&z=pe";
			else
				strURL += "&s=pe";
			
			while (strURL != "")
			{
				str = "";

				//Pokusaj se spojiti 3 puta dok ne uspes
				for (int i = 0; i < 3; i++)
				{
					// Each page gets up to three tries to contain "/q?s="; if all fail, the last
					// response is still parsed, and it may be empty.
					str = GetHTML(strURL);

					if (!string.IsNullOrEmpty(str))
					{
						if (str.IndexOf("/q?s=") != -1)
						{
							break;
						}
					}
				}

				//Parse resultate za simbole
				if (!string.IsNullOrEmpty(str))
				{
					// Quotes and line breaks are stripped first so the markers, including the
					// next-page marker, match regardless of quoting or wrapping.
					str = str.Replace("\"", "").Replace("'", "").Replace("\r\n", "").Replace("\r", "").Replace("\n", "");

					string sStr1 = "&d=t>";
					string sStr2 = "<";
					
					nS = 0;
					nE = 0;

					int nRes = 0;

					while (true)
					{
						nS = str.IndexOf(sStr1, nE);

						if (nS == -1)
							break;

						nS = nS + sStr1.Length;
						nE = str.IndexOf(sStr2, nS);

						if (nE == -1)
							break;

						string strSymbolExch = str.Substring(nS, nE - nS);
						
						// A symbol with a dot is kept only if the text after its first dot equals
						// strMarket, ignoring case, so "ABC.L" passes with market "l". A symbol
						// without a dot is kept only when strMarket is empty.
						if (strSymbolExch.IndexOf(".") != -1)
						{
							if (String.Compare(strSymbolExch.Substring(strSymbolExch.IndexOf(".")+1), strMarket, true)!=0)
							{
								strSymbolExch = "";
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(strMarket))
							{
								strSymbolExch = "";
							}
						}

						if (!string.IsNullOrEmpty(strSymbolExch))
						{
							if (String.Compare(strSymbolExch, "Quote", true) != 0)
							{
								arRet.Add(strSymbolExch);

								++nRes;

								if (arRet.Count >= nMax)
									break;
							}
						}
					}
				}
				
				if (arRet.Count >= nMax)
					break;

				/*Priprema za sljedecu stranicu traznja resultata */
				strURL = "";
				// Finds the "Next 20" marker and walks backwards one character at a time until the
				// collected text contains "/b?". For ...href=/b?x&b=20><small>Next 20 this yields
				// "/b?x&b=20". Without the marker the address stays empty and the loop ends.
				nS = str.IndexOf(strSpecialEnd, 0);

				if (nS != -1)
				{
					bool bFound = false;
					string strSpecial = "";

					for (int j = nS - 1; j >= 0; j--)
					{
						strSpecial = str.Substring(j,1) + strSpecial;

						if (strSpecial.IndexOf(strSpecialStart) != -1)
						{
							bFound = true;
							break;
						}
					}

					if (bFound)
						strURL = "http://screener.finance.yahoo.com" + strSpecial;
				}
			}

			return arRet;
		}

		/// <summary>
		/// Fetches each scan page in list order and collects the text between "&lt;td&gt;&lt;B&gt;"
		/// and the next "&lt;", filtered by market as in GetYResults. Collection stops across all
		/// pages once nMax symbols are held. A symbol listed on several pages is added each time,
		/// and a page that fails to load is skipped.
		/// </summary>
		protected ArrayList GetSCResults(ArrayList arURLs, int nMax) 
		{
			ArrayList arRet = new ArrayList();

			foreach (string str1 in arURLs)
			{
				string str = GetHTML(str1);

				if (!string.IsNullOrEmpty(str))
				{
					int nS = 0;
					int nE = 0;

			
					//Izcupaj simbole
					string sStr1 = "<td><B>";
					string sStr2 = "<";

					str = str.Replace("\"", "").Replace("'", "").Replace("\r\n", "").Replace("\r", "").Replace("\n", "");

					//Dok postoje vadi 
					while (nS != -1)
					{
						nS = str.IndexOf(sStr1, nE);
				
						if (nS == -1)
							break;
				
						nS = nS + sStr1.Length;
						nE = str.IndexOf(sStr2, nS);

						if (nE == -1)
							break;
				
						string strSymbol = str.Substring(nS, nE - nS);

						//Pogledaj jel'te mozda simbol s burze
						if (strSymbol.IndexOf(".") != -1)
						{
							if (String.Compare(strSymbol.Substring(strSymbol.IndexOf(".")+1), strMarket, true)!=0)
							{
								strSymbol = "";
							}
						}
						else
						{
							if (!string.IsNullOrEmpty(strMarket))
							{
								strSymbol = "";
							}
						}					

						if (!string.IsNullOrEmpty(strSymbol))
						{
							arRet.Add(strSymbol);

							if (arRet.Count >= nMax)
								break;
						}
					}
				}
				
				if (arRet.Count >= nMax)
					break;
			}

			return arRet;
		}

		/// <summary>
		/// Read by callers while Run polls; within a run the value only rises.
		/// </summary>
		public long GetProgress()
		{
			return nProgress;
		}

		public long GetTotalProgress()
		{
			return nTotalProgress;
		}

		public void AddSymbol(string sSymbol)
		{
			arSymbols.Add(sSymbol);
		}

		public void SetMarket(string sMarket)
		{
			strMarket = sMarket;
		}

		public void SetLTSignal(bool bLT)
		{
			bLTSignal = bLT;
		}

		public void SetSTSignal(bool bST)
		{
			bSTSignal = bST;
		}

		public void SetDTSignal(bool bDT)
		{
			bDTSignal = bDT;
		}

		public void SetType(int n)
		{
			nType = n;
		}

		public void SetStrength(int n)
		{
			nStrength = n;
		}

		public void SetIndex(string sIndex)
		{
			strIndex = sIndex;
		}

		public void SetIndustry(string sName, string sCode)
		{
			strIndustry = sName;
			strIndustryCode = sCode;
		}

		public void SetPriceRange(double n1, double n2)
		{
			nPrice1 = n1;
			nPrice2 = n2;
		}

		public void SetMarketCap(double n1, double n2)
		{
			nMarketCap1 = n1;
			nMarketCap2 = n2;
		}

		public void SeDividend(double n)
		{
			nDividend = n;
		}

		public void SetRisk(int r, double b)
		{
			nRisk = r;
			nBeta = b;
		}

		public void SetPE(double n1, double n2)
		{
			nPE1 = n1;
			nPE2 = n2;
		}
		
		public void SetPB(double n1, double n2)
		{
			nPB1 = n1;
			nPB2 = n2;
		}

		public void SetPS(double n1, double n2)
		{
			nPS1 = n1;
			nPS2 = n2;
		}

		public void SetPEG(double n1, double n2)
		{
			nPEG1 = n1;
			nPEG2 = n2;
		}

		public void SetStopLoss(double n1, double n2)
		{
			nLStopLoss = n1;
			nSStopLoss = n2;
		}

		public void Kill()
		{
			bKill = true;
		}

		/// <summary>
		/// Same reader as EarningsLoader.GetHTML: 8 KB chunks decoded as ASCII, and an empty string
		/// on any failure.
		/// </summary>
		protected string GetHTML(string strURL)
		{
			string strRet = "";

			try 
			{
				StringBuilder Builder = new StringBuilder();
				byte[] buf = new byte[8192];

				HttpWebRequest Req = (HttpWebRequest) WebRequest.Create(strURL);
				HttpWebResponse Resp = (HttpWebResponse)Req.GetResponse();

				Stream ResStream = Resp.GetResponseStream();

				string tempString = null;

				int count = 0;
				do
				{
					count = ResStream.Read(buf, 0, buf.Length);

					if (count != 0)
					{
						tempString = Encoding.ASCII.GetString(buf, 0, count);
						Builder.Append(tempString);
					}

				}while (count > 0);

				strRet = Builder.ToString();
				Resp.Close();
			}
			catch(Exception)
			{
			}

			return strRet;
		}
	}
}
