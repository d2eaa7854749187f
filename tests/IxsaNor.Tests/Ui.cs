using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IxsaNor.Tests
{
	/// <summary>
	/// Runs the forms on one UI thread, calls their private handlers, closes each MessageBox from a
	/// WinForms timer (keeping caption and text) and answers file dialogs. The device stand-in runs
	/// in this process.
	/// </summary>
	public static class Ui
	{
		public static readonly StandIn Device;
		public static readonly List<string[]> Messages = new List<string[]>();
		static string pendingFile;
		static readonly Control marshal;
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static Ui()
		{
			if (Environment.GetEnvironmentVariable("DEVICE_ADDRESS") == null)
				Environment.SetEnvironmentVariable("DEVICE_ADDRESS", "127.0.0.1");
			Device = StandIn.Start();
			ManualResetEvent ready = new ManualResetEvent(false);
			Control c = null;
			Thread t = new Thread(() =>
			{
				c = new Control();
				c.CreateControl();
				var h = c.Handle;
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) => Tick();
				timer.Start();
				ready.Set();
				Application.Run();
			});
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			ready.WaitOne();
			marshal = c;
		}

		static void Tick()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				string type = f.GetType().Name;
				if (type == "MessageBoxForm")
				{
					Messages.Add(new[] { f.Text, (string)f.GetType().GetField("msgbox_text", All).GetValue(f) });
					f.Close();
				}
				else if (type == "DialogForm" && pendingFile != null)
				{
					object fd = FindDialog(f);
					((Control)Field(fd, "fileNameComboBox")).Text = pendingFile;
					pendingFile = null;
					((Button)Field(fd, "openSaveButton")).PerformClick();
				}
			}
		}

		static object FindDialog(Form dialogForm)
		{
			foreach (FieldInfo fi in dialogForm.GetType().GetFields(All))
				if (fi.GetValue(dialogForm) is CommonDialog d)
					return d;
			throw new InvalidOperationException("no dialog behind " + dialogForm);
		}

		/// <summary>Runs a on the UI thread and rethrows what it throws.</summary>
		public static void Run(Action a)
		{
			Exception ex = null;
			marshal.Invoke((MethodInvoker)(() =>
			{
				try { a(); }
				catch (Exception e) { ex = e; }
			}));
			if (ex != null)
				throw new Exception(ex.Message, ex);
		}

		public static T Run<T>(Func<T> f)
		{
			T r = default(T);
			Run(() => { r = f(); });
			return r;
		}

		public static T Open<T>() where T : Form, new()
		{
			return Run(() => { T f = new T(); f.Show(); return f; });
		}

		/// <summary>Selects the first adapter with an address, which binds the form's socket.</summary>
		public static void ChooseAdapter(Form f)
		{
			Run(() =>
			{
				ComboBox cb = Get<ComboBox>(f, "comboBox_NetCard");
				IPAddress ip;
				for (int i = 0; i < cb.Items.Count; i++)
					if (IPAddress.TryParse(cb.Items[i].ToString().Split('(')[0], out ip))
					{
						if (cb.SelectedIndex == i)
							cb.SelectedIndex = -1;
						cb.SelectedIndex = i;
						return;
					}
				throw new InvalidOperationException("no network adapter with an IPv4 address");
			});
		}

		/// <summary>Calls the form's handler (object, EventArgs); returns the messages it showed.</summary>
		public static List<string[]> Call(Form f, string handler, string file = null)
		{
			int before = Messages.Count;
			pendingFile = file;
			Run(() =>
			{
				try
				{
					f.GetType().GetMethod(handler, All).Invoke(f, new object[] { f, EventArgs.Empty });
				}
				catch (TargetInvocationException e)
				{
					throw e.InnerException;
				}
			});
			pendingFile = null;
			return Messages.Skip(before).ToList();
		}

		/// <summary>The text of the only message a handler showed.</summary>
		public static string Message(Form f, string handler, string file = null)
		{
			List<string[]> m = Call(f, handler, file);
			Xunit.Assert.Single(m);
			return m[0][1];
		}

		public static object Field(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(name, All);
				if (fi != null)
					return fi.GetValue(o);
			}
			throw new MissingFieldException(o.GetType().Name, name);
		}

		public static T Get<T>(Form f, string name)
		{
			return (T)Field(f, name);
		}

		/// <summary>The text of the form's control name, read on the UI thread.</summary>
		public static string Text(Form f, string name)
		{
			return Run(() => Get<Control>(f, name).Text);
		}

		/// <summary>Types text into the form's control name on the UI thread.</summary>
		public static void Type(Form f, string name, string text)
		{
			Run(() => Get<Control>(f, name).Text = text);
		}

		/// <summary>Ends the form's socket and threads without closing it (its FormClosing exits).</summary>
		public static void Release(Form f)
		{
			foreach (FieldInfo fi in f.GetType().GetFields(All | BindingFlags.DeclaredOnly))
			{
				if (fi.GetValue(f) is Thread t)
					t.Abort();
			}
			foreach (FieldInfo fi in f.GetType().GetFields(All | BindingFlags.DeclaredOnly))
			{
				if (fi.GetValue(f) is Socket s)
					s.Close();
			}
			Run(() => f.Hide());
		}
	}
}
