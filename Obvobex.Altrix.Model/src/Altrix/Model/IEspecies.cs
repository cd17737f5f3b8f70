namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Estructura base para el objeto negocio Especies
    /// Propiedades de la tabla 'Especies'
	/// </summary>
	public interface IEspecies
	{
		#region Properties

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

		string Nombre
		{
			get;
			set;
		}

		/// <summary>
		/// Non-nullable, so every species is either active or deactivated.
		/// </summary>
		bool Desactivado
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
		/// Named as reached through EspeciesMedicados; the next collection holds those link rows.
		/// </summary>
		TList<Medicados> IdSysArticuloMedicadosCollection_From_EspeciesMedicados {get; set;}
		TList<EspeciesMedicados> EspeciesMedicadosCollection {get; set;}
		#endregion
	}
}
