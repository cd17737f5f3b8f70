namespace Obvobex.Altrix.Model
{
	#region User Code for ParamEspecArticulosClientesColumn.Preamble
	#endregion		

	#region ParamEspecArticulosClientesColumn Enumeration
	/// <summary>
	/// 	Enum for the columns in the ParamEspecArticulosClientes Entity
	/// </summary>
	public enum ParamEspecArticulosClientesColumn
	{
		/// <summary>
        /// Represents the column IdArticuloClienteParametroEspecificacion in the PARAMESPECARTICULOSCLIENTES table.
        /// </summary>
        IdArticuloClienteParametroEspecificacion,
		/// <summary>
        /// Represents the column IdArticuloParametroEspecificacion in the PARAMESPECARTICULOSCLIENTES table.
        /// </summary>
        IdArticuloParametroEspecificacion,
		/// <summary>
        /// Represents the column IdCliente in the PARAMESPECARTICULOSCLIENTES table.
        /// </summary>
        IdCliente
	} // enum

	#endregion	
	#region User Code for ParamEspecArticulosClientesColumn.class Epilog
	#endregion
}

#region User Code for ParamEspecArticulosClientesColumn.Epilog
#endregion		
