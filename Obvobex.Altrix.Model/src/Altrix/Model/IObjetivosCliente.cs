#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IObjetivosCliente
	{		

		///<summary>
		/// 
		///</summary>
		string IdCliente
		{
			// Key half paired with Ejercicio; a client has one row per year.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalIdCliente
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int Ejercicio
		{
			// Key half; plain int, so zero would still form a valid key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalEjercicio
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		decimal Potencial
		{
			// Decimal and not nullable, like Objetivo; an unset value reads as zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Objetivo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdArticulo
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<decimal> PrecioVenta
		{
			// Nullable; null means no price was given, which differs from a price of zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Observaciones
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
