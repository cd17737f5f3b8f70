namespace Obvobex.Altrix.Model
{
	#region using

	using System;
	using System.ComponentModel;
	using System.Collections;
	using System.Data;
	using System.Data.Common;
	using System.Text;
	using System.Xml.Serialization;
	using System.Globalization;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;
	
	#endregion
	
	/// <summary>
	/// This class is the base class for the ParametroLineaOperacionOF class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ParametroLineaOperacionOFBase 
		: EntityBase
		, IParametroLineaOperacionOF
		, IEntityId<ParametroLineaOperacionOFKey>
		, IComparable
		, ICloneable
		, ICloneableEx
		, IEditableObject
		, IComponent
		, INotifyPropertyChanged
	{	

		#region Variable Declarations
		private ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData entityData;
		private ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData _originalData;
		ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData backupData;
		
		bool inTxn = false;
		
		[NonSerialized]
		private TList<ParametroLineaOperacionOF> parentCollection;

		string entityTrackingKey;
		private ParametroLineaOperacionOFKey _entityId;
		#endregion 
		
		#region Events 
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event ParametroLineaOperacionOFEventHandler ColumnChanging;
		[field: NonSerialized]
		public event ParametroLineaOperacionOFEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public ParametroLineaOperacionOFBase()
		{
			// A fresh entity has no snapshot and no backup, and its EntityState starts as Added.
			entityData = new ParametroLineaOperacionOFEntityData();
			backupData = null;
		}
		
		public ParametroLineaOperacionOFBase(System.Int32 _idParametroLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idLineaOperacionOF, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode)
		{
			entityData = new ParametroLineaOperacionOFEntityData();
			backupData = null;

			// Fields are set through the property setters, so each one raises change events.
			// EntityState stays Added because only Unchanged is moved to Changed.
			this.IdParametroLineaOperacionOF = _idParametroLineaOperacionOF;
			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdLineaOperacionOF = _idLineaOperacionOF;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}

		

		public static ParametroLineaOperacionOF CreateParametroLineaOperacionOF(System.Int32 _idParametroLineaOperacionOF, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idLineaOperacionOF, System.String _valorParametro, System.String _observacionesProduccion, System.Nullable<System.Int32> _idNode)
		{
			ParametroLineaOperacionOF newParametroLineaOperacionOF = new ParametroLineaOperacionOF();
			newParametroLineaOperacionOF.IdParametroLineaOperacionOF = _idParametroLineaOperacionOF;
			newParametroLineaOperacionOF.IdParametroProduccion = _idParametroProduccion;
			newParametroLineaOperacionOF.NombreParametro = _nombreParametro;
			newParametroLineaOperacionOF.IdLineaOperacionOF = _idLineaOperacionOF;
			newParametroLineaOperacionOF.ValorParametro = _valorParametro;
			newParametroLineaOperacionOF.ObservacionesProduccion = _observacionesProduccion;
			newParametroLineaOperacionOF.IdNode = _idNode;
			return newParametroLineaOperacionOF;
		}
		#endregion
		
		#region Table Meta Data

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 IdParametroLineaOperacionOF
		{
			get { return entityData.IdParametroLineaOperacionOF; }
			
			set
			{
			// An assignment that leaves the value unchanged raises no events and leaves
			// EntityState as it is.
			if (entityData.IdParametroLineaOperacionOF == value)
				return;

				// The changing event carries the old value and the changed event the new one, so a
				// handler can compare the two.
				OnColumnChanging(ParametroLineaOperacionOFColumn.IdParametroLineaOperacionOF, entityData.IdParametroLineaOperacionOF);
				entityData.IdParametroLineaOperacionOF = value;
				// The key object follows the primary-key value so that lookups by EntityId use the
				// new id.
				EntityId.IdParametroLineaOperacionOF = value;
				// Added and Deleted are left alone, so editing a new row keeps it an insert rather
				// than turning it into an update.
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.IdParametroLineaOperacionOF, entityData.IdParametroLineaOperacionOF);
				OnPropertyChanged("IdParametroLineaOperacionOF");
			}
		}
	
		[Browsable(false)]		
		public virtual System.Int32 OriginalIdParametroLineaOperacionOF
		{
			get { return entityData.OriginalIdParametroLineaOperacionOF; }
			set { entityData.OriginalIdParametroLineaOperacionOF = value; }
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 IdParametroProduccion
		{
			get { return entityData.IdParametroProduccion; }
			
			set
			{
			if (entityData.IdParametroProduccion == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				entityData.IdParametroProduccion = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.IdParametroProduccion, entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String NombreParametro
		{
			get { return entityData.NombreParametro; }
			
			set
			{
			if (entityData.NombreParametro == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.NombreParametro, entityData.NombreParametro);
				entityData.NombreParametro = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int64 IdLineaOperacionOF
		{
			get { return entityData.IdLineaOperacionOF; }
			
			set
			{
			if (entityData.IdLineaOperacionOF == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				entityData.IdLineaOperacionOF = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				OnPropertyChanged("IdLineaOperacionOF");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String ValorParametro
		{
			get { return entityData.ValorParametro; }
			
			set
			{
			if (entityData.ValorParametro == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String ObservacionesProduccion
		{
			get { return entityData.ObservacionesProduccion; }
			
			set
			{
			if (entityData.ObservacionesProduccion == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Nullable<System.Int32> IdNode
		{
			get { return entityData.IdNode; }
			
			set
			{
			// Nullable comparison: null == null counts as unchanged, and null against 0 counts as
			// a change.
			if (entityData.IdNode == value)
				return;

				OnColumnChanging(ParametroLineaOperacionOFColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if(EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;

				OnColumnChanged(ParametroLineaOperacionOFColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		#endregion	
		
		
		#region Source Property 
		/// <summary>
		/// Return LineaOperacionOF
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]		
		public virtual LineaOperacionOF IdLineaOperacionOFSource
		{
			get { return this.entityData.IdLineaOperacionOFSource; }
			set { this.entityData.IdLineaOperacionOFSource = value; }
		}
		
		
		/// <summary>
		/// Return OrganizacionActivo
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]		
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return this.entityData.IdNodeSource; }
			set { this.entityData.IdNodeSource = value; }
		}
		
		
		/// <summary>
		/// Return ParametroProduccion
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]		
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get { return this.entityData.IdParametroProduccionSource; }
			set { this.entityData.IdParametroProduccionSource = value; }
		}
		
		#endregion
		
		
		#region Add Validation Rules
		protected override void AddValidationRules()
		{
		    // The limits cover only string lengths: 150, 4000 and 512 characters. A null string is
		    // left to the rule's own handling.
		    ValidationRules.AddRule
		        (
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
		    ValidationRules.AddRule
		        (
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
		    ValidationRules.AddRule
		        (
                    CommonRules.StringMaxLength,
                    new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));
			
			// Subscribers can add further rules once the built-in ones are registered. The event
			// is static, so it fires for every instance of this type.
			if (AfterAddValidationRules != null)
			    AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	
		
		#region Table Data

		/// <summary>
		/// 	Returns the name of the database table which the current
		///		entity represents.
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]
		public override string TableName
		{
			get { return "ParametroLineaOperacionOF"; }
		}

		/// <summary>
		/// 	Returns the collection of columns in the database table which
		///		the current entity represents.
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return (new string[]
				{
					"IdParametroLineaOperacionOF"
					,"IdParametroProduccion"
					,"NombreParametro"
					,"IdLineaOperacionOF"
					,"ValorParametro"
					,"ObservacionesProduccion"
					,"IdNode"
				});
			}
		}
		#endregion

		#region ICloneable  
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Reading the event into a local first means a handler removed on another thread
			// cannot leave a null delegate to be invoked.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
				    handler(
						this,
						EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit always returns to the
			// state before the outermost edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ParametroLineaOperacionOFEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup taken in BeginEdit replaces the live data wholesale, so every field
				// edited since BeginEdit is lost, EntityState included.
				this.entityData = this.backupData;
				this.backupData = null;
				
				inTxn = false;
				// A row added through data binding and then cancelled is also taken out of its
				// owning list, so the list never keeps a blank row.
				if( bindingIsNew )
				{
				    if( parentCollection != null )
						parentCollection.Remove((ParametroLineaOperacionOF)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// With IsDirty set, an entity created through binding becomes Added, and an
				// Unchanged one becomes Changed. Added and Deleted states are left as they are.
				if (IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}

					else if( EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
			
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit on this
				// entity no longer removes it from the list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<ParametroLineaOperacionOF>; }
		}
		#endregion

		#region EntityState
		/// <summary>
		/// 	Notifies the containing collection of changes to object state.
		/// </summary>
		/// <remarks>
		///		This method is called whenever the entity data is changed.
		/// </remarks>
		private void OnEntityChanged()
		{
			// Nothing is sent to the owning list while an edit is open or events are suppressed. A
			// list change is raised only after EndEdit or CancelEdit.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroLineaOperacionOF);
			}
		}
		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// 	Returns a deep copy of the entity. Provides an extensibility
		///		hook for subclasses who may subclass collection classes.
		/// </summary>
		/// <remarks>
		/// 	When overriding this function, make sure you call the base
		///		class implementation to obtain the copy.
		/// </remarks>
		protected virtual ParametroLineaOperacionOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			ParametroLineaOperacionOF copy = new ParametroLineaOperacionOF();
			// The entity is recorded before its related entities are copied, so a related entity
			// that points back here reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are assigned, so the copy does not notify its
			// listeners or a parent list.
			copy.SuppressEntityEvents = true;
			// The setters also mark the copy as Changed. The EntityState taken from the source
			// further down overrides that.
			copy.IdParametroLineaOperacionOF = IdParametroLineaOperacionOF;
			copy.OriginalIdParametroLineaOperacionOF = OriginalIdParametroLineaOperacionOF;
			copy.IdParametroProduccion = IdParametroProduccion;
			copy.NombreParametro = NombreParametro;
			copy.IdLineaOperacionOF = IdLineaOperacionOF;
			copy.ValorParametro = ValorParametro;
			copy.ObservacionesProduccion = ObservacionesProduccion;
			copy.IdNode = IdNode;
			// Only one level deep //
			if (this.IdLineaOperacionOFSource != null && existingCopies.Contains(this.IdLineaOperacionOFSource))
				copy.IdLineaOperacionOFSource = existingCopies[this.IdLineaOperacionOFSource] as LineaOperacionOF;
			else
				copy.IdLineaOperacionOFSource = MakeCopyOf(this.IdLineaOperacionOFSource, existingCopies) as LineaOperacionOF;
			// Only one level deep //
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			// Only one level deep //
			if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
				copy.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
			else
				copy.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
			
			// Custom fields are copied by key name through SetPropertyValue. Their values are not
			// cloned.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The copy takes the source's state, so an Added entity copies as Added and an
			// Unchanged one as Unchanged.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Returns a deep copy of the entity. 	
		/// </summary>
		/// <remarks>
		///	Don't override this function, since it does not contain the extensibility
		/// 	hook. Use the Copy(System.Collections.IDictionary existingCopies)
		///	overload function instead. This function will call that overloaded function.
		/// </remarks>
		public virtual ParametroLineaOperacionOF Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// 	Returns a copy of the entity.
		/// </summary>
		/// <remarks>
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that the map of existing copies is passed down; a
			// plain ICloneable object is copied without it.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Returns a deep copy of the entity, by making copies of all the
		///		child objects as well, recursively. Does not copy the parent reference(s).
		/// </summary>
		/// <remarks>
		///	For a shallow copy, use the Copy() method.
		/// </remarks>
		public virtual ParametroLineaOperacionOF DeepCopy()
		{
			return EntityHelper.Clone<ParametroLineaOperacionOF>(this as ParametroLineaOperacionOF);
		}
		#endregion
		
		#region Data Properties

		#region CancelChanges

		/// <Summary>
		/// Cancel currently made changes to this object. Resets the object to its original state
		/// that it was in before any changes were made. 
		/// <b>ACL:</b> does not support object graphing
		/// </Summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit runs first so that any open binding edit is closed and its backup dropped
			// before the data is replaced.
			entityData = null;
				
			// Now, set all properties back to original state
			if (_originalData != null)
			{
				// A clone is taken so that later edits leave the snapshot untouched and a second
				// CancelChanges still resets to the same values.
				entityData = _originalData.Clone() as ParametroLineaOperacionOFEntityData;
			}
			else
			{
				// With no snapshot yet (AcceptChanges never called), cancelling leaves a blank
				// data object whose EntityState is Added.
				entityData = new ParametroLineaOperacionOFEntityData();
			}
		}
		#endregion ChangesCancellation
		
		#region EntityData
		
		[Browsable(false)]
		public ParametroLineaOperacionOFEntityData OriginalData 
		{ 
			get { return this._originalData; }
		}
		#endregion
		
		#region AcceptChanges

		/// <summary>
		/// Makes a new snapshot of the entity, accepting all the changes
		/// made so far as the original state.
		/// </summary>
		public override void AcceptChanges() 
		{
			base.AcceptChanges();
			_originalData = null;

			// The snapshot is a clone, so later property sets do not alter it. IsPropertyChanged
			// and HasDataChanged compare against it.
			_originalData = this.entityData.Clone() as ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData;
			
		}
		#endregion 

		#region IsPropertyChanged
		
		/// <summary>
		/// Determines whether the specified column value has been changed since the last AcceptChanges call.
		/// </summary>
		/// <param name="column">The Column to get its changed state.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ParametroLineaOperacionOFColumn column)
		{
			// Before the first AcceptChanges the snapshot is null and the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ParametroLineaOperacionOFColumn.IdParametroLineaOperacionOF:
					return entityData.IdParametroLineaOperacionOF != _originalData.IdParametroLineaOperacionOF;
				case ParametroLineaOperacionOFColumn.IdParametroProduccion:
					return entityData.IdParametroProduccion != _originalData.IdParametroProduccion;
				case ParametroLineaOperacionOFColumn.NombreParametro:
					return entityData.NombreParametro != _originalData.NombreParametro;
				case ParametroLineaOperacionOFColumn.IdLineaOperacionOF:
					return entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF;
				case ParametroLineaOperacionOFColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro;
				case ParametroLineaOperacionOFColumn.ObservacionesProduccion:
					return entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
				case ParametroLineaOperacionOFColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				default:
					return false;
			}		
		}
	
		/// <summary>
		/// Determines whether the target entity instance's settable data has
		/// been altered in any way from the original based on the last AcceptChanges call.
		/// <br><br>
		/// Note: this method does not deep compare entities and/or collections. It
		/// just checks the current settable properties of the instance.
		/// <br><br>
		///
		/// </summary>
		/// <returns>
		///		<c>True</c> if changes are found within the current instance, otherwise
		///		<c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity counts
			// as changed. String fields compare by value, and null differs from an empty string.
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			hasChanged = hasChanged || (entityData.IdParametroLineaOperacionOF != _originalData.IdParametroLineaOperacionOF);
			hasChanged = hasChanged || (entityData.IdParametroProduccion != _originalData.IdParametroProduccion);
			hasChanged = hasChanged || (entityData.NombreParametro != _originalData.NombreParametro);
			hasChanged = hasChanged || (entityData.IdLineaOperacionOF != _originalData.IdLineaOperacionOF);
			hasChanged = hasChanged || (entityData.ValorParametro != _originalData.ValorParametro);
			hasChanged = hasChanged || (entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion);
			hasChanged = hasChanged || (entityData.IdNode != _originalData.IdNode);

			return hasChanged;
		}
					
		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Builds a new entity from the original data.
		/// </summary>
		/// <remarks>
		/// Creates a new instance of the ParametroLineaOperacionOF object.
		/// </remarks>
		public ParametroLineaOperacionOF GetOriginalEntity()
		{
            // With no snapshot the current values are cloned, so before the first AcceptChanges
            // the "original" is a copy of the current entity.
            if (_originalData != null)
                return ParametroLineaOperacionOF.CreateParametroLineaOperacionOF(_originalData.IdParametroLineaOperacionOF, _originalData.IdParametroProduccion, _originalData.NombreParametro, _originalData.IdLineaOperacionOF, _originalData.ValorParametro, _originalData.ObservacionesProduccion, _originalData.IdNode);
		    else
		        return (ParametroLineaOperacionOF)Clone();
		}
		#endregion 
	
		#region Object overrides
		public override bool Equals(object Object1)
		{
			// DBNull is treated as no value, so comparing against a database null gives false
			// rather than an exception.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ParametroLineaOperacionOFBase)
				return ValueEquals(this, (ParametroLineaOperacionOFBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// Null strings hash as an empty string, so null and "" hash the same while ValueEquals
			// tells them apart. This is allowed, because equal hashes need not mean equal values.
			return
				this.IdParametroLineaOperacionOF.GetHashCode() ^
				this.IdParametroProduccion.GetHashCode() ^
				(this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode() ^
				this.IdLineaOperacionOF.GetHashCode() ^
				(this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode() ^
				(this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()).GetHashCode() ^
				(this.IdNode == null ? string.Empty : this.IdNode.ToString()).GetHashCode();
		}
		#endregion 

		#region Strongly-typed Comparer
		public virtual bool Equals(ParametroLineaOperacionOFBase toObject)
		{
			if (toObject == null)
				return false;
		
			return ValueEquals(this, toObject);
		}
		#endregion
		
		#region ValueEquals
		/// <summary>
		/// 	Compares for reference equality first, then uses
		///   	value equality against the target entity instance.
		/// </summary>
		public static bool ValueEquals(ParametroLineaOperacionOFBase Object1, ParametroLineaOperacionOFBase Object2)
		{
			// Two nulls count as equal; exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null || Object2 == null)
				return false;

			bool isEqual = true;

			if (Object1.IdParametroLineaOperacionOF != Object2.IdParametroLineaOperacionOF)
				isEqual = false;
			if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
				isEqual = false;
			if (Object1.NombreParametro != null && Object2.NombreParametro != null)
			{
				if (Object1.NombreParametro != Object2.NombreParametro)
					isEqual = false;
			}
			else if (Object1.NombreParametro == null ^ Object2.NombreParametro == null)
			{
				isEqual = false;
			}
			if (Object1.IdLineaOperacionOF != Object2.IdLineaOperacionOF)
				isEqual = false;
			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro)
					isEqual = false;
			}
			else if (Object1.ValorParametro == null ^ Object2.ValorParametro == null)
			{
				isEqual = false;
			}
			if (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
			{
				if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
					isEqual = false;
			}
			else if (Object1.ObservacionesProduccion == null ^ Object2.ObservacionesProduccion == null)
			{
				isEqual = false;
			}
			// When both sides have a value this compares the ints; when both are null they count
			// as equal.
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if (Object1.IdNode != Object2.IdNode)
					isEqual = false;
			}
			else if (Object1.IdNode == null ^ Object2.IdNode == null)
			{
				isEqual = false;
			}
			
			return isEqual;
		}		
		#endregion
		
		/// <summary>
		/// Must be overridden by child.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// The base class gives no ordering. A derived class that is sorted must override this,
			// or sorting throws.
			throw new NotImplementedException();
		}
		
		#endregion
		
		#region IComponent  Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the control.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> implementation for the component,
		/// or a null reference (Nothing in Visual Basic),
		/// if a site is not assigned to the component.</returns>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the container component is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The owning list is let go before Disposed is raised, so later changes never reach
			// the list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Members
		
		/// <summary>
		/// 	Gets or sets an single instance of an object that uniquely identifies
		///		the Entity data within the database.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroLineaOperacionOFKey EntityId
		{ 
			get
			{
				// The key is created lazily and bound to this entity. A key assigned from outside
				// is re-pointed at this entity.
				if (_entityId == null)
				{
					_entityId = new ParametroLineaOperacionOFKey(this);
				}
				return _entityId;
			} 
			set
			{ 
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value; 
			} 
		}
		#endregion
		
		#region IEntity Members

		/// <summary>
		/// 	Gets or sets the state of the Entity indicating its relationship to,
		///		or transition with regards to, the database.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region IEntityTrackingKey Members
	
		/// <summary>
		/// 	Provides a string representation of the unique identifer for 
		///		this instance against the current Entity.
		/// </summary>
		/// <value>The entity tracking key.</value>
		/// <remarks>
		/// 	The <see cref="EntityTrackingKey"/> property is used as a key for an entity stored in an 
		///		<see cref="IDictionary"/> in the <see cref="DataRepository.EntityCacheRepository"/>.
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once from the id at first read, for example
				// "ParametroLineaOperacionOF|42". If the id changes later, the cached key keeps
				// the old id.
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("ParametroLineaOperacionOF").Append("|").Append(IdParametroLineaOperacionOF.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{ 
				// Assigning null leaves the current key in place instead of clearing it.
				if (null != value)
					entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region To String Method override
		
		/// <summary>
		/// Create a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current Entity ParametroLineaOperacionOF object.</returns>
		public override string ToString()
		{
			// {7} is the line break and {8} the runtime type name, so the output starts with the
			// type name and puts one field on each line.
			return string.Format(CultureInfo.InvariantCulture, "{8}{7}- IdParametroLineaOperacionOF: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdLineaOperacionOF: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}", IdParametroLineaOperacionOF, IdParametroProduccion, this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString(), IdLineaOperacionOF, this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString(), this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString(),  this.IdNode == null ? string.Empty : this.IdNode.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region IColumnAccessor
		public virtual void OnColumnChanging(ParametroLineaOperacionOFColumn column)
		{
			// A null value is passed here, so handlers get no old or new value from these
			// overloads.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(ParametroLineaOperacionOFColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(ParametroLineaOperacionOFColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroLineaOperacionOFEventHandler handler = ColumnChanging;
				if (handler != null)
				{
				    handler(
						this, 
						new ParametroLineaOperacionOFEventArgs( column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(ParametroLineaOperacionOFColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroLineaOperacionOFEventHandler handler = ColumnChanged;
				if (handler != null)
				{
				    handler(
						this, 
						new ParametroLineaOperacionOFEventArgs(column, value));
				}
				// The owning list hears about a change only when entity events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		
		#region ParametroLineaOperacionOFEntityData Inner Class
		/// <summary>
		/// 	Entity 'ParametroLineaOperacionOF' Row Data Struct
		///		<br/><br/>
		///		Note: This is the preferred class to encapsulate the row 
		///		of data when passing to a thread or async delegate.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable] 
		public class ParametroLineaOperacionOFEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			// Variable declarations 
			public System.Int32 IdParametroLineaOperacionOF;
			/// <summary>
			/// Holds the key the row had when loaded. The key can be changed in memory, and this
			/// keeps the old value for locating the row.
			/// </summary>
			public System.Int32 OriginalIdParametroLineaOperacionOF;
			/// <summary>
			/// Defaults match the parameterless constructor: value fields are zero and references
			/// null. IdNode null means no plant node is linked.
			/// </summary>
			public System.Int32 IdParametroProduccion = 0;
			public System.String NombreParametro = null;
			public System.Int64 IdLineaOperacionOF = 0;
			public System.String ValorParametro = null;
			public System.String ObservacionesProduccion = null;
			public System.Nullable<System.Int32> IdNode = null;
			// Source Variables 
			private LineaOperacionOF _idLineaOperacionOFSource = null;
			private OrganizacionActivo _idNodeSource = null;
			private ParametroProduccion _idParametroProduccionSource = null;

			// Serialization Column Members
			EntityState currentEntityState = EntityState.Added;
			#endregion

			#region Source Properties
			/// <summary>
			/// Return LineaOperacionOF
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOperacionOF IdLineaOperacionOFSource
			{
				get { return this._idLineaOperacionOFSource; }
				set { this._idLineaOperacionOFSource = value; }
			}
			/// <summary>
			/// Return OrganizacionActivo
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}
			/// <summary>
			/// Return ParametroProduccion
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get { return this._idParametroProduccionSource; }
				set { this._idParametroProduccionSource = value; }
			}
			#endregion

			#region ICloneable
			/// <summary>
			/// Creates a deep copy of the current ParametroLineaOperacionOFEntityData instance.
			/// </summary>
			public object Clone()
			{
				// Clone() copies each related entity through MakeCopyOf without a map of existing
				// copies, so entities that refer back to each other are copied again on every
				// visit rather than shared.
				ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData _tmp = new ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData();
				_tmp.IdParametroLineaOperacionOF = this.IdParametroLineaOperacionOF;
				_tmp.OriginalIdParametroLineaOperacionOF = this.OriginalIdParametroLineaOperacionOF;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;
				if (this.IdLineaOperacionOFSource != null)
					_tmp.IdLineaOperacionOFSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdLineaOperacionOFSource) as LineaOperacionOF;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null)
					_tmp.IdParametroProduccionSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// This overload reuses any copy already recorded in existingCopies, so an entity
			/// reached twice in one copy pass maps to a single copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData _tmp = new ParametroLineaOperacionOFBase.ParametroLineaOperacionOFEntityData();
				_tmp.IdParametroLineaOperacionOF = this.IdParametroLineaOperacionOF;
				_tmp.OriginalIdParametroLineaOperacionOF = this.OriginalIdParametroLineaOperacionOF;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdLineaOperacionOF = this.IdLineaOperacionOF;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;
				// A related entity already in existingCopies is reused rather than copied again;
				// otherwise MakeCopyOf copies it and returns null when it is null.
				if (this.IdLineaOperacionOFSource != null && existingCopies.Contains(this.IdLineaOperacionOFSource))
					_tmp.IdLineaOperacionOFSource = existingCopies[this.IdLineaOperacionOFSource] as LineaOperacionOF;
				else
					_tmp.IdLineaOperacionOFSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdLineaOperacionOFSource, existingCopies) as LineaOperacionOF;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource))
					_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				else
					_tmp.IdParametroProduccionSource = ParametroLineaOperacionOFBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion
	}
}
