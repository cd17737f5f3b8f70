/*
 * Represents one row of the Transportistas table as an editable, bindable entity. All column
 * values, the two parent references, the sixteen lazily created child lists and the EntityState
 * live in a nested data object; the outer class's properties read and write through it. Column
 * setters ignore equal values, raise ColumnChanging, store the value, turn Unchanged into Changed,
 * then raise ColumnChanged and a property-changed notification and tell the owning list. Three
 * data objects are kept: the live one, an original snapshot taken by AcceptChanges, and a backup
 * taken by IEditableObject.BeginEdit for CancelEdit. Copy and Clone walk the entity graph, passing
 * a dictionary from originals to their copies, and equality and hashing compare column values
 * rather than identity.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base class for 
	///		<see cref="Transportistas"/> which encapsulates
	///	the BLL Table 'Transportistas'.
	/// </summary>
	/// <remarks>
	///		Do not change the contenst of this file.  It gets regenerated
	///		and will overwrite anything you put here.  To make changes 
    ///		you need to create and modify the file in the parent directory
    ///		that the auto-generated class derives from. ie. Transportistas.cs (or Transportistas.vb).
	/// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class TransportistasBase : EntityBase, ITransportistas, IEntityId<TransportistasKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Annonymous TransportistasEntityData class

        /// <summary>
        ///		Transportistas Entity Data
        /// </summary>
		[Serializable()]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class TransportistasEntityData : System.ICloneable, ICloneableEx
        {

            #region Private Members Variables
            /// <summary>
            /// Has no initializer, so it stays null until assigned. The NotNull rule added in
            /// AddValidationRules checks this value through the IdTransportista property.
            /// </summary>
            public string IdTransportista;
            /// <summary>
            /// Copied along with every snapshot and clone, but the outer OriginalIdTransportista
            /// property sets it with no events and no EntityState change. It is left out of
            /// TableColumns, equality, hashing and change detection.
            /// </summary>
            public string OriginalIdTransportista;
            public string Transportista = null;
            /// <summary>
            /// Starts at 0, so assigning 0 to a fresh entity is a no-op in the IdSysObject setter
            /// and raises no events.
            /// </summary>
            public long IdSysObject = (long)0;
            public string MedioTransporte = null;
            public string Contactos = null;
            public string Telefono = null;
            public string Telefono2 = null;
            public string FAX = null;
            public string EMail = null;
            public string Direccion = null;
            public string CodigoPostal = null;
            public string Municipio = null;
            public string Provincia = null;
            public string IdPais = null;
            public string Observaciones = null;
            public string IdProveedor = null;
            public string MatriculaVehiculo = null;
            public string CIFDNI = null;
            public string Web = null;
            /// <summary>
            /// Starts false. As a value type it is compared directly in ValueEquals and hashed with
            /// bool.GetHashCode.
            /// </summary>
            public bool Bloqueado = (bool)false;

			/// <summary>
			/// These child lists stay null until the matching Collection property is first read.
			/// The parameterless Clone relies on that null to tell a list that was never used apart
			/// from an empty one.
			/// </summary>
			private TList<PedidosCompra> _pedidosCompraIdTransportista;
			private TList<Transporte> _transporteIdTransportista;
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdTransportista;
			private TList<ExpedicionBarco> _expedicionBarcoIdTransportista;
			private TList<AlbaranCompra> _albaranCompraIdTransportista;
			private TList<Albaranes> _albaranesIdTransportista;
			private TList<SGAPedidoSalida> _sGAPedidoSalidaIdTransportista;
			private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdTransportista;
			private TList<GPConductor> _gPConductorIdTransportista;
			private TList<Proveedor> _proveedorIdTransportista;
			private TList<ContratosCompra> _contratosCompraIdTransportista;
			private TList<Clientes> _clientesIdTransportista;
			private TList<Pedidos> _pedidosIdTransportista;
			private TList<GPOrdenCarga> _gPOrdenCargaIdTransportista;
			private TList<GPPesadaSalida> _gPPesadaSalidaIdTransportista;
			private TList<Contratos> _contratosIdTransportista;
			
			/// <summary>
			/// References to the parent rows behind the IdPais and IdProveedor columns. The
			/// matching id strings are stored separately, and nothing in this class keeps the two
			/// in step.
			/// </summary>
			private Paises _idPaisSource = null;
			private Proveedor _idProveedorSource = null;
	        #endregion

			#region IEntity Members

			#region EntityState
			/// <summary>
			/// A new data object, and so a new entity, starts as Added. The outer EntityState
			/// property reads and writes this field, so the state travels with every snapshot and
			/// is swapped along with it when CancelEdit or CancelChanges replaces the data object.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the current state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable( false )]
			[XmlIgnore]
			public EntityState EntityState
			{
				get 
				{
					return this.currentEntityState;
				}
				set 
				{
					this.currentEntityState = value;
				}
			}
			#endregion


			#endregion

            /// <summary>
            /// XmlIgnore keeps the parent object out of XML output. Only the IdPais string column
            /// is serialized for this relation.
            /// </summary>
            [XmlIgnore]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return this._idPaisSource; }
				set { this._idPaisSource = value; }
			}

            [XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return this._idProveedorSource; }
				set { this._idProveedorSource = value; }
			}

			/// <summary>
			/// The getter never returns null: the first read allocates an empty list and stores it.
			/// Any code that reads this property therefore creates the list on the object being
			/// read, including the dictionary-based Clone, which reads all sixteen collection
			/// properties of the source.
			/// </summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if( _pedidosCompraIdTransportista == null )
					{
						_pedidosCompraIdTransportista = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdTransportista; 
				}
				
				// Accepts null. The next read then replaces the null with a new empty list, so
				// callers never see the null.
				set { _pedidosCompraIdTransportista = value; }
			}
			public TList<Transporte> TransporteCollection
			{
				get
				{
					if( _transporteIdTransportista == null )
					{
						_transporteIdTransportista = new TList<Transporte>();
					}
					return _transporteIdTransportista; 
				}
				
				set { _transporteIdTransportista = value; }
			}
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if( _gPPesadaEntradaIdTransportista == null )
					{
						_gPPesadaEntradaIdTransportista = new TList<GPPesadaEntrada>();
					}
					return _gPPesadaEntradaIdTransportista; 
				}
				
				set { _gPPesadaEntradaIdTransportista = value; }
			}
			public TList<ExpedicionBarco> ExpedicionBarcoCollection
			{
				get
				{
					if( _expedicionBarcoIdTransportista == null )
					{
						_expedicionBarcoIdTransportista = new TList<ExpedicionBarco>();
					}
					return _expedicionBarcoIdTransportista; 
				}
				
				set { _expedicionBarcoIdTransportista = value; }
			}
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if( _albaranCompraIdTransportista == null )
					{
						_albaranCompraIdTransportista = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdTransportista; 
				}
				
				set { _albaranCompraIdTransportista = value; }
			}
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if( _albaranesIdTransportista == null )
					{
						_albaranesIdTransportista = new TList<Albaranes>();
					}
					return _albaranesIdTransportista; 
				}
				
				set { _albaranesIdTransportista = value; }
			}
			public TList<SGAPedidoSalida> SGAPedidoSalidaCollection
			{
				get
				{
					if( _sGAPedidoSalidaIdTransportista == null )
					{
						_sGAPedidoSalidaIdTransportista = new TList<SGAPedidoSalida>();
					}
					return _sGAPedidoSalidaIdTransportista; 
				}
				
				set { _sGAPedidoSalidaIdTransportista = value; }
			}
			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
			{
				get
				{
					if( _sGAPedidoEntradaIdTransportista == null )
					{
						_sGAPedidoEntradaIdTransportista = new TList<SGAPedidoEntrada>();
					}
					return _sGAPedidoEntradaIdTransportista; 
				}
				
				set { _sGAPedidoEntradaIdTransportista = value; }
			}
			public TList<GPConductor> GPConductorCollection
			{
				get
				{
					if( _gPConductorIdTransportista == null )
					{
						_gPConductorIdTransportista = new TList<GPConductor>();
					}
					return _gPConductorIdTransportista; 
				}
				
				set { _gPConductorIdTransportista = value; }
			}
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if( _proveedorIdTransportista == null )
					{
						_proveedorIdTransportista = new TList<Proveedor>();
					}
					return _proveedorIdTransportista; 
				}
				
				set { _proveedorIdTransportista = value; }
			}
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if( _contratosCompraIdTransportista == null )
					{
						_contratosCompraIdTransportista = new TList<ContratosCompra>();
					}
					return _contratosCompraIdTransportista; 
				}
				
				set { _contratosCompraIdTransportista = value; }
			}
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if( _clientesIdTransportista == null )
					{
						_clientesIdTransportista = new TList<Clientes>();
					}
					return _clientesIdTransportista; 
				}
				
				set { _clientesIdTransportista = value; }
			}
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if( _pedidosIdTransportista == null )
					{
						_pedidosIdTransportista = new TList<Pedidos>();
					}
					return _pedidosIdTransportista; 
				}
				
				set { _pedidosIdTransportista = value; }
			}
			public TList<GPOrdenCarga> GPOrdenCargaCollection
			{
				get
				{
					if( _gPOrdenCargaIdTransportista == null )
					{
						_gPOrdenCargaIdTransportista = new TList<GPOrdenCarga>();
					}
					return _gPOrdenCargaIdTransportista; 
				}
				
				set { _gPOrdenCargaIdTransportista = value; }
			}
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if( _gPPesadaSalidaIdTransportista == null )
					{
						_gPPesadaSalidaIdTransportista = new TList<GPPesadaSalida>();
					}
					return _gPPesadaSalidaIdTransportista; 
				}
				
				set { _gPPesadaSalidaIdTransportista = value; }
			}
			/// <summary>
			/// Follows the same lazy pattern as the other collection properties: the backing field
			/// may be null internally, but readers always get a list.
			/// </summary>
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if( _contratosIdTransportista == null )
					{
						_contratosIdTransportista = new TList<Contratos>();
					}
					return _contratosIdTransportista; 
				}
				
				set { _contratosIdTransportista = value; }
			}
			
			#region ICloneable Members
			/// <summary>
			/// Builds a standalone copy with no dictionary. Scalar fields are assigned directly,
			/// which is enough because strings are immutable and the other fields are value types.
			/// Parents and lists are handed to MakeCopyOf, so nothing here links repeated
			/// references to a single copy. BeginEdit and AcceptChanges use this method to take
			/// their snapshots.
			/// </summary>
			public object Clone()
			{
				TransportistasBase.TransportistasEntityData _tmp = new TransportistasBase.TransportistasEntityData();
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.OriginalIdTransportista = this.OriginalIdTransportista;
				_tmp.Transportista = this.Transportista;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.MedioTransporte = this.MedioTransporte;
				_tmp.Contactos = this.Contactos;
				_tmp.Telefono = this.Telefono;
				_tmp.Telefono2 = this.Telefono2;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Web = this.Web;
				_tmp.Bloqueado = this.Bloqueado;
				// A parent is copied only when one is set. Because the result is cast with `as`, a
				// clone that is not of the expected type ends up as null in the copy.
				if (this.IdPaisSource != null)
					_tmp.IdPaisSource = TransportistasBase.MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdProveedorSource != null)
					_tmp.IdProveedorSource = TransportistasBase.MakeCopyOf(this.IdProveedorSource) as Proveedor;
				// Reads the backing fields, not the properties. A list that was never created
				// stays null in the copy, and no empty list is allocated on the source.
				if (this._pedidosCompraIdTransportista != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) TransportistasBase.MakeCopyOf(this._pedidosCompraIdTransportista);
				if (this._transporteIdTransportista != null)
					_tmp.TransporteCollection = (TList<Transporte>) TransportistasBase.MakeCopyOf(this._transporteIdTransportista);
				if (this._gPPesadaEntradaIdTransportista != null)
					_tmp.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) TransportistasBase.MakeCopyOf(this._gPPesadaEntradaIdTransportista);
				if (this._expedicionBarcoIdTransportista != null)
					_tmp.ExpedicionBarcoCollection = (TList<ExpedicionBarco>) TransportistasBase.MakeCopyOf(this._expedicionBarcoIdTransportista);
				if (this._albaranCompraIdTransportista != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) TransportistasBase.MakeCopyOf(this._albaranCompraIdTransportista);
				if (this._albaranesIdTransportista != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) TransportistasBase.MakeCopyOf(this._albaranesIdTransportista);
				if (this._sGAPedidoSalidaIdTransportista != null)
					_tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) TransportistasBase.MakeCopyOf(this._sGAPedidoSalidaIdTransportista);
				if (this._sGAPedidoEntradaIdTransportista != null)
					_tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) TransportistasBase.MakeCopyOf(this._sGAPedidoEntradaIdTransportista);
				if (this._gPConductorIdTransportista != null)
					_tmp.GPConductorCollection = (TList<GPConductor>) TransportistasBase.MakeCopyOf(this._gPConductorIdTransportista);
				if (this._proveedorIdTransportista != null)
					_tmp.ProveedorCollection = (TList<Proveedor>) TransportistasBase.MakeCopyOf(this._proveedorIdTransportista);
				if (this._contratosCompraIdTransportista != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) TransportistasBase.MakeCopyOf(this._contratosCompraIdTransportista);
				if (this._clientesIdTransportista != null)
					_tmp.ClientesCollection = (TList<Clientes>) TransportistasBase.MakeCopyOf(this._clientesIdTransportista);
				if (this._pedidosIdTransportista != null)
					_tmp.PedidosCollection = (TList<Pedidos>) TransportistasBase.MakeCopyOf(this._pedidosIdTransportista);
				if (this._gPOrdenCargaIdTransportista != null)
					_tmp.GPOrdenCargaCollection = (TList<GPOrdenCarga>) TransportistasBase.MakeCopyOf(this._gPOrdenCargaIdTransportista);
				if (this._gPPesadaSalidaIdTransportista != null)
					_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) TransportistasBase.MakeCopyOf(this._gPPesadaSalidaIdTransportista);
				if (this._contratosIdTransportista != null)
					_tmp.ContratosCollection = (TList<Contratos>) TransportistasBase.MakeCopyOf(this._contratosIdTransportista);
				// The state is copied as well, so a snapshot of a Changed entity stays Changed
				// when it is later restored.
				_tmp.EntityState = this.EntityState;
                return _tmp;
			}

			/// <summary>
			/// A null dictionary is replaced with a new Hashtable, so a top-level caller can pass
			/// null and nested calls share one table.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			    if( existingCopies == null )
				{
				    existingCopies = new Hashtable();
				}
				TransportistasBase.TransportistasEntityData _tmp = new TransportistasBase.TransportistasEntityData();
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.OriginalIdTransportista = this.OriginalIdTransportista;
				_tmp.Transportista = this.Transportista;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.MedioTransporte = this.MedioTransporte;
				_tmp.Contactos = this.Contactos;
				_tmp.Telefono = this.Telefono;
				_tmp.Telefono2 = this.Telefono2;
				_tmp.FAX = this.FAX;
				_tmp.EMail = this.EMail;
				_tmp.Direccion = this.Direccion;
				_tmp.CodigoPostal = this.CodigoPostal;
				_tmp.Municipio = this.Municipio;
				_tmp.Provincia = this.Provincia;
				_tmp.IdPais = this.IdPais;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Web = this.Web;
				_tmp.Bloqueado = this.Bloqueado;
				if (this.IdPaisSource != null)
				{
				    // The dictionary is checked first, so a parent that an earlier step of the
				    // same walk already copied and registered is reused rather than copied a
				    // second time.
				    if( existingCopies.Contains(this.IdPaisSource) )
						_tmp.IdPaisSource = (Paises) existingCopies[this.IdPaisSource];
					else
						_tmp.IdPaisSource = TransportistasBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				}
				if (this.IdProveedorSource != null)
				{
				    if( existingCopies.Contains(this.IdProveedorSource) )
						_tmp.IdProveedorSource = (Proveedor) existingCopies[this.IdProveedorSource];
					else
						_tmp.IdProveedorSource = TransportistasBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
				}
				// Unlike the parameterless Clone, this goes through the properties with no null
				// check. Every list in the copy is non-null, and empty lists are created on the
				// source for any that did not exist yet.
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>) TransportistasBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.TransporteCollection = (TList<Transporte>) TransportistasBase.MakeCopyOf(this.TransporteCollection, existingCopies);
				_tmp.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) TransportistasBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				_tmp.ExpedicionBarcoCollection = (TList<ExpedicionBarco>) TransportistasBase.MakeCopyOf(this.ExpedicionBarcoCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) TransportistasBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>) TransportistasBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) TransportistasBase.MakeCopyOf(this.SGAPedidoSalidaCollection, existingCopies);
				_tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) TransportistasBase.MakeCopyOf(this.SGAPedidoEntradaCollection, existingCopies);
				_tmp.GPConductorCollection = (TList<GPConductor>) TransportistasBase.MakeCopyOf(this.GPConductorCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>) TransportistasBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>) TransportistasBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>) TransportistasBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>) TransportistasBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.GPOrdenCargaCollection = (TList<GPOrdenCarga>) TransportistasBase.MakeCopyOf(this.GPOrdenCargaCollection, existingCopies);
				_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) TransportistasBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>) TransportistasBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				// Copied last, so the clone reports the same state as the source.
				_tmp.EntityState = this.EntityState;
                return _tmp;
			}
			#endregion


		}

		#endregion Annonymous TransportistasEntityData class

		#region Private Variables
		/// <summary>
		/// The live values. Every column property reads and writes this object, and CancelEdit and
		/// CancelChanges replace it with a different instance.
		/// </summary>
		private TransportistasBase.TransportistasEntityData entityData;
		/// <summary>
		/// The snapshot taken by AcceptChanges. It is null until AcceptChanges runs, and
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity each take a separate branch for
		/// that null.
		/// </summary>
		private TransportistasBase.TransportistasEntityData _originalData;
        /// <summary>
        /// Holds the copy made by BeginEdit. It is null outside an edit transaction, and CancelEdit
        /// swaps it in as the live data.
        /// </summary>
        private TransportistasBase.TransportistasEntityData backupData;
		/// <summary>
		/// Built on first read of EntityTrackingKey and cached from then on.
		/// </summary>
		private string entityTrackingKey;
		#endregion

		#region Parent/Child/Property Attributes Helpers

		/// <summary>
		/// Marked NonSerialized, so after deserialization this is null. OnEntityChanged
		/// notifications and the row removal in CancelEdit are skipped until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<Transportistas> parentCollection;
		#endregion

		#region Construtors

		/// <summary>
		///		Initializes a new instance of the <see cref="TransportistasBase"/> class.
		/// </summary>
		public TransportistasBase()
		{
            // A fresh data object means EntityState is Added and every column holds its default
            // value.
            this.entityData = new TransportistasBase.TransportistasEntityData();
            this.backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TransportistasBase"/> class.
		/// </summary>
		public TransportistasBase(string _idTransportista, string _transportista, long _idSysObject, string _medioTransporte, string _contactos, string _telefono, string _telefono2, string _fAX, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _observaciones, string _idProveedor, string _matriculaVehiculo, string _cIFDNI, string _web, bool _bloqueado)
		{
			// Values are assigned through the properties, so each setter's equality check and
			// events apply. For example, passing null for _transportista or 0 for _idSysObject
			// matches the default and the setter returns early. The state stays Added because
			// setters only move Unchanged to Changed.
			this.entityData = new TransportistasBase.TransportistasEntityData();
			this.backupData = null;

			this.IdTransportista = _idTransportista;
			this.Transportista = _transportista;
			this.IdSysObject = _idSysObject;
			this.MedioTransporte = _medioTransporte;
			this.Contactos = _contactos;
			this.Telefono = _telefono;
			this.Telefono2 = _telefono2;
			this.FAX = _fAX;
			this.EMail = _eMail;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Observaciones = _observaciones;
			this.IdProveedor = _idProveedor;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.CIFDNI = _cIFDNI;
			this.Web = _web;
			this.Bloqueado = _bloqueado;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TransportistasBase"/> class.
		/// </summary>
		public static Transportistas CreateTransportistas(string _idTransportista, string _transportista, long _idSysObject, string _medioTransporte, string _contactos, string _telefono, string _telefono2, string _fAX, string _eMail, string _direccion, string _codigoPostal, string _municipio, string _provincia, string _idPais, string _observaciones, string _idProveedor, string _matriculaVehiculo, string _cIFDNI, string _web, bool _bloqueado)
		{
			// Does the same as the full constructor but returns the concrete Transportistas type.
			// GetOriginalEntity uses it to rebuild an entity from the snapshot.
			Transportistas newTransportistas = new Transportistas();
			newTransportistas.IdTransportista = _idTransportista;
			newTransportistas.Transportista = _transportista;
			newTransportistas.IdSysObject = _idSysObject;
			newTransportistas.MedioTransporte = _medioTransporte;
			newTransportistas.Contactos = _contactos;
			newTransportistas.Telefono = _telefono;
			newTransportistas.Telefono2 = _telefono2;
			newTransportistas.FAX = _fAX;
			newTransportistas.EMail = _eMail;
			newTransportistas.Direccion = _direccion;
			newTransportistas.CodigoPostal = _codigoPostal;
			newTransportistas.Municipio = _municipio;
			newTransportistas.Provincia = _provincia;
			newTransportistas.IdPais = _idPais;
			newTransportistas.Observaciones = _observaciones;
			newTransportistas.IdProveedor = _idProveedor;
			newTransportistas.MatriculaVehiculo = _matriculaVehiculo;
			newTransportistas.CIFDNI = _cIFDNI;
			newTransportistas.Web = _web;
			newTransportistas.Bloqueado = _bloqueado;
			return newTransportistas;
		}
		#endregion

		#region Properties

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string IdTransportista
		{
			get { return this.entityData.IdTransportista; }
			set
			{
				// String == compares by value. If an Unchanged entity holds "T1" and "T1" is
				// assigned again, the setter returns here: no events fire and the state stays
				// Unchanged.
				if(this.entityData.IdTransportista == value)
					return;
					
				// ColumnChanging receives the old value because it is called before the
				// assignment. ColumnChanged, below, receives the new value because it reads the
				// field afterwards.
				OnColumnChanging(TransportistasColumn.IdTransportista, this.entityData.IdTransportista);
				this.entityData.IdTransportista = value;
				// Keeps the key object in step with the primary key column. The EntityId getter
				// creates the key on demand, so this line never sees a null key. No other column
				// setter touches EntityId.
				EntityId.IdTransportista = value;
				
				// Only Unchanged becomes Changed. An Added entity stays Added however many columns
				// change, and any other state is left as it is.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// OnColumnChanged also notifies the owning list through OnEntityChanged, so the
				// list hears of the change before the property-changed notification below.
				OnColumnChanged(TransportistasColumn.IdTransportista, this.entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}

		/// <summary>
		/// A plain pass-through with no equality check, no events and no state change. Setting it
		/// never marks the entity as changed.
		/// </summary>
		[Browsable( false )]
				public virtual string OriginalIdTransportista
		{
			get { return this.entityData.OriginalIdTransportista; }
			set { this.entityData.OriginalIdTransportista = value; }
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Transportista
		{
			get { return this.entityData.Transportista; }
			set
			{
				if(this.entityData.Transportista == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Transportista, this.entityData.Transportista);
				this.entityData.Transportista = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Transportista, this.entityData.Transportista);
				OnPropertyChanged("Transportista");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual long IdSysObject
		{
			get { return this.entityData.IdSysObject; }
			set
			{
				// Compares longs by value, so assigning the current number is ignored.
				if(this.entityData.IdSysObject == value)
					return;
					
				OnColumnChanging(TransportistasColumn.IdSysObject, this.entityData.IdSysObject);
				this.entityData.IdSysObject = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.IdSysObject, this.entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string MedioTransporte
		{
			get { return this.entityData.MedioTransporte; }
			set
			{
				if(this.entityData.MedioTransporte == value)
					return;
					
				// This setter follows the same sequence as IdTransportista, without the EntityId
				// update: old value to ColumnChanging, store, Unchanged to Changed, new value to
				// ColumnChanged, then the property notification.
				OnColumnChanging(TransportistasColumn.MedioTransporte, this.entityData.MedioTransporte);
				this.entityData.MedioTransporte = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.MedioTransporte, this.entityData.MedioTransporte);
				OnPropertyChanged("MedioTransporte");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Contactos
		{
			get { return this.entityData.Contactos; }
			set
			{
				if(this.entityData.Contactos == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Contactos, this.entityData.Contactos);
				this.entityData.Contactos = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Contactos, this.entityData.Contactos);
				OnPropertyChanged("Contactos");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Telefono
		{
			get { return this.entityData.Telefono; }
			set
			{
				if(this.entityData.Telefono == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Telefono, this.entityData.Telefono);
				this.entityData.Telefono = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Telefono, this.entityData.Telefono);
				OnPropertyChanged("Telefono");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Telefono2
		{
			get { return this.entityData.Telefono2; }
			set
			{
				if(this.entityData.Telefono2 == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Telefono2, this.entityData.Telefono2);
				this.entityData.Telefono2 = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Telefono2, this.entityData.Telefono2);
				OnPropertyChanged("Telefono2");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string FAX
		{
			get { return this.entityData.FAX; }
			set
			{
				if(this.entityData.FAX == value)
					return;
					
				OnColumnChanging(TransportistasColumn.FAX, this.entityData.FAX);
				this.entityData.FAX = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.FAX, this.entityData.FAX);
				OnPropertyChanged("FAX");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string EMail
		{
			get { return this.entityData.EMail; }
			set
			{
				if(this.entityData.EMail == value)
					return;
					
				OnColumnChanging(TransportistasColumn.EMail, this.entityData.EMail);
				this.entityData.EMail = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.EMail, this.entityData.EMail);
				OnPropertyChanged("EMail");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Direccion
		{
			get { return this.entityData.Direccion; }
			set
			{
				if(this.entityData.Direccion == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Direccion, this.entityData.Direccion);
				this.entityData.Direccion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Direccion, this.entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string CodigoPostal
		{
			get { return this.entityData.CodigoPostal; }
			set
			{
				if(this.entityData.CodigoPostal == value)
					return;
					
				OnColumnChanging(TransportistasColumn.CodigoPostal, this.entityData.CodigoPostal);
				this.entityData.CodigoPostal = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.CodigoPostal, this.entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Municipio
		{
			get { return this.entityData.Municipio; }
			set
			{
				if(this.entityData.Municipio == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Municipio, this.entityData.Municipio);
				this.entityData.Municipio = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Municipio, this.entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Provincia
		{
			get { return this.entityData.Provincia; }
			set
			{
				if(this.entityData.Provincia == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Provincia, this.entityData.Provincia);
				this.entityData.Provincia = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Provincia, this.entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string IdPais
		{
			get { return this.entityData.IdPais; }
			set
			{
				if(this.entityData.IdPais == value)
					return;
					
				OnColumnChanging(TransportistasColumn.IdPais, this.entityData.IdPais);
				this.entityData.IdPais = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.IdPais, this.entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Observaciones
		{
			get { return this.entityData.Observaciones; }
			set
			{
				if(this.entityData.Observaciones == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string IdProveedor
		{
			get { return this.entityData.IdProveedor; }
			set
			{
				if(this.entityData.IdProveedor == value)
					return;
					
				OnColumnChanging(TransportistasColumn.IdProveedor, this.entityData.IdProveedor);
				this.entityData.IdProveedor = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.IdProveedor, this.entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string MatriculaVehiculo
		{
			get { return this.entityData.MatriculaVehiculo; }
			set
			{
				if(this.entityData.MatriculaVehiculo == value)
					return;
					
				OnColumnChanging(TransportistasColumn.MatriculaVehiculo, this.entityData.MatriculaVehiculo);
				this.entityData.MatriculaVehiculo = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.MatriculaVehiculo, this.entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string CIFDNI
		{
			get { return this.entityData.CIFDNI; }
			set
			{
				if(this.entityData.CIFDNI == value)
					return;
					
				OnColumnChanging(TransportistasColumn.CIFDNI, this.entityData.CIFDNI);
				this.entityData.CIFDNI = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.CIFDNI, this.entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual string Web
		{
			get { return this.entityData.Web; }
			set
			{
				if(this.entityData.Web == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Web, this.entityData.Web);
				this.entityData.Web = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Web, this.entityData.Web);
				OnPropertyChanged("Web");
			}
		}

		[Description("") ]
				[Bindable( BindableSupport.Yes )]
		public virtual bool Bloqueado
		{
			get { return this.entityData.Bloqueado; }
			set
			{
				// Booleans are compared by value. Assigning false to a new entity is ignored
				// because false is the default.
				if(this.entityData.Bloqueado == value)
					return;
					
				OnColumnChanging(TransportistasColumn.Bloqueado, this.entityData.Bloqueado);
				this.entityData.Bloqueado = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(TransportistasColumn.Bloqueado, this.entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

        /// <summary>
        /// Delegates to the data object, so the parent reference is part of every snapshot. After
        /// CancelEdit this returns the object held in the BeginEdit backup, which was produced by
        /// MakeCopyOf rather than being the reference that was set before the edit.
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return this.entityData.IdPaisSource; }
			// Setting the parent raises no events, does not change EntityState and leaves the
			// IdPais column as it is.
			set { this.entityData.IdPaisSource = value; }
		}

        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			get { return this.entityData.IdProveedorSource; }
			set { this.entityData.IdProveedorSource = value; }
		}

		/// <summary>
		/// Assigning a list here raises no column or property events and leaves EntityState
		/// unchanged. Reading it always yields a list because the data object creates one on
		/// demand.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return this.entityData.PedidosCompraCollection; }
			set { this.entityData.PedidosCompraCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollection
		{
			get { return this.entityData.TransporteCollection; }
			set { this.entityData.TransporteCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get { return this.entityData.GPPesadaEntradaCollection; }
			set { this.entityData.GPPesadaEntradaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<ExpedicionBarco> ExpedicionBarcoCollection
		{
			get { return this.entityData.ExpedicionBarcoCollection; }
			set { this.entityData.ExpedicionBarcoCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return this.entityData.AlbaranCompraCollection; }
			set { this.entityData.AlbaranCompraCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return this.entityData.AlbaranesCollection; }
			set { this.entityData.AlbaranesCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollection
		{
			get { return this.entityData.SGAPedidoSalidaCollection; }
			set { this.entityData.SGAPedidoSalidaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
		{
			get { return this.entityData.SGAPedidoEntradaCollection; }
			set { this.entityData.SGAPedidoEntradaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<GPConductor> GPConductorCollection
		{
			get { return this.entityData.GPConductorCollection; }
			set { this.entityData.GPConductorCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return this.entityData.ProveedorCollection; }
			set { this.entityData.ProveedorCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return this.entityData.ContratosCompraCollection; }
			set { this.entityData.ContratosCompraCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get { return this.entityData.ClientesCollection; }
			set { this.entityData.ClientesCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return this.entityData.PedidosCollection; }
			set { this.entityData.PedidosCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<GPOrdenCarga> GPOrdenCargaCollection
		{
			get { return this.entityData.GPOrdenCargaCollection; }
			set { this.entityData.GPOrdenCargaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return this.entityData.GPPesadaSalidaCollection; }
			set { this.entityData.GPPesadaSalidaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return this.entityData.ContratosCollection; }
			set { this.entityData.ContratosCollection = value; }
		}

		#endregion
		
		#region Validation

		/// <summary code="gen" >
		/// 	Enumerates the text names to the validation rules associated with this entity's properties.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Registers the per-column rules on the base ValidationRules, then raises the static
		/// AfterAddValidationRules event. The limits are character counts: for example, "ESP"
		/// passes the IdPais limit of 3, while "ESPA" fails it. Because the event is static, a
		/// handler subscribed anywhere runs for every Transportistas instance that builds its
		/// rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdTransportista is the only column given a NotNull rule. Every other string column
			// may be null and is only checked for length.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTransportista", "Id Transportista" ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Transportista", "Transportista", 255 ));
			// A limit of 1 means any value of two or more characters, such as "AB", breaks the
			// rule.
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MedioTransporte", "Medio Transporte", 1 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Contactos", "Contactos", 255 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono", "Telefono", 15 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Telefono2", "Telefono2", 15 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FAX", "FAX", 15 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EMail", "E Mail", 100 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3 ));
			// Observaciones allows the longest text of all the columns, up to 512 characters.
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15 ));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Web", "Web", 100 ));	
			// The event field is read into the condition and then invoked. The entity is passed
			// both as sender and inside EntityEventArgs, so handlers can add rules for this
			// specific instance.
			if( AfterAddValidationRules != null )
			{
				AfterAddValidationRules( this, new EntityEventArgs(this));
			}
		}

		#endregion
		
		#region Source Properties

		[Browsable( false )]
		[XmlIgnore()]
		public override string TableName
		{
			// A constant name, independent of the concrete subclass.
			get { return "Transportistas"; }
		}

		[Browsable( false )]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller may change the returned array
				// without affecting other callers. There are 20 names, in the same order as the
				// constructor parameters, and OriginalIdTransportista is not among them.
				string[] _values =
				{
					"IdTransportista"
					,"Transportista"
					,"IdSysObject"
					,"MedioTransporte"
					,"Contactos"
					,"Telefono"
					,"Telefono2"
					,"FAX"
					,"EMail"
					,"Direccion"
					,"CodigoPostal"
					,"Municipio"
					,"Provincia"
					,"IdPais"
					,"Observaciones"
					,"IdProveedor"
					,"MatriculaVehiculo"
					,"CIFDNI"
					,"Web"
					,"Bloqueado"
				};
				return _values;
			}
		}
		#endregion

		#region IEditableObject

		#region CancelAddNew Event

		/// <summary>
		/// The field: target applies NonSerialized to the event's backing delegate, so subscribers
		/// are not serialized along with the entity.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Does nothing while SuppressEntityEvents is set. The handler is copied to a local first,
		/// so an unsubscribe between the null check and the call cannot leave a null delegate to
		/// invoke.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
			    CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A nested delegate type with the standard sender and EventArgs signature. CancelAddNew is
		/// raised with EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While true, a second BeginEdit is
		/// ignored and OnEntityChanged does not notify the owning list.
		/// </summary>
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
			    // The backup comes from the parameterless Clone, so it holds copies of the parents
			    // and of only those lists that already exist.
			    this.backupData = this.entityData.Clone() as TransportistasBase.TransportistasEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{

			// Calling CancelEdit without an open BeginEdit does nothing.
			if (this.inTxn)
			{
				// The backup instance itself becomes the live data, with no further copy. Values,
				// parents, lists and EntityState all return to their pre-edit form, and no column
				// events are raised for the values that revert.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				//	if a new row is canceled then remove it from the collection
				if (bindingIsNew)
				{
					// The removal needs the owning list. If parentCollection is null, a canceled
					// new row is only reverted, not removed from anywhere.
					if (this.parentCollection != null)
						this.parentCollection.Remove((Transportistas)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Discarding the backup keeps the edits made since BeginEdit.
				this.backupData = null;
				//	If there are some changes then the row should be added to
				//	the table 
				if (this.IsDirty)
				{
				    // A row that data binding created as new becomes Added once it has changes.
				    // Otherwise an Unchanged row becomes Changed, and any other state is kept.
				    if( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not the row was dirty, so a new row ended with no changes no
				// longer counts as new, and a later CancelEdit will not remove it.
				this.bindingIsNew = false;
				// Ending the transaction lets later column changes notify the owning list again.
				inTxn = false;
			}
		}
		#endregion IEditableObject

		#region Parent Property
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
			    // The `as` cast turns any object that is not a TList<Transportistas> into null
			    // without an error, which detaches the entity.
			    this.parentCollection = value as TList<Transportistas>;
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// The owning list is told of a change only when events are not suppressed, no edit
		/// transaction is open and a list is attached. Column changes made between BeginEdit and
		/// EndEdit therefore produce no list notifications.
		/// </summary>
		private void OnEntityChanged()
		{ 
			if( !this.SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{
			    this.parentCollection.EntityChanged( this as Transportistas );	
			}
		}
        
		/// <summary>
		/// 	Returns a copy of the entity. If any child Entities are 
		/// 	present then they are copied as well. 
		/// </summary>
        /// <returns>Copy of this entity.</returns>
		protected virtual Transportistas Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new walk. Nested calls pass the same table, so every
			// object reached during one copy shares one mapping from originals to copies.
			if( existingCopies == null )
			{
			    existingCopies = new Hashtable();
			}

			Transportistas copy = new Transportistas();
			// The mapping is added before any member is copied, so a child reached below that
			// points back to this entity can find this copy instead of starting another one. The
			// Contains check avoids the ArgumentException that Hashtable.Add throws for a key
			// already present.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events on the copy stops the assignments below from raising column
			// events or notifying a list. The copy's state stays Added during the assignments and
			// is overwritten at the end.
			copy.SuppressEntityEvents = true;
			// Assigned through the setters, so values equal to the defaults, such as null, 0 or
			// false, are skipped. That leaves the same result.
			copy.IdTransportista = this.IdTransportista;
			copy.OriginalIdTransportista = this.OriginalIdTransportista;
			copy.Transportista = this.Transportista;
			copy.IdSysObject = this.IdSysObject;
			copy.MedioTransporte = this.MedioTransporte;
			copy.Contactos = this.Contactos;
			copy.Telefono = this.Telefono;
			copy.Telefono2 = this.Telefono2;
			copy.FAX = this.FAX;
			copy.EMail = this.EMail;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Municipio = this.Municipio;
			copy.Provincia = this.Provincia;
			copy.IdPais = this.IdPais;
			copy.Observaciones = this.Observaciones;
			copy.IdProveedor = this.IdProveedor;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.CIFDNI = this.CIFDNI;
			copy.Web = this.Web;
			copy.Bloqueado = this.Bloqueado;
			// A parent already present in the dictionary is reused, so two entities copied in one
			// walk that share a parent object can end up sharing one parent copy.
			if (this.IdPaisSource != null)
			{
			    if( existingCopies.Contains(this.IdPaisSource) )
					copy.IdPaisSource = (Paises) existingCopies[this.IdPaisSource];
				else
					copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			}
			if (this.IdProveedorSource != null)
			{
			    if( existingCopies.Contains(this.IdProveedorSource) )
					copy.IdProveedorSource = (Proveedor) existingCopies[this.IdProveedorSource];
				else
					copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			}
			// Each custom field is copied by its key's string form through SetPropertyValue,
			// before the child lists are copied.
			foreach (DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
				// Reading each collection property creates any missing list on the source, so the
				// copy always has all sixteen lists, possibly empty.
				copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				copy.TransporteCollection = (TList<Transporte>) MakeCopyOf(this.TransporteCollection, existingCopies);
				copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>) MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				copy.ExpedicionBarcoCollection = (TList<ExpedicionBarco>) MakeCopyOf(this.ExpedicionBarcoCollection, existingCopies);
				copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
				copy.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) MakeCopyOf(this.SGAPedidoSalidaCollection, existingCopies);
				copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollection, existingCopies);
				copy.GPConductorCollection = (TList<GPConductor>) MakeCopyOf(this.GPConductorCollection, existingCopies);
				copy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
				copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				copy.ClientesCollection = (TList<Clientes>) MakeCopyOf(this.ClientesCollection, existingCopies);
				copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
				copy.GPOrdenCargaCollection = (TList<GPOrdenCarga>) MakeCopyOf(this.GPOrdenCargaCollection, existingCopies);
				copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
			// Set after all the setters have run. If the source is Unchanged, the copy is
			// Unchanged too, even though a new Transportistas starts as Added.
			copy.EntityState = this.EntityState;
			// Events are turned back on only at the end. The copy has no original snapshot of its
			// own, so IsPropertyChanged on the copy reports every column as changed until
			// AcceptChanges is called on it.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// 	Returns a copy of the entity. 
		/// </summary>
        /// <returns>Copy of this <see cref="Transportistas"/> instance.</returns>
		public virtual Transportistas Copy()
		{
    	    // Passes null so Copy(IDictionary) starts a new dictionary for this walk.
    	    return this.Copy(null);
		}

		/// <summary>
		/// 	Returns a copy of the entity and its child collections.
		/// </summary>
		/// <returns>Copy of this Entity Object.</returns>
		public object Clone()
		{
			// Returns the same full copy as Copy(), typed as object for ICloneable.
			// GetOriginalEntity falls back to this method when there is no snapshot.
			return this.Copy(null);
		}

		/// <summary>
		/// 	Returns a copy of the entity. If any child Entities are 
		/// 	present then they are copied as well.
		/// </summary>
		/// <param name="existingCopies">Because it is possible that copies of child objects might already 
		/// 	exist in an entity tree, checking the existing copies avoids having
		/// 	two copies of the same object. Pass null on the initial call.
		/// </param>
        /// <returns>Copy of this Entity Object only.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Passing an existing dictionary lets this entity join a copy walk already in
			// progress.
			return this.Copy(existingCopies);
		}
		#endregion Copy Methods

		#region MakeCopyOf
		/// <summary>
		/// 	Returns a reference to ths object or a copy of this object.
		/// </summary>
		/// <param name="x">
		/// 	If x is an instance of IClonable and not ITransportistas then x is returned,
		/// 	otherwise a copy is made and returned.
		/// </param>
        /// <returns>
        /// 	If x is an instance of IClonable and not ITransportistas then x is returned,
        /// 	otherwise a copy is made and returned.
        /// </returns>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null input. Only ICloneable is tested: any cloneable object, entity
			// or not, is cloned and is never returned as it is. Anything else throws
			// NotSupportedException.
			if (x == null) 
				return null;
				
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// 	Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the dictionary travels on through the graph. An
			// object that only implements ICloneable is copied without it, and its own references
			// are not matched against the copies already made.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region Methods

		/// <summary>
		///		Creates a deep copy of the current entity.
		/// </summary>
        /// <returns>
        /// 	A new <see cref="Transportistas"/> instance.
        /// </returns>
        ///	<remarks>
        ///		This function recursively creates cloned copies of the data and all first and second 
        ///		level column data that has a data type that inherits from EntityBase. For example if
        ///		the parent entity had a child collection property called ChildCollection which contained
        ///		three instances, each of the three would be copied as well as any column properties in
        ///		the parent class that contained class instances that inherited from EntityBase. ie. an Address property.
        ///	</remarks>
        public virtual Transportistas DeepCopy()
        {
            // Hands the whole job to EntityHelper.Clone. Unlike Copy(IDictionary), this method
            // passes no dictionary of its own.
            return EntityHelper.Clone<Transportistas>(this as Transportistas);
        }

		/// <summary>
		///		Cancels any changes made and resets this object with its last persisted state.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit transaction is canceled first, which restores the backup and may
			// remove a new row from its list. The original snapshot then replaces the live data.
			IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			if( this._originalData != null )
			{
				// The snapshot is cloned rather than reused, so later edits cannot alter
				// _originalData. The restored state is the one recorded when AcceptChanges ran.
				this.entityData = this._originalData.Clone() as TransportistasBase.TransportistasEntityData;
			}
			else
			{
				// With no snapshot, the entity is reset to empty defaults and EntityState becomes
				// Added, because the state lives in the data object.
				this.entityData = new TransportistasBase.TransportistasEntityData();
			}
		}
		
		/// <summary>
		///		Accepts all changes made to this object.
		/// </summary>
		/// <remarks>
		///		Resets EntityState to UnChanged.
		/// </remarks>
		public override void AcceptChanges()
		{
		    // The base class runs first, so the snapshot taken next records whatever EntityState
		    // it leaves behind.
		    base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so the live data and the snapshot are separate objects from
			// here on, and editing a column makes IsPropertyChanged report a difference.
			this._originalData = this.entityData.Clone() as TransportistasBase.TransportistasEntityData;
		}

	    /// <summary>
        ///		Gets a value indicating whether the current value of the specified column is different than the original value.
        /// </summary>
        /// <param name="column">
        ///		<see cref="TransportistasColumn"/> column to check.
        /// </param>
        /// <returns>
        ///		<c>true</c> if different; otherwise <c>false</c>.
        /// </returns>
		public bool IsPropertyChanged(TransportistasColumn column)
		{
			// With no snapshot, every column counts as changed, including on a freshly built
			// entity or a copy.
			if (this._originalData == null)
				return true;
			// Strings are compared by value, so null and "" count as different. For example, an
			// original of null and a current value of "" returns true.
			switch(column)
			{
				case TransportistasColumn.IdTransportista:
					return this.entityData.IdTransportista != this._originalData.IdTransportista;

				case TransportistasColumn.Transportista:
					return this.entityData.Transportista != this._originalData.Transportista;

				case TransportistasColumn.IdSysObject:
					return this.entityData.IdSysObject != this._originalData.IdSysObject;

				case TransportistasColumn.MedioTransporte:
					return this.entityData.MedioTransporte != this._originalData.MedioTransporte;

				case TransportistasColumn.Contactos:
					return this.entityData.Contactos != this._originalData.Contactos;

				case TransportistasColumn.Telefono:
					return this.entityData.Telefono != this._originalData.Telefono;

				case TransportistasColumn.Telefono2:
					return this.entityData.Telefono2 != this._originalData.Telefono2;

				case TransportistasColumn.FAX:
					return this.entityData.FAX != this._originalData.FAX;

				case TransportistasColumn.EMail:
					return this.entityData.EMail != this._originalData.EMail;

				case TransportistasColumn.Direccion:
					return this.entityData.Direccion != this._originalData.Direccion;

				case TransportistasColumn.CodigoPostal:
					return this.entityData.CodigoPostal != this._originalData.CodigoPostal;

				case TransportistasColumn.Municipio:
					return this.entityData.Municipio != this._originalData.Municipio;

				case TransportistasColumn.Provincia:
					return this.entityData.Provincia != this._originalData.Provincia;

				case TransportistasColumn.IdPais:
					return this.entityData.IdPais != this._originalData.IdPais;

				case TransportistasColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;

				case TransportistasColumn.IdProveedor:
					return this.entityData.IdProveedor != this._originalData.IdProveedor;

				case TransportistasColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;

				case TransportistasColumn.CIFDNI:
					return this.entityData.CIFDNI != this._originalData.CIFDNI;

				case TransportistasColumn.Web:
					return this.entityData.Web != this._originalData.Web;

				case TransportistasColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;

				default:
					// A column value not listed above is reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// 	HasDataChanged() returns <c>true</c> if any of the properties has changed.
		/// </summary>
		/// <returns>
		/// 	HasDataChanged returns true if any of the properties has changed.
		/// </returns>
		public bool HasDataChanged()
		{
			// Compares all 20 table columns against the snapshot. OriginalIdTransportista, the
			// parents, the lists and the custom fields are not compared.
			bool retVal;
			// With no snapshot the method returns true, which matches IsPropertyChanged.
			if (this._originalData == null)
				return true;
			retVal = false;

			// The || operator short-circuits, so once one column differs the remaining comparisons
			// are skipped and the result stays true.
			retVal = retVal || this.entityData.IdTransportista != this._originalData.IdTransportista;
			retVal = retVal || this.entityData.Transportista != this._originalData.Transportista;
			retVal = retVal || this.entityData.IdSysObject != this._originalData.IdSysObject;
			retVal = retVal || this.entityData.MedioTransporte != this._originalData.MedioTransporte;
			retVal = retVal || this.entityData.Contactos != this._originalData.Contactos;
			retVal = retVal || this.entityData.Telefono != this._originalData.Telefono;
			retVal = retVal || this.entityData.Telefono2 != this._originalData.Telefono2;
			retVal = retVal || this.entityData.FAX != this._originalData.FAX;
			retVal = retVal || this.entityData.EMail != this._originalData.EMail;
			retVal = retVal || this.entityData.Direccion != this._originalData.Direccion;
			retVal = retVal || this.entityData.CodigoPostal != this._originalData.CodigoPostal;
			retVal = retVal || this.entityData.Municipio != this._originalData.Municipio;
			retVal = retVal || this.entityData.Provincia != this._originalData.Provincia;
			retVal = retVal || this.entityData.IdPais != this._originalData.IdPais;
			retVal = retVal || this.entityData.Observaciones != this._originalData.Observaciones;
			retVal = retVal || this.entityData.IdProveedor != this._originalData.IdProveedor;
			retVal = retVal || this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;
			retVal = retVal || this.entityData.CIFDNI != this._originalData.CIFDNI;
			retVal = retVal || this.entityData.Web != this._originalData.Web;
			retVal = retVal || this.entityData.Bloqueado != this._originalData.Bloqueado;
			return retVal;
		}
		
		/// <summary>
		///		Gets an instance of the original Transportistas entity.
		/// </summary>
		public Transportistas GetOriginalEntity()
		{
			// The rebuilt entity goes through CreateTransportistas, so its EntityState is Added
			// rather than the recorded state, and it has no parents or child lists. Without a
			// snapshot, a full copy of the current entity is returned instead.
			if( this._originalData != null )
				return CreateTransportistas(this._originalData.IdTransportista, this._originalData.Transportista, this._originalData.IdSysObject, this._originalData.MedioTransporte, this._originalData.Contactos, this._originalData.Telefono, this._originalData.Telefono2, this._originalData.FAX, this._originalData.EMail, this._originalData.Direccion, this._originalData.CodigoPostal, this._originalData.Municipio, this._originalData.Provincia, this._originalData.IdPais, this._originalData.Observaciones, this._originalData.IdProveedor, this._originalData.MatriculaVehiculo, this._originalData.CIFDNI, this._originalData.Web, this._originalData.Bloqueado);
			else
				return (Transportistas)Clone();
		}
		#endregion

		#region Equals Methods

		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/>
		///		is equal to the current <see cref="Transportistas"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="Transportistas"/>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		///		<see cref="Transportistas"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1) 
		{
		    // Any TransportistasBase subclass counts if all its column values match. Null, DBNull
		    // and other types give false, and neither reference identity nor exact type is
		    // considered.
		    if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is TransportistasBase )
		    {
		        return ValueEquals(this, (TransportistasBase) Object1);
		    }
		    return false;
		}

        /// <summary>
		///		Serves as a hash function for a particular type.  The hash value is calculated
        ///		based on the current items in the Entity.
		/// </summary>
		/// <returns>
		///		A hash code for the current <see cref="Transportistas"/>.
		/// </returns>
		public override int GetHashCode() 
		{
		    // The column hashes are combined with XOR, with null strings hashed as empty. Because
		    // XOR ignores order, swapping values between columns leaves the hash the same:
		    // Telefono "1" with Telefono2 "2" hashes like Telefono "2" with Telefono2 "1". The
		    // hash follows the current values, so it changes whenever a column changes.
		    return
			  ((IdTransportista == null) ? string.Empty : IdTransportista).GetHashCode() ^
			  ((Transportista == null) ? string.Empty : Transportista.ToString()).GetHashCode() ^
			  IdSysObject.GetHashCode() ^
			  ((MedioTransporte == null) ? string.Empty : MedioTransporte.ToString()).GetHashCode() ^
			  ((Contactos == null) ? string.Empty : Contactos.ToString()).GetHashCode() ^
			  ((Telefono == null) ? string.Empty : Telefono.ToString()).GetHashCode() ^
			  ((Telefono2 == null) ? string.Empty : Telefono2.ToString()).GetHashCode() ^
			  ((FAX == null) ? string.Empty : FAX.ToString()).GetHashCode() ^
			  ((EMail == null) ? string.Empty : EMail.ToString()).GetHashCode() ^
			  ((Direccion == null) ? string.Empty : Direccion.ToString()).GetHashCode() ^
			  ((CodigoPostal == null) ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^
			  ((Municipio == null) ? string.Empty : Municipio.ToString()).GetHashCode() ^
			  ((Provincia == null) ? string.Empty : Provincia.ToString()).GetHashCode() ^
			  ((IdPais == null) ? string.Empty : IdPais.ToString()).GetHashCode() ^
			  ((Observaciones == null) ? string.Empty : Observaciones.ToString()).GetHashCode() ^
			  ((IdProveedor == null) ? string.Empty : IdProveedor.ToString()).GetHashCode() ^
			  ((MatriculaVehiculo == null) ? string.Empty : MatriculaVehiculo.ToString()).GetHashCode() ^
			  ((CIFDNI == null) ? string.Empty : CIFDNI.ToString()).GetHashCode() ^
			  ((Web == null) ? string.Empty : Web.ToString()).GetHashCode() ^
			  Bloqueado.GetHashCode();
		}

		/// <summary>
        ///		Determines whether the specified <see cref="Transportistas"/> is equal to the current <see cref="Transportistas"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="Transportistas"/> to compare with the current <see cref="Transportistas"/>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="Transportistas"/> is equal to the current
		///		<see cref="Transportistas"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TransportistasBase toObject) 
		{
		    // A null argument is never equal. A non-null one is compared column by column.
		    if (toObject == null)
		        return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///		Overload: Determines whether the specified Object instances are considered equal (by comparing the values only).
		/// </summary>
		/// <param name="Object1">The first Object to compare.</param>
		/// <param name="Object2">The second Object to compare.</param>
		/// <returns>
		///		<c>true</c> if Object1 is the same instance as Object2 or if both are non-initialized (null).
		///		<c>false</c> if one is null but not the other or if they are different.
		/// </returns>
		public static bool ValueEquals(TransportistasBase Object1, TransportistasBase Object2) 
		{
		    //	if both are null, return true.
		    if (Object.Equals(Object1, null) && Object.Equals(Object2, null))
		        return true;
		    //	if the other is null, return false.
		    if (Object.Equals(Object1, null) || Object.Equals(Object2, null))
		        return false;

	        // Starts as true, and any differing column sets it to false. All columns are still
	        // checked after the first mismatch, and the result depends only on the 20 table
	        // columns.
	        bool equal = true ; // initialize
			// String == treats two nulls as equal and a null against a value as unequal, so no
			// separate null branch is needed here.
			if (Object1.IdTransportista != Object2.IdTransportista)
			{
				equal = false;
			}
	        // When both values are set they are compared by value. The XOR branch below catches
	        // exactly one null: for example, Transportista null against "" makes the entities
	        // unequal.
	        if ((Object1.Transportista != null) && (Object2.Transportista != null))
	        { 
				if (Object1.Transportista != Object2.Transportista)
				{
					equal = false;
				}
			}
			else if ((Object1.Transportista == null) ^ (Object2.Transportista == null))
			{
				equal = false;
			}
			// Longs are compared by value.
			if (Object1.IdSysObject != Object2.IdSysObject)
			{
				equal = false;
			}
	        if ((Object1.MedioTransporte != null) && (Object2.MedioTransporte != null))
	        { 
				if (Object1.MedioTransporte != Object2.MedioTransporte)
				{
					equal = false;
				}
			}
			else if ((Object1.MedioTransporte == null) ^ (Object2.MedioTransporte == null))
			{
				equal = false;
			}
	        if ((Object1.Contactos != null) && (Object2.Contactos != null))
	        { 
				if (Object1.Contactos != Object2.Contactos)
				{
					equal = false;
				}
			}
			else if ((Object1.Contactos == null) ^ (Object2.Contactos == null))
			{
				equal = false;
			}
	        if ((Object1.Telefono != null) && (Object2.Telefono != null))
	        { 
				if (Object1.Telefono != Object2.Telefono)
				{
					equal = false;
				}
			}
			else if ((Object1.Telefono == null) ^ (Object2.Telefono == null))
			{
				equal = false;
			}
	        if ((Object1.Telefono2 != null) && (Object2.Telefono2 != null))
	        { 
				if (Object1.Telefono2 != Object2.Telefono2)
				{
					equal = false;
				}
			}
			else if ((Object1.Telefono2 == null) ^ (Object2.Telefono2 == null))
			{
				equal = false;
			}
	        if ((Object1.FAX != null) && (Object2.FAX != null))
	        { 
				if (Object1.FAX != Object2.FAX)
				{
					equal = false;
				}
			}
			else if ((Object1.FAX == null) ^ (Object2.FAX == null))
			{
				equal = false;
			}
	        if ((Object1.EMail != null) && (Object2.EMail != null))
	        { 
				if (Object1.EMail != Object2.EMail)
				{
					equal = false;
				}
			}
			else if ((Object1.EMail == null) ^ (Object2.EMail == null))
			{
				equal = false;
			}
	        if ((Object1.Direccion != null) && (Object2.Direccion != null))
	        { 
				if (Object1.Direccion != Object2.Direccion)
				{
					equal = false;
				}
			}
			else if ((Object1.Direccion == null) ^ (Object2.Direccion == null))
			{
				equal = false;
			}
	        if ((Object1.CodigoPostal != null) && (Object2.CodigoPostal != null))
	        { 
				if (Object1.CodigoPostal != Object2.CodigoPostal)
				{
					equal = false;
				}
			}
			else if ((Object1.CodigoPostal == null) ^ (Object2.CodigoPostal == null))
			{
				equal = false;
			}
	        if ((Object1.Municipio != null) && (Object2.Municipio != null))
	        { 
				if (Object1.Municipio != Object2.Municipio)
				{
					equal = false;
				}
			}
			else if ((Object1.Municipio == null) ^ (Object2.Municipio == null))
			{
				equal = false;
			}
	        if ((Object1.Provincia != null) && (Object2.Provincia != null))
	        { 
				if (Object1.Provincia != Object2.Provincia)
				{
					equal = false;
				}
			}
			else if ((Object1.Provincia == null) ^ (Object2.Provincia == null))
			{
				equal = false;
			}
	        if ((Object1.IdPais != null) && (Object2.IdPais != null))
	        { 
				if (Object1.IdPais != Object2.IdPais)
				{
					equal = false;
				}
			}
			else if ((Object1.IdPais == null) ^ (Object2.IdPais == null))
			{
				equal = false;
			}
	        if ((Object1.Observaciones != null) && (Object2.Observaciones != null))
	        { 
				if (Object1.Observaciones != Object2.Observaciones)
				{
					equal = false;
				}
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				equal = false;
			}
	        if ((Object1.IdProveedor != null) && (Object2.IdProveedor != null))
	        { 
				if (Object1.IdProveedor != Object2.IdProveedor)
				{
					equal = false;
				}
			}
			else if ((Object1.IdProveedor == null) ^ (Object2.IdProveedor == null))
			{
				equal = false;
			}
	        if ((Object1.MatriculaVehiculo != null) && (Object2.MatriculaVehiculo != null))
	        { 
				if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
				{
					equal = false;
				}
			}
			else if ((Object1.MatriculaVehiculo == null) ^ (Object2.MatriculaVehiculo == null))
			{
				equal = false;
			}
	        if ((Object1.CIFDNI != null) && (Object2.CIFDNI != null))
	        { 
				if (Object1.CIFDNI != Object2.CIFDNI)
				{
					equal = false;
				}
			}
			else if ((Object1.CIFDNI == null) ^ (Object2.CIFDNI == null))
			{
				equal = false;
			}
	        if ((Object1.Web != null) && (Object2.Web != null))
	        { 
				if (Object1.Web != Object2.Web)
				{
					equal = false;
				}
			}
			else if ((Object1.Web == null) ^ (Object2.Web == null))
			{
				equal = false;
			}
			// The bool column is compared directly and is the last of the 20 columns checked.
			if (Object1.Bloqueado != Object2.Bloqueado)
			{
				equal = false;
			}
			return equal;
		}
		#endregion

		#region IComponent Members
		/// <summary>
		/// 	Gets or sets the site of the component.
		/// </summary>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[Browsable( false )]
		[XmlIgnore()]
		[SoapIgnore()]
		public System.ComponentModel.ISite Site
        {
			// The site is only stored and returned. It is marked SoapIgnore and XmlIgnore, so it
			// is never serialized.
			get { return _site; }
			set { this._site = value; }
		}
		ISite _site = null;
		#endregion

		#region IDisposable Members
		/// <summary>
		/// The backing delegate is NonSerialized, so Disposed subscribers are not carried through
		/// serialization.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary code="gen">
		/// 	Immediatly disposes the transportistas and removes it from memory.
		/// </summary>
		/// <remarks>
		/// 	Use this version for a cleaner exit--method overload does not 
		/// 	accept any arguments
		/// </remarks>
		public virtual void Dispose()
		{
			// Detaches from the owning list before Disposed is raised, so handlers see an entity
			// that no list holds any more. SuppressFinalize tells the garbage collector not to run
			// a finalizer for this object.
			this.parentCollection = null; 
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// 	Fires the <c>Disposed</c> event
		/// </summary>
		/// <param name="disposing"></param>
		/// <remarks>Called by our Dispose() methods</remarks>
		protected virtual void Dispose( bool disposing )
		{
			// With disposing false nothing happens. The Disposed event is raised only on an
			// explicit Dispose call.
			if ( disposing )
			{
				if (this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId
		
		[XmlIgnore]
		public virtual TransportistasKey EntityId
		{
			get
			{
				// The key is created on demand and bound to this entity, so the property never
				// returns null, even after null was assigned.
				if ( _entityId == null )
				{
					_entityId = new TransportistasKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if ( value != null )
				{
					// Points an assigned key back at this entity. Assigning null clears the cached
					// key, and the next read creates a new one.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		TransportistasKey _entityId;
		
		#endregion
		
		#region Helper Properties

		[Browsable( false )]
		public TransportistasBase.TransportistasEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changes made through it change
			// what IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
		
		[Browsable( false )]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored in the data object, so replacing entityData also replaces the
			// state. CancelChanges with no snapshot, for example, leaves the entity Added.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Transportistas|" followed by IdTransportista. For example,
				// IdTransportista "T01" gives "Transportistas|T01", and a null id gives
				// "Transportistas|" because StringBuilder appends nothing for null. Later changes
				// to IdTransportista do not update the cached key.
				if( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("Transportistas").Append("|").Append( this.IdTransportista).ToString();
				return this.entityTrackingKey;
			}
			// Null is ignored, so once the key is set or built it cannot be cleared back to lazy
			// building.
			set{ if( value != null) this.entityTrackingKey = value;}
		}
		#endregion

		[Browsable( false )]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}

		/// <summary>
		/// Returns a System.String that represents the current Transportistas.
		/// </summary>
		/// <returns>A System.String that represents the current Transportistas.</returns>
		/// <remarks>Returns a string containing all Transportistas values.
		/// This method overrides Object.ToString();
		/// </remarks>
		public override string ToString()
		{
			// Formats with the invariant culture, starting with the runtime type name ({21}) and
			// putting each column on its own line through {20}. A null value prints as an empty
			// string, and Bloqueado prints as "True" or "False".
			return string.Format(CultureInfo.InvariantCulture, "{21}{20}- IdTransportista: {0}{20}- Transportista: {1}{20}- IdSysObject: {2}{20}- MedioTransporte: {3}{20}- Contactos: {4}{20}- Telefono: {5}{20}- Telefono2: {6}{20}- FAX: {7}{20}- EMail: {8}{20}- Direccion: {9}{20}- CodigoPostal: {10}{20}- Municipio: {11}{20}- Provincia: {12}{20}- IdPais: {13}{20}- Observaciones: {14}{20}- IdProveedor: {15}{20}- MatriculaVehiculo: {16}{20}- CIFDNI: {17}{20}- Web: {18}{20}- Bloqueado: {19}{20}", IdTransportista, Transportista, IdSysObject, MedioTransporte, Contactos, Telefono, Telefono2, FAX, EMail, Direccion, CodigoPostal, Municipio, Provincia, IdPais, Observaciones, IdProveedor, MatriculaVehiculo, CIFDNI, Web, Bloqueado, System.Environment.NewLine, this.GetType());
		}

		#region Event OnColumnChanging/OnColumnChanged/ColumnChanging/ColumnChanged
		
		/// <summary>
		/// NonSerialized applies to the event's backing field, so column-change subscribers are not
		/// serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event TransportistasEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event TransportistasEventHandler ColumnChanged;

		/// <summary>
		/// These overloads pass a null value, so handlers receive only the column.
		/// </summary>
		public virtual void OnColumnChanging(TransportistasColumn column)
			{ OnColumnChanging(column,null); }
		public virtual void OnColumnChanged(TransportistasColumn column)
			{ OnColumnChanged(column,null); }

		/// <summary>
		/// Does nothing while SuppressEntityEvents is set, which is how Copy silences its
		/// assignments. The handler is copied to a local before the null check and the call.
		/// </summary>
		public virtual void OnColumnChanging(TransportistasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			    TransportistasEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TransportistasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// When events are on, handlers run first and then the owning list is notified. Both are
		/// skipped while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(TransportistasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			    TransportistasEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TransportistasEventArgs(column, value));
				}
				// OnEntityChanged applies its own checks, so no list notification is sent while an
				// edit transaction is open or no list is attached.
				OnEntityChanged();
			}
		}
		
		#endregion 

	}//End of class

} //End of namespace
