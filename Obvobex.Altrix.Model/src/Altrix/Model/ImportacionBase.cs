/*
 * Keeps one import record as sixteen column values inside a nested ImportacionEntityData object,
 * so each outer property reads and writes that object rather than its own fields. Each setter that
 * gets a new value raises ColumnChanging with the old value, stores the new one, moves an
 * Unchanged entity to Changed, then raises ColumnChanged, which also reports to the owning TList,
 * and finally PropertyChanged. AcceptChanges stores a clone of the data as _originalData, and
 * IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity compare against or
 * restore from that snapshot. The IEditableObject methods keep a second clone in backupData
 * between BeginEdit and EndEdit or CancelEdit. Copy and the nested Clone methods pass a map of
 * objects already copied through related records and child collections.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Abstract Importacion base class.
	///	</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ImportacionBase : EntityBase, IImportacion, IEntityId<ImportacionKey>
	{
		#region Variable Declarations

		// entity data
		private ImportacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and read by the change-check and revert methods; it
		/// stays null until AcceptChanges runs once.
		/// </summary>
		private ImportacionEntityData _originalData;
		/// <summary>
		/// Clone taken by IEditableObject.BeginEdit; CancelEdit swaps it back in as entityData, and
		/// EndEdit and CancelEdit both set it back to null.
		/// </summary>
		private ImportacionEntityData backupData;
		/// <summary>
		/// Built the first time EntityTrackingKey is read and then cached, so a later change to
		/// IdSysImportacion does not change it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, set through ParentCollection; it receives EntityChanged calls and is the
		/// list CancelEdit removes a new row from. Being NonSerialized, it is null after
		/// deserialization until set again.
		/// </summary>
		[NonSerialized]
		private TList<Importacion> parentCollection;
		#endregion

		#region Static Events
		/// <summary>
		/// Static AfterValidationRules event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Column changing/changed events

		/// <summary>
		/// ColumnChangingEventHandler delegate
		/// </summary>
		[field: NonSerialized]
		public event ImportacionEventHandler ColumnChanging;

		/// <summary>
		/// ColumnChangedEventHandler delegate
		/// </summary>
		[field: NonSerialized]
		public event ImportacionEventHandler ColumnChanged;

		#endregion

		#region Private Members
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes BeginEdit run only once per
		/// edit and keeps OnEntityChanged quiet while it is set.
		/// </summary>
		bool inTxn = false;
		/// <summary>
		/// Created on first read of EntityId and kept in step by the IdSysImportacion setter.
		/// </summary>
		private ImportacionKey _entityId;
		#endregion Private Members

		#region Constructors

        /// <summary>
        ///		Initializes a new instance of the ImportacionBase class.
        /// </summary>
		public ImportacionBase()
		{
            // The new data object starts in EntityState.Added, with IMP an empty string, the other
            // strings, dates and ids null, the flags false and IdSysImportacion 0.
            entityData = new ImportacionEntityData();
            backupData = null;
        }

        /// <summary>
        /// Each value goes through its property setter, so any value that differs from the default
        /// raises the column and property events, and the state stays Added because setters only
        /// promote Unchanged. Passing 0 for _idSysImportacion equals the default, so that setter
        /// returns early and does not touch EntityId.
        /// </summary>
        public ImportacionBase(string _iMP, string _observaciones, string _agenteAduana, string _nombreBarco, DateTime? _fechaBillOfLading, string _billOfLading, DateTime? _fechaDocumentacion, DateTime? _fechaETA, long? _idCheckList, bool _eTAConfirmada, long _idSysImportacion, bool _fechaDocumentacionConfirmada, DateTime? _fechaDUA, bool _fechaDUAConfirmada, bool _fechaBillOfLadingConfirmada, long? _idRPA)
        {
            this.entityData = new ImportacionEntityData();
            this.backupData = null;

            this.IMP = _iMP;
            this.Observaciones = _observaciones;
            this.AgenteAduana = _agenteAduana;
            this.NombreBarco = _nombreBarco;
            this.FechaBillOfLading = _fechaBillOfLading;
            this.BillOfLading = _billOfLading;
            this.FechaDocumentacion = _fechaDocumentacion;
            this.FechaETA = _fechaETA;
            this.IdCheckList = _idCheckList;
            this.ETAConfirmada = _eTAConfirmada;
            this.IdSysImportacion = _idSysImportacion;
            this.FechaDocumentacionConfirmada = _fechaDocumentacionConfirmada;
            this.FechaDUA = _fechaDUA;
            this.FechaDUAConfirmada = _fechaDUAConfirmada;
            this.FechaBillOfLadingConfirmada = _fechaBillOfLadingConfirmada;
            this.IdRPA = _idRPA;
        }

        /// <summary>
        /// Builds the concrete Importacion type through its setters, with the same event and state
        /// behaviour as the constructor above; GetOriginalEntity uses it to rebuild an entity from
        /// the snapshot.
        /// </summary>
        public static Importacion CreateImportacion(string _iMP, string _observaciones, string _agenteAduana, string _nombreBarco, DateTime? _fechaBillOfLading, string _billOfLading, DateTime? _fechaDocumentacion, DateTime? _fechaETA, long? _idCheckList, bool _eTAConfirmada, long _idSysImportacion, bool _fechaDocumentacionConfirmada, DateTime? _fechaDUA, bool _fechaDUAConfirmada, bool _fechaBillOfLadingConfirmada, long? _idRPA)
        {
            Importacion newImportacion = new Importacion();
            newImportacion.IMP = _iMP;
            newImportacion.Observaciones = _observaciones;
            newImportacion.AgenteAduana = _agenteAduana;
            newImportacion.NombreBarco = _nombreBarco;
            newImportacion.FechaBillOfLading = _fechaBillOfLading;
            newImportacion.BillOfLading = _billOfLading;
            newImportacion.FechaDocumentacion = _fechaDocumentacion;
            newImportacion.FechaETA = _fechaETA;
            newImportacion.IdCheckList = _idCheckList;
            newImportacion.ETAConfirmada = _eTAConfirmada;
            newImportacion.IdSysImportacion = _idSysImportacion;
            newImportacion.FechaDocumentacionConfirmada = _fechaDocumentacionConfirmada;
            newImportacion.FechaDUA = _fechaDUA;
            newImportacion.FechaDUAConfirmada = _fechaDUAConfirmada;
            newImportacion.FechaBillOfLadingConfirmada = _fechaBillOfLadingConfirmada;
            newImportacion.IdRPA = _idRPA;
            return newImportacion;
        }
		#endregion Constructors

		#region Public Properties

        /// <summary>
        ///	
		///				Get/Set IMP.
        ///				
        /// </summary>
        /// <value>This property is the IMP.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.String IMP
        {
            get { return entityData.IMP; }
            set
            {
                // Assigning the current value returns here, so no events fire and EntityState does
                // not move from Unchanged to Changed; string == compares by ordinal content, so
                // null and the empty string count as different.
                if (entityData.IMP == value)
                    return;

                // ColumnChanging gets the old value because it is raised before the field is
                // written; ColumnChanged below gets the new one.
                OnColumnChanging(ImportacionColumn.IMP, entityData.IMP);
                entityData.IMP = value;
				// Only Unchanged is promoted, so an Added entity stays Added and any other state
				// is left as is. For example, an entity loaded as Unchanged whose IMP goes from
				// "A" to "B" becomes Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                // Besides raising ColumnChanged, this call reports the entity to parentCollection
                // through OnEntityChanged unless events are suppressed or an edit is open.
                OnColumnChanged(ImportacionColumn.IMP, entityData.IMP);            
                // PropertyChanged comes last, after the stored value, the state and ColumnChanged
                // all reflect the new value.
                OnPropertyChanged("IMP");
            }
        }

        /// <summary>
        ///	
		///				Get/Set Observaciones.
        ///				
        /// </summary>
        /// <value>This property is the Observaciones.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.String Observaciones
        {
            get { return entityData.Observaciones; }
            set
            {
                // A null Observaciones and an empty one are different values here, so going from
                // null to "" marks the entity Changed.
                if (entityData.Observaciones == value)
                    return;

                OnColumnChanging(ImportacionColumn.Observaciones, entityData.Observaciones);
                entityData.Observaciones = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.Observaciones, entityData.Observaciones);            
                OnPropertyChanged("Observaciones");
            }
        }

        /// <summary>
        ///	
		///				Get/Set AgenteAduana.
        ///				
        /// </summary>
        /// <value>This property is the AgenteAduana.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.String AgenteAduana
        {
            get { return entityData.AgenteAduana; }
            set
            {
                if (entityData.AgenteAduana == value)
                    return;

                OnColumnChanging(ImportacionColumn.AgenteAduana, entityData.AgenteAduana);
                entityData.AgenteAduana = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.AgenteAduana, entityData.AgenteAduana);            
                OnPropertyChanged("AgenteAduana");
            }
        }

        /// <summary>
        ///	
		///				Get/Set NombreBarco.
        ///				
        /// </summary>
        /// <value>This property is the NombreBarco.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.String NombreBarco
        {
            get { return entityData.NombreBarco; }
            set
            {
                if (entityData.NombreBarco == value)
                    return;

                OnColumnChanging(ImportacionColumn.NombreBarco, entityData.NombreBarco);
                entityData.NombreBarco = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.NombreBarco, entityData.NombreBarco);            
                OnPropertyChanged("NombreBarco");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaBillOfLading.
        ///				
        /// </summary>
        /// <value>This property is the FechaBillOfLading.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.DateTime? FechaBillOfLading
        {
            get { return entityData.FechaBillOfLading; }
            set
            {
                // Nullable DateTime equality is lifted: two nulls are equal, null against a date
                // is not, and two dates compare by their full value.
                if (entityData.FechaBillOfLading == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaBillOfLading, entityData.FechaBillOfLading);
                entityData.FechaBillOfLading = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaBillOfLading, entityData.FechaBillOfLading);            
                OnPropertyChanged("FechaBillOfLading");
            }
        }

        /// <summary>
        ///	
		///				Get/Set BillOfLading.
        ///				
        /// </summary>
        /// <value>This property is the BillOfLading.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.String BillOfLading
        {
            get { return entityData.BillOfLading; }
            set
            {
                if (entityData.BillOfLading == value)
                    return;

                OnColumnChanging(ImportacionColumn.BillOfLading, entityData.BillOfLading);
                entityData.BillOfLading = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.BillOfLading, entityData.BillOfLading);            
                OnPropertyChanged("BillOfLading");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaDocumentacion.
        ///				
        /// </summary>
        /// <value>This property is the FechaDocumentacion.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.DateTime? FechaDocumentacion
        {
            get { return entityData.FechaDocumentacion; }
            set
            {
                if (entityData.FechaDocumentacion == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaDocumentacion, entityData.FechaDocumentacion);
                entityData.FechaDocumentacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaDocumentacion, entityData.FechaDocumentacion);            
                OnPropertyChanged("FechaDocumentacion");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaETA.
        ///				
        /// </summary>
        /// <value>This property is the FechaETA.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.DateTime? FechaETA
        {
            get { return entityData.FechaETA; }
            set
            {
                if (entityData.FechaETA == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaETA, entityData.FechaETA);
                entityData.FechaETA = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaETA, entityData.FechaETA);            
                OnPropertyChanged("FechaETA");
            }
        }

        /// <summary>
        ///	
		///				Get/Set IdCheckList.
        ///				
        /// </summary>
        /// <value>This property is the IdCheckList.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Int64? IdCheckList
        {
            get { return entityData.IdCheckList; }
            set
            {
                // The nullable id follows the same lifted equality, so going from null to 0 counts
                // as a change.
                if (entityData.IdCheckList == value)
                    return;

                OnColumnChanging(ImportacionColumn.IdCheckList, entityData.IdCheckList);
                entityData.IdCheckList = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.IdCheckList, entityData.IdCheckList);            
                OnPropertyChanged("IdCheckList");
            }
        }

        /// <summary>
        ///	
		///				Get/Set ETAConfirmada.
        ///				
        /// </summary>
        /// <value>This property is the ETAConfirmada.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Boolean ETAConfirmada
        {
            get { return entityData.ETAConfirmada; }
            set
            {
                // Each flag setter compares plain booleans, so only a real flip raises events.
                if (entityData.ETAConfirmada == value)
                    return;

                OnColumnChanging(ImportacionColumn.ETAConfirmada, entityData.ETAConfirmada);
                entityData.ETAConfirmada = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.ETAConfirmada, entityData.ETAConfirmada);            
                OnPropertyChanged("ETAConfirmada");
            }
        }

        /// <summary>
        ///	
		///				Get/Set IdSysImportacion.
        ///				
        /// </summary>
        /// <value>This property is the IdSysImportacion.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Int64 IdSysImportacion
        {
            get { return entityData.IdSysImportacion; }
            set
            {
                // IdSysImportacion has the one setter that also updates the key object.
                if (entityData.IdSysImportacion == value)
                    return;

                OnColumnChanging(ImportacionColumn.IdSysImportacion, entityData.IdSysImportacion);
                entityData.IdSysImportacion = value;
                // Reading EntityId creates the ImportacionKey if it does not exist yet, so the key
                // holds the same id as the data. EntityTrackingKey, once cached, is not rebuilt
                // here.
                EntityId.IdSysImportacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.IdSysImportacion, entityData.IdSysImportacion);            
                OnPropertyChanged("IdSysImportacion");
            }
        }

        /// <summary>
        ///	
		///			Current Original Backing field for IdSysImportacion
		///		
        /// </summary>
        [Browsable(false)]
        public virtual System.Int64 OriginalIdSysImportacion
        {
            // Writes straight into the data object with no events, no state change and no key
            // update; Copy and both data Clone methods carry it across.
            get { return entityData.OriginalIdSysImportacion; }
            set { entityData.OriginalIdSysImportacion = value; }
        }

        /// <summary>
        ///	
		///				Get/Set FechaDocumentacionConfirmada.
        ///				
        /// </summary>
        /// <value>This property is the FechaDocumentacionConfirmada.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Boolean FechaDocumentacionConfirmada
        {
            get { return entityData.FechaDocumentacionConfirmada; }
            set
            {
                if (entityData.FechaDocumentacionConfirmada == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaDocumentacionConfirmada, entityData.FechaDocumentacionConfirmada);
                entityData.FechaDocumentacionConfirmada = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaDocumentacionConfirmada, entityData.FechaDocumentacionConfirmada);            
                OnPropertyChanged("FechaDocumentacionConfirmada");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaDUA.
        ///				
        /// </summary>
        /// <value>This property is the FechaDUA.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.DateTime? FechaDUA
        {
            get { return entityData.FechaDUA; }
            set
            {
                if (entityData.FechaDUA == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaDUA, entityData.FechaDUA);
                entityData.FechaDUA = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaDUA, entityData.FechaDUA);            
                OnPropertyChanged("FechaDUA");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaDUAConfirmada.
        ///				
        /// </summary>
        /// <value>This property is the FechaDUAConfirmada.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Boolean FechaDUAConfirmada
        {
            get { return entityData.FechaDUAConfirmada; }
            set
            {
                if (entityData.FechaDUAConfirmada == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaDUAConfirmada, entityData.FechaDUAConfirmada);
                entityData.FechaDUAConfirmada = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaDUAConfirmada, entityData.FechaDUAConfirmada);            
                OnPropertyChanged("FechaDUAConfirmada");
            }
        }

        /// <summary>
        ///	
		///				Get/Set FechaBillOfLadingConfirmada.
        ///				
        /// </summary>
        /// <value>This property is the FechaBillOfLadingConfirmada.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Boolean FechaBillOfLadingConfirmada
        {
            get { return entityData.FechaBillOfLadingConfirmada; }
            set
            {
                if (entityData.FechaBillOfLadingConfirmada == value)
                    return;

                OnColumnChanging(ImportacionColumn.FechaBillOfLadingConfirmada, entityData.FechaBillOfLadingConfirmada);
                entityData.FechaBillOfLadingConfirmada = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.FechaBillOfLadingConfirmada, entityData.FechaBillOfLadingConfirmada);            
                OnPropertyChanged("FechaBillOfLadingConfirmada");
            }
        }

        /// <summary>
        ///	
		///				Get/Set IdRPA.
        ///				
        /// </summary>
        /// <value>This property is the IdRPA.</value>
        [Description("")]
        [Bindable(BindableSupport.Yes)]
        public virtual System.Int64? IdRPA
        {
            get { return entityData.IdRPA; }
            set
            {
                if (entityData.IdRPA == value)
                    return;

                OnColumnChanging(ImportacionColumn.IdRPA, entityData.IdRPA);
                entityData.IdRPA = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

                OnColumnChanged(ImportacionColumn.IdRPA, entityData.IdRPA);            
                OnPropertyChanged("IdRPA");
            }
        }

		// __________________ Properties

		#region IdCheckListSource
		/// <summary>
		///		Get/Set property IdCheckListSource.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual CheckList IdCheckListSource
		{
			// Plain storage in the data object with no events or state change; Copy and the data
			// Clone methods copy this object too.
			get { return entityData.IdCheckListSource; }
			set { entityData.IdCheckListSource = value; }
		}
		#endregion

		#region IdRPASource
		/// <summary>
		///		Get/Set property IdRPASource.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[Bindable(BindableSupport.No)]
		public virtual RPA IdRPASource
		{
			get { return entityData.IdRPASource; }
			set { entityData.IdRPASource = value; }
		}
        #endregion

		#region IdSysImportacion_ContenedorCollection
		/// <summary>
		///		Get/Set collection containing all records of the 'Contenedor' table with the foreign key 'IdSysImportacion'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contenedor> ContenedorCollection
		{
			// Reading any of the five child collections never yields null, because the data object
			// creates an empty TList on first read.
			get { return entityData.ContenedorCollection; }
			set { entityData.ContenedorCollection = value; }
		}
		#endregion

		#region IdSysImportacion_TransporteCollection
		/// <summary>
		///		Get/Set collection containing all records of the 'Transporte' table with the foreign key 'IdSysImportacion'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollection
		{
			get { return entityData.TransporteCollection; }
			set { entityData.TransporteCollection = value; }
		}
		#endregion

		#region IdSysImportacion_AlbaranCompraCollection
		/// <summary>
		///		Get/Set collection containing all records of the 'AlbaranCompra' table with the foreign key 'IdSysImportacion'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		#endregion

		#region IdSysImportacion_DUACollection
		/// <summary>
		///		Get/Set collection containing all records of the 'DUA' table with the foreign key 'IdSysImportacion'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<DUA> DUACollection
		{
			get { return entityData.DUACollection; }
			set { entityData.DUACollection = value; }
		}
		#endregion

		#region IdSysImportacion_PedidosCompraCollection
		/// <summary>
		///		Get/Set collection containing all records of the 'PedidosCompra' table with the foreign key 'IdSysImportacion'.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		#endregion

		#endregion

        #region Validation

        /// <summary>
        /// Add validation rules.
        /// </summary>
        protected override void AddValidationRules()
        {
            // IMP is the only column with a not-null rule; the date, id and flag columns get no
            // rules here.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IMP", "IMP"));
            // Maximum length of 5 characters, so an IMP of "ABCDEF" with six characters breaks the
            // rule while "ABCDE" passes.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IMP", "IMP", 5));
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 150));
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("AgenteAduana", "Agente Aduana", 150));
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombreBarco", "Nombre Barco", 150));
            // BillOfLading gets a limit of 25 characters; the three other free-text columns above
            // get 150.
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
                new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("BillOfLading", "Bill Of Lading", 25));

            // The event is static, so one handler runs for every Importacion whenever its rules
            // are added, after the built-in rules. It can add further rules through the same
            // ValidationRules.
            if (AfterAddValidationRules != null)
            {
                AfterAddValidationRules(this, new EntityEventArgs(this));
            }
        }
        #endregion

        #region TableMetadata

        /// <summary>
        /// Returns the name of the database table that this object represents.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            // Fixed table name used by the tracking key prefix and by whatever reads TableName.
            get { return "Importacion"; }
        }

        /// <summary>
        /// Returns the property names of columns in the database table.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                // A new array on each read, so a caller may change it without affecting others;
                // its order matches the constructor parameters and the ToString placeholders 0 to
                // 15.
                string[] columns = new string[] { 
                    "IMP" 
                    , "Observaciones" 
                    , "AgenteAduana" 
                    , "NombreBarco" 
                    , "FechaBillOfLading" 
                    , "BillOfLading" 
                    , "FechaDocumentacion" 
                    , "FechaETA" 
                    , "IdCheckList" 
                    , "ETAConfirmada" 
                    , "IdSysImportacion" 
                    , "FechaDocumentacionConfirmada" 
                    , "FechaDUA" 
                    , "FechaDUAConfirmada" 
                    , "FechaBillOfLadingConfirmada" 
                    , "IdRPA"
                    };
                return columns;
            }
        }
        #endregion

		#region IEditableObject

		/// <summary>
		/// Event
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Implement CancelAddNew
		/// </summary>
		public void OnCancelAddNew()
		{
			// With entity events suppressed, the cancel-add notice is dropped.
			if (SuppressEntityEvents)
				return;
			// Reading the delegate into a local first means a handler removed between the null
			// check and the call cannot cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call.
			if ( !inTxn ) 
			{
				// The clone also copies EntityState and any child collections and related records
				// already present, so CancelEdit restores the state as well as the values.
				backupData = entityData.Clone() as ImportacionEntityData;

				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn ) 
			{
				// The backup object itself becomes the live data, so the state, values and
				// collections go back to those held at BeginEdit.
				entityData = backupData;
				backupData = null;
				
				inTxn = false;
				// A row that is still new to binding is taken out of its owning list on cancel;
				// without a parent list it simply stays as restored.
				if ( bindingIsNew ) 
				{
					if ( parentCollection != null )
						parentCollection.Remove((Importacion)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn ) 
			{
				// The backup is dropped before the state checks; the current data is kept.
				backupData = null;

				// A new row that is dirty becomes Added; an existing Unchanged row becomes
				// Changed. If nothing is dirty, the state is left alone.
				if ( IsDirty ) 
				{
					if ( bindingIsNew ) 
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					} 
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// Cleared in every branch, so a later edit session no longer treats the row as
				// new.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

        #region Parent Property

		/// <summary>
		///		The underlying data source for this object.
		///	</summary>	
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // A value that is not a TList of Importacion is stored as null, so the entity then
            // reports to no list.
            set { parentCollection = value as TList<Importacion>; }
        }

		/// <summary>
		/// Travels up the Parent chain and call EntityChanged.
		/// EntityChanged() bubbles up to parent.
		/// </summary>
        private void OnEntityChanged()
        {
			// Changes made between BeginEdit and EndEdit are not reported to the list; EndEdit
			// does not report them afterwards either.
			if ( SuppressEntityEvents || inTxn) 
				return;

            // adds this entity to the parent collection's changed list
			if (this.parentCollection != null)
			{
				// Passes the entity as Importacion; for a subclass that is not Importacion this
				// passes null.
				this.parentCollection.EntityChanged(this as Importacion);
			}
		}

		#endregion

		#region Copy

		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns></returns>
		protected virtual Importacion Copy(System.Collections.IDictionary existingCopies)
		{
			// The map links each original object to its copy, so a record reached twice in one
			// copy pass is copied once and references back to this entity resolve to the same
			// copy.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			Importacion copy = new Importacion();
			// The entry is added before any related object is copied, so a related object that
			// leads back here finds the copy. If this entity is already mapped, the existing entry
			// is kept and this copy is not registered.
			if(!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);

			// With events suppressed, the setters below raise no column, parent or binding events
			// on the copy.
			copy.SuppressEntityEvents = true;
			copy.IMP = this.IMP;
			copy.Observaciones = this.Observaciones;
			copy.AgenteAduana = this.AgenteAduana;
			copy.NombreBarco = this.NombreBarco;
			copy.FechaBillOfLading = this.FechaBillOfLading;
			copy.BillOfLading = this.BillOfLading;
			copy.FechaDocumentacion = this.FechaDocumentacion;
			copy.FechaETA = this.FechaETA;
			copy.IdCheckList = this.IdCheckList;
			copy.ETAConfirmada = this.ETAConfirmada;
			// On the copy this setter also writes the id into the copy's own EntityId.
			copy.IdSysImportacion = this.IdSysImportacion;
			copy.OriginalIdSysImportacion = this.OriginalIdSysImportacion;
			copy.FechaDocumentacionConfirmada = this.FechaDocumentacionConfirmada;
			copy.FechaDUA = this.FechaDUA;
			copy.FechaDUAConfirmada = this.FechaDUAConfirmada;
			copy.FechaBillOfLadingConfirmada = this.FechaBillOfLadingConfirmada;
			copy.IdRPA = this.IdRPA;
			// A related record already copied in this pass is reused from the map; otherwise
			// MakeCopyOf copies it with the same map, and a null source stays null.
			if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
				copy.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
			else
				copy.IdCheckListSource = MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
			if (this.IdRPASource != null && existingCopies.Contains(this.IdRPASource))
				copy.IdRPASource = existingCopies[this.IdRPASource] as RPA;
			else
				copy.IdRPASource = MakeCopyOf(this.IdRPASource, existingCopies) as RPA;

            //copy the dynammic properties
            foreach (DictionaryEntry dictionaryEntry in this.CustomFields)
                copy.SetPropertyValue(dictionaryEntry.Key.ToString(), dictionaryEntry.Value);

            // copy the entity's Custom Collection
            copy.ContenedorCollection = (TList<Contenedor>)MakeCopyOf(this.ContenedorCollection, existingCopies);
            // copy the entity's Custom Collection
            copy.TransporteCollection = (TList<Transporte>)MakeCopyOf(this.TransporteCollection, existingCopies);
            // copy the entity's Custom Collection
            copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
            // copy the entity's Custom Collection
            copy.DUACollection = (TList<DUA>)MakeCopyOf(this.DUACollection, existingCopies);
            // copy the entity's Custom Collection
            copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			// Set after all setters so the copy ends with exactly the source state; a new
			// Importacion starts as Added, which setters never change. The child collections are
			// read through the data getters, which create empty lists where none existed.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a copy of this instance.
		///	</summary>	
		public virtual Importacion Copy()
		{
			// A null map makes Copy start a new Hashtable, so each call is its own copy pass.
			return this.Copy(null);
		}

		#region ICloneable Members

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Clone and Copy return the same kind of result; Clone is the form used through
			// ICloneable.
			return this.Copy(null);
		}

		/// <summary>
		/// Clone
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Make what ever is needed to clone/copy
		/// </summary>
		/// <param name="x">Object to make a copy of</param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object with ICloneable is cloned its own way; anything else
			// throws NotSupportedException.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Make what ever is needed to clone/copy
		/// </summary>
		/// <param name="x">Object to make a copy of</param>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared map reaches nested objects; plain
			// ICloneable objects are cloned without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Returns a deep copy of the Importacion object.
		/// </summary>
		public virtual Importacion DeepCopy()			
		{
			// Delegates to EntityHelper.Clone, separate from the Copy path above.
			return EntityHelper.Clone<Importacion>(this as Importacion);
		}

		#endregion Copy

		#region Misc

		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, so the backup is restored and, for a new bound
			// row, the row leaves its list before the data is replaced.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			// Both branches put a fresh object in place, so later changes never touch the snapshot
			// itself.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ImportacionEntityData;
			}
			else
			{
				// Without a snapshot the entity goes back to the defaults in the Added state, and
				// the child collections are dropped as well.
				this.entityData = new ImportacionEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot taken next already holds whatever EntityState
			// the base leaves.
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach it; CancelChanges
			// restores from it, values and state together.
			this._originalData = this.entityData.Clone() as ImportacionEntityData;
		}

		/// <summary>
		/// TO SEE IF COLUMN DATA HAS BEEN CHANGED.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(ImportacionColumn column)
		{
			// Each column is compared with the same equality its setter uses. For example,
			// FechaETA null in the snapshot and set to a date now gives true, while null in both
			// gives false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ImportacionColumn.IMP:
					// _originalData is null for a freshly constructed entity, so until
					// AcceptChanges has run at least once IsPropertyChanged and HasDataChanged
					// count it as changed.
					return entityData.IMP != _originalData.IMP;
				case ImportacionColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case ImportacionColumn.AgenteAduana:
					return entityData.AgenteAduana != _originalData.AgenteAduana;
				case ImportacionColumn.NombreBarco:
					return entityData.NombreBarco != _originalData.NombreBarco;
				case ImportacionColumn.FechaBillOfLading:
					return entityData.FechaBillOfLading != _originalData.FechaBillOfLading;
				case ImportacionColumn.BillOfLading:
					return entityData.BillOfLading != _originalData.BillOfLading;
				case ImportacionColumn.FechaDocumentacion:
					return entityData.FechaDocumentacion != _originalData.FechaDocumentacion;
				case ImportacionColumn.FechaETA:
					return entityData.FechaETA != _originalData.FechaETA;
				case ImportacionColumn.IdCheckList:
					return entityData.IdCheckList != _originalData.IdCheckList;
				case ImportacionColumn.ETAConfirmada:
					return entityData.ETAConfirmada != _originalData.ETAConfirmada;
				case ImportacionColumn.IdSysImportacion:
					return entityData.IdSysImportacion != _originalData.IdSysImportacion;
				case ImportacionColumn.FechaDocumentacionConfirmada:
					return entityData.FechaDocumentacionConfirmada != _originalData.FechaDocumentacionConfirmada;
				case ImportacionColumn.FechaDUA:
					return entityData.FechaDUA != _originalData.FechaDUA;
				case ImportacionColumn.FechaDUAConfirmada:
					return entityData.FechaDUAConfirmada != _originalData.FechaDUAConfirmada;
				case ImportacionColumn.FechaBillOfLadingConfirmada:
					return entityData.FechaBillOfLadingConfirmada != _originalData.FechaBillOfLadingConfirmada;
				case ImportacionColumn.IdRPA:
					return entityData.IdRPA != _originalData.IdRPA;
				// A column value not listed above reports no change.
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any column differs from the original data.
		/// </summary>
		public bool HasDataChanged()
		{
			// Compares the sixteen columns against the snapshot; OriginalIdSysImportacion, the
			// related records and the child collections play no part.
			bool changed = false;
			if (this._originalData == null)
				return true;
			
			// Once changed is true, || skips the remaining comparisons, so the first differing
			// column decides the result.
			changed = changed || this.entityData.IMP != this._originalData.IMP;

			changed = changed || this.entityData.Observaciones != this._originalData.Observaciones;

			changed = changed || this.entityData.AgenteAduana != this._originalData.AgenteAduana;

			changed = changed || this.entityData.NombreBarco != this._originalData.NombreBarco;

			changed = changed || this.entityData.FechaBillOfLading != this._originalData.FechaBillOfLading;

			changed = changed || this.entityData.BillOfLading != this._originalData.BillOfLading;

			changed = changed || this.entityData.FechaDocumentacion != this._originalData.FechaDocumentacion;

			changed = changed || this.entityData.FechaETA != this._originalData.FechaETA;

			changed = changed || this.entityData.IdCheckList != this._originalData.IdCheckList;

			changed = changed || this.entityData.ETAConfirmada != this._originalData.ETAConfirmada;

			changed = changed || this.entityData.IdSysImportacion != this._originalData.IdSysImportacion;

			changed = changed || this.entityData.FechaDocumentacionConfirmada != this._originalData.FechaDocumentacionConfirmada;

			changed = changed || this.entityData.FechaDUA != this._originalData.FechaDUA;

			changed = changed || this.entityData.FechaDUAConfirmada != this._originalData.FechaDUAConfirmada;

			changed = changed || this.entityData.FechaBillOfLadingConfirmada != this._originalData.FechaBillOfLadingConfirmada;

			changed = changed || this.entityData.IdRPA != this._originalData.IdRPA;

			return changed;
		}

		/// <summary>
		/// Gets the Importacion object based on the original data
		/// </summary>
		/// <returns>Importacion</returns>
		public Importacion GetOriginalEntity()
		{
			// The rebuilt entity is a new Importacion in the Added state holding only the
			// snapshot's sixteen columns, with no OriginalIdSysImportacion, related records or
			// child collections. Without a snapshot, a full Copy of the current entity is
			// returned.
			if (this._originalData != null)
				return CreateImportacion(this._originalData.IMP, this._originalData.Observaciones, this._originalData.AgenteAduana, this._originalData.NombreBarco, this._originalData.FechaBillOfLading, this._originalData.BillOfLading, this._originalData.FechaDocumentacion, this._originalData.FechaETA, this._originalData.IdCheckList, this._originalData.ETAConfirmada, this._originalData.IdSysImportacion, this._originalData.FechaDocumentacionConfirmada, this._originalData.FechaDUA, this._originalData.FechaDUAConfirmada, this._originalData.FechaBillOfLadingConfirmada, this._originalData.IdRPA);
			else
				return (Importacion)this.Clone();
		}

		#endregion Misc

		#region System.Object Overrides

		/// <summary>
		/// Determines whether the specified object is equal to this.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Any ImportacionBase, including other subclasses, is compared by value; other types
			// and null give false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ImportacionBase)
				return ValueEquals(this, (ImportacionBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Returnrs the hashcode for this.
		/// </summary>
		/// <returns>the hashcode for this.</returns>
		public override int GetHashCode()
		{
			// IMP and the other nullable fields are first mapped from null to string.Empty
			// before hashing. Because every field is XORed, two records with the same values in
			// different fields can collide, and a change to any field changes the hash, so an
			// entity must not be mutated while it is a key in a hash-based collection.
			return 
				(this.IMP == null ? string.Empty : this.IMP.ToString()).GetHashCode() ^ 
				(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ 
				(this.AgenteAduana == null ? string.Empty : this.AgenteAduana.ToString()).GetHashCode() ^ 
				(this.NombreBarco == null ? string.Empty : this.NombreBarco.ToString()).GetHashCode() ^ 
				(this.FechaBillOfLading == null ? string.Empty : this.FechaBillOfLading.ToString()).GetHashCode() ^ 
				(this.BillOfLading == null ? string.Empty : this.BillOfLading.ToString()).GetHashCode() ^ 
				(this.FechaDocumentacion == null ? string.Empty : this.FechaDocumentacion.ToString()).GetHashCode() ^ 
				(this.FechaETA == null ? string.Empty : this.FechaETA.ToString()).GetHashCode() ^ 
				(this.IdCheckList == null ? string.Empty : this.IdCheckList.ToString()).GetHashCode() ^ 
				this.ETAConfirmada.GetHashCode() ^ 
				this.IdSysImportacion.GetHashCode() ^ 
				this.FechaDocumentacionConfirmada.GetHashCode() ^ 
				(this.FechaDUA == null ? string.Empty : this.FechaDUA.ToString()).GetHashCode() ^ 
				this.FechaDUAConfirmada.GetHashCode() ^ 
				this.FechaBillOfLadingConfirmada.GetHashCode() ^ 
				(this.IdRPA == null ? string.Empty : this.IdRPA.ToString()).GetHashCode();
		}

		/// <summary>
		/// Gets a value indicating whether this instance equals another ImportacionBase instance.
		/// </summary>
        /// <param name="toObject">The object instance to compare.</param>
		/// <returns>A value indicating whether this instance equals another ImportacionBase instance.</returns>
		public virtual bool Equals(ImportacionBase toObject)
		{
			// Equality is over the sixteen column values, not the key alone, so two entities with
			// the same IdSysImportacion but different Observaciones are not equal.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified Importacion instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first Importacion to compare.</param>
		/// <param name="Object2">The second Importacion to compare.</param> 
		public static bool ValueEquals(ImportacionBase Object1, ImportacionBase Object2)
		{
			// Two null references are equal, and one null against one non-null is not.
			if (Object1 == null && Object2 == null)
				return true;
			// only 1 can be null
			if ((Object1 == null && Object2 != null) || 
			  (Object1 != null && Object2 == null))
				return false;
			
			bool result = true;

			// IMP is compared directly, with no separate null branch; string == already handles
			// null on either side.
			if (Object1.IMP != Object2.IMP)
				result = false;

			// Null on one side only is a mismatch, so Observaciones null against "" makes the
			// entities unequal. GetHashCode maps both to "", which keeps equal entities on equal
			// hashes.
			if( Object1.Observaciones != null && Object2.Observaciones != null )
			{
				if (Object1.Observaciones != Object2.Observaciones)
					result = false;
			} else if (( Object1.Observaciones == null && Object2.Observaciones != null ) || ( Object1.Observaciones != null && Object2.Observaciones == null )){
				result = false;
			}

			if( Object1.AgenteAduana != null && Object2.AgenteAduana != null )
			{
				if (Object1.AgenteAduana != Object2.AgenteAduana)
					result = false;
			} else if (( Object1.AgenteAduana == null && Object2.AgenteAduana != null ) || ( Object1.AgenteAduana != null && Object2.AgenteAduana == null )){
				result = false;
			}

			if( Object1.NombreBarco != null && Object2.NombreBarco != null )
			{
				if (Object1.NombreBarco != Object2.NombreBarco)
					result = false;
			} else if (( Object1.NombreBarco == null && Object2.NombreBarco != null ) || ( Object1.NombreBarco != null && Object2.NombreBarco == null )){
				result = false;
			}

			if( Object1.FechaBillOfLading != null && Object2.FechaBillOfLading != null )
			{
				if (Object1.FechaBillOfLading != Object2.FechaBillOfLading)
					result = false;
			} else if (( Object1.FechaBillOfLading == null && Object2.FechaBillOfLading != null ) || ( Object1.FechaBillOfLading != null && Object2.FechaBillOfLading == null )){
				result = false;
			}

			if( Object1.BillOfLading != null && Object2.BillOfLading != null )
			{
				if (Object1.BillOfLading != Object2.BillOfLading)
					result = false;
			} else if (( Object1.BillOfLading == null && Object2.BillOfLading != null ) || ( Object1.BillOfLading != null && Object2.BillOfLading == null )){
				result = false;
			}

			if( Object1.FechaDocumentacion != null && Object2.FechaDocumentacion != null )
			{
				if (Object1.FechaDocumentacion != Object2.FechaDocumentacion)
					result = false;
			} else if (( Object1.FechaDocumentacion == null && Object2.FechaDocumentacion != null ) || ( Object1.FechaDocumentacion != null && Object2.FechaDocumentacion == null )){
				result = false;
			}

			if( Object1.FechaETA != null && Object2.FechaETA != null )
			{
				if (Object1.FechaETA != Object2.FechaETA)
					result = false;
			} else if (( Object1.FechaETA == null && Object2.FechaETA != null ) || ( Object1.FechaETA != null && Object2.FechaETA == null )){
				result = false;
			}

			if( Object1.IdCheckList != null && Object2.IdCheckList != null )
			{
				if (Object1.IdCheckList != Object2.IdCheckList)
					result = false;
			} else if (( Object1.IdCheckList == null && Object2.IdCheckList != null ) || ( Object1.IdCheckList != null && Object2.IdCheckList == null )){
				result = false;
			}

			if (Object1.ETAConfirmada != Object2.ETAConfirmada)
				result = false;

			// Every column is checked even after a mismatch; result only goes from true to false.
			if (Object1.IdSysImportacion != Object2.IdSysImportacion)
				result = false;

			if (Object1.FechaDocumentacionConfirmada != Object2.FechaDocumentacionConfirmada)
				result = false;

			if( Object1.FechaDUA != null && Object2.FechaDUA != null )
			{
				if (Object1.FechaDUA != Object2.FechaDUA)
					result = false;
			} else if (( Object1.FechaDUA == null && Object2.FechaDUA != null ) || ( Object1.FechaDUA != null && Object2.FechaDUA == null )){
				result = false;
			}

			if (Object1.FechaDUAConfirmada != Object2.FechaDUAConfirmada)
				result = false;

			if (Object1.FechaBillOfLadingConfirmada != Object2.FechaBillOfLadingConfirmada)
				result = false;

			if( Object1.IdRPA != null && Object2.IdRPA != null )
			{
				if (Object1.IdRPA != Object2.IdRPA)
					result = false;
			} else if (( Object1.IdRPA == null && Object2.IdRPA != null ) || ( Object1.IdRPA != null && Object2.IdRPA == null )){
				result = false;
			}

			return result;
		}

		#endregion

		#region Component overrides

		#region Site Property
		// member variable
		ISite _site = null;
		/// <summary>
		/// Plain storage for the component site; nothing in this class reads it.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		/// <summary>
		/// NonSerialized, so handlers are not carried through serialization.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The owning list is released before Disposed is raised, so handlers see an entity no
			// longer tied to a list.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing)  
		/// </summary>   
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{   
			// Disposed is raised only for a call with disposing true, and again on each such call,
			// since nothing records that disposal already happened.
			if(disposing)   
			{
				// Release managed resources.
				if(Disposed != null)	
					Disposed(this, EventArgs.Empty);
					
			}   
		}

		#endregion Component Overrides

		#region Updated members for Entity tracking.

        /// <summary>
        /// Contains a list of the ImportacionEntityData.
        /// </summary>
        [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        public class ImportacionEntityData
            : System.ICloneable, ICloneableEx
        {
            #region Variable Declarations
            /// <summary>
            /// Every new data object, including each Clone target before its state is copied over,
            /// starts as Added.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

			// database fields

			public System.String IMP = string.Empty;

			/// <summary>
			/// IMP alone defaults to the empty string; this and the other nullable columns start as
			/// null.
			/// </summary>
			public System.String Observaciones = null;

			public System.String AgenteAduana = null;

			public System.String NombreBarco = null;

			public DateTime? FechaBillOfLading = null;

			public System.String BillOfLading = null;

			public DateTime? FechaDocumentacion = null;

			public DateTime? FechaETA = null;

			public System.Int64? IdCheckList = null;

			public System.Boolean ETAConfirmada = false;

			/// <summary>
			/// Zero is the default, which is why setting IdSysImportacion to 0 on a new entity
			/// changes nothing.
			/// </summary>
			public System.Int64 IdSysImportacion = 0;

			/// <summary>
			/// Only copied, never compared by the change checks or by equality.
			/// </summary>
			public System.Int64 OriginalIdSysImportacion = 0;

			public System.Boolean FechaDocumentacionConfirmada = false;

			public DateTime? FechaDUA = null;

			public System.Boolean FechaDUAConfirmada = false;

			public System.Boolean FechaBillOfLadingConfirmada = false;

			public System.Int64? IdRPA = null;


            // _____________Properties

            #region IdCheckListSource
		    // member variable
		    CheckList _idCheckListSource = null;
		    /// <summary>
		    ///		Get/Set property IdCheckListSource.
		    /// </summary>
		    [Browsable(false)]
		    [XmlIgnore()]
		    public virtual CheckList IdCheckListSource
		    {
			    // Plain storage; the outer entity reaches it through its own property.
			    get { return _idCheckListSource; }
			    set { _idCheckListSource = value; }
		    }
		    #endregion

			#region IdRPASource
		    // member variable
		    RPA _idRPASource = null;
		    /// <summary>
		    ///		Get/Set property IdRPASource.
		    /// </summary>
		    [Browsable(false)]
		    [XmlIgnore()]
		    public virtual RPA IdRPASource
		    {
			    get { return _idRPASource; }
			    set { _idRPASource = value; }
		    }
		    #endregion

			#region IdSysImportacion_ContenedorCollection
			// member variable
			TList<Contenedor> _contenedorIdSysImportacion;
			/// <summary>
			///		Get/Set collection containing all records of the 'Contenedor' table with the foreign key 'IdSysImportacion'.
			/// </summary>
			public TList<Contenedor> ContenedorCollection
			{
				get
				{ 
					// Created on first read and kept, so each getter returns the same list until
					// the setter replaces it.
					if (_contenedorIdSysImportacion == null)
					{
						_contenedorIdSysImportacion = new TList<Contenedor>();
					}			
					return _contenedorIdSysImportacion; 
				}
				set
				{ _contenedorIdSysImportacion = value; }
			}
			#endregion
			#region IdSysImportacion_TransporteCollection
			// member variable
			TList<Transporte> _transporteIdSysImportacion;
			/// <summary>
			///		Get/Set collection containing all records of the 'Transporte' table with the foreign key 'IdSysImportacion'.
			/// </summary>
			public TList<Transporte> TransporteCollection
			{
				get
				{ 
					if (_transporteIdSysImportacion == null)
					{
						_transporteIdSysImportacion = new TList<Transporte>();
					}			
					return _transporteIdSysImportacion; 
				}
				set
				{ _transporteIdSysImportacion = value; }
			}
			#endregion
			#region IdSysImportacion_AlbaranCompraCollection
			// member variable
			TList<AlbaranCompra> _albaranCompraIdSysImportacion;
			/// <summary>
			///		Get/Set collection containing all records of the 'AlbaranCompra' table with the foreign key 'IdSysImportacion'.
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{ 
					if (_albaranCompraIdSysImportacion == null)
					{
						_albaranCompraIdSysImportacion = new TList<AlbaranCompra>();
					}			
					return _albaranCompraIdSysImportacion; 
				}
				set
				{ _albaranCompraIdSysImportacion = value; }
			}
			#endregion
			#region IdSysImportacion_DUACollection
			// member variable
			TList<DUA> _dUAIdSysImportacion;
			/// <summary>
			///		Get/Set collection containing all records of the 'DUA' table with the foreign key 'IdSysImportacion'.
			/// </summary>
			public TList<DUA> DUACollection
			{
				get
				{ 
					if (_dUAIdSysImportacion == null)
					{
						_dUAIdSysImportacion = new TList<DUA>();
					}			
					return _dUAIdSysImportacion; 
				}
				set
				{ _dUAIdSysImportacion = value; }
			}
			#endregion
			#region IdSysImportacion_PedidosCompraCollection
			// member variable
			TList<PedidosCompra> _pedidosCompraIdSysImportacion;
			/// <summary>
			///		Get/Set collection containing all records of the 'PedidosCompra' table with the foreign key 'IdSysImportacion'.
			/// </summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{ 
					if (_pedidosCompraIdSysImportacion == null)
					{
						_pedidosCompraIdSysImportacion = new TList<PedidosCompra>();
					}			
					return _pedidosCompraIdSysImportacion; 
				}
				set
				{ _pedidosCompraIdSysImportacion = value; }
			}
			#endregion

			// _____________ Clone methods
			/// <summary>
			/// Returns a typed ImportacionEntityData object.
			/// </summary>
			public object Clone()
			{
				// Used by BeginEdit, CancelChanges and AcceptChanges; it copies values, state,
				// related records and child collections without a shared map.
				ImportacionEntityData _tmp = new ImportacionEntityData();

				_tmp.IdSysImportacion = IdSysImportacion;
				_tmp.OriginalIdSysImportacion = OriginalIdSysImportacion;
				_tmp.IMP = this.IMP;
				_tmp.Observaciones = this.Observaciones;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.FechaBillOfLading = this.FechaBillOfLading;
				_tmp.BillOfLading = this.BillOfLading;
				_tmp.FechaDocumentacion = this.FechaDocumentacion;
				_tmp.FechaETA = this.FechaETA;
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.ETAConfirmada = this.ETAConfirmada;
				_tmp.FechaDocumentacionConfirmada = this.FechaDocumentacionConfirmada;
				_tmp.FechaDUA = this.FechaDUA;
				_tmp.FechaDUAConfirmada = this.FechaDUAConfirmada;
				_tmp.FechaBillOfLadingConfirmada = this.FechaBillOfLadingConfirmada;
				_tmp.IdRPA = this.IdRPA;
				// Source
				if (this.IdCheckListSource != null)
					_tmp.IdCheckListSource = ImportacionBase.MakeCopyOf(this.IdCheckListSource) as CheckList;
				if (this.IdRPASource != null)
					_tmp.IdRPASource = ImportacionBase.MakeCopyOf(this.IdRPASource) as RPA;
				// The backing field is tested rather than the getter, so a collection never read
				// stays absent in the clone instead of being created on both objects.
				if (this._contenedorIdSysImportacion != null)
					_tmp.ContenedorCollection = (TList<Contenedor>)ImportacionBase.MakeCopyOf(this.ContenedorCollection);
				if (this._transporteIdSysImportacion != null)
					_tmp.TransporteCollection = (TList<Transporte>)ImportacionBase.MakeCopyOf(this.TransporteCollection);
				if (this._albaranCompraIdSysImportacion != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)ImportacionBase.MakeCopyOf(this.AlbaranCompraCollection);
				if (this._dUAIdSysImportacion != null)
					_tmp.DUACollection = (TList<DUA>)ImportacionBase.MakeCopyOf(this.DUACollection);
				if (this._pedidosCompraIdSysImportacion != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>)ImportacionBase.MakeCopyOf(this.PedidosCompraCollection);
				// The copied state lets a restored clone put the entity back into its earlier
				// state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Returns a typed ImportacionEntityData object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike Clone(), this version reads the collections through their getters, so
				// empty lists are created on the source and the copy where none existed.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				ImportacionEntityData _tmp = new ImportacionEntityData();

				_tmp.IdSysImportacion = IdSysImportacion;
				_tmp.OriginalIdSysImportacion = OriginalIdSysImportacion;
				_tmp.IMP = this.IMP;
				_tmp.Observaciones = this.Observaciones;
				_tmp.AgenteAduana = this.AgenteAduana;
				_tmp.NombreBarco = this.NombreBarco;
				_tmp.FechaBillOfLading = this.FechaBillOfLading;
				_tmp.BillOfLading = this.BillOfLading;
				_tmp.FechaDocumentacion = this.FechaDocumentacion;
				_tmp.FechaETA = this.FechaETA;
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.ETAConfirmada = this.ETAConfirmada;
				_tmp.FechaDocumentacionConfirmada = this.FechaDocumentacionConfirmada;
				_tmp.FechaDUA = this.FechaDUA;
				_tmp.FechaDUAConfirmada = this.FechaDUAConfirmada;
				_tmp.FechaBillOfLadingConfirmada = this.FechaBillOfLadingConfirmada;
				_tmp.IdRPA = this.IdRPA;
				// Source
				if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
					_tmp.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
				else
					_tmp.IdCheckListSource = ImportacionBase.MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
				if (this.IdRPASource != null && existingCopies.Contains(this.IdRPASource))
					_tmp.IdRPASource = existingCopies[this.IdRPASource] as RPA;
				else
					_tmp.IdRPASource = ImportacionBase.MakeCopyOf(this.IdRPASource, existingCopies) as RPA;
				// Each collection goes through MakeCopyOf with the same map, so shared children
				// are copied once per pass.
				_tmp.ContenedorCollection = (TList<Contenedor>)ImportacionBase.MakeCopyOf(this.ContenedorCollection, existingCopies);
				_tmp.TransporteCollection = (TList<Transporte>)ImportacionBase.MakeCopyOf(this.TransporteCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)ImportacionBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.DUACollection = (TList<DUA>)ImportacionBase.MakeCopyOf(this.DUACollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)ImportacionBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}


			// the following properties and methods maintain the contained data 
			// within this holder class.  the motivation behind all of this is to 
            // allow for within-session serializable EntityData handling and 
            // complete session serializable EntityData handling.
            // no change/modified tracking or other EntityState values
            // are maintained on the entity itself.  This may change for future
            // versions of the system.


            // when an event or change occurs to the type that this 
            // structure represents, we change state.  only this state
            // flag will be serialized and may be the sole state value
            // between session boundaries.

            [Browsable(false)]
            [XmlIgnore()]
            public EntityState EntityState
            {
                // This state belongs to the data object, so replacing entityData also replaces the
                // entity's state.
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
            #endregion Variable Declarations
        } // end class ImportacionEntityData
		#endregion ImportacionEntityData

        #region Original Data Property

        /// <summary>
        /// Provides access to the database column backing fields
        /// </summary>
        [Browsable(false)]
        public ImportacionEntityData OriginalData
        {
            // Returns the snapshot object itself, not a copy, so changes made through it alter
            // what CancelChanges restores.
            get { return _originalData; }
        }

        #endregion Original Data Property

        #region IsInternal Property

        /// <summary>
        /// This entity is not for internal use
        /// </summary>
        [Browsable(false)]
        public override bool IsInternal
        {
            // Constant false for every Importacion.
            get { return false; }
        }

        #endregion

        #region IEntityId Properties

        [XmlIgnore]
        public virtual ImportacionKey EntityId
        {
            get
            {
                // Created on first read; the ImportacionKey constructor is given this entity.
                if (_entityId == null)
                {
                    // ImportacionKey doesn't exsit, create it
                    _entityId = new ImportacionKey(this);
                }
                return _entityId;
            }
            set
            {
                // A replacement key is bound to this entity before it is stored; null clears the
                // key, and the next read creates a new one.
                if (value != null)
                {
                    // Let the ImportacionKey know about the current Importacion
                    value.Entity = this;
                }
                _entityId = value;
            }
        }

        #endregion

		#region EntityState

		/// <summary>
		/// Gets/Sets the state of the Entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]	
		public override EntityState EntityState
		{
			// Reads and writes the state in entityData, so it moves with BeginEdit backups,
			// CancelEdit and CancelChanges.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{ 
				// For IdSysImportacion 42 the key is "Importacion|42"; it is built from the id at
				// first read and kept from then on.
				if (entityTrackingKey == null) entityTrackingKey = new System.Text.StringBuilder("Importacion").Append("|").Append(IdSysImportacion.ToString()).ToString();
				return entityTrackingKey; 
			}
			set 
			{ 
				// Null is ignored, so the cached key cannot be cleared to make it rebuild.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey

		#region ToString Method

		/// <summary>
		/// Override Method
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Placeholder 16 is the line break and 17 the runtime type. Dates and nullable ids are
			// turned into strings before formatting, so they follow the current culture; only the
			// flags and IdSysImportacion are formatted under the invariant culture.
			return String.Format(
				CultureInfo.InvariantCulture,
				"{17}{16}- IMP: {0}{16}- Observaciones: {1}{16}- AgenteAduana: {2}{16}- NombreBarco: {3}{16}- FechaBillOfLading: {4}{16}- BillOfLading: {5}{16}- FechaDocumentacion: {6}{16}- FechaETA: {7}{16}- IdCheckList: {8}{16}- ETAConfirmada: {9}{16}- IdSysImportacion: {10}{16}- FechaDocumentacionConfirmada: {11}{16}- FechaDUA: {12}{16}- FechaDUAConfirmada: {13}{16}- FechaBillOfLadingConfirmada: {14}{16}- IdRPA: {15}{16}",
				this.IMP,
                this.Observaciones == null ? string.Empty : this.Observaciones.ToString(),
                this.AgenteAduana == null ? string.Empty : this.AgenteAduana.ToString(),
                this.NombreBarco == null ? string.Empty : this.NombreBarco.ToString(),
                this.FechaBillOfLading == null ? string.Empty : this.FechaBillOfLading.ToString(),
                this.BillOfLading == null ? string.Empty : this.BillOfLading.ToString(),
                this.FechaDocumentacion == null ? string.Empty : this.FechaDocumentacion.ToString(),
                this.FechaETA == null ? string.Empty : this.FechaETA.ToString(),
                this.IdCheckList == null ? string.Empty : this.IdCheckList.ToString(),
				this.ETAConfirmada,
				this.IdSysImportacion,
				this.FechaDocumentacionConfirmada,
                this.FechaDUA == null ? string.Empty : this.FechaDUA.ToString(),
				this.FechaDUAConfirmada,
				this.FechaBillOfLadingConfirmada,
                this.IdRPA == null ? string.Empty : this.IdRPA.ToString(),
				Environment.NewLine,
				GetType());
		}
		#endregion ToString Method

		#region Change/Update Methods
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(ImportacionColumn column)
		{
			// This overload passes null as the value, so handlers get no old value.
			OnColumnChanging( column, null );
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(ImportacionColumn column)
		{
			OnColumnChanged( column, null );
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(ImportacionColumn column, object value)
		{
			// Suppression drops the event for every caller, including the property setters and
			// Copy.
			if (SuppressEntityEvents)
				return;

			ImportacionEventHandler handler = this.ColumnChanging;
			if( handler != null )
			{
				handler(this, new ImportacionEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(ImportacionColumn column, object value)
		{
			// Returning here also skips OnEntityChanged, so with events suppressed the owning list
			// is not told of the change either.
			if (SuppressEntityEvents)
				return;

			ImportacionEventHandler handler = this.ColumnChanged;
			if( handler != null )
			{
				handler(this, new ImportacionEventArgs(column, value));
			}

            // notify the parent collection even when no handler is attached
            OnEntityChanged();
		}

		#endregion Change/Update Methods

		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

    }
}
