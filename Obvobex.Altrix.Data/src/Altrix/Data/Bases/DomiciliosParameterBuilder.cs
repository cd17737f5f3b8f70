// This class is "CLSCompliant"
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This  class is intended to encapsulate high performance, easily maintained
	/// Ad-hoc queries and parameterized queries for SQL databases for the Domicilios_ table.
	/// It builds a query by adding conditions to the query.
	/// </summary>
	[CLSCompliant(true)]
	public class DomiciliosParameterBuilder : ParameterizedSqlFilterBuilder<DomiciliosColumn>
	{
		#region Constructors
		public DomiciliosParameterBuilder() : base(){}

		/// <summary>
		/// The flag is passed unchanged to the parameterised base builder; this class adds no
		/// behaviour of its own for the Domicilios_ table.
		/// </summary>
		public DomiciliosParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// The useAnd flag goes to the base builder, which decides how added conditions are joined.
		/// </summary>
		public DomiciliosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		#endregion Constructors
	}
}
