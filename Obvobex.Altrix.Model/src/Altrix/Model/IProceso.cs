#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IProceso
	{		

		///<summary>
		/// 
		///</summary>
		long IdProceso
		{
			// Primary key; TareaCollection is matched on this value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdProceso
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string Proceso
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int IdTipoProceso
		{
			// Plain int, so a type value is always present.
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region Tarea
		/// <summary>
		/// 1:1 RL_t1620_Proceso
		/// target table = Tarea
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="ITarea"/>, Where the IdProceso ( see <see cref="IProceso.IdProceso"/>) is equal to the IdProceso( see <see cref="ITarea.IdProceso"/>). 
		///</value>
		TList<Tarea> TareaCollection
		{
			// Tasks whose IdProceso equals this key; changing the key leaves them unmatched.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
