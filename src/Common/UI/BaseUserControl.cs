using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Utils;

using Quest.Tuning.Common.Business.DebugLog;
using Quest.Tuning.Common.DebugLog;

namespace Quest.Tuning.Common
{
	#region custom font, scaling
	/// <summary>
	/// Which of the user's custom fonts a control takes.
	/// </summary>
	public enum CustomFontUserType
	{
		ManagePlan,
		Outline,
		PL_SQL_TEXT,
		SQLAndPlan
	}

	/// <summary>
	/// A control that takes the user's custom font (see CustomFontUtil).
	/// </summary>
	public interface IUseCustomFont
	{
		void UseCustomFont(CustomFontUserType type, Font font);
	}

	public enum BoundsScale
	{
		Height
	}

	/// <summary>
	/// Sizes given at 96 DPI, scaled by the factor the form's auto scaling applied.
	/// </summary>
	public static class DPI
	{
		public static int Scale(int aValue, SizeF aFactor, BoundsScale aScale)
		{
			return (int)Math.Round(aValue * aFactor.Height);
		}

		public static Size Scale(Size aSize, SizeF aFactor)
		{
			return new Size((int)Math.Round(aSize.Width * aFactor.Width), (int)Math.Round(aSize.Height * aFactor.Height));
		}
	}

	/// <summary>
	/// Puts the colours and font set on an appearance on its control.
	/// </summary>
	internal static class TAppearance
	{
		public static void Apply(AppearanceObject aAppearance, Control aControl)
		{
			if (aAppearance.BackColor != Color.Empty)
				aControl.BackColor = aAppearance.BackColor;
			if (aAppearance.ForeColor != Color.Empty)
				aControl.ForeColor = aAppearance.ForeColor;
			if (aAppearance.Font != null)
				aControl.Font = aAppearance.Font;
		}
	}
	#endregion

	#region BaseUserControl
	/// <summary>
	/// Base of the module's user controls. The top control keeps a registry of the controls
	/// below it by ID; ExecuteInUIToUserControl hands a TCommandWithCallerID to the control
	/// registered under its caller ID.
	/// </summary>
	public class BaseUserControl : UserControl
	{
		private readonly Dictionary<object, BaseUserControl> FUserControls = new Dictionary<object, BaseUserControl>();
		private readonly AppearanceObject FAppearance = new AppearanceObject();
		private readonly UserLookAndFeel FLookAndFeel = new UserLookAndFeel();
		private SizeF FAutoScaleFactor = new SizeF(1f, 1f);

		public AppearanceObject Appearance
		{
			get { return FAppearance; }
		}

		public UserLookAndFeel LookAndFeel
		{
			get { return FLookAndFeel; }
		}

		/// <summary>
		/// The factor auto scaling has applied to this control so far.
		/// </summary>
		public SizeF QAutoScaleFactor
		{
			get { return FAutoScaleFactor; }
		}

		/// <summary>
		/// The control that keeps the registry: a mid-level control hands it to its base control.
		/// </summary>
		private BaseUserControl Registry
		{
			get
			{
				BaseUserControlMidLvl _MidLvl = this as BaseUserControlMidLvl;
				if ((_MidLvl != null) && (_MidLvl.BaseUserControlObj != null) && (_MidLvl.BaseUserControlObj != this))
					return _MidLvl.BaseUserControlObj.Registry;
				return this;
			}
		}

		public void AddUserControlToBase(object aUserControlID, BaseUserControl aUserControl)
		{
			Registry.FUserControls[aUserControlID] = aUserControl;
		}

		/// <summary>
		/// aCommand is a TCommandWithCallerID: its ActionCommand and bObject go to the
		/// ExecuteInUIFromUserControl of the control registered under its CallerID.
		/// </summary>
		public object ExecuteInUIToUserControl(object aCommand, object bObject)
		{
			TCommandWithCallerID _Command = aCommand as TCommandWithCallerID;
			BaseUserControl _Target;
			if ((_Command == null) || !Registry.FUserControls.TryGetValue(_Command.CallerID, out _Target))
			{
				TLogMessage.SendLog(LogCategory.DEV_Warning, "No user control registered for " + (_Command == null ? Convert.ToString(aCommand) : Convert.ToString(_Command.CallerID)));
				return null;
			}
			return _Target.ExecuteInUIFromUserControl(_Command.ActionCommand, bObject);
		}

		/// <summary>
		/// A control registered in the registry gets its commands here; the top control takes
		/// them as controller actions.
		/// </summary>
		public virtual object ExecuteInUIFromUserControl(object aAction, object bObject)
		{
			return ExecuteInUI(aAction, bObject);
		}

		/// <summary>
		/// The controller's actions for this control, on the UI thread.
		/// </summary>
		public virtual object ExecuteInUI(object aObject, object bObject)
		{
			return null;
		}

		protected override void OnCreateControl()
		{
			TAppearance.Apply(FAppearance, this);
			base.OnCreateControl();
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			FAutoScaleFactor = new SizeF(FAutoScaleFactor.Width * factor.Width, FAutoScaleFactor.Height * factor.Height);
			base.ScaleControl(factor, specified);
		}
	}

	/// <summary>
	/// A control below the top one: BaseUserControlObj is the top control, and the controller is
	/// reached through the delegates the start sets.
	/// </summary>
	public class BaseUserControlMidLvl : BaseUserControl
	{
		/// <summary>
		/// Synchronous requests to the controller (its ProcessUIRequest).
		/// </summary>
		public static TExecuteInController ExecuteInController;

		/// <summary>
		/// Requests the controller runs in its dispatcher (its ProcessUIRequest_Dispatcher).
		/// </summary>
		public static TExecuteInController ExecuteInController_Dispatcher;

		private BaseUserControl FBaseUserControlObj;

		public BaseUserControl BaseUserControlObj
		{
			get { return FBaseUserControlObj; }
			set { FBaseUserControlObj = value; }
		}
	}

	/// <summary>
	/// Raises SizeChanged once the resizing has settled, from the message queue, so handlers do
	/// not run for every step of a drag.
	/// </summary>
	internal class TAsyncSizeChanged
	{
		private readonly Control FControl;
		private readonly Action<EventArgs> FRaise;
		private bool FPending;

		public TAsyncSizeChanged(Control aControl, Action<EventArgs> aRaise)
		{
			FControl = aControl;
			FRaise = aRaise;
		}

		public void SizeChanged(EventArgs e)
		{
			if (!FControl.IsHandleCreated)
			{
				FRaise(e);
				return;
			}
			if (FPending)
				return;
			FPending = true;
			FControl.BeginInvoke((MethodInvoker)delegate
			{
				FPending = false;
				if (!FControl.IsDisposed)
					FRaise(e);
			});
		}
	}

	public class AsyncOnSizeChangedBaseUserControlMidLvl : BaseUserControlMidLvl
	{
		private readonly TAsyncSizeChanged FSizeChanged;

		public AsyncOnSizeChangedBaseUserControlMidLvl()
		{
			FSizeChanged = new TAsyncSizeChanged(this, base.OnSizeChanged);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			FSizeChanged.SizeChanged(e);
		}
	}
	#endregion

	#region BaseXtraForm, BaseXtraUserControl
	public class BaseXtraForm : Form, IUseCustomFont
	{
		private readonly AppearanceObject FAppearance = new AppearanceObject();

		public AppearanceObject Appearance
		{
			get { return FAppearance; }
		}

		public virtual void UseCustomFont(CustomFontUserType type, Font font)
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			TAppearance.Apply(FAppearance, this);
			base.OnLoad(e);
		}
	}

	public class BaseXtraUserControl : UserControl, IUseCustomFont
	{
		private readonly AppearanceObject FAppearance = new AppearanceObject();
		private SizeF FAutoScaleFactor = new SizeF(1f, 1f);

		public AppearanceObject Appearance
		{
			get { return FAppearance; }
		}

		public SizeF QAutoScaleFactor
		{
			get { return FAutoScaleFactor; }
		}

		public virtual void UseCustomFont(CustomFontUserType type, Font font)
		{
		}

		/// <summary>
		/// Sizes the control's own parts by the factor auto scaling applies.
		/// </summary>
		protected virtual void CustomScaleControl(SizeF aFactor, BoundsSpecified aSpecified)
		{
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			FAutoScaleFactor = new SizeF(FAutoScaleFactor.Width * factor.Width, FAutoScaleFactor.Height * factor.Height);
			base.ScaleControl(factor, specified);
			CustomScaleControl(factor, specified);
		}

		protected override void OnCreateControl()
		{
			TAppearance.Apply(FAppearance, this);
			base.OnCreateControl();
		}
	}

	public class AsyncOnSizeChangedBaseXtraUserControl : BaseXtraUserControl
	{
		private readonly TAsyncSizeChanged FSizeChanged;

		public AsyncOnSizeChangedBaseXtraUserControl()
		{
			FSizeChanged = new TAsyncSizeChanged(this, base.OnSizeChanged);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			FSizeChanged.SizeChanged(e);
		}
	}
	#endregion
}
