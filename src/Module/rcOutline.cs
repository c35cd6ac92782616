// Strings of the Manage Plans module (plain English; a strongly typed resource class in plain code).
namespace Quest.Tuning.Oracle.OutlineManager
{
	/// <summary>The Outline strings, in plain English.</summary>
	public static class rcOutline
	{
		/// <summary>
		/// Progress texts end in an ellipsis; like every property here, they return fixed text with
		/// no culture lookup.
		/// </summary>
		public static string ChangingOutlineCategory { get { return "Changing outline category..."; } }
		/// <summary>
		/// DEFAULT is written in upper case, so an ordinal comparison with "Default" does not
		/// match.
		/// </summary>
		public static string DEFAULT { get { return "DEFAULT"; } }
		public static string DeletingOutlines { get { return "Deleting outlines..."; } }
		/// <summary>
		/// It is a separate literal from rcBaseline's property of the same name and text.
		/// </summary>
		public static string ErrorOccursDuringBrowsingDataFromDatabase { get { return "An error occurred while browsing data from the database."; } }
		/// <summary>
		/// Here FALSE and TRUE are upper case and Yes and No are mixed case, while rcBaseline has
		/// True, False, YES and NO; to an ordinal comparison, each casing is a distinct string.
		/// </summary>
		public static string FALSE { get { return "FALSE"; } }
		public static string GettingOutline { get { return "Getting outlines..."; } }
		public static string InputANewNameForTheOutline { get { return "Input a new name for the outline:"; } }
		/// <summary>
		/// Three arguments give three lines: String.Format(LastModificationWithCategory, t, "TRUE",
		/// "DEFAULT") gives "Last modified: " plus t, then "USE_STORED_OUTLINES: TRUE", then
		/// "Category: DEFAULT".
		/// </summary>
		public static string LastModificationWithCategory { get { return "Last modified: {0}\nUSE_STORED_OUTLINES: {1}\nCategory: {2}"; } }
		/// <summary>
		/// It has the same first two lines without the category; String.Format ignores a third
		/// argument if one is passed.
		/// </summary>
		public static string LastModificationWithoutCategory { get { return "Last modified: {0}\nUSE_STORED_OUTLINES: {1}"; } }
		public static string No { get { return "No"; } }
		public static string OnlyOneOutlineCanBeRenamedAtATimeSelectOneOutlineToRenameAgain { get { return "Only one outline can be renamed at a time. Select one outline to rename again."; } }
		public static string Quest_DeleteOutline_Content { get { return "Are you sure you want to delete the selected outlines?"; } }
		public static string Quest_DeleteOutline_Header { get { return "Delete Outline"; } }
		public static string RenameOutline { get { return "Rename Outline"; } }
		public static string ResettingUsedFlag { get { return "Resetting the used flag..."; } }
		public static string TRUE { get { return "TRUE"; } }
		public static string TheCategoryNameCannotBeEmpty { get { return "The category name cannot be empty."; } }
		public static string TheOutlineNameCannotBeEmpty { get { return "The outline name cannot be empty."; } }
		/// <summary>
		/// The quotes around {0} are escaped in the literal: String.Format(this, "NO") ends in: is
		/// "NO" already. There is nothing to reset.
		/// </summary>
		public static string TheUsedFlagInAllTheSelectedOutlinesAreNoAlreadyThereIsNothingToReset { get { return "The used flag in all the selected outlines is \"{0}\" already. There is nothing to reset."; } }
		public static string ThereWasErrorEnableDisableTheOutline { get { return "There was an error enabling or disabling the outline."; } }
		public static string ThereWasErrorRenamingTheOutline { get { return "There was an error renaming the outline."; } }
		public static string ThereWasErrorSettingTheUSE_STORED_OUTLINESParameter { get { return "There was an error setting the USE_STORED_OUTLINES parameter."; } }
		public static string Yes { get { return "Yes"; } }
		/// <summary>
		/// The privilege and error messages here have no placeholders and can be shown as they are.
		/// </summary>
		public static string YouDoNotHaveThePrivilegeToConfigureTheUSE_STORED_OUTLINESParameterInTheDatabase { get { return "You do not have the privilege to configure the USE_STORED_OUTLINES parameter in the database."; } }
		public static string YouDoNotHaveThePrivilegeToModifyOutlinesInTheDatabase { get { return "You do not have the privilege to modify outlines in the database."; } }
		public static string YouDoNotHaveThePrivilegeToViewOutlineHintsInTheDatabase { get { return "You do not have the privilege to view outline hints in the database."; } }
		public static string YouDoNotHaveThePrivilegeToViewOutlinesInTheDatabase { get { return "You do not have the privilege to view outlines in the database."; } }
	}
}
