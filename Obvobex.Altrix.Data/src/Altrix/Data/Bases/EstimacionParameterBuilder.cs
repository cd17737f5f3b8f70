#region Using directives

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region EstimacionParameterBuilder

	/// <summary>
	///	This class is used to build a complex SQL filter clause.
	/// </summary>
	/// <remarks>
	/// As each builder item is appended to the collection, they are concatenated together using
	/// the AND operator.  However, if the Subgroup() method is called, the current count is
	/// stored, a parenthesis is inserted and operators after that are concatenated using the
	/// OR operator until the CloseSubgroup() method is called which inserts a closing parenthesis.
	/// Once the SQL filter expression is built, you can get a string representation of the
	/// expression using the ToString() method.
	///</remarks>
	/// <example>
	/// Below are some examples on how to use this class.
	/// <code>
	///((WhereParameterBuilder filter = new EstimacionParameterBuilder()
	///filter.Append(EstimacionParameterBuilder.ColumnIdEstimacion, "0");
	///filter.Append(EstimacionParameterBuilder.ColumnCodFam, "0");
	/// 
	/// string select1 = DataRepository.EstimacionProvider.Find( filter.ToString1());
	/// string select2 = DataRepository.EstimacionProvider.Find( filter.ToString(), String.Empty); 
	/// string select3 = DataRepository.EstimacionProvider.Find( filter.ToString(), String.Empty, 0, 50, out count);
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	public class EstimacionParameterBuilder : ParameterizedSqlFilterBuilder<EstimacionColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionParameterBuilder"/> class.
		/// </summary>
		public EstimacionParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true, ignore case.</param>
		public EstimacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true, ignore case.</param>
		/// <param name="useAnd">UseAnd if true, use "AND" operator, otherwise use "OR".</param>
		public EstimacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	} // End EstimacionParameterBuilder

	#endregion
} // End namespace
