/*
 * Holds one Representantes record as a change-tracked entity. Every column value lives in a nested
 * RepresentantesEntityData object. The public properties read and write that object, raise
 * ColumnChanging, ColumnChanged and PropertyChanged, and move EntityState from Unchanged to
 * Changed. AcceptChanges stores a cloned snapshot in _originalData, which IsPropertyChanged,
 * HasDataChanged, GetOriginalEntity and CancelChanges compare against or restore from. The
 * IEditableObject methods keep a second clone in backupData between BeginEdit and EndEdit or
 * CancelEdit, and hold back parent-collection notifications while that edit is open. Copy and the
 * Clone overloads build deep copies and pass an IDictionary of copies already made, so a shared or
 * cyclic reference can map to one new object.
 */
using System;
using System.Data;
using System.Resources;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the base class for any <see cref="Representantes"/> implementation.
	/// 	It provides abstract methods, properties, events
	///		The hierarchy for this class is as follows:
	///		
	///		<see cref="Representantes"/> (current class)
	///			<see cref="RepresentantesBase"/> (this class - the base class)
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class RepresentantesBase
		: Obvobex.Altrix.Model.EntityBase
		, Obvobex.Altrix.Model.IRepresentantes
		, IEntityId<Obvobex.Altrix.Model.RepresentantesKey>
	{
	
		#region "EntityData class"

		/// <summary>
		/// 	The entity data
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class RepresentantesEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// IdRepresentante is the key column. The entity's setter also pushes each new value
			/// into the RepresentantesKey returned by EntityId. OriginalIdRepresentante, by
			/// contrast, is written only directly and by the copy routines.
			/// </summary>
			public string IdRepresentante = null;
 			/// <summary>
 			/// No column setter touches this field when IdRepresentante changes. It keeps whatever
 			/// value a caller or a copy assigned, and CreateRepresentantes never sets it.
 			/// </summary>
 			public string OriginalIdRepresentante = null;
			public string Representante = null;
			public long IdSysEmpresa = (long)0;
			public string RazonSocial = null;
			public string CIFDNI = null;
			public string IdIdioma = null;
			public string IdMonedaComision = null;
			/// <summary>
			/// This is the only nullable numeric column. Null is kept distinct from zero: ToString
			/// prints nothing for null but "0" for zero, and ValueEquals treats null against 0 as a
			/// mismatch.
			/// </summary>
			public decimal? PorcentajeRetencion = null;
			public decimal FactorComision = (decimal)0;
			public int TipoComision = (int)0;
			public string Observaciones = null;
			public bool Bloqueado = (bool)false;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Municipio = null;
			public string Provincia = null;
			public string IdPais = null;
			public string Telefono = null;
			public string FAX = null;
			public string EMail = null;
			public string Telefono2 = null;
			public string Firma = null;
			/// <summary>
			/// Clone and Copy assign this array reference to the new object rather than new bytes,
			/// so both objects share one array. An element changed through one of them is seen by
			/// the other, and by any snapshot taken with Clone.
			/// </summary>
			public byte[] ImagenFirma = null;
			public string IdUsuario = null;
			public int Pertenece = (int)0;
			public string IdProveedor = null;
			public string IdEmpleado = null;

			/// <summary>
			/// Related objects for the foreign-key columns. They start null. Within this class they
			/// are set only through the Source properties and the copy routines. No column setter
			/// loads or clears them when the matching Id column changes.
			/// </summary>
			private Empleados _idEmpleadoSource = null;
			private Idiomas _idIdiomaSource = null;
			private Monedas _idMonedaComisionSource = null;
			private Paises _idPaisSource = null;
			private Proveedor _idProveedorSource = null;
			private TipoComision _tipoComisionSource = null;
			private Usuarios _idUsuarioSource = null;
			/// <summary>
			/// Each child list stays null until its property getter first runs. The parameterless
			/// Clone tests these backing fields directly, so copying does not create lists that
			/// were never read.
			/// </summary>
			private TList<Pedidos> _pedidosIdRepresentante2GetByIdRepresentante2 = null;
			private TList<Pedidos> _pedidosIdRepresentante2GetByIdRepresentante = null;
			private TList<Ofertas> _ofertasIdRepresentante2GetByIdRepresentante = null;
			private TList<Clientes> _clientesIdRepresentante2GetByIdRepresentante2 = null;
			private TList<GrupoComercial> _grupoComercialIdRepresentante2 = null;
			private TList<Muestra> _muestraIdRepresentante2 = null;
			private TList<Ofertas> _ofertasIdRepresentante2GetByIdRepresentante2 = null;
			private TList<AlbaranCompra> _albaranCompraIdRepresentante = null;
			private TList<Albaranes> _albaranesIdRepresentante2GetByIdRepresentante = null;
			private TList<PedidosCompra> _pedidosCompraIdRepresentante = null;
			private TList<SeguimientoComercial> _seguimientoComercialIdRepresentante = null;
			private TList<Albaranes> _albaranesIdRepresentante2GetByIdRepresentante2 = null;
			private TList<Contratos> _contratosIdRepresentante2GetByIdRepresentante2 = null;
			private TList<ContratosCompra> _contratosCompraIdRepresentante = null;
			private TList<Proveedor> _proveedorIdRepresentante = null;
			private TList<Clientes> _clientesIdRepresentante2GetByIdRepresentante = null;
			private TList<GrupoEmpresarial> _grupoEmpresarialIdRepresentante2 = null;
			private TList<RepresentanteDocumento> _representanteDocumentoIdRepresentante = null;
			private TList<Contratos> _contratosIdRepresentante2GetByIdRepresentante = null;

			/// <summary>
			/// Defaults to Added, so a new entity, or data rebuilt by CancelChanges without a
			/// snapshot, counts as a new row until something assigns another state. The entity's
			/// EntityState property reads and writes this field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// XmlIgnore leaves the related object out of XML serialization, and Browsable(false)
			/// hides it from property grids. The same pair repeats on every Source property of this
			/// data class.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Idiomas IdIdiomaSource
			{
				get { return _idIdiomaSource; }
				set { _idIdiomaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaComisionSource
			{
				get { return _idMonedaComisionSource; }
				set { _idMonedaComisionSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoComision TipoComisionSource
			{
				get { return _tipoComisionSource; }
				set { _tipoComisionSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
			}

			/// <summary>
			/// Lazy getter. Reading a null list stores and returns a new empty TList, so the getter
			/// never returns null. The setter can still store null; the next read then replaces it
			/// with a fresh empty list. The same pattern repeats for every list below.
			/// </summary>
			public TList<Pedidos> PedidosCollectionGetByIdRepresentante2
			{
				get
				{
					if (_pedidosIdRepresentante2GetByIdRepresentante2 == null)
					{
						_pedidosIdRepresentante2GetByIdRepresentante2 = new TList<Pedidos>();
					}
					return _pedidosIdRepresentante2GetByIdRepresentante2;
				}
				set { _pedidosIdRepresentante2GetByIdRepresentante2 = value; }
			}
			
			public TList<Pedidos> PedidosCollectionGetByIdRepresentante
			{
				get
				{
					if (_pedidosIdRepresentante2GetByIdRepresentante == null)
					{
						_pedidosIdRepresentante2GetByIdRepresentante = new TList<Pedidos>();
					}
					return _pedidosIdRepresentante2GetByIdRepresentante;
				}
				set { _pedidosIdRepresentante2GetByIdRepresentante = value; }
			}
			
			public TList<Ofertas> OfertasCollectionGetByIdRepresentante
			{
				get
				{
					if (_ofertasIdRepresentante2GetByIdRepresentante == null)
					{
						_ofertasIdRepresentante2GetByIdRepresentante = new TList<Ofertas>();
					}
					return _ofertasIdRepresentante2GetByIdRepresentante;
				}
				set { _ofertasIdRepresentante2GetByIdRepresentante = value; }
			}
			
			public TList<Clientes> ClientesCollectionGetByIdRepresentante2
			{
				get
				{
					if (_clientesIdRepresentante2GetByIdRepresentante2 == null)
					{
						_clientesIdRepresentante2GetByIdRepresentante2 = new TList<Clientes>();
					}
					return _clientesIdRepresentante2GetByIdRepresentante2;
				}
				set { _clientesIdRepresentante2GetByIdRepresentante2 = value; }
			}
			
			public TList<GrupoComercial> GrupoComercialCollection
			{
				get
				{
					if (_grupoComercialIdRepresentante2 == null)
					{
						_grupoComercialIdRepresentante2 = new TList<GrupoComercial>();
					}
					return _grupoComercialIdRepresentante2;
				}
				set { _grupoComercialIdRepresentante2 = value; }
			}
			
			public TList<Muestra> MuestraCollection
			{
				get
				{
					if (_muestraIdRepresentante2 == null)
					{
						_muestraIdRepresentante2 = new TList<Muestra>();
					}
					return _muestraIdRepresentante2;
				}
				set { _muestraIdRepresentante2 = value; }
			}
			
			public TList<Ofertas> OfertasCollectionGetByIdRepresentante2
			{
				get
				{
					if (_ofertasIdRepresentante2GetByIdRepresentante2 == null)
					{
						_ofertasIdRepresentante2GetByIdRepresentante2 = new TList<Ofertas>();
					}
					return _ofertasIdRepresentante2GetByIdRepresentante2;
				}
				set { _ofertasIdRepresentante2GetByIdRepresentante2 = value; }
			}
			
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdRepresentante == null)
					{
						_albaranCompraIdRepresentante = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdRepresentante;
				}
				set { _albaranCompraIdRepresentante = value; }
			}
			
			public TList<Albaranes> AlbaranesCollectionGetByIdRepresentante
			{
				get
				{
					if (_albaranesIdRepresentante2GetByIdRepresentante == null)
					{
						_albaranesIdRepresentante2GetByIdRepresentante = new TList<Albaranes>();
					}
					return _albaranesIdRepresentante2GetByIdRepresentante;
				}
				set { _albaranesIdRepresentante2GetByIdRepresentante = value; }
			}
			
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if (_pedidosCompraIdRepresentante == null)
					{
						_pedidosCompraIdRepresentante = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdRepresentante;
				}
				set { _pedidosCompraIdRepresentante = value; }
			}
			
			public TList<SeguimientoComercial> SeguimientoComercialCollection
			{
				get
				{
					if (_seguimientoComercialIdRepresentante == null)
					{
						_seguimientoComercialIdRepresentante = new TList<SeguimientoComercial>();
					}
					return _seguimientoComercialIdRepresentante;
				}
				set { _seguimientoComercialIdRepresentante = value; }
			}
			
			public TList<Albaranes> AlbaranesCollectionGetByIdRepresentante2
			{
				get
				{
					if (_albaranesIdRepresentante2GetByIdRepresentante2 == null)
					{
						_albaranesIdRepresentante2GetByIdRepresentante2 = new TList<Albaranes>();
					}
					return _albaranesIdRepresentante2GetByIdRepresentante2;
				}
				set { _albaranesIdRepresentante2GetByIdRepresentante2 = value; }
			}
			
			public TList<Contratos> ContratosCollectionGetByIdRepresentante2
			{
				get
				{
					if (_contratosIdRepresentante2GetByIdRepresentante2 == null)
					{
						_contratosIdRepresentante2GetByIdRepresentante2 = new TList<Contratos>();
					}
					return _contratosIdRepresentante2GetByIdRepresentante2;
				}
				set { _contratosIdRepresentante2GetByIdRepresentante2 = value; }
			}
			
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdRepresentante == null)
					{
						_contratosCompraIdRepresentante = new TList<ContratosCompra>();
					}
					return _contratosCompraIdRepresentante;
				}
				set { _contratosCompraIdRepresentante = value; }
			}
			
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if (_proveedorIdRepresentante == null)
					{
						_proveedorIdRepresentante = new TList<Proveedor>();
					}
					return _proveedorIdRepresentante;
				}
				set { _proveedorIdRepresentante = value; }
			}
			
			public TList<Clientes> ClientesCollectionGetByIdRepresentante
			{
				get
				{
					if (_clientesIdRepresentante2GetByIdRepresentante == null)
					{
						_clientesIdRepresentante2GetByIdRepresentante = new TList<Clientes>();
					}
					return _clientesIdRepresentante2GetByIdRepresentante;
				}
				set { _clientesIdRepresentante2GetByIdRepresentante = value; }
			}
			
			public TList<GrupoEmpresarial> GrupoEmpresarialCollection
			{
				get
				{
					if (_grupoEmpresarialIdRepresentante2 == null)
					{
						_grupoEmpresarialIdRepresentante2 = new TList<GrupoEmpresarial>();
					}
					return _grupoEmpresarialIdRepresentante2;
				}
				set { _grupoEmpresarialIdRepresentante2 = value; }
			}
			
			public TList<RepresentanteDocumento> RepresentanteDocumentoCollection
			{
				get
				{
					if (_representanteDocumentoIdRepresentante == null)
					{
						_representanteDocumentoIdRepresentante = new TList<RepresentanteDocumento>();
					}
					return _representanteDocumentoIdRepresentante;
				}
				set { _representanteDocumentoIdRepresentante = value; }
			}
			
			public TList<Contratos> ContratosCollectionGetByIdRepresentante
			{
				get
				{
					if (_contratosIdRepresentante2GetByIdRepresentante == null)
					{
						_contratosIdRepresentante2GetByIdRepresentante = new TList<Contratos>();
					}
					return _contratosIdRepresentante2GetByIdRepresentante;
				}
				set { _contratosIdRepresentante2GetByIdRepresentante = value; }
			}

			/// <summary>
			/// Parameterless deep copy, used by BeginEdit, AcceptChanges and CancelChanges. Value
			/// fields and string references are copied as they are. Each non-null Source object
			/// goes through MakeCopyOf and so must implement ICloneable. Only lists whose backing
			/// field is already non-null are copied, so a list never read stays null in the copy as
			/// well.
			/// </summary>
			public object Clone()
			{
				RepresentantesEntityData newObject = new RepresentantesEntityData();
				newObject.IdRepresentante = this.IdRepresentante;
				newObject.OriginalIdRepresentante = this.OriginalIdRepresentante;
				newObject.Representante = this.Representante;
				newObject.IdSysEmpresa = this.IdSysEmpresa;
				newObject.RazonSocial = this.RazonSocial;
				newObject.CIFDNI = this.CIFDNI;
				newObject.IdIdioma = this.IdIdioma;
				newObject.IdMonedaComision = this.IdMonedaComision;
				newObject.PorcentajeRetencion = this.PorcentajeRetencion;
				newObject.FactorComision = this.FactorComision;
				newObject.TipoComision = this.TipoComision;
				newObject.Observaciones = this.Observaciones;
				newObject.Bloqueado = this.Bloqueado;
				newObject.Direccion = this.Direccion;
				newObject.CodigoPostal = this.CodigoPostal;
				newObject.Municipio = this.Municipio;
				newObject.Provincia = this.Provincia;
				newObject.IdPais = this.IdPais;
				newObject.Telefono = this.Telefono;
				newObject.FAX = this.FAX;
				newObject.EMail = this.EMail;
				newObject.Telefono2 = this.Telefono2;
				newObject.Firma = this.Firma;
				newObject.ImagenFirma = this.ImagenFirma;
				newObject.IdUsuario = this.IdUsuario;
				newObject.Pertenece = this.Pertenece;
				newObject.IdProveedor = this.IdProveedor;
				newObject.IdEmpleado = this.IdEmpleado;
				// A null Source is skipped, so the copy keeps its default null. MakeCopyOf throws
				// NotSupportedException for a Source object that is not ICloneable, and that
				// aborts the whole clone.
				if (this.IdEmpleadoSource != null) newObject.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if (this.IdIdiomaSource != null) newObject.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource) as Idiomas;
				if (this.IdMonedaComisionSource != null) newObject.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource) as Monedas;
				if (this.IdPaisSource != null) newObject.IdPaisSource = MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdProveedorSource != null) newObject.IdProveedorSource = MakeCopyOf(this.IdProveedorSource) as Proveedor;
				if (this.TipoComisionSource != null) newObject.TipoComisionSource = MakeCopyOf(this.TipoComisionSource) as TipoComision;
				if (this.IdUsuarioSource != null) newObject.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The test reads the backing field, not the property. Checking the property would
				// first create an empty list on this object just so it could be copied.
				if (this._pedidosIdRepresentante2GetByIdRepresentante2 != null) newObject.PedidosCollectionGetByIdRepresentante2 = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdRepresentante2);
				if (this._pedidosIdRepresentante2GetByIdRepresentante != null) newObject.PedidosCollectionGetByIdRepresentante = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdRepresentante);
				if (this._ofertasIdRepresentante2GetByIdRepresentante != null) newObject.OfertasCollectionGetByIdRepresentante = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdRepresentante);
				if (this._clientesIdRepresentante2GetByIdRepresentante2 != null) newObject.ClientesCollectionGetByIdRepresentante2 = (TList<Clientes>)MakeCopyOf(this.ClientesCollectionGetByIdRepresentante2);
				if (this._grupoComercialIdRepresentante2 != null) newObject.GrupoComercialCollection = (TList<GrupoComercial>)MakeCopyOf(this.GrupoComercialCollection);
				if (this._muestraIdRepresentante2 != null) newObject.MuestraCollection = (TList<Muestra>)MakeCopyOf(this.MuestraCollection);
				if (this._ofertasIdRepresentante2GetByIdRepresentante2 != null) newObject.OfertasCollectionGetByIdRepresentante2 = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdRepresentante2);
				if (this._albaranCompraIdRepresentante != null) newObject.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection);
				if (this._albaranesIdRepresentante2GetByIdRepresentante != null) newObject.AlbaranesCollectionGetByIdRepresentante = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante);
				if (this._pedidosCompraIdRepresentante != null) newObject.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection);
				if (this._seguimientoComercialIdRepresentante != null) newObject.SeguimientoComercialCollection = (TList<SeguimientoComercial>)MakeCopyOf(this.SeguimientoComercialCollection);
				if (this._albaranesIdRepresentante2GetByIdRepresentante2 != null) newObject.AlbaranesCollectionGetByIdRepresentante2 = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante2);
				if (this._contratosIdRepresentante2GetByIdRepresentante2 != null) newObject.ContratosCollectionGetByIdRepresentante2 = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdRepresentante2);
				if (this._contratosCompraIdRepresentante != null) newObject.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(this.ContratosCompraCollection);
				if (this._proveedorIdRepresentante != null) newObject.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection);
				if (this._clientesIdRepresentante2GetByIdRepresentante != null) newObject.ClientesCollectionGetByIdRepresentante = (TList<Clientes>)MakeCopyOf(this.ClientesCollectionGetByIdRepresentante);
				if (this._grupoEmpresarialIdRepresentante2 != null) newObject.GrupoEmpresarialCollection = (TList<GrupoEmpresarial>)MakeCopyOf(this.GrupoEmpresarialCollection);
				if (this._representanteDocumentoIdRepresentante != null) newObject.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>)MakeCopyOf(this.RepresentanteDocumentoCollection);
				if (this._contratosIdRepresentante2GetByIdRepresentante != null) newObject.ContratosCollectionGetByIdRepresentante = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdRepresentante);
				// Copied last. Without this line the copy would keep the Added state it was
				// created with, whatever the source's state.
				newObject.EntityState = this.EntityState;
				return newObject;
			}

			/// <summary>
			/// Deep copy that shares a copy map with a larger graph walk. A null map is replaced by
			/// a new Hashtable. This data object itself is never added to the map; the map is only
			/// used to look up the related objects this object refers to.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				RepresentantesEntityData newObject = new RepresentantesEntityData();
				newObject.IdRepresentante = this.IdRepresentante;
				newObject.OriginalIdRepresentante = this.OriginalIdRepresentante;
				newObject.Representante = this.Representante;
				newObject.IdSysEmpresa = this.IdSysEmpresa;
				newObject.RazonSocial = this.RazonSocial;
				newObject.CIFDNI = this.CIFDNI;
				newObject.IdIdioma = this.IdIdioma;
				newObject.IdMonedaComision = this.IdMonedaComision;
				newObject.PorcentajeRetencion = this.PorcentajeRetencion;
				newObject.FactorComision = this.FactorComision;
				newObject.TipoComision = this.TipoComision;
				newObject.Observaciones = this.Observaciones;
				newObject.Bloqueado = this.Bloqueado;
				newObject.Direccion = this.Direccion;
				newObject.CodigoPostal = this.CodigoPostal;
				newObject.Municipio = this.Municipio;
				newObject.Provincia = this.Provincia;
				newObject.IdPais = this.IdPais;
				newObject.Telefono = this.Telefono;
				newObject.FAX = this.FAX;
				newObject.EMail = this.EMail;
				newObject.Telefono2 = this.Telefono2;
				newObject.Firma = this.Firma;
				newObject.ImagenFirma = this.ImagenFirma;
				newObject.IdUsuario = this.IdUsuario;
				newObject.Pertenece = this.Pertenece;
				newObject.IdProveedor = this.IdProveedor;
				newObject.IdEmpleado = this.IdEmpleado;
				// Reuses the copy already recorded for this related object when there is one.
				// Otherwise it calls MakeCopyOf, which returns null for a null Source and prefers
				// ICloneableEx, so the same map travels further down the graph.
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource)) newObject.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; else newObject.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource)) newObject.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas; else newObject.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
				if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource)) newObject.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas; else newObject.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
				if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) newObject.IdPaisSource = existingCopies[this.IdPaisSource] as Paises; else newObject.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource)) newObject.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor; else newObject.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
				if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource)) newObject.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision; else newObject.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource)) newObject.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios; else newObject.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				// Unlike the parameterless Clone, these lines read the list properties. Each null
				// list is therefore first created empty on this source object, and the copy always
				// receives a list.
				newObject.PedidosCollectionGetByIdRepresentante2 = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdRepresentante2, existingCopies);
				newObject.PedidosCollectionGetByIdRepresentante = (TList<Pedidos>)MakeCopyOf(this.PedidosCollectionGetByIdRepresentante, existingCopies);
				newObject.OfertasCollectionGetByIdRepresentante = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdRepresentante, existingCopies);
				newObject.ClientesCollectionGetByIdRepresentante2 = (TList<Clientes>)MakeCopyOf(this.ClientesCollectionGetByIdRepresentante2, existingCopies);
				newObject.GrupoComercialCollection = (TList<GrupoComercial>)MakeCopyOf(this.GrupoComercialCollection, existingCopies);
				newObject.MuestraCollection = (TList<Muestra>)MakeCopyOf(this.MuestraCollection, existingCopies);
				newObject.OfertasCollectionGetByIdRepresentante2 = (TList<Ofertas>)MakeCopyOf(this.OfertasCollectionGetByIdRepresentante2, existingCopies);
				newObject.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				newObject.AlbaranesCollectionGetByIdRepresentante = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante, existingCopies);
				newObject.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				newObject.SeguimientoComercialCollection = (TList<SeguimientoComercial>)MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
				newObject.AlbaranesCollectionGetByIdRepresentante2 = (TList<Albaranes>)MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante2, existingCopies);
				newObject.ContratosCollectionGetByIdRepresentante2 = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdRepresentante2, existingCopies);
				newObject.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				newObject.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(this.ProveedorCollection, existingCopies);
				newObject.ClientesCollectionGetByIdRepresentante = (TList<Clientes>)MakeCopyOf(this.ClientesCollectionGetByIdRepresentante, existingCopies);
				newObject.GrupoEmpresarialCollection = (TList<GrupoEmpresarial>)MakeCopyOf(this.GrupoEmpresarialCollection, existingCopies);
				newObject.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>)MakeCopyOf(this.RepresentanteDocumentoCollection, existingCopies);
				newObject.ContratosCollectionGetByIdRepresentante = (TList<Contratos>)MakeCopyOf(this.ContratosCollectionGetByIdRepresentante, existingCopies);
				newObject.EntityState = this.EntityState;
				return newObject;
			}

			/// <summary>
			/// 	Gets or sets the state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		}
		#endregion

		/// <summary>
		/// Current values of the entity. Every column property, the Source and list properties and
		/// EntityState delegate here. Replacing this one reference in CancelEdit or CancelChanges
		/// therefore swaps all values and the state at once.
		/// </summary>
		private RepresentantesEntityData entityData;
		/// <summary>
		/// This stays null until AcceptChanges runs. Until then change-detection methods count
		/// the entity as changed.
		/// </summary>
		private RepresentantesEntityData _originalData;
		
		/// <summary>
		/// 	Backup entity object used for edit level undo.
		/// MarkAsDeleted does not backup the object.
		/// </summary>
		private RepresentantesEntityData backupData;
		
		/// <summary>
		/// Cache for EntityTrackingKey. Once built from IdRepresentante, it is not rebuilt when the
		/// key column changes later. Only the setter can replace it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// 	The <see cref="TList{Representantes}"/> that this object belongs in.
		/// </summary>
		[NonSerialized]
		private TList<Representantes> parentCollection;

		/// <summary>
		/// Created on first read of EntityId. The IdRepresentante setter reads EntityId, so the
		/// first key change also creates this object.
		/// </summary>
		private RepresentantesKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It makes repeated BeginEdit calls do
		/// nothing, and it stops OnEntityChanged from notifying the parent collection while the
		/// edit is open.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Static, so one subscription applies to every Representantes instance for the life of the
		/// process. AddValidationRules raises it after the built-in rules, passing the entity so
		/// subscribers can add rules to that instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="RepresentantesBase"/> class.
		/// </summary>
		public RepresentantesBase()
		{
			// Starts with fresh data in the Added state and no backup, since no edit is open yet.
			entityData = new RepresentantesEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="RepresentantesBase"/> class.
		/// </summary>
		public RepresentantesBase(string _idRepresentante, string _representante, long _idSysEmpresa, string _razonSocial, string _cIFDNI, string _idIdioma, string _idMonedaComision, decimal? _porcentajeRetencion, decimal _factorComision, int _tipoComision, string _observaciones, bool _bloqueado, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _eMail, string _telefono2, string _firma, byte[] _imagenFirma, string _idUsuario, int _pertenece, string _idProveedor, string _idEmpleado)
		{
			// The values below go through the property setters. The equality guard, the column
			// events and the EntityId update all run here. Passing null for a string such as
			// _observaciones matches the default null, so that setter returns before raising
			// anything. The new data starts Added, and the setters only move Unchanged to Changed,
			// so the entity stays Added.
			entityData = new RepresentantesEntityData();
			backupData = null;

			this.IdRepresentante = _idRepresentante;
			this.Representante = _representante;
			this.IdSysEmpresa = _idSysEmpresa;
			this.RazonSocial = _razonSocial;
			this.CIFDNI = _cIFDNI;
			this.IdIdioma = _idIdioma;
			this.IdMonedaComision = _idMonedaComision;
			this.PorcentajeRetencion = _porcentajeRetencion;
			this.FactorComision = _factorComision;
			this.TipoComision = _tipoComision;
			this.Observaciones = _observaciones;
			this.Bloqueado = _bloqueado;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Telefono = _telefono;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Telefono2 = _telefono2;
			this.Firma = _firma;
			this.ImagenFirma = _imagenFirma;
			this.IdUsuario = _idUsuario;
			this.Pertenece = _pertenece;
			this.IdProveedor = _idProveedor;
			this.IdEmpleado = _idEmpleado;
		}
		#endregion Constructors

		#region Factory Methods
	
		/// <summary>
		///		Creates a new <see cref="Representantes"/> object.
		/// </summary>
		public static Obvobex.Altrix.Model.Representantes CreateRepresentantes(string _idRepresentante, string _representante, long _idSysEmpresa, string _razonSocial, string _cIFDNI, string _idIdioma, string _idMonedaComision, decimal? _porcentajeRetencion, decimal _factorComision, int _tipoComision, string _observaciones, bool _bloqueado, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _telefono, string _fAX, string _eMail, string _telefono2, string _firma, byte[] _imagenFirma, string _idUsuario, int _pertenece, string _idProveedor, string _idEmpleado)
		{
			// Builds the derived Representantes type through its default constructor, then assigns
			// every column through the public setters. The result is in the Added state, with the
			// same event behaviour as the constructor above. GetOriginalEntity uses this factory
			// to turn a snapshot back into an entity.
			Representantes newRepresentantes = new Representantes();
			
			{
				newRepresentantes.IdRepresentante = _idRepresentante;
				newRepresentantes.Representante = _representante;
				newRepresentantes.IdSysEmpresa = _idSysEmpresa;
				newRepresentantes.RazonSocial = _razonSocial;
				newRepresentantes.CIFDNI = _cIFDNI;
				newRepresentantes.IdIdioma = _idIdioma;
				newRepresentantes.IdMonedaComision = _idMonedaComision;
				newRepresentantes.PorcentajeRetencion = _porcentajeRetencion;
				newRepresentantes.FactorComision = _factorComision;
				newRepresentantes.TipoComision = _tipoComision;
				newRepresentantes.Observaciones = _observaciones;
				newRepresentantes.Bloqueado = _bloqueado;
				newRepresentantes.Direccion = _direccion;
				newRepresentantes.CodigoPostal = _codigoPostal;
				newRepresentantes.Municipio = _municipio;
				newRepresentantes.Provincia = _provincia;
				newRepresentantes.IdPais = _idPais;
				newRepresentantes.Telefono = _telefono;
				newRepresentantes.FAX = _fAX;
				newRepresentantes.EMail = _eMail;
				newRepresentantes.Telefono2 = _telefono2;
				newRepresentantes.Firma = _firma;
				newRepresentantes.ImagenFirma = _imagenFirma;
				newRepresentantes.IdUsuario = _idUsuario;
				newRepresentantes.Pertenece = _pertenece;
				newRepresentantes.IdProveedor = _idProveedor;
				newRepresentantes.IdEmpleado = _idEmpleado;
			}

			return newRepresentantes;
		}
	  
		#endregion Factory Methods

		#region String Properties



		/// <summary>
		///		 
		///		Maximum length is <c>20</c>.
		///		Maps to column "IdRepresentante" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante; 
			}
			set
			{
                // Returns early when the value is unchanged. Setting the same value raises no
                // events and leaves EntityState alone. String == compares content, so an equal but
                // separate string instance also counts as unchanged.
                if (entityData.IdRepresentante == value) return;

				// ColumnChanging receives the old value and ColumnChanged below receives the new
				// one, so handlers can see both sides of the edit. The same order repeats in every
				// column setter.
				OnColumnChanging(RepresentantesColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key on first use, bound to this entity.
				EntityId.IdRepresentante = value;
				// Only Unchanged moves to Changed. For example, an entity in the Added state stays
				// Added after any number of edits, and other states are left as they are.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// Raised after both the field and the state are updated, so handlers see the new
				// value and the new state. Through OnEntityChanged it also notifies the parent
				// collection, unless events are suppressed or an edit is open.
				OnColumnChanged(RepresentantesColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}
		
		/// <summary>
		/// Plain pass-through to the data object. Unlike the column properties, it raises no events
		/// and does not change EntityState.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdRepresentante
		{
			get { return entityData.OriginalIdRepresentante; }
			set { entityData.OriginalIdRepresentante = value; }
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>150</c>.
		///		Maps to column "Representante" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Representante
		{
			get
			{
				return entityData.Representante; 
			}
			set
			{
                if (entityData.Representante == value) return;

				OnColumnChanging(RepresentantesColumn.Representante, entityData.Representante);
				entityData.Representante = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Representante, entityData.Representante);
				OnPropertyChanged("Representante");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "IdSysEmpresa" (bigint). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysEmpresa
		{
			get
			{
				return entityData.IdSysEmpresa; 
			}
			set
			{
                // Value-type comparison against the stored long. On a fresh entity the field is 0,
                // so setting 0 returns here without events or a state change.
                if (entityData.IdSysEmpresa == value) return;

				OnColumnChanging(RepresentantesColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>100</c>.
		///		Maps to column "RazonSocial" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String RazonSocial
		{
			get
			{
				return entityData.RazonSocial; 
			}
			set
			{
                if (entityData.RazonSocial == value) return;

				OnColumnChanging(RepresentantesColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>15</c>.
		///		Maps to column "CIFDNI" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String CIFDNI
		{
			get
			{
				return entityData.CIFDNI; 
			}
			set
			{
                if (entityData.CIFDNI == value) return;

				OnColumnChanging(RepresentantesColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>3</c>.
		///		Maps to column "IdIdioma" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdIdioma
		{
			get
			{
				return entityData.IdIdioma; 
			}
			set
			{
                if (entityData.IdIdioma == value) return;

				OnColumnChanging(RepresentantesColumn.IdIdioma, entityData.IdIdioma);
				entityData.IdIdioma = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdIdioma, entityData.IdIdioma);
				OnPropertyChanged("IdIdioma");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>3</c>.
		///		Maps to column "IdMonedaComision" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdMonedaComision
		{
			get
			{
				return entityData.IdMonedaComision; 
			}
			set
			{
                if (entityData.IdMonedaComision == value) return;

				OnColumnChanging(RepresentantesColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "PorcentajeRetencion" (decimal). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? PorcentajeRetencion
		{
			get
			{
				return entityData.PorcentajeRetencion; 
			}
			set
			{
                // Lifted decimal? comparison. Two nulls are equal, and null against any number, 0
                // included, is unequal. Changing from null to 0 therefore raises the events and
                // can mark the entity Changed.
                if (entityData.PorcentajeRetencion == value) return;

				OnColumnChanging(RepresentantesColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				entityData.PorcentajeRetencion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				OnPropertyChanged("PorcentajeRetencion");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "FactorComision" (decimal). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal FactorComision
		{
			get
			{
				return entityData.FactorComision; 
			}
			set
			{
                // Decimal equality ignores trailing zeros. Setting 1.50 over a stored 1.5 counts
                // as no change, so no event fires and the stored scale stays as it was.
                if (entityData.FactorComision == value) return;

				OnColumnChanging(RepresentantesColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "TipoComision" (int). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoComision
		{
			get
			{
				return entityData.TipoComision; 
			}
			set
			{
                if (entityData.TipoComision == value) return;

				OnColumnChanging(RepresentantesColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>512</c>.
		///		Maps to column "Observaciones" (varchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return entityData.Observaciones; 
			}
			set
			{
                if (entityData.Observaciones == value) return;

				OnColumnChanging(RepresentantesColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "Bloqueado" (bit). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get
			{
				return entityData.Bloqueado; 
			}
			set
			{
                if (entityData.Bloqueado == value) return;

				OnColumnChanging(RepresentantesColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>200</c>.
		///		Maps to column "Direccion" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Direccion
		{
			get
			{
				return entityData.Direccion; 
			}
			set
			{
                if (entityData.Direccion == value) return;

				OnColumnChanging(RepresentantesColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>10</c>.
		///		Maps to column "CodigoPostal" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostal
		{
			get
			{
				return entityData.CodigoPostal; 
			}
			set
			{
                if (entityData.CodigoPostal == value) return;

				OnColumnChanging(RepresentantesColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>75</c>.
		///		Maps to column "Municipio" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Municipio
		{
			get
			{
				return entityData.Municipio; 
			}
			set
			{
                if (entityData.Municipio == value) return;

				OnColumnChanging(RepresentantesColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>75</c>.
		///		Maps to column "Provincia" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Provincia
		{
			get
			{
				return entityData.Provincia; 
			}
			set
			{
                if (entityData.Provincia == value) return;

				OnColumnChanging(RepresentantesColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>3</c>.
		///		Maps to column "IdPais" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdPais
		{
			get
			{
				return entityData.IdPais; 
			}
			set
			{
                if (entityData.IdPais == value) return;

				OnColumnChanging(RepresentantesColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>15</c>.
		///		Maps to column "Telefono" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Telefono
		{
			get
			{
				return entityData.Telefono; 
			}
			set
			{
                if (entityData.Telefono == value) return;

				OnColumnChanging(RepresentantesColumn.Telefono, entityData.Telefono);
				entityData.Telefono = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Telefono, entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>15</c>.
		///		Maps to column "FAX" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String FAX
		{
			get
			{
				return entityData.FAX; 
			}
			set
			{
                if (entityData.FAX == value) return;

				OnColumnChanging(RepresentantesColumn.FAX, entityData.FAX);
				entityData.FAX = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.FAX, entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>100</c>.
		///		Maps to column "EMail" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String EMail
		{
			get
			{
				return entityData.EMail; 
			}
			set
			{
                if (entityData.EMail == value) return;

				OnColumnChanging(RepresentantesColumn.EMail, entityData.EMail);
				entityData.EMail = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.EMail, entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>15</c>.
		///		Maps to column "Telefono2" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Telefono2
		{
			get
			{
				return entityData.Telefono2; 
			}
			set
			{
                if (entityData.Telefono2 == value) return;

				OnColumnChanging(RepresentantesColumn.Telefono2, entityData.Telefono2);
				entityData.Telefono2 = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Telefono2, entityData.Telefono2);
				OnPropertyChanged("Telefono2");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>100</c>.
		///		Maps to column "Firma" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Firma
		{
			get
			{
				return entityData.Firma; 
			}
			set
			{
                if (entityData.Firma == value) return;

				OnColumnChanging(RepresentantesColumn.Firma, entityData.Firma);
				entityData.Firma = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Firma, entityData.Firma);
				OnPropertyChanged("Firma");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "ImagenFirma" (image). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] ImagenFirma
		{
			get
			{
				return entityData.ImagenFirma; 
			}
			set
			{
                // For byte[] the == test compares references. Assigning a different array with
                // identical bytes still raises the events and marks the entity Changed. Editing
                // bytes inside the current array raises nothing, because the setter never runs.
                if (entityData.ImagenFirma == value) return;

				OnColumnChanging(RepresentantesColumn.ImagenFirma, entityData.ImagenFirma);
				entityData.ImagenFirma = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.ImagenFirma, entityData.ImagenFirma);
				OnPropertyChanged("ImagenFirma");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>50</c>.
		///		Maps to column "IdUsuario" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario; 
			}
			set
			{
                if (entityData.IdUsuario == value) return;

				OnColumnChanging(RepresentantesColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		/// <summary>
		///		 
		///		Maps to column "Pertenece" (int). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Pertenece
		{
			get
			{
				return entityData.Pertenece; 
			}
			set
			{
                if (entityData.Pertenece == value) return;

				OnColumnChanging(RepresentantesColumn.Pertenece, entityData.Pertenece);
				entityData.Pertenece = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.Pertenece, entityData.Pertenece);
				OnPropertyChanged("Pertenece");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>20</c>.
		///		Maps to column "IdProveedor" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get
			{
				return entityData.IdProveedor; 
			}
			set
			{
                if (entityData.IdProveedor == value) return;

				OnColumnChanging(RepresentantesColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
		
		/// <summary>
		///		 
		///		Maximum length is <c>20</c>.
		///		Maps to column "IdEmpleado" (nvarchar). 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleado
		{
			get
			{
				return entityData.IdEmpleado; 
			}
			set
			{
                if (entityData.IdEmpleado == value) return;

				OnColumnChanging(RepresentantesColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(RepresentantesColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		#endregion

#region Source Properties

		/// <summary>
		/// Pass-through to the data object, with no events and no EntityState change. Bindable(No)
		/// keeps the related object out of data binding. The same holds for every Source and list
		/// property below.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Idiomas IdIdiomaSource
		{
			get { return entityData.IdIdiomaSource; }
			set { entityData.IdIdiomaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaComisionSource
		{
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		
		/// <summary>
		/// Reading a list through the entity reaches the data object's lazy getter, so an empty
		/// list is created there when none exists. Assigning a list does not mark the entity
		/// changed.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdRepresentante2
		{
			get { return entityData.PedidosCollectionGetByIdRepresentante2; }
			set { entityData.PedidosCollectionGetByIdRepresentante2 = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollectionGetByIdRepresentante
		{
			get { return entityData.PedidosCollectionGetByIdRepresentante; }
			set { entityData.PedidosCollectionGetByIdRepresentante = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByIdRepresentante
		{
			get { return entityData.OfertasCollectionGetByIdRepresentante; }
			set { entityData.OfertasCollectionGetByIdRepresentante = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdRepresentante2
		{
			get { return entityData.ClientesCollectionGetByIdRepresentante2; }
			set { entityData.ClientesCollectionGetByIdRepresentante2 = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<GrupoComercial> GrupoComercialCollection
		{
			get { return entityData.GrupoComercialCollection; }
			set { entityData.GrupoComercialCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Muestra> MuestraCollection
		{
			get { return entityData.MuestraCollection; }
			set { entityData.MuestraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollectionGetByIdRepresentante2
		{
			get { return entityData.OfertasCollectionGetByIdRepresentante2; }
			set { entityData.OfertasCollectionGetByIdRepresentante2 = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdRepresentante
		{
			get { return entityData.AlbaranesCollectionGetByIdRepresentante; }
			set { entityData.AlbaranesCollectionGetByIdRepresentante = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get { return entityData.SeguimientoComercialCollection; }
			set { entityData.SeguimientoComercialCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollectionGetByIdRepresentante2
		{
			get { return entityData.AlbaranesCollectionGetByIdRepresentante2; }
			set { entityData.AlbaranesCollectionGetByIdRepresentante2 = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdRepresentante2
		{
			get { return entityData.ContratosCollectionGetByIdRepresentante2; }
			set { entityData.ContratosCollectionGetByIdRepresentante2 = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollectionGetByIdRepresentante
		{
			get { return entityData.ClientesCollectionGetByIdRepresentante; }
			set { entityData.ClientesCollectionGetByIdRepresentante = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<GrupoEmpresarial> GrupoEmpresarialCollection
		{
			get { return entityData.GrupoEmpresarialCollection; }
			set { entityData.GrupoEmpresarialCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<RepresentanteDocumento> RepresentanteDocumentoCollection
		{
			get { return entityData.RepresentanteDocumentoCollection; }
			set { entityData.RepresentanteDocumentoCollection = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollectionGetByIdRepresentante
		{
			get { return entityData.ContratosCollectionGetByIdRepresentante; }
			set { entityData.ContratosCollectionGetByIdRepresentante = value; }
		}
		
		#endregion
		
		#region Validation Methods
	
		/// <summary>
		/// Method that adds validation rules for validating the properties on the entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NotNull applies only to the key column. The other string columns may be null and are
			// checked for length only.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdRepresentante", "Id Representante"));	
			// These limits repeat the maximum lengths in the property summaries. The numeric, bool
			// and byte[] columns get no rules at all.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Representante", "Representante", 150));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));	
			// With a limit of 3, a four-character IdIdioma breaks this rule while a
			// three-character one passes. IdMonedaComision and IdPais use the same limit.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMonedaComision", "Id Moneda Comision", 3));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono2", "Telefono2", 15));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Firma", "Firma", 100));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));	
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));	

			// Runs after the built-in rules, so subscribers find those rules already registered.
			// The sender and the event args both carry this entity.
			if(AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region TableMetadata Properties

		/// <summary>
		/// 	Gets the name of the corresponding data table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed name of the data table the entity maps to. Every instance returns the same
			// string.
			get { return "Representantes";}
		}
		
		/// <summary>
		/// 	Gets the names of the columns for this table in the datasource.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{ 
			get
			{
				// A new array is built on each call, so a caller can change the result without
				// affecting later calls. The 27 names follow the same order as the constructor
				// parameters and the ToString placeholders {0} to {26}.
				return new string[] {
						 "IdRepresentante"
						, "Representante"
						, "IdSysEmpresa"
						, "RazonSocial"
						, "CIFDNI"
						, "IdIdioma"
						, "IdMonedaComision"
						, "PorcentajeRetencion"
						, "FactorComision"
						, "TipoComision"
						, "Observaciones"
						, "Bloqueado"
						, "Direccion"
						, "CodigoPostal"
						, "Municipio"
						, "Provincia"
						, "IdPais"
						, "Telefono"
						, "FAX"
						, "EMail"
						, "Telefono2"
						, "Firma"
						, "ImagenFirma"
						, "IdUsuario"
						, "Pertenece"
						, "IdProveedor"
						, "IdEmpleado"
				};
			} 
		}
		#endregion
		
		#region IEditableObject Members

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. Copying the handler to a local
		/// makes the null check and the call use the same delegate.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Only the first BeginEdit of an edit takes the backup. Further calls while inTxn is true
		/// keep the earliest snapshot, so CancelEdit returns to the state before the first
		/// BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Uses the parameterless Clone. Related objects and lists already created are
				// deep-copied as well, while the ImagenFirma array is shared with the live data.
				this.backupData = entityData.Clone() as RepresentantesEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing when no edit is open. With an open edit, the backup becomes the live data
		/// object. That also restores EntityState, because the state lives inside the data object.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// bindingIsNew comes from the base class. For an entity still flagged as newly
				// added through binding, cancelling also removes it from its parent list, if it
				// has one.
				if(this.bindingIsNew)
				{
					// The cast goes through object because this code sits on the abstract base
					// type while the list holds Representantes.
					if(this.parentCollection != null)
						this.parentCollection.Remove((Representantes)(object)this);
				}
			}
		}

		/// <summary>
		/// Does nothing when no edit is open. Otherwise it drops the backup and, when IsDirty
		/// reports changes, settles the state. A binding-new entity becomes Added, an Unchanged one
		/// becomes Changed, and any other state stays.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is discarded before the state checks. After EndEdit the pre-edit
				// values can be recovered only from an AcceptChanges snapshot, through
				// CancelChanges.
				this.backupData = null;

				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
               
                // Cleared even when nothing changed. A later CancelEdit therefore no longer
                // removes the entity from its parent list.
                this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// 	The <see cref="TList{Representantes}"/> that this object belongs in.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			// The as cast turns any object that is not a TList<Representantes> into null.
			// Assigning another type leaves the entity with no parent collection, so it sends no
			// change notifications.
			get { return parentCollection; }
			set { parentCollection = value as TList<Representantes>; }
		}

		/// <summary>
		/// 	Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			
			// No notification is sent while events are suppressed, while an edit is open, or when
			// the entity has no parent list. Changes made inside an edit are therefore not
			// reported to the list one by one.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Representantes);
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// 	Returns a deep copy of the entity.
		/// </summary>
		/// <param name="existingCopies">A Hashtable of existing copies of the objects that we can point at rather than creating new objects</param>
		/// <returns>A new <see cref="Representantes"/> instance.</returns>
		protected virtual Obvobex.Altrix.Model.Representantes Copy(IDictionary existingCopies)
		{
			// A caller may pass null to start a new copy map. Recursive calls pass the same map
			// down, so objects already copied can be found there.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
		    }

			Representantes newRepresentantes = new Representantes();
			// Registers the new copy before any related object is copied. Code that later looks
			// this entity up in the map during the same walk gets this copy instead of starting
			// another.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newRepresentantes);

			// While this flag is set, OnColumnChanging and OnColumnChanged do nothing, so the
			// setters below raise no column events and do not notify any parent list. The flag is
			// turned back off before the copy is returned.
			newRepresentantes.SuppressEntityEvents = true;
			
			// The new Representantes starts Added, so these setters leave its state alone. The
			// EntityState assignment at the end gives it the source's state.
			newRepresentantes.IdRepresentante = this.IdRepresentante;
			newRepresentantes.OriginalIdRepresentante = this.OriginalIdRepresentante;
			newRepresentantes.Representante = this.Representante;
			newRepresentantes.IdSysEmpresa = this.IdSysEmpresa;
			newRepresentantes.RazonSocial = this.RazonSocial;
			newRepresentantes.CIFDNI = this.CIFDNI;
			newRepresentantes.IdIdioma = this.IdIdioma;
			newRepresentantes.IdMonedaComision = this.IdMonedaComision;
			newRepresentantes.PorcentajeRetencion = this.PorcentajeRetencion;
			newRepresentantes.FactorComision = this.FactorComision;
			newRepresentantes.TipoComision = this.TipoComision;
			newRepresentantes.Observaciones = this.Observaciones;
			newRepresentantes.Bloqueado = this.Bloqueado;
			newRepresentantes.Direccion = this.Direccion;
			newRepresentantes.CodigoPostal = this.CodigoPostal;
			newRepresentantes.Municipio = this.Municipio;
			newRepresentantes.Provincia = this.Provincia;
			newRepresentantes.IdPais = this.IdPais;
			newRepresentantes.Telefono = this.Telefono;
			newRepresentantes.FAX = this.FAX;
			newRepresentantes.EMail = this.EMail;
			newRepresentantes.Telefono2 = this.Telefono2;
			newRepresentantes.Firma = this.Firma;
			newRepresentantes.ImagenFirma = this.ImagenFirma;
			newRepresentantes.IdUsuario = this.IdUsuario;
			newRepresentantes.Pertenece = this.Pertenece;
			newRepresentantes.IdProveedor = this.IdProveedor;
			newRepresentantes.IdEmpleado = this.IdEmpleado;
			// Source objects already copied in this walk are reused. Others go through MakeCopyOf,
			// which returns null for a null Source, so the copy keeps the same null pattern.
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource)) newRepresentantes.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; else newRepresentantes.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource)) newRepresentantes.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas; else newRepresentantes.IdIdiomaSource = MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
			if (this.IdMonedaComisionSource != null && existingCopies.Contains(this.IdMonedaComisionSource)) newRepresentantes.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource] as Monedas; else newRepresentantes.IdMonedaComisionSource = MakeCopyOf(this.IdMonedaComisionSource, existingCopies) as Monedas;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource)) newRepresentantes.IdPaisSource = existingCopies[this.IdPaisSource] as Paises; else newRepresentantes.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource)) newRepresentantes.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor; else newRepresentantes.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (this.TipoComisionSource != null && existingCopies.Contains(this.TipoComisionSource)) newRepresentantes.TipoComisionSource = existingCopies[this.TipoComisionSource] as TipoComision; else newRepresentantes.TipoComisionSource = MakeCopyOf(this.TipoComisionSource, existingCopies) as TipoComision;
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource)) newRepresentantes.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios; else newRepresentantes.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
			// Each custom field is copied by the string form of its key through SetPropertyValue,
			// with e.Value passed as it is.
			foreach (DictionaryEntry e in this.CustomFields)
				newRepresentantes.SetPropertyValue(e.Key.ToString(), e.Value);
			// Reading each list property on the source creates an empty list there if it was null.
			// One side effect of copying is that the source's null lists become empty lists.
			newRepresentantes.PedidosCollectionGetByIdRepresentante2 = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdRepresentante2, existingCopies);
			newRepresentantes.PedidosCollectionGetByIdRepresentante = (TList<Pedidos>) MakeCopyOf(this.PedidosCollectionGetByIdRepresentante, existingCopies);
			newRepresentantes.OfertasCollectionGetByIdRepresentante = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByIdRepresentante, existingCopies);
			newRepresentantes.ClientesCollectionGetByIdRepresentante2 = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdRepresentante2, existingCopies);
			newRepresentantes.GrupoComercialCollection = (TList<GrupoComercial>) MakeCopyOf(this.GrupoComercialCollection, existingCopies);
			newRepresentantes.MuestraCollection = (TList<Muestra>) MakeCopyOf(this.MuestraCollection, existingCopies);
			newRepresentantes.OfertasCollectionGetByIdRepresentante2 = (TList<Ofertas>) MakeCopyOf(this.OfertasCollectionGetByIdRepresentante2, existingCopies);
			newRepresentantes.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			newRepresentantes.AlbaranesCollectionGetByIdRepresentante = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante, existingCopies);
			newRepresentantes.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			newRepresentantes.SeguimientoComercialCollection = (TList<SeguimientoComercial>) MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
			newRepresentantes.AlbaranesCollectionGetByIdRepresentante2 = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollectionGetByIdRepresentante2, existingCopies);
			newRepresentantes.ContratosCollectionGetByIdRepresentante2 = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdRepresentante2, existingCopies);
			newRepresentantes.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			newRepresentantes.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
			newRepresentantes.ClientesCollectionGetByIdRepresentante = (TList<Clientes>) MakeCopyOf(this.ClientesCollectionGetByIdRepresentante, existingCopies);
			newRepresentantes.GrupoEmpresarialCollection = (TList<GrupoEmpresarial>) MakeCopyOf(this.GrupoEmpresarialCollection, existingCopies);
			newRepresentantes.RepresentanteDocumentoCollection = (TList<RepresentanteDocumento>) MakeCopyOf(this.RepresentanteDocumentoCollection, existingCopies);
			newRepresentantes.ContratosCollectionGetByIdRepresentante = (TList<Contratos>) MakeCopyOf(this.ContratosCollectionGetByIdRepresentante, existingCopies);
			// Set after all the setters. The copy ends with the source's state; otherwise it would
			// keep the Added state it started with.
			newRepresentantes.EntityState = this.EntityState;
            
			// Events are switched back on only after every field, custom field and list has been
			// copied.
			newRepresentantes.SuppressEntityEvents = false;
			return newRepresentantes;
		}

		/// <summary>
		/// 	Returns a deep copy of the entity.
		/// </summary>
		public virtual Obvobex.Altrix.Model.Representantes Copy()
		{
			// Starts a fresh copy map, so nothing is shared with earlier copies.
			return Copy(null);
		}

		/// <summary>
		/// 	Returns a deep copy of the entity.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point. It gives the same result as Copy() and starts a fresh copy
			// map.
			return Copy(null);
		}

		/// <summary>
		/// 	Returns a deep copy of the entity, reusing the given existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point, through which a parent copy passes its map in. Copy itself
			// always builds a new object, even when this entity is already in the map. Callers
			// such as the Source lines above look the map up first to reuse a copy.
			return Copy(existingCopies);
		}

		/// <summary>
		/// 	Returns a copy of the given object through its <see cref="ICloneable"/> implementation.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, so optional references need no check at the call site.
			if (x == null)
				return null;

			// Only ICloneable objects are accepted. Anything else is rejected with
			// NotSupportedException rather than being shared by reference.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// 	Returns a copy of the given object, reusing the given existing copies where supported.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Same null rule as the overload above.
			if (x == null)
				return null;

			// ICloneableEx is checked first, so objects that can reuse earlier copies receive the
			// map. Objects that are only ICloneable are cloned without seeing it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Returns a value indicating if the original value of the given column is different than the
		/// 	current value. 
		/// </summary>
		public bool IsPropertyChanged(Obvobex.Altrix.Model.RepresentantesColumn column)
		{
			// The null check runs before the switch. Until a snapshot exists, even a column value
			// that no case handles reports true.
			if (_originalData == null) return true;
			switch(column)
			{
				case RepresentantesColumn.IdRepresentante:
					// _originalData is only set by AcceptChanges. Before that call, the entity
					// counts as changed.
					return entityData.IdRepresentante != _originalData.IdRepresentante;
				case RepresentantesColumn.Representante:
					return entityData.Representante != _originalData.Representante;
				case RepresentantesColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case RepresentantesColumn.RazonSocial:
					return entityData.RazonSocial != _originalData.RazonSocial;
				case RepresentantesColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case RepresentantesColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				case RepresentantesColumn.IdMonedaComision:
					return entityData.IdMonedaComision != _originalData.IdMonedaComision;
				case RepresentantesColumn.PorcentajeRetencion:
					return entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
				case RepresentantesColumn.FactorComision:
					return entityData.FactorComision != _originalData.FactorComision;
				case RepresentantesColumn.TipoComision:
					return entityData.TipoComision != _originalData.TipoComision;
				case RepresentantesColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case RepresentantesColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case RepresentantesColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case RepresentantesColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case RepresentantesColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case RepresentantesColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case RepresentantesColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				case RepresentantesColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case RepresentantesColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case RepresentantesColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case RepresentantesColumn.Telefono2:
					return entityData.Telefono2 != _originalData.Telefono2;
				case RepresentantesColumn.Firma:
					return entityData.Firma != _originalData.Firma;
				// byte[] != compares references. A new array with the same bytes reports changed.
				// Bytes edited inside the array shared with the snapshot are not detected.
				case RepresentantesColumn.ImagenFirma:
					return entityData.ImagenFirma != _originalData.ImagenFirma;
				case RepresentantesColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case RepresentantesColumn.Pertenece:
					return entityData.Pertenece != _originalData.Pertenece;
				case RepresentantesColumn.IdProveedor:
					return entityData.IdProveedor != _originalData.IdProveedor;
				case RepresentantesColumn.IdEmpleado:
					return entityData.IdEmpleado != _originalData.IdEmpleado;
				// Once a snapshot exists, a column value outside the 27 cases reports no change.
				default:
					return false;
			}
		}
		#endregion
		
		/// <summary>
		/// 	Determines whether this instance contains data that has changed 
		/// </summary>
		public bool HasDataChanged()
		{
			bool Result = false;
			if (_originalData == null) return true;
			// Like IsPropertyChanged, this counts the entity as changed on a null _originalData,
			// before the first AcceptChanges. The || operator stops at the first difference it
			// finds.
			Result = Result || entityData.IdRepresentante != _originalData.IdRepresentante;
			Result = Result || entityData.Representante != _originalData.Representante;
			Result = Result || entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			Result = Result || entityData.RazonSocial != _originalData.RazonSocial;
			Result = Result || entityData.CIFDNI != _originalData.CIFDNI;
			Result = Result || entityData.IdIdioma != _originalData.IdIdioma;
			Result = Result || entityData.IdMonedaComision != _originalData.IdMonedaComision;
			Result = Result || entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
			Result = Result || entityData.FactorComision != _originalData.FactorComision;
			Result = Result || entityData.TipoComision != _originalData.TipoComision;
			Result = Result || entityData.Observaciones != _originalData.Observaciones;
			Result = Result || entityData.Bloqueado != _originalData.Bloqueado;
			Result = Result || entityData.Direccion != _originalData.Direccion;
			Result = Result || entityData.CodigoPostal != _originalData.CodigoPostal;
			Result = Result || entityData.Municipio != _originalData.Municipio;
			Result = Result || entityData.Provincia != _originalData.Provincia;
			Result = Result || entityData.IdPais != _originalData.IdPais;
			Result = Result || entityData.Telefono != _originalData.Telefono;
			Result = Result || entityData.FAX != _originalData.FAX;
			Result = Result || entityData.EMail != _originalData.EMail;
			Result = Result || entityData.Telefono2 != _originalData.Telefono2;
			Result = Result || entityData.Firma != _originalData.Firma;
			// As in IsPropertyChanged, ImagenFirma is compared by reference, not by content.
			Result = Result || entityData.ImagenFirma != _originalData.ImagenFirma;
			Result = Result || entityData.IdUsuario != _originalData.IdUsuario;
			Result = Result || entityData.Pertenece != _originalData.Pertenece;
			Result = Result || entityData.IdProveedor != _originalData.IdProveedor;
			// Only the 27 column values count. EntityState, OriginalIdRepresentante, custom
			// fields, Source objects and child lists are not compared.
			Result = Result || entityData.IdEmpleado != _originalData.IdEmpleado;
			return Result;
		}
		
		/// <summary>
		/// 	Returns an original copy of the entity.
		/// </summary>
		public Representantes GetOriginalEntity()
		{
			// With a snapshot, this builds a new entity through CreateRepresentantes. The result
			// has the snapshot's column values, the Added state, a null OriginalIdRepresentante,
			// no Source objects and empty lists. Without a snapshot, it returns a deep copy of the
			// current entity, including its current state.
			if (_originalData != null)
				return RepresentantesBase.CreateRepresentantes(_originalData.IdRepresentante, _originalData.Representante, _originalData.IdSysEmpresa, _originalData.RazonSocial, _originalData.CIFDNI, _originalData.IdIdioma, _originalData.IdMonedaComision, _originalData.PorcentajeRetencion, _originalData.FactorComision, _originalData.TipoComision, _originalData.Observaciones, _originalData.Bloqueado, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Municipio, _originalData.Provincia, _originalData.IdPais, _originalData.Telefono, _originalData.FAX, _originalData.EMail, _originalData.Telefono2, _originalData.Firma, _originalData.ImagenFirma, _originalData.IdUsuario, _originalData.Pertenece, _originalData.IdProveedor, _originalData.IdEmpleado);
			else
				return (Representantes)this.Clone();
		}

		/// <summary>
		/// 	Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first and the snapshot is taken afterwards. _originalData
			// therefore holds the data as it stands once the base call has finished, EntityState
			// included.
			base.AcceptChanges();
			_originalData = null;
			// A clone rather than the live object, so later edits to entityData leave the snapshot
			// alone. The ImagenFirma array is still shared between the two.
			_originalData = entityData.Clone() as RepresentantesEntityData;
		}

		/// <summary>
		/// 	Cancels the changes made to this object.
		/// </summary>
		public override void CancelChanges()
		{
			// First closes any open edit through the explicit IEditableObject implementation. That
			// step can restore the backup and remove a binding-new entity from its list before the
			// snapshot is applied.
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;
			// Restores from a clone of the snapshot, so the snapshot itself stays usable for later
			// comparisons and cancels. Without a snapshot the entity falls back to empty data in
			// the Added state.
			if (_originalData != null)
			{ 
				entityData = _originalData.Clone() as RepresentantesEntityData;
			}
			else
			{
				entityData = new RepresentantesEntityData();
			}
		}

		/// <summary>
		/// 	Creates a deep copy of this entity.
		/// </summary>
		public virtual Representantes DeepCopy()
		{
			// Goes through EntityHelper.Clone rather than Copy, so the result depends on that
			// helper and not on the per-field copy code in this class.
			return EntityHelper.Clone<Representantes>(this as Representantes);
		}
		
		#region Extended Properties
		/// <summary>
		/// Backing field for Site. This class only stores and returns it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		#endregion

		#region ToString Methods
		/// <summary>
		/// 	Used for debugging and trace.  Prints all properties and their values.
		/// 	Does not print collections.
		/// </summary>
		/// <returns>A String that represents the current Entity.</returns>
		public override string ToString()
		{
			// {28} prints the runtime type name first, and {27} puts each field on its own line.
			// For key "R1" the text starts with the type name, then a new line with "-
			// IdRepresentante: R1". A null string or a null PorcentajeRetencion prints as empty.
			// ImagenFirma prints its type name System.Byte[], not its bytes.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{28}"
				+ "{27}- IdRepresentante: {0}"
				+ "{27}- Representante: {1}"
				+ "{27}- IdSysEmpresa: {2}"
				+ "{27}- RazonSocial: {3}"
				+ "{27}- CIFDNI: {4}"
				+ "{27}- IdIdioma: {5}"
				+ "{27}- IdMonedaComision: {6}"
				+ "{27}- PorcentajeRetencion: {7}"
				+ "{27}- FactorComision: {8}"
				+ "{27}- TipoComision: {9}"
				+ "{27}- Observaciones: {10}"
				+ "{27}- Bloqueado: {11}"
				+ "{27}- Direccion: {12}"
				+ "{27}- CodigoPostal: {13}"
				+ "{27}- Municipio: {14}"
				+ "{27}- Provincia: {15}"
				+ "{27}- IdPais: {16}"
				+ "{27}- Telefono: {17}"
				+ "{27}- FAX: {18}"
				+ "{27}- EMail: {19}"
				+ "{27}- Telefono2: {20}"
				+ "{27}- Firma: {21}"
				+ "{27}- ImagenFirma: {22}"
				+ "{27}- IdUsuario: {23}"
				+ "{27}- Pertenece: {24}"
				+ "{27}- IdProveedor: {25}"
				+ "{27}- IdEmpleado: {26}"
				+ "{27}"
				, IdRepresentante
				, (Representante == null ? string.Empty : Representante.ToString())
				, IdSysEmpresa
				, (RazonSocial == null ? string.Empty : RazonSocial.ToString())
				, (CIFDNI == null ? string.Empty : CIFDNI.ToString())
				, (IdIdioma == null ? string.Empty : IdIdioma.ToString())
				, (IdMonedaComision == null ? string.Empty : IdMonedaComision.ToString())
				, (PorcentajeRetencion == null ? string.Empty : PorcentajeRetencion.ToString())
				, FactorComision
				, TipoComision
				, (Observaciones == null ? string.Empty : Observaciones.ToString())
				, Bloqueado
				, (Direccion == null ? string.Empty : Direccion.ToString())
				, (CodigoPostal == null ? string.Empty : CodigoPostal.ToString())
				, (Municipio == null ? string.Empty : Municipio.ToString())
				, (Provincia == null ? string.Empty : Provincia.ToString())
				, (IdPais == null ? string.Empty : IdPais.ToString())
				, (Telefono == null ? string.Empty : Telefono.ToString())
				, (FAX == null ? string.Empty : FAX.ToString())
				, (EMail == null ? string.Empty : EMail.ToString())
				, (Telefono2 == null ? string.Empty : Telefono2.ToString())
				, (Firma == null ? string.Empty : Firma.ToString())
				, (ImagenFirma == null ? string.Empty : ImagenFirma.ToString())
				, (IdUsuario == null ? string.Empty : IdUsuario.ToString())
				, Pertenece
				, (IdProveedor == null ? string.Empty : IdProveedor.ToString())
				, (IdEmpleado == null ? string.Empty : IdEmpleado.ToString())
				, System.Environment.NewLine
				, this.GetType()
				);
		}
		
		#endregion

		#region Equals methods

		/// <summary>
		/// 	Compares the current entity to another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>
		///		The value <c>true</c> if all public properties of the specified objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects that are not RepresentantesBase are never equal. Any two
			// instances of this hierarchy are compared by column values only, whatever their
			// runtime types.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is RepresentantesBase)
				return ValueEquals(this, Object1 as RepresentantesBase);
			else
				return false;
		}
		
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// 	GetHashCode is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{ 
			// A null IdRepresentante, like the other string fields, falls back to an empty string.
			// Null and empty strings hash the same, yet ValueEquals treats them as different. The
			// hash uses current, mutable values, so an entity edited while it sits in a hash set or
			// dictionary can no longer be found there.
			return ((IdRepresentante == null) ? string.Empty : IdRepresentante).GetHashCode()
				^ (Representante == null ? string.Empty : Representante.ToString()).GetHashCode()
				^ IdSysEmpresa.GetHashCode()
				^ (RazonSocial == null ? string.Empty : RazonSocial.ToString()).GetHashCode()
				^ (CIFDNI == null ? string.Empty : CIFDNI.ToString()).GetHashCode()
				^ (IdIdioma == null ? string.Empty : IdIdioma.ToString()).GetHashCode()
				^ (IdMonedaComision == null ? string.Empty : IdMonedaComision.ToString()).GetHashCode()
				^ (PorcentajeRetencion == null ? string.Empty : PorcentajeRetencion.ToString()).GetHashCode()
				^ FactorComision.GetHashCode()
				^ TipoComision.GetHashCode()
				^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode()
				^ Bloqueado.GetHashCode()
				^ (Direccion == null ? string.Empty : Direccion.ToString()).GetHashCode()
				^ (CodigoPostal == null ? string.Empty : CodigoPostal.ToString()).GetHashCode()
				^ (Municipio == null ? string.Empty : Municipio.ToString()).GetHashCode()
				^ (Provincia == null ? string.Empty : Provincia.ToString()).GetHashCode()
				^ (IdPais == null ? string.Empty : IdPais.ToString()).GetHashCode()
				^ (Telefono == null ? string.Empty : Telefono.ToString()).GetHashCode()
				^ (FAX == null ? string.Empty : FAX.ToString()).GetHashCode()
				^ (EMail == null ? string.Empty : EMail.ToString()).GetHashCode()
				^ (Telefono2 == null ? string.Empty : Telefono2.ToString()).GetHashCode()
				^ (Firma == null ? string.Empty : Firma.ToString()).GetHashCode()
				^ (ImagenFirma == null ? string.Empty : ImagenFirma.ToString()).GetHashCode()
				^ (IdUsuario == null ? string.Empty : IdUsuario.ToString()).GetHashCode()
				^ Pertenece.GetHashCode()
				^ (IdProveedor == null ? string.Empty : IdProveedor.ToString()).GetHashCode()
				^ (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode();
		}

		/// <summary>
		/// 	Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>
		///		The value <c>true</c> if all public properties of the specified objects are equal; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(RepresentantesBase toObject)
		{
			// Null is unequal here, whereas the static ValueEquals treats two nulls as equal.
			if (toObject == null) { return false; }
			return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(Obvobex.Altrix.Model.RepresentantesBase Object1, Obvobex.Altrix.Model.RepresentantesBase Object2)
		{
			// Two null references are equal, and exactly one null is unequal. The XOR on the two
			// null tests catches the one-sided case before any property is read.
			if(Object1 == null && Object2 == null) return true;
			if((Object1 == null) ^ (Object2 == null)) return false;

			// Every column is checked without an early return. Result only ever goes from true to
			// false, so the answer is the AND of all the column tests.
			bool Result = true;
			// Plain string comparison. Two nulls match, and null against any text does not.
			if(Object1.IdRepresentante != Object2.IdRepresentante) Result = false;
			// For strings, each of these blocks gives the same result as a single != test. Both
			// values non-null compares content, one null is a mismatch, and both null leaves
			// Result unchanged.
			if(Object1.Representante != null && Object2.Representante != null)
			{
				if(Object1.Representante != Object2.Representante) Result = false;
			}
			else if((Object1.Representante == null) ^ (Object2.Representante == null))
			{ 
				Result = false;
			}
			// IdSysEmpresa, FactorComision, TipoComision, Bloqueado and Pertenece are value types,
			// so they are compared directly with no null handling.
			if(Object1.IdSysEmpresa != Object2.IdSysEmpresa) Result = false;
			if(Object1.RazonSocial != null && Object2.RazonSocial != null)
			{
				if(Object1.RazonSocial != Object2.RazonSocial) Result = false;
			}
			else if((Object1.RazonSocial == null) ^ (Object2.RazonSocial == null))
			{ 
				Result = false;
			}
			if(Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if(Object1.CIFDNI != Object2.CIFDNI) Result = false;
			}
			else if((Object1.CIFDNI == null) ^ (Object2.CIFDNI == null))
			{ 
				Result = false;
			}
			if(Object1.IdIdioma != null && Object2.IdIdioma != null)
			{
				if(Object1.IdIdioma != Object2.IdIdioma) Result = false;
			}
			else if((Object1.IdIdioma == null) ^ (Object2.IdIdioma == null))
			{ 
				Result = false;
			}
			if(Object1.IdMonedaComision != null && Object2.IdMonedaComision != null)
			{
				if(Object1.IdMonedaComision != Object2.IdMonedaComision) Result = false;
			}
			else if((Object1.IdMonedaComision == null) ^ (Object2.IdMonedaComision == null))
			{ 
				Result = false;
			}
			// For decimal? the inner != compares the numbers, so 2.0 and 2.00 match.
			if(Object1.PorcentajeRetencion != null && Object2.PorcentajeRetencion != null)
			{
				if(Object1.PorcentajeRetencion != Object2.PorcentajeRetencion) Result = false;
			}
			else if((Object1.PorcentajeRetencion == null) ^ (Object2.PorcentajeRetencion == null))
			{ 
				Result = false;
			}
			if(Object1.FactorComision != Object2.FactorComision) Result = false;
			if(Object1.TipoComision != Object2.TipoComision) Result = false;
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones) Result = false;
			}
			else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{ 
				Result = false;
			}
			if(Object1.Bloqueado != Object2.Bloqueado) Result = false;
			if(Object1.Direccion != null && Object2.Direccion != null)
			{
				if(Object1.Direccion != Object2.Direccion) Result = false;
			}
			else if((Object1.Direccion == null) ^ (Object2.Direccion == null))
			{ 
				Result = false;
			}
			if(Object1.CodigoPostal != null && Object2.CodigoPostal != null)
			{
				if(Object1.CodigoPostal != Object2.CodigoPostal) Result = false;
			}
			else if((Object1.CodigoPostal == null) ^ (Object2.CodigoPostal == null))
			{ 
				Result = false;
			}
			if(Object1.Municipio != null && Object2.Municipio != null)
			{
				if(Object1.Municipio != Object2.Municipio) Result = false;
			}
			else if((Object1.Municipio == null) ^ (Object2.Municipio == null))
			{ 
				Result = false;
			}
			if(Object1.Provincia != null && Object2.Provincia != null)
			{
				if(Object1.Provincia != Object2.Provincia) Result = false;
			}
			else if((Object1.Provincia == null) ^ (Object2.Provincia == null))
			{ 
				Result = false;
			}
			if(Object1.IdPais != null && Object2.IdPais != null)
			{
				if(Object1.IdPais != Object2.IdPais) Result = false;
			}
			else if((Object1.IdPais == null) ^ (Object2.IdPais == null))
			{ 
				Result = false;
			}
			if(Object1.Telefono != null && Object2.Telefono != null)
			{
				if(Object1.Telefono != Object2.Telefono) Result = false;
			}
			else if((Object1.Telefono == null) ^ (Object2.Telefono == null))
			{ 
				Result = false;
			}
			if(Object1.FAX != null && Object2.FAX != null)
			{
				if(Object1.FAX != Object2.FAX) Result = false;
			}
			else if((Object1.FAX == null) ^ (Object2.FAX == null))
			{ 
				Result = false;
			}
			if(Object1.EMail != null && Object2.EMail != null)
			{
				if(Object1.EMail != Object2.EMail) Result = false;
			}
			else if((Object1.EMail == null) ^ (Object2.EMail == null))
			{ 
				Result = false;
			}
			if(Object1.Telefono2 != null && Object2.Telefono2 != null)
			{
				if(Object1.Telefono2 != Object2.Telefono2) Result = false;
			}
			else if((Object1.Telefono2 == null) ^ (Object2.Telefono2 == null))
			{ 
				Result = false;
			}
			if(Object1.Firma != null && Object2.Firma != null)
			{
				if(Object1.Firma != Object2.Firma) Result = false;
			}
			else if((Object1.Firma == null) ^ (Object2.Firma == null))
			{ 
				Result = false;
			}
			// byte[] != compares references. Two entities holding separate arrays with identical
			// bytes are not equal, while a Copy, which shares the array, is.
			if(Object1.ImagenFirma != null && Object2.ImagenFirma != null)
			{
				if(Object1.ImagenFirma != Object2.ImagenFirma) Result = false;
			}
			else if((Object1.ImagenFirma == null) ^ (Object2.ImagenFirma == null))
			{ 
				Result = false;
			}
			if(Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if(Object1.IdUsuario != Object2.IdUsuario) Result = false;
			}
			else if((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{ 
				Result = false;
			}
			if(Object1.Pertenece != Object2.Pertenece) Result = false;
			if(Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if(Object1.IdProveedor != Object2.IdProveedor) Result = false;
			}
			else if((Object1.IdProveedor == null) ^ (Object2.IdProveedor == null))
			{ 
				Result = false;
			}
			if(Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if(Object1.IdEmpleado != Object2.IdEmpleado) Result = false;
			}
			else if((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null))
			{ 
				Result = false;
			}
			// Only the 27 columns take part. EntityState, OriginalIdRepresentante, custom fields,
			// Source objects and lists do not affect the result.
			return Result;
		}

		#endregion

		/// <summary>
		/// field: NonSerialized keeps event subscribers out of binary serialization of the entity,
		/// so a deserialized entity starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event RepresentantesEventHandler ColumnChanging;
		[field: NonSerialized]
		public event RepresentantesEventHandler ColumnChanged;
		/// <summary>
		/// new hides an inherited member named CancelAddNew. OnCancelAddNew raises this event.
		/// </summary>
		[field: NonSerialized]
        public new event CancelAddNewEventHandler CancelAddNew;
		[field: NonSerialized]
		public event EventHandler Disposed;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Column Events

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event without a value.
		/// </summary>
		public virtual void OnColumnChanging(RepresentantesColumn column)
		{
			// Passes null as the value, so handlers cannot tell a null column value from a call
			// that sent no value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event without a value.
		/// </summary>
		public virtual void OnColumnChanged(RepresentantesColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(RepresentantesColumn column, object value)
		{
			// With SuppressEntityEvents set, for example while Copy fills a new object, this
			// method does nothing.
			if(!SuppressEntityEvents)
			{
				RepresentantesEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new RepresentantesEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event and notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanged(RepresentantesColumn column, object value)
		{
			// Both the ColumnChanged event and the parent-list notification sit behind this check.
			if(!SuppressEntityEvents)
			{
				RepresentantesEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new RepresentantesEventArgs(column, value));
				}

				// The only path to the parent collection's EntityChanged. Suppressing events also
				// hides the change from the list.
				OnEntityChanged();
			}
		}

		#endregion

		#region System.ComponentModel.IComponent Members

		/// <summary>
		/// 	Gets or sets the <see cref="ISite"/> object implementation for this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Releases any allocated memory and removes the current entity from any underlying collections.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so handlers already see the entity
			// detached from its list.
			parentCollection = null;

			Dispose(true);
			
			// Tells the runtime not to run a finalizer for an object that has already been
			// disposed.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path raises Disposed.
			if (disposing)
			{
				if(Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId<RepresentantesKey> Members

		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.RepresentantesKey EntityId
		{
			get
			{ 
				// Built from this entity on first read and kept afterwards. The IdRepresentante
				// setter writes each new key value into it.
				if(_entityId == null)
				{
					_entityId = new RepresentantesKey(this);
				}
				return _entityId;
			}
			set
			{ 
				// A non-null key is bound back to this entity before it is stored. Null clears the
				// key, and the next read builds a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// 	Represents the entity data for this instance.
		/// </summary>
		[Browsable(false)]
		public RepresentantesEntityData OriginalData
		{
			// Null until AcceptChanges runs. The returned object is the snapshot itself, so
			// changing its fields changes what IsPropertyChanged, HasDataChanged and CancelChanges
			// work with.
			get { return _originalData; }
		}
		
		/// <summary>
		/// 	Gets/Sets the EntityState for this entity within an ORM environment.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData. Any code that swaps that object, such as
			// CancelEdit or CancelChanges, also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// 	Indicates whether or not this entity is an internal instance.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region entityTrackingKey Property
		/// <summary>
		/// 	Gets a key that can be used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Representantes|" followed by the key, so key R1 gives
				// "Representantes|R1". IdRepresentante must be non-null on that first read,
				// because ToString is called on it. The cached text is not rebuilt when the key
				// changes later.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Representantes").Append("|").Append( IdRepresentante.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored. Once set, the key can be replaced but not cleared.
				if(value != null) entityTrackingKey = value;
			}
		}
		#endregion
	}
} // end namespace
