#region Using directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Text;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region AuditCommandBase	
	/// <summary>
	/// This is the base class for <see cref="AuditCommand"/> and is 
	/// meant to hold the properties for that table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class AuditCommandBase
			: EntityBase, IAuditCommand, IEntityId<AuditCommandKey>
	{
		#region Delegates and Events
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
			
	
		#endregion	
	
		#region Private Members

		/// <summary>
		/// Live values the properties read and write; replaced wholesale by CancelEdit and
		/// CancelChanges.
		/// </summary>
		private AuditCommandEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private AuditCommandEntityData _originalData;
		/// <summary>
		/// Holds the BeginEdit snapshot only while an edit transaction is open; null otherwise.
		/// </summary>
		private AuditCommandEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized so a serialized entity does not drag its whole containing list along.
		/// </summary>
		[NonSerialized]
		private TList<AuditCommand> parentCollection;
		private AuditCommandKey _entityId;

		#endregion

		#region Data Struct

		/// <summary>
		/// This class performs the basic function of holding all the 
		/// data for a single record in the AuditCommand table.
		/// It is used by the Entity object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class AuditCommandEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations



			public int IdAuditCommand;
			/// <summary>
			/// Defaults to DateTime.MinValue, so an unset date is that value rather than empty.
			/// </summary>
			public DateTime Fecha = DateTime.MinValue;
			public long IdSesion = 0;
			public string IdUsuario = string.Empty;
			public string CommandName = string.Empty;
			/// <summary>
			/// The only string that defaults to null; the other strings start empty, and equality
			/// and hashing treat this one specially.
			/// </summary>
			public string CommandLabel = null;


			#endregion


			#region ICloneable members

			/// <summary>
			/// Performs a shallow copy of the AuditCommandEntityData structure.
			/// </summary>
			/// <returns>An object.</returns>
			public Object Clone()
			{
				// Scalar fields and strings are copied by reference, but the related objects below
				// are cloned, so this is not purely shallow.
				AuditCommandBase.AuditCommandEntityData _tmp; 
				_tmp = new AuditCommandBase.AuditCommandEntityData();
				
				
				_tmp.IdAuditCommand = this.IdAuditCommand;
				_tmp.Fecha = this.Fecha;
				_tmp.IdSesion = this.IdSesion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.CommandName = this.CommandName;
				_tmp.CommandLabel = this.CommandLabel;
				
				if(IdSesionSource != null)
					_tmp.IdSesionSource = AuditCommandBase.MakeCopyOf(this.IdSesionSource) as Sesiones;
				if(IdUsuarioSource != null)
					_tmp.IdUsuarioSource = AuditCommandBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// Copies the state too, so a restored backup brings back the state the entity had
				// at BeginEdit.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		
			/// <summary>
			/// Performs a copy of the AuditCommandEntityData structure.
			/// </summary>
			/// <param name="existingCopies">An System.Collections.IDictionary instance that facilitates in Deep Copy scenarios.</param>
			/// <returns>An object.</returns>
			public Object Clone(IDictionary existingCopies)
			{
				// A fresh map lets a standalone call still share copies between the related
				// objects it clones.
				if (existingCopies == null)	existingCopies = new Hashtable();
				
				AuditCommandBase.AuditCommandEntityData _tmp; 
				_tmp = new AuditCommandBase.AuditCommandEntityData();
				
				
				_tmp.IdAuditCommand = this.IdAuditCommand;
				_tmp.Fecha = this.Fecha;
				_tmp.IdSesion = this.IdSesion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.CommandName = this.CommandName;
				_tmp.CommandLabel = this.CommandLabel;
				
				// Reuses a copy already made in this deep copy so shared or cyclic references stay
				// shared instead of being cloned twice.
				if(IdSesionSource != null && existingCopies.Contains(IdSesionSource))
					_tmp.IdSesionSource = existingCopies[IdSesionSource] as Sesiones;
				else
					_tmp.IdSesionSource = AuditCommandBase.MakeCopyOf(this.IdSesionSource, existingCopies) as Sesiones;
				if(IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
				else
					_tmp.IdUsuarioSource = AuditCommandBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Gets or sets the related Sesiones object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Sesiones IdSesionSource
		{
			get
			{
				return this._idSesionSource;
			}
			set
			{
				this._idSesionSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the related Usuarios object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return this._idUsuarioSource;
			}
			set
			{
				this._idUsuarioSource = value;
			}
		}
		

		/// <summary>
		/// Gets or sets the EntityState for the structure.
		/// </summary>
		[Browsable(false), XmlIgnore()]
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
		
		/// <summary>
		/// New data starts as Added, so a freshly constructed entity counts as new until its state
		/// is changed.
		/// </summary>
		private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		private Sesiones _idSesionSource = null; 
		private Usuarios _idUsuarioSource = null; 
		} // End class AuditCommandEntityData
		#endregion
	
		#region Events

		/// <summary>
		/// Occurs before the value of any property is changed.
		/// </summary>
		[field: NonSerialized]
		public event AuditCommandEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the value of any property is changed.
		/// </summary>
		[field: NonSerialized]
		public event AuditCommandEventHandler ColumnChanged;
		#endregion
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, the parent list is not told
		/// about changes.
		/// </summary>
		private bool inTxn = false;
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandBase"/> class.
		/// </summary>
		public AuditCommandBase()
		{
			this.entityData = new AuditCommandEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandBase"/> class.
		/// </summary>
		public AuditCommandBase(System.DateTime _fecha, long _idSesion, string _idUsuario, string _commandName, string _commandLabel)
		{
			this.entityData = new AuditCommandEntityData();
			this.backupData = null;

			// Assigns through the properties so events and state tracking run; in this constructor
			// no handlers can be attached yet.
			this.Fecha = _fecha;
			this.IdSesion = _idSesion;
			this.IdUsuario = _idUsuario;
			this.CommandName = _commandName;
			this.CommandLabel = _commandLabel;
		}

		
		#endregion

		#region Public Methods
		
		#region CreateAuditCommand
		
		/// <summary>
		/// Creates a new <see cref="AuditCommand"/> instance.
		/// </summary>
		public static AuditCommand CreateAuditCommand(System.DateTime _fecha, long _idSesion, string _idUsuario, string _commandName, string _commandLabel)
		{
			// Goes through the property setters, which do the change checks and raise the change
			// notifications.
			AuditCommand newAuditCommand = new AuditCommand();
			newAuditCommand.Fecha = _fecha;
			newAuditCommand.IdSesion = _idSesion;
			newAuditCommand.IdUsuario = _idUsuario;
			newAuditCommand.CommandName = _commandName;
			newAuditCommand.CommandLabel = _commandLabel;
			return newAuditCommand;
		}
		#endregion
		



		[ReadOnly(false)]		
		[Description("")] 
		[Bindable(true)]			
		public virtual int IdAuditCommand
		{
			get
			{
				return entityData.IdAuditCommand;
			}
			
			set
			{
				// Writing the same value is a no-op, so no events fire and the state stays as it
				// is.
				if (entityData.IdAuditCommand == value)
					return;
					
				// Passes the old value, so ColumnChanging handlers see what is about to be
				// replaced.
				OnColumnChanging(AuditCommandColumn.IdAuditCommand, entityData.IdAuditCommand);
				entityData.IdAuditCommand = value;
				// Keeps the cached key in step. The key setter writes back into this property, and
				// the equality check above stops that loop.
				this.EntityId.IdAuditCommand = value;
				// Only Unchanged moves to Changed; Added and Deleted stay as they are, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// This is raised after the store, so it carries the new value.
				OnColumnChanged(AuditCommandColumn.IdAuditCommand, entityData.IdAuditCommand);
				// Property change is raised last, so binding clients see the entity already
				// updated and the parent list already informed.
				OnPropertyChanged("IdAuditCommand");
			}
		}
				
		[Description("")] 
		[Bindable(true)]			
		public virtual System.DateTime Fecha
		{
			get
			{
				return entityData.Fecha;
			}
			
			set
			{
				if (entityData.Fecha == value)
					return;
					
				OnColumnChanging(AuditCommandColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditCommandColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
				
		[Description("")] 
		[Bindable(true)]			
		public virtual long IdSesion
		{
			get
			{
				return entityData.IdSesion;
			}
			
			set
			{
				if (entityData.IdSesion == value)
					return;
					
				OnColumnChanging(AuditCommandColumn.IdSesion, entityData.IdSesion);
				entityData.IdSesion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditCommandColumn.IdSesion, entityData.IdSesion);
				OnPropertyChanged("IdSesion");
			}
		}
				
		[Description("")] 
		[Bindable(true)]			
		public virtual string IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}
			
			set
			{
				// String equality is by value, so setting an equal string raises no events.
				if (entityData.IdUsuario == value)
					return;
					
				OnColumnChanging(AuditCommandColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditCommandColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
				
		[Description("")] 
		[Bindable(true)]			
		public virtual string CommandName
		{
			get
			{
				return entityData.CommandName;
			}
			
			set
			{
				if (entityData.CommandName == value)
					return;
					
				OnColumnChanging(AuditCommandColumn.CommandName, entityData.CommandName);
				entityData.CommandName = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditCommandColumn.CommandName, entityData.CommandName);
				OnPropertyChanged("CommandName");
			}
		}
				
		[Description("")] 
		[Bindable(true)]			
		public virtual string CommandLabel
		{
			get
			{
				return entityData.CommandLabel;
			}
			
			set
			{
				if (entityData.CommandLabel == value)
					return;
					
				OnColumnChanging(AuditCommandColumn.CommandLabel, entityData.CommandLabel);
				entityData.CommandLabel = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(AuditCommandColumn.CommandLabel, entityData.CommandLabel);
				OnPropertyChanged("CommandLabel");
			}
		}
			
		#endregion
		#region Source Properties		
		
		/// <summary>
		/// Gets or sets the related Sesiones object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Sesiones IdSesionSource
		{
			get
			{
				// Related objects live in entityData, so the edit backup and rollback restore them
				// along with the fields.
				return entityData.IdSesionSource;
			}
			set
			{
				entityData.IdSesionSource = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the related Usuarios object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}
			set
			{
				entityData.IdUsuarioSource = value;
			}
		}
		
		#endregion Source Properties

		#region Validation
		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The length limits match the column widths: IdUsuario 50, CommandName 512,
			// CommandLabel 255. CommandLabel has no not-null rule, so null is allowed.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CommandName", "Command Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandName", "Command Name", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandLabel", "Command Label", 255));

			// Call entity validation rule delegates assigned by partial class constructor
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		
		/// <summary>
		/// An event that is raised after validation rules are set for the entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion	
		
		#region Parsers
		
		#endregion		

		#region TableMetadata	
		/// <summary>
		/// Returns the name of the table in the data store. Read-only.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// Must match the table name in the data store.
			get { return "AuditCommand"; }
		}
		
		/// <summary>
		/// Returns a String array of the Columns for this Table. Read-only.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The order here matches the column enum and the ToString listing.
				return new string[]{
"IdAuditCommand", "Fecha", "IdSesion", "IdUsuario", "CommandName", "CommandLabel"};
			}
		}
		#endregion
		/// <summary>
		/// Occurs when this instance cancels its 'new' state.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when this instance cancels its 'new' state.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed the event is not raised at all, so subscribers get no
			// later notice.
			if (this.SuppressEntityEvents) return;
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}   
		}	

		#region IEditableObject members
		/// <summary>
		///		Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always reflects the state at the
			// first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as AuditCommandEntityData;
				inTxn = true;
			}
		}
			
		/// <summary>
		///		Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				
				// Puts back the snapshot itself, not a copy, because backupData is cleared
				// straight after.
				this.entityData = backupData;
				
				backupData = null;
				inTxn = false;
				
				// A row added by the binding list and then cancelled is removed from its list, as
				// IBindingList expects.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					this.parentCollection.Remove((AuditCommand)this);
				}
				
				
				
			}
			

		}
			
		/// <summary>
		///		Pushes changes since the last BeginEdit or IBindingList.AddNew call into the View.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				
				// Changes are kept, so the backup is no longer needed.
				backupData = null;
				
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row added through binding becomes Added only if something was entered;
						// an untouched new row keeps its state.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove a
				// committed row.
				bindingIsNew = false;
				inTxn = false;
				
			}

			
		}
		#endregion
	
		private void OnEntityChanged()
		{
			if (this.SuppressEntityEvents)
			{
				// If events are suppressed, return immediately.
				return;
			}
			// Inside an edit transaction the list is not notified per field; it sees the change
			// once the edit ends.
			if (!inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as AuditCommand);
			}
		}

		#region ParentCollection
		/// <summary>
		/// Overrides BusinessBase.ParentCollection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			// Anything that is not a TList of AuditCommand is stored as null.
			set { this.parentCollection = value as TList<AuditCommand>; }
			get { return this.parentCollection; }
		}			
		#endregion
		
		#region Copy()
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <param name="existingCopies">An System.Collections.IDictionary object that helps to support in Deep Copy scenarios. Do not pass in a value for this argument unless you are making your own copy Implementation, such as when implementing ICloneableEx.</param>
		/// <returns>A copy of the object.</returns>
		protected virtual AuditCommand Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			AuditCommand copy = new AuditCommand();
			// The copy is registered before related objects are copied, so a cycle back to this
			// entity resolves to this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while populating, so the copy does not report changes or mark itself
			// Changed.
			copy.SuppressEntityEvents = true;
			// Setting the id here also creates the copy's EntityId key from the copied value.
			copy.IdAuditCommand = this.IdAuditCommand;
			copy.Fecha = this.Fecha;
			copy.IdSesion = this.IdSesion;
			copy.IdUsuario = this.IdUsuario;
			copy.CommandName = this.CommandName;
			copy.CommandLabel = this.CommandLabel;
			if (IdSesionSource != null && existingCopies.Contains(IdSesionSource))
				copy.IdSesionSource = existingCopies[IdSesionSource] as Sesiones;
			else 
				copy.IdSesionSource = MakeCopyOf(IdSesionSource, existingCopies) as Sesiones;
			if (IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
			else 
				copy.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
			// Custom fields are copied by name through SetPropertyValue.
			foreach(DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// The state is set last, after the property assignments, so the copy ends up with the
			// source's exact state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}	
		
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public virtual AuditCommand Copy()
		{
			// Starts a new copy map, so related objects are copied fresh for this call.
			return this.Copy(null);
		}
			
		/// <summary>
		///		Implements the ICloneable interface. Internally calls the Copy() method.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object. Internally calls the Copy() method.
		/// </summary>
		/// <param name="existingCopies">A System.Collections.IDictionary object that helps to support in Deep Copy scenarios.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///		Implements the ICloneable interface.
		/// </summary>
		/// <param name="x">Object to clone. Implements ICloneable.</param>
		/// <returns>Cloned object. Same type and values.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			// Throws rather than sharing the reference when the object cannot be cloned.
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Performs a copy of the object and maintains it's relative state to other provided objects.
		/// </summary>
		/// <param name="x">System.Object to clone. Implements ICloneable.</param>
		/// <param name="existingCopies">A System.Collections.IDictionary object that helps to support in Deep Copy scenarios.</param>
		/// <returns>Cloned object. Same type and values.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)		
		{
			if (x == null) return null;
			
			// Prefers the map-aware clone so shared references are kept; plain ICloneable objects
			// lose that sharing.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else
				if (x is ICloneable)
					return ((ICloneable)x).Clone();
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region Deep Cloning
		/// <summary>
		/// Creates a new <see cref="AuditCommand"/> instance and copies the properties of this object.
		/// </summary>
		/// <returns>Returns a deep copy <see cref="AuditCommand"/> object.</returns>	
		public virtual AuditCommand DeepCopy()
		{
			return EntityHelper.Clone<AuditCommand>(this as AuditCommand);
		}
		#endregion
		
		#region Table Specific
		#region CancelChanges()
		/// <summary>
		/// Cancels the changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit is called first so an open edit transaction is closed before the data is
			// replaced.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// Clones the original so later edits do not touch the accepted snapshot.
				this.entityData = this._originalData.Clone() as AuditCommandEntityData;
			}
			else
			{
				// With no accepted snapshot, cancelling resets to defaults, including the Added
				// state.
				this.entityData = new AuditCommandEntityData();
			}
		}
			
		#endregion


		#region AcceptChanges()
		/// <summary>
		/// Accepts all the current modifications as the original data.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it will effectively prevent you from being able to persist
		/// any previous modifications to the database.
		/// Use this method after persisting the data with Entity.Save() 
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base runs first, then the snapshot is taken, so the snapshot holds the data as
			// it is after the base has finished.
			base.AcceptChanges();
			
			this._originalData = null;
			// A copy, so further edits to entityData leave the snapshot unchanged.
			this._originalData = this.entityData.Clone() as AuditCommandEntityData;
		}
		#endregion
	
		#region IsPropertyChanged
		/// <summary>
		/// Indicates whether the value of a property has been changed.
		/// </summary>
		/// <returns>True if the property has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(AuditCommandColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				
				case AuditCommandColumn.IdAuditCommand:
					// Counts the entity as changed if AcceptChanges has never been called, since
					// _originalData is still null.
					return this.entityData.IdAuditCommand != this._originalData.IdAuditCommand;
					
				case AuditCommandColumn.Fecha:
					return this.entityData.Fecha != this._originalData.Fecha;
					
				case AuditCommandColumn.IdSesion:
					return this.entityData.IdSesion != this._originalData.IdSesion;
					
				case AuditCommandColumn.IdUsuario:
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
					
				case AuditCommandColumn.CommandName:
					return this.entityData.CommandName != this._originalData.CommandName;
					
				case AuditCommandColumn.CommandLabel:
					return this.entityData.CommandLabel != this._originalData.CommandLabel;
				
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged()
		/// <summary>
		/// Indicates whether any data in the object has changed since it was retrieved or the last acceptchanges was called.
		/// </summary>
		/// <returns>True if any of the objects data has been modified; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (this._originalData == null)
				return true;
			
			// Short-circuits on the first difference; like IsPropertyChanged, it counts the
			// entity as changed before the first AcceptChanges.
			changed = changed || this.entityData.IdAuditCommand != this._originalData.IdAuditCommand;
			changed = changed || this.entityData.Fecha != this._originalData.Fecha;
			changed = changed || this.entityData.IdSesion != this._originalData.IdSesion;
			changed = changed || this.entityData.IdUsuario != this._originalData.IdUsuario;
			changed = changed || this.entityData.CommandName != this._originalData.CommandName;
			changed = changed || this.entityData.CommandLabel != this._originalData.CommandLabel;
			return changed;
		}
		#endregion
	
		#region GetOriginalEntity()
		/// <summary>
		///		Gets the AuditCommand object with the original values before any changes were made. The current AuditCommand object is not modified.
		/// </summary>
		public AuditCommand GetOriginalEntity()
		{
			// Built through CreateAuditCommand, so the original id is not carried over and the
			// result has a default id and the Added state.
			if (this._originalData != null)
                return AuditCommand.CreateAuditCommand(this._originalData.Fecha, this._originalData.IdSesion, this._originalData.IdUsuario, this._originalData.CommandName, this._originalData.CommandLabel);
			else
				return (AuditCommand)this.Clone();
		}
		#endregion

		#region Equals and GetHashCode
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object by comparing in-memory values.
		/// </summary>
		/// <param name="Object1">Object to compare to the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull is rejected explicitly so database nulls never compare equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is AuditCommandBase)
				return ValueEquals(this, (AuditCommandBase)Object1);
			else
				return false;
		}
			
		/// <summary>
		/// Provides a hash algorithm for the <see cref="AuditCommand"/> class.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// A null IdUsuario, CommandName or CommandLabel hashes like an empty string.
			return IdAuditCommand.GetHashCode()^Fecha.GetHashCode()^IdSesion.GetHashCode()^(this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()).GetHashCode()^(this.CommandName == null ? string.Empty : this.CommandName.ToString()).GetHashCode()^(this.CommandLabel == null ? string.Empty : this.CommandLabel.ToString()).GetHashCode();
		}
			
		/// <summary>
		/// Determines whether the specified <see cref="AuditCommandBase"/> object is equal to the current Object by comparing in-memory values.
		/// </summary>
		/// <param name="toObject"> <see cref="AuditCommandBase"/> object to compare to the current Object.</param>
		/// <returns>true if the specified object is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(AuditCommandBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
			
		/// <summary>
		/// Determines whether the specified <see cref="AuditCommandBase"/> instances have the same values for each field.
		/// </summary>
		/// <param name="Object1">The first <see cref="AuditCommandBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="AuditCommandBase"/> to compare.</param>
		/// <returns>true if the objects are considered equal, false if they are not.</returns>
		public static bool ValueEquals(AuditCommandBase Object1, AuditCommandBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			// Every field is checked with no early exit; the result is still plain value equality.
			if (Object1.IdAuditCommand != Object2.IdAuditCommand)
			{
				equal = false;
			}
			if (Object1.Fecha != Object2.Fecha)
			{
				equal = false;
			}
			if (Object1.IdSesion != Object2.IdSesion)
			{
				equal = false;
			}
			if (Object1.IdUsuario != Object2.IdUsuario)
			{
				equal = false;
			}
			if (Object1.CommandName != Object2.CommandName)
			{
				equal = false;
			}
			// Two null labels count as equal; null and a string never do.
			if (Object1.CommandLabel != null && Object2.CommandLabel != null)
			{
				if (Object1.CommandLabel != Object2.CommandLabel)
				{
					equal = false;
				}
			}
			else if (Object1.CommandLabel == null ^ Object2.CommandLabel == null)
			{
				equal = false;
			}

			return equal;
		}
				
		#endregion
		#endregion Table Specific

		#region IDisposable Members
		/// <summary>
		/// This event is raised when an instance of this business object has called Dispose().
		/// </summary>
		/// <remarks>
		/// Objects subscribing to this event (such as a bindingsource) will know to unregister
		/// this object when under MS context.
		/// </remarks>
		[field: NonSerialized]
		public event EventHandler Disposed;
			
		/// <summary>
		/// Disposes the <see cref="AuditCommand"/> instance.
		/// </summary>
		public virtual void Dispose()
		{
			// drop the reference to the parent collection, or else the
			// parent may not be dereferenced and will not be GC'd properly
			this.parentCollection = null;
				
			// The parent link was dropped before this, so disposing never notifies the list and
			// the list is not kept alive by this entity.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
			
		/// <summary>
		/// Disposes the <see cref="AuditCommand"/> instance.
		/// </summary>
		/// <param name="disposing">If true, the object gets disposed.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<AuditCommandKey> Members
		/// <summary>
		/// Gets or sets the object's key.
		/// </summary>
		[XmlIgnore()]
		public virtual AuditCommandKey EntityId
		{
			get
			{
				// Created on first access from the current id, and kept afterwards.
				if (this._entityId == null)
				{
					this._entityId = new AuditCommandKey(this);
				}
				return this._entityId;
			}
			set 
			{
				if (value != null)
				{
					// Set the Entity for the key to this object
					value.Entity = this;
				}
				// Setting null is allowed; the next read then builds a fresh key from the current
				// id.
				this._entityId = value;
			}
		}
		#endregion
		
		#region IComponent Members
		private ISite _site = null;
		/// <summary>
		/// DataSources and BindingSources need this.
		/// </summary>		
		[Browsable(false)]
		[SoapIgnore()]
		[XmlIgnore()]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }

		}
		#endregion
	
		#region EntityState
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// State lives inside entityData, so CancelEdit and CancelChanges roll it back too.
				return this.entityData.EntityState;
			}
			
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion
			
		#region EntityTrackingKey
		/// <summary>
		/// EntityTrackingKey is used by data source containers (TList) to assist in change
		/// tracking, particularly if the object is moved from one list to another.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read from the id at that moment and cached; a later id change
				// does not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("AuditCommand").Append("|").Append(IdAuditCommand.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through the setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString
	
		/// <summary>
		///		Returns the properties for this instance of this class in a string format
		/// </summary>
		public override string ToString()
		{
			
			// Placeholder {7} is the type name and {6} the newline. The invariant culture keeps
			// the date format the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{7}{6}- IdAuditCommand: {0}{6}- Fecha: {1}{6}- IdSesion: {2}{6}- IdUsuario: {3}{6}- CommandName: {4}{6}- CommandLabel: {5}{6}", IdAuditCommand, Fecha, IdSesion, IdUsuario, CommandName, this.CommandLabel == null ? string.Empty : this.CommandLabel.ToString(), System.Environment.NewLine, GetType());

		}
		#endregion
	
		#region Column Changing and Column Changed Events
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanging(AuditCommandColumn column)
		{
			// Without a value, handlers receive null.
			this.OnColumnChanging(column, null);
		}
			
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(AuditCommandColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(AuditCommandColumn column, object value)
		{
			// Suppression skips both the event and, in OnColumnChanged, the list notification.
			if (this.SuppressEntityEvents)
			{
				return;
			}
			AuditCommandEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new AuditCommandEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The changed value of the column.</param>
		public virtual void OnColumnChanged(AuditCommandColumn column, object value)
		{
			if (this.SuppressEntityEvents)
			{
				return;
			}
			AuditCommandEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new AuditCommandEventArgs(column, value));
			}
			
			// The list is notified after the ColumnChanged handlers, so it sees any changes they
			// make.
			this.OnEntityChanged();
		}
		#endregion	
	
		#region OriginalData Property
		/// <summary>
		/// Provides access to the original data that was retrieved from 
		/// the data store.
		/// </summary>
		[Browsable(false)]
		public AuditCommandEntityData OriginalData
		{
			get
			{
				// Null until AcceptChanges has run.
				return this._originalData;
			}
		}
		#endregion

		#region IsInternal property
	
		/// <summary>
		/// Used for internal operation.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	} // End class
	#endregion AuditCommandBase


} // End namespace	
