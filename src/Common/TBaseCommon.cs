namespace Quest.Tuning.Common
{
	/// <summary>
	/// Common settings of the program's modules.
	/// </summary>
	public class TBaseCommon
	{
		/// <summary>
		/// The module a request comes from.
		/// </summary>
		public enum ProductModule
		{
			Common,
			Baseline,
			ManagePlans,
			WFSOutlineMngr
		}
	}
}
