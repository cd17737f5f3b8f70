#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IRecurrencia
	{		

		///<summary>
		///  
		///</summary>
		long IdRecurrencia
		{
			// Primary key; it is the value that ApunteCollection matches against
			// IApunte.IdRecurrencia.
			get; set;
		}
		
		///<summary>
		///  
		///</summary>
		long OriginalIdRecurrencia
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdApunte
		{
			// Entry this recurrence belongs to; this side and IApunte.IdRecurrencia each point at
			// the other.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> DiasSemana
		{
			// Nullable, as are the other recurrence rule members; null means the member is unset,
			// not zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> MaxOcurrencias
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> Meses
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> DiaMes
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int PeriodoRecurrencia
		{
			// Not Nullable, unlike the members around it, so it always holds a value.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> Intervalo
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#region Apunte
		/// <summary>
		/// 1:1 1:1 Recurren_t01_ObjetoUnico
		/// source table = ObjetoUnico
		/// </summary>
		///<value>
		/// The <see cref="Apunte"/> that holds this <see cref="ObjetoUnicoRecurren"/>: 
		/// targetTable.sourceColumn == sourceTable.targetColumn
		/// IdRecurrencia == IdRecurrencia 
		///</value>
		TList<Apunte> ApunteCollection
		{
			// Entries whose IdRecurrencia equals this key.
			get; set;
		}
		#endregion		
		
		#endregion

		#region Target Foreign Keys

		#endregion
		
	} //End Interface

} //End namespace
