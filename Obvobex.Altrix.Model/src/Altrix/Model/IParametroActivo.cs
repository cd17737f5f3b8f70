#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IParametroActivo
	{		

		///<summary>
		/// 
		///</summary>
		int IdActivo
		{
			// Key half paired with IdParametro; one row links one asset to one parameter.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdActivo
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		int IdParametro
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdParametro
		{
			// Loaded parameter id, used to find the stored row if IdParametro changes.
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
