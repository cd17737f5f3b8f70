#region Using directives
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter the 'GPLineaOrdenCarga' table, provides the search criteria to the Select method.
	///</summary>
	[System.CLSCompliant(true)]
	public class GPLineaOrdenCargaFilterBuilder : SqlFilterBuilder<GPLineaOrdenCargaColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaFilterBuilder"/> instance.
		///</summary>
		public GPLineaOrdenCargaFilterBuilder() : base() { }
		
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If True filter clauses using built-in filter methods (AppendEquals, AppendLike, etc.) will ignore case.</param>
		public GPLineaOrdenCargaFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If True filter clauses using built-in filter methods (AppendEquals, AppendLike, etc.) will ignore case.</param>
		///<param name="useAnd">If True filter clauses created by Builder methods will use the AND operator instead of the OR operator.</param>
		public GPLineaOrdenCargaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	#region GPLineaOrdenCargaParameterBuilder
	///<summary>
	/// This class is used to filter the 'GPLineaOrdenCarga' table, provides the search criteria to the Select|Find methods.
	///</summary>
	[System.CLSCompliant(true)]
	public class GPLineaOrdenCargaParameterBuilder : ParameterizedSqlFilterBuilder<GPLineaOrdenCargaColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaParameterBuilder"/> instance.
		///</summary>
		public GPLineaOrdenCargaParameterBuilder() : base() { }
		
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If True filter clauses using built-in filter methods (AppendEquals, AppendLike, etc.) will ignore case.</param>
		public GPLineaOrdenCargaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCargaParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If True filter clauses using built-in filter methods (AppendEquals, AppendLike, etc.) will ignore case.</param>
		///<param name="useAnd">If True filter clauses created by Builder methods will use the AND operator instead of the OR operator.</param>
		public GPLineaOrdenCargaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}		
		#endregion
	}	
	#endregion
}
