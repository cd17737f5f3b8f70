using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.Manufacturing
{
	/// <summary>
	/// The signals a manufacturing control shows (IManufacturingConfigurableControl.ConfigInfo) and,
	/// for each one, the limits whose crossing raises an alarm (ISignalsServer).
	/// </summary>
	[Serializable]
	public class SignalProviderInfo
	{
		/// <summary>One signal: a process parameter (GPParametro.IdParametroGP) and its limits.</summary>
		[Serializable]
		public class SignalInfo
		{
			public int IdSignal { get; set; }
			public string Description { get; set; }
			public decimal? MaxLimit { get; set; }
			public decimal? MinLimit { get; set; }
		}

		private List<SignalInfo> signals = new List<SignalInfo>();

		public List<SignalInfo> Signals
		{
			get { return signals; }
		}
	}
}
