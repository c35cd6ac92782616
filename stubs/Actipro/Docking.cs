// Stand-in for the Actipro docking controls: the ActiproSoftware.Docking.WinForms namespace is only imported
// by the module, so a placeholder keeps its using directives compiling.
namespace ActiproSoftware.Docking.WinForms
{
	internal static class TPlaceholder
	{
	}
}
