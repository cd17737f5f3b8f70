using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	///	<summary>
	///	The base class for <see cref="LoteLineaPedido"/> that
	/// represents a record in the '<c>LoteLineaPedido</c>' table.
	///	</summary>
	///	<seealso cref="LoteLineaPedido"/>
	///	<seealso cref="LoteLineaPedidoKey"/>
	[Serializable]
	[CLSCompliant(true)] 
	public abstract partial class LoteLineaPedidoBase 
		: EntityBase
		, ILoteLineaPedido, Obvobex.Altrix.Model.IEntityId<LoteLineaPedidoKey>
		, System.ComponentModel.IEditableObject, System.IComparable
		, IEntity
		, System.ICloneable, ICloneableEx
		, System.ComponentModel.IComponent
	{
		#region Variable Declarations

		///	<summary>
		///	Hold the inner data of the entity.
		///	</summary>
		private LoteLineaPedidoEntityData entityData;
		
		///	<summary>
		///	Used for tracking the original data of an entity.
		///	</summary>
		private LoteLineaPedidoEntityData _originalData;

		///	<summary>
		///	Hold a copy of the inner data of the entity.
		///	This is always loaded when the <see cref="IEditableObject.BeginEdit"/>
		///	method is called.
		///	</summary>
		private LoteLineaPedidoEntityData backupData;
		
		///	<summary>
		///	Identity of the tracking object
		///	</summary>
		private string entityTrackingKey;

		///	<summary>
		///	Parent <see cref="TList&lt;LoteLineaPedido&gt;"/> Collection.
		///	</summary>
		[NonSerialized]
		private TList<LoteLineaPedido> parentCollection;

		private LoteLineaPedidoKey _entityId;

		///	<summary>
		///	Indicates whether an edit started by <see cref="IEditableObject.BeginEdit"/> is in progress.
		///	</summary>
		private bool inTxn = false;

		///	<summary>
		///	The site of the component.
		///	</summary>
		private ISite _site = null;
		#endregion Variable Declarations
		
		#region Static Query Methods
		#endregion Static Query Methods

		#region CUD Methods
		///	<summary>
		///	Persists the <see cref="LoteLineaPedido"/> record represented by this <see cref="LoteLineaPedido"/>
		///	to a new row in the database.
		///	</summary>
		///	<param name="_idLineaPedido"> Idlinea pedido. </param>
		///	<param name="_idLote"> Idlote. </param>
		///	<param name="_unidades"> Unidades. </param>
		///	<param name="_liberado"> Liberado. </param>
		///	<param name="_aviso"> Aviso. </param>
		///	<param name="_analiticaEmitida"> Analitica emitida. </param>
		///	<param name="_fechaAsignacion"> Fecha asignacion. </param>
		///	<param name="_observacionesLote"> Observaciones lote. </param>
		///	<param name="_idDocCertificadoAnalisis"> Iddoc certificado analisis. </param>
		///	<returns> A <see cref="LoteLineaPedido"/> instance.</returns>
		public static LoteLineaPedido CreateLoteLineaPedido(long _idLineaPedido, string _idLote, decimal _unidades, bool _liberado, bool _aviso, bool _analiticaEmitida, DateTime _fechaAsignacion, string _observacionesLote, string _idDocCertificadoAnalisis)
		{
			// The factory goes through the setters, so events fire and the key object is updated.
			// The instance is left in the Added state.
			LoteLineaPedido newInstance = new LoteLineaPedido();
			newInstance.IdLineaPedido = _idLineaPedido;
			newInstance.IdLote = _idLote;
			newInstance.Unidades = _unidades;
			newInstance.Liberado = _liberado;
			newInstance.Aviso = _aviso;
			newInstance.AnaliticaEmitida = _analiticaEmitida;
			newInstance.FechaAsignacion = _fechaAsignacion;
			newInstance.ObservacionesLote = _observacionesLote;
			newInstance.IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
	
			return newInstance;
		}	
		#endregion CUD Methods
		
		#region Source Based Selector Methods
		#endregion Source Based Selector Methods
		
		#region Constructors

			#region Default Constructor

		///	<summary>
		///	Initializes a new instance of the <see cref="LoteLineaPedido"/> class.
		///	</summary>		
		public LoteLineaPedidoBase()
		{
			entityData = new LoteLineaPedidoEntityData();
			backupData = null;
		}
			
			#endregion Default Constructor
			
			#region Required Fields Only Constructor

		///	<summary>
		///	Initializes a new instance of the <see cref="LoteLineaPedido"/> class.
		///	</summary>		
		public LoteLineaPedidoBase(long _idLineaPedido, string _idLote, decimal _unidades, bool _liberado, bool _aviso, bool _analiticaEmitida, DateTime _fechaAsignacion, string _observacionesLote, string _idDocCertificadoAnalisis)
		{
			entityData = new LoteLineaPedidoEntityData();
			backupData = null;

			// The setters run here so that the key object and change events follow the given
			// values, exactly as in CreateLoteLineaPedido.
			this.IdLineaPedido = _idLineaPedido;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.Liberado = _liberado;
			this.Aviso = _aviso;
			this.AnaliticaEmitida = _analiticaEmitida;
			this.FechaAsignacion = _fechaAsignacion;
			this.ObservacionesLote = _observacionesLote;
			this.IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
		}
			
			#endregion Required Fields Only Constructor
		#endregion Constructors

		#region Public Properties
		
		///<summary>
		/// ,
		///	<para>
		/// Primary Key: PK__LoteLine__2AD6FE04008272EA
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaPedido
		{
			get
			{
				return entityData.IdLineaPedido;
			}
			
			set
			{
				// An equal value returns early: no events fire and the state is left alone.
				if (entityData.IdLineaPedido == value)
					return; // no change
					
				// The old value is passed with the Changing event and the new value with the
				// Changed event.
				OnColumnChanging(LoteLineaPedidoColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				// The cached key object is kept in step with the key column. EntityTrackingKey is
				// not: once built, it keeps the old values.
				EntityId.IdLineaPedido = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state
				// when edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// This property provides access to the value of the IdLineaPedido field
		/// before any changes were made.  If no changes have been made, the
		/// value will be the same as the IdLineaPedido field.		
		/// Primary Key: PK__LoteLine__2AD6FE04008272EA
		/// </para>
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaPedido
		{
			get { return entityData.OriginalIdLineaPedido; }
			// Setting an Original value raises no events and does not change the state.
			set { entityData.OriginalIdLineaPedido = value; }
		}
		///<summary>
		/// ,
		///	<para>
		/// Primary Key: PK__LoteLine__2AD6FE04008272EA
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			
			set
			{
				if (entityData.IdLote == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				// Same sync as for IdLineaPedido: the key object follows the IdLote column.
				EntityId.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// This property provides access to the value of the IdLote field
		/// before any changes were made.  If no changes have been made, the
		/// value will be the same as the IdLote field.		
		/// Primary Key: PK__LoteLine__2AD6FE04008272EA
		/// </para>
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdLote
		{
			get { return entityData.OriginalIdLote; }
			set { entityData.OriginalIdLote = value; }
		}
		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			
			set
			{
				if (entityData.Unidades == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Liberado
		{
			get
			{
				return entityData.Liberado;
			}
			
			set
			{
				if (entityData.Liberado == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.Liberado, entityData.Liberado);
				entityData.Liberado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.Liberado, entityData.Liberado);
				OnPropertyChanged("Liberado");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Aviso
		{
			get
			{
				return entityData.Aviso;
			}
			
			set
			{
				if (entityData.Aviso == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.Aviso, entityData.Aviso);
				entityData.Aviso = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.Aviso, entityData.Aviso);
				OnPropertyChanged("Aviso");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool AnaliticaEmitida
		{
			get
			{
				return entityData.AnaliticaEmitida;
			}
			
			set
			{
				if (entityData.AnaliticaEmitida == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.AnaliticaEmitida, entityData.AnaliticaEmitida);
				entityData.AnaliticaEmitida = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.AnaliticaEmitida, entityData.AnaliticaEmitida);
				OnPropertyChanged("AnaliticaEmitida");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaAsignacion
		{
			get
			{
				return entityData.FechaAsignacion;
			}
			
			set
			{
				if (entityData.FechaAsignacion == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.FechaAsignacion, entityData.FechaAsignacion);
				entityData.FechaAsignacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.FechaAsignacion, entityData.FechaAsignacion);
				OnPropertyChanged("FechaAsignacion");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLote
		{
			get
			{
				return entityData.ObservacionesLote;
			}
			
			set
			{
				if (entityData.ObservacionesLote == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.ObservacionesLote, entityData.ObservacionesLote);
				entityData.ObservacionesLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.ObservacionesLote, entityData.ObservacionesLote);
				OnPropertyChanged("ObservacionesLote");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// </para>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDocCertificadoAnalisis
		{
			get
			{
				return entityData.IdDocCertificadoAnalisis;
			}
			
			set
			{
				if (entityData.IdDocCertificadoAnalisis == value)
					return; // no change
					
				OnColumnChanging(LoteLineaPedidoColumn.IdDocCertificadoAnalisis, entityData.IdDocCertificadoAnalisis);
				entityData.IdDocCertificadoAnalisis = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaPedidoColumn.IdDocCertificadoAnalisis, entityData.IdDocCertificadoAnalisis);
				OnPropertyChanged("IdDocCertificadoAnalisis");
			}
		}

		///<summary>
		/// ,
		///	<para>
		/// This type or member supports the entity infrastructure and is not intended to be used directly from your code.
		/// </para>
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual DocumentoOffice IdDocCertificadoAnalisisSource
		{
			get
			{
				return entityData.IdDocCertificadoAnalisisSource;
			}
			set
			{
				// Source references are set with no events and no change of state.
				entityData.IdDocCertificadoAnalisisSource = value;
			}
		}
		///<summary>
		/// ,
		///	<para>
		/// This type or member supports the entity infrastructure and is not intended to be used directly from your code.
		/// </para>
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get
			{
				return entityData.IdLineaPedidoSource;
			}
			set
			{
				entityData.IdLineaPedidoSource = value;
			}
		}
		#endregion Public Properties

		#region Source Properties
		#endregion Source Properties
		
		#region Append to the ValidationRules property
		protected override void AddValidationRules()
		{
			// IdLote is required and limited to 30 characters. ObservacionesLote is limited to 255
			// and IdDocCertificadoAnalisis to 15. Both of those may be null.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesLote", "Observaciones Lote", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdDocCertificadoAnalisis", "Id Doc Certificado Analisis", 15));


			// The event is static, so one handler receives every instance of this type each time
			// its rules are built.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// AfterAddValidationRules Event
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Source Based Accessor Properties
		#endregion Source Based Accessor Properties

		#region Strongly Typed Column Properties
		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "LoteLineaPedido"; }
		}
		
		/// <summary>
		/// Gets the names of the table's columns.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					@"IdLineaPedido", 
					@"IdLote", 
					@"Unidades", 
					@"Liberado", 
					@"Aviso", 
					@"AnaliticaEmitida", 
					@"FechaAsignacion", 
					@"ObservacionesLote", 
					@"IdDocCertificadoAnalisis", 
				};
			}
		}
		#endregion //Strongly Typed Column Properties
		
		#region CancelAddNew Event
		/// <summary>
		/// CancelAddNew Event
		/// </summary>
		[field: NonSerialized]
		public event LoteLineaPedidoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///	Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{		
			// Before raising event, check if events are being suppressed.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local before the null check for the same reason as in
				// the column events.
				LoteLineaPedidoBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}			
			}
		}

		/// <summary>
		///	Occurs before a new row is being removed from the collection.
		/// </summary>
		[Serializable]
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored. Only the first snapshot is kept until
				// EndEdit or CancelEdit.
				backupData = entityData.Clone() as LoteLineaPedidoEntityData;
				inTxn = true;
			}
		}
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, so EntityState and the source references
				// return to their values at BeginEdit too.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that a binding added and that was never committed is taken out of its
				// owning collection on cancel.
				if (this.bindingIsNew)
				{
					// This only happens when a TList owner was set through ParentCollection.
					if (parentCollection != null) parentCollection.Remove((LoteLineaPedido)this);
				}
			}
		}
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// The state only moves when the base class reports the entity as dirty. A
				// binding-new row becomes Added. An Unchanged row becomes Changed. Deleted and
				// Added rows keep their state.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}	
				// This is cleared even when nothing was dirty, so a later CancelEdit no longer
				// removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type leaves the owner null.
			set { this.parentCollection = value as TList<LoteLineaPedido>; }
		}

		/// <summary>
		///		Called when [entity changed].
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during a BeginEdit/EndEdit edit, or while events are suppressed, are
			// not pushed to the owning collection.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LoteLineaPedido);
			}
		}

       /// <summary>
        ///	Creates a new <see cref="LoteLineaPedido"/> object that is a copy of the current instance
        ///	using a Hashtable of existing copies in order to avoid copying the same object twice.
        ///	</summary>
        ///	<param name="existingCopies">List of copies that have already been made. If this object doesnt exist, it will be added to the existingCopies</param>
        ///	<returns>A new <see cref="LoteLineaPedido"/> object that is a copy of this instance.</returns>
		protected virtual LoteLineaPedido Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LoteLineaPedido copy = new LoteLineaPedido();
			// The copy is registered before the source references are copied. A graph that leads
			// back to this entity then gets this copy instead of cloning it again, which stops the
			// recursion.
			if (!existingCopies.Contains(this))
			    existingCopies.Add(this, copy);
			// Events are switched off so the setters below raise no ColumnChanging, ColumnChanged
			// or PropertyChanged on the copy and do not notify any collection.
			copy.SuppressEntityEvents = true;
			copy.IdLineaPedido = IdLineaPedido;
			copy.OriginalIdLineaPedido = OriginalIdLineaPedido;
			copy.IdLote = IdLote;
			copy.OriginalIdLote = OriginalIdLote;
			copy.Unidades = this.Unidades;
			copy.Liberado = Liberado;
			copy.Aviso = Aviso;
			copy.AnaliticaEmitida = AnaliticaEmitida;
			copy.FechaAsignacion = FechaAsignacion;
			copy.ObservacionesLote = ObservacionesLote;
			copy.IdDocCertificadoAnalisis = IdDocCertificadoAnalisis;
		    if (this.IdDocCertificadoAnalisisSource != null && existingCopies.Contains(this.IdDocCertificadoAnalisisSource))
				copy.IdDocCertificadoAnalisisSource = existingCopies[this.IdDocCertificadoAnalisisSource] as DocumentoOffice;
			else
				copy.IdDocCertificadoAnalisisSource = MakeCopyOf(this.IdDocCertificadoAnalisisSource, existingCopies) as DocumentoOffice;
		    if (this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
				copy.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
			else
				copy.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
		
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
		
			// The state is copied last. A new instance starts as Added, and the setters above only
			// move Unchanged to Changed. Copying it at the end makes the copy carry exactly the
			// source's state.
			copy.EntityState = EntityState;
			// Events are switched back on only after every field and the state are in place.
			copy.SuppressEntityEvents = false;
			return copy;	
		}
		
        /// <summary>
        ///	Creates a new <see cref="LoteLineaPedido"/> object that is a copy of the current instance.
        ///	</summary>
        ///	<returns>A new <see cref="LoteLineaPedido"/> object that is a copy of this instance.</returns>
		public virtual LoteLineaPedido Copy()
		{
			// A fresh copies table is used, so nothing is shared with any earlier copy.
			return this.Copy(null);
		}
		
		#region ICloneable Members

        ///	<summary>
        ///	ICloneable.Clone Method
        ///	</summary>
        ///	<returns>A new <see cref="object"/> object that is a copy of this instance.</returns>
		public object Clone() 
		{
			return this.Copy(null);
		}

        ///	<summary>
        ///	ICloneableEx.Clone Method
        ///	</summary>
        ///	<param name="existingCopies">List of copies that have already been made.</param>
        ///	<returns>A new <see cref="object"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion		
        /// <summary>
        /// Makes the copy of.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <returns></returns>
		public static object MakeCopyOf(object x) 
		{
			// A null input gives null. Anything that is not ICloneable throws
			// NotSupportedException.
			if (x == null)
			    return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        /// <summary>
        /// Makes the copy of.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="existingCopies">The existing copies.</param>
        /// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if (x == null)
			    return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so that the shared copies table still catches objects
				// that were already copied.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion ICloneable

		#region ICloneable Members

        /// <summary>
        /// Creates a deep copy of this <see cref="LoteLineaPedido"/>.
        /// </summary>
        /// <returns>A deep copy of this <see cref="LoteLineaPedido"/>.</returns>
        public virtual LoteLineaPedido DeepCopy()
        {
             // Unlike Copy, this goes through EntityHelper.Clone.
             return EntityHelper.Clone<LoteLineaPedido>(this as LoteLineaPedido);
        }
		#endregion
		
		#region Transaction Methods

        /// <summary>
        ///		Cancels the current transaction undoing all changes made to the 
        ///		object since the last <see cref="IEditableObject.BeginEdit"/> call.
        /// </summary>
        public override void CancelChanges()
        {
            IEditableObject iEditable = this;
            iEditable.CancelEdit();
            // First the pending binding edit is undone, then the data is reset to the last
            // accepted snapshot.
            if (_originalData != null)
            {
                entityData = null;
                // A clone is taken so that later edits cannot alter the snapshot.
                entityData = _originalData.Clone() as LoteLineaPedidoBase.LoteLineaPedidoEntityData;
            }
            else
            {
                // With no accepted snapshot, all fields go back to their defaults, and the state
                // returns to the data class default of Added.
                entityData = new LoteLineaPedidoBase.LoteLineaPedidoEntityData();
            }
        }

        /// <summary>
        ///		Accepts the changes made to this object.
        ///		</summary>
        ///		<remarks>
        ///		After calling this method, properties such as <see cref="EntityBase.IsDirty"/> and
        ///		<see cref="EntityBase.IsNew"/> will indicate that the values in this object have been saved
        ///		and that the object is now an Unchanged object.  
        ///		<para>Subclasses should override this method to clear any object references
        ///		and do any final cleanup that is required.  Make sure you call the base class's
        ///		<c>AcceptChanges()</c> method as well.</para>
        ///		</remarks>
        public override void AcceptChanges()
        {
            // The base call runs first, so the snapshot below records the state that call leaves
            // behind.
            base.AcceptChanges();
            if (_originalData != null)
            {
                _originalData = null;
            }
            // This snapshot is what IsPropertyChanged, HasDataChanged, GetOriginalEntity and
            // CancelChanges compare against or restore.
            _originalData = entityData.Clone() as LoteLineaPedidoBase.LoteLineaPedidoEntityData;
        }

        #endregion
		#region IsDirty Code
		/// <summary>
		/// This method accepts a column and returns true if the value has changed from its persisted
		/// value.
		/// </summary>
        	///	<param name="column"> Name of the column.</param>
		///	<returns> True if the column's data has changed from the persisted value of the column.</returns>
		public bool IsPropertyChanged(LoteLineaPedidoColumn column)
		{
            		// Before the first AcceptChanges _originalData is null and the entity counts
            		// as changed.
					if (_originalData == null)
						return true;
            		switch (column)
			{
				case LoteLineaPedidoColumn.IdLineaPedido:
							return !(entityData.IdLineaPedido == _originalData.IdLineaPedido);
				case LoteLineaPedidoColumn.IdLote:
							return entityData.IdLote != _originalData.IdLote;
				case LoteLineaPedidoColumn.Unidades:
							return entityData.Unidades != _originalData.Unidades;
				case LoteLineaPedidoColumn.Liberado:
							return !(entityData.Liberado == _originalData.Liberado);
				case LoteLineaPedidoColumn.Aviso:
							return !(entityData.Aviso == _originalData.Aviso);
				case LoteLineaPedidoColumn.AnaliticaEmitida:
							return !(entityData.AnaliticaEmitida == _originalData.AnaliticaEmitida);
				case LoteLineaPedidoColumn.FechaAsignacion:
							return entityData.FechaAsignacion != _originalData.FechaAsignacion;
				case LoteLineaPedidoColumn.ObservacionesLote:
							return entityData.ObservacionesLote != _originalData.ObservacionesLote;
				case LoteLineaPedidoColumn.IdDocCertificadoAnalisis:
							return entityData.IdDocCertificadoAnalisis != _originalData.IdDocCertificadoAnalisis;
				// A column not listed here is reported as unchanged.
				default:
					return false;
			}
		}
		
        /// <summary>
        /// This method determines if any data field was changed.
        /// </summary>
        	///	<returns>Is the data contained in the instance dirty.</returns>
		public bool HasDataChanged() 
		{
            // As in IsPropertyChanged, with no _originalData the entity counts as changed. Once
            // one field differs, || skips the rest of the comparisons.
            bool hasDataChanged = false;
			if (_originalData == null)
				return true;
            
			hasDataChanged = hasDataChanged || !(entityData.IdLineaPedido == _originalData.IdLineaPedido);
			hasDataChanged = hasDataChanged || entityData.IdLote != _originalData.IdLote;
			hasDataChanged = hasDataChanged || entityData.Unidades != _originalData.Unidades;
			hasDataChanged = hasDataChanged || !(entityData.Liberado == _originalData.Liberado);
			hasDataChanged = hasDataChanged || !(entityData.Aviso == _originalData.Aviso);
			hasDataChanged = hasDataChanged || !(entityData.AnaliticaEmitida == _originalData.AnaliticaEmitida);
			hasDataChanged = hasDataChanged || entityData.FechaAsignacion != _originalData.FechaAsignacion;
			hasDataChanged = hasDataChanged || entityData.ObservacionesLote != _originalData.ObservacionesLote;
			hasDataChanged = hasDataChanged || entityData.IdDocCertificadoAnalisis != _originalData.IdDocCertificadoAnalisis;
			return hasDataChanged;
		}
        #endregion
		#region GetOriginalEntity Code
		
		/// <summary>
		/// This method returns an entity with the original values of the entity prior to any changes.
		/// </summary>
		public LoteLineaPedido GetOriginalEntity()
		{
		    
		    // The rebuilt entity goes through the factory, so it is a fresh instance in the Added
		    // state. Its Original key fields and source references are not filled in.
		    if (_originalData != null)
		    {
				// Create New Instance
				return CreateLoteLineaPedido         
					(
                        _originalData.IdLineaPedido, 
                        _originalData.IdLote, 
                        _originalData.Unidades, 
                        _originalData.Liberado, 
                        _originalData.Aviso, 
                        _originalData.AnaliticaEmitida, 
                        _originalData.FechaAsignacion, 
                        _originalData.ObservacionesLote, 
                        _originalData.IdDocCertificadoAnalisis 
					);
			}
			else
			{
				// create a clone
	            return (LoteLineaPedido) this.Clone();
			}
		}
		
		#endregion
		
		#region Equals

        /// <summary>
        ///	Determines whether the specified <see cref="object"/> is equal to the current <see cref="object"/>.
        ///	</summary>
	///	<param name="Object1">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
        ///	<returns>true if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
        {
			 // DBNull and other types are never equal. Subclasses of LoteLineaPedidoBase are
			 // compared by value.
			 if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LoteLineaPedidoBase)
			    return ValueEquals(this, (LoteLineaPedidoBase)Object1);
			else
			    return false;
		}

        ///	<summary>
        /// Serves as a hash function for a particular type. 
        ///	</summary>
        ///	<returns>A hash code for the current <see cref="LoteLineaPedido"/>.</returns>
        public override int GetHashCode()
        {
           	// Every compared field is XOR-combined, so values that are equal under ValueEquals
           	// give equal hashes. Null strings hash the same as empty strings. Because the hash
           	// uses mutable fields, changing a field while the entity sits in a hashed collection
           	// moves its bucket.
           	return IdLineaPedido.GetHashCode() ^ ((IdLote == null) ? string.Empty : IdLote).GetHashCode() ^ Unidades.GetHashCode() ^ Liberado.GetHashCode() ^ Aviso.GetHashCode() ^ AnaliticaEmitida.GetHashCode() ^ FechaAsignacion.GetHashCode() ^ ((ObservacionesLote == null) ? string.Empty : ObservacionesLote.ToString()).GetHashCode() ^ ((IdDocCertificadoAnalisis == null) ? string.Empty : IdDocCertificadoAnalisis.ToString()).GetHashCode();
		}

        ///	<summary>
		///	Determines whether the specified <see cref="LoteLineaPedido"/> is equal to the current <see cref="object"/>.
        ///	</summary>
	///	<param name="toObject">The <see cref="LoteLineaPedido"/> to compare with the current <see cref="object"/>.</param>
        ///	<returns>true if the specified <see cref="LoteLineaPedido"/> is equal to the current <see cref="LoteLineaPedido"/>; otherwise, false.</returns>
		public virtual bool Equals(LoteLineaPedidoBase toObject)
        {
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///	<summary>
		/// Determines whether two <see cref="LoteLineaPedido"/> instances hold the same values.
		///	</summary>
        	///	<param name="Object1">The first <see cref="LoteLineaPedido"/> to compare.</param>
	///	<param name="Object2">The second <see cref="LoteLineaPedido"/> to compare.</param>
		///	<returns>true if both instances are null or all their values are equal; otherwise, false.</returns>
		public static bool ValueEquals(LoteLineaPedidoBase Object1, LoteLineaPedidoBase Object2)
        {
            // Two nulls count as equal, and exactly one null counts as unequal.
            if (Object1 == null && Object2 == null)
                return true;
            if (Object1 == null ^ Object2 == null)
                return false;

			// Every field is checked even after a mismatch is found. The result is the same either
			// way.
			bool bEquals = true;

			if (!(Object1.IdLineaPedido == Object2.IdLineaPedido))
			    bEquals = false;
			if (Object1.IdLote != Object2.IdLote)
			    bEquals = false;
			if (Object1.Unidades != Object2.Unidades)
			    bEquals = false;
			if (!(Object1.Liberado == Object2.Liberado))
			    bEquals = false;
			if (!(Object1.Aviso == Object2.Aviso))
			    bEquals = false;
			if (!(Object1.AnaliticaEmitida == Object2.AnaliticaEmitida))
			    bEquals = false;
			if (Object1.FechaAsignacion != Object2.FechaAsignacion)
			    bEquals = false;

            // Two null strings count as equal, and a null against any string, even an empty one,
            // counts as unequal.
            if (Object1.ObservacionesLote != null && Object2.ObservacionesLote != null)
            {
                if (Object1.ObservacionesLote != Object2.ObservacionesLote)
                    bEquals = false;
            }
            else if (Object1.ObservacionesLote == null ^ Object2.ObservacionesLote == null)
            {
                bEquals = false;
            }
            if (Object1.IdDocCertificadoAnalisis != null && Object2.IdDocCertificadoAnalisis != null)
            {
                if (Object1.IdDocCertificadoAnalisis != Object2.IdDocCertificadoAnalisis)
                    bEquals = false;
            }
            else if (Object1.IdDocCertificadoAnalisis == null ^ Object2.IdDocCertificadoAnalisis == null)
            {
                bEquals = false;
            }


			return bEquals;
		}
		
		#endregion

		#region ToString Methods
		
        /// <summary>
        ///	Returns a <see cref="string"/> that represents this instance.
        ///	</summary>
        /// <remarks>
        ///	Inheriting classes should provide a nice display value for this type.
        ///	</remarks>
        ///	<returns>A <see cref="string"/> that represents this instance.</returns>
		public override string ToString()
		{
			// Placeholder {10} puts the runtime type name first. Each field follows on its own
			// line after a leading "- ". Null strings print as empty.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{10}{9}- IdLineaPedido: {0}{9}- IdLote: {1}{9}- Unidades: {2}{9}- Liberado: {3}{9}- Aviso: {4}{9}- AnaliticaEmitida: {5}{9}- FechaAsignacion: {6}{9}- ObservacionesLote: {7}{9}- IdDocCertificadoAnalisis: {8}{9}", 
				IdLineaPedido,
				IdLote,
				Unidades,
				Liberado,
				Aviso,
				AnaliticaEmitida,
				FechaAsignacion,
				(ObservacionesLote == null) ? string.Empty : ObservacionesLote.ToString(),
				(IdDocCertificadoAnalisis == null) ? string.Empty : IdDocCertificadoAnalisis.ToString(),
				Environment.NewLine,
				GetType()
				);
		}
				
        #endregion

		#region Source Based Code
		#endregion

		#region Column Changed Events
		/// <summary>
		///	Occurs before a column value is changed.
		/// </summary>
		[field: NonSerialized]
		public event LoteLineaPedidoEventHandler ColumnChanging;

		/// <summary>
		///	Occurs after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event LoteLineaPedidoEventHandler ColumnChanged;

		/// <summary>
        ///	Occurs when column change.
		///	</summary>
        ///	<param name="column">Enumerated column value to indicate which <see cref="LoteLineaPedido"/> column is being changed.</param>
		public virtual void OnColumnChanging(LoteLineaPedidoColumn column)
		{		
			// Overloads without a value raise the event with a null value.
			OnColumnChanging(column, null);
		}
        ///	<summary>
        ///	Called when column has changed.
        ///	</summary>
        ///	<param name="column">Enumerated column value to indicate which <see cref="LoteLineaPedido"/> column has changed.</param>
		public virtual void OnColumnChanged(LoteLineaPedidoColumn column)
		{		
			OnColumnChanged(column, null);
		}
		
		///	<summary>
		///	Raises the <see cref="ColumnChanging"/> event.
		///	</summary>
		///	<param name="column"><see cref="LoteLineaPedido"/> column.</param>
		///	<param name="value">T value being changed.</param>
		public virtual void OnColumnChanging(LoteLineaPedidoColumn column, object value)
		{		
			// Before raising event, check if events are being suppressed.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber that removes itself
				// between the null check and the call cannot cause a null invocation.
				LoteLineaPedidoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new LoteLineaPedidoEventArgs(column, value));
				}			
			}
		}
		/// <summary>
		///	Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="LoteLineaPedido"/> column.</param>
		///	<param name="value">T value being changed.</param>
		public virtual void OnColumnChanged(LoteLineaPedidoColumn column, object value)
		{		
			// Before raising event, check if events are being suppressed.
			if (!SuppressEntityEvents)
			{
				LoteLineaPedidoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new LoteLineaPedidoEventArgs(column, value) );
				}
				// The owning collection is told only when events are not suppressed, and only
				// after ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}	
		#endregion
		
		#region System.IDisposable Members

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> of this component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
			
		/// <summary>
		/// Occurs when this <see cref="LoteLineaPedido"/> instance is being disposed via a call to Dispose().
		///	</summary>
        [field: NonSerialized]
		public event System.EventHandler Disposed;
		

        ///	<summary>
        ///	Releases unmanaged and - optionally - managed resources
        ///	</summary>
		public virtual void Dispose()
		{
	        // The owning collection is released before Disposed fires, so a handler for that event
	        // no longer sees the owner.
	        parentCollection = null;

            Dispose(true);
			// Dispose(true) has already run, so finalization is skipped.
			GC.SuppressFinalize(this);
		}
		
        ///	<summary>
        ///	Releases unmanaged and - optionally - managed resources
        ///	</summary>
        ///	<param name="disposing">Flag to indicate whether this instance is being disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
		    if (disposing)
			{
		        // Release managed resources
			    System.EventHandler handler = Disposed;
			    // The Disposed event is raised only on an explicit Dispose, not from a finalizer
			    // path.
			    if (handler != null)
				    handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region UniqueKey Methods
		/// <summary>
		/// Gets or sets the primary key object for this <see cref="LoteLineaPedido"/> object.
		/// </summary>		
		[XmlIgnore()]
		public virtual LoteLineaPedidoKey EntityId
		{
			get
			{
				// The key object is created lazily on first read and is bound to this entity.
				if ( this._entityId == null )
				{
					this._entityId = new LoteLineaPedidoKey(this);
				}
				return this._entityId;
			}
			set
			{
				if ( value != null )
				{
					// The incoming key is pointed back at this entity before it is stored. A null
					// value clears the key, and the next read rebuilds it.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion UniqueKey Methods
		#region Inherited Properties
		#endregion
		#region Implementation of IEntity

        /// <summary>
        /// Gets or sets the state of the entity.
        /// </summary>
        /// <value></value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping entityData on cancel or reset also
			// swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

        /// <summary>
        /// String that uniquely identifies an object instance to be used hashtable based
        /// collection classes.  The value of the EntityKey will be the same for the same
        /// object and for any copies of the object.
        /// </summary>
        /// <value></value>
        /// <remarks>The format of the returned string is:
        /// 	<br />"ObjectClassName|Property1|Property2|.."	
        /// 	<br />
        /// 	<br />For Example:
        /// 	<br />"LoteLineaPedido|ValueOfKeyProp1|ValueOfKeyProp2"
        /// </remarks>
		[XmlIgnore()]
        public override string EntityTrackingKey
        {
            get 
            {
                // The key is built on first read and cached, so later changes to IdLineaPedido or
                // IdLote do not change it. IdLote must be non-null at that first read, because its
                // ToString call would throw. For example, IdLineaPedido 42 and IdLote "L7" give
                // "LoteLineaPedido|42|L7".
                if(entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("LoteLineaPedido")
						.Append("|").Append(IdLineaPedido.ToString()).Append("|").Append(IdLote.ToString()).ToString();
				
                return entityTrackingKey; 
            }
            set 
			{ 
                // A null value is ignored, so the cached key can only be replaced, never cleared.
                if (value != null)
                    entityTrackingKey = value; 
            }
        }

		#endregion // Implementation of IEntity
		#region Convenience Properties and Methods

		/// <summary>
		/// Gets the data of the entity as it was when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public LoteLineaPedidoBase.LoteLineaPedidoEntityData OriginalData
		{
			get { return _originalData; }
		}

        /// <summary>
        /// Gets a value indicating whether this instance is internal.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
        /// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get 
			{
						// This entity is never reported as internal.
						return false;
			}
		}
		
		#endregion
		#region EntityData inner class

		/// <summary>
		/// A strongly typed inner data class that is used to hold the properties
		/// for the <see cref="LoteLineaPedido"/> class.  This type supports the
		/// Obvobex.Altrix.Model infrastracture and is not intended to be used directly from your code.
		/// </summary>
        [Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]	        
		public class LoteLineaPedidoEntityData :  ICloneable, ICloneableEx
		{
		 		/// <summary>
		 		///	Current <see cref="EntityState"/> indicator.
		 		/// </summary>
		 		private EntityState currentEntityState = EntityState.Added;




		
			///<summary>
			/// ,
			///	<para>
			/// Primary Key: PK__LoteLine__2AD6FE04008272EA
			/// </para>
			/// </summary>
			public long IdLineaPedido = 0;

			///<summary>
			/// ,
			///	<para>
			/// This property provides access to the value of the IdLineaPedido field
			/// before any changes were made.  If no changes have been made, the
			/// value will be the same as the IdLineaPedido field.		
			/// Primary Key: PK__LoteLine__2AD6FE04008272EA
			/// </para>
			/// </summary>
			public long OriginalIdLineaPedido = 0;

			///<summary>
			/// ,
			///	<para>
			/// Primary Key: PK__LoteLine__2AD6FE04008272EA
			/// </para>
			/// </summary>
			public string IdLote = null;

			///<summary>
			/// ,
			///	<para>
			/// This property provides access to the value of the IdLote field
			/// before any changes were made.  If no changes have been made, the
			/// value will be the same as the IdLote field.		
			/// Primary Key: PK__LoteLine__2AD6FE04008272EA
			/// </para>
			/// </summary>
			public string OriginalIdLote = null;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public decimal Unidades = 0.0m;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public bool Liberado = (bool)false;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public bool Aviso = (bool)false;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public bool AnaliticaEmitida = (bool)false;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public DateTime FechaAsignacion = DateTime.MinValue;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public string ObservacionesLote = null;

			///<summary>
			/// ,
			///	<para>
			/// </para>
			/// </summary>
			public string IdDocCertificadoAnalisis = null;

			#region Source Based Members
			private DocumentoOffice _idDocCertificadoAnalisisSource = null;

			/// <summary>
			/// ,
			///	<para>
			/// This type or member supports the entity infrastructure and is not intended to be used directly from your code.
			/// </para>
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual DocumentoOffice IdDocCertificadoAnalisisSource
			{
				get { return _idDocCertificadoAnalisisSource; }
				set { _idDocCertificadoAnalisisSource = value; }
			}
			private LineasPedidos _idLineaPedidoSource = null;

			/// <summary>
			/// ,
			///	<para>
			/// This type or member supports the entity infrastructure and is not intended to be used directly from your code.
			/// </para>
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get { return _idLineaPedidoSource; }
				set { _idLineaPedidoSource = value; }
			}
			#endregion Source Based Members


			#region EntityState
			/// <summary>
			/// Represents the EntityState of The Entity
            /// This type or member supports the entity infrastructure and is not intended to be used directly from your code.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			#endregion
			
		#region ICloneable Members
		/// <summary> 
		/// Creates and returns a copy of the LoteLineaPedidoEntityData class.
		///	</summary>
		///	<returns>A copy of the LoteLineaPedidoEntityData class.</returns>
		public object Clone()
		{
			LoteLineaPedidoBase.LoteLineaPedidoEntityData _tmp = new LoteLineaPedidoBase.LoteLineaPedidoEntityData();

			_tmp.IdLineaPedido = this.IdLineaPedido;
			_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
			_tmp.IdLote = this.IdLote;
			_tmp.OriginalIdLote = this.OriginalIdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.Liberado = this.Liberado;
			_tmp.Aviso = this.Aviso;
			_tmp.AnaliticaEmitida = this.AnaliticaEmitida;
			_tmp.FechaAsignacion = this.FechaAsignacion;
			_tmp.ObservacionesLote = this.ObservacionesLote;
			_tmp.IdDocCertificadoAnalisis = this.IdDocCertificadoAnalisis;
			// This overload has no copies table, so each source object is cloned on its own
			// through ICloneable. A source that is not cloneable throws NotSupportedException.
			if (this.IdDocCertificadoAnalisisSource != null)
				_tmp.IdDocCertificadoAnalisisSource = LoteLineaPedidoBase.MakeCopyOf(this.IdDocCertificadoAnalisisSource) as DocumentoOffice;
			if (this.IdLineaPedidoSource != null)
				_tmp.IdLineaPedidoSource = LoteLineaPedidoBase.MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		/// <summary> 
		/// Creates and returns a copy of the LoteLineaPedidoEntityData class.
		///	</summary>
		///	<returns>A copy of the LoteLineaPedidoEntityData class.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Without a table given, a private one is used, so sharing only happens inside this
			// call.
			if (existingCopies == null) existingCopies = new Hashtable();
		
			LoteLineaPedidoBase.LoteLineaPedidoEntityData _tmp = new LoteLineaPedidoBase.LoteLineaPedidoEntityData();

			_tmp.IdLineaPedido = this.IdLineaPedido;
			_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
			_tmp.IdLote = this.IdLote;
			_tmp.OriginalIdLote = this.OriginalIdLote;
			_tmp.Unidades = this.Unidades;
			_tmp.Liberado = this.Liberado;
			_tmp.Aviso = this.Aviso;
			_tmp.AnaliticaEmitida = this.AnaliticaEmitida;
			_tmp.FechaAsignacion = this.FechaAsignacion;
			_tmp.ObservacionesLote = this.ObservacionesLote;
			_tmp.IdDocCertificadoAnalisis = this.IdDocCertificadoAnalisis;
			// A source already copied in the same operation is reused, keeping a single copy per
			// object.
			if (this.IdDocCertificadoAnalisisSource != null && existingCopies.Contains(this.IdDocCertificadoAnalisisSource))
				_tmp.IdDocCertificadoAnalisisSource = existingCopies[this.IdDocCertificadoAnalisisSource] as DocumentoOffice;
			else
				_tmp.IdDocCertificadoAnalisisSource = LoteLineaPedidoBase.MakeCopyOf(this.IdDocCertificadoAnalisisSource, existingCopies) as DocumentoOffice;
			if (this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
				_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
			else
				_tmp.IdLineaPedidoSource = LoteLineaPedidoBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		#endregion
		} // End of Inner Class
		#endregion
	}
}
