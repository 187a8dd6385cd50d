using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolarPowerManager.Tests
{
	/// <summary>
	/// Starts the program as its Main does, on one UI thread shared by every test, beside a fresh
	/// database and the shipped settings, and reaches its controls and handlers by name.
	/// </summary>
	public static class TestApp
	{
		static readonly BlockingCollection<Action> sQueue = new BlockingCollection<Action>();

		static TestApp()
		{
			Thread thread = new Thread(() => { foreach (Action a in sQueue.GetConsumingEnumerable()) { a(); } });
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>Runs a test body on the UI thread and rethrows what it threw.</summary>
		public static void Run(Action aBody)
		{
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			sQueue.Add(() => {
				try { aBody(); } catch (Exception e) { error = e; }
				finally {
					foreach (Form f in new List<Form>(OpenForms())) { f.Dispose(); }
					done.Set();
				}
			});
			done.WaitOne();
			if (error != null) { throw new Exception(error.Message, error); }
		}

		static IEnumerable<Form> OpenForms()
		{
			List<Form> list = new List<Form>();
			foreach (Form f in Application.OpenForms) { list.Add(f); }
			return list;
		}

		public static string Dir { get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); } }

		/// <summary>A fresh database and the shipped settings, then the main window shown.</summary>
		public static FormMain Start()
		{
			// Windows of earlier tests may still hold the database open, so it is emptied, not deleted.
			using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "SolarPowerManager.db"))) {
				c.Open();
				List<string> tables = new List<string>();
				using (SQLiteCommand k = c.CreateCommand()) {
					k.CommandText = "SELECT `name` FROM `sqlite_master` WHERE `type`='table'";
					using (SQLiteDataReader r = k.ExecuteReader()) { while (r.Read()) { tables.Add(r.GetString(0)); } }
					foreach (string t in tables) { k.CommandText = "DROP TABLE `" + t + "`"; k.ExecuteNonQuery(); }
				}
			}
			File.Copy(Path.Combine(Dir, "pristine", "SolarPowerManager.xml"), Path.Combine(Dir, "SolarPowerManager.xml"), true);
			FormMain form = new FormMain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static object Get(object aObject, string aName)
		{
			Type t = aObject.GetType();
			FieldInfo f = t.GetField(aName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (f != null) { return f.GetValue(aObject); }
			return t.GetProperty(aName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(aObject, null);
		}

		public static T Get<T>(object aObject, string aName) { return (T)Get(aObject, aName); }

		public static object Call(object aObject, string aName, params object[] aArgs)
		{
			return aObject.GetType().GetMethod(aName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(aObject, aArgs);
		}

		/// <summary>Clicks a menu item or button of a window, named as its field.</summary>
		public static void Click(object aForm, string aName)
		{
			object c = Get(aForm, aName);
			if (c is ToolStripItem) { ((ToolStripItem)c).PerformClick(); } else { ((Button)c).PerformClick(); }
			Application.DoEvents();
		}

		/// <summary>
		/// Runs aAction while every message box it shows is answered with aAnswer; returns the
		/// texts of the boxes in the order they came.
		/// </summary>
		public static List<string> Answering(DialogResult aAnswer, Action aAction)
		{
			List<string> texts = new List<string>();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) => {
				foreach (Form f in OpenForms()) {
					if (f.GetType().Name == "MessageBoxForm") {
						texts.Add(MessageText(f));
						f.DialogResult = aAnswer;
					}
				}
			};
			timer.Start();
			try { aAction(); } finally { timer.Stop(); timer.Dispose(); }
			return texts;
		}

		static string MessageText(Form aBox)
		{
			FieldInfo f = aBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			return f != null ? (string)f.GetValue(aBox) : aBox.Text;
		}

		public static SQLiteConnection Db(FormMain aForm) { return aForm.mConnection; }

		public static void Exec(FormMain aForm, string aSql, params object[] aArgs)
		{
			using (SQLiteCommand c = aForm.mConnection.CreateCommand()) {
				c.CommandText = aSql;
				for (int i = 0; i < aArgs.Length; i++) { c.Parameters.AddWithValue("@p" + i, aArgs[i]); }
				c.ExecuteNonQuery();
			}
		}

		public static object Scalar(FormMain aForm, string aSql)
		{
			using (SQLiteCommand c = aForm.mConnection.CreateCommand()) {
				c.CommandText = aSql;
				return c.ExecuteScalar();
			}
		}
	}
}
