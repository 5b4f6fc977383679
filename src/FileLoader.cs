using System;
using System.Diagnostics;

namespace MilaTro
{
	/// <summary>
	/// Opens a web address or a file with the handler the system has for it.
	/// </summary>
	public class FileLoader
	{
		public static void Load(string strPath)
		{
			try
			{
				Process.Start(strPath);
			}
			catch (Exception) {}
		}
	}
}
