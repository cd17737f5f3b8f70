using System;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;



namespace Obvobex.Altrix.Data.Bases
{	
	#region GrupoCampoParameterBuilder

	/// <summary>
	/// Used to create a collection of ParameterizedSqlFilterWithAttribute objects to be used with a query 
	/// where the SQL Filter uses parameterization for all values.
	/// </summary>
	/// <remarks>
	/// Inherits from ParameterizedSqlFilterBuilder.
	/// Parameterized queries are typically used to make queries safe from SQL injection which is 
	/// actually the most common source of SQL injection but not the only one. SQL injection attacks 
	/// also use second order injection (stored injection) where input is stored in a database as a 
	/// string and then later inserted as properly escaped SQL, but unexpected.
	/// You can choose to ignore this class, the SqlFilterBuilder and ParameterizedSqlFilterBuilder classes 
	/// altogether and define your own parameters to use in the Filter Clause when executing a Find method.
	/// An ArgumentException will be fired if you add a parameter to the collection and that parameter 
	/// does not belong to the GrupoCampo Column Enumeration.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GrupoCampoParameterBuilder : ParameterizedSqlFilterBuilder<GrupoCampoColumn>
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoParameterBuilder"/> class.
	/// </summary>
	public GrupoCampoParameterBuilder() : base() { }
	
	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing parameters.</param>
	public GrupoCampoParameterBuilder(bool ignoreCase) : base(ignoreCase) {	}

	/// <summary>
	/// Initializes a new instance of the <see cref="GrupoCampoParameterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Ignore case when constructing parameters.</param>
	/// <param name="useAnd">Specifies how multiple filter will be concatenated together, either AND or OR.</param>
	public GrupoCampoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {	}
	#endregion
	} // end Parameter class
	#endregion
	
	
} // end namespace
