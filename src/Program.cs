/*
 * Starts the WinForms application with the Main form and provides Authorize, which talks to a
 * licensing server over HTTP and keeps an access code in the registry. GetAccessType and Register
 * each build a query URL and fetch it through GetHTML. They strip line breaks from the reply and
 * map the short status text to an enum value. Register also sends a machine identifier from
 * GetSystemID, an HMAC-SHA1 hex digest of the physical addresses of the network adapters.
 * UpdateCode writes the code under HKLM and reports whether the write succeeded.
 */
#region Using directives

using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ZedGraph;

#endregion

namespace MilaTro
{
	internal static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Main());
		}
	}

	internal class Authorize
	{
		public enum AccessType
		{
			Unknown = 0,
			FullUser = 1,
			TrialUser = 2,
			Invalid = 3,
			Error = 4
		}

		public enum RegisterType
		{
			Unknown = 0,
			Success = 1,
			Existing = 2,
			Error = 3
		}

		/// <summary>
		/// The reply is matched case-insensitively: "*" gives FullUser, and "E", "I" and "N" give
		/// Error, Invalid and Unknown. Any other text counts as a trial and is parsed as the days
		/// left, so "14" gives TrialUser with nExpDays 14. An empty reply, which includes any
		/// network failure, leaves Unknown with nExpDays -1.
		/// </summary>
		public AccessType GetAccessType(string strCode, ref int nExpDays)
		{
			AccessType    aType = AccessType.Unknown;

			nExpDays = -1;

			string        strURL = "http://www.licensing.example/server/authenticate?" +
				                   "code=" + Uri.EscapeDataString(strCode ?? "");
			string        strStatus = GetHTML(strURL);
			
			if (!String.IsNullOrEmpty(strStatus))
			{
				strStatus = strStatus.Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim();

				switch (strStatus.ToUpper())
				{
					case "*":
						aType = AccessType.FullUser;
						break;
					case "E":
						aType = AccessType.Error;
						break;
					case "I":
						aType = AccessType.Invalid;
						break;
					case "N":
						aType = AccessType.Unknown;
						break;
					default:
						aType = AccessType.TrialUser;

						try
						{
							// A non-numeric reply such as "abc" still gives TrialUser but leaves
							// nExpDays at -1.
							nExpDays = Convert.ToInt32(strStatus);
						}
						catch (Exception ) {}
						break;
				}
			}

			return aType;
		}
		public bool UpdateCode(string strCode)
		{
			bool          bError = false;
			RegistryKey   rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Access");

			// The method returns false only when SetValue throws; the key is closed in either
			// case.
			if (rk != null)
			{
				try
				{
					rk.SetValue("Code", strCode);
				}
				catch (Exception ) 
				{
					bError = true;
				}
				finally
				{
					rk.Close();
				}
			}

			return !bError;
		}

		/// <summary>
		/// Each field is URL-escaped, and a null field is sent as empty. The reply "Y", "X" or "E"
		/// maps to Success, Existing or Error; any other text, or an empty reply, gives Unknown.
		/// </summary>
		public RegisterType Register(string strFirstName, string strLastName, string strEmail, string strZipCode)
		{
			RegisterType  rType = RegisterType.Unknown;
			string        strURL = "http://www.licensing.example/server/register?" +
				                   "fn=" + Uri.EscapeDataString(strFirstName ?? "") + "&" +
				                   "ln=" + Uri.EscapeDataString(strLastName ?? "") + "&" +
				                   "em=" + Uri.EscapeDataString(strEmail ?? "") + "&" +
				                   "zc=" + Uri.EscapeDataString(strZipCode ?? "") + "&" +
				                   "id=" + GetSystemID();
			string        strStatus = GetHTML(strURL);

			if (!String.IsNullOrEmpty(strStatus))
			{
				strStatus = strStatus.Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim();

				switch (strStatus.ToUpper())
				{
					case "Y":
						rType = RegisterType.Success;
						break;
					case "X":
						rType = RegisterType.Existing;
						break;
					case "E":
						rType = RegisterType.Error;
						break;
					default:
						rType = RegisterType.Unknown;
						break;
				}
			}

			return rType;
		}

		public string GetSystemID()
		{
			string    strID = "";
			
			// The addresses are joined in the order the system lists the adapters, so adding or
			// removing an adapter can change the resulting ID.
			foreach (System.Net.NetworkInformation.NetworkInterface adapter in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
			{
				System.Net.NetworkInformation.PhysicalAddress address = adapter.GetPhysicalAddress();

				strID += address.ToString();
			}

			System.Security.Cryptography.HMACSHA1 hmac = new System.Security.Cryptography.HMACSHA1();

			hmac.Key = System.Text.Encoding.ASCII.GetBytes("HMAC_KEY_PLACEHOLDER");
			hmac.ComputeHash(System.Text.Encoding.ASCII.GetBytes(strID));

			System.Text.StringBuilder   builder = new System.Text.StringBuilder();

			// SHA-1 yields 20 bytes, so the ID is always 40 uppercase hex characters.
			for (int i = 0; i < hmac.Hash.Length; i++)
				builder.Append(hmac.Hash[i].ToString("X2"));

			return builder.ToString();
		}

		/// <summary>
		/// Reads the whole response body in 8 KB chunks and decodes each chunk as ASCII. Any
		/// exception, including the 10-second timeout, returns an empty string, which both callers
		/// treat as having no answer.
		/// </summary>
		private string GetHTML(string strURL)
		{
			string strHTML = "";
			
			try
			{
				StringBuilder sb = new StringBuilder();
				byte[] buf = new byte[8192];
				HttpWebRequest httpRequest = (HttpWebRequest) WebRequest.Create(strURL);

				httpRequest.Timeout = 10000;

				HttpWebResponse httpResponse = (HttpWebResponse) httpRequest.GetResponse();
				Stream respStream = httpResponse.GetResponseStream();
				string tempString = null;
				int count = 0;

				do
				{
					count = respStream.Read(buf, 0, buf.Length);

					if (count != 0)
					{
						tempString = Encoding.ASCII.GetString(buf, 0, count);

						sb.Append(tempString);
					}
				} while (count > 0);

				strHTML = sb.ToString();
				httpResponse.Close();
			}
			catch (Exception ) {}

			return strHTML;
		}
	}
}
