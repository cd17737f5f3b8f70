using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Encapsulates the 'Discusion' table
	///</summary>
	///<remarks>
	/// This class is intended to provide un-typed filter parameters to the <see cref="Obvobex.Altrix.Data.Bases.DiscusionProviderBaseCore.Find(FilterParameterCollection, string)"/> method.
	/// Call the various methods from this class in order to build up a query.
	/// Every method allows for AND and OR types of parameters (via an interal enum defined below). The interal enum property is initially set to AND, and can be changed by calling the method and_() or or_().
	/// If the internal enum.Value is OR, then the next call to a method will use the OR oprator, and then revert back to AND. 
	/// To query the  database, use the DiscusionProvider.Find(builder.GetParameters()) method.
    /// <example>
    /// IDisposable filter = new DiscusionFilterBuilder();
    /// ((DiscusionFilterBuilder) Filters).nombre_Equal("test value");
    /// Filters.or_();
    /// ((DiscusionFilterBuilder) Filters).nombre_Like("%test value%");
    /// using (IDataReader rdr = provider.GetByCustomFilter(filter.ToString(), null, 0, pageLength, out recordCount))
    ///	</example>
	///</remarks>
	[CLSCompliant(true)]
	public class DiscusionFilterBuilder : SqlFilterBuilder<DiscusionColumn>
	{		
		#region Constructors
		///<summary>
		///  Initializes a new instance of the <see cref="DiscusionFilterBuilder"/> class
		///</summary>
		public DiscusionFilterBuilder() : base() { }

		///<summary>
		///  Initializes a new instance of the <see cref="DiscusionFilterBuilder"/> class
		///</summary>
		public DiscusionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///  Initializes a new instance of the <see cref="DiscusionFilterBuilder"/> class
		///</summary>
		public DiscusionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }							
		#endregion
	}
	
	///<summary>
	/// Encapsulates the 'Discusion' table
	///</summary>
	/// <remarks>
	/// This class is intended to maintain a running list of Tsql parameters with respect to the sql command parameters.
	/// Call the various methods from this class in order to build up the Tsql WHERE clause.
	/// Every method must have the following format Method(TsqlParameterMameX, ParamNameXValue).  For example StartsWith(DiscusionColumn.Name, Name);
	/// wher 'X' is any integer bigger than 1.
	/// Every method allows for AND and OR types of parameters (via an interal enum defined below). The interal enum property is initially set to AND, and can be changed by calling the method and_ or _or.
	/// If the internal enum.Value is OR, then the next call to a method will use the OR oprator, and then revert back to AND. 
	/// To query the  database, call the FilterParameter.ToString() method, and pass it to the "Filter" parameter of the <see cref="Obvobex.Altrix.Data.Bases.DiscusionProviderBaseCore.Find(string)"/> method.
    /// <example>
    /// using (IDataReader rdr = provider.GetByCustomFilter(new DiscusionParameterBuilder().NameStartsWith("foo").AppendIsNotNull("test_code").ToString(), null, 0, pageLength, out count))
    ///	</example>
    /// </remarks>
	[CLSCompliant(true)]
	public class DiscusionParameterBuilder : ParameterizedSqlFilterBuilder<DiscusionColumn>
	{		
		#region Constructors
		///<summary>
		///	Initializes a new instance of the <see cref="DiscusionParameterBuilder"/> class.
		///</summary>
		public DiscusionParameterBuilder() : base()  { }

		///<summary>
		///	Initializes a new instance of the <see cref="DiscusionParameterBuilder"/> class.
		///</summary>
		public DiscusionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///	Initializes a new instance of the <see cref="DiscusionParameterBuilder"/> class.
		///</summary>
		public DiscusionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}	
}
