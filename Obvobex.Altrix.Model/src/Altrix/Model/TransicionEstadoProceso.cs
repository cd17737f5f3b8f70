using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Business Logic Library for Table TransicionEstadoProceso
	/// </summary>
    [System.CLSCompliant(true)]
    [Serializable()]
    public class TransicionEstadoProceso : TransicionEstadoProcesoBase
	{
		#region Constructor/s
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProceso"/> class.
		/// </summary>
		public TransicionEstadoProceso()
		{
		}
		#endregion Constructor/s
	}
}
