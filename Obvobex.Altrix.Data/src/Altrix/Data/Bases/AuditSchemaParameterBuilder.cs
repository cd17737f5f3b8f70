namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is a SqlFilter specific to the AuditSchema type
	/// </summary>
	[System.CLSCompliant(true)]
	public class AuditSchemaParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.AuditSchemaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaParameterBuilder"/> class.
		/// </summary>
		public AuditSchemaParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case.</param>
		public AuditSchemaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case.</param>
		/// <param name="useAnd">true to use and.</param>
		public AuditSchemaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}//End of Class
}//End of namespace
