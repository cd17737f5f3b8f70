namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents a Parameter for SQL for type <c>Recursos</c>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RecursosParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.RecursosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosParameterBuilder"/> class.
		/// </summary>
		public RecursosParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		public RecursosParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		/// <param name="useAnd">if <c>true</c>, combine filters using the SqlString.Add, otherwise uses SqlString.Or.</param>
		public RecursosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}	
}
