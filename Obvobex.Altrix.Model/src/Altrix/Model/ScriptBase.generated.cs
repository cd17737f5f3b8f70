using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

	
namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		ScriptBase
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract partial class ScriptBase : EntityBase, IScript, ICloneableEx, IEditableObject, INotifyPropertyChanged, System.ICloneable, IComponent, System.IComparable, IEntityId<ScriptKey>, IEntity
	{	
		#region Delegates and Events
		
		/// <summary>
		/// Handlers are not serialized, so a deserialized entity starts with no subscribers.
		/// </summary>
		[field:NonSerialized]
		public event ScriptEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ScriptEventHandler ColumnChanged;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Static, so a handler added here runs for every ScriptBase instance when its rules are
		/// built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Variable Declarations

		private ScriptEntityData entityData;	
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, and the change checks below then
		/// count the entity as changed.
		/// </summary>
		private ScriptEntityData _originalData;
		/// <summary>
		/// Holds the state saved by BeginEdit so CancelEdit can restore it; null outside an edit.
		/// </summary>
		private ScriptEntityData backupData;	
		private string entityTrackingKey;
		[NonSerialized] private TList<Script> parentCollection;
		private ScriptKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, list change notifications
		/// are held back.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Shared Constructors
		/// <summary>
		/// ScriptBase
		/// </summary>
		public ScriptBase()
		{
			entityData = new ScriptEntityData();
			backupData = null;
		}
		/// <summary>
		/// Goes through the property setters, so column events and EntityId updates fire as for
		/// normal edits.
		/// </summary>
		public ScriptBase(System.Int64 _idScript, System.String _nombre, System.String _descripcion, System.String _codeData, System.String _typeName, System.Boolean _idSysInternal)
		{
			entityData = new ScriptEntityData();
			backupData = null;

			this.IdScript = _idScript;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.CodeData = _codeData;
			this.TypeName = _typeName;
			this.IdSysInternal = _idSysInternal;
			
		}
		#endregion

		#region Factory Constructors

		/// <summary>
		/// Builds the concrete Script type; the state stays Added because the data starts as Added
		/// and setters only move Unchanged to Changed.
		/// </summary>
		public static Script CreateScript(System.Int64 _idScript, System.String _nombre, System.String _descripcion, System.String _codeData, System.String _typeName, System.Boolean _idSysInternal)
		{
			Script newScript = new Script();
			newScript.IdScript = _idScript;
			newScript.Nombre = _nombre;
			newScript.Descripcion = _descripcion;
			newScript.CodeData = _codeData;
			newScript.TypeName = _typeName;
			newScript.IdSysInternal = _idSysInternal;

			return newScript;
		}
		
		#endregion Factory Constructors
		
		#region Public Properties
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdScript
		{
			get{ return entityData.IdScript; }
			set
			{
				// An equal value returns early so no events fire and the state is not marked
				// Changed.
				if(entityData.IdScript == value)
					return;

				OnColumnChanging(ScriptColumn.IdScript, entityData.IdScript);
				entityData.IdScript = value;
								// Keeps the cached key in step; reading EntityId creates it on
								// first use, and its setter writes the same value back, which the
								// early return above stops from recursing.
								EntityId.IdScript = value;
				// Only Unchanged moves to Changed, so Added and Deleted states survive edits.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.IdScript, entityData.IdScript);
				OnPropertyChanged("IdScript");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int64 OriginalIdScript
		{
			// Not raised through events or state tracking; it is a plain copy slot for the value
			// before a key change.
			get{ return entityData.OriginalIdScript;}
			set{ entityData.OriginalIdScript = value;}
		}			
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get{ return entityData.Nombre; }
			set
			{
				if(entityData.Nombre == value)
					return;

				OnColumnChanging(ScriptColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
								if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

				
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Descripcion
		{
			get{ return entityData.Descripcion; }
			set
			{
				if(entityData.Descripcion == value)
					return;

				OnColumnChanging(ScriptColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
								if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

				
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String CodeData
		{
			get{ return entityData.CodeData; }
			set
			{
				if(entityData.CodeData == value)
					return;

				OnColumnChanging(ScriptColumn.CodeData, entityData.CodeData);
				entityData.CodeData = value;
								if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.CodeData, entityData.CodeData);
				OnPropertyChanged("CodeData");
			}
		}

				
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String TypeName
		{
			get{ return entityData.TypeName; }
			set
			{
				if(entityData.TypeName == value)
					return;

				OnColumnChanging(ScriptColumn.TypeName, entityData.TypeName);
				entityData.TypeName = value;
								if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.TypeName, entityData.TypeName);
				OnPropertyChanged("TypeName");
			}
		}

				
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean IdSysInternal
		{
			get{ return entityData.IdSysInternal; }
			set
			{
				if(entityData.IdSysInternal == value)
					return;

				OnColumnChanging(ScriptColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
								if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ScriptColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

				/// <summary>
				/// Lazily created on first read through the data carrier, so this never returns
				/// null unless set to null.
				/// </summary>
				[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineaTrigger> LineaTriggerCollection
		{
			get{ return entityData.LineaTriggerCollection; }
			set{ entityData.LineaTriggerCollection = value;}
		}	
			
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<Series> SeriesCollection
		{
			get{ return entityData.SeriesCollection; }
			set{ entityData.SeriesCollection = value;}
		}	
			
		
		#endregion
			
		#region ValidationRules functions

		/// <summary>
		/// Called when a new entity is instantiated
		/// Use when want to create business rules or valiation rules onto this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nombre must be non-null and at most 75 characters; Descripcion 255 and TypeName 200.
			// CodeData has no length rule here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
						
			ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre",(75)));
							ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion",(255)));
							ValidationRules.AddRule(
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TypeName", "Type Name",(200)));

			// Runs after the built-in rules so subscribers can add extra rules to every script.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		
		#endregion ValidationRules functions
		
		#region Public IPersistent Methods

		
		[Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get { return "Script"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// Order matches the ScriptColumn names used elsewhere; each entry is the enum name
				// as text.
				return new string[]
				{
					ScriptColumn.IdScript.ToString(), 
					ScriptColumn.Nombre.ToString(), 
					ScriptColumn.Descripcion.ToString(), 
					ScriptColumn.CodeData.ToString(), 
					ScriptColumn.TypeName.ToString(), 
					ScriptColumn.IdSysInternal.ToString()
				}; 
			}
		}
        
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
            
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion Public Methods

		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A clone of the data carrier, so CancelEdit can swap it back wholesale; a second
				// BeginEdit inside an edit does nothing.
				this.backupData = this.entityData.Clone() as ScriptEntityData;
		
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data carrier, including EntityState and the child collections
				// as copied at BeginEdit.
				this.entityData = this.backupData;

				this.backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its list again.
				if (this.bindingIsNew)
				{	
					if (parentCollection != null)
						this.parentCollection.Remove((Script)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
			
				// A new binding row only becomes Added if it was edited; otherwise it keeps its
				// prior state and just loses the new flag.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				
				
				// Cleared in every path, so an unedited new row is no longer treated as new
				// afterwards.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region Parent(TList) Member

		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList<Script> sets this to null rather than throwing.
			set { parentCollection = value as TList<Script>; }
		}

		private void OnEntityChanged()
		{
			// ** These events only get fired when we are in a List **
			if ( !SuppressEntityEvents && !inTxn )
			{
				// Only entities held by a list report changes, and not during an edit or with
				// events suppressed.
				if ( parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as Script);
				}
			}
		}
		
		#endregion

		#region ICloneable

		/// <summary>
		/// Returns a strong-typed copy of Script, including its child collections.
		/// </summary>
		/// <returns></returns>
		protected virtual Script Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Script copy = new Script();
	
			// Registering this copy first lets child collections that refer back to this entity
			// reuse it instead of copying without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppresses events so copying fields does not raise column events on the copy;
			// EntityState is set last so the setters' Changed marking is overwritten.
			copy.SuppressEntityEvents = true;
				copy.IdScript = this.IdScript;
				copy.OriginalIdScript = this.OriginalIdScript;
				copy.Nombre = this.Nombre;
				copy.Descripcion = this.Descripcion;
				copy.CodeData = this.CodeData;
				copy.TypeName = this.TypeName;
				copy.IdSysInternal = this.IdSysInternal;

			// Copy over Custom Data
			foreach(DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString() , de.Value);
				
			// Child lists are copied through MakeCopyOf with the same map, so shared objects stay
			// shared in the copy.
			copy.LineaTriggerCollection = (TList<LineaTrigger>) MakeCopyOf(LineaTriggerCollection, existingCopies);
			copy.SeriesCollection = (TList<Series>) MakeCopyOf(SeriesCollection, existingCopies);
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}	
		
		/// <summary>
		/// Returns a strong-typed copy of Script, including its child collections.
		/// </summary>
		/// <returns></returns>
		public virtual Script Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Interface ICloneable
		/// </summary>
        public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Interface IClonableEx
		/// </summary>
        public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Make a copy of the entity.
		/// If entity is ICloneable by type then use ICloneable.Clone()
		/// Otherwise, throw a NotSupportedException
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
     
		/// <summary>
		/// Make a copy of the entity.
		/// If entity is IClonableEx by type then use IClonableEx.Clone(existingCopies)
		/// Othersie if entity is ICloneable by type then use ICloneable.Clone()
		/// Otherwise, throw a NotSupportedException
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so the copy map passes down; plain ICloneable loses it
				// and may duplicate shared objects.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a strong-typed deep copy of Script.
		/// performs a deep copy.
		/// </summary>
		/// <returns>A deep copy of Script.</returns>
		public virtual Script DeepCopy()
		{
			// Unlike Copy, this uses the general helper rather than the field-by-field copy.
			return EntityHelper.Clone<Script>(this as Script);
		}
		
		#endregion ICloneable	

		#region INullable Members
		
		public override void CancelChanges()
		{
			// Any open edit is cancelled first so the restore below is not undone by a later
			// CancelEdit.
			IEditableObject tmp = (IEditableObject)this;
			tmp.CancelEdit();	

			// Reset originals
		    this.entityData = null;
		    // Without a snapshot from AcceptChanges the entity resets to a blank carrier in the
		    // Added state.
		    if ( _originalData != null )
		    {
			    this.entityData = _originalData.Clone() as ScriptEntityData;
		    }
		    else
		    {
		        this.entityData = new ScriptEntityData();
		    }
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// DeepCloning Backup Data in Originals
			// Must clear first
			this._originalData = null; 
			// The snapshot is a clone so later edits to entityData do not change it.
			this._originalData = entityData.Clone() as ScriptEntityData;
		}

		/// <summary>
		///		Determines if the value for a particular column has changed.
		/// </summary>
		/// <param name="column"><see cref="ScriptColumn"/></param>
		/// <returns>
		///		true if the current value is different than the 
		///		original value, false otherwise.
		/// </returns>
		public bool IsPropertyChanged(ScriptColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{	
				case ScriptColumn.IdScript:
					// Until AcceptChanges sets _originalData, the entity counts as changed.
					return this.entityData.IdScript != this._originalData.IdScript;
	  
				case ScriptColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
	  
				case ScriptColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
	  
				case ScriptColumn.CodeData:
					return this.entityData.CodeData != this._originalData.CodeData;
	  
				case ScriptColumn.TypeName:
					return this.entityData.TypeName != this._originalData.TypeName;
	  
				case ScriptColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
	  				default:
					return false;
			}
		}
		
		/// <summary>
		///		Determines if any of the values for any of the columns have been changed.
		/// </summary>
		/// <returns>
		///		true if any value has changed, false otherwise.
		/// </returns>
		public bool HasDataChanged()
		{	
			bool result = false;
			if (this._originalData == null)
				return true;
			
			// Short-circuits once a difference is found; like IsPropertyChanged it counts the
			// entity as changed before the first AcceptChanges.
			result = result || this.entityData.IdScript != this._originalData.IdScript;
			result = result || this.entityData.Nombre != this._originalData.Nombre;
			result = result || this.entityData.Descripcion != this._originalData.Descripcion;
			result = result || this.entityData.CodeData != this._originalData.CodeData;
			result = result || this.entityData.TypeName != this._originalData.TypeName;
			result = result || this.entityData.IdSysInternal != this._originalData.IdSysInternal;

			return result;
		}
		
		/// <summary>
		/// Return a Strongly Typed Script Entity
		/// created from the existing property data and returns
		/// it to the client.  If no data has been modified yet, then this method
		/// will return a new Instance of the Script initialized with the original data.
		/// </summary>
		/// <remarks>
		/// <b>IMPORTANT :</b> This method does not return an instance of <b>Script</b>.
		/// This method returns a new instance <b>copy</b> of <b>Script</b> initialized with the original data.
		/// This means that all of the original relationships to other tables are invalid. These
		/// original relationship members are not initialized.
		/// </remarks>
		/// <returns><see cref="Script"/></returns>
		public Script GetOriginalEntity()
		{
			// Without a snapshot it returns a copy of the current values, so "original" then means
			// current.
			return (this._originalData != null) 
				? Script.CreateScript(
					this._originalData.IdScript,
					this._originalData.Nombre,
					this._originalData.Descripcion,
					this._originalData.CodeData,
					this._originalData.TypeName,
					this._originalData.IdSysInternal) 
				: this.Clone() as Script;
		}

		/// <summary>
		/// Determines whether the specified object is a ScriptBase with equal values.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull is ruled out explicitly so database nulls never compare equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ScriptBase)
				return ValueEquals(this, (ScriptBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Returns a hash code built from the property values.
		/// </summary>
		public override int GetHashCode()
		{
			// Nombre and the other
			// strings hash as empty when null. The hash changes whenever a field changes.
			return this.IdScript.GetHashCode() ^ 
					((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ 
					((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ 
					((this.CodeData == null) ? string.Empty : this.CodeData.ToString()).GetHashCode() ^ 
					((this.TypeName == null) ? string.Empty : this.TypeName.ToString()).GetHashCode() ^ 
					this.IdSysInternal.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified ScriptBase has equal values.
		/// </summary>
		public virtual bool Equals(ScriptBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two ScriptBase instances hold equal values.
		/// </summary>
		public static bool ValueEquals(ScriptBase Object1, ScriptBase Object2)
		{
			// Strings compare by value; a null and a non-null field are unequal, two nulls are
			// equal. Child collections and state are ignored.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null) ^ (Object2 == null))
				return false;
			else
			{
				bool equal = true;
				if (Object1.IdScript != Object2.IdScript)
					equal = false;
				if (Object1.Nombre != Object2.Nombre)
					equal = false;
				if (Object1.Descripcion != null && Object2.Descripcion != null)
				{
					if (Object1.Descripcion != Object2.Descripcion)
						equal = false;
				}
				else if ((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
				{
					equal = false;
				}
				if (Object1.CodeData != null && Object2.CodeData != null)
				{
					if (Object1.CodeData != Object2.CodeData)
						equal = false;
				}
				else if ((Object1.CodeData == null) ^ (Object2.CodeData == null))
				{
					equal = false;
				}
				if (Object1.TypeName != null && Object2.TypeName != null)
				{
					if (Object1.TypeName != Object2.TypeName)
						equal = false;
				}
				else if ((Object1.TypeName == null) ^ (Object2.TypeName == null))
				{
					equal = false;
				}
				if (Object1.IdSysInternal != Object2.IdSysInternal)
					equal = false;
				return equal;
			}
		}


		#endregion

		#region IComponent Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		private ISite _site = null;

		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is dropped before Disposed fires so handlers see the entity already
			// detached.
			parentCollection = null;
			Dispose(true);

			GC.SuppressFinalize(this);
 
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;

				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityId
		[XmlIgnoreAttribute()]
		public virtual ScriptKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so key changes write back into
				// IdScript.
				if(_entityId == null)
					_entityId = new ScriptKey(this);
				return _entityId;
			}
			set
			{
				// Binding the new key to this entity makes its setter update IdScript from now on.
				if ( value != null ) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		
		#region Public IEntity Methods

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{ 
			get 
			{ 
				return this.entityData.EntityState; 
			}
			
			set
			{
				this.entityData.EntityState = value;
			}
		}

		#region EntityTrackingKey
		/// <summary>
		/// Provides a key used in change tracking.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 	EntityTrackingKey is used by the <see cref="EntityManager"/> for change tracking
		/// 	of the entity.  The key is in the form [TypeName].[Identity.ToString()]|[custom key]
		/// 	where custom key is provided by the user.
		/// 	</para>
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read, e.g. "Script|42"; a later IdScript change does not update
				// it. Null assignments are ignored.
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = new StringBuilder("Script").Append("|").Append(this.IdScript.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if(null != value)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#endregion

		#region ToString Method
		public override string ToString()
		{
			// Index 7 is the runtime type and 6 the newline, so the output starts with the type
			// name and lists one field per line.
			return string.Format(CultureInfo.InvariantCulture,
				"{7}{6}- IdScript: {0}{6}- Nombre: {1}{6}- Descripcion: {2}{6}- CodeData: {3}{6}- TypeName: {4}{6}- IdSysInternal: {5}{6}",
				this.IdScript,
											this.Nombre,
															this.Descripcion == null ? string.Empty : this.Descripcion.ToString(),
												this.CodeData == null ? string.Empty : this.CodeData.ToString(),
												this.TypeName == null ? string.Empty : this.TypeName.ToString(),
												this.IdSysInternal,
					          Environment.NewLine, this.GetType());
		}
		#endregion ToString Method
		#region OnPropertyChanged, OnColumnChanging, OnColumnChanged

		#region OnColumnChanging
		public virtual void OnColumnChanging(ScriptColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(ScriptColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when a Column value is Changing. Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="ScriptColumn"/></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(ScriptColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ScriptEventHandler handler = ColumnChanging;
            
				if(handler != null)
				{
					handler(this, new ScriptEventArgs(column, value));
				}
			}
		}
		#endregion

		#region OnColumnChanged
		/// <summary>
		/// Called when a Column Value has changed.
		/// </summary>
		/// <param name="column"><see cref="ScriptColumn"/></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(ScriptColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ScriptEventHandler handler = ColumnChanged;
            
				if(handler != null)
				{
					handler(this, new ScriptEventArgs(column, value));
				}
	
				// List notification follows the ColumnChanged handlers, and is skipped with them
				// when events are suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
		#endregion
		
		#region ScriptEntityData class
		///<summary>
		///Script Entity cs class is a strong type of EntityData class that is used as 
		///data carrier for Script Entity properties.
		///</summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ScriptEntityData : System.ICloneable , ICloneableEx
		{
			public long IdScript = (long)0;
			public long OriginalIdScript = (long)0;
			public string Nombre = System.String.Empty;
			/// <summary>
			/// Only Nombre defaults to an empty string; the other text fields start null, which the
			/// null checks in equality and hashing allow for.
			/// </summary>
			public string Descripcion = null;
			public string CodeData = null;
			public string TypeName = null;
			public bool IdSysInternal = (bool)false;
			private TList<LineaTrigger> _lineaTriggerIdScript;		
			private TList<Series> _seriesIdScript;		
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New carriers start as Added, so fresh entities count as inserts until the state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
						public TList<LineaTrigger> LineaTriggerCollection
			{
				get
				{
					if(_lineaTriggerIdScript == null)
					{
						_lineaTriggerIdScript = new TList<LineaTrigger>();
					}
	
					return _lineaTriggerIdScript;
				}
				set { _lineaTriggerIdScript = value; }
			}			

			public TList<Series> SeriesCollection
			{
				get
				{
					if(_seriesIdScript == null)
					{
						_seriesIdScript = new TList<Series>();
					}
	
					return _seriesIdScript;
				}
				set { _seriesIdScript = value; }
			}			

	
			/// <summary>
			/// Interface ICloneable
			/// </summary>
			public object Clone()
			{
				ScriptEntityData _tmp = new ScriptEntityData();
				
				_tmp.IdScript = this.IdScript;
				_tmp.OriginalIdScript = this.OriginalIdScript;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.CodeData = this.CodeData;
				_tmp.TypeName = this.TypeName;
				_tmp.IdSysInternal = this.IdSysInternal;
				// The field, not the property, is tested so that cloning does not create empty
				// lists that were never used.
				if(this._lineaTriggerIdScript != null)
				_tmp.LineaTriggerCollection = (TList<LineaTrigger>) ScriptBase.MakeCopyOf(this.LineaTriggerCollection);
				if(this._seriesIdScript != null)
				_tmp.SeriesCollection = (TList<Series>) ScriptBase.MakeCopyOf(this.SeriesCollection);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{				
				if (existingCopies == null) existingCopies = new Hashtable();
				
				ScriptEntityData _tmp = new ScriptEntityData();
				_tmp.IdScript = this.IdScript;
				_tmp.OriginalIdScript = this.OriginalIdScript;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.CodeData = this.CodeData;
				_tmp.TypeName = this.TypeName;
				_tmp.IdSysInternal = this.IdSysInternal;
				// Unlike Clone(), this reads the properties, so empty child lists are created on
				// the source as a side effect.
				_tmp.LineaTriggerCollection = (TList<LineaTrigger>) ScriptBase.MakeCopyOf(this.LineaTriggerCollection, existingCopies);
				_tmp.SeriesCollection = (TList<Series>) ScriptBase.MakeCopyOf(this.SeriesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion
		
		#region ScriptEntityData property
		
		[Browsable(false)]
		public ScriptEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion OriginalData property		
		
		#region IEntity interface implementation
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// An entity reports itself internal exactly when IdSysInternal is true.
			get { return IdSysInternal; }
		}
			

		
		#endregion IEntity interface implementation
		
	} // End of Class

	/// <summary>
	/// Represents the method that handles the <see cref="Script.ColumnChanging"/> event.
	/// </summary>
	public delegate void ScriptEventHandler(object sender, ScriptEventArgs e);
}
