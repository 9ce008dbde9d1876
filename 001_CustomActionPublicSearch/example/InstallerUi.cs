// Part of the examples that play Windows Installer's part for the custom actions (001, 002) and
// of their tests: it answers the dialogs the custom actions open, as the person at the installer
// would. A WinForms timer looks at the open forms while a modal dialog runs; for each dialog type
// a given answer fills its boxes and presses its button. Every dialog seen is written to the log,
// message boxes with their text, and then closed.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Alvavik.InstallExamples
{
	public class InstallerUi : IDisposable
	{
		private readonly Timer timer = new Timer();
		private readonly Dictionary<string, Func<Form, bool>> answers = new Dictionary<string, Func<Form, bool>>();
		private readonly HashSet<Form> answered = new HashSet<Form>();
		public readonly List<string> Log = new List<string>();

		public InstallerUi()
		{
			timer.Interval = 300;
			timer.Tick += new EventHandler(timer_Tick);
			timer.Start();
		}

		/// <summary>
		/// The answer for a dialog, by its class name: it returns true once it has pressed the
		/// dialog's button (a status form answers only when it has finished).
		/// </summary>
		public void Answer(string formTypeName, Func<Form, bool> answer)
		{
			answers[formTypeName] = answer;
		}

		public static void SetText(Form form, string controlName, string text)
		{
			form.Controls.Find(controlName, true)[0].Text = text;
		}

		public static void Click(Form form, string controlName)
		{
			Control control = form.Controls.Find(controlName, true)[0];
			if (control is Button)
			{
				((Button)control).PerformClick();
			}
			else if (control is LinkLabel)
			{
				// LinkLabel has no PerformClick: raise LinkClicked as a click would.
				MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
				LinkLabel link = (LinkLabel)control;
				onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links.Count > 0 ? link.Links[0] : null) });
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			List<Form> open = new List<Form>();
			foreach (Form form in Application.OpenForms)
			{
				open.Add(form);
			}
			// The topmost (last opened) dialog is the one waiting for an answer.
			for (int i = open.Count - 1; i >= 0; i--)
			{
				Form form = open[i];
				if (answered.Contains(form) || !form.Visible)
				{
					continue;
				}
				string typeName = form.GetType().Name;
				if (answers.ContainsKey(typeName))
				{
					Func<Form, bool> answer = answers[typeName];
					// Posted, so the timer's tick is over before a button opens another dialog.
					form.BeginInvoke(new MethodInvoker(delegate
					{
						if (!answered.Contains(form) && answer(form))
						{
							answered.Add(form);
							Log.Add("answered " + typeName + " \"" + form.Text + "\"");
						}
					}));
				}
				else
				{
					answered.Add(form);
					Log.Add("message \"" + form.Text + "\": " + MessageText(form));
					form.BeginInvoke(new MethodInvoker(form.Close));
				}
				break;
			}
		}

		/// <summary>The text of a message box (Mono's MessageBoxForm keeps it in a field).</summary>
		private static string MessageText(Form form)
		{
			FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			if (field != null)
			{
				return Convert.ToString(field.GetValue(form));
			}
			return "";
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}
}
