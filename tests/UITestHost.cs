using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using Quest.Tuning.Oracle.Common;

namespace Quest.Tuning.Oracle.OutlineManager.Tests
{
	/// <summary>
	/// Drives the main window as the start builds it: answers the dialogs and message boxes that
	/// open while an action runs, and waits for the dispatcher's replies to reach the screen.
	/// </summary>
	public sealed class UITestHost : IDisposable
	{
		public readonly Form MainForm;
		/// <summary>
		/// The text of each message box that opened, in order; each was answered with its first button.
		/// </summary>
		public readonly List<string> Messages = new List<string>();
		private readonly System.Windows.Forms.Timer FWatch = new System.Windows.Forms.Timer();
		private readonly Dictionary<Type, Action<Form>> FAnswers = new Dictionary<Type, Action<Form>>();

		public UITestHost()
		{
			MainForm = Program.CreateMainForm();
			MainForm.Show();
			Pump();
			FWatch.Interval = 50;
			FWatch.Tick += Watch_Tick;
			FWatch.Start();
		}

		public void Dispose()
		{
			FWatch.Stop();
			MainForm.Close();
			MainForm.Dispose();
			Pump();
		}

		/// <summary>
		/// The next form of type T that opens gets aAnswer.
		/// </summary>
		public void Answer<T>(Action<T> aAnswer) where T : Form
		{
			FAnswers[typeof(T)] = f => aAnswer((T)f);
		}

		private void Watch_Tick(object sender, EventArgs e)
		{
			foreach (Form _Form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
			{
				Action<Form> _Answer;
				if (FAnswers.TryGetValue(_Form.GetType(), out _Answer))
				{
					FAnswers.Remove(_Form.GetType());
					_Answer(_Form);
				}
				else if (_Form.GetType().Name == "MessageBoxForm")
				{
					Messages.Add(_Form.Text + ": " + MessageText(_Form));
					// The first button answers: Yes of a Yes/No box.
					Button[] _Buttons = (Button[])_Form.GetType().GetField("buttons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(_Form);
					if (_Buttons != null && _Buttons.Length > 0 && _Buttons[0] != null)
						_Buttons[0].PerformClick();
					_Form.DialogResult = (_Form.DialogResult == DialogResult.None) ? DialogResult.OK : _Form.DialogResult;
					_Form.Close();
				}
			}
		}

		private static string MessageText(Form aBox)
		{
			System.Reflection.FieldInfo _Field = aBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			return (_Field == null) ? "" : Convert.ToString(_Field.GetValue(aBox));
		}

		/// <summary>
		/// Opens a session through the description page's button and the connection dialog.
		/// </summary>
		public void CreateSession(string aUser, string aPassword, string aAlias)
		{
			Answer<frmRequestConnection>(f =>
			{
				Find<Control>(f, "txtUser").Text = aUser;
				Find<Control>(f, "txtPassword").Text = aPassword;
				Find<Control>(f, "txtAlias").Text = aAlias;
				Find<Button>(f, "btnOK").PerformClick();
			});
			Control _Create = Find<Control>(MainForm, "btnCreateSession");
			// With a session open the description page is hidden; the header's New button opens the next.
			if (!_Create.Visible)
				_Create = Find<ucManagePlanSessionTabMidUI>().SessionTabControl.btnCreate;
			_Create.Focus();
			((IButtonControl)_Create).PerformClick();
			Pump();
		}

		/// <summary>
		/// Pumps the window's messages until aDone holds; fails after 30 s.
		/// </summary>
		public void WaitUntil(Func<bool> aDone, string aWhat)
		{
			Stopwatch _Watch = Stopwatch.StartNew();
			while (!aDone())
			{
				Assert.True(_Watch.ElapsedMilliseconds < 30000, "Timed out waiting for " + aWhat + "; messages: " + String.Join(" | ", Messages));
				Pump();
				Thread.Sleep(20);
			}
		}

		public static void Pump()
		{
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
		}

		public static T Find<T>(Control aParent, string aName) where T : Control
		{
			Control[] _Found = aParent.Controls.Find(aName, true);
			Assert.True(_Found.Length > 0, aName + " not found");
			return (T)_Found[0];
		}

		public T Find<T>() where T : Control
		{
			return Find<T>(MainForm);
		}

		public static T Find<T>(Control aParent) where T : Control
		{
			foreach (Control _Child in aParent.Controls)
			{
				T _Found = (_Child as T) ?? Find<T>(_Child);
				if (_Found != null)
					return _Found;
			}
			return null;
		}
	}
}
