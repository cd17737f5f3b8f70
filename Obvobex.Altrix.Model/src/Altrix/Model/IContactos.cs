/*
 * Declares a Contactos record: a long key with OriginalIdContacto, a long IdSysObject, personal
 * and job data, phone and address strings, flags, an optional IdSysEmpresa and owner and employee
 * ids, plus Clone and settable TList collections of related entities, from ContratosCompra to
 * Contratos.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ContactosContactos interface.
	/// 
	/// </summary>
	public interface IContactos
	{
    
		#region Interface Properties 

		long IdContacto
		{
		  get;
		  set;
		}
		
		long OriginalIdContacto
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Non-nullable long, while IdSysEmpresa further down is long? and may be null.
		/// </summary>
		long IdSysObject
		{
		  get;
		  set;
		}
		
		System.String Nombre
		{
		  get;
		  set;
		}
		
		System.String Apellidos
		{
		  get;
		  set;
		}
		
		System.String Trato
		{
		  get;
		  set;
		}
		
		System.String Departamento
		{
		  get;
		  set;
		}
		
		System.String IdIdioma
		{
		  get;
		  set;
		}
		
		System.String Cargo
		{
		  get;
		  set;
		}
		
		System.String Observaciones
		{
		  get;
		  set;
		}
		
		System.String Telefono
		{
		  get;
		  set;
		}
		
		System.String EMail
		{
		  get;
		  set;
		}
		
		System.String Direccion
		{
		  get;
		  set;
		}
		
		System.String CodigoPostal
		{
		  get;
		  set;
		}
		
		System.String Municipio
		{
		  get;
		  set;
		}
		
		System.String Provincia
		{
		  get;
		  set;
		}
		
		System.String IdPais
		{
		  get;
		  set;
		}
		
		System.String Movil
		{
		  get;
		  set;
		}
		
		System.String FAX
		{
		  get;
		  set;
		}
		
		System.String ExtensionTelefono
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// RazonSocial is a plain string on the contact itself, separate from IdSysEmpresa.
		/// </summary>
		System.String RazonSocial
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Desactivado is a plain bool, so it always holds true or false.
		/// </summary>
		bool Desactivado
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Plain bool; the contact's own address fields stay declared whatever its value.
		/// </summary>
		bool MismaDirecciondelaEmpresa
		{
		  get;
		  set;
		}
		
		long? IdSysEmpresa
		{
		  get;
		  set;
		}
		
		System.String IdPropietarioContacto
		{
		  get;
		  set;
		}
		
		System.String IdEmpleado
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<ContratosCompra> ContratosCompraCollection
		{
			get;
			set;
		}

		TList<SAT> SATCollection
		{
			get;
			set;
		}

		TList<VisitaContacto> VisitaContactoCollection
		{
			get;
			set;
		}

		/// <summary>
		/// ContactoProyectoCollection and IdProyectoProyectoCollection_From_ContactoProyecto are
		/// declared as two independent settable properties.
		/// </summary>
		TList<ContactoProyecto> ContactoProyectoCollection
		{
			get;
			set;
		}

		TList<LineaMailing> LineaMailingCollection
		{
			get;
			set;
		}

		TList<PedidosCompra> PedidosCompraCollection
		{
			get;
			set;
		}

		TList<Muestra> MuestraCollection
		{
			get;
			set;
		}

		TList<Proyecto> IdProyectoProyectoCollection_From_ContactoProyecto
		{
			get;
			set;
		}

		TList<Ofertas> OfertasCollection
		{
			get;
			set;
		}

		TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get;
			set;
		}

		TList<Contratos> ContratosCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
