using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using Convert = System.Convert;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Proporciona un constructor de consultas fuertemente tipado para la clase <see cref="FacturacionContrato"/>.
	///</summary>
	[CLSCompliant(true)]
	public class FacturacionContratoFilterBuilder : SqlFilterBuilder<FacturacionContratoColumn>
	{
		#region Constructors

		///<summary>
		/// Contructor.
		///</summary>
		public FacturacionContratoFilterBuilder() : base() { }

		///<summary>
		/// Contructor.
		///</summary>
		///<param name="ignoreCase">Indica si los criterios para los valores están el entorno de la propiedad <see cref="StringFilter"/>.</param>
		public FacturacionContratoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Contructor.
		///</summary>
		///<param name="ignoreCase">Indica si los criterios para los valores están el entorno de la propiedad <see cref="StringFilter"/>.</param>
		///<param name="useAnd">Indica si se construye la cadena <c>FIltro</c> con <b>AND</b> o <b>OR</b>.</param>
		public FacturacionContratoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
