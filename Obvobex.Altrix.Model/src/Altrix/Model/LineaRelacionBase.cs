using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of the 'LineaRelacion' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract partial class LineaRelacionBase : EntityBase, ILineaRelacion, IEntityId<LineaRelacionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current values. _originalData is the snapshot taken at the last AcceptChanges, and
		/// backupData is the snapshot for an open IEditableObject edit.
		/// </summary>
		private LineaRelacionBase.LineaRelacionEntityData entityData;
        private LineaRelacionBase.LineaRelacionEntityData _originalData;
		private LineaRelacionBase.LineaRelacionEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LineaRelacion> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While true, the parent collection is
		/// not notified of changes.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Event Handlers		
		/// <summary>
		/// Raised before a <see cref="LineaRelacion"/> is added to the current <see cref="TList{LineaRelacion}"/>.
		/// </summary>
		/// <remarks>
		///		The <see cref="E:LineaRelacionRuleValidationNeeded"/> event is raised by default after the <see cref="M:AddValidationRules" /> event.
		///		To gain more control over rule validation, use the static <see cref="M:LineaRelacionBase.AfterAddValidationRules"/> event.   
		/// 
		///		Use the <see cref="M:ValidationRules"/> class to declare custom rules for <see cref="LineaRelacion"/>.
		///
		///		There are countless ways to hook up business object rules using both of these events.
		/// </remarks>
		/// <example>
		///		The following example illustrates how to declare validation rules using the <see cref="M:ValidationRules.AddRule"/> method.
		///			<code>
		///				using System;
		///				using Obvobex.Altrix.Model;
		///				using Obvobex.Altrix.Model.Validation;
		///				
		///				namespace Obvobex.Altrix.Model
		///				{
		///					public partial class LineaRelacion
		///					{
		///						#region Methods
		///						/// &lt;summary&gt;
		///						/// Add Custom business rules to the rules engine.
		///						/// &lt;/summary&gt;
		///						protected override void AddValidationRules()
		///						{
		///							ValidationRules.AddRule(Rule);
		///							ValidationRules.AddRule(Rule2, new ValidationRuleArgs("Property", "ParamName"));
		///							ValidationRules.AddRule(CommonRules.NoTrailingOrLeadingWhitepace, "Hello, World");
		///							ValidationRules.AddRule(CommonRules.SqlKeyword, "SomeParam");
		///							ValidationRules.AddRule(CommonRules.StringMaxLength, new ValidationRuleArgs("IdLineaOperacionOF", 100));
		///						}
		///					}
		///				}
		///			</code>
		/// </example>
		public static event EntityEventHandler AfterAddValidationRules;
				
		/// &lt;summary&gt;
		/// Occurs when a <see cref="LineaRelacion"/> property is changing.
		///	&lt;/summary&gt;
		/// /// <seealso cref="LineaRelacionEventHandler"/>
		/// <seealso cref="LineaRelacionEventArgs"/>
		[field:NonSerialized]
		public event LineaRelacionEventHandler ColumnChanging;
		
		/// &lt;summary&gt;
		/// Occurs when a <see cref="LineaRelacion"/> property is changed.
		/// &lt;/summary&gt;
		/// <seealso cref="LineaRelacionEventHandler"/>
		/// <seealso cref="LineaRelacionEventArgs"/>		
		[field:NonSerialized]
		public event LineaRelacionEventHandler ColumnChanged;		

		#endregion

		#region Constructors	
		///	&lt;summary&gt;
		/// Initializes a new instance of the LineaRelacionBase class.
		///	&lt;/summary&gt;
		public LineaRelacionBase()
		{
			// New entities start in the Added state, as set by the entity data default.
			entityData = new LineaRelacionBase.LineaRelacionEntityData();
			backupData = null; 
		}

		/// &lt;summary&gt;
		///	Initializes a new instance of the <see cref="LineaRelacionBase"/> class based on column values.
		///	&lt;/summary&gt;
		public LineaRelacionBase(int _idLineaRelacion, int _idRelacion, int _idLineaTablaForanea, int _idLineaTablaPrimaria, bool _esPersonalizado): this()
		{		
			this.IdLineaRelacion = _idLineaRelacion;
			this.IdRelacion = _idRelacion;
			this.IdLineaTablaForanea = _idLineaTablaForanea;
			this.IdLineaTablaPrimaria = _idLineaTablaPrimaria;
			this.EsPersonalizado = _esPersonalizado;
		}
		
		/// &lt;summary&gt;
		///		Initializes a new instance of the LineaRelacionBase class.
		/// &lt;/summary&gt;
		public static LineaRelacion CreateLineaRelacion(int _idLineaRelacion, int _idRelacion, int _idLineaTablaForanea, int _idLineaTablaPrimaria, bool _esPersonalizado)
		{			
			LineaRelacion newLineaRelacion = new LineaRelacion();
			newLineaRelacion.IdLineaRelacion = _idLineaRelacion;
			newLineaRelacion.IdRelacion = _idRelacion;
			newLineaRelacion.IdLineaTablaForanea = _idLineaTablaForanea;
			newLineaRelacion.IdLineaTablaPrimaria = _idLineaTablaPrimaria;
			newLineaRelacion.EsPersonalizado = _esPersonalizado;
			return newLineaRelacion;
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		///		Gets or sets the IdLineaRelacion property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual int IdLineaRelacion
		{
			get {return entityData.IdLineaRelacion;}
			set
			{
				// Assigning the same value raises no events and leaves the state unchanged.
				if (entityData.IdLineaRelacion == value)
					return;
					
				// The event receives the old value, because the field has not yet been updated at
				// this point.
				OnColumnChanging(LineaRelacionColumn.IdLineaRelacion, entityData.IdLineaRelacion);
				entityData.IdLineaRelacion = value;
				// Keeps the cached key in step with the entity. This is the only column that forms
				// the key.
				EntityId.IdLineaRelacion = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// After the assignment this passes the new value.
				OnColumnChanged(LineaRelacionColumn.IdLineaRelacion, entityData.IdLineaRelacion);
				OnPropertyChanged("IdLineaRelacion");
			}
		}

		/// <summary>
		///		Gets or sets the OriginalIdLineaRelacion property.
		///	</summary>
		[Browsable(false)]
		public virtual int OriginalIdLineaRelacion
		{
			get {return entityData.OriginalIdLineaRelacion;}
			set {entityData.OriginalIdLineaRelacion = value;}
		}


		/// <summary>
		///		Gets or sets the IdRelacion property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual int IdRelacion
		{
			get {return entityData.IdRelacion;}
			set
			{
				if (entityData.IdRelacion == value)
					return;

				OnColumnChanging(LineaRelacionColumn.IdRelacion, entityData.IdRelacion);
				entityData.IdRelacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaRelacionColumn.IdRelacion, entityData.IdRelacion);
				OnPropertyChanged("IdRelacion");
			}
		}

		/// <summary>
		///		Gets or sets the IdLineaTablaForanea property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual int IdLineaTablaForanea
		{
			get {return entityData.IdLineaTablaForanea;}
			set
			{
				if (entityData.IdLineaTablaForanea == value)
					return;
					
				OnColumnChanging(LineaRelacionColumn.IdLineaTablaForanea, entityData.IdLineaTablaForanea);
				entityData.IdLineaTablaForanea = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaRelacionColumn.IdLineaTablaForanea, entityData.IdLineaTablaForanea);
				OnPropertyChanged("IdLineaTablaForanea");
			}
		}

		/// <summary>
		///		Gets or sets the IdLineaTablaPrimaria property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual int IdLineaTablaPrimaria
		{
			get {return entityData.IdLineaTablaPrimaria;}
			set
			{
				if (entityData.IdLineaTablaPrimaria == value)
					return;
					
				OnColumnChanging(LineaRelacionColumn.IdLineaTablaPrimaria, entityData.IdLineaTablaPrimaria);
				entityData.IdLineaTablaPrimaria = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaRelacionColumn.IdLineaTablaPrimaria, entityData.IdLineaTablaPrimaria);
				OnPropertyChanged("IdLineaTablaPrimaria");
			}
		}

		/// <summary>
		///		Gets or sets the IdSysStamp property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual byte[] IdSysStamp
		{
			get {return entityData.IdSysStamp;}
			set
			{
				// This compares array references, not contents, so an equal but distinct array
				// still counts as a change.
				if (entityData.IdSysStamp == value)
					return;
					
				OnColumnChanging(LineaRelacionColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaRelacionColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}

		/// <summary>
		///		Gets or sets the EsPersonalizado property.
		///	</summary>
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool EsPersonalizado
		{
			get {return entityData.EsPersonalizado;}
			set
			{
				if (entityData.EsPersonalizado == value)
					return;
					
				OnColumnChanging(LineaRelacionColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaRelacionColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}
		
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Relacion IdRelacionSource
		{
			get {return entityData.IdRelacionSource;}
			set {entityData.IdRelacionSource = value;}
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineaTabla IdLineaTablaPrimariaSource
		{
			get {return entityData.IdLineaTablaPrimariaSource;}
			set {entityData.IdLineaTablaPrimariaSource = value;}
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual LineaTabla IdLineaTablaForaneaSource
		{
			get {return entityData.IdLineaTablaForaneaSource;}
			set {entityData.IdLineaTablaForaneaSource = value;}
		}		
		#endregion		
		
		#region Methods

		///	&lt;summary&gt;
		///		Method called when ValidationRules.CheckRules is executed.
		/// &lt;remarks&gt;
		///		Override this method to add your own rules to the instance's rules collection.
		/// &lt;/remarks&gt;
		///	&lt;/summary&gt;
		protected override void AddValidationRules()
		{
			// The stamp must not be null. Its default is an empty array.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			
			#region AfterAddValidationRules Event
			// Static event, so its handlers run for every LineaRelacion instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
			#endregion
		}

		///	&lt;summary&gt;
		///		Gets the name of the table that the current TypedEntity represents.
		/// &lt;/summary&gt;
		[Browsable(false), XmlIgnore()]
		public override String TableName
		{
			get {return "LineaRelacion";}
		}

		///	&lt;summary&gt;
		///		Gets the list of TableColumns which are available on the current TypedEntity.
		/// &lt;/summary&gt;
		[Browsable(false), XmlIgnore()]
		public override String[] TableColumns
		{
			get 
			{ 
				return new string[]{"IdLineaRelacion", "IdRelacion", "IdLineaTablaForanea", "IdLineaTablaPrimaria", "IdSysStamp", "EsPersonalizado"};
			}
		}

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///	<summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		///	</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Nested BeginEdit calls are ignored, so only the first snapshot is kept.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if( !inTxn )
			{
				// Clone also deep-copies the related source objects.
				this.backupData = this.entityData.Clone() as LineaRelacionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if( inTxn )
			{
				// Restores the snapshot taken at BeginEdit.
				this.entityData = this.backupData;
				
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its list.
				if (this.bindingIsNew) 
				{
					if (this.ParentCollection != null) this.parentCollection.Remove((LineaRelacion) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				
				// A binding-new row that was edited becomes Added. Any other dirty row moves from
				// Unchanged to Changed.
				if ( this.IsDirty )
				{
					if (this.bindingIsNew) 
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so the row is no longer treated as new.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get {return parentCollection;}
			// Anything other than a TList<LineaRelacion> is stored as null.
			set {parentCollection = value as TList<LineaRelacion>;}
		}

		private void OnEntityChanged()
		{
			// Notifications are held back while events are suppressed or an edit is open.
			if(!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LineaRelacion);
			}
		}

		/// &lt;summary&gt;
		///		Makes a deep copy of the current class.  All
		///		child objects also get copied.  This is an alias
		///		for the Clone() method.
		/// &lt;/summary&gt;
		protected virtual LineaRelacion Copy(IDictionary existingCopies)
		{
			// This map of original to copy stops cycles among related objects from being copied
			// twice or looping forever.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaRelacion copy = new LineaRelacion();
			// The entry is added before related objects are copied, so a cycle back to this entity
			// resolves to this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Setters run below, so events are turned off to keep the copy from notifying
			// listeners.
			copy.SuppressEntityEvents = true;

			copy.IdLineaRelacion = this.IdLineaRelacion;
			copy.OriginalIdLineaRelacion = this.OriginalIdLineaRelacion;
			copy.IdRelacion = this.IdRelacion;
			copy.IdLineaTablaForanea = this.IdLineaTablaForanea;
			copy.IdLineaTablaPrimaria = this.IdLineaTablaPrimaria;
			// The stamp array is shared, not duplicated.
			copy.IdSysStamp = this.IdSysStamp;
			copy.EsPersonalizado = this.EsPersonalizado;
			if (this.IdRelacionSource != null && existingCopies.Contains(this.IdRelacionSource))
				copy.IdRelacionSource = existingCopies[this.IdRelacionSource] as Relacion;
			else
				copy.IdRelacionSource = MakeCopyOf(this.IdRelacionSource, existingCopies) as Relacion;
			if (this.IdLineaTablaPrimariaSource != null && existingCopies.Contains(this.IdLineaTablaPrimariaSource))
				copy.IdLineaTablaPrimariaSource = existingCopies[this.IdLineaTablaPrimariaSource] as LineaTabla;
			else
				copy.IdLineaTablaPrimariaSource = MakeCopyOf(this.IdLineaTablaPrimariaSource, existingCopies) as LineaTabla;
			if (this.IdLineaTablaForaneaSource != null && existingCopies.Contains(this.IdLineaTablaForaneaSource))
				copy.IdLineaTablaForaneaSource = existingCopies[this.IdLineaTablaForaneaSource] as LineaTabla;
			else
				copy.IdLineaTablaForaneaSource = MakeCopyOf(this.IdLineaTablaForaneaSource, existingCopies) as LineaTabla;
			foreach (System.Collections.DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set last because the setters above would otherwise change the state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// &lt;summary&gt;
		///		Makes a deep copy of the current class.
		/// &lt;/summary&gt;
		public virtual LineaRelacion Copy()
		{
			return this.Copy(null);
		}

		/// &lt;summary&gt;
		///		Makes a deep copy of the current class.
		/// &lt;/summary&gt;
		public object Clone()
		{
			return this.Copy(null);
		}

		/// &lt;summary&gt;
		///		Makes a deep copy of the current class.
		/// &lt;/summary&gt;
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///	<summary>
		///		Uses the ICloneable interface on x to return a Clone
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			// Any non-null object that cannot be cloned throws.
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Uses either the IClonableEx or ICloneable interface on x to return a Clone
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that the map of existing copies is passed on.
			if (x == null) return null;
			else if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// &lt;summary&gt;
		///		Makes a deep copy of the current class.
		/// &lt;/summary&gt;
		public virtual LineaRelacion DeepCopy()
		{
			return EntityHelper.Clone<LineaRelacion>(this as LineaRelacion);
		}
		
		/// &lt;summary&gt;
		/// Reverts all changes made to the entity since it was last loaded or 
		/// <see cref="EntityBase.AcceptChanges"/> was executed.
		/// &lt;remarks&gt;
		///	If this entity is in edit mode, CancelEdit is called.
		/// &lt;/remarks&gt;
		/// &lt;/summary&gt;
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open edit is cancelled first. A binding-new row may then be removed from its
			// list.
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				// With no accepted snapshot, the entity resets to defaults instead of to loaded
				// values.
				entityData = _originalData.Clone() as LineaRelacionEntityData;
			}
			else
			{
				entityData = new LineaRelacionEntityData();
			}
		}
		
		/// <summary>
		///		Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///		After calling this method, properties like <see cref="EntityBase.IsDirty" />
		///		and <see cref="EntityBase.IsNew"/> will be reset.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The snapshot is a clone, so later edits to the current data do not change it.
			this._originalData = null;
			this._originalData = this.entityData.Clone() as LineaRelacionEntityData;
		}
		
		/// <summary>
		/// Counts the entity as changed if AcceptChanges has never run, because _originalData
		/// is still null.
		/// </summary>
		public bool IsPropertyChanged(LineaRelacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case LineaRelacionColumn.IdLineaRelacion:
					return (entityData.IdLineaRelacion != this._originalData.IdLineaRelacion);
				case LineaRelacionColumn.IdRelacion:
					return (entityData.IdRelacion != this._originalData.IdRelacion);
				case LineaRelacionColumn.IdLineaTablaForanea:
					return (entityData.IdLineaTablaForanea != this._originalData.IdLineaTablaForanea);
				case LineaRelacionColumn.IdLineaTablaPrimaria:
					return (entityData.IdLineaTablaPrimaria != this._originalData.IdLineaTablaPrimaria);
				case LineaRelacionColumn.IdSysStamp:
					// Reference comparison of the byte arrays.
					return (entityData.IdSysStamp != this._originalData.IdSysStamp);
				case LineaRelacionColumn.EsPersonalizado:
					return (entityData.EsPersonalizado != this._originalData.EsPersonalizado);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Counts the entity as changed while the snapshot is null, before the first
		/// AcceptChanges.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || (entityData.IdLineaRelacion != this._originalData.IdLineaRelacion);
			result = result || (entityData.IdRelacion != this._originalData.IdRelacion);
			result = result || (entityData.IdLineaTablaForanea != this._originalData.IdLineaTablaForanea);
			result = result || (entityData.IdLineaTablaPrimaria != this._originalData.IdLineaTablaPrimaria);
			result = result || (entityData.IdSysStamp != this._originalData.IdSysStamp);
			result = result || (entityData.EsPersonalizado != this._originalData.EsPersonalizado);
			return result;
		}
		
		///	&lt;summary&gt;
        /// Retrieves the original entity.  All Entity Properties corresponds
        ///  to the most recent version of the data in the data source.
        /// (the data as it was when last Accepted) 
        ///	&lt;/summary&gt;
		public LineaRelacion GetOriginalEntity()
		{
		  // The rebuilt entity has no IdSysStamp and no related objects, and its state is Added.
		  // Without a snapshot, a deep clone of the current data is returned.
		  if (_originalData != null)
		     return CreateLineaRelacion(_originalData.IdLineaRelacion, _originalData.IdRelacion, _originalData.IdLineaTablaForanea, _originalData.IdLineaTablaPrimaria, _originalData.EsPersonalizado);
		  else
			return (LineaRelacion)this.Clone();
		}


		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal.
			if( Object1 != null && Object1 != DBNull.Value && Object1 as LineaRelacionBase != null )
				return ValueEquals( this, ( LineaRelacionBase )Object1 );
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Includes mutable columns, so the hash changes after an edit. A changed entity can no
			// longer be found in a hash set it was added to.
			return (IdLineaRelacion.GetHashCode() ^ IdRelacion.GetHashCode() ^ IdLineaTablaForanea.GetHashCode() ^ IdLineaTablaPrimaria.GetHashCode() ^ (IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^ EsPersonalizado.GetHashCode());
		}

		public virtual bool Equals( LineaRelacionBase toObject )
		{
			if( toObject == null )  return false;

			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals( LineaRelacionBase Object1, LineaRelacionBase Object2 )
		{
			// Two nulls are equal. Exactly one null is not equal.
			if (System.Object.ReferenceEquals(Object1, null) && System.Object.ReferenceEquals(Object2, null))
				return true;
			else if(System.Object.ReferenceEquals(Object1, null) ^ System.Object.ReferenceEquals(Object2, null))
				return false;
		
			bool _equals = true;
			if ( Object1.IdLineaRelacion != Object2.IdLineaRelacion) _equals = false;
			if ( Object1.IdRelacion != Object2.IdRelacion) _equals = false;
			if ( Object1.IdLineaTablaForanea != Object2.IdLineaTablaForanea) _equals = false;
			if ( Object1.IdLineaTablaPrimaria != Object2.IdLineaTablaPrimaria) _equals = false;
			// Stamps are compared by reference, so copies from Copy, which share the array,
			// compare equal.
			if ( Object1.IdSysStamp != Object2.IdSysStamp) _equals = false;
			if ( Object1.EsPersonalizado != Object2.EsPersonalizado) _equals = false;
			return _equals;
		}

		#endregion Equals Methods

		#endregion

		#region IComponent Interface
		[field:NonSerialized]
		public event EventHandler Disposed;

		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		
		public virtual void Dispose()
		{
			// Detaches from the list before the Disposed event is raised.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId Interface
		/// <summary>
		/// Gets or sets the key of the current entity.
		/// </summary>
		/// <returns>The entity key for the current entity.</returns>
		[XmlIgnore()]
		public virtual LineaRelacionKey EntityId
		{
			get 
			{
			  if (this._entityId == null)
			  {
				// Created on first use and tied to this entity.
				this._entityId = new LineaRelacionKey(this);
			  }
			  return _entityId;
			}			
			set 
			{
				// Attaches the key to this entity so later changes to the key reach it.
				if (value != null)
					value.Entity = this;
			  	this._entityId = value;
			}			
		}
		private LineaRelacionKey _entityId;
		#endregion

		#region IEntity Interface
		/// <summary>
		/// Gets the current EntityState of the entity.
		/// </summary>
		/// <remarks>Used in support transactional entity updates.</remarks>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}			
			set {entityData.EntityState = value;}			
		}

		/// <summary>
		/// Gets the entity tracking key created by concatenating the
		/// table name and the <see cref="IdLineaRelacion"/> value.
		/// </summary>
		/// <remarks>Used when tracking entities in an EntityManager object.</remarks>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so a later IdLineaRelacion change is not reflected.
				// Example: an id of 7 gives "LineaRelacion|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaRelacion").Append("|").Append	
					( IdLineaRelacion.ToString() ).ToString();				
				return entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		/// &lt;summary&gt;
		/// Returns a string representation of the current instance.
		/// &lt;/summary&gt;
		/// &lt;returns&gt;The current class as a string.&lt;/returns&gt;
		public override string ToString()
		{
			// The type name comes first, then one "- Name: value" line per column. The stamp
			// prints as its type name, not its bytes.
			return string.Format(CultureInfo.InvariantCulture, @"{7}{6}- IdLineaRelacion: {0}{6}- IdRelacion: {1}{6}- IdLineaTablaForanea: {2}{6}- IdLineaTablaPrimaria: {3}{6}- IdSysStamp: {4}{6}- EsPersonalizado: {5}{6}" , IdLineaRelacion, IdRelacion, IdLineaTablaForanea, IdLineaTablaPrimaria, IdSysStamp, EsPersonalizado, Environment.NewLine, this.GetType());
		}

		/// &lt;summary&gt;
		///		Raises the ColumnChanging event.
		/// &lt;/summary&gt;
		/// <param name="column">The name of the column that's changing</param>
		public virtual void OnColumnChanging(LineaRelacionColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///		Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The name of the column that changed</param>
		public virtual void OnColumnChanged(LineaRelacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// &lt;summary&gt;
		///		Raises the ColumnChanging event.
		/// &lt;/summary&gt;
		/// <param name="column">The name of the column that's changing</param>
		/// <param name="value">The new value being set on the specified column.</param>
		public virtual void OnColumnChanging(LineaRelacionColumn column, Object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				LineaRelacionEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					// A new event argument object is created for each handler call.
					handler(this, new LineaRelacionEventArgs (column, value));
				}

			}
		}
		
		/// <summary>
		///		Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The name of the column that changed</param>
		/// <param name="value">The new value for the specified column</param>
		public virtual void OnColumnChanged(LineaRelacionColumn column, Object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				LineaRelacionEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaRelacionEventArgs (column, value));
				}
				// tell our containers that one of the properties changed
				OnEntityChanged();

			}
		}
		

		
		#region inner classes
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never )]		
		public class LineaRelacionEntityData : ICloneable, ICloneableEx
		{
			public int IdLineaRelacion = 0;
			public int OriginalIdLineaRelacion = 0;
			public int IdRelacion = 0;
			public int IdLineaTablaForanea = 0;
			public int IdLineaTablaPrimaria = 0;
			/// <summary>
			/// Starts as an empty array so that the NotNull rule passes on a new entity.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			public bool EsPersonalizado = false;

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			/// <summary>
			/// Fresh data is Added until it is loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			private Relacion _idRelacionSource;
			private LineaTabla _idLineaTablaPrimariaSource;
			private LineaTabla _idLineaTablaForaneaSource;


			[Browsable(false), XmlIgnore()]
			public virtual Relacion IdRelacionSource
			{
				get {return this._idRelacionSource;}
				set {this._idRelacionSource = value;}
			}
			
			[Browsable(false), XmlIgnore()]
			public virtual LineaTabla IdLineaTablaPrimariaSource
			{
				get {return this._idLineaTablaPrimariaSource;}
				set {this._idLineaTablaPrimariaSource = value;}
			}
			
			[Browsable(false), XmlIgnore()]
			public virtual LineaTabla IdLineaTablaForaneaSource
			{
				get {return this._idLineaTablaForaneaSource;}
				set {this._idLineaTablaForaneaSource = value;}
			}
			
			public object Clone()
			{
				LineaRelacionEntityData _tmp = new LineaRelacionEntityData();

				_tmp.IdLineaRelacion = this.IdLineaRelacion;
				_tmp.OriginalIdLineaRelacion = this.OriginalIdLineaRelacion;
				_tmp.IdRelacion = this.IdRelacion;
				_tmp.IdLineaTablaForanea = this.IdLineaTablaForanea;
				_tmp.IdLineaTablaPrimaria = this.IdLineaTablaPrimaria;
				// The stamp array is shared with the clone.
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				if (this.IdRelacionSource != null)
					_tmp.IdRelacionSource = MakeCopyOf(this.IdRelacionSource) as Relacion;
				if (this.IdLineaTablaPrimariaSource != null)
					_tmp.IdLineaTablaPrimariaSource = MakeCopyOf(this.IdLineaTablaPrimariaSource) as LineaTabla;
				if (this.IdLineaTablaForaneaSource != null)
					_tmp.IdLineaTablaForaneaSource = MakeCopyOf(this.IdLineaTablaForaneaSource) as LineaTabla;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The two-argument overload accepts a null map and builds its own.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				LineaRelacionEntityData _tmp = new LineaRelacionEntityData();
				
				_tmp.IdLineaRelacion = this.IdLineaRelacion;
				_tmp.OriginalIdLineaRelacion = this.OriginalIdLineaRelacion;
				_tmp.IdRelacion = this.IdRelacion;
				_tmp.IdLineaTablaForanea = this.IdLineaTablaForanea;
				_tmp.IdLineaTablaPrimaria = this.IdLineaTablaPrimaria;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.EsPersonalizado = this.EsPersonalizado;
				if (this.IdRelacionSource != null && existingCopies.Contains(this.IdRelacionSource))
					_tmp.IdRelacionSource = existingCopies[this.IdRelacionSource] as Relacion;
				else
					_tmp.IdRelacionSource = MakeCopyOf(this.IdRelacionSource, existingCopies) as Relacion;
				if (this.IdLineaTablaPrimariaSource != null && existingCopies.Contains(this.IdLineaTablaPrimariaSource))
					_tmp.IdLineaTablaPrimariaSource = existingCopies[this.IdLineaTablaPrimariaSource] as LineaTabla;
				else
					_tmp.IdLineaTablaPrimariaSource = MakeCopyOf(this.IdLineaTablaPrimariaSource, existingCopies) as LineaTabla;
				if (this.IdLineaTablaForaneaSource != null && existingCopies.Contains(this.IdLineaTablaForaneaSource))
					_tmp.IdLineaTablaForaneaSource = existingCopies[this.IdLineaTablaForaneaSource] as LineaTabla;
				else
					_tmp.IdLineaTablaForaneaSource = MakeCopyOf(this.IdLineaTablaForaneaSource, existingCopies) as LineaTabla;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion
		
		[Browsable(false)]
		public LineaRelacionEntityData OriginalData
		{
			get {return this._originalData;}
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{return false;}
		}
	}	
}
