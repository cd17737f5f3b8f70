#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IPropiedadListaValor
	{		

		///<summary>
		/// 
		///</summary>
		long IdPropiedad
		{
			// Key half paired with IdValorCampo; one row per allowed value of a property.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdPropiedad
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int IdValorCampo
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdValorCampo
		{
			// Loaded value of the second key half, so the stored row can still be found after an
			// edit.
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
