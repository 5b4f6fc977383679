/*
 * Copies a file from a URL to a local path while keeping byte counts that another thread can poll.
 * Callers set both paths with SetURLPath and SetFilePath, start Run, and then read GetProgress,
 * GetTotalProgress and IsDownloaded.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace MilaTro
{
	public class UpdateHelper
	{
		protected string strURLPath = "";
		protected string strFilePath = "";
		protected long nTotalProgress;
		protected long nProgress;
		protected bool bDownloaded;

		public void Run()
		{
			bDownloaded = false;
			FileStream pFileOut = null;

			try
			{
				nProgress = 0;

				// With an empty URL nothing is downloaded and IsDownloaded stays false.
				if (!String.IsNullOrEmpty(strURLPath))
				{
					// FileMode.Create overwrites any existing file at the target path.
					pFileOut = new FileStream(strFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
					byte[] buffer = new byte[2048]; 
 
					WebRequest pRequest = WebRequest.Create(strURLPath); 
					WebResponse pResponse = pRequest.GetResponse(); 
					Stream pStreamIn = pResponse.GetResponseStream(); 

					// The total is taken from the response's content length and serves as the
					// progress maximum.
					nTotalProgress = pResponse.ContentLength;

					int nRead = 0; 
					do 
					{ 
						nRead = pStreamIn.Read(buffer, 0, buffer.Length); 
						if (nRead != 0) 
						{ 
							pFileOut.Write(buffer, 0, nRead);
							nProgress += nRead;
						} 
					} 
					while (nRead > 0);

					pFileOut.Close();
					pResponse.Close();

					// Progress is set to the total so a poller sees the download as complete once
					// the copy ends.
					nProgress = nTotalProgress;
					bDownloaded = true;
				}
			}
			catch (Exception ex)
			{
				// On failure the file is closed and the exception text is shown, while bDownloaded
				// remains false.
				if (pFileOut != null)
					pFileOut.Close();
				MessageBox.Show(ex.ToString());
			}
		}


		public void SetURLPath(string strURL)
		{
			strURLPath = strURL;
		}


		public void SetFilePath(string strFile)
		{
			strFilePath = strFile;
		}


		public long GetProgress()
		{
			return nProgress;
		}


		public long GetTotalProgress()
		{
			return nTotalProgress;
		}


		public bool IsDownloaded()
		{
			return bDownloaded;
		}
	}
}
