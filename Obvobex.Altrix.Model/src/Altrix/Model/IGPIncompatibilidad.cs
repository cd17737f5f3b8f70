namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPIncompatibilidad
	/// </summary>
	public interface IGPIncompatibilidad
	{

		#region Properties

		/// <summary>
		/// OriginalIdIncompatibilidad keeps the loaded key so an edited key still locates the row.
		/// </summary>
		int IdIncompatibilidad { get; set; }

		int OriginalIdIncompatibilidad { get; set; }
		
		/// <summary>
		/// Two node keys with a type between them; order matters, as the previous and next nodes
		/// are distinct fields.
		/// </summary>
		int IdNodePrevious { get; set; }
		
		int IdTipoIncompatibilidad { get; set; }
		
		int IdNodeNext { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
