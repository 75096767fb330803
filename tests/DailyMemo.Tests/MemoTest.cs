using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DailyMemo.Tests
{
	/// <summary>
	/// Each test starts with an emptied settings key pointing at a temporary memo folder; both are
	/// put back as they were afterwards. Form1's handlers are reached as its controls wire them.
	/// </summary>
	public abstract class MemoTest : IDisposable
	{
		const string KeyName = "Software\\DorriRix\\DailyMemo";
		readonly Dictionary<string, object> savedValues = new Dictionary<string, object>();
		protected readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		protected readonly DateTime today = DateTime.Today;

		protected MemoTest()
		{
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				foreach(string name in key.GetValueNames())
					savedValues[name] = key.GetValue(name);
			}
			Registry.CurrentUser.DeleteSubKeyTree(KeyName);
			Directory.CreateDirectory(dir);
			Setting("dir", dir);
		}

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(KeyName, false);
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				foreach(KeyValuePair<string, object> value in savedValues)
					key.SetValue(value.Key, value.Value);
			}
			Directory.Delete(dir, true);
		}

		static readonly BlockingCollection<Action> windowWork = new BlockingCollection<Action>();
		static System.Windows.Forms.Timer answering;

		static MemoTest()
		{
			Thread thread = new Thread(() => {
				foreach(Action work in windowWork.GetConsumingEnumerable())
					work();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>
		/// Runs a test on the one thread that owns every window of the run, and disposes the windows
		/// it opened: Mono's windows are not to be touched from other threads.
		/// </summary>
		protected static void OnWindowThread(Action test)
		{
			Exception failure = null;
			using(ManualResetEvent done = new ManualResetEvent(false))
			{
				windowWork.Add(() => {
					try
					{
						test();
					}
					catch(Exception e)
					{
						failure = e;
					}
					if(answering != null)
						answering.Dispose();
					foreach(Form f in Application.OpenForms.Cast<Form>().ToArray())
						f.Dispose();
					done.Set();
				});
				done.WaitOne();
			}
			if(failure != null)
				ExceptionDispatchInfo.Capture(failure).Throw();
		}

		protected static void Setting(string name, object value)
		{
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
				key.SetValue(name, value);
		}

		protected string MemoPath(DateTime day, string ext)
		{
			return Path.Combine(dir, day.ToString("yyyy"), "memo" + day.ToString("yyyyMMdd") + ext);
		}

		protected void WriteMemo(DateTime day, string ext, string text)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(MemoPath(day, ext)));
			File.WriteAllText(MemoPath(day, ext), text);
		}

		protected Form1 Start()
		{
			Form1 f = new Form1();
			f.Show();
			Idle(f);
			return f;
		}

		/// <summary>Pumps the window's messages until the load, save or search thread is done.</summary>
		protected static void Idle(Form1 f)
		{
			Pump(() => Get<object>(f, "multi_mode").ToString() == "SessionFinal"
				&& (Get<Thread>(f, "FileThread") == null || !Get<Thread>(f, "FileThread").IsAlive));
		}

		protected static void Pump(Func<bool> done)
		{
			for(int i = 0; i < 1000; i++)
			{
				Application.DoEvents();
				if(done())
					return;
				Thread.Sleep(10);
			}
			throw new TimeoutException();
		}

		/// <summary>Clicks a tool button or menu item of Form1 and waits for what it started.</summary>
		protected static void Click(Form1 f, string item)
		{
			Get<ToolStripItem>(f, item).PerformClick();
			Idle(f);
		}

		/// <summary>Answers the next modal dialog from a timer, while ShowDialog runs.</summary>
		protected static void Answer(Action<Form> answer)
		{
			answering = new System.Windows.Forms.Timer();
			answering.Interval = 100;
			answering.Tick += delegate {
				foreach(Form dialog in Application.OpenForms)
				{
					if(dialog.Modal)
					{
						answering.Dispose();
						answer(dialog);
						return;
					}
				}
			};
			answering.Start();
		}

		protected static RichTextBox Box(Form1 f)
		{
			return Get<RichTextBox>(f, "richTextBox1");
		}

		protected static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
		}

		protected static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
		}

		protected static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
		}
	}
}
