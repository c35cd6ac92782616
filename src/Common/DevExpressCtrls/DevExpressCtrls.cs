/*
 * Thin subclasses of DevExpress editors give the program its own control types, and only the
 * hyperlink edit adds behaviour. Its two properties act when they are set: DisplayMode may switch
 * the background to the system control colour, and FontLineStyle rebuilds the font with or without
 * an underline.
 */
using System.ComponentModel;

using DevExpress.XtraEditors;

namespace Quest.Tuning.Common.DevExpressCtrls
{
	public class DevExpressGroupControl : GroupControl
	{
	}

	public class DevExpressRadioGroup : RadioGroup
	{
	}

	public class DevExpressSimpleButton : SimpleButton
	{
	}
}

namespace Quest.Tuning.Common
{
	/// <summary>
	/// How a hyperlink edit shows its text.
	/// </summary>
	public enum TDisplayMode
	{
		Default,
		GroupControlMsgSmall
	}

	public enum TFontLineStyle
	{
		None,
		Underline
	}

	/// <summary>
	/// A link. GroupControlMsgSmall shows it on the group's background; FontLineStyle None takes
	/// the underline away.
	/// </summary>
	public class DevExpressHyperLinkEdit : HyperLinkEdit
	{
		private TDisplayMode FDisplayMode;
		private TFontLineStyle FFontLineStyle = TFontLineStyle.Underline;

		public DevExpressHyperLinkEdit()
		{
		}

		/// <summary>
		/// Joins the designer's container when one is given, so it is tracked with that container's
		/// other components.
		/// </summary>
		public DevExpressHyperLinkEdit(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public TDisplayMode DisplayMode
		{
			get { return FDisplayMode; }
			set
			{
				FDisplayMode = value;
				// Only GroupControlMsgSmall changes the background; setting Default leaves
				// whatever colour was there before.
				if (value == TDisplayMode.GroupControlMsgSmall)
					BackColor = System.Drawing.SystemColors.Control;
			}
		}

		public TFontLineStyle FontLineStyle
		{
			get { return FFontLineStyle; }
			set
			{
				FFontLineStyle = value;
				// new Font(Font, style) keeps the family and size but replaces the whole style, so
				// Regular removes any bold or italic as well as the underline.
				Font = new System.Drawing.Font(Font, value == TFontLineStyle.Underline ? System.Drawing.FontStyle.Underline : System.Drawing.FontStyle.Regular);
			}
		}
	}

	public class DevExpressPopupContainerEdit : PopupContainerEdit
	{
	}
}
