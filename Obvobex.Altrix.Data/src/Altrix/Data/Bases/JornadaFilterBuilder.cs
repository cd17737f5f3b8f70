using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region Filter Parameter Builders

	/// <summary>
	/// Builds a Filter string for use in generating dynamic SqlParameters.
	/// </summary>
	[CLSCompliant(true)]
	public class JornadaFilterBuilder : SqlFilterBuilder<JornadaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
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
	public class JornadaParameterBuilder : ParameterizedSqlFilterBuilder<JornadaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the JornadaFilterBuilder class.
		/// </summary>
		public JornadaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}

	#endregion
	
}
