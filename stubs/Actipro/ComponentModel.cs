// Stand-in for the Actipro docking controls: ActiproSoftware.ComponentModel (the parts the module uses).
namespace ActiproSoftware.ComponentModel
{
	public enum DefaultableBoolean
	{
		Default,
		True,
		False
	}
}
