using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Filter class for the LineaPlantillaAnalitica type.
	///</summary>
	///<remarks>
	/// This class includes filter definitions for a table or view LineaPlantillaAnalitica.
	/// </remarks>
	[CLSCompliant(true)]
	public class LineaPlantillaAnaliticaParameterBuilder : 
		ParameterizedSqlFilterBuilder<LineaPlantillaAnaliticaColumn>
	{		
		#region Constructors

		///<summary>
		/// Create a new filter builder.
		///</summary>		
		public LineaPlantillaAnaliticaParameterBuilder() : base() { }

		///<summary>
		/// Create a new filter builder.
		///</summary>
		/// <param name="ignoreCase">
		/// Indicates whether the filter should ignore case.
		/// </param>
		public LineaPlantillaAnaliticaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Create a new filter builder.
		///</summary>
		/// <param name="ignoreCase">
		/// Indicates whether the filter should ignore case.
		/// </param>
		/// <param name="useAnd">
		/// Indicates whether the filter should use an AND or an OR operator.
		/// </param>
		public LineaPlantillaAnaliticaParameterBuilder(bool ignoreCase, bool useAnd)  : base(ignoreCase, useAnd) { }
				
		#endregion		
	} // end of LineaPlantillaAnaliticaParameterBuilder class	
}
