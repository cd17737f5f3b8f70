/*
 * Declares a settable record keyed by the long IdSysArticulo with its Original twin, holding
 * registry and usage strings, an int Retirada and an optional IdGPArticulo and CodigoNacional. It
 * exposes three TList collections.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface IMedicados
	{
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
		
		string NumRegistro
		{
			get;
			set;
		}
		
		string Laboratorio
		{
			get;
			set;
		}
		
		string Indicaciones
		{
			get;
			set;
		}
		
		string Contraindicaciones
		{
			get;
			set;
		}
		
		int Retirada
		{
			get;
			set;
		}
		
		string Presentacion
		{
			get;
			set;
		}
		
		long? IdGPArticulo
		{
			get;
			set;
		}
		
		string RacionDiaria
		{
			get;
			set;
		}
		
		int? CodigoNacional
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<DetalleMedicados> DetalleMedicadosCollection
		{
			get;
			set;
		}

		
		/// <summary>
		/// IdEspecieEspeciesCollection_From_EspeciesMedicados holds Especies rows, while
		/// EspeciesMedicadosCollection holds EspeciesMedicados rows. The two are separate settable
		/// properties, so setting one does not change the other.
		/// </summary>
		TList<Especies> IdEspecieEspeciesCollection_From_EspeciesMedicados
		{
			get;
			set;
		}

		
		TList<EspeciesMedicados> EspeciesMedicadosCollection
		{
			get;
			set;
		}

		#endregion
	}
}
