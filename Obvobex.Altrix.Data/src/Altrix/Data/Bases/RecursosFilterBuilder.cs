namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a Filter for SQL for type <c>Recursos</c>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RecursosFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.RecursosColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosFilterBuilder"/> class.
		/// </summary>
		public RecursosFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		public RecursosFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c>, ignore string comparison case.</param>
		/// <param name="useAnd">if <c>true</c>, combine filters using the SqlString.Add, otherwise uses SqlString.Or.</param>
		public RecursosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
}
