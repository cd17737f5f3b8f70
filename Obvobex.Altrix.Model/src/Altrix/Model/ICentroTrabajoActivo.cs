#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ICentroTrabajoActivo
	{		

		///<summary>
		/// 
		///</summary>
		int IdCentroTrabajo
		{
			// Key half paired with IdActivo; each pair of work centre and asset appears once.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdCentroTrabajo
		{
			// Value as loaded, used to find the stored row if the key is edited.
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int IdActivo
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdActivo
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
