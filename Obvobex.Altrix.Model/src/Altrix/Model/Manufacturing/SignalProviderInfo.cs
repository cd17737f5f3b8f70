namespace Obvobex.Altrix.Model.Manufacturing
{
	/// <summary>
	/// Configuration of a signal provider (IManufacturingConfigurableControl.ConfigInfo) and its
	/// signals. Written from its callers: the signal servers' alarm texts read a signal's id,
	/// description and limits.
	/// </summary>
	public class SignalProviderInfo
	{
		public class SignalInfo
		{
			/// <summary>
			/// The GPParametro (IdParametroGP) the signal reads.
			/// </summary>
			public int IdSignal { get; set; }

			public string Description { get; set; }

			public decimal MaxLimit { get; set; }

			public decimal MinLimit { get; set; }
		}
	}
}
