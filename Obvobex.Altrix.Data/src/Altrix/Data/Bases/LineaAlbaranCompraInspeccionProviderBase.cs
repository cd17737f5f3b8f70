using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.LineaAlbaranCompraFilterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A strongly-typed filter object that useful for getting a list of items using where clause.
	///</summary>
	[CLSCompliant(true)]
	public class LineaAlbaranCompraFilterBuilder : SqlFilterBuilder<LineaAlbaranCompraColumn>
	{
		#region Constructors

		/// <summary>
		/// Every constructor only forwards to SqlFilterBuilder, so case handling and how conditions
		/// are joined are decided entirely by the base class for the chosen arguments.
		/// </summary>
		public LineaAlbaranCompraFilterBuilder() : base() { }
		public LineaAlbaranCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// The useAnd argument is passed straight to the base builder, which decides whether
		/// separate conditions are combined with AND or OR.
		/// </summary>
		public LineaAlbaranCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
		#endregion
	}
}

#endregion

#region Obvobex.Altrix.Data.LineaAlbaranCompraParameterBuilder

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A strongly-typed parameter object that useful for getting a list of items using where clause.
	///</summary>
	[CLSCompliant(true)]
	public class LineaAlbaranCompraParameterBuilder : ParameterizedSqlFilterBuilder<LineaAlbaranCompraColumn>
	{
		#region Constructors

		/// <summary>
		/// The parameterized variant shares the filter builder's constructor set and adds no
		/// members here, so any difference in the generated where clause comes from
		/// ParameterizedSqlFilterBuilder.
		/// </summary>
		public LineaAlbaranCompraParameterBuilder() : base() { }
		public LineaAlbaranCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Both flags are forwarded unchanged to ParameterizedSqlFilterBuilder.
		/// </summary>
		public LineaAlbaranCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
		#endregion
	} 
}		
#endregion

#region Obvobex.Altrix.Data.LineaAlbaranCompraInspeccionProviderBase

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaAlbaranCompraInspeccionProviderBase"/> implementation. It provides predefined methods for creating, selecting, 
	///	updating and deleting <see cref="LineaAlbaranCompra"/> object.
	///</summary>
	public class LineaAlbaranCompraInspeccionProviderBase : LineaAlbaranCompraInspeccionProviderBaseCore
	{	
	
		#region Constructors
		
		///<summary>
		///	Creates a new <see cref="LineaAlbaranCompraInspeccionProviderBase"/> class with the specified settings.
		///</summary>
		///<param name="connectionString">String connection to database.</param>
		public LineaAlbaranCompraInspeccionProviderBase(string connectionString) : base(connectionString) {}
	
		#endregion
		
	}
	
}
		
#endregion
