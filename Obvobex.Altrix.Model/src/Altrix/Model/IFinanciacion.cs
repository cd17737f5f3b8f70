#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFinanciacion Interface
	public interface IFinanciacion
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFinanciacion property.
		/// </summary>
		int IdFinanciacion {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFinanciacion property.
		/// </summary>
		int OriginalIdFinanciacion {get; set; }
				/// <summary>
		/// Get or set the DiasPrimerPago property.
		/// </summary>
		int DiasPrimerPago {get; set; }
				/// <summary>
		/// Get or set the Interes property.
		/// </summary>
		decimal Interes {get; set; }
				/// <summary>
		/// Get or set the DiasPrimerPago2 property.
		/// </summary>
		int DiasPrimerPago2 {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
