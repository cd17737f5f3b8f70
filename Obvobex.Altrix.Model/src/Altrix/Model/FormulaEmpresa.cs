/*
 * Models one row of the FormulaEmpresa table: a numeric IdSysFormula and a string IdCliente that
 * form the key, an optional IdFormula string, and references to a Clientes and a Formula object.
 * All field values live in a nested entity-data object, so whole snapshots can be swapped in and
 * out. BeginEdit keeps a backup for binding edits, AcceptChanges keeps an original copy for change
 * checks, and CancelEdit or CancelChanges put one of them back. Each key setter fires
 * ColumnChanging, stores the value, copies it into the lazily created FormulaEmpresaKey, moves an
 * Unchanged entity to Changed, then fires ColumnChanged and PropertyChanged. A comparer and an
 * event-args class let collections sort by a chosen column and report which column changed and its
 * value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    #region FormulaEmpresaEventArgs class

    /// <summary>
    /// Provides data for the ColumnChanging and ColumnChanged events.
    /// </summary>
    public class FormulaEmpresaEventArgs : EventArgs
    {
        private FormulaEmpresaColumn column;
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        private object value;

        /// <summary>
        /// Initializes a new instance of the FormulaEmpresaEventArgs class.
        /// </summary>
        /// <param name="column">The FormulaEmpresaColumn for this event.</param>
        public FormulaEmpresaEventArgs(FormulaEmpresaColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// Initializes a new instance of the FormulaEmpresaEventArgs class.
        /// </summary>
        /// <param name="column">The FormulaEmpresaColumn for this event.</param>
        /// <param name="value">The value of the column.</param>
        public FormulaEmpresaEventArgs(FormulaEmpresaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        /// <summary>
        /// Gets the associated FormulaEmpresaColumn that is being modified.
        /// </summary>
        public FormulaEmpresaColumn Column
        {
            get { return this.column; }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public object Value
        {
            get { return this.value; }
        }
    }
    #endregion

    /// <summary>
    /// Allows sorting of a typed entity collection by its properties.
    /// </summary>
    public class FormulaEmpresaComparer : IComparer<FormulaEmpresa>
    {
        /// <summary>
        /// Column whose enum member name is handed to EntityPropertyComparer on every comparison.
        /// </summary>
        private FormulaEmpresaColumn whichComparison;

        /// <summary>
        /// Creates an instance of the FormulaEmpresaComparer class.
        /// </summary>
        public FormulaEmpresaComparer()
        {
            // Enum.GetValues returns members sorted by their underlying value, so the default is
            // the member with the lowest number, not necessarily the first one declared.
            this.whichComparison = (FormulaEmpresaColumn)Enum.GetValues(typeof(FormulaEmpresaColumn)).GetValue(0);
        }

        /// <summary>
        /// Creates an instance of the FormulaEmpresaComparer class.
        /// </summary>
        public FormulaEmpresaComparer(FormulaEmpresaColumn column)
        {
            this.whichComparison = column;
        }

        #region IComparer<FormulaEmpresa> Members

        /// <summary>
        /// Two entities count as equal here when they tie on the selected column alone, even if
        /// their other columns differ.
        /// </summary>
        public bool Equals(FormulaEmpresa a, FormulaEmpresa b)
        {
            return (Compare(a, b) == 0);
        }

        /// <summary>
        /// The hash comes from the entity's own GetHashCode, which mixes all three columns, not
        /// just the compared one.
        /// </summary>
        public int GetHashCode(FormulaEmpresa entity)
        {
            return entity.GetHashCode();
        }

        /// <summary>
        /// A fresh EntityPropertyComparer is built on each call from the enum member's name, so a
        /// change to WhichComparison applies from the next comparison on.
        /// </summary>
        public int Compare(FormulaEmpresa a, FormulaEmpresa b)
        {
            EntityPropertyComparer c =
                    new EntityPropertyComparer(this.whichComparison.ToString());
            return c.Compare(a, b);
        }

        /// <summary>
        /// Gets or sets the column used for the comparison.
        /// </summary>
        public FormulaEmpresaColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }

        #endregion
    } // End of Comparer Class

    ///<summary>
    /// An object representation of the 'FormulaEmpresa' table.
    ///</summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class FormulaEmpresa : FormulaEmpresaBase
    {
        /// <summary>
        /// Concrete type that the base class creates, casts to and returns from its copy methods;
        /// it adds no members of its own.
        /// </summary>
        public FormulaEmpresa() { }
    }

    #region FormulaEmpresaBase Class

    /// <summary>
    /// This base class implements the IFormulaEmpresa interface.
    /// Use the FormulaEmpresa class instead of this one.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public abstract class FormulaEmpresaBase : EntityBase, IFormulaEmpresa, IEntityId<FormulaEmpresaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
        #region FormulaEmpresaEntityData class

        /// <summary>
        /// Holds every column value, the original key values, the two referenced objects and the
        /// entity state. The entity can therefore back up, restore or snapshot all of them by
        /// swapping this one object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable]
        public class FormulaEmpresaEntityData : ICloneable, ICloneableEx
        {
            /// <summary>
            /// IdSysFormula and IdCliente are the key columns that FormulaEmpresaKey mirrors. The
            /// Original fields are not touched by the entity's key setters; they change only
            /// through their own properties or a copy.
            /// </summary>
            public long IdSysFormula;
            public long OriginalIdSysFormula;
            public string IdCliente;
            public string OriginalIdCliente;
            public string IdFormula = null;

            #region References to Other Objects

            private Clientes _idClienteSource = null;

            private Formula _idSysFormulaSource = null;

            /// <summary>
            /// XmlIgnore keeps the referenced objects out of XML output, so only the key values are
            /// written.
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public virtual Clientes IdClienteSource
            {
                get { return _idClienteSource; }
                set { _idClienteSource = value; }
            }

            [XmlIgnore]
            [Browsable(false)]
            public virtual Formula IdSysFormulaSource
            {
                get { return _idSysFormulaSource; }
                set { _idSysFormulaSource = value; }
            }

            #endregion

            #region ICloneable Members

            /// <summary>
            /// Creates and returns a copy of itself.
            /// </summary>
            /// <returns></returns>
            public object Clone()
            {
                // Scalars are copied directly. Referenced objects are copied through MakeCopyOf,
                // which throws NotSupportedException for a non-null reference that is not
                // ICloneable. This overload keeps no record of objects it has already copied.
                FormulaEmpresaBase.FormulaEmpresaEntityData d = new FormulaEmpresaBase.FormulaEmpresaEntityData();
                d.IdSysFormula = this.IdSysFormula;
                d.OriginalIdSysFormula = this.OriginalIdSysFormula;
                d.IdCliente = this.IdCliente;
                d.OriginalIdCliente = this.OriginalIdCliente;
                d.IdFormula = this.IdFormula;
                if (this.IdClienteSource != null) d.IdClienteSource = FormulaEmpresaBase.MakeCopyOf(this.IdClienteSource) as Clientes;
                if (this.IdSysFormulaSource != null) d.IdSysFormulaSource = FormulaEmpresaBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;

                // The state travels with the data, so restoring a backup also restores whether the
                // entity was Added, Changed or Unchanged.
                d.EntityState = this.EntityState;
                return d;
            }

            /// <summary>
            /// Creates and returns a copy of itself.
            /// It checks if the reference objects already exist.
            /// </summary>
            /// <returns></returns>
            public object Clone(IDictionary existingCopies)
            {
                // A null map is replaced so the lookups below can run; a map passed in by the
                // caller is shared across the whole copy.
                if (existingCopies == null)
                    existingCopies = new Hashtable();

                FormulaEmpresaBase.FormulaEmpresaEntityData d = new FormulaEmpresaBase.FormulaEmpresaEntityData();
                d.IdSysFormula = this.IdSysFormula;
                d.OriginalIdSysFormula = this.OriginalIdSysFormula;
                d.IdCliente = this.IdCliente;
                d.OriginalIdCliente = this.OriginalIdCliente;
                d.IdFormula = this.IdFormula;
                // A copy already made earlier in the same operation is reused, so an object
                // reached twice or through a cycle is copied once. Otherwise MakeCopyOf copies it
                // and passes the same map on to ICloneableEx types. A null source falls to the
                // else branch and yields null.
                if (
                    this.IdClienteSource != null
                    && existingCopies.Contains(this.IdClienteSource)
                    )
                    d.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
                else
                    d.IdClienteSource = FormulaEmpresaBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
                if (
                    this.IdSysFormulaSource != null
                    && existingCopies.Contains(this.IdSysFormulaSource)
                    )
                    d.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
                else
                    d.IdSysFormulaSource = FormulaEmpresaBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;

                d.EntityState = this.EntityState;
                return d;
            }

            #endregion


            [XmlIgnore]
            [Browsable(false)]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
            /// <summary>
            /// Fresh data, and so every newly constructed entity, starts in the Added state.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
        }
        #endregion

        #region Variable Declarations
        /// <summary>
        /// Live values that every property reads and writes; CancelEdit and CancelChanges replace
        /// the whole object.
        /// </summary>
        private FormulaEmpresaEntityData entityData;
        /// <summary>
        /// Null until AcceptChanges runs; IsPropertyChanged and HasDataChanged count an entity
        /// that was never accepted as changed.
        /// </summary>
        private FormulaEmpresaEntityData _originalData;
        /// <summary>
        /// Snapshot taken by BeginEdit and put back by CancelEdit; null outside a binding edit.
        /// </summary>
        private FormulaEmpresaEntityData backupData;
        /// <summary>
        /// Filled and cached by EntityTrackingKey on its first read.
        /// </summary>
        private string entityTrackingKey;

        /// <summary>
        /// Left out of serialization, so a deserialized entity has no parent collection until one
        /// is assigned.
        /// </summary>
        [NonSerialized]
        private TList<FormulaEmpresa> parentCollection;

        /// <summary>
        /// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
        /// not notify the parent collection, and further BeginEdit calls keep the first backup.
        /// </summary>
        private bool inTxn = false;
        #endregion

        /// <summary>
        /// Created on first read of EntityId.
        /// </summary>
        private FormulaEmpresaKey _entityId;

        #region Statics (Shared)

        /// <summary>
        /// Create A New FormulaEmpresa Record
        /// </summary>
        /// <returns></returns>
        public static FormulaEmpresa CreateFormulaEmpresa(long _idSysFormula, string _idCliente, string _idFormula)
        {
            // Uses the property setters, so each value also reaches the key object. A value equal
            // to the default (0 or null) is skipped by the setters' equality check. The entity
            // stays Added, because the setters only move Unchanged to Changed.
            FormulaEmpresa item = new FormulaEmpresa();
            item.IdSysFormula = _idSysFormula;
            item.IdCliente = _idCliente;
            item.IdFormula = _idFormula;
            return item;
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs after the validation rules have been added.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

        /// <summary>
        /// Occurs before the value of a column changes.
        /// </summary>
        [field: NonSerialized]
        public event FormulaEmpresaEventHandler ColumnChanging;

        /// <summary>
        /// Occurs after the value of a column has changed.
        /// </summary>
        [field: NonSerialized]
        public event FormulaEmpresaEventHandler ColumnChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FormulaEmpresa class.
        /// </summary>
        public FormulaEmpresaBase()
        {
            // backupData stays null until BeginEdit runs.
            entityData = new FormulaEmpresaEntityData();
            backupData = null;
        }

        public FormulaEmpresaBase(long _idSysFormula, string _idCliente, string _idFormula)
        {
            this.entityData = new FormulaEmpresaEntityData();
            this.backupData = null;

            // These assignments go through the setters, so the key mirror and column events behave
            // exactly as if the values were assigned after construction.
            this.IdSysFormula = _idSysFormula;
            this.IdCliente = _idCliente;
            this.IdFormula = _idFormula;
        }

        #endregion

        #region Properties
        #region 01. IdSysFormula

        [DescriptionAttribute(""), BindableAttribute(true)]
        public virtual long IdSysFormula
        {
            get
            {
                return entityData.IdSysFormula;
            }

            set
            {
                // The early return ends the round trip with the key: the key's setter writes the
                // value back into this property, and by then it already matches. For example,
                // setting 5 stores 5; EntityId.IdSysFormula = 5 then calls back here, finds 5 == 5
                // and returns.
                if (entityData.IdSysFormula == value)
                    return;
                // ColumnChanging receives the old value, while ColumnChanged below receives the
                // new one.
                OnColumnChanging(FormulaEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
                entityData.IdSysFormula = value;
                this.EntityId.IdSysFormula = value;
                // Added and Changed entities keep their state; only an Unchanged one becomes
                // Changed.
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(FormulaEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
                OnPropertyChanged("IdSysFormula");
            }
        }

        /// <summary>
        /// The IdSysFormula setter does not update this value; only a direct set or Copy does.
        /// </summary>
        [Browsable(false)]
        public virtual long OriginalIdSysFormula
        {
            get
            {
                return entityData.OriginalIdSysFormula;
            }

            set
            {
                entityData.OriginalIdSysFormula = value;
            }
        }

        #endregion

        #region 02. IdCliente

        [DescriptionAttribute(""), BindableAttribute(true)]
        public virtual string IdCliente
        {
            get
            {
                return entityData.IdCliente;
            }

            set
            {
                // String == compares by value, so assigning an equal string does nothing, and the
                // same check ends the round trip through EntityId.IdCliente.
                if (entityData.IdCliente == value)
                    return;
                OnColumnChanging(FormulaEmpresaColumn.IdCliente, entityData.IdCliente);
                entityData.IdCliente = value;
                this.EntityId.IdCliente = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(FormulaEmpresaColumn.IdCliente, entityData.IdCliente);
                OnPropertyChanged("IdCliente");
            }
        }

        [Browsable(false)]
        public virtual string OriginalIdCliente
        {
            get
            {
                return entityData.OriginalIdCliente;
            }

            set
            {
                entityData.OriginalIdCliente = value;
            }
        }

        #endregion

        #region 03. IdFormula

        [DescriptionAttribute(""), BindableAttribute(true)]
        public virtual string IdFormula
        {
            get
            {
                return entityData.IdFormula;
            }

            set
            {
                if (entityData.IdFormula == value)
                    return;
                // IdFormula is not part of the key, so unlike the two setters above this one
                // leaves EntityId alone.
                OnColumnChanging(FormulaEmpresaColumn.IdFormula, entityData.IdFormula);
                entityData.IdFormula = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(FormulaEmpresaColumn.IdFormula, entityData.IdFormula);
                OnPropertyChanged("IdFormula");
            }
        }

        #endregion

        #region References to Other Objects

        /// <summary>
        /// Stored in entityData, so binding edits, AcceptChanges and CancelChanges also back up and
        /// restore these references. Setting one fires no events and leaves EntityState unchanged.
        /// </summary>
        [XmlIgnore]
        [Browsable(false), BindableAttribute(false)]
        public virtual Clientes IdClienteSource
        {
            get { return entityData.IdClienteSource; }
            set { entityData.IdClienteSource = value; }
        }

        [XmlIgnore]
        [Browsable(false), BindableAttribute(false)]
        public virtual Formula IdSysFormulaSource
        {
            get { return entityData.IdSysFormulaSource; }
            set { entityData.IdSysFormulaSource = value; }
        }

        #endregion

        #endregion

        #region Validation
        protected override void AddValidationRules()
        {
            // IdCliente must be non-null and at most 20 characters. IdFormula may be null but is
            // limited to 20 characters. IdSysFormula has no rule.
            this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
            this.ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20)
            );

            this.ValidationRules.AddRule(
                CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdFormula", "Id Formula", 20)
            );
            // The event is static, so its handlers receive every FormulaEmpresa, each after its
            // own built-in rules are registered.
            if (AfterAddValidationRules != null)
            {
                AfterAddValidationRules(this, new EntityEventArgs(this));
            }
        }
        #endregion



        #region Data Properties

        /// <summary>
        /// This method sets the Table Name for this Entity Class.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string TableName
        {
            get { return "FormulaEmpresa"; }
        }

        /// <summary>
        /// This property stores a value that indicates which columns 
        /// exist in the underlying data source table that map to properties in this class.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string[] TableColumns
        {
            get
            {
                // A new array is built on each read, so a caller that changes it does not affect
                // later reads. The names match the three column properties.
                string[] list = { "IdSysFormula", "IdCliente", "IdFormula" };
                return list;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Delegate declaration
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Occurs when the user rejects adding a new row in the collection.
        /// </summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// This event fires when the user rejects adding a new row in the collection.
        /// </summary>
        public void OnCancelAddNew()
        {
            // SuppressEntityEvents silences this event as well as the column events.
            if (!this.SuppressEntityEvents)
            {
                // Copying the delegate to a local before the null check means an unsubscribe on
                // another thread cannot leave a null delegate to be called.
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region IEditableObject Interface Impl.

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls made while an edit is open are ignored, so the backup keeps
            // the values from the first call.
            if (!inTxn)
            {
                // The backup is a clone that includes the state and copies of the referenced
                // objects, so later edits to entityData do not reach it.
                this.backupData = entityData.Clone() as FormulaEmpresaEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Swapping the backup in also restores the previous EntityState.
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;
                // A row that binding added and the user then cancelled is also removed from its
                // parent collection.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null) this.parentCollection.Remove((FormulaEmpresa)this);
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                // If something changed, a row added through binding becomes Added and an Unchanged
                // row becomes Changed. If nothing changed, the state is left as it was.
                if (this.IsDirty) // did we change anything?
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                        if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                }

                // Cleared in every case, so a later BeginEdit and CancelEdit pair does not remove
                // an already committed row from its collection.
                bindingIsNew = false;
                inTxn = false;
            }
        }

        #endregion

        #region Source Foreign Key Property

        /// <summary>
        /// Return the associated ParentCollection
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get
            {
                return parentCollection;
            }

            set
            {
                // Any value that is not a TList<FormulaEmpresa> is stored as null.
                parentCollection = value as TList<FormulaEmpresa>;
            }
        }
        #endregion

        #region OnEntityChanged

        private void OnEntityChanged()
        {
            // The parent collection hears of a change only outside a binding edit and while events
            // are not suppressed. Edits made between BeginEdit and EndEdit are not reported column
            // by column.
            if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                parentCollection.EntityChanged(this as FormulaEmpresa);
            }
        }

        #endregion

        #region Object Cloning

        #region Copy
        /// <summary>
        /// Copy()
        /// </summary>
        /// <remarks>
        /// Supports complex types (and null values)
        /// </remarks>
        /// <returns></returns>
        protected virtual FormulaEmpresa Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                // One map is shared by the whole copy, including nested copies of the referenced
                // objects.
                existingCopies = new Hashtable();
            }

            FormulaEmpresa copy = new FormulaEmpresa();
            // This entity is registered before its references are copied, so a reference that
            // leads back to it resolves to the new copy instead of copying it again.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
            // Suppressing events on the copy stops its setters from firing ColumnChanging,
            // ColumnChanged and parent-collection notices while the fields are filled.
            copy.SuppressEntityEvents = true;
            // The setters skip values equal to the copy's defaults and move the state only from
            // Unchanged. The source's state is therefore assigned explicitly at the end.
            copy.IdSysFormula = IdSysFormula;
            copy.OriginalIdSysFormula = OriginalIdSysFormula;
            copy.IdCliente = IdCliente;
            copy.OriginalIdCliente = OriginalIdCliente;
            copy.IdFormula = IdFormula;
            if (
                IdClienteSource != null
                && existingCopies.Contains(IdClienteSource)
                )
                copy.IdClienteSource = existingCopies[IdClienteSource] as Clientes;
            else
                copy.IdClienteSource = FormulaEmpresaBase.MakeCopyOf(IdClienteSource, existingCopies) as Clientes;
            if (
                IdSysFormulaSource != null
                && existingCopies.Contains(IdSysFormulaSource)
                )
                copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
            else
                copy.IdSysFormulaSource = FormulaEmpresaBase.MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
            // Custom fields from the base class are copied by name through SetPropertyValue.
            foreach (DictionaryEntry e in this.CustomFields)
                copy.SetPropertyValue(e.Key.ToString(), e.Value);
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }

        /// <summary>
        /// Copy() : Non-Recursive Since no child collections
        /// </summary>
        /// <remarks>
        /// Supports complex types (and null values)
        /// </remarks>
        /// <returns></returns>
        public virtual FormulaEmpresa Copy()
        {
            // Copy() and Clone() both start with a fresh map and return the same kind of copy;
            // Clone only types it as object.
            return Copy(null);
        }

        /// <summary>
        /// Clone() : Non-Recursive Since no child collections
        /// </summary>
        /// <remarks>
        /// Supports complex types (and null values)
        /// </remarks>
        /// <returns></returns>
        public object Clone()
        {
            return Copy(null);
        }


        /// <summary>
        /// MakeCopyOf() : Non-Recursive Clone.
        /// </summary>
        /// <remarks>
        /// Supports complex types (and null values)
        /// </remarks>
        /// <returns></returns>
        public static object MakeCopyOf(object x) //object-level
        {
            // Null passes through as null. Any other object must implement ICloneable, or
            // NotSupportedException is thrown.
            if (x == null) return null;

            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Copy() Recursively overloaded.
        /// </summary>
        /// <remarks>
        /// Supports complex types (and null values)
        /// </remarks>
        /// <returns></returns>
        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }

        /// <summary>
        /// ICloneableEx is preferred so that the shared map reaches nested copies. A plain
        /// ICloneable falls back to Clone() and never sees the map.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies) //object-level
        {
            if (x == null) return null;

            else if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        #endregion // End Copy

        #region InsertOnSubmit (Deep Clone)

        /// <summary>
        /// DeepCopy() : Recursive Clone
        /// </summary>
        /// <returns></returns>
        public virtual FormulaEmpresa DeepCopy()
        {
                // Unlike Copy, this defers entirely to EntityHelper.Clone.
                return EntityHelper.Clone<FormulaEmpresa>(this as FormulaEmpresa);
        }
        #endregion // End InsertOnSubmit (Deep Clone)
        #endregion // End Object Cloning

        #region Cancel Changes

        /// <summary>
        /// Cancels the changes since last save.
        /// </summary>
        public override void CancelChanges()
        {
            (this as IEditableObject).CancelEdit();
            // CancelEdit first discards any open binding edit, which may also remove a binding-new
            // row from its collection. The live data is then replaced by a clone of the last
            // accepted snapshot, so the snapshot survives for later cancels. With no snapshot, the
            // entity is reset to empty data in the Added state.
            this.entityData = null;
            if (this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as FormulaEmpresaEntityData;
            }
            else
            {
                this.entityData = new FormulaEmpresaEntityData();
            }
        }
        #endregion

        #region Accept Changes

        /// <summary>
        /// Saves the changes since last save.
        /// </summary>
        public override void AcceptChanges()
        {
            // The base accept runs first. The current data, with the state the base call left, is
            // then cloned as the new original. IsPropertyChanged, HasDataChanged, CancelChanges
            // and GetOriginalEntity all read that original.
            base.AcceptChanges();
            this._originalData = null; //set to null first due to compositestring issues
            this._originalData = this.entityData.Clone() as FormulaEmpresaEntityData;
        }

        #endregion Accept Changes

        /// <summary>
        /// Determines whether the specified column has changed since the last save.
        /// </summary>
        public bool IsPropertyChanged(FormulaEmpresaColumn column)
        {
            if (this._originalData == null) return true;
            // Each case compares the live value with the snapshot. String columns compare by
            // value, so "A" against "A" counts as unchanged, while null against "" counts as
            // changed.
            switch (column)
            {
                    case FormulaEmpresaColumn.IdSysFormula:
                    // Counts the entity as changed when no changes have ever been accepted,
                    // since the original data is then null.
                    return (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
                    case FormulaEmpresaColumn.IdCliente:
                    return (this.entityData.IdCliente != this._originalData.IdCliente);
                    case FormulaEmpresaColumn.IdFormula:
                    return (this.entityData.IdFormula != this._originalData.IdFormula);
                // Any column value that has no case reports unchanged.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines whether [has data changed].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [has data changed]; otherwise, <c>false</c>.
        /// </returns>
        public bool HasDataChanged()
        {
            bool result = false;
            if (this._originalData == null) return true;
            // These are the same comparisons IsPropertyChanged makes; once one differs, || skips
            // the rest.
            result = result || (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
            result = result || (this.entityData.IdCliente != this._originalData.IdCliente);
            result = result || (this.entityData.IdFormula != this._originalData.IdFormula);
            return result;
        }

        /// <summary>
        /// Gets the original entity.
        /// </summary>
        public FormulaEmpresa GetOriginalEntity()
        {
            // The rebuilt entity holds only the three column values, in the Added state.
            // References, custom fields and the Original key fields are not carried over. With no
            // snapshot, a copy of the current entity is returned instead.
            if (this._originalData != null)
                return FormulaEmpresa.CreateFormulaEmpresa(
                        this._originalData.IdSysFormula,
                        this._originalData.IdCliente,
                        this._originalData.IdFormula);
            else
                return (FormulaEmpresa)this.Clone();
        }

        public override bool Equals(object Object1)
        {
            // DBNull.Value and objects of other types compare unequal. Otherwise the three column
            // values decide, so two separate instances with the same values are equal.
            return ((Object1 != null)
                && (Object1 != DBNull.Value)
                && (Object1 is FormulaEmpresaBase)
                && ValueEquals(this, (FormulaEmpresaBase)Object1)
                );
        }

        /// <summary>
        /// XOR of the three column hashes, so entities that ValueEquals finds equal hash alike. The
        /// hash changes whenever a column changes.
        /// </summary>
        public override int GetHashCode()
        {
            // A null IdCliente or IdFormula hashes as the empty string.
            return (
                IdSysFormula.GetHashCode() ^
                ((IdCliente == null) ? string.Empty : IdCliente).GetHashCode() ^
                (IdFormula == null ? string.Empty : IdFormula.ToString()).GetHashCode()
                );
        }


        /// <summary>
        /// Equalses the specified to object.
        /// </summary>
        /// <param name="toObject">To object.</param>
        /// <returns></returns>
        public virtual bool Equals(FormulaEmpresaBase toObject)
        {
            if (toObject == null) return false;
            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Determines whether the specified System.Object instances are considered equal.
        /// </summary>
        /// <param name="Object1">Object1.</param>
        /// <param name="Object2">Object2.</param>
        /// <returns></returns>
        public static bool ValueEquals(FormulaEmpresaBase Object1, FormulaEmpresaBase Object2)
        {
            // both are null
            if (Object1 == null && Object2 == null) return true;

            // one or the other is null, but no both (see first statement)
            if (Object1 == null ^ Object2 == null) return false;

            // Every check runs even after one has failed; result can only go from true to false.
            bool result = true;

            if (!(Object1.IdSysFormula == Object2.IdSysFormula)) result = false;
            // String != compares by value, and two null IdCliente values count as equal.
            if (Object1.IdCliente != Object2.IdCliente) result = false;
            // Example traces: "F1" and "F1" leave result true; "F1" and null set it to false; null
            // and null leave it true.
            if (Object1.IdFormula != null && Object2.IdFormula != null)
            {
                if (Object1.IdFormula != Object2.IdFormula) result = false;
            }
            else
                if (Object1.IdFormula == null ^ Object2.IdFormula == null)
            {
                result = false;
            }

            return result;
        }

        #region Component Designer Generated code

        private ISite _site = null;

        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
        {
            get { return _site; }

            set { _site = value; }
        }

        [field: NonSerialized]
        public event EventHandler Disposed;

        public virtual void Dispose()
        {
            // The collection link is dropped before Disposed is raised. An override of
            // Dispose(bool) receives disposing = true from this call.
            parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && Disposed != null) Disposed(this, EventArgs.Empty);
        }

        #endregion

        #region IEntityId members

        [XmlIgnore]
        public virtual FormulaEmpresaKey EntityId
        {
            get
            {
                // Built on first read from the current key values. From then on, the key and the
                // entity keep each other's key columns in step through their setters.
                if (this._entityId == null)
                {
                    this._entityId = new FormulaEmpresaKey(this);
                }
                return this._entityId;
            }
            set
            {
                // Attaching a supplied key does not push its stored values into the entity, so the
                // two may differ until a key setter runs.
                if (value != null)
                {
                    value.Entity = (FormulaEmpresaBase)this;
                }
                this._entityId = value;
            }
        }

        #endregion

        #region IEntity Members

        [XmlIgnore]
        [Browsable(false)]
        public override EntityState EntityState
        {
            // The state lives in entityData, so edit backups and snapshots carry it with them.
            get { return this.entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }

        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once and then cached. For example, IdSysFormula 7 and IdCliente "C1" give
                // "FormulaEmpresa|7|C1". Later key changes do not rebuild it, and the setter
                // ignores null.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey =
                        new StringBuilder("FormulaEmpresa")
                        .Append("|").Append(this.IdSysFormula.ToString())
                        .Append("|").Append(this.IdCliente.ToString())
                        .ToString();
                return this.entityTrackingKey;
            }
            set
            {
                if (value != null) this.entityTrackingKey = value;
            }
        }
        #endregion

        public override string ToString()
        {
            // Arguments 0 to 2 are the columns, 3 is a newline and 4 is the runtime type, which
            // leads the text. A null IdFormula prints as empty.
            return string.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "{4}{3}- IdSysFormula: {0}{3}- IdCliente: {1}{3}- IdFormula: {2}{3}",
                this.IdSysFormula,  this.IdCliente,  this.IdFormula == null ? string.Empty : this.IdFormula.ToString(),  Environment.NewLine, this.GetType());
        }

        #region IFormulaEmpresa Members
        /// <summary>
        /// The one-argument forms pass null as the value.
        /// </summary>
        public virtual void OnColumnChanging(FormulaEmpresaColumn column)
        {
            this.OnColumnChanging(column, null);
        }
        public virtual void OnColumnChanged(FormulaEmpresaColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        public virtual void OnColumnChanging(FormulaEmpresaColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                // The event is raised with whatever value the caller passes; the property setters
                // pass the old value here.
                FormulaEmpresaEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new FormulaEmpresaEventArgs(column, value));
                }
            }
        }
        public virtual void OnColumnChanged(FormulaEmpresaColumn column, object value)
        {
            if (!this.SuppressEntityEvents)
            {
                FormulaEmpresaEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new FormulaEmpresaEventArgs(column, value));
                }
                // The parent-collection notice follows ColumnChanged, and only while events are
                // not suppressed; OnEntityChanged applies its own further checks.
                this.OnEntityChanged();
            }
        }
        #endregion

        #region IFormulaEmpresa Properties

        #region Backup Data

        /// <summary>
        /// Gets the data as of the last accepted changes.
        /// </summary>
        [Browsable(false)]
        public FormulaEmpresaEntityData OriginalData
        {
            get
            {
                // Null until AcceptChanges runs. The object is returned directly, not cloned, so
                // changing it alters what the change checks compare against.
                return _originalData;
            }
        }

        #endregion

        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        #endregion

    } // end class
    #endregion
} // end namespace
