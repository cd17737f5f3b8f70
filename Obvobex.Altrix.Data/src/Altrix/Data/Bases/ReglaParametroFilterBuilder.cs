namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a Filter for SQL for type <c>ReglaParametro</c>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ReglaParametroFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ReglaParametroColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroFilterBuilder"/> class.
		/// </summary>
		public ReglaParametroFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		public ReglaParametroFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		/// <param name="useAnd">if <c>true</c>, combine filters using the SqlString.Add, otherwise uses SqlString.Or.</param>
		public ReglaParametroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
}
