/*
 * Declares a settable entry keyed by the long IdListaDistribucion, with a name, an address string
 * and an int type. IdListaDistribucionPadre has the same long type as the key, and
 * ListaDistribucionCollection holds rows of this same type.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface IListaDistribucion
	{
		long IdListaDistribucion
		{
			get;
			set;
		}
		
		long OriginalIdListaDistribucion
		{
			get;
			set;
		}
		
		string Nombre
		{
			get;
			set;
		}
		
		string EMail
		{
			get;
			set;
		}
		
		long? IdSysRelObject
		{
			get;
			set;
		}
		
		int TipoElementoDistribucion
		{
			get;
			set;
		}
		
		long? IdListaDistribucionPadre
		{
			get;
			set;
		}
		
		string Observaciones
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdSysInternal is declared as bool, not as a numeric key like the other Id members.
		/// </summary>
		bool IdSysInternal
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<ListaDistribucion> ListaDistribucionCollection
		{
			get;
			set;
		}

		#endregion
	}
}
