namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPTipoIncompatibilidad
	/// </summary>
	public interface IGPTipoIncompatibilidad
	{

		#region Properties

		/// <summary>
		/// OriginalIdTipoIncompatibilidad keeps the loaded key so an edited key still finds the
		/// stored row.
		/// </summary>
		int IdTipoIncompatibilidad { get; set; }

		int OriginalIdTipoIncompatibilidad { get; set; }
		
		string Nombre { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		/// <summary>
		/// Incompatibility rows of this type.
		/// </summary>
		TList<GPIncompatibilidad> GPIncompatibilidadCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
