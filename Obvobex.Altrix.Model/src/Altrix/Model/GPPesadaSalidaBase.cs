/*
 * Keeps the 41 column values of one GPPesadaSalida row in memory and tracks their changes for data
 * binding. Values, related parents, two child lists and EntityState all sit in one nested data
 * object, held up to three times: the current data, a backup from BeginEdit that CancelEdit
 * restores, and a snapshot from AcceptChanges that the change checks, GetOriginalEntity and
 * CancelChanges read. Column setters raise ColumnChanging, store the value, mark an Unchanged
 * entity Changed and raise ColumnChanged, which also tells the owning list. Copy passes a map from
 * originals to copies so that shared or cyclic objects are copied once.
 */
using System;

namespace Obvobex.Altrix.Model
{
		#region GPPesadaSalidaBase Class
	/// <summary>
	/// This class is the base class for any <see cref="GPPesadaSalida"/> implementation. It exists
	/// as a way to modify the class with additional functionality and still allow that
	/// added functionality to be regenerated at a later date.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class GPPesadaSalidaBase : EntityBase, Obvobex.Altrix.Model.IGPPesadaSalida, Obvobex.Altrix.Model.IEntityId<GPPesadaSalidaKey>, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
	
	
		#region Ctors
	
	
		/// <summary>
		/// Creates a new <see cref="GPPesadaSalidaBase"/> instance.
		/// </summary>
		public GPPesadaSalidaBase()
		{
			// A fresh data holder starts in state Added with field defaults (0, false, null, an
			// empty MatriculaVehiculo, DateTime.MinValue), so a new entity counts as added until
			// something else sets its state. backupData stays null because no IEditableObject edit
			// is open yet.
			entityData = new GPPesadaSalidaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="GPPesadaSalidaBase"/> instance with the given values.
		/// </summary>
		public GPPesadaSalidaBase(long _idSysPesada, string _matriculaVehiculo, long _idSysCliente, System.Nullable<Int32> _idSysGranja, System.Nullable<long> _idSysPedido, long _idSysArticulo, System.Nullable<Decimal> _pesoBruto, System.Nullable<Decimal> _pesoNeto, System.Nullable<Decimal> _tara, int _idSysSiloOrigen, bool _pesadaCompleta, bool _compart1, bool _compart2, bool _compart3, bool _compart4, bool _compart5, bool _compart6, bool _compart7, bool _compart8, bool _sacos, string _siloGranja, bool _medicado, string _idTransportista, System.Nullable<long> _idSysConductor, System.DateTime _fechaHoraEntrada, System.Nullable<System.DateTime> _fechaHoraSalida, System.Nullable<System.DateTime> _fechaProduccion, System.Nullable<long> _idSysAlbaran, System.Nullable<long> _idLineaPedido, System.Nullable<long> _idLineaAlbaran, string _matriculaRemolque, string _listaMedicacion, int _estadoPesada, System.Nullable<long> _idSysFormula, System.Nullable<bool> _pesadaFinalizada, string _observaciones, System.Nullable<long> _idSysContrato, System.Nullable<long> _idLineaContrato, string _conductor, string _cIFDNI, string _transportista)
		{
			// Values go through the public setters, not straight into entityData, so each one runs
			// the full change pipeline: the IdSysPesada setter also updates EntityId, and column
			// events fire but can have no subscribers yet. Because the data starts as Added, the
			// setters' Unchanged-to-Changed step never applies and the entity stays Added. A value
			// equal to the current default is skipped by the no-change check; for example, passing
			// 0 for IdSysPesada leaves EntityId untouched.
			this.entityData = new GPPesadaSalidaEntityData();
			this.backupData = null;

			this.IdSysPesada = _idSysPesada;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.IdSysCliente = _idSysCliente;
			this.IdSysGranja = _idSysGranja;
			this.IdSysPedido = _idSysPedido;
			this.IdSysArticulo = _idSysArticulo;
			this.PesoBruto = _pesoBruto;
			this.PesoNeto = _pesoNeto;
			this.Tara = _tara;
			this.IdSysSiloOrigen = _idSysSiloOrigen;
			this.PesadaCompleta = _pesadaCompleta;
			this.Compart1 = _compart1;
			this.Compart2 = _compart2;
			this.Compart3 = _compart3;
			this.Compart4 = _compart4;
			this.Compart5 = _compart5;
			this.Compart6 = _compart6;
			this.Compart7 = _compart7;
			this.Compart8 = _compart8;
			this.Sacos = _sacos;
			this.SiloGranja = _siloGranja;
			this.Medicado = _medicado;
			this.IdTransportista = _idTransportista;
			this.IdSysConductor = _idSysConductor;
			this.FechaHoraEntrada = _fechaHoraEntrada;
			this.FechaHoraSalida = _fechaHoraSalida;
			this.FechaProduccion = _fechaProduccion;
			this.IdSysAlbaran = _idSysAlbaran;
			this.IdLineaPedido = _idLineaPedido;
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.MatriculaRemolque = _matriculaRemolque;
			this.ListaMedicacion = _listaMedicacion;
			this.EstadoPesada = _estadoPesada;
			this.IdSysFormula = _idSysFormula;
			this.PesadaFinalizada = _pesadaFinalizada;
			this.Observaciones = _observaciones;
			this.IdSysContrato = _idSysContrato;
			this.IdLineaContrato = _idLineaContrato;
			this.Conductor = _conductor;
			this.CIFDNI = _cIFDNI;
			this.Transportista = _transportista;
		}
		
		/// <summary>
		/// Clone the entity object and owned children.
		/// </summary>
		protected virtual GPPesadaSalida Copy(System.Collections.IDictionary existingCopies)
		{
			// existingCopies maps each original already copied in this pass to its copy, and a
			// null map starts a new pass. Sharing one map through the whole recursive copy means
			// an object reached twice, or reached again through a cycle that leads back to this
			// entity, is copied only once and every reference points at that single copy.
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			// The copy is always exactly a GPPesadaSalida, whatever the runtime type of this
			// instance is.
			GPPesadaSalida copy = new GPPesadaSalida();
			// This entity is registered before any related object is copied, so a parent or child
			// that refers back here finds the new copy in the map instead of starting an endless
			// recursion. If the map already holds this entity, the earlier entry is kept.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay suppressed while the copy is filled, so the setters below raise no
			// ColumnChanging or ColumnChanged and notify no parent list; the copy also belongs to
			// no list yet.
			copy.SuppressEntityEvents = true;
			copy.IdSysPesada = this.IdSysPesada;
			// OriginalIdSysPesada has no change tracking of its own and is copied straight across,
			// so the copy keeps the same original key value alongside the current one.
			copy.OriginalIdSysPesada = this.OriginalIdSysPesada;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.IdSysCliente = this.IdSysCliente;
			copy.IdSysGranja = this.IdSysGranja;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.PesoBruto = this.PesoBruto;
			copy.PesoNeto = this.PesoNeto;
			copy.Tara = this.Tara;
			copy.IdSysSiloOrigen = this.IdSysSiloOrigen;
			copy.PesadaCompleta = this.PesadaCompleta;
			copy.Compart1 = this.Compart1;
			copy.Compart2 = this.Compart2;
			copy.Compart3 = this.Compart3;
			copy.Compart4 = this.Compart4;
			copy.Compart5 = this.Compart5;
			copy.Compart6 = this.Compart6;
			copy.Compart7 = this.Compart7;
			copy.Compart8 = this.Compart8;
			copy.Sacos = this.Sacos;
			copy.SiloGranja = this.SiloGranja;
			copy.Medicado = this.Medicado;
			copy.IdTransportista = this.IdTransportista;
			copy.IdSysConductor = this.IdSysConductor;
			copy.FechaHoraEntrada = this.FechaHoraEntrada;
			copy.FechaHoraSalida = this.FechaHoraSalida;
			copy.FechaProduccion = this.FechaProduccion;
			copy.IdSysAlbaran = this.IdSysAlbaran;
			copy.IdLineaPedido = this.IdLineaPedido;
			copy.IdLineaAlbaran = this.IdLineaAlbaran;
			copy.MatriculaRemolque = this.MatriculaRemolque;
			copy.ListaMedicacion = this.ListaMedicacion;
			copy.EstadoPesada = this.EstadoPesada;
			copy.IdSysFormula = this.IdSysFormula;
			copy.PesadaFinalizada = this.PesadaFinalizada;
			copy.Observaciones = this.Observaciones;
			copy.IdSysContrato = this.IdSysContrato;
			copy.IdLineaContrato = this.IdLineaContrato;
			copy.Conductor = this.Conductor;
			copy.CIFDNI = this.CIFDNI;
			copy.Transportista = this.Transportista;

			// Each related parent follows the same rule: reuse the copy already made in this pass
			// if there is one, otherwise copy it through MakeCopyOf with the shared map. A null
			// parent goes to MakeCopyOf, which returns null, so the copy's reference is null as
			// well.
			if(this.IdSysAlbaranSource != null && existingCopies.Contains(this.IdSysAlbaranSource))
				copy.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as Obvobex.Altrix.Model.Albaranes;
			else
				copy.IdSysAlbaranSource = MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Obvobex.Altrix.Model.Albaranes;
			if(this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
				copy.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Obvobex.Altrix.Model.Clientes;
			else
				copy.IdSysClienteSource = MakeCopyOf(this.IdSysClienteSource, existingCopies) as Obvobex.Altrix.Model.Clientes;
			if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
			if(this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
				copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as Obvobex.Altrix.Model.GPConductor;
			else
				copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as Obvobex.Altrix.Model.GPConductor;
			if(this.IdSysGranjaSource != null && existingCopies.Contains(this.IdSysGranjaSource))
				copy.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as Obvobex.Altrix.Model.GPGranja;
			else
				copy.IdSysGranjaSource = MakeCopyOf(this.IdSysGranjaSource, existingCopies) as Obvobex.Altrix.Model.GPGranja;
			if(this.IdSysSiloOrigenSource != null && existingCopies.Contains(this.IdSysSiloOrigenSource))
				copy.IdSysSiloOrigenSource = existingCopies[this.IdSysSiloOrigenSource] as Obvobex.Altrix.Model.GPSilo;
			else
				copy.IdSysSiloOrigenSource = MakeCopyOf(this.IdSysSiloOrigenSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
			if(this.IdLineaAlbaranSource != null && existingCopies.Contains(this.IdLineaAlbaranSource))
				copy.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as Obvobex.Altrix.Model.LineasAlbaranes;
			else
				copy.IdLineaAlbaranSource = MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as Obvobex.Altrix.Model.LineasAlbaranes;
			if(this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
				copy.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidos;
			else
				copy.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidos;
			if(this.IdSysPedidoSource != null && existingCopies.Contains(this.IdSysPedidoSource))
				copy.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as Obvobex.Altrix.Model.Pedidos;
			else
				copy.IdSysPedidoSource = MakeCopyOf(this.IdSysPedidoSource, existingCopies) as Obvobex.Altrix.Model.Pedidos;
			if(this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Obvobex.Altrix.Model.Transportistas;
			else
				copy.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource, existingCopies) as Obvobex.Altrix.Model.Transportistas;
			// Custom fields are carried over one by one through SetPropertyValue, each key turned
			// into its string form first.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
			{
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			}
			// Both child lists are copied with the shared map. Reading the collection properties
			// creates an empty list on this entity when none exists, so the copy always receives a
			// list. The cast requires the list's clone to come back as a TList of the same element
			// type.
			copy.GPDetallePesadaSalidaCollection = (TList<GPDetallePesadaSalida>)MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
			copy.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
			// The state is copied last because the setters above ran on a copy in state Added;
			// assigning it here makes the copy report exactly the state of the source. Events are
			// turned back on only after that, so no notice is raised mid-copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		#region AddValidationRules
		
		/// <summary>
		/// An event that is raised when static rules are added by the AddValidationRules method.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		/// Add validation rules for this entity only.
		/// </summary>
		protected override void AddValidationRules()
		{
				  	
			// MatriculaVehiculo is the only column with a NotNull rule; eight text columns get
			// maximum lengths, so a 26-character MatriculaVehiculo or a 16-character CIFDNI breaks
			// its rule. The first argument names the property the rule reads and the second is the
			// label used in messages. Observaciones and every non-text column get no rule here,
			// and the setters enforce none of these limits.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("MatriculaVehiculo", "Matricula Vehiculo"));
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("SiloGranja", "Silo Granja", 125));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MatriculaRemolque", "Matricula Remolque", 25));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ListaMedicacion", "Lista Medicacion", 255));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Conductor", "Conductor", 255));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));				
						ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Transportista", "Transportista", 255));				
			
			// The event is static, so its handlers hear about every instance whose rules are
			// added, each time receiving that entity in the event args after the built-in rules
			// are in place.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion
	

		#region IBindableClass Properties

		/// <summary>
		/// Returns the <see cref="GPPesadaSalida"/> Table Name
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			// A constant, the same for every instance.
			get { return "GPPesadaSalida"; }
		}
		
		/// <summary>
		/// Returns the <see cref="GPPesadaSalida"/> Table Info
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get {
				// A new array is built on each read, so a caller may change it without affecting
				// later reads. The order matches the constructor and CreateGPPesadaSalida
				// parameters and the ToString placeholders {0} to {40}: 41 names in all.
				return new string[] {
					"IdSysPesada", "MatriculaVehiculo", "IdSysCliente", "IdSysGranja", "IdSysPedido", "IdSysArticulo", "PesoBruto", "PesoNeto", "Tara", "IdSysSiloOrigen", "PesadaCompleta", "Compart1", "Compart2", "Compart3", "Compart4", "Compart5", "Compart6", "Compart7", "Compart8", "Sacos", "SiloGranja", "Medicado", "IdTransportista", "IdSysConductor", "FechaHoraEntrada", "FechaHoraSalida", "FechaProduccion", "IdSysAlbaran", "IdLineaPedido", "IdLineaAlbaran", "MatriculaRemolque", "ListaMedicacion", "EstadoPesada", "IdSysFormula", "PesadaFinalizada", "Observaciones", "IdSysContrato", "IdLineaContrato", "Conductor", "CIFDNI", "Transportista"
				};				
			}
		}
		#endregion

		#region CancelAddNew Event
		/// <summary>
		/// CancelPost Handler.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Occurs when AddNew is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Rasies the OnCancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is read into a
			// local first, so an unsubscribe on another thread between the null check and the call
			// cannot leave a null delegate to invoke.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject Members
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; later calls before EndEdit or CancelEdit
			// are ignored, so the backup always holds the values from before the first change. The
			// snapshot comes from the data's parameterless Clone, which also copies related
			// parents and existing child lists through MakeCopyOf.
			if(!inTxn)
			{
				backupData = entityData.Clone() as GPPesadaSalidaEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{		
			if(inTxn)
			{
				// Swapping in the backup rolls back every column at once and the EntityState too,
				// because the state lives inside the data object. Related parents and child lists
				// come back as the copies taken at BeginEdit, not as the objects held before.
				entityData = backupData;
				backupData = null;
				inTxn = false;				
				
				// A row the binding layer added and that is cancelled before EndEdit is taken out
				// of its parent list; without a parent list the entity simply keeps its restored
				// data.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						parentCollection.Remove((GPPesadaSalida)this);
				}				
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{			
			if(inTxn)
			{
				// The backup is dropped first, so once EndEdit has run the edit can no longer be
				// cancelled.
				backupData = null;
			
				// IsDirty decides whether the edit counts. A new bound row becomes Added; an
				// existing row moves from Unchanged to Changed, and any other state is kept. For
				// existing rows this repeats what the column setters already did on each change.
				if(IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;	
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}	
				
				// The new-row flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Source Parent Property

		/// <summary>
		/// Gets or sets the ParentCollection object.
		/// This property is available to allow for easier binding against parent/child relationships.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			// The setter keeps the value only when it is a TList of GPPesadaSalida; any other
			// object, or null, leaves the entity without a parent list, and change notices and
			// cancel-removal then do nothing.
			get { return this.parentCollection; }	
			set { this.parentCollection = (value as TList<GPPesadaSalida>); }
		}
		#endregion
		
		#region Source Change Indicators
		/// <summary>
		/// This method is called when property/anything on the this instance has changed and will notify the parent collection
		/// in order to update it's status.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notification is skipped while events are suppressed and while an
			// IEditableObject edit is open, so the owning list sees no per-column change during
			// the edit.
			if(!this.SuppressEntityEvents)
			{
				// don't raise events while in a transaction.
				if (!inTxn && this.parentCollection != null)
				{
					parentCollection.EntityChanged((object)this as GPPesadaSalida);
				}
			}
		}
		#endregion

				
		#region Source Private members
		/// <summary>
		/// Current column values, related parents, child lists and EntityState all live in this one
		/// object, so replacing it swaps the whole state of the entity at once; CancelEdit and
		/// CancelChanges depend on that.
		/// </summary>
		private GPPesadaSalidaEntityData entityData;
		
		/// <summary>
		/// Snapshot set by AcceptChanges and null until then. IsPropertyChanged, HasDataChanged,
		/// GetOriginalEntity and CancelChanges read it, and each treats null as having no saved
		/// state.
		/// </summary>
		private GPPesadaSalidaEntityData _originalData;
		
		/// <summary>
		/// Holds a clone of entityData only between BeginEdit and EndEdit or CancelEdit; null at
		/// all other times.
		/// </summary>
		private GPPesadaSalidaEntityData backupData;
		/// <summary>
		/// Filled on the first read of EntityTrackingKey and reused after that.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so an entity restored from binary serialization has no parent list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPPesadaSalida> parentCollection;

		/// <summary>
		/// Built lazily by the EntityId getter.
		/// </summary>
		private GPPesadaSalidaKey _entityId;

		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit; it blocks nested snapshots
		/// and parent-list notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Backing store for Site; the entity itself never reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaSalidaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event GPPesadaSalidaEventHandler ColumnChanged;
		#endregion
		
	
		#endregion
	
		/// <summary>
		/// Method to make copy of Entity.
		/// </summary>
		/// <returns>Copy of this Entity.</returns>
		public virtual GPPesadaSalida Copy()
		{
			// Starting with no map makes each call a separate copy pass, so two calls never share
			// copies of related objects.
			return this.Copy(null);
		}

		#region ICloner Members

		/// <summary>
		/// Support shallow copy.
		/// </summary>
		public object Clone()
		{
			// Runs the same Copy(null) as Copy(), so related parents and child lists are copied
			// too, not only column values; the result is typed as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Support deep copy.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// Passing the caller's map lets this entity join a copy pass already under way, so
			// objects that refer to each other end up pointing at each other's copies.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Support shallow copy for a passed in instance.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Anything else must implement ICloneable or
			// NotSupportedException is thrown; the data object's parameterless Clone uses this for
			// related parents and child lists.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Support deep copy for a passed in instance. 
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is tried first because only that interface takes the map and can carry
			// the copy pass further down. An object with only ICloneable is cloned on its own,
			// outside the pass. Null returns null, and an object with neither interface throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is Obvobex.Altrix.Model.ICloneableEx)
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Method to make a Deep copy of Entity.
		/// This will make a copy of all the complex type properties on this instance.
		/// </summary>
		/// <returns>Deep  Copy of this Entity.</returns>
		public virtual GPPesadaSalida DeepCopy()
		{
			// Hands the work to EntityHelper.Clone; unlike Copy, no map of existing copies is
			// passed in.
			return EntityHelper.Clone<GPPesadaSalida>(this as GPPesadaSalida);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Every column setter keeps this order: return at once if the value is unchanged, raise
		/// ColumnChanging with the old value, store, move Unchanged to Changed, raise ColumnChanged
		/// with the new value (which also tells the parent list), then PropertyChanged. Assigning
		/// the value already held raises nothing and leaves the state alone.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysPesada
		{
			get
			{
				return this.entityData.IdSysPesada;
			}
			set
			{
				if (this.entityData.IdSysPesada == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysPesada, this.entityData.IdSysPesada);
				this.entityData.IdSysPesada = value;
				// Reading EntityId here creates the key object if none exists yet, and then keeps
				// its IdSysPesada in step with the entity's.
				this.EntityId.IdSysPesada = value;
				// Only Unchanged moves to Changed; any other state, such as Added, is kept, so
				// editing a new row does not turn it into a changed one.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysPesada, this.entityData.IdSysPesada);
				this.OnPropertyChanged("IdSysPesada");
			}		
		}
		/// <summary>
		/// Writes straight into the data with no events, no state change and no check; Copy and the
		/// data's Clone methods carry it along separately from IdSysPesada.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual long OriginalIdSysPesada
		{
			get
			{
				return this.entityData.OriginalIdSysPesada;
			}
			set
			{
				this.entityData.OriginalIdSysPesada = value;
			}
		}

		/// <summary>
		/// The comparison is ordinal and case-sensitive, so "ab" replacing "AB" is a change, while
		/// assigning an equal string held in another object is not. This column's data default is
		/// an empty string, not null as for the other text columns.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MatriculaVehiculo
		{
			get
			{
				return this.entityData.MatriculaVehiculo;
			}
			set
			{
				if (this.entityData.MatriculaVehiculo == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.MatriculaVehiculo, this.entityData.MatriculaVehiculo);
				this.entityData.MatriculaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.MatriculaVehiculo, this.entityData.MatriculaVehiculo);
				this.OnPropertyChanged("MatriculaVehiculo");
			}
		}
		/// <summary>
		/// Setting this id does not touch IdSysClienteSource; the id and the related Clientes
		/// object are stored apart, so code that changes one must change the other itself.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysCliente
		{
			get
			{
				return this.entityData.IdSysCliente;
			}
			set
			{
				if (this.entityData.IdSysCliente == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysCliente, this.entityData.IdSysCliente);
				this.entityData.IdSysCliente = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysCliente, this.entityData.IdSysCliente);
				this.OnPropertyChanged("IdSysCliente");
			}
		}
		/// <summary>
		/// Nullable equality treats two nulls as equal and null as unequal to any number, so
		/// clearing an already empty value is a no-op, while setting 0 on an empty value is a
		/// change.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<Int32> IdSysGranja
		{
			get
			{
				return this.entityData.IdSysGranja;
			}
			set
			{
				if (this.entityData.IdSysGranja == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysGranja, this.entityData.IdSysGranja);
				this.entityData.IdSysGranja = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysGranja, this.entityData.IdSysGranja);
				this.OnPropertyChanged("IdSysGranja");
			}
		}
		/// <summary>
		/// Like the other nullable ids, null means no value; the matching Pedidos object is held
		/// separately in IdSysPedidoSource.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysPedido
		{
			get
			{
				return this.entityData.IdSysPedido;
			}
			set
			{
				if (this.entityData.IdSysPedido == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysPedido, this.entityData.IdSysPedido);
				this.entityData.IdSysPedido = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysPedido, this.entityData.IdSysPedido);
				this.OnPropertyChanged("IdSysPedido");
			}
		}
		/// <summary>
		/// A non-nullable id with default 0; a new entity that never sets it keeps 0.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get
			{
				return this.entityData.IdSysArticulo;
			}
			set
			{
				if (this.entityData.IdSysArticulo == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				this.entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				this.OnPropertyChanged("IdSysArticulo");
			}
		}
		/// <summary>
		/// Decimal equality ignores trailing zeros: with 12.5 stored, assigning 12.50 counts as no
		/// change and the stored value keeps its old scale, so ToString still prints 12.5.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<Decimal> PesoBruto
		{
			get
			{
				return this.entityData.PesoBruto;
			}
			set
			{
				if (this.entityData.PesoBruto == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.PesoBruto, this.entityData.PesoBruto);
				this.entityData.PesoBruto = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.PesoBruto, this.entityData.PesoBruto);
				this.OnPropertyChanged("PesoBruto");
			}
		}
		/// <summary>
		/// PesoNeto is stored as given; nothing here derives it from PesoBruto and Tara or checks
		/// it against them.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<Decimal> PesoNeto
		{
			get
			{
				return this.entityData.PesoNeto;
			}
			set
			{
				if (this.entityData.PesoNeto == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.PesoNeto, this.entityData.PesoNeto);
				this.entityData.PesoNeto = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.PesoNeto, this.entityData.PesoNeto);
				this.OnPropertyChanged("PesoNeto");
			}
		}
		/// <summary>
		/// Tara, like the other two weights, is independent; setting it recalculates nothing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<Decimal> Tara
		{
			get
			{
				return this.entityData.Tara;
			}
			set
			{
				if (this.entityData.Tara == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Tara, this.entityData.Tara);
				this.entityData.Tara = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Tara, this.entityData.Tara);
				this.OnPropertyChanged("Tara");
			}
		}
		/// <summary>
		/// A plain int id with default 0; the related GPSilo object sits apart in
		/// IdSysSiloOrigenSource and is not updated here.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysSiloOrigen
		{
			get
			{
				return this.entityData.IdSysSiloOrigen;
			}
			set
			{
				if (this.entityData.IdSysSiloOrigen == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysSiloOrigen, this.entityData.IdSysSiloOrigen);
				this.entityData.IdSysSiloOrigen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysSiloOrigen, this.entityData.IdSysSiloOrigen);
				this.OnPropertyChanged("IdSysSiloOrigen");
			}
		}
		/// <summary>
		/// A non-nullable flag, separate from the nullable PesadaFinalizada; the two are never
		/// synchronised by this code.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool PesadaCompleta
		{
			get
			{
				return this.entityData.PesadaCompleta;
			}
			set
			{
				if (this.entityData.PesadaCompleta == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.PesadaCompleta, this.entityData.PesadaCompleta);
				this.entityData.PesadaCompleta = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.PesadaCompleta, this.entityData.PesadaCompleta);
				this.OnPropertyChanged("PesadaCompleta");
			}
		}
		/// <summary>
		/// The eight CompartN flags are independent booleans with identical setters; nothing here
		/// limits how many may be true at once.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart1
		{
			get
			{
				return this.entityData.Compart1;
			}
			set
			{
				if (this.entityData.Compart1 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart1, this.entityData.Compart1);
				this.entityData.Compart1 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart1, this.entityData.Compart1);
				this.OnPropertyChanged("Compart1");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart2
		{
			get
			{
				return this.entityData.Compart2;
			}
			set
			{
				if (this.entityData.Compart2 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart2, this.entityData.Compart2);
				this.entityData.Compart2 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart2, this.entityData.Compart2);
				this.OnPropertyChanged("Compart2");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart3
		{
			get
			{
				return this.entityData.Compart3;
			}
			set
			{
				if (this.entityData.Compart3 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart3, this.entityData.Compart3);
				this.entityData.Compart3 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart3, this.entityData.Compart3);
				this.OnPropertyChanged("Compart3");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart4
		{
			get
			{
				return this.entityData.Compart4;
			}
			set
			{
				if (this.entityData.Compart4 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart4, this.entityData.Compart4);
				this.entityData.Compart4 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart4, this.entityData.Compart4);
				this.OnPropertyChanged("Compart4");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart5
		{
			get
			{
				return this.entityData.Compart5;
			}
			set
			{
				if (this.entityData.Compart5 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart5, this.entityData.Compart5);
				this.entityData.Compart5 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart5, this.entityData.Compart5);
				this.OnPropertyChanged("Compart5");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart6
		{
			get
			{
				return this.entityData.Compart6;
			}
			set
			{
				if (this.entityData.Compart6 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart6, this.entityData.Compart6);
				this.entityData.Compart6 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart6, this.entityData.Compart6);
				this.OnPropertyChanged("Compart6");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart7
		{
			get
			{
				return this.entityData.Compart7;
			}
			set
			{
				if (this.entityData.Compart7 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart7, this.entityData.Compart7);
				this.entityData.Compart7 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart7, this.entityData.Compart7);
				this.OnPropertyChanged("Compart7");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Compart8
		{
			get
			{
				return this.entityData.Compart8;
			}
			set
			{
				if (this.entityData.Compart8 == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Compart8, this.entityData.Compart8);
				this.entityData.Compart8 = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Compart8, this.entityData.Compart8);
				this.OnPropertyChanged("Compart8");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Sacos
		{
			get
			{
				return this.entityData.Sacos;
			}
			set
			{
				if (this.entityData.Sacos == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Sacos, this.entityData.Sacos);
				this.entityData.Sacos = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Sacos, this.entityData.Sacos);
				this.OnPropertyChanged("Sacos");
			}
		}
		/// <summary>
		/// The setter stores text of any length; the 125-character limit is checked only by the
		/// rule added in AddValidationRules.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SiloGranja
		{
			get
			{
				return this.entityData.SiloGranja;
			}
			set
			{
				if (this.entityData.SiloGranja == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.SiloGranja, this.entityData.SiloGranja);
				this.entityData.SiloGranja = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.SiloGranja, this.entityData.SiloGranja);
				this.OnPropertyChanged("SiloGranja");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Medicado
		{
			get
			{
				return this.entityData.Medicado;
			}
			set
			{
				if (this.entityData.Medicado == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Medicado, this.entityData.Medicado);
				this.entityData.Medicado = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Medicado, this.entityData.Medicado);
				this.OnPropertyChanged("Medicado");
			}
		}
		/// <summary>
		/// Unlike the other ids this one is text, limited to 20 characters by validation; the
		/// Transportistas object is held separately in IdTransportistaSource.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdTransportista
		{
			get
			{
				return this.entityData.IdTransportista;
			}
			set
			{
				if (this.entityData.IdTransportista == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdTransportista, this.entityData.IdTransportista);
				this.entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdTransportista, this.entityData.IdTransportista);
				this.OnPropertyChanged("IdTransportista");
			}
		}
		/// <summary>
		/// A nullable id; the GPConductor object is kept in IdSysConductorSource and the free-text
		/// Conductor column is separate from both.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysConductor
		{
			get
			{
				return this.entityData.IdSysConductor;
			}
			set
			{
				if (this.entityData.IdSysConductor == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysConductor, this.entityData.IdSysConductor);
				this.entityData.IdSysConductor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysConductor, this.entityData.IdSysConductor);
				this.OnPropertyChanged("IdSysConductor");
			}
		}
		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// Kind counts as no change and the stored Kind is kept. The data default is
		/// DateTime.MinValue because the column is not nullable.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime FechaHoraEntrada
		{
			get
			{
				return this.entityData.FechaHoraEntrada;
			}
			set
			{
				if (this.entityData.FechaHoraEntrada == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.FechaHoraEntrada, this.entityData.FechaHoraEntrada);
				this.entityData.FechaHoraEntrada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.FechaHoraEntrada, this.entityData.FechaHoraEntrada);
				this.OnPropertyChanged("FechaHoraEntrada");
			}
		}
		/// <summary>
		/// Nullable, so two nulls compare equal and setting null on an empty value raises nothing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaHoraSalida
		{
			get
			{
				return this.entityData.FechaHoraSalida;
			}
			set
			{
				if (this.entityData.FechaHoraSalida == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.FechaHoraSalida, this.entityData.FechaHoraSalida);
				this.entityData.FechaHoraSalida = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.FechaHoraSalida, this.entityData.FechaHoraSalida);
				this.OnPropertyChanged("FechaHoraSalida");
			}
		}
		/// <summary>
		/// Stored exactly as given; nothing here compares it with the entry or exit times.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaProduccion
		{
			get
			{
				return this.entityData.FechaProduccion;
			}
			set
			{
				if (this.entityData.FechaProduccion == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.FechaProduccion, this.entityData.FechaProduccion);
				this.entityData.FechaProduccion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.FechaProduccion, this.entityData.FechaProduccion);
				this.OnPropertyChanged("FechaProduccion");
			}
		}
		/// <summary>
		/// The id and the Albaranes object in IdSysAlbaranSource are set independently.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysAlbaran
		{
			get
			{
				return this.entityData.IdSysAlbaran;
			}
			set
			{
				if (this.entityData.IdSysAlbaran == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				this.entityData.IdSysAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				this.OnPropertyChanged("IdSysAlbaran");
			}
		}
		/// <summary>
		/// Set independently of the LineasPedidos object in IdLineaPedidoSource.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaPedido
		{
			get
			{
				return this.entityData.IdLineaPedido;
			}
			set
			{
				if (this.entityData.IdLineaPedido == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				this.entityData.IdLineaPedido = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				this.OnPropertyChanged("IdLineaPedido");
			}
		}
		/// <summary>
		/// Set independently of the LineasAlbaranes object in IdLineaAlbaranSource.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaAlbaran
		{
			get
			{
				return this.entityData.IdLineaAlbaran;
			}
			set
			{
				if (this.entityData.IdLineaAlbaran == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdLineaAlbaran, this.entityData.IdLineaAlbaran);
				this.entityData.IdLineaAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdLineaAlbaran, this.entityData.IdLineaAlbaran);
				this.OnPropertyChanged("IdLineaAlbaran");
			}
		}
		/// <summary>
		/// Limited to 25 characters by validation, not by this setter.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MatriculaRemolque
		{
			get
			{
				return this.entityData.MatriculaRemolque;
			}
			set
			{
				if (this.entityData.MatriculaRemolque == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.MatriculaRemolque, this.entityData.MatriculaRemolque);
				this.entityData.MatriculaRemolque = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.MatriculaRemolque, this.entityData.MatriculaRemolque);
				this.OnPropertyChanged("MatriculaRemolque");
			}
		}
		/// <summary>
		/// Limited to 255 characters by validation; the setter stores any text, and nothing here
		/// ties it to Medicado.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ListaMedicacion
		{
			get
			{
				return this.entityData.ListaMedicacion;
			}
			set
			{
				if (this.entityData.ListaMedicacion == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.ListaMedicacion, this.entityData.ListaMedicacion);
				this.entityData.ListaMedicacion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.ListaMedicacion, this.entityData.ListaMedicacion);
				this.OnPropertyChanged("ListaMedicacion");
			}
		}
		/// <summary>
		/// Stored as a plain int with default 0; no range is checked here.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int EstadoPesada
		{
			get
			{
				return this.entityData.EstadoPesada;
			}
			set
			{
				if (this.entityData.EstadoPesada == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.EstadoPesada, this.entityData.EstadoPesada);
				this.entityData.EstadoPesada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.EstadoPesada, this.entityData.EstadoPesada);
				this.OnPropertyChanged("EstadoPesada");
			}
		}
		/// <summary>
		/// This id has no related Source property, so Copy has no object to link for it.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get
			{
				return this.entityData.IdSysFormula;
			}
			set
			{
				if (this.entityData.IdSysFormula == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.OnPropertyChanged("IdSysFormula");
			}
		}
		/// <summary>
		/// Three states: null, true and false. Null equals null, so clearing an already empty value
		/// raises nothing, but false replacing null is a change.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<bool> PesadaFinalizada
		{
			get
			{
				return this.entityData.PesadaFinalizada;
			}
			set
			{
				if (this.entityData.PesadaFinalizada == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.PesadaFinalizada, this.entityData.PesadaFinalizada);
				this.entityData.PesadaFinalizada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.PesadaFinalizada, this.entityData.PesadaFinalizada);
				this.OnPropertyChanged("PesadaFinalizada");
			}
		}
		/// <summary>
		/// No length rule is added for this column.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{
				return this.entityData.Observaciones;
			}
			set
			{
				if (this.entityData.Observaciones == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones");
			}
		}
		/// <summary>
		/// Like IdLineaContrato, this id has no related Source property and is only a value.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysContrato
		{
			get
			{
				return this.entityData.IdSysContrato;
			}
			set
			{
				if (this.entityData.IdSysContrato == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdSysContrato, this.entityData.IdSysContrato);
				this.entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdSysContrato, this.entityData.IdSysContrato);
				this.OnPropertyChanged("IdSysContrato");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaContrato
		{
			get
			{
				return this.entityData.IdLineaContrato;
			}
			set
			{
				if (this.entityData.IdLineaContrato == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.IdLineaContrato, this.entityData.IdLineaContrato);
				this.entityData.IdLineaContrato = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.IdLineaContrato, this.entityData.IdLineaContrato);
				this.OnPropertyChanged("IdLineaContrato");
			}
		}
		/// <summary>
		/// Free text limited to 255 characters by validation; it is not linked to IdSysConductor.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Conductor
		{
			get
			{
				return this.entityData.Conductor;
			}
			set
			{
				if (this.entityData.Conductor == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Conductor, this.entityData.Conductor);
				this.entityData.Conductor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Conductor, this.entityData.Conductor);
				this.OnPropertyChanged("Conductor");
			}
		}
		/// <summary>
		/// Limited to 15 characters by validation only.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CIFDNI
		{
			get
			{
				return this.entityData.CIFDNI;
			}
			set
			{
				if (this.entityData.CIFDNI == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.CIFDNI, this.entityData.CIFDNI);
				this.entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.CIFDNI, this.entityData.CIFDNI);
				this.OnPropertyChanged("CIFDNI");
			}
		}
		/// <summary>
		/// Free text limited to 255 characters by validation; not linked to IdTransportista.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Transportista
		{
			get
			{
				return this.entityData.Transportista;
			}
			set
			{
				if (this.entityData.Transportista == value)
					return; // No change
				
				this.OnColumnChanging(GPPesadaSalidaColumn.Transportista, this.entityData.Transportista);
				this.entityData.Transportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(GPPesadaSalidaColumn.Transportista, this.entityData.Transportista);
				this.OnPropertyChanged("Transportista");
			}
		}
		
		/// <summary>
		/// Represents the from Albaranes table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Albaranes IdSysAlbaranSource
		{
			// Related-object properties are plain pass-throughs to the data object: no events, no
			// state change, no validation, and the matching id column is not updated from the
			// assigned object. XmlIgnore keeps them out of XML output.
			get
			{
				return this.entityData.IdSysAlbaranSource;
			}
			set
			{
				this.entityData.IdSysAlbaranSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from Clientes table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Clientes IdSysClienteSource
		{
			get
			{
				return this.entityData.IdSysClienteSource;
			}
			set
			{
				this.entityData.IdSysClienteSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from GPArticulo table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
		{
			get
			{
				return this.entityData.IdSysArticuloSource;
			}
			set
			{
				this.entityData.IdSysArticuloSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from GPConductor table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPConductor IdSysConductorSource
		{
			get
			{
				return this.entityData.IdSysConductorSource;
			}
			set
			{
				this.entityData.IdSysConductorSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from GPGranja table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPGranja IdSysGranjaSource
		{
			get
			{
				return this.entityData.IdSysGranjaSource;
			}
			set
			{
				this.entityData.IdSysGranjaSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from GPSilo table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloOrigenSource
		{
			// Same pass-through rule; IdSysSiloOrigen is not changed when this is set.
			get
			{
				return this.entityData.IdSysSiloOrigenSource;
			}
			set
			{
				this.entityData.IdSysSiloOrigenSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from LineasAlbaranes table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.LineasAlbaranes IdLineaAlbaranSource
		{
			get
			{
				return this.entityData.IdLineaAlbaranSource;
			}
			set
			{
				this.entityData.IdLineaAlbaranSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from LineasPedidos table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.LineasPedidos IdLineaPedidoSource
		{
			get
			{
				return this.entityData.IdLineaPedidoSource;
			}
			set
			{
				this.entityData.IdLineaPedidoSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from Pedidos table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Pedidos IdSysPedidoSource
		{
			get
			{
				return this.entityData.IdSysPedidoSource;
			}
			set
			{
				this.entityData.IdSysPedidoSource = value;
			}
		}
		
		/// <summary>
		/// Represents the from Transportistas table in the SQL Database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource
		{
			get
			{
				return this.entityData.IdTransportistaSource;
			}
			set
			{
				this.entityData.IdTransportistaSource = value;
			}
		}
		
		#region ChildEntities
		
		/// <summary>
		/// Zero to Many
		/// Represents a collection of <see cref="GPDetallePesadaSalida"/> objects
		/// with a foreign key relationship where GPDetallePesadaSalida.IdSysPesada = GPPesadaSalida.IdSysPesada.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
		{
			// The data object creates an empty list on first read, so this never returns null;
			// assigning null is stored, and the next read replaces it with a new empty list.
			get { return this.entityData.GPDetallePesadaSalidaCollection; }
			set { this.entityData.GPDetallePesadaSalidaCollection = value; }
		}

		/// <summary>
		/// Zero to Many
		/// Represents a collection of <see cref="GPLineaOrdenCarga"/> objects
		/// with a foreign key relationship where GPLineaOrdenCarga.IdSysPesada = GPPesadaSalida.IdSysPesada.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			// Same lazy creation as the other child list.
			get { return this.entityData.GPLineaOrdenCargaCollection; }
			set { this.entityData.GPLineaOrdenCargaCollection = value; }
		}

		#endregion

		#endregion 
		
		#region Modification Methods

		#region Clone
		
		#endregion
		
		#region Reset
		/// <summary>
		/// Resets an object back to its pre-persisted state.
		/// </summary>
		public override void CancelChanges()
		{
				((System.ComponentModel.IEditableObject)this).CancelEdit();
				// CancelEdit runs first so an open edit is closed and a new bound row leaves its
				// parent list; then whatever it restored is replaced. With a snapshot, the data
				// becomes a clone of it, so later edits never alter the snapshot; without one, the
				// entity resets to defaults in state Added.
				this.entityData = null;
				if (this._originalData != null)
				{
					this.entityData = this._originalData.Clone() as GPPesadaSalidaEntityData;
				}
				else
				{
					this.entityData = new GPPesadaSalidaEntityData();
				}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>After calling this method, properties such as IsDirty, IsNew, IsDeleted would be false.</remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records the state the base method
			// leaves. Cloning keeps it apart from entityData, so later setters change only the
			// current data.
			base.AcceptChanges();

			// Since the object is value, after save make current state as the original state
			_originalData = null;
			this._originalData = entityData.Clone() as GPPesadaSalidaEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Property specific IsDirty method
		/// </summary>
		/// <param name="column">A <see cref="GPPesadaSalidaColumn"/> instance that specifies the column</param>
		/// <returns>Returns true if Property has changed</returns>
		public bool IsPropertyChanged(GPPesadaSalidaColumn column)
		{
			// With no snapshot every column reports changed. Otherwise the current value is
			// compared with the snapshot, not with EntityState: if PesoNeto goes from 10 to 11 and
			// back to 10, this returns false while the entity stays Changed. A column not in the
			// switch returns false.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case GPPesadaSalidaColumn.IdSysPesada:
					return this.entityData.IdSysPesada != this._originalData.IdSysPesada;
				case GPPesadaSalidaColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;
				case GPPesadaSalidaColumn.IdSysCliente:
					return this.entityData.IdSysCliente != this._originalData.IdSysCliente;
				case GPPesadaSalidaColumn.IdSysGranja:
					return this.entityData.IdSysGranja != this._originalData.IdSysGranja;
				case GPPesadaSalidaColumn.IdSysPedido:
					return this.entityData.IdSysPedido != this._originalData.IdSysPedido;
				case GPPesadaSalidaColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
				case GPPesadaSalidaColumn.PesoBruto:
					return this.entityData.PesoBruto != this._originalData.PesoBruto;
				case GPPesadaSalidaColumn.PesoNeto:
					return this.entityData.PesoNeto != this._originalData.PesoNeto;
				case GPPesadaSalidaColumn.Tara:
					return this.entityData.Tara != this._originalData.Tara;
				case GPPesadaSalidaColumn.IdSysSiloOrigen:
					return this.entityData.IdSysSiloOrigen != this._originalData.IdSysSiloOrigen;
				case GPPesadaSalidaColumn.PesadaCompleta:
					return this.entityData.PesadaCompleta != this._originalData.PesadaCompleta;
				case GPPesadaSalidaColumn.Compart1:
					return this.entityData.Compart1 != this._originalData.Compart1;
				case GPPesadaSalidaColumn.Compart2:
					return this.entityData.Compart2 != this._originalData.Compart2;
				case GPPesadaSalidaColumn.Compart3:
					return this.entityData.Compart3 != this._originalData.Compart3;
				case GPPesadaSalidaColumn.Compart4:
					return this.entityData.Compart4 != this._originalData.Compart4;
				case GPPesadaSalidaColumn.Compart5:
					return this.entityData.Compart5 != this._originalData.Compart5;
				case GPPesadaSalidaColumn.Compart6:
					return this.entityData.Compart6 != this._originalData.Compart6;
				case GPPesadaSalidaColumn.Compart7:
					return this.entityData.Compart7 != this._originalData.Compart7;
				case GPPesadaSalidaColumn.Compart8:
					return this.entityData.Compart8 != this._originalData.Compart8;
				case GPPesadaSalidaColumn.Sacos:
					return this.entityData.Sacos != this._originalData.Sacos;
				case GPPesadaSalidaColumn.SiloGranja:
					return this.entityData.SiloGranja != this._originalData.SiloGranja;
				case GPPesadaSalidaColumn.Medicado:
					return this.entityData.Medicado != this._originalData.Medicado;
				case GPPesadaSalidaColumn.IdTransportista:
					return this.entityData.IdTransportista != this._originalData.IdTransportista;
				case GPPesadaSalidaColumn.IdSysConductor:
					return this.entityData.IdSysConductor != this._originalData.IdSysConductor;
				case GPPesadaSalidaColumn.FechaHoraEntrada:
					return this.entityData.FechaHoraEntrada != this._originalData.FechaHoraEntrada;
				case GPPesadaSalidaColumn.FechaHoraSalida:
					return this.entityData.FechaHoraSalida != this._originalData.FechaHoraSalida;
				case GPPesadaSalidaColumn.FechaProduccion:
					return this.entityData.FechaProduccion != this._originalData.FechaProduccion;
				case GPPesadaSalidaColumn.IdSysAlbaran:
					return this.entityData.IdSysAlbaran != this._originalData.IdSysAlbaran;
				case GPPesadaSalidaColumn.IdLineaPedido:
					return this.entityData.IdLineaPedido != this._originalData.IdLineaPedido;
				case GPPesadaSalidaColumn.IdLineaAlbaran:
					return this.entityData.IdLineaAlbaran != this._originalData.IdLineaAlbaran;
				case GPPesadaSalidaColumn.MatriculaRemolque:
					return this.entityData.MatriculaRemolque != this._originalData.MatriculaRemolque;
				case GPPesadaSalidaColumn.ListaMedicacion:
					return this.entityData.ListaMedicacion != this._originalData.ListaMedicacion;
				case GPPesadaSalidaColumn.EstadoPesada:
					return this.entityData.EstadoPesada != this._originalData.EstadoPesada;
				case GPPesadaSalidaColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				case GPPesadaSalidaColumn.PesadaFinalizada:
					return this.entityData.PesadaFinalizada != this._originalData.PesadaFinalizada;
				case GPPesadaSalidaColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case GPPesadaSalidaColumn.IdSysContrato:
					return this.entityData.IdSysContrato != this._originalData.IdSysContrato;
				case GPPesadaSalidaColumn.IdLineaContrato:
					return this.entityData.IdLineaContrato != this._originalData.IdLineaContrato;
				case GPPesadaSalidaColumn.Conductor:
					return this.entityData.Conductor != this._originalData.Conductor;
				case GPPesadaSalidaColumn.CIFDNI:
					return this.entityData.CIFDNI != this._originalData.CIFDNI;
				case GPPesadaSalidaColumn.Transportista:
					return this.entityData.Transportista != this._originalData.Transportista;
				default:
					return false;
			}
		}
		/// <summary>
		/// Determines if the data of the entity has changed. This is an alternative to the ORM's
		/// IsDirty function.
		/// </summary>
		/// <returns>True if the data is different from the original state, else it returns False.</returns>
		public bool HasDataChanged() 
		{
 			// Once one column differs, || stops evaluating the rest. Related parents, child lists
 			// and custom fields are not compared, so changes there alone return false. No snapshot
 			// means true.
 			bool hasChanges = false;
			if (this._originalData == null)
				return true;

			hasChanges = hasChanges || this.entityData.IdSysPesada != this._originalData.IdSysPesada;
			hasChanges = hasChanges || this.entityData.MatriculaVehiculo != this._originalData.MatriculaVehiculo;
			hasChanges = hasChanges || this.entityData.IdSysCliente != this._originalData.IdSysCliente;
			hasChanges = hasChanges || this.entityData.IdSysGranja != this._originalData.IdSysGranja;
			hasChanges = hasChanges || this.entityData.IdSysPedido != this._originalData.IdSysPedido;
			hasChanges = hasChanges || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			hasChanges = hasChanges || this.entityData.PesoBruto != this._originalData.PesoBruto;
			hasChanges = hasChanges || this.entityData.PesoNeto != this._originalData.PesoNeto;
			hasChanges = hasChanges || this.entityData.Tara != this._originalData.Tara;
			hasChanges = hasChanges || this.entityData.IdSysSiloOrigen != this._originalData.IdSysSiloOrigen;
			hasChanges = hasChanges || this.entityData.PesadaCompleta != this._originalData.PesadaCompleta;
			hasChanges = hasChanges || this.entityData.Compart1 != this._originalData.Compart1;
			hasChanges = hasChanges || this.entityData.Compart2 != this._originalData.Compart2;
			hasChanges = hasChanges || this.entityData.Compart3 != this._originalData.Compart3;
			hasChanges = hasChanges || this.entityData.Compart4 != this._originalData.Compart4;
			hasChanges = hasChanges || this.entityData.Compart5 != this._originalData.Compart5;
			hasChanges = hasChanges || this.entityData.Compart6 != this._originalData.Compart6;
			hasChanges = hasChanges || this.entityData.Compart7 != this._originalData.Compart7;
			hasChanges = hasChanges || this.entityData.Compart8 != this._originalData.Compart8;
			hasChanges = hasChanges || this.entityData.Sacos != this._originalData.Sacos;
			hasChanges = hasChanges || this.entityData.SiloGranja != this._originalData.SiloGranja;
			hasChanges = hasChanges || this.entityData.Medicado != this._originalData.Medicado;
			hasChanges = hasChanges || this.entityData.IdTransportista != this._originalData.IdTransportista;
			hasChanges = hasChanges || this.entityData.IdSysConductor != this._originalData.IdSysConductor;
			hasChanges = hasChanges || this.entityData.FechaHoraEntrada != this._originalData.FechaHoraEntrada;
			hasChanges = hasChanges || this.entityData.FechaHoraSalida != this._originalData.FechaHoraSalida;
			hasChanges = hasChanges || this.entityData.FechaProduccion != this._originalData.FechaProduccion;
			hasChanges = hasChanges || this.entityData.IdSysAlbaran != this._originalData.IdSysAlbaran;
			hasChanges = hasChanges || this.entityData.IdLineaPedido != this._originalData.IdLineaPedido;
			hasChanges = hasChanges || this.entityData.IdLineaAlbaran != this._originalData.IdLineaAlbaran;
			hasChanges = hasChanges || this.entityData.MatriculaRemolque != this._originalData.MatriculaRemolque;
			hasChanges = hasChanges || this.entityData.ListaMedicacion != this._originalData.ListaMedicacion;
			hasChanges = hasChanges || this.entityData.EstadoPesada != this._originalData.EstadoPesada;
			hasChanges = hasChanges || this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			hasChanges = hasChanges || this.entityData.PesadaFinalizada != this._originalData.PesadaFinalizada;
			hasChanges = hasChanges || this.entityData.Observaciones != this._originalData.Observaciones;
			hasChanges = hasChanges || this.entityData.IdSysContrato != this._originalData.IdSysContrato;
			hasChanges = hasChanges || this.entityData.IdLineaContrato != this._originalData.IdLineaContrato;
			hasChanges = hasChanges || this.entityData.Conductor != this._originalData.Conductor;
			hasChanges = hasChanges || this.entityData.CIFDNI != this._originalData.CIFDNI;
			hasChanges = hasChanges || this.entityData.Transportista != this._originalData.Transportista;
			
			return hasChanges;
		}
		#endregion
		 
		#region GetOriginalEntity
		/// <summary>
		/// Returns the original state version of this instance.
		/// </summary>
		/// <returns>The original Entity</returns>
		public GPPesadaSalida GetOriginalEntity()
		{
			// The result is a new entity built from the 41 snapshot columns through the setters,
			// so it is in state Added and has no related parents, child lists or
			// OriginalIdSysPesada value. With no snapshot it is instead a full Copy of the current
			// entity, state included.
			if (this._originalData != null)
				return GPPesadaSalidaBase.CreateGPPesadaSalida(this._originalData.IdSysPesada, this._originalData.MatriculaVehiculo, this._originalData.IdSysCliente, this._originalData.IdSysGranja, this._originalData.IdSysPedido, this._originalData.IdSysArticulo, this._originalData.PesoBruto, this._originalData.PesoNeto, this._originalData.Tara, this._originalData.IdSysSiloOrigen, this._originalData.PesadaCompleta, this._originalData.Compart1, this._originalData.Compart2, this._originalData.Compart3, this._originalData.Compart4, this._originalData.Compart5, this._originalData.Compart6, this._originalData.Compart7, this._originalData.Compart8, this._originalData.Sacos, this._originalData.SiloGranja, this._originalData.Medicado, this._originalData.IdTransportista, this._originalData.IdSysConductor, this._originalData.FechaHoraEntrada, this._originalData.FechaHoraSalida, this._originalData.FechaProduccion, this._originalData.IdSysAlbaran, this._originalData.IdLineaPedido, this._originalData.IdLineaAlbaran, this._originalData.MatriculaRemolque, this._originalData.ListaMedicacion, this._originalData.EstadoPesada, this._originalData.IdSysFormula, this._originalData.PesadaFinalizada, this._originalData.Observaciones, this._originalData.IdSysContrato, this._originalData.IdLineaContrato, this._originalData.Conductor, this._originalData.CIFDNI, this._originalData.Transportista); 
			else
				return (GPPesadaSalida)this.Clone();
		}
		#endregion

		#endregion

		#region Parsing Methods

		#region Void CreateGPPesadaSalida()
		/// <summary>
		/// Creates a new <see cref="GPPesadaSalida"/> instance.
		/// </summary>
		public static GPPesadaSalida CreateGPPesadaSalida(long _idSysPesada, string _matriculaVehiculo, long _idSysCliente, System.Nullable<Int32> _idSysGranja, System.Nullable<long> _idSysPedido, long _idSysArticulo, System.Nullable<Decimal> _pesoBruto, System.Nullable<Decimal> _pesoNeto, System.Nullable<Decimal> _tara, int _idSysSiloOrigen, bool _pesadaCompleta, bool _compart1, bool _compart2, bool _compart3, bool _compart4, bool _compart5, bool _compart6, bool _compart7, bool _compart8, bool _sacos, string _siloGranja, bool _medicado, string _idTransportista, System.Nullable<long> _idSysConductor, System.DateTime _fechaHoraEntrada, System.Nullable<System.DateTime> _fechaHoraSalida, System.Nullable<System.DateTime> _fechaProduccion, System.Nullable<long> _idSysAlbaran, System.Nullable<long> _idLineaPedido, System.Nullable<long> _idLineaAlbaran, string _matriculaRemolque, string _listaMedicacion, int _estadoPesada, System.Nullable<long> _idSysFormula, System.Nullable<bool> _pesadaFinalizada, string _observaciones, System.Nullable<long> _idSysContrato, System.Nullable<long> _idLineaContrato, string _conductor, string _cIFDNI, string _transportista)
		{
			// The new entity has no subscribers yet, so the setters' events reach nobody, and
			// since its data starts as Added the state stays Added. Values equal to the defaults
			// are skipped by the no-change check and the defaults remain.
			GPPesadaSalida newGPPesadaSalida = new GPPesadaSalida();
			newGPPesadaSalida.IdSysPesada = _idSysPesada;
			newGPPesadaSalida.MatriculaVehiculo = _matriculaVehiculo;
			newGPPesadaSalida.IdSysCliente = _idSysCliente;
			newGPPesadaSalida.IdSysGranja = _idSysGranja;
			newGPPesadaSalida.IdSysPedido = _idSysPedido;
			newGPPesadaSalida.IdSysArticulo = _idSysArticulo;
			newGPPesadaSalida.PesoBruto = _pesoBruto;
			newGPPesadaSalida.PesoNeto = _pesoNeto;
			newGPPesadaSalida.Tara = _tara;
			newGPPesadaSalida.IdSysSiloOrigen = _idSysSiloOrigen;
			newGPPesadaSalida.PesadaCompleta = _pesadaCompleta;
			newGPPesadaSalida.Compart1 = _compart1;
			newGPPesadaSalida.Compart2 = _compart2;
			newGPPesadaSalida.Compart3 = _compart3;
			newGPPesadaSalida.Compart4 = _compart4;
			newGPPesadaSalida.Compart5 = _compart5;
			newGPPesadaSalida.Compart6 = _compart6;
			newGPPesadaSalida.Compart7 = _compart7;
			newGPPesadaSalida.Compart8 = _compart8;
			newGPPesadaSalida.Sacos = _sacos;
			newGPPesadaSalida.SiloGranja = _siloGranja;
			newGPPesadaSalida.Medicado = _medicado;
			newGPPesadaSalida.IdTransportista = _idTransportista;
			newGPPesadaSalida.IdSysConductor = _idSysConductor;
			newGPPesadaSalida.FechaHoraEntrada = _fechaHoraEntrada;
			newGPPesadaSalida.FechaHoraSalida = _fechaHoraSalida;
			newGPPesadaSalida.FechaProduccion = _fechaProduccion;
			newGPPesadaSalida.IdSysAlbaran = _idSysAlbaran;
			newGPPesadaSalida.IdLineaPedido = _idLineaPedido;
			newGPPesadaSalida.IdLineaAlbaran = _idLineaAlbaran;
			newGPPesadaSalida.MatriculaRemolque = _matriculaRemolque;
			newGPPesadaSalida.ListaMedicacion = _listaMedicacion;
			newGPPesadaSalida.EstadoPesada = _estadoPesada;
			newGPPesadaSalida.IdSysFormula = _idSysFormula;
			newGPPesadaSalida.PesadaFinalizada = _pesadaFinalizada;
			newGPPesadaSalida.Observaciones = _observaciones;
			newGPPesadaSalida.IdSysContrato = _idSysContrato;
			newGPPesadaSalida.IdLineaContrato = _idLineaContrato;
			newGPPesadaSalida.Conductor = _conductor;
			newGPPesadaSalida.CIFDNI = _cIFDNI;
			newGPPesadaSalida.Transportista = _transportista;
			return newGPPesadaSalida;
		}		
		#endregion Void CreateGPPesadaSalida()

		#endregion Parsing Methods

		#region Equals Methods
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		/// <returns>True if the values are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is ruled out so a database null never compares equal. Any subclass of
			// GPPesadaSalidaBase qualifies, and equality is by column values: two distinct rows
			// with identical values are equal, while EntityState, related parents and child lists
			// are ignored.
			if (Object1 != null && Object1 != (object)DBNull.Value && Object1 is GPPesadaSalidaBase)
				return ValueEquals(this, (GPPesadaSalidaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for the entity, built from all its column values.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// Each column's hash is XORed in; nullable and text columns hash their ToString text,
			// with null mapped to the empty string. XOR lets equal bits cancel, so Compart1 true
			// with Compart2 false hashes like the reverse. The hash moves whenever a column
			// changes, so an entity must not be edited while it is a dictionary key.
			return this.IdSysPesada.GetHashCode() ^ 
					((this.MatriculaVehiculo == null) ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode() ^ 
					this.IdSysCliente.GetHashCode() ^ 
					((this.IdSysGranja == null) ? string.Empty : this.IdSysGranja.ToString()).GetHashCode() ^ 
					((this.IdSysPedido == null) ? string.Empty : this.IdSysPedido.ToString()).GetHashCode() ^ 
					this.IdSysArticulo.GetHashCode() ^ 
					((this.PesoBruto == null) ? string.Empty : this.PesoBruto.ToString()).GetHashCode() ^ 
					((this.PesoNeto == null) ? string.Empty : this.PesoNeto.ToString()).GetHashCode() ^ 
					((this.Tara == null) ? string.Empty : this.Tara.ToString()).GetHashCode() ^ 
					this.IdSysSiloOrigen.GetHashCode() ^ 
					this.PesadaCompleta.GetHashCode() ^ 
					this.Compart1.GetHashCode() ^ 
					this.Compart2.GetHashCode() ^ 
					this.Compart3.GetHashCode() ^ 
					this.Compart4.GetHashCode() ^ 
					this.Compart5.GetHashCode() ^ 
					this.Compart6.GetHashCode() ^ 
					this.Compart7.GetHashCode() ^ 
					this.Compart8.GetHashCode() ^ 
					this.Sacos.GetHashCode() ^ 
					((this.SiloGranja == null) ? string.Empty : this.SiloGranja.ToString()).GetHashCode() ^ 
					this.Medicado.GetHashCode() ^ 
					((this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString()).GetHashCode() ^ 
					((this.IdSysConductor == null) ? string.Empty : this.IdSysConductor.ToString()).GetHashCode() ^ 
					this.FechaHoraEntrada.GetHashCode() ^ 
					((this.FechaHoraSalida == null) ? string.Empty : this.FechaHoraSalida.ToString()).GetHashCode() ^ 
					((this.FechaProduccion == null) ? string.Empty : this.FechaProduccion.ToString()).GetHashCode() ^ 
					((this.IdSysAlbaran == null) ? string.Empty : this.IdSysAlbaran.ToString()).GetHashCode() ^ 
					((this.IdLineaPedido == null) ? string.Empty : this.IdLineaPedido.ToString()).GetHashCode() ^ 
					((this.IdLineaAlbaran == null) ? string.Empty : this.IdLineaAlbaran.ToString()).GetHashCode() ^ 
					((this.MatriculaRemolque == null) ? string.Empty : this.MatriculaRemolque.ToString()).GetHashCode() ^ 
					((this.ListaMedicacion == null) ? string.Empty : this.ListaMedicacion.ToString()).GetHashCode() ^ 
					this.EstadoPesada.GetHashCode() ^ 
					((this.IdSysFormula == null) ? string.Empty : this.IdSysFormula.ToString()).GetHashCode() ^ 
					((this.PesadaFinalizada == null) ? string.Empty : this.PesadaFinalizada.ToString()).GetHashCode() ^ 
					((this.Observaciones == null) ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ 
					((this.IdSysContrato == null) ? string.Empty : this.IdSysContrato.ToString()).GetHashCode() ^ 
					((this.IdLineaContrato == null) ? string.Empty : this.IdLineaContrato.ToString()).GetHashCode() ^ 
					((this.Conductor == null) ? string.Empty : this.Conductor.ToString()).GetHashCode() ^ 
					((this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString()).GetHashCode() ^ 
					((this.Transportista == null) ? string.Empty : this.Transportista.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		/// <returns>true if toObject is a <see cref="GPPesadaSalidaBase"/> and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(GPPesadaSalidaBase toObject)
		{
			// A null argument is unequal; anything else goes to the column-by-column comparison.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="GPPesadaSalidaBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="GPPesadaSalidaBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="GPPesadaSalidaBase"/> to compare. </param>
		/// <returns>true if Object1 is the same instance as Object2 or if both are null references or if objA.Equals(objB) returns true; otherwise, false.</returns>
		public static bool ValueEquals(GPPesadaSalidaBase Object1, GPPesadaSalidaBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null)
				return false;
				
			// Every column is checked even after a difference is found, and the result is the AND
			// of all comparisons. MatriculaVehiculo uses a plain comparison, so null and an empty
			// string differ there.
			bool equal = true;
			if (Object1.IdSysPesada != Object2.IdSysPesada)
				equal = false;
			if (Object1.MatriculaVehiculo != Object2.MatriculaVehiculo)
				equal = false;
			if (Object1.IdSysCliente != Object2.IdSysCliente)
				equal = false;
			// Both values present: compare them, and decimal values such as 12.5 and 12.50 count
			// as equal. Exactly one present: unequal. Both null: neither branch runs and the
			// running result is kept.
			if ( Object1.IdSysGranja != null && Object2.IdSysGranja != null )
			{
				if (Object1.IdSysGranja != Object2.IdSysGranja)
					equal = false;
			}
			else if (Object1.IdSysGranja == null ^ Object2.IdSysGranja == null )
			{
				equal = false;
			}
			if ( Object1.IdSysPedido != null && Object2.IdSysPedido != null )
			{
				if (Object1.IdSysPedido != Object2.IdSysPedido)
					equal = false;
			}
			else if (Object1.IdSysPedido == null ^ Object2.IdSysPedido == null )
			{
				equal = false;
			}
			if (Object1.IdSysArticulo != Object2.IdSysArticulo)
				equal = false;
			if ( Object1.PesoBruto != null && Object2.PesoBruto != null )
			{
				if (Object1.PesoBruto != Object2.PesoBruto)
					equal = false;
			}
			else if (Object1.PesoBruto == null ^ Object2.PesoBruto == null )
			{
				equal = false;
			}
			if ( Object1.PesoNeto != null && Object2.PesoNeto != null )
			{
				if (Object1.PesoNeto != Object2.PesoNeto)
					equal = false;
			}
			else if (Object1.PesoNeto == null ^ Object2.PesoNeto == null )
			{
				equal = false;
			}
			if ( Object1.Tara != null && Object2.Tara != null )
			{
				if (Object1.Tara != Object2.Tara)
					equal = false;
			}
			else if (Object1.Tara == null ^ Object2.Tara == null )
			{
				equal = false;
			}
			if (Object1.IdSysSiloOrigen != Object2.IdSysSiloOrigen)
				equal = false;
			if (Object1.PesadaCompleta != Object2.PesadaCompleta)
				equal = false;
			if (Object1.Compart1 != Object2.Compart1)
				equal = false;
			if (Object1.Compart2 != Object2.Compart2)
				equal = false;
			if (Object1.Compart3 != Object2.Compart3)
				equal = false;
			if (Object1.Compart4 != Object2.Compart4)
				equal = false;
			if (Object1.Compart5 != Object2.Compart5)
				equal = false;
			if (Object1.Compart6 != Object2.Compart6)
				equal = false;
			if (Object1.Compart7 != Object2.Compart7)
				equal = false;
			if (Object1.Compart8 != Object2.Compart8)
				equal = false;
			if (Object1.Sacos != Object2.Sacos)
				equal = false;
			if ( Object1.SiloGranja != null && Object2.SiloGranja != null )
			{
				if (Object1.SiloGranja != Object2.SiloGranja)
					equal = false;
			}
			else if (Object1.SiloGranja == null ^ Object2.SiloGranja == null )
			{
				equal = false;
			}
			if (Object1.Medicado != Object2.Medicado)
				equal = false;
			if ( Object1.IdTransportista != null && Object2.IdTransportista != null )
			{
				if (Object1.IdTransportista != Object2.IdTransportista)
					equal = false;
			}
			else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null )
			{
				equal = false;
			}
			if ( Object1.IdSysConductor != null && Object2.IdSysConductor != null )
			{
				if (Object1.IdSysConductor != Object2.IdSysConductor)
					equal = false;
			}
			else if (Object1.IdSysConductor == null ^ Object2.IdSysConductor == null )
			{
				equal = false;
			}
			if (Object1.FechaHoraEntrada != Object2.FechaHoraEntrada)
				equal = false;
			if ( Object1.FechaHoraSalida != null && Object2.FechaHoraSalida != null )
			{
				if (Object1.FechaHoraSalida != Object2.FechaHoraSalida)
					equal = false;
			}
			else if (Object1.FechaHoraSalida == null ^ Object2.FechaHoraSalida == null )
			{
				equal = false;
			}
			if ( Object1.FechaProduccion != null && Object2.FechaProduccion != null )
			{
				if (Object1.FechaProduccion != Object2.FechaProduccion)
					equal = false;
			}
			else if (Object1.FechaProduccion == null ^ Object2.FechaProduccion == null )
			{
				equal = false;
			}
			if ( Object1.IdSysAlbaran != null && Object2.IdSysAlbaran != null )
			{
				if (Object1.IdSysAlbaran != Object2.IdSysAlbaran)
					equal = false;
			}
			else if (Object1.IdSysAlbaran == null ^ Object2.IdSysAlbaran == null )
			{
				equal = false;
			}
			if ( Object1.IdLineaPedido != null && Object2.IdLineaPedido != null )
			{
				if (Object1.IdLineaPedido != Object2.IdLineaPedido)
					equal = false;
			}
			else if (Object1.IdLineaPedido == null ^ Object2.IdLineaPedido == null )
			{
				equal = false;
			}
			if ( Object1.IdLineaAlbaran != null && Object2.IdLineaAlbaran != null )
			{
				if (Object1.IdLineaAlbaran != Object2.IdLineaAlbaran)
					equal = false;
			}
			else if (Object1.IdLineaAlbaran == null ^ Object2.IdLineaAlbaran == null )
			{
				equal = false;
			}
			if ( Object1.MatriculaRemolque != null && Object2.MatriculaRemolque != null )
			{
				if (Object1.MatriculaRemolque != Object2.MatriculaRemolque)
					equal = false;
			}
			else if (Object1.MatriculaRemolque == null ^ Object2.MatriculaRemolque == null )
			{
				equal = false;
			}
			if ( Object1.ListaMedicacion != null && Object2.ListaMedicacion != null )
			{
				if (Object1.ListaMedicacion != Object2.ListaMedicacion)
					equal = false;
			}
			else if (Object1.ListaMedicacion == null ^ Object2.ListaMedicacion == null )
			{
				equal = false;
			}
			if (Object1.EstadoPesada != Object2.EstadoPesada)
				equal = false;
			if ( Object1.IdSysFormula != null && Object2.IdSysFormula != null )
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
					equal = false;
			}
			else if (Object1.IdSysFormula == null ^ Object2.IdSysFormula == null )
			{
				equal = false;
			}
			if ( Object1.PesadaFinalizada != null && Object2.PesadaFinalizada != null )
			{
				if (Object1.PesadaFinalizada != Object2.PesadaFinalizada)
					equal = false;
			}
			else if (Object1.PesadaFinalizada == null ^ Object2.PesadaFinalizada == null )
			{
				equal = false;
			}
			if ( Object1.Observaciones != null && Object2.Observaciones != null )
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null )
			{
				equal = false;
			}
			if ( Object1.IdSysContrato != null && Object2.IdSysContrato != null )
			{
				if (Object1.IdSysContrato != Object2.IdSysContrato)
					equal = false;
			}
			else if (Object1.IdSysContrato == null ^ Object2.IdSysContrato == null )
			{
				equal = false;
			}
			if ( Object1.IdLineaContrato != null && Object2.IdLineaContrato != null )
			{
				if (Object1.IdLineaContrato != Object2.IdLineaContrato)
					equal = false;
			}
			else if (Object1.IdLineaContrato == null ^ Object2.IdLineaContrato == null )
			{
				equal = false;
			}
			if ( Object1.Conductor != null && Object2.Conductor != null )
			{
				if (Object1.Conductor != Object2.Conductor)
					equal = false;
			}
			else if (Object1.Conductor == null ^ Object2.Conductor == null )
			{
				equal = false;
			}
			if ( Object1.CIFDNI != null && Object2.CIFDNI != null )
			{
				if (Object1.CIFDNI != Object2.CIFDNI)
					equal = false;
			}
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null )
			{
				equal = false;
			}
			if ( Object1.Transportista != null && Object2.Transportista != null )
			{
				if (Object1.Transportista != Object2.Transportista)
					equal = false;
			}
			else if (Object1.Transportista == null ^ Object2.Transportista == null )
			{
				equal = false;
			}
			return equal;
		}

		#endregion

		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site of the Component.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// A plain holder for the IComponent site; nothing else in the entity uses it.
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members
		
		/// <summary>
		/// Notify those that care when we dispose.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Clean up. Nothing here though.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped first so nothing reaches it after disposal; then Disposed
			// is raised and finalization is suppressed. The entity's data is kept, so a disposed
			// entity can still be read.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Clean up.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Only the disposing path raises Disposed; called with false it does nothing.
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
		#endregion
				
		#region IEntityKey<GPPesadaSalidaKey> Members
		
		/// <summary>
		/// Gets or sets the EntityId
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual GPPesadaSalidaKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity; the IdSysPesada setter reads it
				// too, so any id change also builds the key.
				if ( _entityId == null )
				{
					_entityId = new GPPesadaSalidaKey(this);
				}

				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity before it is stored. Null is
				// allowed, and the next read then builds a fresh key.
				if ( value != null )
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		#endregion
		
		#region EntityState
		/// <summary>
		///		Indicates state of object
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState 
		{ 
			// The state lives in the data object, so swapping entityData in CancelEdit or
			// CancelChanges also swaps the state.
			get{ return entityData.EntityState;	 } 
			set{ entityData.EntityState = value; } 
		}
		#endregion 
		
		#region EntityTrackingKey
		///<summary>
		/// Provides a String that represents the key of this entity type and its primary key.
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as the type name, a bar and IdSysPesada, so IdSysPesada 1234 gives
				// "GPPesadaSalida|1234"; the cached string is returned on later reads.
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("GPPesadaSalida")
					.Append("|").Append( this.IdSysPesada.ToString()).ToString();
				return entityTrackingKey;
			}
			set
		    {
		        // Null assignments are ignored, so the key can be replaced but not cleared.
		        if (value != null)
                    entityTrackingKey = value;
		    }
		}
		#endregion 
		
		#region ToString Method
		
		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			// Argument 41 is the line break and 42 is the runtime type. For example,
			// "Obvobex.Altrix.Model.GPPesadaSalida", a newline, then "- IdSysPesada: 42" on its
			// own line, and so on for each column. Null optional values print as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{42}{41}- IdSysPesada: {0}{41}- MatriculaVehiculo: {1}{41}- IdSysCliente: {2}{41}- IdSysGranja: {3}{41}- IdSysPedido: {4}{41}- IdSysArticulo: {5}{41}- PesoBruto: {6}{41}- PesoNeto: {7}{41}- Tara: {8}{41}- IdSysSiloOrigen: {9}{41}- PesadaCompleta: {10}{41}- Compart1: {11}{41}- Compart2: {12}{41}- Compart3: {13}{41}- Compart4: {14}{41}- Compart5: {15}{41}- Compart6: {16}{41}- Compart7: {17}{41}- Compart8: {18}{41}- Sacos: {19}{41}- SiloGranja: {20}{41}- Medicado: {21}{41}- IdTransportista: {22}{41}- IdSysConductor: {23}{41}- FechaHoraEntrada: {24}{41}- FechaHoraSalida: {25}{41}- FechaProduccion: {26}{41}- IdSysAlbaran: {27}{41}- IdLineaPedido: {28}{41}- IdLineaAlbaran: {29}{41}- MatriculaRemolque: {30}{41}- ListaMedicacion: {31}{41}- EstadoPesada: {32}{41}- IdSysFormula: {33}{41}- PesadaFinalizada: {34}{41}- Observaciones: {35}{41}- IdSysContrato: {36}{41}- IdLineaContrato: {37}{41}- Conductor: {38}{41}- CIFDNI: {39}{41}- Transportista: {40}{41}", 
				this.IdSysPesada,
				this.MatriculaVehiculo,
				this.IdSysCliente,
				(this.IdSysGranja == null) ? string.Empty : this.IdSysGranja.ToString(),
				(this.IdSysPedido == null) ? string.Empty : this.IdSysPedido.ToString(),
				this.IdSysArticulo,
				(this.PesoBruto == null) ? string.Empty : this.PesoBruto.ToString(),
				(this.PesoNeto == null) ? string.Empty : this.PesoNeto.ToString(),
				(this.Tara == null) ? string.Empty : this.Tara.ToString(),
				this.IdSysSiloOrigen,
				this.PesadaCompleta,
				this.Compart1,
				this.Compart2,
				this.Compart3,
				this.Compart4,
				this.Compart5,
				this.Compart6,
				this.Compart7,
				this.Compart8,
				this.Sacos,
				(this.SiloGranja == null) ? string.Empty : this.SiloGranja.ToString(),
				this.Medicado,
				(this.IdTransportista == null) ? string.Empty : this.IdTransportista.ToString(),
				(this.IdSysConductor == null) ? string.Empty : this.IdSysConductor.ToString(),
				this.FechaHoraEntrada,
				(this.FechaHoraSalida == null) ? string.Empty : this.FechaHoraSalida.ToString(),
				(this.FechaProduccion == null) ? string.Empty : this.FechaProduccion.ToString(),
				(this.IdSysAlbaran == null) ? string.Empty : this.IdSysAlbaran.ToString(),
				(this.IdLineaPedido == null) ? string.Empty : this.IdLineaPedido.ToString(),
				(this.IdLineaAlbaran == null) ? string.Empty : this.IdLineaAlbaran.ToString(),
				(this.MatriculaRemolque == null) ? string.Empty : this.MatriculaRemolque.ToString(),
				(this.ListaMedicacion == null) ? string.Empty : this.ListaMedicacion.ToString(),
				this.EstadoPesada,
				(this.IdSysFormula == null) ? string.Empty : this.IdSysFormula.ToString(),
				(this.PesadaFinalizada == null) ? string.Empty : this.PesadaFinalizada.ToString(),
				(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
				(this.IdSysContrato == null) ? string.Empty : this.IdSysContrato.ToString(),
				(this.IdLineaContrato == null) ? string.Empty : this.IdLineaContrato.ToString(),
				(this.Conductor == null) ? string.Empty : this.Conductor.ToString(),
				(this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString(),
				(this.Transportista == null) ? string.Empty : this.Transportista.ToString(),
				System.Environment.NewLine, 
				this.GetType());
		}
		
		#endregion ToString Method
		
		#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="GPPesadaSalidaColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(GPPesadaSalidaColumn column)
		{
			// Passes no value, so handlers receive null as the old value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="GPPesadaSalidaColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(GPPesadaSalidaColumn column)
		{
			// Passes no value, so handlers receive null as the new value.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="GPPesadaSalidaColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(GPPesadaSalidaColumn column, object value)
		{
			// Only ColumnChanged notifies the parent list; this event just lets handlers see the
			// old value before it is replaced.
			if(!SuppressEntityEvents)
			{
				GPPesadaSalidaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new GPPesadaSalidaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="GPPesadaSalidaColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(GPPesadaSalidaColumn column, object value)
		{
			// After the handlers run, the parent list is told through OnEntityChanged, which
			// itself stays quiet while an edit is open.
			if (!SuppressEntityEvents)
			{
				GPPesadaSalidaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new GPPesadaSalidaEventArgs(column, value));
				}
			
				// warn the parent list that i have changed
				OnEntityChanged();
			}
		}
		#endregion

		#region Original Data
		/// <summary>
		/// Gets the data as it was when last accepted.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public GPPesadaSalidaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing it changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}

		/// <summary>
		/// Indicates whether the entity is internal.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#endregion

		#region Source Inner Data Class
		#region GPPesadaSalidaEntityData

		///<summary>
		/// This class represents the data for a <see cref = "GPPesadaSalida"/> entity.
		///</summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class GPPesadaSalidaEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{

			#region Data Properties		
			/// <summary>
			/// Public fields hold the column values; the entity's setters write here after their
			/// no-change check, while Copy and Clone read them directly.
			/// </summary>
			public long IdSysPesada = (long)0;
					
			/// <summary>
			/// Every new data object starts as Added; both Clone methods overwrite this at their
			/// end with the source's state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Defaults to 0 and is written only through the entity's OriginalIdSysPesada property
			/// or by cloning.
			/// </summary>
			public long OriginalIdSysPesada = (long)0;
			
			/// <summary>
			/// Empty by default, so a new entity passes the NotNull rule on this column without
			/// setting it.
			/// </summary>
			public string MatriculaVehiculo = string.Empty;
					
			public long IdSysCliente = (long)0;
					
			public System.Nullable<Int32> IdSysGranja = null;
					
			public System.Nullable<long> IdSysPedido = null;
					
			public long IdSysArticulo = (long)0;
					
			public System.Nullable<Decimal> PesoBruto = null;
					
			public System.Nullable<Decimal> PesoNeto = null;
					
			public System.Nullable<Decimal> Tara = null;
					
			public int IdSysSiloOrigen = (int)0;
					
			public bool PesadaCompleta = false;
					
			public bool Compart1 = false;
					
			public bool Compart2 = false;
					
			public bool Compart3 = false;
					
			public bool Compart4 = false;
					
			public bool Compart5 = false;
					
			public bool Compart6 = false;
					
			public bool Compart7 = false;
					
			public bool Compart8 = false;
					
			public bool Sacos = false;
					
			public string SiloGranja = null;
					
			public bool Medicado = false;
					
			public string IdTransportista = null;
					
			public System.Nullable<long> IdSysConductor = null;
					
			/// <summary>
			/// Not nullable, so its unset value is DateTime.MinValue rather than null.
			/// </summary>
			public System.DateTime FechaHoraEntrada = System.DateTime.MinValue;
					
			public System.Nullable<System.DateTime> FechaHoraSalida = null;
					
			public System.Nullable<System.DateTime> FechaProduccion = null;
					
			public System.Nullable<long> IdSysAlbaran = null;
					
			public System.Nullable<long> IdLineaPedido = null;
					
			public System.Nullable<long> IdLineaAlbaran = null;
					
			public string MatriculaRemolque = null;
					
			public string ListaMedicacion = null;
					
			public int EstadoPesada = (int)0;
					
			public System.Nullable<long> IdSysFormula = null;
					
			public System.Nullable<bool> PesadaFinalizada = null;
					
			public string Observaciones = null;
					
			public System.Nullable<long> IdSysContrato = null;
					
			public System.Nullable<long> IdLineaContrato = null;
					
			public string Conductor = null;
					
			public string CIFDNI = null;
					
			public string Transportista = null;
					
									
			/// <summary>
			/// Related parents start null; the entity's Source properties read and write these
			/// fields directly.
			/// </summary>
			private Albaranes _idSysAlbaranSource = null;
			
			private Clientes _idSysClienteSource = null;
			
			private GPArticulo _idSysArticuloSource = null;
			
			private GPConductor _idSysConductorSource = null;
			
			private GPGranja _idSysGranjaSource = null;
			
			private GPSilo _idSysSiloOrigenSource = null;
			
			private LineasAlbaranes _idLineaAlbaranSource = null;
			
			private LineasPedidos _idLineaPedidoSource = null;
			
			private Pedidos _idSysPedidoSource = null;
			
			private Transportistas _idTransportistaSource = null;
						
			#endregion
			
			#region Properties

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.Albaranes IdSysAlbaranSource
			{
				get {return _idSysAlbaranSource; }
				set {_idSysAlbaranSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.Clientes IdSysClienteSource
			{
				get {return _idSysClienteSource; }
				set {_idSysClienteSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.GPArticulo IdSysArticuloSource
			{
				get {return _idSysArticuloSource; }
				set {_idSysArticuloSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.GPConductor IdSysConductorSource
			{
				get {return _idSysConductorSource; }
				set {_idSysConductorSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.GPGranja IdSysGranjaSource
			{
				get {return _idSysGranjaSource; }
				set {_idSysGranjaSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.GPSilo IdSysSiloOrigenSource
			{
				get {return _idSysSiloOrigenSource; }
				set {_idSysSiloOrigenSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.LineasAlbaranes IdLineaAlbaranSource
			{
				get {return _idLineaAlbaranSource; }
				set {_idLineaAlbaranSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.LineasPedidos IdLineaPedidoSource
			{
				get {return _idLineaPedidoSource; }
				set {_idLineaPedidoSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.Pedidos IdSysPedidoSource
			{
				get {return _idSysPedidoSource; }
				set {_idSysPedidoSource = value;}
			}

			
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore] //To prevent recursive serialization
			public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource
			{
				get {return _idTransportistaSource; }
				set {_idTransportistaSource = value;}
			}
			
			#region ChildProperties
			
			/// <summary>
			/// Reading creates an empty list when none exists, so callers never get null.
			/// </summary>
			public TList<GPDetallePesadaSalida> GPDetallePesadaSalidaCollection
			{
				get
				{
					if(_gPDetallePesadaSalidaIdSysPesada == null)
					{
						_gPDetallePesadaSalidaIdSysPesada = new TList<GPDetallePesadaSalida>();
					}
					return _gPDetallePesadaSalidaIdSysPesada;
				}
				set { _gPDetallePesadaSalidaIdSysPesada = value; }
			}

			/// <summary>
			/// Clone() tests this field instead of the property, so cloning does not create a list
			/// that was never read.
			/// </summary>
			private TList<GPDetallePesadaSalida> _gPDetallePesadaSalidaIdSysPesada;
			
			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					if(_gPLineaOrdenCargaIdSysPesada == null)
					{
						_gPLineaOrdenCargaIdSysPesada = new TList<GPLineaOrdenCarga>();
					}
					return _gPLineaOrdenCargaIdSysPesada;
				}
				set { _gPLineaOrdenCargaIdSysPesada = value; }
			}

			/// <summary>
			/// Backing field read by Clone() for the same reason as the other child list.
			/// </summary>
			private TList<GPLineaOrdenCarga> _gPLineaOrdenCargaIdSysPesada;
			#endregion

			#endregion
			
			#region Clone Method
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <remarks>
			/// This is a shallow clone method. It will usually do as intended.
			/// But in some cases, you may need to implement it in the Entity class.
			/// (<see cref="GPPesadaSalidaBase.DeepCopy"/>).
			/// </remarks>
			/// <returns></returns>
			public object Clone()
			{
				// Column values are assigned one by one; they are value types or strings, so later
				// changes to either object do not reach the other.
				GPPesadaSalidaEntityData _tmp = new GPPesadaSalidaEntityData();

				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.OriginalIdSysPesada = this.OriginalIdSysPesada;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdSysGranja = this.IdSysGranja;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.PesoBruto = this.PesoBruto;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.Tara = this.Tara;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.Compart1 = this.Compart1;
				_tmp.Compart2 = this.Compart2;
				_tmp.Compart3 = this.Compart3;
				_tmp.Compart4 = this.Compart4;
				_tmp.Compart5 = this.Compart5;
				_tmp.Compart6 = this.Compart6;
				_tmp.Compart7 = this.Compart7;
				_tmp.Compart8 = this.Compart8;
				_tmp.Sacos = this.Sacos;
				_tmp.SiloGranja = this.SiloGranja;
				_tmp.Medicado = this.Medicado;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.FechaProduccion = this.FechaProduccion;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.MatriculaRemolque = this.MatriculaRemolque;
				_tmp.ListaMedicacion = this.ListaMedicacion;
				_tmp.EstadoPesada = this.EstadoPesada;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.PesadaFinalizada = this.PesadaFinalizada;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.Conductor = this.Conductor;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Transportista = this.Transportista;
				// Each parent present is copied with the single-argument MakeCopyOf, outside any
				// copy pass, so a parent lacking ICloneable makes NotSupportedException here; a
				// null parent stays null.
				if(this.IdSysAlbaranSource != null)
					_tmp.IdSysAlbaranSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysAlbaranSource) as Obvobex.Altrix.Model.Albaranes;
				if(this.IdSysClienteSource != null)
					_tmp.IdSysClienteSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysClienteSource) as Obvobex.Altrix.Model.Clientes;
				if(this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPArticulo;
				if(this.IdSysConductorSource != null)
					_tmp.IdSysConductorSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysConductorSource) as Obvobex.Altrix.Model.GPConductor;
				if(this.IdSysGranjaSource != null)
					_tmp.IdSysGranjaSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysGranjaSource) as Obvobex.Altrix.Model.GPGranja;
				if(this.IdSysSiloOrigenSource != null)
					_tmp.IdSysSiloOrigenSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysSiloOrigenSource) as Obvobex.Altrix.Model.GPSilo;
				if(this.IdLineaAlbaranSource != null)
					_tmp.IdLineaAlbaranSource = GPPesadaSalidaBase.MakeCopyOf(this.IdLineaAlbaranSource) as Obvobex.Altrix.Model.LineasAlbaranes;
				if(this.IdLineaPedidoSource != null)
					_tmp.IdLineaPedidoSource = GPPesadaSalidaBase.MakeCopyOf(this.IdLineaPedidoSource) as Obvobex.Altrix.Model.LineasPedidos;
				if(this.IdSysPedidoSource != null)
					_tmp.IdSysPedidoSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysPedidoSource) as Obvobex.Altrix.Model.Pedidos;
				if(this.IdTransportistaSource != null)
					_tmp.IdTransportistaSource = GPPesadaSalidaBase.MakeCopyOf(this.IdTransportistaSource) as Obvobex.Altrix.Model.Transportistas;
				// Lists are copied only if they were ever created; otherwise the clone also
				// creates its own empty list when first read.
				if(this._gPDetallePesadaSalidaIdSysPesada != null)
					_tmp.GPDetallePesadaSalidaCollection = (TList<GPDetallePesadaSalida>)GPPesadaSalidaBase.MakeCopyOf(this.GPDetallePesadaSalidaCollection);
				if(this._gPLineaOrdenCargaIdSysPesada != null)
					_tmp.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)GPPesadaSalidaBase.MakeCopyOf(this.GPLineaOrdenCargaCollection);
				
				// State is copied last so the clone reports the same EntityState; BeginEdit
				// backups and AcceptChanges snapshots rely on it.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
						
			/// <summary>
			/// Clones this instance with support for deep copy. This method is thread safe.
			/// </summary>
			/// <param name="existingCopies">Hastable of existing copied objects to avoid deep copy.
			/// If null, deep copy is performed.
			/// </param>
			/// <returns>
			/// </returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map starts a new copy pass for this data object and everything reached
				// from it.
				if(existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
								
				GPPesadaSalidaEntityData _tmp = new GPPesadaSalidaEntityData();

				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.OriginalIdSysPesada = this.OriginalIdSysPesada;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdSysGranja = this.IdSysGranja;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.PesoBruto = this.PesoBruto;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.Tara = this.Tara;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.Compart1 = this.Compart1;
				_tmp.Compart2 = this.Compart2;
				_tmp.Compart3 = this.Compart3;
				_tmp.Compart4 = this.Compart4;
				_tmp.Compart5 = this.Compart5;
				_tmp.Compart6 = this.Compart6;
				_tmp.Compart7 = this.Compart7;
				_tmp.Compart8 = this.Compart8;
				_tmp.Sacos = this.Sacos;
				_tmp.SiloGranja = this.SiloGranja;
				_tmp.Medicado = this.Medicado;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.FechaProduccion = this.FechaProduccion;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.MatriculaRemolque = this.MatriculaRemolque;
				_tmp.ListaMedicacion = this.ListaMedicacion;
				_tmp.EstadoPesada = this.EstadoPesada;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.PesadaFinalizada = this.PesadaFinalizada;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.Conductor = this.Conductor;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Transportista = this.Transportista;
				// A parent already copied in this pass is reused from the map; otherwise it is
				// copied with the map passed along, and a null parent stays null.
				if(this.IdSysAlbaranSource != null)
				{
					if(existingCopies.Contains(this.IdSysAlbaranSource))
						_tmp.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as Obvobex.Altrix.Model.Albaranes;
					else
						_tmp.IdSysAlbaranSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Obvobex.Altrix.Model.Albaranes;									
				}
				if(this.IdSysClienteSource != null)
				{
					if(existingCopies.Contains(this.IdSysClienteSource))
						_tmp.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Obvobex.Altrix.Model.Clientes;
					else
						_tmp.IdSysClienteSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Obvobex.Altrix.Model.Clientes;									
				}
				if(this.IdSysArticuloSource != null)
				{
					if(existingCopies.Contains(this.IdSysArticuloSource))
						_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
					else
						_tmp.IdSysArticuloSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;									
				}
				if(this.IdSysConductorSource != null)
				{
					if(existingCopies.Contains(this.IdSysConductorSource))
						_tmp.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as Obvobex.Altrix.Model.GPConductor;
					else
						_tmp.IdSysConductorSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysConductorSource, existingCopies) as Obvobex.Altrix.Model.GPConductor;									
				}
				if(this.IdSysGranjaSource != null)
				{
					if(existingCopies.Contains(this.IdSysGranjaSource))
						_tmp.IdSysGranjaSource = existingCopies[this.IdSysGranjaSource] as Obvobex.Altrix.Model.GPGranja;
					else
						_tmp.IdSysGranjaSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysGranjaSource, existingCopies) as Obvobex.Altrix.Model.GPGranja;									
				}
				if(this.IdSysSiloOrigenSource != null)
				{
					if(existingCopies.Contains(this.IdSysSiloOrigenSource))
						_tmp.IdSysSiloOrigenSource = existingCopies[this.IdSysSiloOrigenSource] as Obvobex.Altrix.Model.GPSilo;
					else
						_tmp.IdSysSiloOrigenSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysSiloOrigenSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;									
				}
				if(this.IdLineaAlbaranSource != null)
				{
					if(existingCopies.Contains(this.IdLineaAlbaranSource))
						_tmp.IdLineaAlbaranSource = existingCopies[this.IdLineaAlbaranSource] as Obvobex.Altrix.Model.LineasAlbaranes;
					else
						_tmp.IdLineaAlbaranSource = GPPesadaSalidaBase.MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as Obvobex.Altrix.Model.LineasAlbaranes;									
				}
				if(this.IdLineaPedidoSource != null)
				{
					if(existingCopies.Contains(this.IdLineaPedidoSource))
						_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as Obvobex.Altrix.Model.LineasPedidos;
					else
						_tmp.IdLineaPedidoSource = GPPesadaSalidaBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as Obvobex.Altrix.Model.LineasPedidos;									
				}
				if(this.IdSysPedidoSource != null)
				{
					if(existingCopies.Contains(this.IdSysPedidoSource))
						_tmp.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource] as Obvobex.Altrix.Model.Pedidos;
					else
						_tmp.IdSysPedidoSource = GPPesadaSalidaBase.MakeCopyOf(this.IdSysPedidoSource, existingCopies) as Obvobex.Altrix.Model.Pedidos;									
				}
				if(this.IdTransportistaSource != null)
				{
					if(existingCopies.Contains(this.IdTransportistaSource))
						_tmp.IdTransportistaSource = existingCopies[this.IdTransportistaSource] as Obvobex.Altrix.Model.Transportistas;
					else
						_tmp.IdTransportistaSource = GPPesadaSalidaBase.MakeCopyOf(this.IdTransportistaSource, existingCopies) as Obvobex.Altrix.Model.Transportistas;									
				}
				// Here the properties are read, so an empty list is created on the source data
				// when it had none, and the clone receives a copy of it.
				_tmp.GPDetallePesadaSalidaCollection = (TList<GPDetallePesadaSalida>)GPPesadaSalidaBase.MakeCopyOf(this.GPDetallePesadaSalidaCollection, existingCopies);
				_tmp.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)GPPesadaSalidaBase.MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
				
				// State is taken from the source last, as in the parameterless Clone.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion

			/// <summary>
			/// Gets or sets the state of the entity data.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				// Plain storage for the state; the entity's EntityState property reads and writes
				// it here.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion
		#endregion
	}
		#endregion GPPesadaSalidaBase
}
