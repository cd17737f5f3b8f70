/*
 * A change-tracking entity for one CommandLink row, with its column values held in a nested data
 * object that edit, cancel and accept operations swap or snapshot. Each property setter writes
 * into the current data object, moves the state from Unchanged to Changed, and raises column and
 * property events; the column-changed path also tells the owning list that the entity changed.
 * AcceptChanges keeps a copy of the current data as the original, and IsPropertyChanged,
 * HasDataChanged, GetOriginalEntity and CancelChanges compare against or restore from that copy.
 * BeginEdit, CancelEdit and EndEdit hold a second, short-lived backup for data binding, and the
 * Copy and Clone methods duplicate the values and the two child lists.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CommandLink Base Class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CommandLinkBase : EntityBase, ICommandLink, IEntityId<CommandLinkKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Live column values and child lists; every property getter and setter reads and writes
		/// here, and CancelEdit or CancelChanges replace the whole object.
		/// </summary>
		private CommandLinkEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; while it is null the change checks report every column
		/// as changed.
		/// </summary>
		private CommandLinkEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit; it is null outside an edit
		/// transaction.
		/// </summary>
		private CommandLinkEntityData backupData;
		
		#region Variable Declarations		
		/// <summary>
		/// Filled on first read of EntityTrackingKey and kept afterwards.
		/// </summary>
		private string entityTrackingKey;
		#endregion 
				
		#region Parent TList Reference
		// provides access to the parent TList<CommandLink> if one exists
		[NonSerialized]
		private TList<CommandLink> parentCollection; 
		#endregion
		
		#region Primary Key
		/// <summary>
		/// Created on first read of EntityId, so code can use the key without setting it first.
		/// </summary>
		private CommandLinkKey _entityId;
		#endregion 
		/// <summary>
		/// Static, so one subscription is raised by every instance's AddValidationRules after the
		/// built-in rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#region Events
		[field:NonSerialized]
		public event CommandLinkEventHandler ColumnChanging;
		[field:NonSerialized]
		public event CommandLinkEventHandler ColumnChanged;
		#endregion

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, nested BeginEdit calls
		/// keep the first backup and OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		
		#region Constructors
		/// <summary>
		/// Starts from a fresh data object whose state is Added, with CommandLink set to an empty
		/// string and the nullable columns set to null.
		/// </summary>
		public CommandLinkBase()
		{
			entityData = new CommandLinkEntityData();
			backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, so the state stays Added: the setters only move
		/// Unchanged to Changed. A value equal to the default, such as an id of 0, makes its setter
		/// return early without raising events.
		/// </summary>
		public CommandLinkBase(int _idCommandLink, string _commandLink, string _idResource, string _imageName, string _shortcut, int _commandLinkState, string _commandName, bool _safeNameInternal, string _modulo, int? _idModulo, string _version, string _codeData)
		{
			entityData = new CommandLinkEntityData();
			backupData = null;

			this.IdCommandLink = _idCommandLink;
			this.CommandLink = _commandLink;
			this.IdResource = _idResource;
			this.ImageName = _imageName;
			this.Shortcut = _shortcut;
			this.CommandLinkState = _commandLinkState;
			this.CommandName = _commandName;
			this.SafeNameInternal = _safeNameInternal;
			this.Modulo = _modulo;
			this.IdModulo = _idModulo;
			this.Version = _version;
			this.CodeData = _codeData;
		}
		
		/// <summary>
		/// Builds a CommandLink through its parameterless constructor and the same setters;
		/// GetOriginalEntity uses it to turn the snapshot back into an entity.
		/// </summary>
		public static CommandLink CreateCommandLink(int _idCommandLink, string _commandLink, string _idResource, string _imageName, string _shortcut, int _commandLinkState, string _commandName, bool _safeNameInternal, string _modulo, int? _idModulo, string _version, string _codeData)
		{
			CommandLink newCommandLink = new CommandLink();
			newCommandLink.IdCommandLink = _idCommandLink;
			newCommandLink.CommandLink = _commandLink;
			newCommandLink.IdResource = _idResource;
			newCommandLink.ImageName = _imageName;
			newCommandLink.Shortcut = _shortcut;
			newCommandLink.CommandLinkState = _commandLinkState;
			newCommandLink.CommandName = _commandName;
			newCommandLink.SafeNameInternal = _safeNameInternal;
			newCommandLink.Modulo = _modulo;
			newCommandLink.IdModulo = _idModulo;
			newCommandLink.Version = _version;
			newCommandLink.CodeData = _codeData;
			return newCommandLink;
		}
	
		#endregion
		
		#region Properties	
			
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdCommandLink
		{
			get
			{
				return entityData.IdCommandLink;
			}
			
			set
			{
				// Every setter follows this order: return early on an equal value, raise
				// ColumnChanging with the old value, store the new one, mark an Unchanged entity
				// as Changed, then raise ColumnChanged and PropertyChanged. This setter also
				// writes the id into EntityId so the key follows the column.
				if (entityData.IdCommandLink == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.IdCommandLink, entityData.IdCommandLink);
				entityData.IdCommandLink = value;
				EntityId.IdCommandLink = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.IdCommandLink, entityData.IdCommandLink);
				OnPropertyChanged("IdCommandLink");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdCommandLink
		{
			// Stored with no events and no state change, so setting it does not make the entity
			// look edited.
			get
			{
				return entityData.OriginalIdCommandLink;
			}
			set
			{
				entityData.OriginalIdCommandLink = value;
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CommandLink
		{
			get
			{
				return entityData.CommandLink;
			}
			
			set
			{
				// The string comparison is by value; the 100-character limit is not checked here
				// but by the rule added in AddValidationRules.
				if (entityData.CommandLink == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.CommandLink, entityData.CommandLink);
				entityData.CommandLink = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.CommandLink, entityData.CommandLink);
				OnPropertyChanged("CommandLink");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdResource
		{
			get
			{
				return entityData.IdResource;
			}
			
			set
			{
				if (entityData.IdResource == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.IdResource, entityData.IdResource);
				entityData.IdResource = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.IdResource, entityData.IdResource);
				OnPropertyChanged("IdResource");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ImageName
		{
			get
			{
				return entityData.ImageName;
			}
			
			// Any length is accepted here; the 75-character limit is only checked through the
			// validation rules.
			set
			{
				if (entityData.ImageName == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.ImageName, entityData.ImageName);
				entityData.ImageName = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.ImageName, entityData.ImageName);
				OnPropertyChanged("ImageName");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Shortcut
		{
			get
			{
				return entityData.Shortcut;
			}
			
			set
			{
				if (entityData.Shortcut == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.Shortcut, entityData.Shortcut);
				entityData.Shortcut = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.Shortcut, entityData.Shortcut);
				OnPropertyChanged("Shortcut");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int CommandLinkState
		{
			get
			{
				return entityData.CommandLinkState;
			}
			
			set
			{
				if (entityData.CommandLinkState == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.CommandLinkState, entityData.CommandLinkState);
				entityData.CommandLinkState = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.CommandLinkState, entityData.CommandLinkState);
				OnPropertyChanged("CommandLinkState");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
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
				
				OnColumnChanging(CommandLinkColumn.CommandName, entityData.CommandName);
				entityData.CommandName = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.CommandName, entityData.CommandName);
				OnPropertyChanged("CommandName");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool SafeNameInternal
		{
			get
			{
				return entityData.SafeNameInternal;
			}
			
			set
			{
				if (entityData.SafeNameInternal == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.SafeNameInternal, entityData.SafeNameInternal);
				entityData.SafeNameInternal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.SafeNameInternal, entityData.SafeNameInternal);
				OnPropertyChanged("SafeNameInternal");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Modulo
		{
			get
			{
				return entityData.Modulo;
			}
			
			set
			{
				if (entityData.Modulo == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.Modulo, entityData.Modulo);
				entityData.Modulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.Modulo, entityData.Modulo);
				OnPropertyChanged("Modulo");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdModulo
		{
			get
			{
				return entityData.IdModulo;
			}
			
			set
			{
				// Comparing two int? values is true when both are null or both hold the same
				// number, so setting null over null returns early.
				if (entityData.IdModulo == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.IdModulo, entityData.IdModulo);
				entityData.IdModulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.IdModulo, entityData.IdModulo);
				OnPropertyChanged("IdModulo");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Version
		{
			get
			{
				return entityData.Version;
			}
			
			set
			{
				if (entityData.Version == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.Version, entityData.Version);
				entityData.Version = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CodeData
		{
			get
			{
				return entityData.CodeData;
			}
			
			set
			{
				if (entityData.CodeData == value)
					return;
				
				OnColumnChanging(CommandLinkColumn.CodeData, entityData.CodeData);
				entityData.CodeData = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(CommandLinkColumn.CodeData, entityData.CodeData);
				OnPropertyChanged("CodeData");
			}
		}
		
		
		
		
		///<summary>
		/// 子項コレクション
		/// Represents the collection of UIElement objects for a
		/// one-to-many relationship.
		/// Foreign Key Name: FK_UIElement_CommandLink
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<UIElement> UIElementCollection
		{
			get
			{
			
				return entityData.UIElementCollection;
			}
			
			// Replacing the list raises no events and leaves the entity state unchanged.
			set
			{
				entityData.UIElementCollection = value;
			}
		}
		///<summary>
		/// 子項コレクション
		/// Represents the collection of AlmacenCommand objects for a
		/// one-to-many relationship.
		/// Foreign Key Name: FK_AlmacenCommand_CommandLink
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlmacenCommand> AlmacenCommandCollection
		{
			get
			{
			
				return entityData.AlmacenCommandCollection;
			}
			
			set
			{
				entityData.AlmacenCommandCollection = value;
			}
		}
		#endregion 
		
		/// <summary>
		/// Registers a NotNull check for CommandLink and maximum lengths for seven string columns;
		/// CodeData and the numeric columns get no built-in rule. Extra rules can be added by
		/// subscribers of AfterAddValidationRules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CommandLink","Command Link"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandLink","Command Link",100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResource","Id Resource",100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ImageName","Image Name",75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Shortcut","Shortcut",20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CommandName","Command Name",512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Modulo","Modulo",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Version","Version",15));

			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#region Source Property
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "CommandLink"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{ 
				// A new array is returned on every read. It follows the constructor's parameter
				// order, and its eighth entry is named Internal where the property is
				// SafeNameInternal.
				return new string[]
				{
					"IdCommandLink",
					"CommandLink",
					"IdResource",
					"ImageName",
					"Shortcut",
					"CommandLinkState",
					"CommandName",
					"Internal",
					"Modulo",
					"IdModulo",
					"Version",
					"CodeData"
				};
			}
		}
		#endregion
		
		#region Events Code
		[field:NonSerialized]									
        public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Returns without raising while entity events are suppressed; the handler is copied to a
		/// local first so a concurrent unsubscribe cannot null it between the check and the call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null) {
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region IEditableObject, TransactionObject
		/// <summary>
		/// A nested BeginEdit is ignored, so the backup always holds the values from the first
		/// call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn) 
			{
				backupData = entityData.Clone() as CommandLinkEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Outside a transaction this does nothing. Inside one it puts the backup back as the
			// live data, and a row still marked as newly bound is also removed from its parent
			// list.
			if (inTxn) 
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				if (bindingIsNew)
				{
					if ( parentCollection != null )
						parentCollection.Remove(this as CommandLink);
				}
			}
		}

		/// <summary>
		/// Drops the backup and commits the state: a dirty row that was newly bound becomes Added,
		/// and a dirty Unchanged row becomes Changed. The new-row flag is cleared whether or not
		/// anything changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
                if (IsDirty)
                {
                     if (bindingIsNew)
                    {
                        EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if( this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ICloneable
		[XmlIgnore]
        [Browsable (false)]
        public override object ParentCollection
        {
	        get
            { 
                return parentCollection; 
            }
	        set
            {
                // The as cast stores null when the value is not a TList<CommandLink>.
                parentCollection = value as TList<CommandLink>;
            }
        }

		
        /// <summary>
        /// Only runs outside an edit transaction, so a bound grid sees one notification after
        /// EndEdit rather than one per keystroke.
        /// </summary>
        private void OnEntityChanged()
		{
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as CommandLink);
			}
		}
		
		/// <summary>
		/// The map pairs each source object with its copy and is passed on to the child-list
		/// clones.
		/// </summary>
		protected virtual CommandLink Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			CommandLink copy = new CommandLink();
			// The pairing is recorded before the child lists are copied, so the same map carries
			// it down to them.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// With events suppressed the setters raise nothing and do not notify a parent list;
			// the copy also starts as Added, so the setters do not change its state.
			copy.SuppressEntityEvents = true;
					copy.IdCommandLink = IdCommandLink;
					copy.OriginalIdCommandLink = OriginalIdCommandLink;
					copy.CommandLink = this.CommandLink;
					copy.IdResource = IdResource;
					copy.ImageName = ImageName;
					copy.Shortcut = Shortcut;
					copy.CommandLinkState = CommandLinkState;
					copy.CommandName = CommandName;
					copy.SafeNameInternal = SafeNameInternal;
					copy.Modulo = Modulo;
					copy.IdModulo = IdModulo;
					copy.Version = Version;
					copy.CodeData = CodeData;
		// Custom fields are copied by key name through SetPropertyValue.
		foreach (DictionaryEntry de in this.CustomFields)
			copy.SetPropertyValue(de.Key.ToString(), de.Value);


			copy.UIElementCollection = (TList<UIElement>)  MakeCopyOf(UIElementCollection, existingCopies);
			copy.AlmacenCommandCollection = (TList<AlmacenCommand>)  MakeCopyOf(AlmacenCommandCollection, existingCopies);
			// The source state is applied last, overriding whatever the setters left; for example,
			// a Changed source gives a Changed copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>		
		/// Creates a new object that is a copy of the current instance.		
		/// </summary>		
		/// <returns>		
		/// A new object that is a copy of this instance.		
		/// </returns>
		public virtual CommandLink Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>		
		/// Creates a new object that is a copy of the current instance.		
		/// </summary>		
		/// <returns>		
		/// A new object that is a copy of this instance.		
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region Copy Methods

		/// <summary>
		/// Clone Method.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// This is used internally for cloning properties.
		/// </summary>
		public static object MakeCopyOf(object x)
		{		
			// Null gives null, an ICloneable gives its Clone result, and anything else throws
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
		/// This is used internally for cloning properties.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{		
			// Prefers the map-aware Clone so shared objects can be matched through existingCopies,
			// and falls back to plain Clone.
			if (x == null)
				return null;
				    
			else if (x is ICloneableEx)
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
		
		/// <summary>
		/// Create and return a copy of the current instance via serialization
		/// Note: This is also a deep copy.
		/// </summary>
		public virtual CommandLink DeepCopy()
		{
			return EntityHelper.Clone<CommandLink>(this as CommandLink);
		}
		#endregion
		
		#region Change Tracking

		/// <summary>
		/// Cancels the current changes to the entity (not via Update).
		/// </summary>
		public override void CancelChanges()
		{
			// The edit transaction is cancelled first so a later EndEdit has nothing left to
			// commit.
			IEditableObject ie = this as IEditableObject;
			ie.CancelEdit();
			
			entityData = null;

			// With a snapshot, the live data becomes a copy of it, so the snapshot survives for
			// later cancels.
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as CommandLinkEntityData;
			}
			else
			{
				// With no snapshot there is nothing to return to, so every column goes back to its
				// default and the state becomes Added.
				entityData = new CommandLinkEntityData();
			}
		}

		/// <summary>
		/// Accepts and commits to the current changes to the entity (not via Update).
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is a copy, so later edits to the live data do not change it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as CommandLinkEntityData;
		}

		/// <summary>
		/// Returns true if the named property has changed.
		/// </summary>
		public bool IsPropertyChanged(CommandLinkColumn column)
		{
			// Without a snapshot the answer is true for every column; an unknown column value
			// falls to the default case and gives false.
			if (_originalData == null)
				return true;
			switch ( column )
			{
				case CommandLinkColumn.IdCommandLink:
					return entityData.IdCommandLink != _originalData.IdCommandLink;
				case CommandLinkColumn.CommandLink:
					return entityData.CommandLink != _originalData.CommandLink;
				case CommandLinkColumn.IdResource:
					return entityData.IdResource != _originalData.IdResource;
				case CommandLinkColumn.ImageName:
					return entityData.ImageName != _originalData.ImageName;
				case CommandLinkColumn.Shortcut:
					return entityData.Shortcut != _originalData.Shortcut;
				case CommandLinkColumn.CommandLinkState:
					return entityData.CommandLinkState != _originalData.CommandLinkState;
				case CommandLinkColumn.CommandName:
					return entityData.CommandName != _originalData.CommandName;
				case CommandLinkColumn.SafeNameInternal:
					return entityData.SafeNameInternal != _originalData.SafeNameInternal;
				case CommandLinkColumn.Modulo:
					return entityData.Modulo != _originalData.Modulo;
				case CommandLinkColumn.IdModulo:
					return entityData.IdModulo != _originalData.IdModulo;
				case CommandLinkColumn.Version:
					return entityData.Version != _originalData.Version;
				case CommandLinkColumn.CodeData:
					return entityData.CodeData != _originalData.CodeData;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if Entity has been modified.
		/// </summary>
        public bool HasDataChanged()
		{
			bool result = false;
			// Stops adding once a difference is found, because of the short-circuit or. A new
			// entity with no AcceptChanges yet reports true.
			if (_originalData == null)
				return true;
			result = result || ( entityData.IdCommandLink != _originalData.IdCommandLink );
			result = result || ( entityData.CommandLink != _originalData.CommandLink );
			result = result || ( entityData.IdResource != _originalData.IdResource );
			result = result || ( entityData.ImageName != _originalData.ImageName );
			result = result || ( entityData.Shortcut != _originalData.Shortcut );
			result = result || ( entityData.CommandLinkState != _originalData.CommandLinkState );
			result = result || ( entityData.CommandName != _originalData.CommandName );
			result = result || ( entityData.SafeNameInternal != _originalData.SafeNameInternal );
			result = result || ( entityData.Modulo != _originalData.Modulo );
			result = result || ( entityData.IdModulo != _originalData.IdModulo );
			result = result || ( entityData.Version != _originalData.Version );
			result = result || ( entityData.CodeData != _originalData.CodeData );
			return result;
		}	
		
		/// <summary>
		/// Gets the entity representation of the data stored within
		/// the entity when it was first loaded or since the last AcceptChanges was called.
		/// This will not include changes that were made, for example,
		/// when an object's property is set or when objects are added
		/// or removed from child collection.
		/// </summary>
		public CommandLink GetOriginalEntity()
		{
			// The rebuilt entity carries only the snapshot's column values; its child lists start
			// empty. Without a snapshot it is a full copy of the current entity.
			if (_originalData != null)
				return CreateCommandLink(_originalData.IdCommandLink, _originalData.CommandLink, _originalData.IdResource, _originalData.ImageName, _originalData.Shortcut, _originalData.CommandLinkState, _originalData.CommandName, _originalData.SafeNameInternal, _originalData.Modulo, _originalData.IdModulo, _originalData.Version, _originalData.CodeData);
			else
				return (CommandLink) this.Clone();
		}

		#endregion		
		
		#region Comparison Method (Flat)		
		/// <summary>
		/// Gets a value indicating whether the current instance
		/// is equal to the specified Object.
		/// </summary>
		/// <param name="Object1">Specifies the Object to compare.</param>
		public override bool Equals(object Object1) 
		{
            // Only CommandLinkBase instances can be equal; null, DBNull and other types give
            // false.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is CommandLinkBase)
                return ValueEquals(this, (CommandLinkBase)Object1);
            else
                return false;
		}
		
		/// <summary>
		/// Returns the HasCode for the current instance.
		/// </summary>
		public override int GetHashCode() 
		{
    		// Built from the same columns as ValueEquals, so equal entities get equal hash codes.
    		// A null CommandLink hashes like an empty string. The value changes
    		// with any edited column, so an entity should not be edited while it is a key in a
    		// hash table.
    		return IdCommandLink.GetHashCode()
    	^ (CommandLink == null ? string.Empty : CommandLink.ToString()).GetHashCode()
    	^ (IdResource == null ? string.Empty : IdResource.ToString()).GetHashCode()
    	^ (ImageName == null ? string.Empty : ImageName.ToString()).GetHashCode()
    	^ (Shortcut == null ? string.Empty : Shortcut.ToString()).GetHashCode()
    	^ CommandLinkState.GetHashCode()
    	^ (CommandName == null ? string.Empty : CommandName.ToString()).GetHashCode()
    	^ SafeNameInternal.GetHashCode()
    	^ (Modulo == null ? string.Empty : Modulo.ToString()).GetHashCode()
    	^ (IdModulo == null ? string.Empty : IdModulo.ToString()).GetHashCode()
    	^ (Version == null ? string.Empty : Version.ToString()).GetHashCode()
    	^ (CodeData == null ? string.Empty : CodeData.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Gets a value indicating whether the current instance is equal to the specified CommandLink.
		/// </summary>
		/// <param name="toObject">Specifies the object to compare.</param>
		public virtual bool Equals(CommandLinkBase toObject)
		{
			if (toObject == null) return false;
            return CommandLinkBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object2">An object to compare with this instance.</param>
		public static bool ValueEquals(CommandLinkBase Object1, CommandLinkBase Object2) 
		{
			// Two nulls are equal, and exactly one null is not.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			// Each column can only clear the flag, so the result is true only when every column
			// matches.
			bool equal = true;
				
			if (Object1.IdCommandLink != Object2.IdCommandLink)
				equal = false;
				
			if (Object1.CommandLink != Object2.CommandLink)
				equal = false;
				
			// For the nullable columns, two non-null values are compared by value and exactly one
			// null means unequal; for example, an IdResource of null against an empty string gives
			// false.
			if (Object1.IdResource != null && Object2.IdResource != null)
			{
				if (Object1.IdResource != Object2.IdResource)
					equal = false;
			}
			else if (Object1.IdResource == null ^ Object2.IdResource == null)
			{
				equal = false;
			}
								
			if (Object1.ImageName != null && Object2.ImageName != null)
			{
				if (Object1.ImageName != Object2.ImageName)
					equal = false;
			}
			else if (Object1.ImageName == null ^ Object2.ImageName == null)
			{
				equal = false;
			}
								
			if (Object1.Shortcut != null && Object2.Shortcut != null)
			{
				if (Object1.Shortcut != Object2.Shortcut)
					equal = false;
			}
			else if (Object1.Shortcut == null ^ Object2.Shortcut == null)
			{
				equal = false;
			}
								
			if (Object1.CommandLinkState != Object2.CommandLinkState)
				equal = false;
				
			if (Object1.CommandName != null && Object2.CommandName != null)
			{
				if (Object1.CommandName != Object2.CommandName)
					equal = false;
			}
			else if (Object1.CommandName == null ^ Object2.CommandName == null)
			{
				equal = false;
			}
								
			if (Object1.SafeNameInternal != Object2.SafeNameInternal)
				equal = false;
				
			if (Object1.Modulo != null && Object2.Modulo != null)
			{
				if (Object1.Modulo != Object2.Modulo)
					equal = false;
			}
			else if (Object1.Modulo == null ^ Object2.Modulo == null)
			{
				equal = false;
			}
								
			if (Object1.IdModulo != null && Object2.IdModulo != null)
			{
				if (Object1.IdModulo != Object2.IdModulo)
					equal = false;
			}
			else if (Object1.IdModulo == null ^ Object2.IdModulo == null)
			{
				equal = false;
			}
								
			if (Object1.Version != null && Object2.Version != null)
			{
				if (Object1.Version != Object2.Version)
					equal = false;
			}
			else if (Object1.Version == null ^ Object2.Version == null)
			{
				equal = false;
			}
								
			if (Object1.CodeData != null && Object2.CodeData != null)
			{
				if (Object1.CodeData != Object2.CodeData)
					equal = false;
			}
			else if (Object1.CodeData == null ^ Object2.CodeData == null)
			{
				equal = false;
			}
											return equal;
		}
		#endregion Comparison Method (Flat)
		
		#region ICustomTypeDescriptor
		
		/// <summary>		
		/// Gets or sets the site of this component.		
		/// </summary>		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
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

		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// When disposing is true, the Disposed event is raised.
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ( Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region Primary Key
		/// <summary>
		/// Gets or sets the entity entity id.
		/// </summary>
		/// <value>The entity id.</value>
		[XmlIgnore]
        public virtual CommandLinkKey EntityId
		{
			get
			{
				// The key is built on first use with a reference back to this entity.
				if (_entityId == null)
				{
				   _entityId = new CommandLinkKey(this);
				}
				return _entityId;
			}
			set
			{
				// An incoming key is pointed at this entity before it is stored; a null value is
				// stored as is, and the next read makes a new key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
        /// The entity state value
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		/// <summary>
		/// Gets or sets the entity tracking key
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// Built once from the id, so an id of 42 gives "CommandLink|42"; changing the id
				// later does not change the cached key.
				if ( entityTrackingKey == null )
					entityTrackingKey =  new StringBuilder("CommandLink").Append("|").Append( IdCommandLink.ToString() ).ToString();
					
				return entityTrackingKey; 
			}
			// A null value is ignored and the current key is kept.
			set{ if( value != null ) entityTrackingKey = value; }
		}
		#endregion
		
	
        #region To String Override
		/// <summary>
		/// Inherited from Object.ToString(), so that it returns a very basic dump
        /// of this object's main properties.	
		/// </summary>	
		public override string ToString() 
		{
			// Argument 13, the runtime type, comes first, and argument 12, a newline, ends each
			// line, so the result is the type name followed by one "- Name: value" line per
			// column.
			return string.Format(CultureInfo.InvariantCulture, 
					"{13}{12}- IdCommandLink: {0}{12}- CommandLink: {1}{12}- IdResource: {2}{12}- ImageName: {3}{12}- Shortcut: {4}{12}- CommandLinkState: {5}{12}- CommandName: {6}{12}- SafeNameInternal: {7}{12}- Modulo: {8}{12}- IdModulo: {9}{12}- Version: {10}{12}- CodeData: {11}{12}", 
					IdCommandLink, CommandLink, (IdResource == null ? string.Empty : IdResource.ToString()), (ImageName == null ? string.Empty : ImageName.ToString()), (Shortcut == null ? string.Empty : Shortcut.ToString()), CommandLinkState, (CommandName == null ? string.Empty : CommandName.ToString()), SafeNameInternal, (Modulo == null ? string.Empty : Modulo.ToString()), (IdModulo == null ? string.Empty : IdModulo.ToString()), (Version == null ? string.Empty : Version.ToString()), (CodeData == null ? string.Empty : CodeData.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Events trigger
		public virtual void OnColumnChanging(CommandLinkColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(CommandLinkColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Returns early while entity events are suppressed, so no ColumnChanging handler runs
		/// during a copy.
		/// </summary>
		public virtual void OnColumnChanging(CommandLinkColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			CommandLinkEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new CommandLinkEventArgs(column, value));	
			}
		}
		
        /// <summary>
        /// The parent list is notified after the handlers, through OnEntityChanged, which has its
        /// own checks.
        /// </summary>
        public virtual void OnColumnChanged(CommandLinkColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			CommandLinkEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new CommandLinkEventArgs(column, value));
			}
			OnEntityChanged();					
		}
		
		#endregion
		
		#region EntityData
		
		/// <summary>
        /// Gets the entity original data.
        /// </summary>
        /// <value>Original Data.</value>
		[Browsable(false)]
		public CommandLinkEntityData OriginalData
		{
			get {return this._originalData;}
		}

		[Browsable(false)]
		public override bool IsInternal 
		{
			get
			{
				return false;
			}
		}
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CommandLinkEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so a fresh entity stays Added through its first sets until
			/// AcceptChanges or the caller changes the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int IdCommandLink = 0;
			public int OriginalIdCommandLink = default(int);
			/// <summary>
			/// CommandLink starts as an empty string while the other strings start as null, so a
			/// new entity passes the NotNull rule.
			/// </summary>
			public string CommandLink = string.Empty;
			public string IdResource = null;
			public string ImageName = null;
			public string Shortcut = null;
			public int CommandLinkState = 0;
			public string CommandName = null;
			public bool SafeNameInternal = false;
			public string Modulo = null;
			public int? IdModulo = null;
			public string Version = null;
			public string CodeData = null;
			#endregion
			#region Child Member Declarations
			
			private TList<UIElement> _uIElementIdCommandLink;
			private TList<AlmacenCommand> _almacenCommandIdCommandLink;
			
			#region Child Properties
			
			public TList<UIElement> UIElementCollection
			{
				get
				{
					// Each child list is created empty on first read, so the collection properties
					// never return null.
					if (_uIElementIdCommandLink == null)
					{
						_uIElementIdCommandLink= new TList<UIElement>();
					}
					return _uIElementIdCommandLink;
				}
				set {_uIElementIdCommandLink = value;}
			}
			
			public TList<AlmacenCommand> AlmacenCommandCollection
			{
				get
				{
					if (_almacenCommandIdCommandLink == null)
					{
						_almacenCommandIdCommandLink= new TList<AlmacenCommand>();
					}
					return _almacenCommandIdCommandLink;
				}
				set {_almacenCommandIdCommandLink = value;}
			}
			
			#endregion
			
			#endregion
			#region Public EntityState
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			
			#region ICloneable
			/// <summary>
			/// Clone Method.
			/// </summary>
			public object Clone()
			{
				CommandLinkEntityData _tmp = new CommandLinkEntityData();
	  			
				_tmp.IdCommandLink = this.IdCommandLink;
				_tmp.OriginalIdCommandLink = this.OriginalIdCommandLink;
				_tmp.CommandLink = this.CommandLink;
				_tmp.IdResource = this.IdResource;
				_tmp.ImageName = this.ImageName;
				_tmp.Shortcut = this.Shortcut;
				_tmp.CommandLinkState = this.CommandLinkState;
				_tmp.CommandName = this.CommandName;
				_tmp.SafeNameInternal = this.SafeNameInternal;
				_tmp.Modulo = this.Modulo;
				_tmp.IdModulo = this.IdModulo;
				_tmp.Version = this.Version;
				_tmp.CodeData = this.CodeData;
				// Lists are copied only when they exist, so cloning does not create empty lists on
				// the source.
				if (this._uIElementIdCommandLink != null)
				{
					_tmp.UIElementCollection = (TList<UIElement>) CommandLinkBase.MakeCopyOf(this.UIElementCollection);
				}
				if (this._almacenCommandIdCommandLink != null)
				{
					_tmp.AlmacenCommandCollection = (TList<AlmacenCommand>) CommandLinkBase.MakeCopyOf(this.AlmacenCommandCollection);
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
		}
			
			/// <summary>
			/// Clone Method.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
					
				CommandLinkEntityData _tmp = new CommandLinkEntityData();
				
			    _tmp.IdCommandLink = this.IdCommandLink;
			    _tmp.OriginalIdCommandLink = this.OriginalIdCommandLink;
			    _tmp.CommandLink = this.CommandLink;
			    _tmp.IdResource = this.IdResource;
			    _tmp.ImageName = this.ImageName;
			    _tmp.Shortcut = this.Shortcut;
			    _tmp.CommandLinkState = this.CommandLinkState;
			    _tmp.CommandName = this.CommandName;
			    _tmp.SafeNameInternal = this.SafeNameInternal;
			    _tmp.Modulo = this.Modulo;
			    _tmp.IdModulo = this.IdModulo;
			    _tmp.Version = this.Version;
			    _tmp.CodeData = this.CodeData;
			 	 
				  // These copies go through the lazy getters, so a missing source list is created
				  // empty on the source and then copied.
				  _tmp.UIElementCollection = (TList<UIElement>) CommandLinkBase.MakeCopyOf(this.UIElementCollection, existingCopies);
					 
				  _tmp.AlmacenCommandCollection = (TList<AlmacenCommand>) CommandLinkBase.MakeCopyOf(this.AlmacenCommandCollection, existingCopies);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
