using System;
using System.Text;
using System.IO;
using System.Net;

namespace MilaTro
{
	/// <summary>
	/// In charge of checking for and downloading updated versions of the application.
	/// </summary>
	public class Updater
	{
		/// <summary>
		/// Tells whether the strVersion is current, meaning that the application hasn't been updated from the server.
		/// </summary>
		/// <param name="strVersion">Current version stored on the client machine.</param>
		/// <returns>True if the client is up to date, otherwise false.</returns>
		public bool IsUpdated(string strVersion)
		{
			string strServer = GetCurrentVersion();
			if (!String.IsNullOrEmpty(strVersion) && !String.IsNullOrEmpty(strServer))
			{
				if (String.Compare(strVersion, strServer, true) != 0)
					return false;
			}

			return true;
		}


		/// <summary>
		/// Gets the version of the application as stored on the server.
		/// </summary>
		/// <returns>A string representing the server version.</returns>
		public string GetCurrentVersion()
		{
			string strHTML = "";
			string strResult = "";

			strHTML = GetHTML("http://www.vendor-site.example/server/update");
			if (!String.IsNullOrEmpty(strHTML))
			{
				strHTML = strHTML.Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim();
				strResult = strHTML;
			}
	
			return strResult;
		}


		/// <summary>
		/// Gets the path on the server where the latest version can be found.
		/// </summary>
		/// <returns>The path on the server.</returns>
		public string GetDownloadPath()
		{
			return "http://www.vendor-site.example/download/MilaTroUpdate.exe";
		}


		/// <summary>
		/// Gets the local path where the updated file should be temporarily stored.
		/// </summary>
		/// <returns>The path for the downloaded update.</returns>
		public string GetFilePath()
		{
			return System.Windows.Forms.Application.StartupPath + "\\Update.exe";
		}


		/// <summary>
		/// Downloads an update from the server and procures UI to communicate with the user.
		/// </summary>
		public void Update()
		{
			Progress p = new Progress();
			p.SetCaption("Downloading Update");
			p.SetProgress(0, 0);
			p.Show();

			UpdateHelper uh = new UpdateHelper();
			uh.SetURLPath(GetDownloadPath());
			uh.SetFilePath(GetFilePath());

			System.Threading.Thread pThread = new System.Threading.Thread(new System.Threading.ThreadStart(uh.Run));
			pThread.Start();

			while (pThread.IsAlive)
			{
				p.SetProgress(uh.GetProgress(), uh.GetTotalProgress());
				System.Threading.Thread.Sleep(1);
				System.Windows.Forms.Application.DoEvents();
			}

			p.Close();

			if (uh.IsDownloaded())
			{
				FileLoader.Load(GetFilePath());
				System.Windows.Forms.Application.Exit();
				Environment.Exit(0);
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("An unknown error occurred: Unable to download update!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}


		/// <summary>
		/// Downloads the HTML content from a specific path.
		/// </summary>
		/// <param name="strURL">The path of the HTML to download.</param>
		/// <returns>A string containing the HTML.</returns>
		protected string GetHTML(string strURL)
		{
			string strHTML = "";

			try
			{
				StringBuilder sb = new StringBuilder();
				Byte[] bBuffer = new Byte[8192];
				string strBuffer = null;
				int nCount = 0;
				Stream pStream;
				Encoding pASCII = Encoding.ASCII;

				HttpWebRequest pRequest = (HttpWebRequest)WebRequest.Create(strURL);
				pRequest.Timeout = 10000;

				HttpWebResponse pResponse = (HttpWebResponse)pRequest.GetResponse();

				pStream = pResponse.GetResponseStream();
	
				do
				{
					nCount = pStream.Read(bBuffer, 0, bBuffer.Length);
					if (nCount != 0)
					{
						strBuffer = pASCII.GetString(bBuffer, 0, nCount);
						sb.Append(strBuffer);
					}
				} while (nCount > 0);

				strHTML = sb.ToString();
				// Closing the response frees its connection; a host allows only two open ones.
				pResponse.Close();
			}
			catch (Exception)
			{
			}

			return strHTML;
		}

	}
}
