using System;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Builds plain SQL filter text from DocumentoOfficeColumn values; each constructor only
	/// forwards its flags to SqlFilterBuilder, so filter behaviour lives in the base class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class DocumentoOfficeFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.DocumentoOfficeColumn>
	{
		#region Constructors

		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeFilterBuilder
		/// </summary>
		public DocumentoOfficeFilterBuilder() : base() { }
		
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeFilterBuilder
		/// </summary>
		/// <param name="ignoreCase">Bandera P/ Evadir validación</param>
		public DocumentoOfficeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///		Méttodo constructor de la clase DocumentoOfficeFilterBuilder
		/// </summary>
		/// <param name="ignoreCase">Bandera P/ Evadir validación</param>
		/// <param name="useAnd">Operador lógico P/ validaciones</param>
		public DocumentoOfficeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
}
