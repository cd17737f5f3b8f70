#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IEstadoTareaActivo
	{		

		///<summary>
		/// 
		///</summary>
		int IdTarea
		{
			// Key half paired with IdActivo; EstadoTarea is the only non-key value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdTarea
		{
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
		
		
		///<summary>
		/// 
		///</summary>
		int EstadoTarea
		{
			// Plain int, so every task-asset pair always has a state; zero is a real value.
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
