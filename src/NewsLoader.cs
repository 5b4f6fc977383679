/*
 * Downloads the headline RSS feed for the symbol given to SetSymbol and appends up to 25 items to
 * Data as STOCKNEWS records holding date, title and link. Any failure is swallowed, leaving
 * whatever was appended so far.
 */
using System;
using System.Net;
using System.Collections;
using System.IO;
using System.Xml;

namespace MilaTro
{
	/// <summary>
	/// Summary description for NewsLoader.
	/// </summary>
	public class NewsLoader
	{
		public ArrayList Data = new ArrayList();
		protected string strSymbol = "";

		public void Run()
		{
			int nMaxNews = 25;

			if (!string.IsNullOrEmpty(strSymbol))
			{
				string strURL = "http://finance.yahoo.com/rss/headline?s=" + strSymbol;

				try 
				{
					//Get XML resultate
					WebRequest Req = WebRequest.Create(strURL);
					// Ten-second timeout, in milliseconds, for getting the response.
					Req.Timeout = 10000;

					WebResponse myResponse = Req.GetResponse();

					Stream ReceiveStream = myResponse.GetResponseStream();

					//Load resultate u DOM
					XmlDocument xmlStockNews = new XmlDocument();
					// With no resolver, external DTDs and entities referenced by the feed are not
					// fetched.
					xmlStockNews.XmlResolver = null;
					xmlStockNews.Load(ReceiveStream);
					myResponse.Close();
				
					//Procitaj rss
					XmlNodeList nodeNews = xmlStockNews.SelectNodes("rss/channel/item");
					
					string strTitle = "";
					string strLink = "";
					string strDate = "";

					// Caps the count at 25; a feed with fewer items is read in full.
					if (nodeNews.Count < nMaxNews)
						nMaxNews = nodeNews.Count;

					for (int i=0; i<nMaxNews; i++)
					{
						// A missing title, link or pubDate child gives an empty string rather than
						// skipping the item.
						XmlNode nodeOne = nodeNews.Item(i).SelectSingleNode("title");
						if(null != nodeOne)
						{
							strTitle = nodeOne.InnerText;
						}
						else
						{
							strTitle = "";
						}
						
						nodeOne = nodeNews.Item(i).SelectSingleNode("link");
						if(null != nodeOne)
						{
							strLink = nodeOne.InnerText;
						}
						else
						{
							strLink = "";
						}

						nodeOne = nodeNews.Item(i).SelectSingleNode("pubDate");
						if(null != nodeOne)
						{
							strDate = nodeOne.InnerText.Replace("Etc/GMT", "").Trim();
						}
						else
						{
							strDate = "";
						}

						STOCKNEWS stockNews = new STOCKNEWS();
						stockNews.DateTime = strDate;
						stockNews.Title = strTitle;
						stockNews.Link = strLink;

						Data.Add(stockNews);
					}
				}
				catch(Exception)
				{
				}
			}
		}

		public void SetSymbol(string str)
		{
			strSymbol = str;
		}
	}
}
