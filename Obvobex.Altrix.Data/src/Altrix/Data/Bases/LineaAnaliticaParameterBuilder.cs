using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is a SQL parameter builder that serializes filters to a paramterized format 
	/// for the table 'LineaAnalitica'.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAnaliticaParameterBuilder : ParameterizedSqlFilterBuilder<LineaAnaliticaColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaParameterBuilder class.
		/// </summary>
		public LineaAnaliticaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaParameterBuilder class that is case-sensitive based on the parameter.
		/// </summary>
		public LineaAnaliticaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaParameterBuilder class that is case-sensitive based on the 'ignoreCase' parameter 
		/// and uses the 'AND' operator if 'useAnd' is true.
		/// </summary>
		public LineaAnaliticaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
