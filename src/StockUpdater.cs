/*
 * Runs one StockAnalyzer per symbol in Symbols, each on its own thread, given only the market,
 * signal switches, stop-loss levels and symbol. Run starts all threads, then polls until none is
 * alive while pumping window messages, keeping nProgress at the number of finished threads; Kill
 * makes each poll abort all of them. An empty Symbols list does nothing, and exceptions are
 * swallowed.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Summary description for StockUpdater.
	/// </summary>
	public class StockUpdater
	{
		public ArrayList Symbols = new ArrayList();
		/// <summary>
		/// Analyzers in the same order as Symbols and Threads; entries are only appended, never
		/// cleared.
		/// </summary>
		public ArrayList Data = new ArrayList();
		protected ArrayList Threads = new ArrayList();

		protected string strMarket = "";

		protected bool bLTSignal = false;
		protected bool bSTSignal = false;
		protected bool bDTSignal = false;
		protected double nLStopLoss = 0;
		protected double nSStopLoss = 0;

		/// <summary>
		/// GetTotalProgress returns the symbol count, and GetProgress rises to it as threads
		/// finish.
		/// </summary>
		protected long nTotalProgress = 0;
		protected long nProgress = 0;

		protected bool bKill = false;

		public void Run()
		{
			try
			{
				nProgress = 0;
				

				//Ukoliko procesiramo listu simbola
				if(Symbols.Count > 0)
				{
					nTotalProgress = Symbols.Count;

					//Pokreni thread za svaki pronaden simbol
					foreach(string str in Symbols)
					{
						StockAnalyzer sr = new StockAnalyzer();

						sr.SetMarket(strMarket);
						sr.SetLTSignal(bLTSignal);
						sr.SetSTSignal(bSTSignal);
						sr.SetDTSignal(bDTSignal);
						sr.SetStopLoss(nLStopLoss, nSStopLoss);

						sr.SetSymbol(str);

						Thread t = new Thread(new ThreadStart(sr.Run));
						
						Data.Add(sr);
						Threads.Add(t);
					}

					int i;
					for (i = 0; i < Threads.Count; i++)
					{
						((Thread)Threads[i]).Start();
					}

					bool bFinished = true;

					while(bFinished)
					{
						// Once Kill is called, every pass aborts all threads again until a check
						// finds none alive.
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

		public void SetStopLoss(double n1, double n2)
		{
			nLStopLoss = n1;
			nSStopLoss = n2;
		}

		public void AddSymbol(string strSymbol)
		{
			Symbols.Add(strSymbol);
		}

		public long GetProgress()
		{
			return nProgress;
		}

		public long GetTotalProgress()
		{
			return nTotalProgress;
		}

		public void Kill()
		{
			bKill = true;
		}
	}
}
