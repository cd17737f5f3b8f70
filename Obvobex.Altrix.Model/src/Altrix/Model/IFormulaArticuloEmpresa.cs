#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IFormulaArticuloEmpresa
	{		

		///<summary>
		/// 
		///</summary>
		long IdSysArticuloEmpresa
		{
			// Both members form the key; the row carries no other data.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdSysArticuloEmpresa
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdSysFormula
		{
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdSysFormula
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
