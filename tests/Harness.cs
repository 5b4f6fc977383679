using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using MilaTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MilaTro.Tests
{
	/// <summary>
	/// Builds Main behind its licence check and answers the modal dialogs a handler opens.
	/// </summary>
	public static class Harness
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Main without its constructor's licence check: the Form base constructor, the field values
		/// the constructor would set, InitializeComponent, then the rest of the constructor.
		/// </summary>
		public static Main CreateMain()
		{
			Main frm = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(frm, null);
			Set(frm, "frmStartup", new Status());
			Set(frm, "bLoading", true);
			Set(frm, "strActivationCode", "");
			Set(frm, "strActiveMarket", "");
			Set(frm, "bLTSignal", true);
			Set(frm, "bSTSignal", true);
			Set(frm, "nLStopLoss", 8.0);
			Set(frm, "nSStopLoss", 8.0);
			Set(frm, "strLSymbol", "");
			Set(frm, "strSSymbol", "");
			Set(frm, "strWSymbol", "");
			Set(frm, "m_arNewsData", new ArrayList());
			Set(frm, "dtEarnings", DateTime.Now);
			Call(frm, "InitializeComponent");
			foreach (string strList in new string[] { "lstLookup:lColumnSorter", "lstResults:sColumnSorter", "lstWatch:wColumnSorter", "lstEarnings:eColumnSorter" })
			{
				string[] parts = strList.Split(':');
				ListViewColumnSorter sorter = new ListViewColumnSorter();
				Set(frm, parts[1], sorter);
				Get<ListView>(frm, parts[0]).ListViewItemSorter = sorter;
			}
			return frm;
		}

		/// <summary>
		/// Shows Main as the program does after its constructor: Load, then Shown (the databases, the
		/// lists, the watch list, the update question, answered No, and the server's message); d
		/// answers what comes before the update question.
		/// </summary>
		public static void Start(Main frm, Dialogs d = null)
		{
			(d ?? Answer()).Message("No").Run(delegate
			{
				frm.Show();
				DateTime dtEnd = DateTime.Now.AddSeconds(60);
				while (!Get<Timer>(frm, "wlTimer").Enabled && DateTime.Now < dtEnd)
					Application.DoEvents();
			});
		}

		/// <summary>
		/// The rows a query gives on one of the program's databases beside it ("MilaTro.mdb",
		/// "Database.mdb"), read with SQLite itself.
		/// </summary>
		public static List<object[]> Rows(string strDatabase, string strSQL)
		{
			List<object[]> rows = new List<object[]>();
			using (Mono.Data.Sqlite.SqliteConnection db = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine(Application.StartupPath, strDatabase)))
			{
				db.Open();
				using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(strSQL, db))
				using (Mono.Data.Sqlite.SqliteDataReader rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						object[] row = new object[rdr.FieldCount];
						rdr.GetValues(row);
						rows.Add(row);
					}
			}
			return rows;
		}

		public static object Call(object obj, string strMethod, params object[] args)
		{
			MethodInfo mi = obj.GetType().GetMethod(strMethod, Any);
			try
			{
				return mi.Invoke(obj, args);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		/// <summary>
		/// Calls an event handler (object sender, EventArgs e) by name.
		/// </summary>
		public static void Click(object obj, string strHandler)
		{
			Call(obj, strHandler, obj, EventArgs.Empty);
		}

		public static T Get<T>(object obj, string strField)
		{
			return (T)FindField(obj.GetType(), strField).GetValue(obj);
		}

		public static void Set(object obj, string strField, object value)
		{
			FindField(obj.GetType(), strField).SetValue(obj, value);
		}

		static FieldInfo FindField(Type t, string strField)
		{
			for (; t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(strField, Any);
				if (fi != null)
					return fi;
			}
			throw new MissingFieldException(strField);
		}

		/// <summary>
		/// Queues answers for the modal windows the next call opens: each step waits until a form
		/// that it accepts is open, then acts on it. Message boxes come as forms whose text is read
		/// by MessageText. Run the call inside Answer(...).Run(() => ...).
		/// </summary>
		public static Dialogs Answer()
		{
			return new Dialogs();
		}

		public class Dialogs
		{
			readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
			public readonly List<string> Messages = new List<string>();

			public Dialogs When<T>(Action<T> action) where T : Form
			{
				steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => action((T)f)));
				return this;
			}

			/// <summary>
			/// Answers the next message box with the named button (OK when none is named), keeping its
			/// text.
			/// </summary>
			public Dialogs Message(string strButton = "OK")
			{
				steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == "MessageBoxForm", f =>
				{
					Messages.Add(MessageText(f));
					foreach (Control c in f.Controls)
						if (c is Button && c.Text.Replace("&", "") == strButton)
							((Button)c).PerformClick();
				}));
				return this;
			}

			public void Run(Action call)
			{
				Timer tmr = new Timer();
				tmr.Interval = 50;
				tmr.Tick += delegate
				{
					if (steps.Count == 0)
						return;
					foreach (Form f in new ArrayList(Application.OpenForms))
					{
						if (f.Visible && steps.Peek().Key(f))
						{
							// Posted, so that a window the action opens runs its own loop while the
							// timer goes on answering.
							Action<Form> act = steps.Dequeue().Value;
							Form target = f;
							f.BeginInvoke((MethodInvoker)delegate { act(target); });
							break;
						}
					}
				};
				tmr.Start();
				try
				{
					call();
				}
				finally
				{
					tmr.Stop();
					tmr.Dispose();
				}
				Assert.True(steps.Count == 0, steps.Count + " dialog step(s) never came");
			}
		}

		static string MessageText(Form f)
		{
			foreach (FieldInfo fi in f.GetType().GetFields(Any))
				if (fi.FieldType == typeof(string) && fi.Name.ToLower().Contains("text"))
					return (string)fi.GetValue(f);
			return f.Text;
		}
	}
}
