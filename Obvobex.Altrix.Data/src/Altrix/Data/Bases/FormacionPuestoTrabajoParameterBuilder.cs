using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		The ParameterBuilder class is meant to make it easier to work with SqlParameter objects and SQL clauses so you don't have to 
	///		hard code your filters. It can be especially helpful for building up filters used for searches.
	///		<para>
	///		To use the file, simply create an instance of this object $yourParameterbuilder$. Add whatever filters you need
	///		using the AddFilter or AddRange methods. Then just call $yourFilterBuilder$.ToString() in order to get the SqlParameter 
	///		filter. Some examples of each filter type and the operator parameter are below:
	///		<code>
	///			bool useAnd = false;														// indicates whether to use AND or OR
	///			SqlParameterBuilder filters = new SqlParameterBuilder(useAnd);
	///			filters.AppendEquals("StringEquals", "string value");						// StringEquals = 'string value'
	///			filters.AppendContains("StringContains", "string value");					// StringContains LIKE '%string value%'
	///			filters.AppendIsNull("NullValue");											// NullValue IS NULL
	///			filters.AppendLike("Like", "%string value_");								// Like LIKE '%string value_'
	///			filters.AppendGreaterThanEqual("GreaterThanEq", (object) "string value");	// GreaterThanEq >= 'string value'
	///			filters.AppendLessThanEqual("LessThanEq", (object) "string value");			// LessThanEq <= 'string value'
	///		</code>
	///		</para>
	///		Append any column name you want into the Filterbuilder.
	///	</summary>
	///	<remarks>
	///		This class is especially useful for stored procedures
	/// </remarks>

	#region FormacionPuestoTrabajoParameterBuilder class

	[CLSCompliant(true)]
	public class FormacionPuestoTrabajoParameterBuilder : ParameterizedSqlFilterBuilder<FormacionPuestoTrabajoColumn>
	{	
	
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the FormacionPuestoTrabajoParameterBuilder class.
		/// </summary>
		public FormacionPuestoTrabajoParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the FormacionPuestoTrabajoParameterBuilder class.
		/// </summary>
		public FormacionPuestoTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the FormacionPuestoTrabajoParameterBuilder class.
		/// </summary>
		public FormacionPuestoTrabajoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion

}
