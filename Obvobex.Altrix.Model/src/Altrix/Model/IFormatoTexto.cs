#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormatoTexto Interface
	public interface IFormatoTexto
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormatoTexto property.
		/// </summary>
		int IdFormatoTexto {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormatoTexto property.
		/// </summary>
		int OriginalIdFormatoTexto {get; set; }
				/// <summary>
		/// Get or set the Nombre property.
		/// </summary>
		string Nombre {get; set; }
				/// <summary>
		/// Get or set the Observaciones property.
		/// </summary>
		string Observaciones {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Text-parameter entries reached through the FormatoTextoParametro rows listed next; the
		/// pair IdFormatoTexto and IdParametroCC is the key of each row.
		/// </summary>
		TList<ParametroCC> IdParametroCCParametroCCCollection_From_FormatoTextoParametro {get; set;}
		/// <summary>
		/// Each row holds the format string for one parameter within this text format.
		/// </summary>
		TList<FormatoTextoParametro> FormatoTextoParametroCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
