#region Using directives

using System;



#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  
	///	</summary>
	[CLSCompliant(true)]
	public partial interface IGrupoCamposLibres
	{		

		///<summary>
		/// 
		///</summary>
		int IdGrupoCampo
		{
			// Primary key; LineaGrupoCampoCollection is matched on this value.
			get; set;
		}
			
		///<summary>
		///  
		///</summary>
		int OriginalIdGrupoCampo
		{
			get; set;
		}
		
		
		///<summary>
		/// 
		///</summary>
		string GrupoCampo
		{
			// Up to 150 characters and not nullable in GrupoCamposLibresColumn.
			get; set;
		}
				
		#region Data Properties

		object Clone();

		#endregion

		#region Source Foreign Keys

		#endregion

		#region Target Foreign Keys

		#region LineaGrupoCampo
		/// <summary>
		/// 1:1 RL_t1510_Grupocampos
		/// target table = LineaGrupoCampo
		/// </summary>
		///<value>
		/// Holds a collection of <see cref="ILineaGrupoCampo"/>, Where the IdGrupoCampo ( see <see cref="IGrupoCamposLibres.IdGrupoCampo"/>) is equal to the IdGrupoCampo( see <see cref="ILineaGrupoCampo.IdGrupoCampo"/>). 
		///</value>
		TList<LineaGrupoCampo> LineaGrupoCampoCollection
		{
			// Lines whose IdGrupoCampo equals this group's key; changing the key leaves them
			// unmatched.
			get; set;
		}
		#endregion		
		
		#endregion
		
	} //End Interface

} //End namespace
