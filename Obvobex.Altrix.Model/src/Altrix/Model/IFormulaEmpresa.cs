#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormulaEmpresa Interface
	public interface IFormulaEmpresa
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysFormula property.
		/// </summary>
		long IdSysFormula {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysFormula property.
		/// </summary>
		long OriginalIdSysFormula {get; set; }
				/// <summary>
		/// Get or set the IdCliente property.
		/// </summary>
		string IdCliente {get; set; }
				/// <summary>
		/// Get or set the original value of the IdCliente property.
		/// </summary>
		string OriginalIdCliente {get; set; }
				/// <summary>
		/// Get or set the IdFormula property.
		/// </summary>
		string IdFormula {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
