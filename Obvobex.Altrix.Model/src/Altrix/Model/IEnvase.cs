namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio Envase
    /// Propiedades de la tabla 'Envase'
	/// </summary>
	public interface IEnvase
	{
		#region Properties

		string IdEnvase
		{
			get;
			set;
		}
		
		string OriginalIdEnvase
		{
			get;
			set;
		}

		string Envase
		{
			get;
			set;
		}
		
		/// <summary>
		/// Weight and sizes are nullable decimals, so null (not recorded) stays distinct from zero.
		/// </summary>
		decimal? PesoNeto
		{
			get;
			set;
		}
		
		decimal? Alto
		{
			get;
			set;
		}
		
		decimal? Ancho
		{
			get;
			set;
		}
		
		decimal? Largo
		{
			get;
			set;
		}

		string IdArticulo
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();

		#region Navigation Properties

		/// <summary>
		/// Two Articulos collections, told apart by the container link named in the suffix.
		/// </summary>
		TList<Articulos> ArticulosCollectionGetByIdEnvasePalet {get; set;}
		TList<Articulos> ArticulosCollectionGetByIdEnvase {get; set;}
		#endregion
	}
}
