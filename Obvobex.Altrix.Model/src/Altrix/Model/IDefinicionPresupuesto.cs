#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IDefinicionPresupuesto
	{		

		///<summary>
		/// 
		///</summary>
		long IdDefinicionPresupuesto
		{
			// Primary key; only this member has an Original counterpart, so it alone identifies
			// the row.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdDefinicionPresupuesto
		{
			// Key value as loaded, used to reach the stored row after IdDefinicionPresupuesto is
			// changed.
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
		string DescripcionDefPresupuesto
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int PeriodoRecurrencia
		{
			// Plain int with no null allowed, so zero stands for itself and cannot mean absent.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string TipoDocumento
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string TipoItemEstimable
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int TipoMedicion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int TipoPropiedad
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int PeriodoPresupuesto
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
