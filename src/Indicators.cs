using System;
using System.Windows.Forms;

namespace MilaTro
{
	public class Indicators : System.Windows.Forms.Form
	{
	}
}
