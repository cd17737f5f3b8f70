using System;
using System.Text;

#region Obvobex.Altrix Using Statements
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Supports building of a SQL WHERE clause by simplifying adding of parameters and OR groups.
	///</summary>
	///<remarks>
	/// Refer to the <see href="http://www.codesmithtools.com/Community.aspx#GenericProviders">CodeSmith Generic Provider Library</see>
	/// for more information.
	///</remarks>
	///<example>
	///The following example demonstrates using the filter builder to create a WHERE clause with
	///three items in an OR group.
	///<code>
	///System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
	///
	///TipoTarifaFilterBuilder filter = new TipoTarifaFilterBuilder();
	///filter.Append(TipoTarifaColumn.Name, "Elfenstein's Monster");
	///filter.Append(TipoTarifaColumn.Age, "20"));
	///filter.Append(TipoTarifaColumn.Category, "Physical");
	///filter.Group(null);
	///
	///filter.Append(TipoTarifaColumn.CreateTime, "2004-5-1");
	///filter.Append(TipoTarifaColumn.IsActive, "1");
	///
	///whereClause.Append(filter.ToString());
	/////Produces this WHERE clause:
	/////(
	/////	( [Name] = 'Elfenstein''s Monster' AND [Age] = '20' AND [Category] = 'Physical' )
	/////	OR 
	/////	( [CreateTime] = '2004-5-1' AND [IsActive] = '1' AND [CreateTime] &lt; '2004-5-30' )
	/////)
	///
	///System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
	///cmd.CommandText = "Select * From Account WHERE " + whereClause .ToString();
	///</code>
	///</example>
	[CLSCompliant(true)]
	public class TipoTarifaFilterBuilder : SqlFilterBuilder<TipoTarifaColumn>
	{
		///<summary>
		/// Initializes a new instance of the TipoTarifaFilterBuilder class.
		///</summary>
		public TipoTarifaFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the TipoTarifaFilterBuilder class with a value that indicates if the filter is case sensitive.
		///</summary>
		public TipoTarifaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the TipoTarifaFilterBuilder class with a value that indicates if the filter is case sensitive
		/// and if the filter should use the AND instead of OR.
		///</summary>
		public TipoTarifaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

} // end namespace
