using System;
using System.Net;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Summary description for EarningsLoader.
	/// </summary>
	public class EarningsLoader
	{
		public ArrayList Data = new ArrayList();

		protected string strDate = "";

		private bool bBMO = true;
		private bool bDMH = true;
		private bool bAMC = true;

		/// <summary>
		/// strDate becomes part of the page URL, so an empty date means Run does nothing.
		/// </summary>
		public void SetDate(string str)
		{
			strDate = str;
		}

		public void SetTimePeriods(bool bmo, bool dmh, bool amc)
		{
			bBMO = bmo;
			bDMH = dmh;
			bAMC = amc;
		}

		public void Run()
		{
			if (!string.IsNullOrEmpty(strDate))
			{
				try 
				{
					//Ucitaj listu simbola
					Data = LoadSymbols();

					//Ucitaj rezultate za EPS
					LoadData(ref Data);
				}
				catch(Exception)
				{
				}
			}
		}

		#region Protected methods

		protected ArrayList LoadSymbols()
		{
			ArrayList arRet = new ArrayList();

			string strURL = "http://biz.yahoo.com/research/earncal/" + strDate + ".html";
			string strData = GetHTML(strURL);

			if (!string.IsNullOrEmpty(strData))
			{
				ArrayList ar1 = new ArrayList();
				ArrayList ar2 = new ArrayList();

				//Pokusaj naci 1 stranicu sa simbolima
				ar1.Add("<tr><td>");
				ar2.Add("<");
				ar1.Add("\">");
				ar2.Add("<");
				ar1.Add("center>");
				ar2.Add("<");
				ar1.Add("small>");
				ar2.Add("<");

				ArrayList ar = GetSymbols(strData, ar1, ar2);

				foreach (STOCKEARNINGS stockEarnings in ar)
				{
					arRet.Add(stockEarnings);
				}

				//Pokusaj naci 2 stranicu sa simbolima
				ar1.Clear();
				ar2.Clear();
				ar1.Add("bgcolor=eeeeee><td>");
				ar2.Add("<");
				ar1.Add("\">");
				ar2.Add("<");
				ar1.Add("center>");
				ar2.Add("<");
				ar1.Add("small>");
				ar2.Add("<");

				ArrayList ar3 = GetSymbols(strData, ar1, ar2);

				foreach (STOCKEARNINGS stockEarnings in ar3)
				{
					arRet.Add(stockEarnings);
				}
			}

			return arRet;
		}

		/// <summary>
		/// Each marker is matched in order from the end of the previous match. Marker 0 gives the
		/// company, 1 the symbol, 2 the quarterly estimate and 3 the time.
		/// </summary>
		protected ArrayList GetSymbols(string strData, ArrayList arVar1, ArrayList arVar2)
		{
			ArrayList arRet = new ArrayList();

			//Spetljaj sa match stringovima sve dok ne dodjes do kraja data
			int nS = 0;
			int nE = 0;

			bool bRun = true;

			while (bRun)
			{
				STOCKEARNINGS stockEarnings = new STOCKEARNINGS();

				stockEarnings.Company = "";
				stockEarnings.Symbol = "";
				// The quarterly estimate stays "N/A" when its cell is empty.
				stockEarnings.QtrEst = "N/A";
				stockEarnings.Time = "";

				for (int i=0; i < arVar1.Count; i++)
				{
					string strTemp = arVar1[i].ToString();
					string strTemp2 = arVar2[i].ToString(); 

					nS = strData.IndexOf(strTemp, nE);

					if (nS != -1)
					{
						nS = nS + strTemp.Length;
						nE = strData.IndexOf(strTemp2, nS);

						if (nE != -1)
						{
							string strRes = strData.Substring(nS, nE - nS).Replace("&amp;","&").Trim();;

							// An empty field keeps its default, and the search still moves on to
							// the next marker.
							if (string.IsNullOrEmpty(strRes))
								continue;

							switch (i)
							{
								case 1:
									stockEarnings.Symbol = strRes;
									break;

								case 2:
									stockEarnings.QtrEst = strRes;
									break;

								case 3:
									stockEarnings.Time = strRes;
									break;

								default:
									stockEarnings.Company = strRes;
									break;
							}
						}
						else
							bRun = false;
					}
					else
						bRun = false;
				}

				//Obradi simbole
				if (bRun && !string.IsNullOrEmpty(stockEarnings.Symbol))
				{
					// Symbols with an exchange suffix are skipped.
					if (stockEarnings.Symbol.IndexOf(".")==-1)
					{
						bool bAdd = true;

						//Before market open
						if ((!bBMO)&&(String.Compare(stockEarnings.Time,"Before Market Open")==0))
						{
							bAdd = false;
						}
						//During market hours
						else if ((!bDMH)&&(String.Compare(stockEarnings.Time,"Time Not Supplied")==0 || String.Compare(stockEarnings.Time,"Before Market Open")!=0 && String.Compare(stockEarnings.Time,"After Market Close")!=0))
						{
							bAdd = false;
						}
						//After market close
						else if ((!bAMC)&&(String.Compare(stockEarnings.Time,"After Market Close")==0))
						{
							bAdd = false;
						}

						if (bAdd)
							arRet.Add(stockEarnings);
					}
				}
			}

			return arRet;
		}

		protected void LoadData(ref ArrayList arEarnings)
		{
			//Procitaj podatke za svaki simbol
			//(Puni se 100 simbola iz razloga sto Yahoo to podrzava)
			string strURL = "";

			int nPacketcount = 0;

			for (int i=0; i<arEarnings.Count; i++)
			{
				STOCKEARNINGS stockEarnings = (STOCKEARNINGS)arEarnings[i];

				strURL = strURL + stockEarnings.Symbol + ",";
				++nPacketcount;

				if ((nPacketcount >= 100)||(i >= arEarnings.Count - 1))
				{
					//Ukloni kljucni del
					strURL = "http://download.finance.yahoo.com/d/" +
						"quotes.csv?" +
						"f=sxl1pa2ree7&s=" +
						strURL.Trim(new Char[]{','});

					//Procitaj resultate
					string strData = GetHTML(strURL);

					if (!string.IsNullOrEmpty(strData))
					{
						// Commas followed by a space, which appear inside quoted names, are turned
						// into spaces, and quotes are removed, so that each valid line splits into
						// exactly 8 fields.
						strData = strData.Replace(", ", " ").Replace("\" ", "\"").Replace(" \"", "\"").Replace("\"", "").Replace("'", "").Replace(",,", ",");
						strData = strData.Replace("\r\n", "\n").Replace("\r", "\n").Replace("<i>","").Replace("</i>","");

						string[] strLines = strData.Split(new Char[]{'\n'});

						foreach(string strLine in strLines)
						{
							string[] strElems = strLine.Split(new Char[]{','});

							// Lines that do not have 8 fields, such as blank or broken ones, are
							// skipped.
							if (strElems.Length == 8)
							{
								for (int j=0; j<arEarnings.Count; j++)
								{
									STOCKEARNINGS stockData = (STOCKEARNINGS)arEarnings[j];

									if (String.Compare(stockData.Symbol, strElems[0].ToString(), true)==0)
									{
										try {stockData.Exchange = strElems[1].ToString();}
										catch (Exception)
										{stockData.Exchange = "N/A";}

										try {stockData.Price = Convert.ToDouble(strElems[2]);}
										catch (Exception)
										{stockData.Price = Double.NaN;}

										try
										{
											double dPrice = Convert.ToDouble(strElems[3]);

											// Change is a fraction, not a percent. For example, a
											// price of 11 against 10 gives 0.1. With a zero
											// previous price, Change keeps its old value.
											if (dPrice > 0)
												stockData.Change = (stockData.Price - dPrice) / dPrice;
										}
										catch (Exception)
										{stockData.Change = Double.NaN;}

										try {stockData.AvgVol = Convert.ToInt64(strElems[4]);}
										catch (Exception)
										{stockData.AvgVol = 0;}

										try {stockData.PE = Convert.ToDouble(strElems[5]);}
										catch (Exception)
										{stockData.PE = Double.NaN;}
									
										try {stockData.EPS = Convert.ToDouble(strElems[6]);}
										catch (Exception)
										{stockData.EPS = Double.NaN;}

										try {stockData.YrEst = Convert.ToDouble(strElems[7]);}
										catch (Exception)
										{stockData.YrEst = Double.NaN;}

										// Entries are written back into the list by index, because
										// an entry read from the list may be a copy.
										arEarnings[j] = stockData;
										
										break;
									}
								}
							}
						}
					}
					
					//Resetuj
					strURL = "";
					nPacketcount = 0;
				}
			}
		}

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
				// Closing the response frees its connection; a host allows only two open ones.
				Resp.Close();
			}
			catch(Exception)
			{
			}

			return strRet;
		}

		#endregion
	}
}
