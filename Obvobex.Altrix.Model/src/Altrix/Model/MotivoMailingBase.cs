using System;
using System.ComponentModel;

using System.Globalization;
using System.Collections;
using System.Collections.Generic;

using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type represents the base functionality that commonly would be generated for
	/// the related entity. This class should not be modified as it is replaced with every
	/// code generation.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class MotivoMailingBase : EntityBase, IMotivoMailing, IEntityId<MotivoMailingKey>
	{
		#region Variable Declarations

		private MotivoMailingEntityData entityData;
		private MotivoMailingEntityData _originalData;
		private MotivoMailingEntityData backupData;

		private string entityTrackingKey;
		[NonSerialized]
		private TList<MotivoMailing> parentCollection;
		#endregion
		
	#region Events

		#region AfterAddValidationRules
	
		/// <summary>
		/// The AfterAddValidationRules event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region ColumnChanging

		/// <summary>
		/// Occurs when a change is made in any one of the columns of the current entity.
		/// </summary>
		/// <seealso cref="OnColumnChanging(MotivoMailingColumn, object)"/>
		/// <seealso cref="MotivoMailingEventArgs"/>
		/// <seealso cref="MotivoMailingEventHandler"/>
		[field: NonSerialized]
		public event MotivoMailingEventHandler ColumnChanging;
		#endregion
		
		#region ColumnChanged

		/// <summary>
		/// Occurs after a change is made in any one of the columns of the current entity.
		/// </summary>
		[field: NonSerialized]
		public event MotivoMailingEventHandler ColumnChanged;
		#endregion
	#endregion

		private MotivoMailingKey _entityId;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingBase"/> class.
		/// </summary>
		public MotivoMailingBase()
		{
			entityData = new MotivoMailingEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes an instance of the <see cref="MotivoMailingBase"/> class.
		/// </summary>
		/// <param name="_idMotivoMailing"></param>
		/// <param name="_motivoMailing"></param>
		public MotivoMailingBase(System.Int32 _idMotivoMailing, System.String _motivoMailing)
		{
			entityData = new MotivoMailingEntityData();
			backupData = null;

			this.IdMotivoMailing = _idMotivoMailing;
			this.MotivoMailing = _motivoMailing;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="MotivoMailing"/> instance.
		/// </summary>
		public static MotivoMailing CreateMotivoMailing(System.Int32 _idMotivoMailing, System.String _motivoMailing)
		{
			MotivoMailing newMotivoMailing = new MotivoMailing();
			newMotivoMailing.IdMotivoMailing = _idMotivoMailing;
			newMotivoMailing.MotivoMailing = _motivoMailing;
			return newMotivoMailing;
		}

		#endregion Constructors

		#region EntityState, EntityId and EntityTrackingKey

		#region EntityId
		/// <summary>
		/// Gets or sets an <see cref="MotivoMailingKey"/> instance that references the entity.
		/// </summary>
		/// <value>The entity identifier.</value>
		/// <remarks>
		/// If for some reason the object cannot be a key based object it should implement the
		/// <see cref="Obvobex.Altrix.Model.IEntityId{TEntity}"/> interface with an appropriate type as TEntity.
		/// </remarks>
		[XmlIgnore]
		public virtual MotivoMailingKey EntityId
		{
			get
			{
				// lazy instantiate the key based on current property values
				if (_entityId == null)
				{
					// Created on first read from the current id; later id changes reach the key
					// through the IdMotivoMailing setter.
					_entityId = new MotivoMailingKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds an assigned key to this entity, so that key's id setter will write
					// into this entity from now on.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		
		#region EntityState
		/// <summary>
		/// Gets or sets the current state of the entity as it relates to the parent collection.
		/// </summary>
		/// <value>The state.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey

		
		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read, for example "MotivoMailing|7" when the id is 7, and
				// cached. Changing the id afterwards does not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder(@"MotivoMailing")
					.Append("|").Append( IdMotivoMailing.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			 }
		}
		#endregion
		#endregion

		#region Properties

		#region IdMotivoMailing
		/// <summary>
		/// Gets or sets the IdMotivoMailing property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdMotivoMailing
		{
			get { return this.entityData.IdMotivoMailing; }
			set
			{
				// An assignment of the same value returns early, so it raises no events and leaves
				// EntityState alone.
				if (this.entityData.IdMotivoMailing == value) return;
				
				
				// The event carries the old value; ColumnChanged below carries the new one.
				OnColumnChanging(MotivoMailingColumn.IdMotivoMailing, this.entityData.IdMotivoMailing);
				this.entityData.IdMotivoMailing = value;
				// update original values if needed
				this.EntityId.IdMotivoMailing = value;
				
				// Added and Deleted rows keep their state; only an Unchanged row is marked
				// Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(MotivoMailingColumn.IdMotivoMailing, this.entityData.IdMotivoMailing);
				OnPropertyChanged("IdMotivoMailing");
				
			}
		}
		#endregion

		#region OriginalIdMotivoMailing

		/// <summary>
		/// Gets or sets the original value of the IdMotivoMailing property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdMotivoMailing
		{
			get { return this.entityData.OriginalIdMotivoMailing; }
			set { this.entityData.OriginalIdMotivoMailing = value; }
		}

		#endregion

		#region MotivoMailing
		/// <summary>
		/// Gets or sets the MotivoMailing property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String MotivoMailing
		{
			get { return this.entityData.MotivoMailing; }
			set
			{
				// Ordinal string equality, so a change of letter case alone counts as a change.
				if (this.entityData.MotivoMailing == value) return;
				
				
				OnColumnChanging(MotivoMailingColumn.MotivoMailing, this.entityData.MotivoMailing);
				this.entityData.MotivoMailing = value;
				
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(MotivoMailingColumn.MotivoMailing, this.entityData.MotivoMailing);
				OnPropertyChanged("MotivoMailing");
				
			}
		}
		#endregion

		#region Navigation Properties

		#region MailingCollection
		/// <summary>
		/// Get one to N related TList<Mailing>.
		/// </summary>
		/// <value> 
		/// The MailingCollection if any.
		/// If none exists, a new, empty collection is returned.
		/// </value>
		[Bindable(false)]
		public virtual TList<Mailing> MailingCollection 
		{ 
			get { return this.entityData.MailingCollection; }
			set { this.entityData.MailingCollection = value; } 
		}
		#endregion

		#endregion
		
		#endregion //Properties
		#region ValidationRules

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The null and 150-character limits apply only to MotivoMailing; the id has no rule
			// here.
			base.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull),
				new ValidationRuleArgs("MotivoMailing", "Motivo Mailing"));
			base.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength),
				new CommonRules.MaxLengthRuleArgs("MotivoMailing", "Motivo Mailing", 150));

			// Static event: a handler added here runs for every MotivoMailing instance whenever
			// its rules are added.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region TableMetadata

		/// <summary>
		/// Gets a value indicating the name of the database table that this object represents.
		/// </summary>
		/// <value>The name of the database table.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "MotivoMailing"; }
		}

		/// <summary>
		/// Gets a value indicating the columns of the table that this object represents.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{		
				return new string[] {
					"IdMotivoMailing",
					"MotivoMailing"
				};
			}
		}
		#endregion
		
		#region CancelAddNew event

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the user cancels Add new
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when <see cref="TList{MotivoMailing}.CancelNew" /> invokes its behavior.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if ( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		}
		#endregion CancelAddNew event
		#region Edit Transaction support

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the first snapshot counts and a cancel
			// rolls back to the state before the outermost edit.
			if ( !inTxn )
			{
				this.backupData = this.entityData.Clone() as MotivoMailingEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Restores the snapshot taken in BeginEdit, dropping every edit made since,
				// including entity state and the child collection.
				this.entityData = this.backupData;
				// A null backup is possible only when inTxn is true without BeginEdit having run,
				// which BeginEdit prevents.
				this.backupData = null;
				this.inTxn = false;
				// A row that is still new to binding is taken out of its collection on cancel, so
				// an abandoned add does not leave an empty record behind.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((MotivoMailing)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				// State moves only if something changed: a new row becomes Added, and an existing
				// Unchanged row becomes Changed.
				if ( this.IsDirty )
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every commit, whether or not the row was dirty, so a later cancel no
				// longer removes the row.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion Edit Transaction support
		
		#region Parent Collection

		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable( false )]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				// Any object that is not a TList<MotivoMailing> is stored as null without error.
				parentCollection = value as TList<MotivoMailing>;
			}
		}

		private void OnEntityChanged()
		{
			// Changes made during an edit transaction are not reported to the parent collection;
			// it is told only outside BeginEdit/EndEdit.
			if ( !this.SuppressEntityEvents 
					&& !inTxn 
					&& parentCollection != null )
			{
				parentCollection.EntityChanged(this as MotivoMailing);
			}
		}

		#endregion

		#region Copy () Methods
		
		/// <summary>
		/// Creates a new <see cref="MotivoMailing"/> instance and copies the values from
		/// this object into the new object. 
		/// </summary>
		protected virtual MotivoMailing Copy(IDictionary existingCopies)
		{
		if(existingCopies == null)
		{
			existingCopies = new Hashtable();
		}
			MotivoMailing newMotivoMailing = new MotivoMailing();
			// The source is registered before child collections are copied, so a cycle that leads
			// back to this entity can reuse the new copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newMotivoMailing);
							// Events are suppressed while the copy is filled, so the setters below
							// raise nothing and do not touch a parent collection.
							newMotivoMailing.SuppressEntityEvents = true;
					newMotivoMailing.IdMotivoMailing = this.IdMotivoMailing;
			newMotivoMailing.OriginalIdMotivoMailing = this.OriginalIdMotivoMailing;
			newMotivoMailing.MotivoMailing = this.MotivoMailing;
	// Custom fields are copied by name through SetPropertyValue, so each name must resolve on the
	// new object.
	foreach ( DictionaryEntry entry in this.CustomFields ) newMotivoMailing.SetPropertyValue( entry.Key.ToString(), entry.Value );
					newMotivoMailing.MailingCollection = (TList<Mailing>) MakeCopyOf(MailingCollection, existingCopies);
				// Set last because the setters above would otherwise have changed the copy's
				// state; the copy ends with the source's state.
				newMotivoMailing.EntityState = this.EntityState;
			newMotivoMailing.SuppressEntityEvents = false;
			return newMotivoMailing;		}	

		/// <summary>
		/// Copies the values from this object into a new <see cref="MotivoMailing"/> object.
		/// </summary>
		/// <returns>A new <see cref="MotivoMailing"/> object with the same values as this object.</returns>
		public virtual MotivoMailing Copy()
		{
			return this.Copy(null);
		}

		#endregion

		#region Clone() Methods

		/// <summary>
		/// Clone this instance. 		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone this instance. 		/// </summary>
                public object Clone(IDictionary existingCopies)
		{
	             return this.Copy(existingCopies);
		}

		/// <summary>
		/// Recursively clone.
		/// </summary>
		/// <param name="x"></param>
		/// <exception cref="System.NotSupportedException">Object Does Not Implement the ICloneable Interface.</exception>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;

			if(x is ICloneable)
			{

				return ((ICloneable)x).Clone();

			}	
			// Null returns null, but any object that is not ICloneable throws rather than being
			// shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Recursively clone.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <exception cref="System.NotSupportedException">Object Does Not Implement the ICloneable or IClonableEx Interface.</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;

			// ICloneableEx is checked before ICloneable so that the shared copies dictionary is
			// passed down when the object supports it.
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
		/// Copies the values of the current instance into a new 
		/// <see cref="MotivoMailing"/> instance.
		/// </summary>
		/// <returns>
		/// A copy of the current instance with all child collections deep copied as well.
		/// </returns>
		/// <remarks>This method is equivalent to <see cref="Clone()"/>, except
		/// that the return value is typed as <see cref="MotivoMailing"/>.</remarks>
		public virtual MotivoMailing DeepCopy()
		{
			return EntityHelper.Clone<MotivoMailing>(this as MotivoMailing);		}
		#endregion
		
		#region Changed Properties Methods

		/// <summary>
		/// Discards any changes to this object by cancelling the edit operation.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open edit is rolled back first, which can also remove a row that is new to
			// binding from its parent collection.
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null) {
				// With no accepted snapshot, the data resets to defaults: id 0, empty text and
				// state Added.
				this.entityData = this._originalData.Clone() as MotivoMailingEntityData;
			} else {
				this.entityData = new MotivoMailingEntityData();
			}
		}


		/// <summary>
		/// Accepts the changes made to this object.  
		/// </summary>
		/// <seealso cref="TList{T}.ApplyChanges()"/>
		/// <remarks>
		/// After calling this method, properties <see cref="EntityBase.IsDirty"/> and <see cref="EntityBase.IsNew"/> will be False. 
		/// This method also sets the value of the private <c>_original</c> 
		/// instance member to the new value of every property on the current instance.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The snapshot is taken after the base accept has run, so it records the accepted
			// EntityState.
			this._originalData = null;
			this._originalData = this.entityData.Clone() as MotivoMailingEntityData;
		}
		
		
		/// <summary>
		/// Checks if a column's value has been modified for the current entity.
		/// </summary>
		/// <param name="column"><see cref="MotivoMailingColumn"/> for the column in the table that maps to this property.</param>
		/// <returns><c>true</c> if the property value has been modified; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged(MotivoMailingColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case MotivoMailingColumn.IdMotivoMailing:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return this.entityData.IdMotivoMailing != this._originalData.IdMotivoMailing;
				case MotivoMailingColumn.MotivoMailing:
					return this.entityData.MotivoMailing != this._originalData.MotivoMailing;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether any column has changed. 
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			hasDataChanged = hasDataChanged || (this.entityData.IdMotivoMailing != this._originalData.IdMotivoMailing);
			hasDataChanged = hasDataChanged || (this.entityData.MotivoMailing != this._originalData.MotivoMailing);
			return hasDataChanged;
		}
		#endregion

		#region GetOriginalEntity()

		/// <summary>
		/// Gets and returns the original version of this entity.
		/// </summary>
		/// <returns>A <see cref="MotivoMailing"/> instance with the original values of this entity.</returns>
		public MotivoMailing GetOriginalEntity()
		{
			// The original entity is built through the setters of a new object, so it comes back
			// in state Added and not as the stored state.
			if (this._originalData != null)
				return MotivoMailingBase.CreateMotivoMailing(this._originalData.IdMotivoMailing, this._originalData.MotivoMailing);
			else
				return (MotivoMailing)this.Clone();
		}
		#endregion
		
		#region Object overrides

		/// <summary>
		/// Indicates whether this instance and a specified object are equal. 
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>
		/// <list type="table">
		///	<listheader>
		///		<term>Return Value</term>
		///		<description>Condition</description>
		///	</listheader>
		///	<item>
		///		<term>true</term>
		///		<description><c>obj</c> and this instance are the same type and represent the same value.</description>
		///	</item>
		///	<item>
		///		<term>false</term>
		///		<description><c>obj</c> is null or <c>obj</c> and this instance are not the same type or <c>obj</c> is not a <see cref="MotivoMailingBase"/> type.</description>
		///	</item>
		/// </list>
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so comparing with a database null gives false and not
			// an exception.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is MotivoMailingBase)
			{
				return ValueEquals(this, (MotivoMailingBase) Object1);
			}
			return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// A null MotivoMailing contributes zero. The hash changes when either field changes, so an
			// entity used as a hash key must not be edited while it is stored.
			return IdMotivoMailing.GetHashCode()^(MotivoMailing == null ? 0 : MotivoMailing.GetHashCode());
		}
		
		/// <summary>
		/// Compares the value of this instance to a specified <see cref="MotivoMailingBase"/> object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>
		/// <list type="table">
		///	<listheader>
		///		<term>Return Value</term>
		///		<description>Condition</description>
		///	</listheader>
		///	<item>
		///		<term>true</term>
		///		<description>The value of the <c>toObject</c> parameter is equal to value of this instance.</description>
		///	</item>
		///	<item>
		///		<term>false</term>
		///		<description>The value of the <c>toObject</c> parameter is null or not equal to the value of this instance.</description>
		///	</item>
		/// </list>
		/// </returns>
		public virtual bool Equals(MotivoMailingBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="MotivoMailingBase"/>
		/// instances are considered equal by comparing the value of their properties.
		/// </summary>
		/// <param name="Object1">The first <see cref="MotivoMailingBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="MotivoMailingBase"/> to compare.</param>
		/// <returns>
		/// <list type="table">
		///	<listheader>
		///		<term>Return Value</term>
		///		<description>Condition</description>
		///	</listheader>
		///	<item>
		///		<term>true</term>
		///		<description>The objects are equal.</description>
		///	</item>
		///	<item>
		///		<term>false</term>
		///		<description>The objects are not equal.</description>
		///	</item>
		/// </list>
		/// </returns>
		public static bool ValueEquals(MotivoMailingBase Object1, MotivoMailingBase Object2)
		{
			// Two nulls count as equal and a single null as unequal; otherwise every column must
			// match.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.IdMotivoMailing != Object2.IdMotivoMailing)
				equal = false;
			if (Object1.MotivoMailing != Object2.MotivoMailing)
				equal = false;
			return equal;
		}

		/// <summary>
		/// Returns a string representation of this instance with the values of all its columns.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents this instance.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}- IdMotivoMailing: {0}{2}- MotivoMailing: {1}{2}",
				this.IdMotivoMailing,
				this.MotivoMailing,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region IComponent members
		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }

			set { _site = value; }
		}
		#endregion
		
		#region IDisposable members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes this instance.
		/// </summary>
		/// <devdoc><para>
		/// 	When overridden in a derived class, releases the unmanaged resources used by 
		///	the <see cref="MotivoMailingBase"/> and <see langword="this"/> and optionally releases the managed resources.</para>
		/// </devdoc>
		public virtual void Dispose()
		{
			// The parent collection is dropped before the Disposed event fires, so handlers no
			// longer see this entity's collection.
			this.parentCollection = null;
			this.Dispose( true );
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		/// 	<c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
		   if ( disposing )
		   {
				// fire Disposed event
				EventHandler handler = this.Disposed;
				if ( handler != null )
					handler( this, System.EventArgs.Empty );

		   }
		}

		#endregion
		
		#region Private State
		private bool  inTxn = false;
		#endregion
		
		#region Public event handlers

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <seealso cref="MotivoMailingEventArgs"/>
		/// <seealso cref="MotivoMailingEventHandler"/>
		public virtual void OnColumnChanging(MotivoMailingColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <seealso cref="MotivoMailingEventArgs"/>
		/// <seealso cref="MotivoMailingEventHandler"/>
		public virtual void OnColumnChanged(MotivoMailingColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <remarks>
		/// Override this method to provide any business logic that should be executed prior
		/// to property assignment on this entity when the <see cref="EntityBase.SuppressEntityEvents"/>
		/// property is set to <c>false</c>.
		/// </remarks> 
		/// <seealso cref="MotivoMailingEventArgs"/>
		/// <seealso cref="MotivoMailingEventHandler"/>
		public virtual void OnColumnChanging(MotivoMailingColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				MotivoMailingEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new MotivoMailingEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <remarks>
		/// Override this method to provide any business logic that should be executed after
		/// property assignment on this entity when the <see cref="EntityBase.SuppressEntityEvents"/>
		/// property is set to <c>false</c>.
		/// </remarks> 
		/// <seealso cref="MotivoMailingEventArgs"/>
		/// <seealso cref="MotivoMailingEventHandler"/>
		public virtual void OnColumnChanged(MotivoMailingColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				MotivoMailingEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new MotivoMailingEventArgs(column, value));
				}
				// The collection is notified only when events are not suppressed, and only after
				// ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion

	#region Public Data Access

		/// <summary>
		/// Gets the original data.  This property is read only and used in cases where
		/// the new value differs from the original value so updates can be made.  
		/// </summary>
		/// <value>The original data.</value>
		/// <seealso cref="MotivoMailingEntityData"/>
		[Browsable(false)]
		public MotivoMailingEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

	#endregion
		
	#region Nested Structs
	/// <summary>
	/// This class is the 'local' active record representation.  
	/// It encapsulates member variables for each column.
	/// If the related database table contains relationships,
	/// corresponding private collections are maintained
	/// in this object.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class MotivoMailingEntityData : System.ICloneable, ICloneableEx
	{
		///<summary>
		/// Column value IdMotivoMailing.
		///</summary>
		public System.Int32 IdMotivoMailing;
		
		///<summary>
		/// Original column value IdMotivoMailing.
		///</summary>
		public System.Int32 OriginalIdMotivoMailing;
		/// <summary>
		/// New data starts in state Added, so an entity built in code counts as new until its state
		/// is set.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		///<summary>
		/// Column value MotivoMailing.
		///</summary>
		public System.String MotivoMailing = string.Empty;
		#region Construction
		/// <summary>
		/// Initializes an instance of the <see cref="MotivoMailingBase.MotivoMailingEntityData"/> class.
		/// </summary>
		public MotivoMailingEntityData()
		{
		}
		#endregion

		#region ICloneable Members
/// <summary>
/// Creates a new instance of the <see cref="MotivoMailingEntityData"/> class.
/// </summary>
public object Clone()
{
	MotivoMailingEntityData myClone = new MotivoMailingEntityData();
			
			myClone.IdMotivoMailing = this.IdMotivoMailing;
			myClone.OriginalIdMotivoMailing = this.OriginalIdMotivoMailing;
			myClone.MotivoMailing = this.MotivoMailing;
			// The state is copied as well, so a snapshot restored by CancelEdit also brings the
			// earlier EntityState back.
			myClone.EntityState = this.EntityState;
	
	// The child collection is copied only if it was already created, so that reading it here does
	// not create an empty list.
	if ( this._mailingIdMotivoMailing != null )
		myClone.MailingCollection = (TList<Mailing>) MotivoMailingBase.MakeCopyOf(this.MailingCollection);

	return myClone;
}
#endregion
		
		#region ICloneableEx Members
		///<summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>An exact copy of this <see cref="MotivoMailingEntityData"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
		if(existingCopies == null)
		{
			existingCopies = new Hashtable();
		}
			
			MotivoMailingEntityData myClone = new MotivoMailingEntityData();
			
			myClone.IdMotivoMailing = this.IdMotivoMailing;
			myClone.OriginalIdMotivoMailing = this.OriginalIdMotivoMailing;
			myClone.MotivoMailing = this.MotivoMailing;
	// Unlike the single-argument Clone, this reads the property, so an empty child list is always
	// created and copied.
	myClone.MailingCollection = (TList<Mailing>) MotivoMailingBase.MakeCopyOf(this.MailingCollection, existingCopies);
			myClone.EntityState = this.EntityState;
	return myClone;
		}

		#endregion

		#region EntityState

		/// <summary>
		/// Gets or sets the current state of the entity data.
		/// </summary>
		/// <value>The state.</value>
		[Browsable(false)]
		[XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}

		#endregion
		
		#region _mailingIdMotivoMailing

		private TList<Mailing> _mailingIdMotivoMailing;
		
		/// <summary>
		/// Gets or sets the MailingCollection.
		/// </summary>
		/// <value>The MailingCollection.</value>
		public TList<Mailing> MailingCollection 
		{
			get
			{
				// Created on first read, so the getter never returns null unless null was
				// assigned.
				if ( this._mailingIdMotivoMailing == null )
				{
					this._mailingIdMotivoMailing = new TList<Mailing>();
				}

				return this._mailingIdMotivoMailing; 
			}
			set { this._mailingIdMotivoMailing = value; }
		}

		#endregion
	} 
	#endregion
	}
}
