using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region Filter Parameter Builders

	/// <summary>
	/// Builds a Filter string for use in generating dynamic SqlParameters.
	/// </summary>
	[CLSCompliant(true)]
	public class PrincipiosActivosFilterBuilder : SqlFilterBuilder<PrincipiosActivosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}

	#endregion
	
	#region Parameterized Filter Parameter Builders

	/// <summary>
	/// Builds a Filter string for use in generating dynamic SqlParameters.
	/// </summary>
	[CLSCompliant(true)]
	public class PrincipiosActivosParameterBuilder : ParameterizedSqlFilterBuilder<PrincipiosActivosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the PrincipiosActivosFilterBuilder class.
		/// </summary>
		public PrincipiosActivosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}

	#endregion
	
}
