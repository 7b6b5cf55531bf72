using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace PW3360Downloader3.Tests
{
	public static class Harness
	{
		public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs"));

		// A fresh stand-in logger on 127.0.0.1 with the program's link pointed at it.
		public static StandInLogger.Logger StartLogger()
		{
			Module1.closesocket(Module1.sock);
			StandInLogger.Logger logger = new StandInLogger.Logger(Path.Combine(Stubs, "sd"), Path.Combine(Stubs, "logger.SET"));
			Module1.bodyPort = logger.Start(0);
			Module1.address = new string[] { "127.0.0.1" };
			Module1.targetNum = 0;
			Module1.conn_type = 0;
			return logger;
		}

		// The main window, shown, with row 0 ticked and pointed at a fresh stand-in logger.
		public static StartForm Main(out StandInLogger.Logger logger)
		{
			StartForm start = new StartForm();
			start.Show();
			logger = StartLogger();
			Get<CheckBox>(start, "checkConnect0").Checked = true;
			SetRow(start, 0, "127.0.0.1");
			return start;
		}

		public static void SetRow(StartForm start, int row, string address)
		{
			string[] parts = address.Split('.');
			for (int i = 0; i < 4; i++)
			{
				Get<NumericUpDown>(start, "numericAdd" + row + "_" + i).Value = decimal.Parse(parts[i]);
			}
		}

		// Opens the download (toDown) or settings (toSetup) window from the main window.
		public static T Open<T>(StartForm start, string button) where T : Form
		{
			Get<Button>(start, button).PerformClick();
			return (T)start.OwnedForms[0];
		}

		private static FieldInfo Field(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
				{
					return field;
				}
			}
			throw new ArgumentException(name);
		}

		public static T Get<T>(object owner, string name)
		{
			return (T)Field(owner.GetType(), name).GetValue(owner);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			for (Type type = owner.GetType(); ; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (method != null)
				{
					return method.Invoke(owner, args);
				}
			}
		}

		// Raises a control's event the way a user's action does (Leave, MouseClick, ...).
		public static void Raise(Control control, string on, EventArgs e)
		{
			typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		public static void Close(params Form[] forms)
		{
			foreach (Form form in forms)
			{
				form.Close();
				form.Dispose();
			}
			Module1.closesocket(Module1.sock);
		}
	}

	// Answers the modal dialogs the program opens with OK, Save or Open, noting each one's
	// message, or its title and texts.
	public sealed class Dialogs : IDisposable
	{
		public readonly List<string> Seen = new List<string>();

		private readonly Timer timer = new Timer();

		// Dialogs answered and not closed yet; Mono shows a common dialog's same form again.
		private readonly List<Form> answered = new List<Form>();

		public Dialogs()
		{
			this.timer.Interval = 50;
			this.timer.Tick += delegate
			{
				foreach (Form form in new ArrayList(Application.OpenForms))
				{
					if (form.Modal && !this.answered.Contains(form))
					{
						this.answered.Add(form);
						form.VisibleChanged += delegate { this.answered.Remove(form); };
						FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
						this.Seen.Add(message != null ? (string)message.GetValue(form) : Texts(form));
						Accept(form).PerformClick();
					}
				}
			};
			this.timer.Start();
		}

		private static string Texts(Control control)
		{
			string texts = control.Text;
			foreach (Control inner in control.Controls)
			{
				texts += "|" + Texts(inner);
			}
			return texts;
		}

		private static Button Accept(Control control)
		{
			foreach (Control inner in control.Controls)
			{
				Button button = inner as Button;
				if (button != null && Array.IndexOf(new string[] { "OK", "Save", "Open" }, button.Text) >= 0)
				{
					return button;
				}
				button = Accept(inner);
				if (button != null)
				{
					return button;
				}
			}
			return null;
		}

		public void Dispose()
		{
			this.timer.Dispose();
		}
	}
}
