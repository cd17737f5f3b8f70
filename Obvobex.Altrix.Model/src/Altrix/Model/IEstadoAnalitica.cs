namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio EstadoAnalitica
    /// Propiedades de la tabla 'EstadoAnalitica'
	/// </summary>
	public interface IEstadoAnalitica
	{
		#region Properties

		int IdEstadoAnalitica
		{
			get;
			set;
		}
		
		int OriginalIdEstadoAnalitica
		{
			get;
			set;
		}

		string EstadoAnalitica
		{
			get;
			set;
		}

		/// <summary>
		/// Colour stored as an int here, whereas IEstadoProceso.Color is a string.
		/// </summary>
		int Color
		{
			get;
			set;
		}

		/// <summary>
		/// A bool despite the Id prefix; it holds no identifier.
		/// </summary>
		bool IdSysInternal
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

		TList<Analitica> AnaliticaCollection {get; set;}
		#endregion
	}
}
