namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio EspeciesMedicados
    /// Propiedades de la tabla 'EspeciesMedicados'
	/// </summary>
	public interface IEspeciesMedicados
	{
		#region Properties

		/// <summary>
		/// Both IdEspecie and IdSysArticulo have an Original counterpart.
		/// </summary>
		int IdEspecie
		{
			get;
			set;
		}
		
		int OriginalIdEspecie
		{
			get;
			set;
		}

		long IdSysArticulo
		{
			get;
			set;
		}
		
		long OriginalIdSysArticulo
		{
			get;
			set;
		}
		
		/// <summary>
		/// Nullable long; null when no value is set.
		/// </summary>
		long? IdGPArticulo
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Crea una copia del objeto
		/// </summary>
		object Clone();
	}
}
