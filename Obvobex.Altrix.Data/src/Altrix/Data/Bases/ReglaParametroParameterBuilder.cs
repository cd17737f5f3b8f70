namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a Parameter for SQL for type <c>ReglaParametro</c>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ReglaParametroParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ReglaParametroColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroParameterBuilder"/> class.
		/// </summary>
		public ReglaParametroParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		public ReglaParametroParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		/// <param name="useAnd">if <c>true</c>, combine filters using the SqlString.Add, otherwise uses SqlString.Or.</param>
		public ReglaParametroParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
}
