namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPHistoricoParametro
	/// </summary>
	public interface IGPHistoricoParametro
	{

		#region Properties

		/// <summary>
		/// This record has no Original key property, unlike most records here, so it exposes no
		/// stored key to look up a row whose key was changed.
		/// </summary>
		long IdSysId { get; set; }
		
		int IdParametroGP { get; set; }
		
		System.DateTime Fecha { get; set; }
		
		decimal Unidades { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

	} // end interface
} // end namespace
