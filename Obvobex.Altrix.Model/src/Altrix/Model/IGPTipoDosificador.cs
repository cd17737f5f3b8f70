namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPTipoDosificador
	/// </summary>
	public interface IGPTipoDosificador
	{

		#region Properties

		/// <summary>
		/// OriginalIdTipoDosificador keeps the loaded key so an edited key still finds the stored
		/// row.
		/// </summary>
		int IdTipoDosificador { get; set; }

		int OriginalIdTipoDosificador { get; set; }
		
		string TipoDosificador { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		/// <summary>
		/// Dosers of this type.
		/// </summary>
		TList<GPDosificador> GPDosificadorCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
