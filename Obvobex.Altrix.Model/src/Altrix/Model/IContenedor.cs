/*
 * Declares a Contenedor record: a long key with OriginalIdSysContenedor, container and seal codes,
 * an optional Capacidad, Descargado and Despachado flags, a base unit id, a non-nullable long
 * IdSysImportacion, a type string and Clone, plus settable lists of Transporte, LineaContenedor,
 * SGAPedidoEntrada, SGAPedidoSalida and LineaDUA.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ContenedorContenedor interface.
	/// 
	/// </summary>
	public interface IContenedor
	{
    
		#region Interface Properties 

		long IdSysContenedor
		{
		  get;
		  set;
		}
		
		long OriginalIdSysContenedor
		{
		  get;
		  set;
		}
		
		System.String CodigoContainer
		{
		  get;
		  set;
		}
		
		System.String CodigoPrecintoContainer
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Nullable decimal, so Capacidad may be absent; the unit is held apart in the IdUnidadBase
		/// string below.
		/// </summary>
		decimal? Capacidad
		{
		  get;
		  set;
		}
		
		bool Descargado
		{
		  get;
		  set;
		}
		
		bool Despachado
		{
		  get;
		  set;
		}
		
		System.String IdUnidadBase
		{
		  get;
		  set;
		}
		
		long IdSysImportacion
		{
		  get;
		  set;
		}
		
		System.String TipoContenedor
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<Transporte> TransporteCollection
		{
			get;
			set;
		}

		TList<LineaContenedor> LineaContenedorCollection
		{
			get;
			set;
		}

		TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
		{
			get;
			set;
		}

		TList<SGAPedidoSalida> SGAPedidoSalidaCollection
		{
			get;
			set;
		}

		TList<LineaDUA> LineaDUACollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
