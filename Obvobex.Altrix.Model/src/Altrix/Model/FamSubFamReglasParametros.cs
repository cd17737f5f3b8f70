#region Using Directives

using Obvobex.Altrix.Model.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Text;
using System.Xml.Serialization;

using System.Data.SqlTypes;
using System.Globalization;
using System.Resources;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the data wrapper object for the 'FamSubFamReglasParametros' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FamSubFamReglasParametros : FamSubFamReglasParametrosBase
	{
		#region Constructors

		#region Default

		///<summary>
		/// Creates a new <see cref="FamSubFamReglasParametros"/> instance.
		///</summary>
		public FamSubFamReglasParametros():base()
		{ }
		#endregion

		#endregion
	}
	
	/// <summary>
	/// This class is the base class for the 'FamSubFamReglasParametros' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class FamSubFamReglasParametrosBase : EntityBase, IFamSubFamReglasParametros, IEntityId<FamSubFamReglasParametrosKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the actual data for this object.
		/// </summary>
		private FamSubFamReglasParametrosEntityData entityData;
		
		/// <summary>
		/// A backup version of the data in its original format.
		/// </summary>
		FamSubFamReglasParametrosEntityData _originalData;

		/// <summary>
		/// A copy of the original data for use in canceling edit operations.
		/// </summary>
		FamSubFamReglasParametrosEntityData backupData;
		
		/// <summary>
		/// Used internally to track the type of operation:
		/// New (unspecified), Added, Edit or Delete to a specific row.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Represents the parent collection this object is associated with.
		/// </summary>
		[NonSerialized] private TList<FamSubFamReglasParametros> parentCollection;

		/// <summary>
		/// Used for internal unique identification.
		/// </summary>
		private FamSubFamReglasParametrosKey _entityId;

		/// <summary>
		/// Indicates whether an edit operation is in progress.
		/// </summary>
		private bool inTxn = false;
		#endregion

		/// <summary>
		/// Occurs after a validation rule (<see cref="Validation.IValidationRule"/>) is successfully added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs on a column value is being changed.
		/// </summary>
		[field:NonSerialized]
		public event FamSubFamReglasParametrosEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column value has been changed.
		/// </summary>
		[field:NonSerialized]
		public event FamSubFamReglasParametrosEventHandler ColumnChanged;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosBase"/> class.
		/// </summary>
		public FamSubFamReglasParametrosBase()
		{
			// Fresh data starts in the Added state, with no edit backup.
			entityData = new FamSubFamReglasParametrosEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosBase"/> class.
		/// </summary>
		public FamSubFamReglasParametrosBase(int _idFamiliaSubFamiliaReglaParametro, int _idReglaParametro, string _idFamilia, string _idSubFamilia)
		{
			this.entityData = new FamSubFamReglasParametrosEntityData();
			this.backupData = null;

			// Goes through the property setters, so change events fire and the key is updated,
			// unlike assigning the data fields directly.
			this.IdFamiliaSubFamiliaReglaParametro = _idFamiliaSubFamiliaReglaParametro;
			this.IdReglaParametro = _idReglaParametro;
			this.IdFamilia = _idFamilia;
			this.IdSubFamilia = _idSubFamilia;
		}

		/// <summary>
		/// Creates a new <see cref="FamSubFamReglasParametros"/> instance.
		/// </summary>
		public static FamSubFamReglasParametros CreateFamSubFamReglasParametros(int _idFamiliaSubFamiliaReglaParametro, int _idReglaParametro, string _idFamilia, string _idSubFamilia)
		{
			FamSubFamReglasParametros newInstance = new FamSubFamReglasParametros();
			newInstance.IdFamiliaSubFamiliaReglaParametro = _idFamiliaSubFamiliaReglaParametro;
			newInstance.IdReglaParametro = _idReglaParametro;
			newInstance.IdFamilia = _idFamilia;
			newInstance.IdSubFamilia = _idSubFamilia;
			return newInstance;
		}


		#endregion
		
		#region Properties

			#region IdFamiliaSubFamiliaReglaParametro

		/// <summary>
		/// Gets or sets the IdFamiliaSubFamiliaReglaParametro property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdFamiliaSubFamiliaReglaParametro
		{
			get { return entityData.IdFamiliaSubFamiliaReglaParametro; }

			set
			{
				// Setting the same value does nothing: no events and no state change.
				if (entityData.IdFamiliaSubFamiliaReglaParametro == value)
				{
					return;
				}

				// The Changing event carries the old value, while Changed below carries the new
				// one.
				OnColumnChanging(FamSubFamReglasParametrosColumn.IdFamiliaSubFamiliaReglaParametro, entityData.IdFamiliaSubFamiliaReglaParametro);
				entityData.IdFamiliaSubFamiliaReglaParametro = value;
				// Only this column is the key, so only it is mirrored into EntityId; the other
				// setters skip this.
				this.EntityId.IdFamiliaSubFamiliaReglaParametro = value;
				// Added and Deleted states are kept; only Unchanged moves to Changed.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(FamSubFamReglasParametrosColumn.IdFamiliaSubFamiliaReglaParametro, entityData.IdFamiliaSubFamiliaReglaParametro);
				OnPropertyChanged("IdFamiliaSubFamiliaReglaParametro");

			}

		}

		/// <summary>
		/// Gets or sets the original value for the IdFamiliaSubFamiliaReglaParametro property.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdFamiliaSubFamiliaReglaParametro
		{
			get
			{
				return entityData.OriginalIdFamiliaSubFamiliaReglaParametro;
			}
			set
			{
				entityData.OriginalIdFamiliaSubFamiliaReglaParametro = value;
			}
		}
		#endregion

			#region IdReglaParametro

		/// <summary>
		/// Gets or sets the IdReglaParametro property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdReglaParametro
		{
			get { return entityData.IdReglaParametro; }

			set
			{
				if (entityData.IdReglaParametro == value)
				{
					return;
				}

				OnColumnChanging(FamSubFamReglasParametrosColumn.IdReglaParametro, entityData.IdReglaParametro);
				entityData.IdReglaParametro = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(FamSubFamReglasParametrosColumn.IdReglaParametro, entityData.IdReglaParametro);
				OnPropertyChanged("IdReglaParametro");

			}

		}

		#endregion

			#region IdFamilia

		/// <summary>
		/// Gets or sets the IdFamilia property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdFamilia
		{
			get { return entityData.IdFamilia; }

			set
			{
				// String == compares by value, and null equals only null.
				if (entityData.IdFamilia == value)
				{
					return;
				}

				OnColumnChanging(FamSubFamReglasParametrosColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(FamSubFamReglasParametrosColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");

			}

		}

		#endregion

			#region IdSubFamilia

		/// <summary>
		/// Gets or sets the IdSubFamilia property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdSubFamilia
		{
			get { return entityData.IdSubFamilia; }

			set
			{
				if (entityData.IdSubFamilia == value)
				{
					return;
				}

				OnColumnChanging(FamSubFamReglasParametrosColumn.IdSubFamilia, entityData.IdSubFamilia);
				entityData.IdSubFamilia = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(FamSubFamReglasParametrosColumn.IdSubFamilia, entityData.IdSubFamilia);
				OnPropertyChanged("IdSubFamilia");

			}

		}

		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// Gets or sets the Familias property.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Familias IdFamiliaSource
		{
			get { return entityData.IdFamiliaSource; }
			set { entityData.IdFamiliaSource = value; }
		}

		/// <summary>
		/// Gets or sets the ReglaParametro property.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ReglaParametro IdReglaParametroSource
		{
			get { return entityData.IdReglaParametroSource; }
			set { entityData.IdReglaParametroSource = value; }
		}

		/// <summary>
		/// Gets or sets the Subfamilias property.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Subfamilias IdSubFamiliaSource
		{
			get { return entityData.IdSubFamiliaSource; }
			set { entityData.IdSubFamiliaSource = value; }
		}
		#endregion

		#endregion

		#region Rule Methods

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules for this object.
		/// </remarks>
		protected override void AddValidationRules()
		{ 
			// Both string columns allow at most 20 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", Int32.Parse(@"20")));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", Int32.Parse(@"20")));
			
	
			// Static event: a handler added here runs for every instance of this type, not just
			// one.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets the name of the table that this class represents.
		/// </summary>
		/// <value>The name of the table.</value>
		[System.ComponentModel.Browsable(false)][System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "FamSubFamReglasParametros"; }
		}

		/// <summary>
		/// Returns all flattened columns in this object.
		/// </summary>
		[Browsable(false)][System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
            get { return new string[] {"IdFamiliaSubFamiliaReglaParametro","IdReglaParametro","IdFamilia","IdSubFamilia"}; }
		}
		#endregion
		
		#region State Methods
	
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region Begin, Cancel and End Edit Methods

		/// <summary>
		/// Begins an edit operation on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the original
				// backup.
				backupData = entityData.Clone() as FamSubFamReglasParametrosEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot, including EntityState and the source references it held.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row just added through binding is dropped from its list when its edit is
				// cancelled.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((FamSubFamReglasParametros) this);
					}
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A new row that was not edited keeps its state, but it still stops counting as
				// new below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion

		#region Parent Property

		/// <summary>
		/// Represents the parent collection this object is associated with.
		/// </summary>
		[XmlIgnore] [Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<FamSubFamReglasParametros>; }
		}
		#endregion

		#region Entity Events
		/// <summary>
		/// Called by the parent collection, when present.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Parent notifications wait while an edit is open, so a half-finished edit does
				// not reach the list.
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as FamSubFamReglasParametros);
				}
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Primary method used to create a clone of the FamSubFamReglasParametros object.
		/// </summary>
        /// <param name="existingCopies">An <see cref="IDictionary"/> used to track already copied objects.</param>
		protected virtual FamSubFamReglasParametros Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
				existingCopies = new Hashtable();

			FamSubFamReglasParametros copy = new FamSubFamReglasParametros();
			// The copy is registered before its references are copied, so a cycle back to this
			// entity reuses it instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while filling the copy so its setters notify no one.
			copy.SuppressEntityEvents = true;
			copy.IdFamiliaSubFamiliaReglaParametro = this.IdFamiliaSubFamiliaReglaParametro;
			copy.OriginalIdFamiliaSubFamiliaReglaParametro = this.OriginalIdFamiliaSubFamiliaReglaParametro;
			copy.IdReglaParametro = this.IdReglaParametro;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
             // A referenced object already copied in this pass is reused, so shared references
             // stay shared in the copy.
             if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource)) 
				copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
            else
				copy.IdFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
             if (this.IdReglaParametroSource != null && existingCopies.Contains(this.IdReglaParametroSource)) 
				copy.IdReglaParametroSource = existingCopies[this.IdReglaParametroSource] as ReglaParametro;
            else
				copy.IdReglaParametroSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdReglaParametroSource, existingCopies) as ReglaParametro;
             if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource)) 
				copy.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
            else
				copy.IdSubFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
		
			foreach (DictionaryEntry entry in this.CustomFields) 
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Set last because the setters above can move the state to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual FamSubFamReglasParametros Copy()
		{
			// Starts a new copy map, so nothing from an earlier copy pass is reused.
			return this.Copy(null);
		}
 
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance, reusing already copied objects.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Clones an object that supports <see cref="ICloneable"/>.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Clones an object that supports <see cref="ICloneableEx"/> or <see cref="ICloneable"/>.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so the copy map is passed on; plain ICloneable loses
				// it.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// A strongly-typed, deep copy method. Provides additional cloning support for Generics.
		/// </summary>
		public virtual FamSubFamReglasParametros DeepCopy()
		{
			return EntityHelper.Clone<FamSubFamReglasParametros>((FamSubFamReglasParametros) this);
		}

		#endregion

		#region Misc Methods

		/// <summary>
		/// Rejects all changes made to the owning collection since the last save operation 
		/// for the entity represented by the current instance.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject) this;
			// Ends any open edit first so the backup cannot later overwrite the restored data.
			obj.CancelEdit();
			entityData = null;
			// If AcceptChanges was never called, the data resets to defaults, with state Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as FamSubFamReglasParametrosEntityData;
			}
			else
			{
				entityData = new FamSubFamReglasParametrosEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this entity.
		/// </summary>
		/// <remarks>Calling the AcceptChanges method clears the object of all change-tracking information and sets the original property values to the current property values.</remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds the data as it is at that
			// moment.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as FamSubFamReglasParametrosEntityData;
		}

		/// <summary>
		/// Determines whether the specified property(column) has changed.
		/// </summary>
		/// <param name="column">The <see cref="FamSubFamReglasParametrosColumn"/> to test.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column(property) has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(FamSubFamReglasParametrosColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case FamSubFamReglasParametrosColumn.IdFamiliaSubFamiliaReglaParametro:
					// _originalData is null before the first AcceptChanges, and the entity then
					// counts as changed.
					return !(entityData.IdFamiliaSubFamiliaReglaParametro == _originalData.IdFamiliaSubFamiliaReglaParametro);
				case FamSubFamReglasParametrosColumn.IdReglaParametro:
					return !(entityData.IdReglaParametro == _originalData.IdReglaParametro);
				case FamSubFamReglasParametrosColumn.IdFamilia:
					return !Equals(entityData.IdFamilia, _originalData.IdFamilia);
				case FamSubFamReglasParametrosColumn.IdSubFamilia:
					return !Equals(entityData.IdSubFamilia, _originalData.IdSubFamilia);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the entity has any changed property values.
		/// </summary>
		public bool HasDataChanged()
		{
			// Likewise, with no _originalData the entity counts as changed.
			bool changed = false;
			if (_originalData == null)
				return true;
			changed = changed || !(entityData.IdFamiliaSubFamiliaReglaParametro == _originalData.IdFamiliaSubFamiliaReglaParametro);
			changed = changed || !(entityData.IdReglaParametro == _originalData.IdReglaParametro);
			changed = changed || !Equals(entityData.IdFamilia, _originalData.IdFamilia);
			changed = changed || !Equals(entityData.IdSubFamilia, _originalData.IdSubFamilia);
			return changed;
		}

		/// <summary>
		/// Returns a <see cref="FamSubFamReglasParametros"/> instance matching the original values.
		/// </summary>
		public FamSubFamReglasParametros GetOriginalEntity()
		{
			// Builds a new entity, so the original snapshot cannot be changed through the result;
			// without a snapshot it returns a copy of the current state.
			if (_originalData != null)
				return FamSubFamReglasParametros.CreateFamSubFamReglasParametros(_originalData.IdFamiliaSubFamiliaReglaParametro, _originalData.IdReglaParametro, _originalData.IdFamilia, _originalData.IdSubFamilia);
			else
				return (FamSubFamReglasParametros)this.Clone();
		}
		#endregion

		#region Equals Methods
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal to this entity.
			return (Object1 != null && Object1 != DBNull.Value && Object1 is FamSubFamReglasParametrosBase) ? ValueEquals(this, (FamSubFamReglasParametrosBase) Object1) : false;
		}

		/// <summary>
		///   Serves as a hash function for this type. 
		/// </summary>
		/// <returns>An <see cref="System.Int32"/> containing the hash code for this instance.
		/// </returns>
		public override int GetHashCode()
		{
			// Null strings hash the same as empty strings, yet ValueEquals treats them as
			// different, so a collision is possible but not a wrong match.
			return this.IdFamiliaSubFamiliaReglaParametro.GetHashCode() ^ this.IdReglaParametro.GetHashCode() ^ ((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode() ^ ((this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString()).GetHashCode();
		}
	
		/// <summary>
		/// Determines whether the specified FamSubFamReglasParametrosBase is equal to this instance.
		/// </summary>
		public virtual bool Equals(FamSubFamReglasParametrosBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static equals method.
		/// </summary>
		/// <returns>true if the objects are equal.</returns>
		public static bool ValueEquals(FamSubFamReglasParametrosBase Object1, FamSubFamReglasParametrosBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ( ((Object1 == null) ^ (Object2 == null)) ) return false;
			
			bool theEquals = true;
			
			// Every column is checked, the key included; references and custom fields are not.
			if (!(Object1.IdFamiliaSubFamiliaReglaParametro == Object2.IdFamiliaSubFamiliaReglaParametro)) theEquals = false;
			if (!(Object1.IdReglaParametro == Object2.IdReglaParametro)) theEquals = false;
			if ((Object1.IdFamilia != null) && (Object2.IdFamilia != null))
			{
				if (!Object1.IdFamilia.Equals(Object2.IdFamilia)) theEquals = false;
			}
			else if ((Object1.IdFamilia == null) ^ (Object2.IdFamilia == null))
			{
				theEquals = false;
			}
			if ((Object1.IdSubFamilia != null) && (Object2.IdSubFamilia != null))
			{
				if (!Object1.IdSubFamilia.Equals(Object2.IdSubFamilia)) theEquals = false;
			}
			else if ((Object1.IdSubFamilia == null) ^ (Object2.IdSubFamilia == null))
			{
				theEquals = false;
			}
			return theEquals;
		}
	
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the object that contains this component.
		/// </summary>
		[XmlIgnore] [SoapIgnore] [Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Fires when the component is diposed.
		/// </summary>
		[field:NonSerialized] public event EventHandler Disposed;

		#endregion

        #region IDisposable Members

		/// <summary>
		/// Call this method to have the current object dispose of any resources.
		/// </summary>
		public virtual void Dispose()
		{ 
			// Detaches from the list before Disposed fires, so handlers see no parent.
			this.parentCollection = null;
			this.Dispose(true);
            System.GC.SuppressFinalize(this);
		}

        protected virtual void Dispose(bool disposing)
        {
			if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null) handler(this, System.EventArgs.Empty);
            }
		}

        #endregion
		
		#region IEntityKey Members
		
		/// <summary>
		///  Returns an instance of the unique identifier of an <see cref="FamSubFamReglasParametros">FamSubFamReglasParametros</see> object.
		/// </summary>
		[XmlIgnore]
		public virtual FamSubFamReglasParametrosKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current field values; it then follows changes to the
					// key through the setter.
					_entityId = new FamSubFamReglasParametrosKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the new key to this entity, so later changes to the key's id write
					// back here.
					value.Entity = this;
				}
				_entityId = value;
			}
		}	
		#endregion

		#region IEntity Members

		[Browsable(false)][System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Used internally to track the type of operation: New (unspecified), Added, Edit 
		/// or Delete to a specific row so that it may later be persisted back to the database.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey 
		{
			// Built once from the key at first use; later key changes do not update it.
			get { return entityTrackingKey ?? (entityTrackingKey = new StringBuilder("FamSubFamReglasParametros").Append("|").Append(IdFamiliaSubFamiliaReglaParametro.ToString()).ToString()); }
			// Null is ignored, so once the key is built it cannot be cleared.
			set { if (value != null) entityTrackingKey = value; }
		}

		#endregion
		
		#region ToString Methods
		///<summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="FamSubFamReglasParametrosBase"/> object.
		///</summary>
		public override string ToString()
		{
			// Index 5 is the runtime type, printed first as a header.
			return String.Format(CultureInfo.InvariantCulture, "{5}{4}- IdFamiliaSubFamiliaReglaParametro: {0}{4}- IdReglaParametro: {1}{4}- IdFamilia: {2}{4}- IdSubFamilia: {3}{4}",
				IdFamiliaSubFamiliaReglaParametro,
				IdReglaParametro,
				(this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString(),
				(this.IdSubFamilia == null) ? string.Empty : this.IdSubFamilia.ToString(),
				System.Environment.NewLine,
				this.GetType()
			);
		}
		#endregion

		#region Events Trigger
		/// <summary>
		/// Fires when a specific column value is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(FamSubFamReglasParametrosColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires when a specific column value has been changed.
		/// </summary>
		/// <param name="column">The column changed.</param>
		public virtual void OnColumnChanged(FamSubFamReglasParametrosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires when a specific column value is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanging(FamSubFamReglasParametrosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FamSubFamReglasParametrosEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new FamSubFamReglasParametrosEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Fires when a specific column value has been changed.
		/// </summary>
		/// <param name="column">The column changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanged(FamSubFamReglasParametrosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FamSubFamReglasParametrosEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new FamSubFamReglasParametrosEventArgs(column, value));
				}
				// The parent list is told only after the value is stored, and only when events are
				// not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region OriginalData class

		/// <summary>
		/// Gets the original values of this entity.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public FamSubFamReglasParametrosEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		#endregion

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region Data Properties
		///<summary>
		/// Strongly-typed data structure used to store the data associated with this type.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FamSubFamReglasParametrosEntityData : ICloneable, ICloneableEx
		{
			public int IdFamiliaSubFamiliaReglaParametro;
			public int OriginalIdFamiliaSubFamiliaReglaParametro;
         	
			[XmlIgnore]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get { return _idFamiliaSource; }
				set { _idFamiliaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual ReglaParametro IdReglaParametroSource
			{
				get { return _idReglaParametroSource; }
				set { _idReglaParametroSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Subfamilias IdSubFamiliaSource
			{
				get { return _idSubFamiliaSource; }
				set { _idSubFamiliaSource = value; }
			}
         
			public FamSubFamReglasParametrosEntityData()
			{
			}
			
			public object Clone()
			{
				FamSubFamReglasParametrosEntityData _tmp = new FamSubFamReglasParametrosEntityData();
				
				_tmp.IdFamiliaSubFamiliaReglaParametro = this.IdFamiliaSubFamiliaReglaParametro;
				_tmp.OriginalIdFamiliaSubFamiliaReglaParametro = this.OriginalIdFamiliaSubFamiliaReglaParametro;
				_tmp.IdReglaParametro = this.IdReglaParametro;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdSubFamilia = this.IdSubFamilia;
				// Plain Clone copies the references without a copy map, so shared or cyclic
				// references are duplicated.
				if (this.IdFamiliaSource != null) _tmp.IdFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdFamiliaSource) as Familias;
				if (this.IdReglaParametroSource != null) _tmp.IdReglaParametroSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdReglaParametroSource) as ReglaParametro;
				if (this.IdSubFamiliaSource != null) _tmp.IdSubFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				FamSubFamReglasParametrosEntityData _tmp = new FamSubFamReglasParametrosEntityData();
				
				_tmp.IdFamiliaSubFamiliaReglaParametro = this.IdFamiliaSubFamiliaReglaParametro;
				_tmp.OriginalIdFamiliaSubFamiliaReglaParametro = this.OriginalIdFamiliaSubFamiliaReglaParametro;
				_tmp.IdReglaParametro = this.IdReglaParametro;
				_tmp.IdFamilia = this.IdFamilia;
				_tmp.IdSubFamilia = this.IdSubFamilia;
				if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource)) 
					_tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
				else
					_tmp.IdFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
				if (this.IdReglaParametroSource != null && existingCopies.Contains(this.IdReglaParametroSource)) 
					_tmp.IdReglaParametroSource = existingCopies[this.IdReglaParametroSource] as ReglaParametro;
				else
					_tmp.IdReglaParametroSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdReglaParametroSource, existingCopies) as ReglaParametro;
				if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource)) 
					_tmp.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
				else
					_tmp.IdSubFamiliaSource = FamSubFamReglasParametrosBase.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
         	[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// New data defaults to Added, which is what CancelChanges falls back to when there is
			/// no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public int IdReglaParametro = (int) 0;
			public string IdFamilia = (string) null;
			public string IdSubFamilia = (string) null;
			
			Familias _idFamiliaSource = (Familias) null;
			ReglaParametro _idReglaParametroSource = (ReglaParametro) null;
			Subfamilias _idSubFamiliaSource = (Subfamilias) null;
		}
		#endregion

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#region ISite Members

		ISite _site = null;

		#endregion
	}
}
