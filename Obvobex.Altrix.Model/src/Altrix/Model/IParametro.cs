#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IParametro
	{		

		///<summary>
		/// 
		///</summary>
		int IdParametro
		{
			// Primary key; all four collections below are matched on this value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdParametro
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string Parametro
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string DescripcionParametro
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdTipoParametro
		{
			// Nullable type link; null means the parameter has no type.
			get; set;
		}
		
		//</summary>
		bool Automatico
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> PLC
		{
			// Nullable; null is distinct from zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		decimal Valor
		{
			// Not nullable, so every parameter carries a value; an unset one reads as zero.
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdUnidadBase
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		Nullable<int> IdNode
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region HistoricoParametro
		/// <summary>
		/// 1:1 RL_t2140_Paramet
		/// target table = HistMed
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IHistoricoParametro"/>, Where the IdParametro ( see <see cref="IParametro.IdParametro"/>) is equal to the IdParametro( see <see cref="IHistoricoParametro.IdParametro"/>). 
		///</value>
		TList<HistoricoParametro> HistoricoParametroCollection
		{
			// History rows for this parameter, selected where IdParametro equals this key.
			get; set;
		}
		#endregion		
		
		#region ParametroActivo
		/// <summary>
		/// 1:1 RL_t2130_Paramet
		/// target table = ParActi
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IParametroActivo"/>, Where the IdParametro ( see <see cref="IParametro.IdParametro"/>) is equal to the IdParametro( see <see cref="IParametroActivo.IdParametro"/>). 
		///</value>
		TList<ParametroActivo> ParametroActivoCollection
		{
			// Link rows between parameters and assets; the Activo collection below is reached
			// through these rows.
			get; set;
		}
		#endregion		
		
		#region Activo
		/// <summary>
		/// n:m RL_t2141_Paramets_t0100_Activos
		/// target table = Activo
		/// via table = ParActi
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IActivo"/>, Where the IdParametro ( see <see cref="IParametro.IdParametro"/>) is equal to the IdParametro( see <see cref="IParametroActivo.IdParametro"/>). 
		///</value>
		TList<Activo> IdActivoActivoCollection_From_ParametroActivo
		{
			// Many-to-many assets reached through the ParametroActivo link rows; it depends on
			// those rows existing.
			get; set;
		}
		#endregion		
		
		#region Programacion
		/// <summary>
		/// 1:1 RL_t2160_Paramet
		/// target table = Planificacion
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="IProgramacion"/>, Where the IdParametro ( see <see cref="IParametro.IdParametro"/>) is equal to the IdParametro( see <see cref="IProgramacion.IdParametro"/>). 
		///</value>
		TList<Programacion> ProgramacionCollection
		{
			// Planning rows matched on IdParametro; an empty list means nothing is planned for
			// this parameter.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
