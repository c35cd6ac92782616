// Stand-in for the DevExpress chart namespaces (DevExpress.XtraCharts, DevExpress.XtraCharts.Native): the module
// only imports them, so each holds a placeholder.
namespace DevExpress.XtraCharts
{
	internal class ChartsPlaceholder
	{
	}
}

namespace DevExpress.XtraCharts.Native
{
	internal class ChartsNativePlaceholder
	{
	}
}
