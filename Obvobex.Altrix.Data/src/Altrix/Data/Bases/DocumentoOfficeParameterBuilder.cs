namespace Obvobex.Altrix.Data.Bases
{	

	/// <summary>
	/// Parameterized counterpart of DocumentoOfficeFilterBuilder over the same
	/// DocumentoOfficeColumn set; constructors add no logic and pass ignoreCase and useAnd
	/// unchanged to ParameterizedSqlFilterBuilder, so both builders take the same options.
	/// </summary>
	[System.CLSCompliant(true)]
	public class DocumentoOfficeParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.DocumentoOfficeColumn>
	{
		#region Constructors
		
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeParameterBuilder
		/// </summary>
		public DocumentoOfficeParameterBuilder()
			: base()
		{}
		
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeParameterBuilder
		/// </summary>
		/// <param name="ignoreCase">Bandera P/ Evadir validación</param>
		public DocumentoOfficeParameterBuilder(bool ignoreCase)
			: base(ignoreCase)
		{}
		
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeParameterBuilder
		/// </summary>
		/// <param name="ignoreCase">Bandera P/ Evadir validación</param>
		/// <param name="useAnd">Operador lógico P/ validaciones</param>
		public DocumentoOfficeParameterBuilder(bool ignoreCase, bool useAnd)
			: base(ignoreCase, useAnd)
		{}
		
		#endregion
	}
	
}
