using System;
using System.Windows.Forms;

namespace MilaTro
{
	/// <summary>
	/// Asks for the stock symbol to add to the watch list: the Lookup dialog under its own title.
	/// </summary>
	public class Watch : Lookup
	{
		public Watch()
		{
			this.Name = "Watch";
			this.Text = "Add To Watch List";
		}
	}
}
