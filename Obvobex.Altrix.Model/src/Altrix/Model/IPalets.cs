#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IPalets
	{		

		///<summary>
		/// 
		///</summary>
		string IdPalet
		{
			// String primary key; a change in letter case or in padding gives a different key.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		string OriginalIdPalet
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string Palet
		{
			// Descriptive text only; it plays no part in the key.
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
