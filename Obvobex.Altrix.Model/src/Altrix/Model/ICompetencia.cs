#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface ICompetencia
	{		

		///<summary>
		/// 
		///</summary>
		int IdCompetencia
		{
			// Primary key; both collections below select rows whose IdCompetencia equals this
			// value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdCompetencia
		{
			// Key as loaded, kept separate so an edited key can still reach the stored row.
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string NombreCompetencia
		{
			get; set;
		}
			
		///<summary>
		/// 
		///</summary>
		string IdPais
		{
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region SeguimientoComercial
		/// <summary>
		/// 1:1 RL_t1030_Competencia
		/// target table = SegimCom
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="ISeguimientoComercial"/>, Where the IdCompetencia ( see <see cref="ICompetencia.IdCompetencia"/>) is equal to the IdCompetencia( see <see cref="ISeguimientoComercial.IdCompetencia"/>). 
		///</value>
		TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			// Rows that point at this record through IdCompetencia; changing the key without them
			// leaves those rows unmatched.
			get; set;
		}
		#endregion		
		
		#region LineasOfertas
		/// <summary>
		/// 1:1 RL_t0830_Competencia
		/// target table = LinOfe
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="ILineasOfertas"/>, Where the IdCompetencia ( see <see cref="ICompetencia.IdCompetencia"/>) is equal to the IdCompetencia( see <see cref="ILineasOfertas.IdCompetencia"/>). 
		///</value>
		TList<LineasOfertas> LineasOfertasCollection
		{
			// Same key match as above, on the offer-line rows; an empty list means no line refers
			// to this record.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
