namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio EstadoCampanyaEmpresa
    /// Propiedades de la tabla 'EstadoCampanyaEmpresa'
	/// </summary>
	public interface IEstadoCampanyaEmpresa
	{
		#region Properties

		/// <summary>
		/// Long key; the description and the state name are separate strings.
		/// </summary>
		long IdEstadoCampanyaEmpresa
		{
			get;
			set;
		}
		
		long OriginalIdEstadoCampanyaEmpresa
		{
			get;
			set;
		}

		string DescripcionEstadoCampanyaEmpresa
		{
			get;
			set;
		}

		string EstadoCampanyaEmpresa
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

		TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection {get; set;}
		#endregion
	}
}
