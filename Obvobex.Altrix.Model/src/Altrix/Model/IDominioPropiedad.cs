#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IDominioPropiedad
	{		

		///<summary>
		/// 
		///</summary>
		long IdPropiedad
		{
			// Key half paired with Nombre; both have Original values because both make up the key.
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
		string Nombre
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalNombre
		{
			// Loaded value of the second key half, so a rename can still find the stored row.
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string ValorCampo
		{
			// Up to 255 characters in DominioPropiedadColumn, and not nullable there, unlike
			// Descripcion.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Descripcion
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
