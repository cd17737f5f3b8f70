using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	This class is a SQL filter builder that serializes filters to SQL format 
	/// for the table 'LineaAnalitica'.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAnaliticaFilterBuilder : SqlFilterBuilder<LineaAnaliticaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaFilterBuilder class.
		/// </summary>
		public LineaAnaliticaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaFilterBuilder class that is case-sensitive based on the parameter.
		/// </summary>
		public LineaAnaliticaFilterBuilder(bool ignoreCase) : base (ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaAnaliticaFilterBuilder class that is case-sensitive based on the 'ignoreCase' parameter 
		/// and uses the 'AND' operator if 'useAnd' is true.
		/// </summary>
		public LineaAnaliticaFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

		#endregion
	}
}
