#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IApunte
	{		

		///<summary>
		/// 
		///</summary>
		long IdApunte
		{
			// Primary key of the entry; it is the value that RecurrenciaCollection matches against
			// IRecurrencia.IdApunte.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		long OriginalIdApunte
		{
			// Key value as it was loaded, kept apart from IdApunte so a changed key can still find
			// the stored row.
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		long IdCalendario
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string Apunte
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string DescripcionApunte
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Duracion
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		int IdTipoApunte
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaInicio
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		DateTime FechaFin
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<long> IdRecurrencia
		{
			// Nullable, so an entry may have no recurrence; a value here is matched against
			// IRecurrencia.IdRecurrencia by ApunteCollection.
			get; set;
		}
		
		//</summary>
		bool DiaCompleto
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		long IdData
		{
			get; set;
		}
		
		//</summary>
		byte[] Recurrencia
		{
			// Raw bytes; nothing in this contract gives their layout, so copy them whole rather
			// than editing parts.
			get; set;
		}
				
		#region Data Properties

		/// <summary>
		/// Returns object, so callers must cast the result back to the concrete entity type.
		/// </summary>
		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region Recurrencia
		/// <summary>
		/// 1:1 ObjetoUnico_t01_Recurren
		/// target table = Recurren
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IRecurrencia"/>, Where the IdApunte ( see <see cref="IApunte.IdApunte"/>) is equal to the IdApunte( see <see cref="IRecurrencia.IdApunte"/>). 
		///</value>
		TList<Recurrencia> RecurrenciaCollection
		{
			// Rows whose IdApunte equals this entry's IdApunte; an entry with none has an empty or
			// unset list.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
