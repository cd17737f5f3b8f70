#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ILineaGrupoPropiedad
	{		

		///<summary>
		/// 
		///</summary>
		int IdGrupoPropiedades
		{
			// Key half paired with IdPropiedad; together they link one group to one property.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdGrupoPropiedades
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdPropiedad
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdPropiedad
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
