/*
 * Fetches a list of message entries from a server, picks one line at random and keeps its width,
 * height, title and URL for callers to read. LoadMessage clears the stored values, builds the
 * request with a query parameter chosen by bIsMember and downloads the text through GetHTML. It
 * fills the fields only when the chosen line parses. The getters return whatever the last
 * LoadMessage call left. Network and parse failures are swallowed and reported as false.
 */
using System;
using System.Text;
using System.IO;
using System.Net;

namespace MilaTro
{
	public class Messenger
	{
		/// <summary>
		/// These hold the chosen message's width, height, title and URL; LoadMessage sets them and
		/// the getters read them.
		/// </summary>
		private int nWidth = 0;
		private int nHeight = 0;
		private string strTitle = "";
		private string strURL = "";

		public bool LoadMessage(bool bIsMember)
		{
			try
			{
				// These are cleared first, so a call that fails early leaves zero and empty
				// strings rather than the previous message.
				nWidth = 0;
				nHeight = 0;
				strTitle = "";
				strURL = "";

				string strMessage = "http://www.vendor-site.example/server/message";

				if (bIsMember)
					strMessage += "?t=m";
				else
					strMessage += "?t=t";

				string strResult = GetHTML(strMessage);

				// GetHTML returns an empty string on any failure, so a failed request skips this
				// block and the method returns false.
				if (!String.IsNullOrEmpty(strResult.Trim()))
				{
					string[] strMessages = strResult.Split('\n');
					if (strMessages.Length > 0)
					{
						Random pRandom = new Random((int)DateTime.Now.Ticks);
						int nIndex = pRandom.Next(0, strMessages.Length - 1);

						if (nIndex < 0)
							nIndex = 0;
						else if (nIndex >= strMessages.Length)
							nIndex = strMessages.Length - 1;

						// A line needs exactly four fields; "300|200|Title|page" gives width 300
						// and height 200, while any other count returns false.
						string[] strSplitMessage = strMessages[nIndex].Split('|');
						if (strSplitMessage.Length == 4)
						{
							// Convert.ToInt32 throws on non-numeric text, and the catch below
							// turns that into a false result.
							nWidth = Convert.ToInt32(strSplitMessage[0]);
							nHeight = Convert.ToInt32(strSplitMessage[1]);
							strTitle = strSplitMessage[2].ToString();
							strURL = strSplitMessage[3].ToString();

							return true;
						}
					}
				}
			}
			catch (Exception)
			{
			}

			return false;
		}


		public int GetWidth()
		{
			return nWidth;
		}


		public int GetHeight()
		{
			return nHeight;
		}


		public string GetTitle()
		{
			return strTitle;
		}


		public string GetURL()
		{
			return strURL;
		}


		/// <summary>
		/// Downloads the HTML content from a specific path.
		/// </summary>
		/// <param name="strURL">The path of the HTML to download.</param>
		/// <returns>A string containing the HTML.</returns>
		private string GetHTML(string strURL)
		{
			string strHTML = "";

			try
			{
				StringBuilder sb = new StringBuilder();
				Byte[] bBuffer = new Byte[8192];
				string strBuffer = null;
				int nCount = 0;
				Stream pStream;
				Encoding pUTF8 = Encoding.UTF8;

				HttpWebRequest pRequest = (HttpWebRequest)WebRequest.Create(strURL);
				// The timeout is in milliseconds, so a request slower than ten seconds throws and
				// an empty string is returned.
				pRequest.Timeout = 10000;

				HttpWebResponse pResponse = (HttpWebResponse)pRequest.GetResponse();

				pStream = pResponse.GetResponseStream();

				// The loop reads up to 8192 bytes at a time until Read returns zero, decoding each
				// chunk as UTF-8.
				do
				{
					nCount = pStream.Read(bBuffer, 0, bBuffer.Length);
					if (nCount != 0)
					{
						strBuffer = pUTF8.GetString(bBuffer, 0, nCount);
						sb.Append(strBuffer);
					}
				} while (nCount > 0);

				strHTML = sb.ToString();
				pResponse.Close();
			}
			catch (Exception)
			{
			}

			return strHTML;
		}
	}
}
