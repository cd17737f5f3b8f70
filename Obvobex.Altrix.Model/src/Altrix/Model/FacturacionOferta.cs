namespace Obvobex.Altrix.Model
{
	using System;

	#region FacturacionOferta
	/// <summary>
	/// Represents a user defined FacturacionOferta. You can use this class to encapsulate custom business logic, custom validation, others.
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public class FacturacionOferta : FacturacionOfertaBase {
		/// <summary>
		/// Constructor for a new instance.
		/// </summary>
		public FacturacionOferta() {}
	}
	#endregion

}
