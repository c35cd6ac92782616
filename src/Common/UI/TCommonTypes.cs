using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Quest.Tuning.Common
{
	#region enums
	/// <summary>
	/// Which rows of a grid an action takes. The files spell the same scopes several ways; each
	/// spelling is an alias of one value.
	/// </summary>
	public enum TActionScope
	{
		/// <summary>The current row: the one the detail panes show.</summary>
		Focused = 0,
		TAS_CURRENT = Focused,
		/// <summary>The selected rows.</summary>
		Selected = 1,
		TAS_SELECTED = Selected,
		asSelected = Selected,
		SelectedRows = Selected,
		/// <summary>Every row of the grid.</summary>
		All = 2,
		TAS_GRID = All,
		AllRows = All,
		/// <summary>The rows a filter picks.</summary>
		Filtered = 3,
		TAS_CUSTOM = Filtered,
		/// <summary>The focused grid row.</summary>
		TAS_FOCUSED = 4,
		asFocused = TAS_FOCUSED,
		FocusedRow = TAS_FOCUSED
	}

	/// <summary>
	/// How an explain plan control shows a plan.
	/// </summary>
	public enum PanlViewType
	{
		None,
		Classic,
		Text,
		OneTextWindow,
		PlanInfo,
		BaseLine
	}

	public enum TDatabaseType
	{
		dboOracle
	}

	/// <summary>
	/// The labels of a status bar.
	/// </summary>
	public enum TStatusBarID
	{
		Message1
	}
	#endregion

	#region delegates
	public delegate void WizardCommonBtnEventHandler();

	public delegate object delegate_Obj(object aObject);

	public delegate List<string> TGetCategory();

	public delegate bool TSetUseStoredOutline(bool aUseStoredOutline, string aCategory);

	public delegate void TViewAndModifyOutlineList();
	#endregion

	/// <summary>
	/// A session the main control shows.
	/// </summary>
	public interface ISessionObject
	{
	}

	#region requests from other modules
	public class TOraProfile
	{
		private readonly string FProfileString;

		public TOraProfile(string aProfileString)
		{
			FProfileString = aProfileString;
		}

		public string ProfileString
		{
			get { return FProfileString; }
		}
	}

	/// <summary>
	/// A request to open a session on a connection.
	/// </summary>
	public class QAITRequest
	{
		private readonly TOraProfile FOraProfile;

		public QAITRequest(TOraProfile aOraProfile)
		{
			FOraProfile = aOraProfile;
		}

		public TOraProfile OraProfile
		{
			get { return FOraProfile; }
		}
	}
	#endregion

	/// <summary>
	/// Program-wide settings.
	/// </summary>
	public class TParaComm
	{
		private static readonly TParaComm FInstance = new TParaComm();

		public static TParaComm Instance
		{
			get { return FInstance; }
		}

		public string LanguageName_ForApplication
		{
			get { return CultureInfo.CurrentUICulture.Name; }
		}
	}

	public static class TCommon
	{
		public static void SuspendLayoutCascade(Control aControl)
		{
			aControl.SuspendLayout();
			foreach (Control _Child in aControl.Controls)
				SuspendLayoutCascade(_Child);
		}

		public static void ResumeLayoutCascade(Control aControl)
		{
			foreach (Control _Child in aControl.Controls)
				ResumeLayoutCascade(_Child);
			aControl.ResumeLayout(true);
		}
	}

	public static class DisplayFormat
	{
		public static string ToDisplay(long aValue)
		{
			return aValue.ToString("N0", CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// A number shows with group separators; anything else as it is.
		/// </summary>
		public static string ToTryParseDisplay(object aValue)
		{
			long _Long;
			if ((aValue != null) && long.TryParse(aValue.ToString(), out _Long))
				return ToDisplay(_Long);
			decimal _Decimal;
			if ((aValue != null) && decimal.TryParse(aValue.ToString(), out _Decimal))
				return _Decimal.ToString("N", CultureInfo.CurrentCulture);
			return (aValue == null) ? "" : aValue.ToString();
		}
	}

	public static class TFileActions
	{
		public const string FilterDmpAll = "Dump files (*.dmp)|*.dmp|All files (*.*)|*.*";
	}

	/// <summary>
	/// Window calls for a window of another module shown in a tab. Where the system has no
	/// user32 (Mono on Linux) they do nothing.
	/// </summary>
	public static class TWin32API
	{
		[DllImport("user32.dll", EntryPoint = "SetParent")]
		private static extern IntPtr NativeSetParent(IntPtr hWndChild, IntPtr hWndNewParent);

		[DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
		private static extern bool NativeSetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll", EntryPoint = "SetWindowPos")]
		private static extern bool NativeSetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		public static IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent)
		{
			try
			{
				return NativeSetParent(hWndChild, hWndNewParent);
			}
			catch (Exception)
			{
				return IntPtr.Zero;
			}
		}

		public static bool SetForegroundWindow(IntPtr hWnd)
		{
			try
			{
				return NativeSetForegroundWindow(hWnd);
			}
			catch (Exception)
			{
				return false;
			}
		}

		public static bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags)
		{
			try
			{
				return NativeSetWindowPos(hWnd, hWndInsertAfter, X, Y, cx, cy, uFlags);
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	#region named only in using aliases
	public class Constants
	{
	}

	public class TControlExtension
	{
	}

	public class TTreeNode
	{
	}

	public class TTuningFormManager
	{
	}

	public class DataVersionChangedEvent
	{
	}

	public class DataVersionChangingEvent
	{
	}

	public enum TSortType
	{
	}
	#endregion
}

namespace Quest.Tuning.Oracle.Common
{
	public delegate bool TSetAutoCaptureBaseline(bool aAutoCapture);

	public delegate bool TSetUseBaseline(bool aUseBaseline);
}
