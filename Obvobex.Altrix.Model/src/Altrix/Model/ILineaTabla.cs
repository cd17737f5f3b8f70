/*
 * Declares the settable shape of a row keyed by the int IdLineaTabla, with int references IdTabla
 * and IdCampo, string values, bool flags, a byte array and four TList collections. Each member
 * except Clone is a get/set property, and Clone returns an untyped object.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineaTabla
	{
		int IdLineaTabla
		{
			get;
			set;
		}
		
		/// <summary>
		/// OriginalIdLineaTabla has the same type as IdLineaTabla and its own setter, so an
		/// implementation can hold a second key value beside the current one.
		/// </summary>
		int OriginalIdLineaTabla
		{
			get;
			set;
		}
		
		int IdTabla
		{
			get;
			set;
		}
		
		int IdCampo
		{
			get;
			set;
		}
		
		string Campo
		{
			get;
			set;
		}
		
		string ValorPorDefecto
		{
			get;
			set;
		}
		
		bool PuedeSerNulo
		{
			get;
			set;
		}
		
		bool EsIdentidad
		{
			get;
			set;
		}
		
		bool EsHeredado
		{
			get;
			set;
		}
		
		bool EsSerie
		{
			get;
			set;
		}
		
		bool EsCalculado
		{
			get;
			set;
		}
		
		bool EsRelacionado
		{
			get;
			set;
		}
		
		bool EsObligatorio
		{
			get;
			set;
		}
		
		string Ayuda
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdSysStamp is a byte array, so two stamps compare equal with == only when they are the
		/// same array instance, not when their bytes match.
		/// </summary>
		byte[] IdSysStamp
		{
			get;
			set;
		}
		
		bool Localizable
		{
			get;
			set;
		}
		
		bool EsPersonalizado
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		/// <summary>
		/// Two collections share the element type LineaRelacion, and only their property names tell
		/// them apart.
		/// </summary>
		TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaPrimaria
		{
			get;
			set;
		}

		
		TList<PersonalizacionTabla> PersonalizacionTablaCollection
		{
			get;
			set;
		}

		
		TList<LineaRelacion> LineaRelacionCollectionGetByIdLineaTablaForanea
		{
			get;
			set;
		}

		
		TList<LineaIndice> LineaIndiceCollection
		{
			get;
			set;
		}

		#endregion
	}
}
