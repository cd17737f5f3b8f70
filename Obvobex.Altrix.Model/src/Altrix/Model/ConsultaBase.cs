#region

using System;
using ADO = System.Data;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.Drawing.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Consulta"/> implementation.
	/// It exists to provide a layer between the entity class and 
	/// generated code which can be updated.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class ConsultaBase
		: EntityBase, 
		IConsulta, IEntityId<ConsultaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		///<summary>
		/// Holds all of the Column Data in a class
		///</summary>
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ConsultaEntityData : ICloneable, ICloneableEx
		{

			/// <summary>
			/// Primary key value; the setter on the entity also pushes it into EntityId so the key
			/// object stays in step with the data.
			/// </summary>
			public int IdConsulta;

			/// <summary>
			/// Holds the key as it was loaded, so a changed IdConsulta can still locate the stored
			/// row; property setters never touch it.
			/// </summary>
			public int OriginalIdConsulta;
			public string Descripcion;
			public string GrupoConsulta;
			public string QuerySql;
			public int TipoConsulta;
			public string Nombre;
			public string Relaciones;
			/// <summary>
			/// Null means the query has no server link; the comparisons below treat two nulls as
			/// equal and one null as a difference.
			/// </summary>
			public int? IdRegistroServidor;
			/// <summary>
			/// Excluded from XML so serialization writes only the foreign key number, not the
			/// related object graph.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual RegistroServidor IdRegistroServidorSource { get { return _idRegistroServidorSource; } set { _idRegistroServidorSource = value; } }
			private RegistroServidor _idRegistroServidorSource;


			/// <summary>
			/// Created lazily by the getter, so reading the collection never returns null, but the
			/// field stays null until first read.
			/// </summary>
			private TList<DocumentoOffice> _documentoOfficeIdConsulta;
			public TList<DocumentoOffice> DocumentoOfficeCollection
			{
				get
				{
					if ( _documentoOfficeIdConsulta == null )
					{
						_documentoOfficeIdConsulta = new TList<DocumentoOffice>();
                    }

					return _documentoOfficeIdConsulta;
				}
				set { _documentoOfficeIdConsulta = value; }
			}

			
			/// <summary>
			/// Plain copy, used for edit backups and original snapshots; related objects are copied
			/// only when present, and the lazy collection is copied only if it was ever created.
			/// </summary>
			public object Clone()
			{
				ConsultaEntityData copy =  new ConsultaEntityData();
				copy.IdConsulta = this.IdConsulta;
				copy.OriginalIdConsulta = this.OriginalIdConsulta;
				copy.Descripcion = this.Descripcion;
				copy.GrupoConsulta = this.GrupoConsulta;
				copy.QuerySql = this.QuerySql;
				copy.TipoConsulta = this.TipoConsulta;
				copy.Nombre = this.Nombre;
				copy.Relaciones = this.Relaciones;
				copy.IdRegistroServidor = this.IdRegistroServidor;
				if( this.IdRegistroServidorSource != null )
					copy.IdRegistroServidorSource = MakeCopyOf( this.IdRegistroServidorSource ) as RegistroServidor;
				if( this._documentoOfficeIdConsulta != null )
					copy.DocumentoOfficeCollection = (TList<DocumentoOffice>)MakeCopyOf( this.DocumentoOfficeCollection );
				// Carries the state across so a restored snapshot keeps its Added, Changed or
				// Unchanged status.
				copy.EntityState = this.EntityState; // copy entity tracking state
				return copy;
			}
			
			/// <summary>
			/// Variant that shares a map of already-copied objects, so a graph that points back to
			/// itself is copied once instead of recursing forever.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is allowed; a fresh one makes this call the root of the copy.
				if(existingCopies == null) 
					existingCopies = new Hashtable();
				ConsultaEntityData copy =  new ConsultaEntityData();
				copy.IdConsulta = this.IdConsulta;
				copy.OriginalIdConsulta = this.OriginalIdConsulta;
				copy.Descripcion = this.Descripcion;
				copy.GrupoConsulta = this.GrupoConsulta;
				copy.QuerySql = this.QuerySql;
				copy.TipoConsulta = this.TipoConsulta;
				copy.Nombre = this.Nombre;
				copy.Relaciones = this.Relaciones;
				copy.IdRegistroServidor = this.IdRegistroServidor;
				// Reuses the copy already made for this related object so both sides of a cycle
				// point at the same new instance.
				if(this.IdRegistroServidorSource != null && existingCopies.Contains( this.IdRegistroServidorSource ))
					copy.IdRegistroServidorSource = existingCopies[this.IdRegistroServidorSource] as RegistroServidor;
				else
					copy.IdRegistroServidorSource = MakeCopyOf( this.IdRegistroServidorSource, existingCopies ) as RegistroServidor;
				// Reading the property here creates an empty collection on the source if none
				// existed, so the copy always gets a collection.
				copy.DocumentoOfficeCollection = (TList<DocumentoOffice>)MakeCopyOf( this.DocumentoOfficeCollection, existingCopies );	
				copy.EntityState = this.EntityState; // copy entity tracking state
				return copy;
			}

			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added; the loaded state is expected to be set by whoever fills
			/// the entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion
		#region Variable Declarations
		/// <summary>
		/// Current values; every property reads and writes through this object, so replacing it
		/// swaps all values at once.
		/// </summary>
		private ConsultaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, and the change checks below
		/// then count the entity as changed.
		/// </summary>
		private ConsultaEntityData _originalData;
		/// <summary>
		/// Copy taken at BeginEdit and restored on CancelEdit; null whenever no edit is open.
		/// </summary>
		private ConsultaEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity is detached from any list and raises no list
		/// change notifications.
		/// </summary>
		[NonSerialized] private TList<Consulta> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; a second BeginEdit inside an open edit
		/// keeps the first backup.
		/// </summary>
		private bool inTxn = false;
		#endregion
		#region Events Code
		
		/// <summary>
		///		Fires after the Consulta Validation Rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// 	Raised when a property in the <see cref="Consulta"/> is changing
		/// </summary>
		[field: NonSerialized]
		public event ConsultaEventHandler ColumnChanging;
		
		/// <summary>
		/// 	Raised when a property in the <see cref="Consulta"/> Has been Changed
		/// </summary>
		[field: NonSerialized]
		public event ConsultaEventHandler ColumnChanged;
		
		#endregion Events Code
		#region Constructors
		public ConsultaBase()
		{
			// Fresh data starts in the Added state.
			entityData = new ConsultaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Goes through the property setters, so change events fire and EntityId picks up the key
		/// value.
		/// </summary>
		public ConsultaBase(int _idConsulta, string _descripcion, string _grupoConsulta, string _querySql, int _tipoConsulta, string _nombre, string _relaciones, int? _idRegistroServidor)
		{
			entityData = new ConsultaEntityData();
			backupData = null;

			this.IdConsulta = _idConsulta;
			this.Descripcion = _descripcion;
			this.GrupoConsulta = _grupoConsulta;
			this.QuerySql = _querySql;
			this.TipoConsulta = _tipoConsulta;
			this.Nombre = _nombre;
			this.Relaciones = _relaciones;
			this.IdRegistroServidor = _idRegistroServidor;
		}

		
		/// <summary>
		/// Static Create Factory method
		/// </summary>
		/// <returns>An instance of the <see cref="Consulta"/> class.</returns>
		public static Consulta CreateConsulta(int _idConsulta, string _descripcion, string _grupoConsulta, string _querySql, int _tipoConsulta, string _nombre, string _relaciones, int? _idRegistroServidor)
		{
			// Built through the public setters, so the new object's state stays Added, which these
			// setters leave as is.
			Consulta newConsulta = new Consulta();
			newConsulta.IdConsulta = _idConsulta;
			newConsulta.Descripcion = _descripcion;
			newConsulta.GrupoConsulta = _grupoConsulta;
			newConsulta.QuerySql = _querySql;
			newConsulta.TipoConsulta = _tipoConsulta;
			newConsulta.Nombre = _nombre;
			newConsulta.Relaciones = _relaciones;
			newConsulta.IdRegistroServidor = _idRegistroServidor;
			return newConsulta;
		}

		#endregion Constructors

		#region Properties	

		
		///<summary>
		///		Gets or sets the IdConsulta property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual int IdConsulta
		{
			get { return entityData.IdConsulta; }
			set
			{ 
				// Early return keeps an equal assignment from raising events or marking the entity
				// Changed.
				if (entityData.IdConsulta == value)
					return; // no change
			
				// Passes the old value; the Changed notification that follows passes the new one.
				OnColumnChanging(ConsultaColumn.IdConsulta, entityData.IdConsulta);
				entityData.IdConsulta = value;
				// Keeps the key object equal to the data; leaving this out would let lookups by
				// EntityId find a stale key.
				EntityId.IdConsulta = value;
				// Only Unchanged moves to Changed; Added and Deleted are left alone so a new row
				// is not turned into an update.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.IdConsulta, entityData.IdConsulta);
				OnPropertyChanged("IdConsulta");
			}
		}
		
		/// <summary>
		/// Original value of the IdConsulta property.
		///</summary>
		[Browsable(false)]
		public virtual int OriginalIdConsulta
		{
			// Written directly with no events and no state change, since it records the stored key
			// rather than an edit.
			get { return entityData.OriginalIdConsulta; }
			set { entityData.OriginalIdConsulta = value; }
		}

		///<summary>
		///		Gets or sets the Descripcion property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			set
			{ 
				// For strings this compares by value, so assigning an equal but separate string is
				// not a change.
				if (entityData.Descripcion == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		///<summary>
		///		Gets or sets the GrupoConsulta property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual string GrupoConsulta
		{
			get { return entityData.GrupoConsulta; }
			set
			{ 
				if (entityData.GrupoConsulta == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.GrupoConsulta, entityData.GrupoConsulta);
				entityData.GrupoConsulta = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.GrupoConsulta, entityData.GrupoConsulta);
				OnPropertyChanged("GrupoConsulta");
			}
		}

		///<summary>
		///		Gets or sets the QuerySql property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual string QuerySql
		{
			get { return entityData.QuerySql; }
			set
			{ 
				if (entityData.QuerySql == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.QuerySql, entityData.QuerySql);
				entityData.QuerySql = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.QuerySql, entityData.QuerySql);
				OnPropertyChanged("QuerySql");
			}
		}

		///<summary>
		///		Gets or sets the TipoConsulta property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual int TipoConsulta
		{
			get { return entityData.TipoConsulta; }
			set
			{ 
				if (entityData.TipoConsulta == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.TipoConsulta, entityData.TipoConsulta);
				entityData.TipoConsulta = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.TipoConsulta, entityData.TipoConsulta);
				OnPropertyChanged("TipoConsulta");
			}
		}

		///<summary>
		///		Gets or sets the Nombre property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get { return entityData.Nombre; }
			set
			{ 
				if (entityData.Nombre == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		///<summary>
		///		Gets or sets the Relaciones property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual string Relaciones
		{
			get { return entityData.Relaciones; }
			set
			{ 
				if (entityData.Relaciones == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.Relaciones, entityData.Relaciones);
				entityData.Relaciones = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.Relaciones, entityData.Relaciones);
				OnPropertyChanged("Relaciones");
			}
		}

		///<summary>
		///		Gets or sets the IdRegistroServidor property.
		/// </summary> 
		[Description("")]
		[Bindable(true)]
		public virtual int? IdRegistroServidor
		{
			get { return entityData.IdRegistroServidor; }
			set
			{ 
				// Nullable comparison: null equals null, and null against a number is a change.
				if (entityData.IdRegistroServidor == value)
					return; // no change
			
				OnColumnChanging(ConsultaColumn.IdRegistroServidor, entityData.IdRegistroServidor);
				entityData.IdRegistroServidor = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(ConsultaColumn.IdRegistroServidor, entityData.IdRegistroServidor);
				OnPropertyChanged("IdRegistroServidor");
			}
		}

		///<summary>
		///	Provides access to the entity that this entity has a many to one relationship with via IdRegistroServidor.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual RegistroServidor IdRegistroServidorSource
		{
			// Setting the related object does not change IdRegistroServidor, mark the entity dirty
			// or raise events; the two are kept in step by the caller.
			get { return entityData.IdRegistroServidorSource; }
			set { entityData.IdRegistroServidorSource = value; }
		}

		///<summary>
		/// Collection of <c>DocumentoOffice</c> as OneToMany for DocumentoOfficeCollection.
		///</summary>
		[Bindable(false)]
		public virtual TList<DocumentoOffice> DocumentoOfficeCollection
		{
			get	{ return entityData.DocumentoOfficeCollection; }
			set	{ entityData.DocumentoOfficeCollection = value; }
		}    
		
		#endregion Properties
	
		#region Validation Rules
		/// <summary>
		/// Adds all <see cref="Consulta"/> validation rules to the validation rule collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits are in characters: Descripcion 255, GrupoConsulta 100, Nombre 75, Relaciones
			// 512. QuerySql has no length rule here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion",255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GrupoConsulta", "Grupo Consulta",100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre",75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Relaciones", "Relaciones",512));
			// Static event, so a handler added once applies to every Consulta whose rules are
			// built afterwards.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region TableHelper properties
		/// <summary>
		/// Returns the name of the table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Consulta"; }
		}

		/// <summary>
		/// Returns a string array of all column names in the table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Names must match the ConsultaColumn members, because the comparer looks properties
			// up by the enum's name.
			get { return  new string[]{"IdConsulta","Descripcion","GrupoConsulta","QuerySql","TipoConsulta","Nombre","Relaciones","IdRegistroServidor"}; }
		}
		#endregion

		#region IEditableObject Interface
		/// <summary>
		///		Fires when adding this new entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		///		Delegate for CancelAddNew Event.
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, EventArgs e);

		/// <summary>
		/// Silent while SuppressEntityEvents is set, as during Copy.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( ! SuppressEntityEvents )
				if ( this.CancelAddNew != null )
					CancelAddNew(this, EventArgs.Empty);
		}
		void IEditableObject.BeginEdit() 
		{
			if ( ! this.inTxn )
			{
				// Snapshot for CancelEdit; taken only on the first BeginEdit so nested calls from
				// data binding don't overwrite it.
				this.backupData = this.entityData.Clone() as ConsultaEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit() 
		{
			if ( this.inTxn )
			{
				// revert
				this.entityData = backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row that binding added and then cancelled is taken out of its list again.
				if( this.bindingIsNew )
				{
					// Remove the entity from the parent
					if (this.parentCollection != null) 
						this.parentCollection.Remove((Consulta)this);
				}
			}
		}
		
		/// <summary>
		/// Closes the edit and keeps the changes; does nothing if no edit is open.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if ( this.inTxn ) 
			{
				// accept changes
				this.backupData = null;

				// as long as it's actually dirty
				if( this.IsDirty )
				{
					// if it's actually new, mark it as so
					if ( this.bindingIsNew )
					{
						// A binding-added row stays Added even when it has been edited, so it is
						// inserted rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later cancel no longer treats the row
				// as new.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region implementation properties
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{ 
			get { return this.parentCollection; }
			// Anything other than a TList of Consulta is stored as null, which detaches the entity
			// from change notification.
			set { this.parentCollection = value as TList<Consulta>; }
		}
        
		#endregion
	
		#region Entity Methods
		/// <summary>
		/// Tells the owning list about a change, but not during an open edit; EndEdit itself does
		/// not send a notice.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( ! SuppressEntityEvents )
				if ( !inTxn && this.parentCollection != null ) 
			    {
					parentCollection.EntityChanged(this as Consulta);
				}
		}
		
		/// <summary>
		/// Create a copy of this <see cref="Consulta"/>
		/// </summary>
		protected virtual Consulta Copy(IDictionary existingCopies)
		{
			// if we have already copied this object, then do not create a new one, but use the
			// existing one.  (This prevents issues with circular references)
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			// Registered before fields are copied, so related objects that point back here find
			// this copy in the map.
			Consulta copy = new Consulta();
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Silences the copy's events while its fields are filled, so no handlers or lists hear
			// about it.
			copy.SuppressEntityEvents = true;
			copy.IdConsulta = this.IdConsulta;
			copy.OriginalIdConsulta = this.OriginalIdConsulta;
			copy.Descripcion = this.Descripcion;
			copy.GrupoConsulta = this.GrupoConsulta;
			copy.QuerySql = this.QuerySql;
			copy.TipoConsulta = this.TipoConsulta;
			copy.Nombre = this.Nombre;
			copy.Relaciones = this.Relaciones;
			copy.IdRegistroServidor = this.IdRegistroServidor;
			// Reuses an existing copy of the server object to keep shared references shared.
			if(this.IdRegistroServidorSource != null && existingCopies.Contains(this.IdRegistroServidorSource))
				copy.IdRegistroServidorSource = existingCopies[this.IdRegistroServidorSource] as RegistroServidor;
			else
				copy.IdRegistroServidorSource = MakeCopyOf( this.IdRegistroServidorSource, existingCopies ) as RegistroServidor;
			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			
				copy.DocumentoOfficeCollection = (TList<DocumentoOffice>)MakeCopyOf( this.DocumentoOfficeCollection, existingCopies );	
			// Set last because the setters above may have changed the state; the copy ends with
			// the source's state.
			copy.EntityState = this.EntityState; // copy entity tracking state
			// Turned back on so the returned copy behaves like any other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create a copy of this <see cref="Consulta"/>
		/// </summary>
		public virtual Consulta Copy()
		{
			return this.Copy(null);
		}	
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>A copy of the calling instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Copies this instance and returns a new instance based
		/// on the passed in existing copies array.
		/// </summary>
		/// <param name="existingCopies">IDictionary array of copies already made by caller.</param>
		/// <returns>A copy of the calling instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static version of Copy.
		/// </summary>
		/// <param name="x">An instance to be copied.</param>
		/// <returns>A copy of the passed in instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null rather than failing.
			if(x == null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Any other type cannot be copied and throws.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Static version of phased Copy.
		/// </summary>
		/// <param name="x">An instance to be copied.</param>	
		/// <param name="existingCopies">IDictionary array of copies already made by caller.</param>
		/// <returns>A copy of the passed in instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			// The map-aware interface wins so cycles are handled; plain ICloneable is the fallback
			// and loses the map.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///  Makes a deep copy of this <see cref="Consulta"/>, cloning all references
		///  and all child collections.
		/// </summary>
		public virtual Consulta DeepCopy()
		{
			return EntityHelper.Clone<Consulta>(this as Consulta);		
		}
		#endregion
		
		#region Entity State, Change tracking and Cancel/AcceptChanges Methods
		/// <summary>
		/// Cancel the changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// Start EntityData Over
			this.entityData = null;
			
			// Or Revert to old values
			if(_originalData != null)
			{
				// Cloned rather than assigned so later edits don't write into the saved snapshot.
				this.entityData = _originalData.Clone() as ConsultaEntityData;
			}
			else
			{
				// Without a snapshot the entity is reset to empty values in the Added state, not
				// to what it held before.
				this.entityData = new ConsultaEntityData();
			}
		}
		/// <summary>
		/// Pushes any changes out into the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// Base first, then the snapshot, so the snapshot reflects the data after the base
			// class has run.
			base.AcceptChanges();
			_originalData = null;
			// Copied, not shared; sharing would make every later edit count as unchanged.
			_originalData = entityData.Clone() as ConsultaEntityData;
		}

		/// <summary>
		/// Original data before user or code changes.
		/// </summary>
		[Browsable(false)]
		public ConsultaEntityData OriginalData
		{
			get {return this._originalData;}
		}
		
		/// <summary>
		/// Checks to see if a property was changed.
		/// Allows you to check if a property has been changed by passing in its 
		/// column code.
		/// </summary>
		/// <param name="column"><see cref="ConsultaColumn"/> enum of property changed.</param>
		/// <returns>True if the Property Has Been Changed.</returns>
		public bool IsPropertyChanged(ConsultaColumn column)
		{
			// Counts the entity as changed if AcceptChanges has never run, since _originalData
			// is then null.
			if(_originalData == null)
				return true;
			switch(column)
			{
				case ConsultaColumn.IdConsulta:
				    return entityData.IdConsulta != _originalData.IdConsulta;
				case ConsultaColumn.Descripcion:
				    return entityData.Descripcion != _originalData.Descripcion;
				case ConsultaColumn.GrupoConsulta:
				    return entityData.GrupoConsulta != _originalData.GrupoConsulta;
				case ConsultaColumn.QuerySql:
				    return entityData.QuerySql != _originalData.QuerySql;
				case ConsultaColumn.TipoConsulta:
				    return entityData.TipoConsulta != _originalData.TipoConsulta;
				case ConsultaColumn.Nombre:
				    return entityData.Nombre != _originalData.Nombre;
				case ConsultaColumn.Relaciones:
				    return entityData.Relaciones != _originalData.Relaciones;
				// The nullable == already covers all cases; the Equals check below gives the same
				// answer when both have values.
				case ConsultaColumn.IdRegistroServidor:
					//True if both are null. False if one is null and the other is not.
					if(!(entityData.IdRegistroServidor == _originalData.IdRegistroServidor))
						return true;
					//If both are not null.
					if((entityData.IdRegistroServidor != null) && (_originalData.IdRegistroServidor != null))
						return !entityData.IdRegistroServidor.Equals(_originalData.IdRegistroServidor);
					// Both null, or equal values.
					return false;
				default:
					// Columns not listed here count as unchanged.
					return false;
			}
		}
		#endregion
		
		#region Misc Methods
		/// <summary>
		/// Determines whether the <see cref="IEntity"/> has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the <see cref="IEntity"/> has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, counts the entity as changed with no snapshot; compares
			// the scalar columns only, not related objects or collections.
			bool result = false;
			if(_originalData == null)
				return true;
			result = result || entityData.IdConsulta != _originalData.IdConsulta;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			result = result || entityData.GrupoConsulta != _originalData.GrupoConsulta;
			result = result || entityData.QuerySql != _originalData.QuerySql;
			result = result || entityData.TipoConsulta != _originalData.TipoConsulta;
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.Relaciones != _originalData.Relaciones;
		
			//True if both are null. False if one is null and the other is not.
			if( result == false )
				if(! ( entityData.IdRegistroServidor == _originalData.IdRegistroServidor ) )
					result = true;
			//If both are not null.
			if( result == false )
				if( ( entityData.IdRegistroServidor != null ) && ( _originalData.IdRegistroServidor != null ) )
					result = !entityData.IdRegistroServidor.Equals( _originalData.IdRegistroServidor );
			return result;
		}
		
		/// <summary>
		/// Gets the <see cref="Consulta"/> original entity.
		/// </summary>
		public Consulta GetOriginalEntity()
		{
		// With no snapshot the current values are the original, so a copy of this entity is
		// returned.
		if(this._originalData != null)
		{
			// Rebuilt from scalar values only; related objects and documents are not included, and
			// the result's state is Added.
			return CreateConsulta(this._originalData.IdConsulta, this._originalData.Descripcion, this._originalData.GrupoConsulta, this._originalData.QuerySql, this._originalData.TipoConsulta, this._originalData.Nombre, this._originalData.Relaciones, this._originalData.IdRegistroServidor);
		}		
		else
		{
			return (Consulta)this.Clone();
		}
		}		
		
		#endregion
		
		#region Object Overloads
		[DebuggerNonUserCode()]
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; otherwise only the column values
			// count, not identity or state.
			return (Object1 != null && Object1 != DBNull.Value && Object1 is ConsultaBase) ? ValueEquals(this, (ConsultaBase)Object1) : false;
		}
		
		/// <summary>
		/// Hash is an XOR of the column hashes, so it changes whenever a column changes; a key in a
		/// hash set must not be edited. Null strings hash as empty, as does a null
		/// IdRegistroServidor.
		/// </summary>
		[DebuggerNonUserCode()]
		public override int GetHashCode()
		{
			// A reasonable for most of our instances
			return  this.IdConsulta.GetHashCode() ^ 
					(Descripcion == null
						? String.Empty
						: Descripcion.ToString()).GetHashCode() ^ 
					(GrupoConsulta == null
						? String.Empty
						: GrupoConsulta.ToString()).GetHashCode() ^ 
					(QuerySql == null
						? String.Empty
						: QuerySql.ToString()).GetHashCode() ^ 
					this.TipoConsulta.GetHashCode() ^ 
					(Nombre == null
						? String.Empty
						: Nombre.ToString()).GetHashCode() ^ 
					(Relaciones == null
						? String.Empty
						: Relaciones.ToString()).GetHashCode() ^ 
					(IdRegistroServidor == null
						? String.Empty
						: IdRegistroServidor.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines value equality between two <see cref="Consulta"/> class objects
		/// </summary>
		public virtual bool Equals(ConsultaBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static Method that determines value equality between <see cref="Consulta"/> class objects
		/// </summary>
		/// <param name="Object1">The first <see cref="Consulta"/> to compare</param>
		/// <param name="Object2">The second <see cref="Consulta"/> to compare</param>
		/// <returns>true if both objects store the same values for their properties</returns>
		public static bool ValueEquals(ConsultaBase Object1, ConsultaBase Object2)
		{
		   	// Two nulls count as equal; one null is unequal.
		   	if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool result = true;
			// Keeps checking after a mismatch; the result is the same, only the work differs.
			if(!(Object1.IdConsulta == Object2.IdConsulta)) result = false;	
			if(Object1.Descripcion != null && Object2.Descripcion != null)
			{		
				if(Object1.Descripcion != Object2.Descripcion) result = false;
			}				
			else if(Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				result = false;
			}					
			if(Object1.GrupoConsulta != null && Object2.GrupoConsulta != null)
			{		
				if(Object1.GrupoConsulta != Object2.GrupoConsulta) result = false;
			}				
			else if(Object1.GrupoConsulta == null ^ Object2.GrupoConsulta == null)
			{
				result = false;
			}					
			if(Object1.QuerySql != null && Object2.QuerySql != null)
			{		
				if(Object1.QuerySql != Object2.QuerySql) result = false;
			}				
			else if(Object1.QuerySql == null ^ Object2.QuerySql == null)
			{
				result = false;
			}					
			if(!(Object1.TipoConsulta == Object2.TipoConsulta)) result = false;	
			if(Object1.Nombre != null && Object2.Nombre != null)
			{		
				if(Object1.Nombre != Object2.Nombre) result = false;
			}				
			else if(Object1.Nombre == null ^ Object2.Nombre == null)
			{
				result = false;
			}					
			if(Object1.Relaciones != null && Object2.Relaciones != null)
			{		
				if(Object1.Relaciones != Object2.Relaciones) result = false;
			}				
			else if(Object1.Relaciones == null ^ Object2.Relaciones == null)
			{
				result = false;
			}					
			// A null on one side only is a difference; two nulls match.
			if(Object1.IdRegistroServidor != null && Object2.IdRegistroServidor != null)
			{
				if(!(Object1.IdRegistroServidor == Object2.IdRegistroServidor)) result = false;
			}
			else
			{
				if(Object1.IdRegistroServidor == null ^ Object2.IdRegistroServidor == null)
				{
					result = false;
				}
			}					
			return result;
		}

		#endregion
		#region IComponent Members
		private ISite _site = null;
		/// <summary>
		/// IComponent Site getter and setter
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion IComponent Members
		#region IDisposable Members
		[field: NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// Detached first so nothing from disposal reaches the list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for an explicit Dispose; there is no unmanaged state to
			// release.
			if(disposing)
			{
				if (this.Disposed != null) 
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

		#region IEntityId<ConsultaKey> Members

		[XmlIgnore]
		public virtual ConsultaKey EntityId
		{
			get 
			{
				if(this._entityId == null)
				{
					// Created on demand from this entity, so the key reflects the current
					// IdConsulta.
					this._entityId = new ConsultaKey(this);
				}
				return _entityId;
			}

			set
			{
				// The key is tied back to this entity; null clears it, and the next read makes a
				// new one.
				if(value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		private ConsultaKey _entityId;
		#endregion
		
		#region 	EntityState
	
		/// <summary>
		/// Gets or Sets state of current object. In other words: it says whether this is a new, or
		/// existing object, or one that is being deleted.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State is stored inside the data object, so swapping entityData on cancel restores
			// the state too.
			get { return this.entityData.EntityState; }
			set {  this.entityData.EntityState = value; }
		}

		#endregion
		#region Object identifier

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from IdConsulta, e.g. "Consulta|42" for id 42, and cached; a later
				// change of IdConsulta does not update it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Consulta").Append("|").Append( this.IdConsulta.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// Null is ignored, so the key can't be cleared once set.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns all property name and value pairs delimited by Environment.NewLine
		/// </summary>
		public override string ToString() 
		{
			// Invariant culture keeps numbers the same on every machine; the type name comes first
			// and every value ends with a line break.
			return String.Format(CultureInfo.InvariantCulture,
		"{9}{8}- IdConsulta: {0}{8}- Descripcion: {1}{8}- GrupoConsulta: {2}{8}- QuerySql: {3}{8}- TipoConsulta: {4}{8}- Nombre: {5}{8}- Relaciones: {6}{8}- IdRegistroServidor: {7}{8}", 
			this.IdConsulta, 
			(Descripcion == null
				? String.Empty
				: Descripcion.ToString()), 
			(GrupoConsulta == null
				? String.Empty
				: GrupoConsulta.ToString()), 
			(QuerySql == null
				? String.Empty
				: QuerySql.ToString()), 
			this.TipoConsulta, 
			(Nombre == null
				? String.Empty
				: Nombre.ToString()), 
			(Relaciones == null
				? String.Empty
				: Relaciones.ToString()), 
			(IdRegistroServidor == null
				? String.Empty
				: IdRegistroServidor.ToString()),
			Environment.NewLine, GetType()
			);
		}
		#endregion ToString Method

		#region OnPropertyChanged event
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		public virtual void OnColumnChanging( ConsultaColumn column)
		{
			// Sends a null value, so handlers can't tell a null column from an unknown one.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		public virtual void OnColumnChanged( ConsultaColumn column)
		{
			OnColumnChanged(column, null);
		}

		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		public virtual void OnColumnChanging( ConsultaColumn column, object value)
		{
			if ( ! SuppressEntityEvents )
			{
				if ( this.ColumnChanging != null )
					ColumnChanging(this, new ConsultaEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		public virtual void OnColumnChanged( ConsultaColumn column, object value)
		{
			if ( ! SuppressEntityEvents )
			{
				if ( this.ColumnChanged != null)
					ColumnChanged(this, new ConsultaEventArgs(column, value));
				
				// The owning list is told after handlers have run, and only when events aren't
				// suppressed.
				OnEntityChanged();
		}
		}

		#endregion OnPropertyChanged event

		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// This entity type is never internal.
				return false;
			}
		}
   }
}
