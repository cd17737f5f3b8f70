/*
 * Holds one inbound-order row as an editable, bindable entity. The twenty column values, the
 * related objects, the two child lists and the entity state all live in one nested data object.
 * Each column setter skips equal values; otherwise it raises ColumnChanging and ColumnChanged,
 * moves an Unchanged state to Changed, and reports the edit to the owning list. Three data objects
 * can exist at once: the live one, a snapshot taken by AcceptChanges for change checks and
 * rollback, and a backup held during an IEditableObject edit session. Copying passes a map of
 * already-copied objects through related objects, so an object reached twice is copied once.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region SGAPedidoEntradaBase

	///	<summary>
	///	This is the abstract base class for <see cref="SGAPedidoEntrada"/> objects.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class SGAPedidoEntradaBase 
		: EntityBase
		, ISGAPedidoEntrada
		, IEntityId<SGAPedidoEntradaKey>
		, IEntity
		, System.ICloneable
		, ICloneableEx
		, System.ComponentModel.IEditableObject
		, System.ComponentModel.IComponent
		, System.IDisposable
		, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live column values, related objects, child lists and entity state; every property reads
		/// and writes through this object, so replacing the reference (CancelEdit, CancelChanges)
		/// swaps all of them at once.
		/// </summary>
		private SGAPedidoEntradaEntityData entityData;
		/// <summary>
		/// Snapshot assigned only by AcceptChanges and null until then; while it is null,
		/// IsPropertyChanged and HasDataChanged report true and GetOriginalEntity falls back to a
		/// deep copy of the current data.
		/// </summary>
		private SGAPedidoEntradaEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by the first BeginEdit and put back by CancelEdit; EndEdit and
		/// CancelEdit both set it to null again.
		/// </summary>
		private SGAPedidoEntradaEntityData backupData;

		/// <summary>
		/// Cached result of the EntityTrackingKey getter; built once from the id and kept
		/// afterwards.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// List that holds this entity, if any; it is not serialized, so a deserialized entity
		/// starts detached. CancelEdit removes a binding-new row from it and OnEntityChanged
		/// reports edits to it.
		/// </summary>
		[NonSerialized]
		private TList<SGAPedidoEntrada> parentCollection;

		#endregion

		#region Events

		/// <summary>
		/// Occurs after the <see cref="AddValidationRules"/> method.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Errors and Validation

		/// <summary>
		/// Sets up and adds all validation rules. Useful for setting up any custom Validation rules.
		/// </summary>
		/// <remarks>
		/// AddValidationRules is called after the default validation rules have been added.
		/// </remarks>
		protected override void AddValidationRules()
		{

			// The setters shown never check length, so a longer value is stored and only this rule
			// reports it; for example a 31-character IdDocumento is kept and breaks the 30 limit.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
		
			// TipoDocumento is capped at 2 characters, so "AB" passes and "ABC" (3 characters)
			// breaks this rule.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdPedidoDelProveedor", "Id Pedido Del Proveedor", 50));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
		
			// IdDepartamento is the only column with a NotNull rule as well as a length cap; its
			// data field starts as an empty string rather than null.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new Validation.ValidationRuleArgs("IdDepartamento", "Id Departamento"));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("CodigoContainer", "Codigo Container", 25));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container", 25));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("MuelleCarga", "Muelle Carga", 100));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ObservacionesPedido", "Observaciones Pedido", 255));
		
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ObservacionesDescarga", "Observaciones Descarga", 500));
		

			// Raised after every column rule is registered, so a handler sees the entity with all
			// of them in place; the event is static, so one subscription applies to every instance
			// of every derived type.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
			}
		}
		
		#endregion



		#region Source Foreign Key Property

		/// <summary>
		/// Related-object slots live on entityData rather than on this class, so edit backups and
		/// snapshots clone them too; assigning one raises no events, leaves EntityState as it is
		/// and does not change IdSysAlmacen.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}

		/// <summary>
		/// Setting this leaves IdSysContenedor untouched, and changing IdSysContenedor does not
		/// clear it; the code here never links the two.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Contenedor IdSysContenedorSource
		{
			get { return entityData.IdSysContenedorSource; }
			set { entityData.IdSysContenedorSource = value; }
		}

		/// <summary>
		/// Works the same way as the other source slots: it is stored on entityData, raises no
		/// events, and changing it does not change IdDepartamento.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}

		/// <summary>
		/// This slot, IdSysAlmacenSource and IdSysAlmacenMuestreoSource are three separate slots of
		/// type Almacen; Copy looks each one up in the shared map, so if two of them point to one
		/// Almacen the copy also shares one copied Almacen.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysMuelleDescargaSource
		{
			get { return entityData.IdSysMuelleDescargaSource; }
			set { entityData.IdSysMuelleDescargaSource = value; }
		}

		/// <summary>
		/// Independent of the IdProveedor string column; assigning one does not update the other.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}

		/// <summary>
		/// Independent of the IdTransportista string column; only Copy and the data clones read it.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}

		/// <summary>
		/// Third Almacen slot; EntityData.Clone() without a map copies each slot separately, so two
		/// slots holding one Almacen end up with two distinct copies.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenMuestreoSource
		{
			get { return entityData.IdSysAlmacenMuestreoSource; }
			set { entityData.IdSysAlmacenMuestreoSource = value; }
		}
		#endregion
		
		#region Custom Navigation Properties
		/// <summary>
		/// The getter on entityData creates an empty list on first read, so this returns null only
		/// in the moment before that; assigning null resets the list and the next read creates a
		/// fresh empty one.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get
			{
				return entityData.SGALineaPedidoEntradaCollection; 
			}
		
			set
			{
				entityData.SGALineaPedidoEntradaCollection = value;
			}
		}

		/// <summary>
		/// Same lazy behaviour as the line list: reading it on an entity without receptions creates
		/// and keeps an empty list.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get
			{
				return entityData.SGARecepcionPedidoCollection; 
			}
		
			set
			{
				entityData.SGARecepcionPedidoCollection = value;
			}
		}
		#endregion

		#region TableName

		/// <summary>
		/// TableName for <see cref="SGAPedidoEntrada"/> entities.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name, independent of the runtime type of the entity.
			get { return "SGAPedidoEntrada"; }
		}

		#endregion
		
		#region TableColumns

		/// <summary>
		/// TableColumns array, holds the names of each column, in order.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so a caller that changes it does not affect
				// later calls; the 20 names follow the same order as the constructor parameters
				// and ToString placeholders 0 to 19, and OriginalIdPedidoEntrada is not among
				// them.
				string[] tableColumns = {
					
					"IdPedidoEntrada",
					"IdDocumento",
					"TipoDocumento",
					"IdProveedor",
					"RazonSocial",
					"IdPedidoDelProveedor",
					"IdTransportista",
					"MatriculaVehiculo",
					"FechaEntrada",
					"IdDepartamento",
					"IdSysContenedor",
					"CodigoContainer",
					"CodigoPrecintoContainer",
					"MuelleCarga",
					"ObservacionesPedido",
					"EstadoPedidoEntrada",
					"IdSysAlmacen",
					"ObservacionesDescarga",
					"IdSysMuelleDescarga",
					"IdSysAlmacenMuestreo"
			
				};

				return tableColumns;
			}
		}

		#endregion

		#region Events Code
		
		#region CancelAddNew
		
		
		/// <summary>
		/// The CancelAddNew event delegate.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Occurs when the user calls the  CancelAddNew method.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Allows developers to handle additional events. Fires the Cancel Add New event handler.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, as Copy does while filling a new entity, nothing is
			// raised.
			if (!SuppressEntityEvents)
			{
				// Reading the delegate into a local first means that a handler removed between the
				// null check and the call cannot lead to invoking null.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		

		#region ColumnChanging

		/// <summary>
		/// The ColumnChanging event handler.
		/// </summary>
		[field:NonSerialized]
		public event SGAPedidoEntradaEventHandler ColumnChanging;
		
		/// <summary>
		/// The ColumnChanged event handler.
		/// </summary>
		[field:NonSerialized]
		public event SGAPedidoEntradaEventHandler ColumnChanged;
		#endregion
		#endregion
		
		#region IEditableObject

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged skips
		/// the parent list and further BeginEdit calls do nothing.
		/// </summary>
		private bool inTxn = false;

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
 			// Only the first BeginEdit of a session takes a backup, so a second call mid-edit
 			// keeps the values from the start of the session instead of overwriting them with
 			// half-edited ones.
 			if (!inTxn) 
 			{
				// The clone also copies related objects and any child lists through
				// MakeCopyOf(object), so BeginEdit throws NotSupportedException when one of them
				// implements neither cloning interface.
				this.backupData = this.entityData.Clone() as SGAPedidoEntradaEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// Outside an edit session this does nothing.
			if (inTxn) 
			{
				// Swapping the whole data object back also restores EntityState, because the state
				// is stored there; no ColumnChanged or property-change events are raised for the
				// reverted values.
				this.entityData = this.backupData as SGAPedidoEntradaEntityData;
				this.backupData = null;
				this.inTxn = false;
				
				// bindingIsNew is inherited; a row that binding added and then cancelled is taken
				// back out of its list, so the list does not keep an empty new row.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove(this as SGAPedidoEntrada);
					}
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				// Dropping the backup commits the session; a later CancelEdit finds inTxn false
				// and can no longer revert these edits.
				this.backupData = null;
				
				// The state moves only when IsDirty reports a change: a binding-new row becomes
				// Added, an Unchanged row becomes Changed, and any other state is left as it is.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing was dirty, so a new row ended without changes is no
				// longer treated as new by a later CancelEdit.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region IEntity Members
		
		/// <summary>
		/// SetParent.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The `as` cast gives null for any object other than a TList<SGAPedidoEntrada>, so
			// assigning another type leaves the entity detached.
			set { parentCollection = value as TList<SGAPedidoEntrada>; }
		}
		#endregion
		
		#region OnChanged Method
		
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		private void OnEntityChanged()
		{
			// The two checks keep list notifications out of Copy and out of open edit sessions;
			// EndEdit does not call this afterwards.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					// The cast passes the derived SGAPedidoEntrada, the element type of the list.
					this.parentCollection.EntityChanged(this as SGAPedidoEntrada);
				}
			}
		}
		#endregion
		
		#region Copy/Clone Methods
		
		/// <summary>
		/// Returns a "Deep Copy" of this object.
		/// </summary>
		/// <param name="existingCopies">IDictionary</param>
		/// <returns>SGAPedidoEntrada</returns>
		protected virtual SGAPedidoEntrada Copy(System.Collections.IDictionary existingCopies)
		{
			// A fresh map starts a top-level copy; nested calls pass the caller's map so that an
			// object reached twice maps to one copy.
			if (existingCopies == null)
			{
			    existingCopies = new System.Collections.Hashtable();
			}
			SGAPedidoEntrada newSGAPedidoEntrada = new SGAPedidoEntrada();
			// The new copy is registered before any related object is copied, so a related object
			// that leads back here finds this entry instead of recursing. Hashtable keys compare
			// with this class's value-based Equals and GetHashCode, so a different entity with
			// identical columns counts as already present.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newSGAPedidoEntrada);
			
			// Stops ColumnChanging, ColumnChanged and parent-list notification while the setters
			// below run; they are switched back on only at the end.
			newSGAPedidoEntrada.SuppressEntityEvents = true;
			
			// Columns go through the public setters, so EntityId follows IdPedidoEntrada and the
			// state may move; the state is overwritten at the end anyway.
			newSGAPedidoEntrada.IdPedidoEntrada = this.IdPedidoEntrada;
			// OriginalIdPedidoEntrada has no change tracking and is copied straight across.
			newSGAPedidoEntrada.OriginalIdPedidoEntrada = this.OriginalIdPedidoEntrada;
			newSGAPedidoEntrada.IdDocumento = this.IdDocumento;
			newSGAPedidoEntrada.TipoDocumento = this.TipoDocumento;
			newSGAPedidoEntrada.IdProveedor = this.IdProveedor;
			newSGAPedidoEntrada.RazonSocial = this.RazonSocial;
			newSGAPedidoEntrada.IdPedidoDelProveedor = this.IdPedidoDelProveedor;
			newSGAPedidoEntrada.IdTransportista = this.IdTransportista;
			newSGAPedidoEntrada.MatriculaVehiculo = this.MatriculaVehiculo;
			newSGAPedidoEntrada.FechaEntrada = this.FechaEntrada;
			newSGAPedidoEntrada.IdDepartamento = this.IdDepartamento;
			newSGAPedidoEntrada.IdSysContenedor = this.IdSysContenedor;
			newSGAPedidoEntrada.CodigoContainer = this.CodigoContainer;
			newSGAPedidoEntrada.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
			newSGAPedidoEntrada.MuelleCarga = this.MuelleCarga;
			newSGAPedidoEntrada.ObservacionesPedido = this.ObservacionesPedido;
			newSGAPedidoEntrada.EstadoPedidoEntrada = this.EstadoPedidoEntrada;
			newSGAPedidoEntrada.IdSysAlmacen = this.IdSysAlmacen;
			newSGAPedidoEntrada.ObservacionesDescarga = this.ObservacionesDescarga;
			newSGAPedidoEntrada.IdSysMuelleDescarga = this.IdSysMuelleDescarga;
			newSGAPedidoEntrada.IdSysAlmacenMuestreo = this.IdSysAlmacenMuestreo;
			// A null source falls through to the else branch, where MakeCopyOf returns null; a
			// source already in the map is reused, and any other is copied with the same map so
			// its own links resolve against it.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				newSGAPedidoEntrada.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				newSGAPedidoEntrada.IdSysAlmacenSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
				newSGAPedidoEntrada.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
			else
				newSGAPedidoEntrada.IdSysContenedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				newSGAPedidoEntrada.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				newSGAPedidoEntrada.IdDepartamentoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdSysMuelleDescargaSource != null && existingCopies.Contains(this.IdSysMuelleDescargaSource))
				newSGAPedidoEntrada.IdSysMuelleDescargaSource = existingCopies[this.IdSysMuelleDescargaSource] as Almacen;
			else
				newSGAPedidoEntrada.IdSysMuelleDescargaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysMuelleDescargaSource, existingCopies) as Almacen;
			if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				newSGAPedidoEntrada.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
			else
				newSGAPedidoEntrada.IdProveedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				newSGAPedidoEntrada.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
			else
				newSGAPedidoEntrada.IdTransportistaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			if (this.IdSysAlmacenMuestreoSource != null && existingCopies.Contains(this.IdSysAlmacenMuestreoSource))
				newSGAPedidoEntrada.IdSysAlmacenMuestreoSource = existingCopies[this.IdSysAlmacenMuestreoSource] as Almacen;
			else
				newSGAPedidoEntrada.IdSysAlmacenMuestreoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenMuestreoSource, existingCopies) as Almacen;
			
			// Custom fields held by the base class are replayed onto the copy by name through
			// SetPropertyValue.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
			{
			    newSGAPedidoEntrada.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			
			// The child lists are read through the getters, which create empty lists when none
			// exist, so the copy always gets list objects; MakeCopyOf throws NotSupportedException
			// if a list implements neither cloning interface.
			newSGAPedidoEntrada.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) SGAPedidoEntradaBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
			newSGAPedidoEntrada.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) SGAPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			
			// Set after all setters, so the copy ends in the source's state whatever the setters
			// did; for example an Unchanged source gives an Unchanged copy.
			newSGAPedidoEntrada.EntityState = this.EntityState;
			newSGAPedidoEntrada.SuppressEntityEvents = false;
			return newSGAPedidoEntrada;
		}

		/// <summary>
		/// Returns a "Deep Copy" of this object.
		/// </summary>
		public virtual SGAPedidoEntrada Copy()
		{
		    // Starts a copy with a fresh map, the same as Clone().
		    return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone() Member
		/// </summary>
		/// <returns>Returns a "Deep Copy" of this object.</returns>
		public object Clone()
		{
			// ICloneable entry point; MakeCopyOf(object) reaches the full Copy through here.
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneableEx entry point; MakeCopyOf(object, map) calls this so a shared map carries
		/// through nested copies.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///	<summary>
		///	MakeCopyOf method.
		///	</summary>
		///	<param name="x">Item to clone.</param>
		///	<returns>A clone of x</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			// Used by SGAPedidoEntradaEntityData.Clone(), which has no map, so every object is
			// cloned on its own.
			if(x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the map is passed on; an object that only implements
			// ICloneable is copied without the map and takes no part in finding repeated objects.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
		    else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a "Deep Copy" of this object. The returned entity 
		/// is completely disconnected from the store. Any changes that are made to the 
		/// "copy" will not be reflected in the database.
		/// </summary>
		/// <returns>Returns a "Deep Copy" (recusively clones every property) of this object.</returns>
		public virtual SGAPedidoEntrada DeepCopy()
		{
		    // Goes through EntityHelper.Clone instead of the Copy path above.
		    return Obvobex.Altrix.Model.EntityHelper.Clone<SGAPedidoEntrada>(this as SGAPedidoEntrada);
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels all the changes made to this entity.
		/// </summary>
		/// <remarks>
		/// Any changes made to the columns will be undone and restored to their original values.
		/// </remarks>
		public override void CancelChanges()
		{
			// CancelEdit is an explicit interface member, so it is reached through an
			// IEditableObject reference; it closes any open edit session, and removes a
			// binding-new row from its list, before the data is replaced.
			IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			
			// With a snapshot, the entity returns to the values and EntityState from the last
			// AcceptChanges; a clone is used so that later edits cannot change the snapshot.
			if (this._originalData != null)
			{
			    this.entityData = this._originalData.Clone() as SGAPedidoEntradaEntityData;
			}
			else
			{
				// Without a snapshot every column goes back to its default (null strings, empty
				// IdDepartamento, DateTime.MinValue, 0) and the state to Added; the data is
				// swapped directly, so no change events fire.
				this.entityData = new SGAPedidoEntradaEntityData();
			}
		}

		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds the data as it stands once
			// that call returns.
			base.AcceptChanges();
			
            this._originalData = null;
			// A clone, so later edits to entityData leave the snapshot intact; IsPropertyChanged,
			// HasDataChanged, CancelChanges and GetOriginalEntity all work from this copy.
			this._originalData = this.entityData.Clone() as SGAPedidoEntradaEntityData;
		}
		
		/// <summary>
		/// Determines whether a specific column's value has changed.
		/// </summary>
		/// <param name="column">Column Enum</param>
		/// <returns>Returns true if the specific column's value was changed.</returns>
		public bool IsPropertyChanged(SGAPedidoEntradaColumn column)
		{
			// Compares current values with the snapshot from AcceptChanges; with none, the entity
			// counts as changed. Strings compare by value, and nullable values compare with null
			// as a value of their own.
			if(this._originalData == null)
				return true;
			switch(column)
			{
							case SGAPedidoEntradaColumn.IdPedidoEntrada:
					return this.entityData.IdPedidoEntrada != this._originalData.IdPedidoEntrada;
							case SGAPedidoEntradaColumn.IdDocumento:
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
							case SGAPedidoEntradaColumn.TipoDocumento:
					return this.entityData.TipoDocumento != this._originalData.TipoDocumento;
							case SGAPedidoEntradaColumn.IdProveedor:
					return this.entityData.IdProveedor != this._originalData.IdProveedor;
							case SGAPedidoEntradaColumn.RazonSocial:
					return this.entityData.RazonSocial != this._originalData.RazonSocial;
							case SGAPedidoEntradaColumn.IdPedidoDelProveedor:
					return this.entityData.IdPedidoDelProveedor != this._originalData.IdPedidoDelProveedor;
							case SGAPedidoEntradaColumn.IdTransportista:
					return this.entityData.IdTransportista != this._originalData.IdTransportista;
							case SGAPedidoEntradaColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;
							case SGAPedidoEntradaColumn.FechaEntrada:
					// DateTime equality compares ticks only, so the same ticks stored with a
					// different DateTimeKind count as unchanged.
					return this.entityData.FechaEntrada != this._originalData.FechaEntrada;
							case SGAPedidoEntradaColumn.IdDepartamento:
					return this.entityData.IdDepartamento != this._originalData.IdDepartamento;
							case SGAPedidoEntradaColumn.IdSysContenedor:
					// Nullable values use lifted comparison: null against 5 is a change, and null
					// against null is not.
					return this.entityData.IdSysContenedor != this._originalData.IdSysContenedor;
							case SGAPedidoEntradaColumn.CodigoContainer:
					return this.entityData.CodigoContainer != this._originalData.CodigoContainer;
							case SGAPedidoEntradaColumn.CodigoPrecintoContainer:
					return this.entityData.CodigoPrecintoContainer != this._originalData.CodigoPrecintoContainer;
							case SGAPedidoEntradaColumn.MuelleCarga:
					return this.entityData.MuelleCarga != this._originalData.MuelleCarga;
							case SGAPedidoEntradaColumn.ObservacionesPedido:
					return this.entityData.ObservacionesPedido != this._originalData.ObservacionesPedido;
							case SGAPedidoEntradaColumn.EstadoPedidoEntrada:
					return this.entityData.EstadoPedidoEntrada != this._originalData.EstadoPedidoEntrada;
							case SGAPedidoEntradaColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
							case SGAPedidoEntradaColumn.ObservacionesDescarga:
					return this.entityData.ObservacionesDescarga != this._originalData.ObservacionesDescarga;
							case SGAPedidoEntradaColumn.IdSysMuelleDescarga:
					return this.entityData.IdSysMuelleDescarga != this._originalData.IdSysMuelleDescarga;
							case SGAPedidoEntradaColumn.IdSysAlmacenMuestreo:
					return this.entityData.IdSysAlmacenMuestreo != this._originalData.IdSysAlmacenMuestreo;
						// Any column value not listed above is reported as unchanged.
						default:
					 return false;
			}
		}

		/// <summary>
		/// HasDataChanged 
		/// </summary>
		/// <returns>Returns true if any column has changed value.</returns>
		public bool HasDataChanged()
		{			

			bool hasDataChanged = false;
			// With no snapshot there is nothing to compare against, so every entity counts as
			// changed.
			if(this._originalData == null)
				return true;
		
			// Once one comparison is true, || skips the rest; for example a changed
			// IdPedidoEntrada returns true without checking the other 19. OriginalIdPedidoEntrada,
			// related objects and child lists are never compared.
			hasDataChanged = hasDataChanged || this.entityData.IdPedidoEntrada != this._originalData.IdPedidoEntrada;		
			hasDataChanged = hasDataChanged || this.entityData.IdDocumento != this._originalData.IdDocumento;		
			hasDataChanged = hasDataChanged || this.entityData.TipoDocumento != this._originalData.TipoDocumento;		
			hasDataChanged = hasDataChanged || this.entityData.IdProveedor != this._originalData.IdProveedor;		
			hasDataChanged = hasDataChanged || this.entityData.RazonSocial != this._originalData.RazonSocial;		
			hasDataChanged = hasDataChanged || this.entityData.IdPedidoDelProveedor != this._originalData.IdPedidoDelProveedor;		
			hasDataChanged = hasDataChanged || this.entityData.IdTransportista != this._originalData.IdTransportista;		
			hasDataChanged = hasDataChanged || this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;		
			hasDataChanged = hasDataChanged || this.entityData.FechaEntrada != this._originalData.FechaEntrada;		
			hasDataChanged = hasDataChanged || this.entityData.IdDepartamento != this._originalData.IdDepartamento;		
			hasDataChanged = hasDataChanged || this.entityData.IdSysContenedor != this._originalData.IdSysContenedor;		
			hasDataChanged = hasDataChanged || this.entityData.CodigoContainer != this._originalData.CodigoContainer;		
			hasDataChanged = hasDataChanged || this.entityData.CodigoPrecintoContainer != this._originalData.CodigoPrecintoContainer;		
			hasDataChanged = hasDataChanged || this.entityData.MuelleCarga != this._originalData.MuelleCarga;		
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesPedido != this._originalData.ObservacionesPedido;		
			hasDataChanged = hasDataChanged || this.entityData.EstadoPedidoEntrada != this._originalData.EstadoPedidoEntrada;		
			hasDataChanged = hasDataChanged || this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;		
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesDescarga != this._originalData.ObservacionesDescarga;		
			hasDataChanged = hasDataChanged || this.entityData.IdSysMuelleDescarga != this._originalData.IdSysMuelleDescarga;		
			hasDataChanged = hasDataChanged || this.entityData.IdSysAlmacenMuestreo != this._originalData.IdSysAlmacenMuestreo;		
			return hasDataChanged;
		}
		
		/// <summary>
		/// Return a clean copy of the current entity with Original Data.
		/// </summary>
		/// <returns>Returns a clean copy of the current entity with Original Data.</returns>
		public SGAPedidoEntrada GetOriginalEntity()
		{
			// Builds a new entity from the 20 snapshot columns only; related objects, child lists,
			// custom fields and OriginalIdPedidoEntrada are not carried over, and the factory's
			// setters move the state only from Unchanged.
			if (this._originalData != null)
				return CreateSGAPedidoEntrada(
					this._originalData.IdPedidoEntrada,
					this._originalData.IdDocumento,
					this._originalData.TipoDocumento,
					this._originalData.IdProveedor,
					this._originalData.RazonSocial,
					this._originalData.IdPedidoDelProveedor,
					this._originalData.IdTransportista,
					this._originalData.MatriculaVehiculo,
					this._originalData.FechaEntrada,
					this._originalData.IdDepartamento,
					this._originalData.IdSysContenedor,
					this._originalData.CodigoContainer,
					this._originalData.CodigoPrecintoContainer,
					this._originalData.MuelleCarga,
					this._originalData.ObservacionesPedido,
					this._originalData.EstadoPedidoEntrada,
					this._originalData.IdSysAlmacen,
					this._originalData.ObservacionesDescarga,
					this._originalData.IdSysMuelleDescarga,
					this._originalData.IdSysAlmacenMuestreo
				);
			else
				return this.Clone() as SGAPedidoEntrada;
		}

		#endregion

		#region Custom    Nested Class

		/// <summary>
		/// A strong-typed Entity Columns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
 		public class SGAPedidoEntradaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Clone method implementation.
			/// </summary>
			/// <returns>A cloned object.</returns>
			public object Clone()
			{
				// Clone without a map: each related object is copied on its own through
				// MakeCopyOf(object), so two slots holding one Almacen get two separate copies.
				SGAPedidoEntradaEntityData _tmp = new SGAPedidoEntradaEntityData();
				_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
				_tmp.OriginalIdPedidoEntrada = this.OriginalIdPedidoEntrada;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.IdPedidoDelProveedor = this.IdPedidoDelProveedor;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.FechaEntrada = this.FechaEntrada;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.MuelleCarga = this.MuelleCarga;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.EstadoPedidoEntrada = this.EstadoPedidoEntrada;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.ObservacionesDescarga = this.ObservacionesDescarga;
				_tmp.IdSysMuelleDescarga = this.IdSysMuelleDescarga;
				_tmp.IdSysAlmacenMuestreo = this.IdSysAlmacenMuestreo;
				
				// A null slot is skipped and stays null in the clone; a slot whose object
				// implements neither cloning interface throws NotSupportedException.
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdSysContenedorSource != null)
					_tmp.IdSysContenedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysContenedorSource) as Contenedor;
				if (this.IdDepartamentoSource != null)
					_tmp.IdDepartamentoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				if (this.IdSysMuelleDescargaSource != null)
					_tmp.IdSysMuelleDescargaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysMuelleDescargaSource) as Almacen;
				if (this.IdProveedorSource != null)
					_tmp.IdProveedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdProveedorSource) as Proveedor;
				if (this.IdTransportistaSource != null)
					_tmp.IdTransportistaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				if (this.IdSysAlmacenMuestreoSource != null)
					_tmp.IdSysAlmacenMuestreoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenMuestreoSource) as Almacen;
				// Reads the backing field rather than the property, so cloning does not create an
				// empty list where there is none; a missing list stays missing in the clone.
				if (this._sGALineaPedidoEntradaIdPedidoEntrada != null)
					_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) SGAPedidoEntradaBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection);
				if (this._sGARecepcionPedidoIdPedidoEntrada != null)
					_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) SGAPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection);
				
				// Copied last so the clone keeps the source's state instead of the Added default
				// of a new data object.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Clone method implementation.
			/// </summary>
			/// <param name="existingCopies">IDictionary</param>
			/// <returns>Clone implementation</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map is replaced with a fresh Hashtable, so every lookup below has a map
				// to use; unlike the entity's Copy, this data object does not add itself to it.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				SGAPedidoEntradaEntityData _tmp = new SGAPedidoEntradaEntityData();
				_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
				_tmp.OriginalIdPedidoEntrada = this.OriginalIdPedidoEntrada;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.RazonSocial = this.RazonSocial;
				_tmp.IdPedidoDelProveedor = this.IdPedidoDelProveedor;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.FechaEntrada = this.FechaEntrada;
				_tmp.IdDepartamento = this.IdDepartamento;
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.MuelleCarga = this.MuelleCarga;
				_tmp.ObservacionesPedido = this.ObservacionesPedido;
				_tmp.EstadoPedidoEntrada = this.EstadoPedidoEntrada;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.ObservacionesDescarga = this.ObservacionesDescarga;
				_tmp.IdSysMuelleDescarga = this.IdSysMuelleDescarga;
				_tmp.IdSysAlmacenMuestreo = this.IdSysAlmacenMuestreo;
				
				// The same reuse-or-copy pattern as Copy: a source found in the map is shared, and
				// any other is copied with the map passed on.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdSysContenedorSource != null && existingCopies.Contains(this.IdSysContenedorSource))
					_tmp.IdSysContenedorSource = existingCopies[this.IdSysContenedorSource] as Contenedor;
				else
					_tmp.IdSysContenedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysContenedorSource, existingCopies) as Contenedor;
				if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
					_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
				else
					_tmp.IdDepartamentoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
				if (this.IdSysMuelleDescargaSource != null && existingCopies.Contains(this.IdSysMuelleDescargaSource))
					_tmp.IdSysMuelleDescargaSource = existingCopies[this.IdSysMuelleDescargaSource] as Almacen;
				else
					_tmp.IdSysMuelleDescargaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysMuelleDescargaSource, existingCopies) as Almacen;
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
				else
					_tmp.IdProveedorSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
				if (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					_tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Transportistas;
				else
					_tmp.IdTransportistaSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
				if (this.IdSysAlmacenMuestreoSource != null && existingCopies.Contains(this.IdSysAlmacenMuestreoSource))
					_tmp.IdSysAlmacenMuestreoSource = existingCopies[this.IdSysAlmacenMuestreoSource] as Almacen;
				else
					_tmp.IdSysAlmacenMuestreoSource = SGAPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenMuestreoSource, existingCopies) as Almacen;
				// Goes through the getters, which create empty lists when needed, so this clone
				// always gets lists, and the source data object keeps the empty lists it creates
				// on read.
				_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) SGAPedidoEntradaBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);			
				_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) SGAPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#region Private Members
		
			/// <summary>
			/// New data starts as Added; the entity's EntityState property reads and writes this
			/// field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion
	
			#region Public Data Members
			/// <summary>
			/// Public fields with no change tracking of their own; all events and state changes
			/// happen in the entity's setters.
			/// </summary>
			public long IdPedidoEntrada;
			/// <summary>
			/// Carried through both clones and Copy, but the entity's setters never update it.
			/// </summary>
			public long OriginalIdPedidoEntrada;
			public System.String IdDocumento = null;
			public System.String TipoDocumento = null;
			public System.String IdProveedor = null;
			public System.String RazonSocial = null;
			public System.String IdPedidoDelProveedor = null;
			public System.String IdTransportista = null;
			public System.String MatriculaVehiculo = null;
			/// <summary>
			/// DateTime cannot be null, so an unset date holds DateTime.MinValue.
			/// </summary>
			public System.DateTime FechaEntrada = System.DateTime.MinValue;
			/// <summary>
			/// Unlike the other string columns, which start as null, this one starts empty.
			/// </summary>
			public System.String IdDepartamento = string.Empty;
			/// <summary>
			/// Nullable columns hold null when unset; ToString and GetHashCode show null as an
			/// empty string.
			/// </summary>
			public System.Int64? IdSysContenedor = null;
			public System.String CodigoContainer = null;
			public System.String CodigoPrecintoContainer = null;
			public System.String MuelleCarga = null;
			public System.String ObservacionesPedido = null;
			/// <summary>
			/// Plain int that defaults to 0; no validation rule covers it.
			/// </summary>
			public System.Int32 EstadoPedidoEntrada = 0;
			public System.Int32? IdSysAlmacen = null;
			public System.String ObservacionesDescarga = null;
			public System.Int32? IdSysMuelleDescarga = null;
			public System.Int32? IdSysAlmacenMuestreo = null;


			private Almacen _idSysAlmacenSource = null;
			
			private Contenedor _idSysContenedorSource = null;
			
			private Departamentos _idDepartamentoSource = null;
			
			private Almacen _idSysMuelleDescargaSource = null;
			
			private Proveedor _idProveedorSource = null;
			
			private Transportistas _idTransportistaSource = null;
			
			private Almacen _idSysAlmacenMuestreoSource = null;
			[XmlIgnore, Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Contenedor IdSysContenedorSource
			{
				get { return _idSysContenedorSource; }
				set { _idSysContenedorSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Almacen IdSysMuelleDescargaSource
			{
				get { return _idSysMuelleDescargaSource; }
				set { _idSysMuelleDescargaSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
			public virtual Almacen IdSysAlmacenMuestreoSource
			{
				get { return _idSysAlmacenMuestreoSource; }
				set { _idSysAlmacenMuestreoSource = value; }
			}

			/// <summary>
			/// Backing field for the line list; it stays null until the first read or assignment.
			/// </summary>
			private TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdPedidoEntrada;

			/// <summary>
			/// Represents a collection of SGALineaPedidoEntrada objects related to this SGAPedidoEntrada
			/// </summary>
			public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
			{
				get
				{
					// Lazy creation means a read can change the object: after one read, the plain
					// Clone() copies this list too.
					if( _sGALineaPedidoEntradaIdPedidoEntrada == null )
					{
						_sGALineaPedidoEntradaIdPedidoEntrada = new TList<SGALineaPedidoEntrada>(); 
					}
					return _sGALineaPedidoEntradaIdPedidoEntrada;
				}
				set { _sGALineaPedidoEntradaIdPedidoEntrada = value; }
			}

			/// <summary>
			/// Backing field for the reception list, null until it is first read or assigned.
			/// </summary>
			private TList<SGARecepcionPedido> _sGARecepcionPedidoIdPedidoEntrada;

			/// <summary>
			/// Represents a collection of SGARecepcionPedido objects related to this SGAPedidoEntrada
			/// </summary>
			public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				get
				{
					// The same lazy creation as the line list.
					if( _sGARecepcionPedidoIdPedidoEntrada == null )
					{
						_sGARecepcionPedidoIdPedidoEntrada = new TList<SGARecepcionPedido>(); 
					}
					return _sGARecepcionPedidoIdPedidoEntrada;
				}
				set { _sGARecepcionPedidoIdPedidoEntrada = value; }
			}			
			
			/// <summary>
			/// Gets or sets EntityState.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			#endregion
		}
		#endregion


        #region Object overrides
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// A DBNull.Value argument returns false, and any object whose type derives from
			// SGAPedidoEntradaBase is compared by column values, so two separate instances with
			// equal columns are equal.
			if 
			(
			Object1 != null
			&& Object1 != System.DBNull.Value
			&& Object1 is SGAPedidoEntradaBase
			)
			
			{
				return ValueEquals(this, (SGAPedidoEntradaBase)Object1); 
			}
			else
				return false;
		 }
		
		#region GetHashCode()

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// XOR of per-column hashes over the same 20 columns ValueEquals checks, so equal
			// entities hash equally; null strings and null nullables hash as an empty string. The
			// hash follows the current values, so it changes whenever one of these columns
			// changes. Two columns with the same string cancel each other out, e.g. IdProveedor
			// and IdTransportista both "X".
			return 
			this.IdPedidoEntrada.GetHashCode() ^ 
			(this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ 
			(this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ 
			(this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString()).GetHashCode() ^ 
			(this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString()).GetHashCode() ^ 
			(this.IdPedidoDelProveedor == null ? string.Empty : this.IdPedidoDelProveedor.ToString()).GetHashCode() ^ 
			(this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode() ^ 
			(this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode() ^ 
			this.FechaEntrada.GetHashCode() ^ 
			(this.IdDepartamento == null ? string.Empty : this.IdDepartamento.ToString()).GetHashCode() ^ 
			(!this.IdSysContenedor.HasValue ? string.Empty : this.IdSysContenedor.ToString()).GetHashCode() ^ 
			(this.CodigoContainer == null ? string.Empty : this.CodigoContainer.ToString()).GetHashCode() ^ 
			(this.CodigoPrecintoContainer == null ? string.Empty : this.CodigoPrecintoContainer.ToString()).GetHashCode() ^ 
			(this.MuelleCarga == null ? string.Empty : this.MuelleCarga.ToString()).GetHashCode() ^ 
			(this.ObservacionesPedido == null ? string.Empty : this.ObservacionesPedido.ToString()).GetHashCode() ^ 
			this.EstadoPedidoEntrada.GetHashCode() ^ 
			(!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
			(this.ObservacionesDescarga == null ? string.Empty : this.ObservacionesDescarga.ToString()).GetHashCode() ^ 
			(!this.IdSysMuelleDescarga.HasValue ? string.Empty : this.IdSysMuelleDescarga.ToString()).GetHashCode() ^ 
			(!this.IdSysAlmacenMuestreo.HasValue ? string.Empty : this.IdSysAlmacenMuestreo.ToString()).GetHashCode();
		}
		
		#endregion 

		#region Equals() 

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(SGAPedidoEntradaBase toObject)
		{
			// A null argument is unequal; anything else goes to the static comparison.
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject); 
		}
		
		///	<summary>
		///	ValueEquals method comparing individual values
		///	</summary>
		///	<param name="Object1"></param>
		///	<param name="Object2"></param>
		///	<returns></returns>
		public static bool ValueEquals(SGAPedidoEntradaBase Object1, SGAPedidoEntradaBase Object2)
		{
		    // Static so it works when either side is null: both null are equal, and exactly one
		    // null is unequal.
		    if (Object1 == null && Object2 == null) return true;
		
		    if (Object1 == null ^ Object2 == null) return false;
		
			// The flag gathers the result; every column is still checked after the first mismatch.
			bool Equal = true;
					
			if(Object1.IdPedidoEntrada != Object2.IdPedidoEntrada)
			{
				Equal = false;
			}							
			// String columns: both set compares by value, both null passes both tests and stays
			// equal, and exactly one null is a mismatch; so null and "" are different.
			if(Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if(Object1.IdDocumento != Object2.IdDocumento)
				{
					Equal = false;
				}
			}
			else if(Object1.IdDocumento == null ^ Object2.IdDocumento == null)
			{
				Equal = false;
			}
			if(Object1.TipoDocumento != null && Object2.TipoDocumento != null)
			{
				if(Object1.TipoDocumento != Object2.TipoDocumento)
				{
					Equal = false;
				}
			}
			else if(Object1.TipoDocumento == null ^ Object2.TipoDocumento == null)
			{
				Equal = false;
			}
			if(Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if(Object1.IdProveedor != Object2.IdProveedor)
				{
					Equal = false;
				}
			}
			else if(Object1.IdProveedor == null ^ Object2.IdProveedor == null)
			{
				Equal = false;
			}
			if(Object1.RazonSocial != null && Object2.RazonSocial != null)
			{
				if(Object1.RazonSocial != Object2.RazonSocial)
				{
					Equal = false;
				}
			}
			else if(Object1.RazonSocial == null ^ Object2.RazonSocial == null)
			{
				Equal = false;
			}
			if(Object1.IdPedidoDelProveedor != null && Object2.IdPedidoDelProveedor != null)
			{
				if(Object1.IdPedidoDelProveedor != Object2.IdPedidoDelProveedor)
				{
					Equal = false;
				}
			}
			else if(Object1.IdPedidoDelProveedor == null ^ Object2.IdPedidoDelProveedor == null)
			{
				Equal = false;
			}
			if(Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if(Object1.IdTransportista != Object2.IdTransportista)
				{
					Equal = false;
				}
			}
			else if(Object1.IdTransportista == null ^ Object2.IdTransportista == null)
			{
				Equal = false;
			}
			if(Object1.MatriculaVehiculo != null && Object2.MatriculaVehiculo != null)
			{
				if(Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
				{
					Equal = false;
				}
			}
			else if(Object1.MatriculaVehiculo == null ^ Object2.MatriculaVehiculo == null)
			{
				Equal = false;
			}
			// DateTime equality compares ticks, the same test the setter uses.
			if(Object1.FechaEntrada != Object2.FechaEntrada)
			{
				Equal = false;
			}							
			// Compared directly; C# string != already handles null on either side, so the result
			// matches the pattern used for the other strings.
			if(Object1.IdDepartamento != Object2.IdDepartamento)
			{
				Equal = false;
			}							
			// With lifted nullable comparison, both null passes both branches and stays equal,
			// e.g. null and null are equal while null and 3 are not.
			if(Object1.IdSysContenedor != null && Object2.IdSysContenedor != null)
			{
				if(Object1.IdSysContenedor != Object2.IdSysContenedor)
				{
					Equal = false;
				}
			}
			else if((Object1.IdSysContenedor == null) ^ (Object2.IdSysContenedor == null))
			{
				Equal = false;
			}
			if(Object1.CodigoContainer != null && Object2.CodigoContainer != null)
			{
				if(Object1.CodigoContainer != Object2.CodigoContainer)
				{
					Equal = false;
				}
			}
			else if(Object1.CodigoContainer == null ^ Object2.CodigoContainer == null)
			{
				Equal = false;
			}
			if(Object1.CodigoPrecintoContainer != null && Object2.CodigoPrecintoContainer != null)
			{
				if(Object1.CodigoPrecintoContainer != Object2.CodigoPrecintoContainer)
				{
					Equal = false;
				}
			}
			else if(Object1.CodigoPrecintoContainer == null ^ Object2.CodigoPrecintoContainer == null)
			{
				Equal = false;
			}
			if(Object1.MuelleCarga != null && Object2.MuelleCarga != null)
			{
				if(Object1.MuelleCarga != Object2.MuelleCarga)
				{
					Equal = false;
				}
			}
			else if(Object1.MuelleCarga == null ^ Object2.MuelleCarga == null)
			{
				Equal = false;
			}
			if(Object1.ObservacionesPedido != null && Object2.ObservacionesPedido != null)
			{
				if(Object1.ObservacionesPedido != Object2.ObservacionesPedido)
				{
					Equal = false;
				}
			}
			else if(Object1.ObservacionesPedido == null ^ Object2.ObservacionesPedido == null)
			{
				Equal = false;
			}
			// Plain int compare; 0 is the default on both sides for new data.
			if(Object1.EstadoPedidoEntrada != Object2.EstadoPedidoEntrada)
			{
				Equal = false;
			}							
			if(Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if(Object1.IdSysAlmacen != Object2.IdSysAlmacen)
				{
					Equal = false;
				}
			}
			else if((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
			{
				Equal = false;
			}
			if(Object1.ObservacionesDescarga != null && Object2.ObservacionesDescarga != null)
			{
				if(Object1.ObservacionesDescarga != Object2.ObservacionesDescarga)
				{
					Equal = false;
				}
			}
			else if(Object1.ObservacionesDescarga == null ^ Object2.ObservacionesDescarga == null)
			{
				Equal = false;
			}
			if(Object1.IdSysMuelleDescarga != null && Object2.IdSysMuelleDescarga != null)
			{
				if(Object1.IdSysMuelleDescarga != Object2.IdSysMuelleDescarga)
				{
					Equal = false;
				}
			}
			else if((Object1.IdSysMuelleDescarga == null) ^ (Object2.IdSysMuelleDescarga == null))
			{
				Equal = false;
			}
			if(Object1.IdSysAlmacenMuestreo != null && Object2.IdSysAlmacenMuestreo != null)
			{
				if(Object1.IdSysAlmacenMuestreo != Object2.IdSysAlmacenMuestreo)
				{
					Equal = false;
				}
			}
			else if((Object1.IdSysAlmacenMuestreo == null) ^ (Object2.IdSysAlmacenMuestreo == null))
			{
				Equal = false;
			}
			// True only when all 20 columns agree; related objects, child lists,
			// OriginalIdPedidoEntrada and EntityState play no part.
			return Equal;
		}
		
		#endregion Equals()

		#endregion Object overrides

		#region ISite Members

		/// <summary>
		/// Stored for IComponent; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the control.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion

		#region IDisposable Members
			
		/// <summary>
		/// The Disposed event handler.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Only the reference is dropped, and before Disposed is raised, so handlers already
			// see no parent collection; the entity is not removed from the list itself.
			this.parentCollection = null;
			Dispose(true);
			
			// Take this object off the finalization(Queue) and prevent finalization code 
			// from executing a second time.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This Dispose method releases the child table resources and 
		/// is invoked by the public Dispose method.
		/// </summary>
		/// <param name="disposing">
		///		true = explicit called.
		///		false = clean up.
		/// </param>
		/// 
		///	<remarks>
		///	Dispose Pattern, see http://msdn.microsoft.com/library/en-us/cpgenref/html/cpconfinalizedispose.asp
		///	and also see MSDN: Garbage Collection Part 1
		///	http://msdn.microsoft.com/msdnmag/issues/1100/GCI/
		///	</remarks>
		protected virtual void Dispose(bool disposing)
		{    
			// Disposed is raised only on the explicit path; a call with false does nothing.
			if (disposing)
			{	
				// Local copy of the delegate, so a handler removed at the same moment does not
				// lead to invoking null.
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId

		/// <summary>
		/// Key object created on demand; the IdPedidoEntrada setter keeps its id in step.
		/// </summary>
		private SGAPedidoEntradaKey _entityId;
		
		/// <summary>
		/// Gets or sets EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual SGAPedidoEntradaKey EntityId
		{
			get
			{
				// Created from this entity on first read; the IdPedidoEntrada setter reads this
				// property, so the first change of id also creates the key.
				if (_entityId == null)
				{
					_entityId = new SGAPedidoEntradaKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity; null is stored as given, and the
				// next read builds a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// Stored on entityData, so anything that swaps entityData (CancelEdit, CancelChanges)
			// also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// A value that is used to uniquely identify this entity.
		/// </summary>
		/// <value>
		/// If the value is <c>null</c> a new unique identifier will be created. This
		/// value is used internally to manage entities. It is generally not
		/// displayed in the User Interface.
		/// </value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read and cached, e.g. id 42 gives "SGAPedidoEntrada|42"; a later
				// change of IdPedidoEntrada does not rebuild it, and a read before the id is set
				// caches "SGAPedidoEntrada|0".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("SGAPedidoEntrada").Append("|").Append( this.IdPedidoEntrada.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// null is ignored, so a key, once built or assigned, cannot be cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}	

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>
		/// A String that represents the current object.
		/// </returns>
		public override string ToString()
		{
			// Placeholder 21 is the runtime type and 20 a newline, so the type comes first and
			// each column follows on its own line as "- Name: value", with nulls shown empty; the
			// invariant culture also fixes the format of FechaEntrada.
			return string.Format
			(
			System.Globalization.CultureInfo.InvariantCulture,
			"{21}" +
			"{20}- IdPedidoEntrada: {0}" +
			"{20}- IdDocumento: {1}" +
			"{20}- TipoDocumento: {2}" +
			"{20}- IdProveedor: {3}" +
			"{20}- RazonSocial: {4}" +
			"{20}- IdPedidoDelProveedor: {5}" +
			"{20}- IdTransportista: {6}" +
			"{20}- MatriculaVehiculo: {7}" +
			"{20}- FechaEntrada: {8}" +
			"{20}- IdDepartamento: {9}" +
			"{20}- IdSysContenedor: {10}" +
			"{20}- CodigoContainer: {11}" +
			"{20}- CodigoPrecintoContainer: {12}" +
			"{20}- MuelleCarga: {13}" +
			"{20}- ObservacionesPedido: {14}" +
			"{20}- EstadoPedidoEntrada: {15}" +
			"{20}- IdSysAlmacen: {16}" +
			"{20}- ObservacionesDescarga: {17}" +
			"{20}- IdSysMuelleDescarga: {18}" +
			"{20}- IdSysAlmacenMuestreo: {19}" +
			"{20}"
			
			, this.IdPedidoEntrada
			, (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString())
			, (this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString())
			, (this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString())
			, (this.RazonSocial == null ? string.Empty : this.RazonSocial.ToString())
			, (this.IdPedidoDelProveedor == null ? string.Empty : this.IdPedidoDelProveedor.ToString())
			, (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString())
			, (this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString())
			, this.FechaEntrada
			, this.IdDepartamento
			, (!this.IdSysContenedor.HasValue ? string.Empty : this.IdSysContenedor.ToString())
			, (this.CodigoContainer == null ? string.Empty : this.CodigoContainer.ToString())
			, (this.CodigoPrecintoContainer == null ? string.Empty : this.CodigoPrecintoContainer.ToString())
			, (this.MuelleCarga == null ? string.Empty : this.MuelleCarga.ToString())
			, (this.ObservacionesPedido == null ? string.Empty : this.ObservacionesPedido.ToString())
			, this.EstadoPedidoEntrada
			, (!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString())
			, (this.ObservacionesDescarga == null ? string.Empty : this.ObservacionesDescarga.ToString())
			, (!this.IdSysMuelleDescarga.HasValue ? string.Empty : this.IdSysMuelleDescarga.ToString())
			, (!this.IdSysAlmacenMuestreo.HasValue ? string.Empty : this.IdSysAlmacenMuestreo.ToString())
			, System.Environment.NewLine
			, GetType()
			);
		}

		#region OnXXX Methods
		/// <summary>
		/// Raises the <see cref="SGAPedidoEntradaBase.ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(SGAPedidoEntradaColumn column)
		{
			// Overloads without a value pass null as the event value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="SGAPedidoEntradaBase.ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(SGAPedidoEntradaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="SGAPedidoEntradaBase.ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(SGAPedidoEntradaColumn column, object value)
		{
			// When events are suppressed, nothing is raised; the setters still store the value and
			// move the state.
			if (!this.SuppressEntityEvents)
			{
				SGAPedidoEntradaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					// The setters pass the old value here, so handlers see it before it is
					// replaced.
					handler(this, new SGAPedidoEntradaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="SGAPedidoEntradaBase.ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(SGAPedidoEntradaColumn column, object value)
		{
			// Suppressed events also skip the parent-list notification below.
			if (!this.SuppressEntityEvents)
			{
				SGAPedidoEntradaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					// The setters pass the value just stored.
					handler(this, new SGAPedidoEntradaEventArgs(column, value));
				}
				// Parent-list notification comes only after ColumnChanged, and OnEntityChanged
				// also skips it during an edit session.
				this.OnEntityChanged();
			}
		}
		#endregion
		#region Construtors
		public SGAPedidoEntradaBase()
		{
			// Blank data with null strings, empty IdDepartamento and state Added; no snapshot or
			// backup exists yet.
			this.entityData = new SGAPedidoEntradaEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Values go through the setters, so events and EntityId updates run; a value equal to the
		/// default is skipped by the setter's early return, e.g. IdPedidoEntrada 0 leaves EntityId
		/// uncreated, and the state stays Added because the setters move only Unchanged.
		/// </summary>
		public SGAPedidoEntradaBase(System.Int64 _idPedidoEntrada, System.String _idDocumento, System.String _tipoDocumento, System.String _idProveedor, System.String _razonSocial, System.String _idPedidoDelProveedor, System.String _idTransportista, System.String _matriculaVehiculo, System.DateTime _fechaEntrada, System.String _idDepartamento, System.Int64? _idSysContenedor, System.String _codigoContainer, System.String _codigoPrecintoContainer, System.String _muelleCarga, System.String _observacionesPedido, System.Int32 _estadoPedidoEntrada, System.Int32? _idSysAlmacen, System.String _observacionesDescarga, System.Int32? _idSysMuelleDescarga, System.Int32? _idSysAlmacenMuestreo) 
		{
			this.entityData = new SGAPedidoEntradaEntityData();
			this.backupData = null;

			this.IdPedidoEntrada = _idPedidoEntrada;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.IdProveedor = _idProveedor;
			this.RazonSocial = _razonSocial;
			this.IdPedidoDelProveedor = _idPedidoDelProveedor;
			this.IdTransportista = _idTransportista;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.FechaEntrada = _fechaEntrada;
			this.IdDepartamento = _idDepartamento;
			this.IdSysContenedor = _idSysContenedor;
			this.CodigoContainer = _codigoContainer;
			this.CodigoPrecintoContainer = _codigoPrecintoContainer;
			this.MuelleCarga = _muelleCarga;
			this.ObservacionesPedido = _observacionesPedido;
			this.EstadoPedidoEntrada = _estadoPedidoEntrada;
			this.IdSysAlmacen = _idSysAlmacen;
			this.ObservacionesDescarga = _observacionesDescarga;
			this.IdSysMuelleDescarga = _idSysMuelleDescarga;
			this.IdSysAlmacenMuestreo = _idSysAlmacenMuestreo;
		}

		/// <summary>
		/// Creates an SGAPedidoEntrada with its parameterless constructor and fills it through the
		/// public setters in column order; GetOriginalEntity builds its result here.
		/// </summary>
		public static SGAPedidoEntrada CreateSGAPedidoEntrada(System.Int64 _idPedidoEntrada, System.String _idDocumento, System.String _tipoDocumento, System.String _idProveedor, System.String _razonSocial, System.String _idPedidoDelProveedor, System.String _idTransportista, System.String _matriculaVehiculo, System.DateTime _fechaEntrada, System.String _idDepartamento, System.Int64? _idSysContenedor, System.String _codigoContainer, System.String _codigoPrecintoContainer, System.String _muelleCarga, System.String _observacionesPedido, System.Int32 _estadoPedidoEntrada, System.Int32? _idSysAlmacen, System.String _observacionesDescarga, System.Int32? _idSysMuelleDescarga, System.Int32? _idSysAlmacenMuestreo) 
		{
			SGAPedidoEntrada newSGAPedidoEntrada = new SGAPedidoEntrada();
			newSGAPedidoEntrada.IdPedidoEntrada = _idPedidoEntrada;
			newSGAPedidoEntrada.IdDocumento = _idDocumento;
			newSGAPedidoEntrada.TipoDocumento = _tipoDocumento;
			newSGAPedidoEntrada.IdProveedor = _idProveedor;
			newSGAPedidoEntrada.RazonSocial = _razonSocial;
			newSGAPedidoEntrada.IdPedidoDelProveedor = _idPedidoDelProveedor;
			newSGAPedidoEntrada.IdTransportista = _idTransportista;
			newSGAPedidoEntrada.MatriculaVehiculo = _matriculaVehiculo;
			newSGAPedidoEntrada.FechaEntrada = _fechaEntrada;
			newSGAPedidoEntrada.IdDepartamento = _idDepartamento;
			newSGAPedidoEntrada.IdSysContenedor = _idSysContenedor;
			newSGAPedidoEntrada.CodigoContainer = _codigoContainer;
			newSGAPedidoEntrada.CodigoPrecintoContainer = _codigoPrecintoContainer;
			newSGAPedidoEntrada.MuelleCarga = _muelleCarga;
			newSGAPedidoEntrada.ObservacionesPedido = _observacionesPedido;
			newSGAPedidoEntrada.EstadoPedidoEntrada = _estadoPedidoEntrada;
			newSGAPedidoEntrada.IdSysAlmacen = _idSysAlmacen;
			newSGAPedidoEntrada.ObservacionesDescarga = _observacionesDescarga;
			newSGAPedidoEntrada.IdSysMuelleDescarga = _idSysMuelleDescarga;
			newSGAPedidoEntrada.IdSysAlmacenMuestreo = _idSysAlmacenMuestreo;
			return newSGAPedidoEntrada;
		}
		#endregion

		#region Properties

		#region IdPedidoEntrada

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int64 IdPedidoEntrada
		{
			get { return entityData.IdPedidoEntrada; }
			set
			{
				// An equal value returns at once: no events and no state change, e.g. assigning 7
				// to an Unchanged entity that already holds 7 leaves it Unchanged.
				if(entityData.IdPedidoEntrada == value)
					return;

				// Raised with the old value before the store, so a handler can still read what is
				// being replaced.
				OnColumnChanging(SGAPedidoEntradaColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
				entityData.IdPedidoEntrada = value;
				// Keeps the key object in step with the column; the cached EntityTrackingKey is
				// not rebuilt.
				this.EntityId.IdPedidoEntrada = value;
				// Only Unchanged becomes Changed; Added stays Added, so a new row keeps its state
				// through edits.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
				// Change notification is left to the inherited OnPropertyChanged, after the column
				// events.
				OnPropertyChanged("IdPedidoEntrada");
			}
		}
		
		/// <summary>
		/// Plain pass-through with no events or state change; the IdPedidoEntrada setter never
		/// updates it.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdPedidoEntrada
		{
			get { return entityData.OriginalIdPedidoEntrada; }
			set { entityData.OriginalIdPedidoEntrada = value; }
		}
		
		#endregion
		
		#region IdDocumento

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String IdDocumento
		{
			get { return entityData.IdDocumento; }
			set
			{
				
				// C# string equality compares by value, so assigning an equal string from another
				// instance does nothing, while null against "" counts as a change.
				if(entityData.IdDocumento == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		#endregion
		
		#region TipoDocumento

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String TipoDocumento
		{
			get { return entityData.TipoDocumento; }
			set
			{
				
				// A value longer than 2 characters is still stored; only the validation rule
				// reports it.
				if(entityData.TipoDocumento == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		#endregion
		
		#region IdProveedor

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String IdProveedor
		{
			get { return entityData.IdProveedor; }
			set
			{
				
				// Limited to 20 characters by validation; the setter stores any length.
				if(entityData.IdProveedor == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
		#endregion
		
		#region RazonSocial

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String RazonSocial
		{
			get { return entityData.RazonSocial; }
			set
			{
				
				// Limited to 100 characters by validation, not here.
				if(entityData.RazonSocial == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}
		#endregion
		
		#region IdPedidoDelProveedor

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String IdPedidoDelProveedor
		{
			get { return entityData.IdPedidoDelProveedor; }
			set
			{
				
				// Limited to 50 characters by validation.
				if(entityData.IdPedidoDelProveedor == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdPedidoDelProveedor, entityData.IdPedidoDelProveedor);
				entityData.IdPedidoDelProveedor = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdPedidoDelProveedor, entityData.IdPedidoDelProveedor);
				OnPropertyChanged("IdPedidoDelProveedor");
			}
		}
		#endregion
		
		#region IdTransportista

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String IdTransportista
		{
			get { return entityData.IdTransportista; }
			set
			{
				
				// Limited to 20 characters by validation; it is not linked to
				// IdTransportistaSource.
				if(entityData.IdTransportista == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		#endregion
		
		#region MatriculaVehiculo

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String MatriculaVehiculo
		{
			get { return entityData.MatriculaVehiculo; }
			set
			{
				
				// Limited to 25 characters by validation.
				if(entityData.MatriculaVehiculo == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}
		#endregion
		
		#region FechaEntrada

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaEntrada
		{
			get { return entityData.FechaEntrada; }
			set
			{
				
				// DateTime equality compares ticks, so a value with the same ticks but another
				// Kind is treated as no change.
				if(entityData.FechaEntrada == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.FechaEntrada, entityData.FechaEntrada);
				entityData.FechaEntrada = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.FechaEntrada, entityData.FechaEntrada);
				OnPropertyChanged("FechaEntrada");
			}
		}
		#endregion
		
		#region IdDepartamento

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			set
			{
				
				// The setter accepts null even though a NotNull rule covers this column; replacing
				// the default "" with null counts as a change.
				if(entityData.IdDepartamento == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}
		#endregion
		
		#region IdSysContenedor

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int64? IdSysContenedor
		{
			get { return entityData.IdSysContenedor; }
			set
			{
				
				// Lifted comparison: null to null is no change, null to 5 is a change;
				// IdSysContenedorSource is left as it is.
				if(entityData.IdSysContenedor == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdSysContenedor, entityData.IdSysContenedor);
				entityData.IdSysContenedor = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdSysContenedor, entityData.IdSysContenedor);
				OnPropertyChanged("IdSysContenedor");
			}
		}
		#endregion
		
		#region CodigoContainer

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String CodigoContainer
		{
			get { return entityData.CodigoContainer; }
			set
			{
				
				// Limited to 25 characters by validation.
				if(entityData.CodigoContainer == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.CodigoContainer, entityData.CodigoContainer);
				entityData.CodigoContainer = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.CodigoContainer, entityData.CodigoContainer);
				OnPropertyChanged("CodigoContainer");
			}
		}
		#endregion
		
		#region CodigoPrecintoContainer

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String CodigoPrecintoContainer
		{
			get { return entityData.CodigoPrecintoContainer; }
			set
			{
				
				// Limited to 25 characters by validation.
				if(entityData.CodigoPrecintoContainer == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				entityData.CodigoPrecintoContainer = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				OnPropertyChanged("CodigoPrecintoContainer");
			}
		}
		#endregion
		
		#region MuelleCarga

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String MuelleCarga
		{
			get { return entityData.MuelleCarga; }
			set
			{
				
				// Limited to 100 characters by validation.
				if(entityData.MuelleCarga == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.MuelleCarga, entityData.MuelleCarga);
				entityData.MuelleCarga = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.MuelleCarga, entityData.MuelleCarga);
				OnPropertyChanged("MuelleCarga");
			}
		}
		#endregion
		
		#region ObservacionesPedido

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String ObservacionesPedido
		{
			get { return entityData.ObservacionesPedido; }
			set
			{
				
				// Limited to 255 characters by validation.
				if(entityData.ObservacionesPedido == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				entityData.ObservacionesPedido = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.ObservacionesPedido, entityData.ObservacionesPedido);
				OnPropertyChanged("ObservacionesPedido");
			}
		}
		#endregion
		
		#region EstadoPedidoEntrada

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 EstadoPedidoEntrada
		{
			get { return entityData.EstadoPedidoEntrada; }
			set
			{
				
				// No validation rule covers this int column, so any value is accepted.
				if(entityData.EstadoPedidoEntrada == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.EstadoPedidoEntrada, entityData.EstadoPedidoEntrada);
				entityData.EstadoPedidoEntrada = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.EstadoPedidoEntrada, entityData.EstadoPedidoEntrada);
				OnPropertyChanged("EstadoPedidoEntrada");
			}
		}
		#endregion
		
		#region IdSysAlmacen

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int32? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				
				// Nullable compare; IdSysAlmacenSource is not touched.
				if(entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion
		
		#region ObservacionesDescarga

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.String ObservacionesDescarga
		{
			get { return entityData.ObservacionesDescarga; }
			set
			{
				
				// Limited to 500 characters by validation, the largest cap here.
				if(entityData.ObservacionesDescarga == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.ObservacionesDescarga, entityData.ObservacionesDescarga);
				entityData.ObservacionesDescarga = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.ObservacionesDescarga, entityData.ObservacionesDescarga);
				OnPropertyChanged("ObservacionesDescarga");
			}
		}
		#endregion
		
		#region IdSysMuelleDescarga

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int32? IdSysMuelleDescarga
		{
			get { return entityData.IdSysMuelleDescarga; }
			set
			{
				
				// Nullable compare; IdSysMuelleDescargaSource is not touched.
				if(entityData.IdSysMuelleDescarga == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdSysMuelleDescarga, entityData.IdSysMuelleDescarga);
				entityData.IdSysMuelleDescarga = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdSysMuelleDescarga, entityData.IdSysMuelleDescarga);
				OnPropertyChanged("IdSysMuelleDescarga");
			}
		}
		#endregion
		
		#region IdSysAlmacenMuestreo

		[Description(@""), Bindable(BindableSupport.Yes)]		
		public virtual System.Int32? IdSysAlmacenMuestreo
		{
			get { return entityData.IdSysAlmacenMuestreo; }
			set
			{
				
				// Nullable compare; IdSysAlmacenMuestreoSource is not touched.
				if(entityData.IdSysAlmacenMuestreo == value)
					return;

				OnColumnChanging(SGAPedidoEntradaColumn.IdSysAlmacenMuestreo, entityData.IdSysAlmacenMuestreo);
				entityData.IdSysAlmacenMuestreo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(SGAPedidoEntradaColumn.IdSysAlmacenMuestreo, entityData.IdSysAlmacenMuestreo);
				OnPropertyChanged("IdSysAlmacenMuestreo");
			}
		}
		#endregion
		#endregion
		
		#region Non Private Fields
		/// <summary>
		/// Returns the snapshot object itself, not a copy, so changing its fields changes what the
		/// change checks compare against; it is null until AcceptChanges is first called.
		/// </summary>
		[Browsable(false)]
		public SGAPedidoEntradaEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IsInternal

		///<Summary>
		/// Gets a value that indicates if this object is is an internal entity.
		///</Summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
		#endregion

	} // End of BaseClass
	#endregion
} // End of Namespace
