using System.Windows.Forms;
using System.Reflection;

namespace MilaTro
{
	/// <summary>
	/// Napravi ListView flicker-free
	/// Ukoliko se koristi vise kolona
	/// </summary>
	public class ListViewHelper
	{
		public static void DisableFlicker(Control ctrl)
		{
			MethodInfo mInfo = ctrl.GetType().GetMethod("SetStyle",
				BindingFlags.Instance | BindingFlags.NonPublic);

			if (mInfo != null)
			{
				mInfo.Invoke(ctrl, new object[] { ControlStyles.AllPaintingInWmPaint 
													   | ControlStyles.OptimizedDoubleBuffer, true });
			}
		}
	}
}
