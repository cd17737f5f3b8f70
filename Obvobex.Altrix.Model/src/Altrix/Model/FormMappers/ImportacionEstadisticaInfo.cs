/*
 * Collects a year, a month and a list of codes with names. Contiene scans the list for a code, and
 * Add appends a new entry. Because Add does not check for duplicates, the same code appears twice
 * unless the caller tests Contiene first.
 */
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
	public class ImportacionEstadisticaInfo : EntityBaseMapper
	{
		public class CodigoImportacionEstadisticaInfo : EntityBaseMapper
		{
			private string idArancelario;
			private string nombre;

			[Bindable (BindableSupport.Yes)]
			public string IdArancelario {
				get {
					return idArancelario;
				}
				set {
					idArancelario = value;
					NotifyPropertyChanged ("IdArancelario");
				}
			}

			[Bindable (BindableSupport.Yes)]
			public string Nombre {
				get {
					return nombre;
				}
				set {
					nombre = value;
					NotifyPropertyChanged ("Nombre");
				}
			}
		}

		/// <summary>
		/// Codigos has no setter, so this list instance stays fixed for the object's life, although
		/// its contents can change.
		/// </summary>
		private TList<CodigoImportacionEstadisticaInfo> codigos = new TList<CodigoImportacionEstadisticaInfo> ();

		private int ejercicio;

		private int mes;


		/// <summary>
		/// Ejercicio and Mes are not range-checked; both start at 0.
		/// </summary>
		[Bindable (BindableSupport.Yes)]
		public int Ejercicio {
			get {
				return ejercicio;
			}
			set {
				ejercicio = value;
				NotifyPropertyChanged ("Ejercicio");
			}
		}

		[Bindable (BindableSupport.Yes)]
		public int Mes {
			get {
				return mes;
			}
			set {
				mes = value;
				NotifyPropertyChanged ("Mes");
			}
		}

		[Bindable (BindableSupport.Yes)]
		public TList<CodigoImportacionEstadisticaInfo> Codigos {
			get
			{
				return codigos;
			}
		}

		/// <summary>
		/// A linear scan using string ==, which is ordinal and case-sensitive; a null argument
		/// matches an entry whose IdArancelario is null.
		/// </summary>
		public bool Contiene (string idArancelario)
		{
			foreach (CodigoImportacionEstadisticaInfo item in codigos)
				if (item.IdArancelario == idArancelario)
					return true;
			return false;
		}

		/// <summary>
		/// Appends without checking for an existing entry with the same IdArancelario.
		/// </summary>
		public void Add (string idArancelario, string nombre)
		{
			CodigoImportacionEstadisticaInfo item = new CodigoImportacionEstadisticaInfo ();
			item.IdArancelario = idArancelario;
			item.Nombre = nombre;
			codigos.Add (item);
		}
	}
}
