using System;
using System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing.Design;
using System.ComponentModel.Design;
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// This class is the base class for any <see cref="SilosAlternativosBase"/> implementation.
	/// It exists to allow you to easily extend the business functionality of the <see cref="SilosAlternativos"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class SilosAlternativosBase : EntityBase, ISilosAlternativos, IEntityId<SilosAlternativosKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Since this is a strongly typed entity, each instance of this
		/// class contains a reference to the actual column data. 
		/// <para>This reference instance is shared amongst Copies.</para> 
		/// </summary>
		/// <remarks>
		/// This design was chosen to avoid excessive Memberwise cloning, 
		/// promote lazy loading and to ensure IsNew/IsDirty/IsDeleted
		/// state is consistent across copies.
		///</remarks>
		private SilosAlternativosBase.SilosAlternativosEntityData entityData;
		/// <summary>
		/// Store the original Entity Data if the EntityDataChanged Event fires.
		/// </summary>
		private SilosAlternativosBase.SilosAlternativosEntityData _originalData;
		/// <summary>
		/// Holds the snapshot taken by BeginEdit; it is null whenever no edit transaction is open.
		/// </summary>
		private SilosAlternativosBase.SilosAlternativosEntityData backupData;
		
		/// <summary>
		/// Built once on first read and then cached, so a later change of IdSysSiloAlternativo does
		/// not update it.
		/// </summary>
		private string entityTrackingKey;
		[NonSerialized]
		private TList<SilosAlternativos> parentCollection;
		private SilosAlternativosKey _entityId;
		
		#endregion
	
		#region Events
		/// <summary>
		/// Fires when an Add occurs on the AddRules collection.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a change is made to a value in a column.
		/// </summary>
		[field: NonSerialized]
		public event SilosAlternativosEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a change is made to a value in a column has been changed.
		/// </summary>
		[field: NonSerialized]
		public event SilosAlternativosEventHandler ColumnChanged;
		#endregion
		
		#region Private Members
		
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		 #endregion
	
		#region Constructors
		/// <summary>
		/// For database Inserts against tables containing IDENTITY Column,
		/// use this constructor to exclude the identity column.
		/// </summary>
		public SilosAlternativosBase()
		{
			entityData = new SilosAlternativosBase.SilosAlternativosEntityData();
			backupData = null;
		}

		/// <summary>
		/// Create a new instance based on the Key Property values
		/// </summary>
		public SilosAlternativosBase(long _idSysSiloAlternativo, int _idTabla, string _idDocumento, int _idSysSilo, int _orden, int _idOperacion)
		{
			this.entityData = new SilosAlternativosBase.SilosAlternativosEntityData();
			backupData = null;

			this.IdSysSiloAlternativo = _idSysSiloAlternativo;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdSysSilo = _idSysSilo;
			this.Orden = _orden;
			this.IdOperacion = _idOperacion;
		}
		/// <summary>
		/// Create a new instance based on the Key Property values
		/// </summary>
		public static SilosAlternativos CreateSilosAlternativos(long _idSysSiloAlternativo, int _idTabla, string _idDocumento, int _idSysSilo, int _orden, int _idOperacion)
		{
			SilosAlternativos newSilosAlternativos = new Obvobex.Altrix.Model.SilosAlternativos();
			newSilosAlternativos.IdSysSiloAlternativo = _idSysSiloAlternativo;
			newSilosAlternativos.IdTabla = _idTabla;
			newSilosAlternativos.IdDocumento = _idDocumento;
			newSilosAlternativos.IdSysSilo = _idSysSilo;
			newSilosAlternativos.Orden = _orden;
			newSilosAlternativos.IdOperacion = _idOperacion;
			return newSilosAlternativos;
		}

	
		#endregion

		#region Simple Properties

		
		#region IdSysSiloAlternativo
		#region IdSysSiloAlternativoBase
		/// <summary>
		/// This Property represents the value of the <see cref="IdSysSiloAlternativo"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysSiloAlternativo
		{
			get { return this.entityData.IdSysSiloAlternativo; }

			set
			{
				// Returning early on an equal value keeps events and the state change from firing
				// for no-op assignments.
				if (this.entityData.IdSysSiloAlternativo == value) return;

				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(SilosAlternativosColumn.IdSysSiloAlternativo, this.entityData.IdSysSiloAlternativo);
				this.entityData.IdSysSiloAlternativo = value;

				// Make the EntityID Match. It must rely on the IsNew EntityTracker State
				this.EntityId.IdSysSiloAlternativo = value;

				// Only Unchanged moves to Changed, so Added and Deleted records keep their state
				// when edited.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.IdSysSiloAlternativo, this.entityData.IdSysSiloAlternativo);
				OnPropertyChanged("IdSysSiloAlternativo");
			}
		}
		
		/// <summary>
		/// This Property represents the value of the <see cref="IdSysSiloAlternativo"/> property within the original data source.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysSiloAlternativo
		{
			get { return this.entityData.OriginalIdSysSiloAlternativo; }
			set { this.entityData.OriginalIdSysSiloAlternativo = value; }
		}

		#endregion
		#endregion

		#region IdTabla
		#region IdTablaBase
		/// <summary>
		/// This Property represents the value of the <see cref="IdTabla"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get { return this.entityData.IdTabla; }

			set
			{
				if (this.entityData.IdTabla == value) return;

				OnColumnChanging(SilosAlternativosColumn.IdTabla, this.entityData.IdTabla);
				this.entityData.IdTabla = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.IdTabla, this.entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		#endregion
		#endregion

		#region IdDocumento
		#region IdDocumentoBase
		/// <summary>
		/// This Property represents the value of the <see cref="IdDocumento"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get { return this.entityData.IdDocumento; }

			set
			{
				// String comparison by value; null to non-null and back both count as a change.
				if (this.entityData.IdDocumento == value) return;

				OnColumnChanging(SilosAlternativosColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.IdDocumento, this.entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		#endregion
		#endregion

		#region IdSysSilo
		#region IdSysSiloBase
		/// <summary>
		/// This Property represents the value of the <see cref="IdSysSilo"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdSysSilo
		{
			get { return this.entityData.IdSysSilo; }

			set
			{
				if (this.entityData.IdSysSilo == value) return;

				OnColumnChanging(SilosAlternativosColumn.IdSysSilo, this.entityData.IdSysSilo);
				this.entityData.IdSysSilo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.IdSysSilo, this.entityData.IdSysSilo);
				OnPropertyChanged("IdSysSilo");
			}
		}
		
		#endregion
		#endregion

		#region Orden
		#region OrdenBase
		/// <summary>
		/// This Property represents the value of the <see cref="Orden"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int Orden
		{
			get { return this.entityData.Orden; }

			set
			{
				if (this.entityData.Orden == value) return;

				OnColumnChanging(SilosAlternativosColumn.Orden, this.entityData.Orden);
				this.entityData.Orden = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.Orden, this.entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		
		#endregion
		#endregion

		#region IdOperacion
		#region IdOperacionBase
		/// <summary>
		/// This Property represents the value of the <see cref="IdOperacion"/> property within the data source.
		/// </summary>
		/// <remarks>
		/// This Property should not be used if there is another property that wraps it, eg. a language specific description field.
		/// </remarks>		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdOperacion
		{
			get { return this.entityData.IdOperacion; }

			set
			{
				if (this.entityData.IdOperacion == value) return;

				OnColumnChanging(SilosAlternativosColumn.IdOperacion, this.entityData.IdOperacion);
				this.entityData.IdOperacion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SilosAlternativosColumn.IdOperacion, this.entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		#endregion
		#endregion
		

		#endregion

		#region Source Properties

		
		#region IdSysSiloSource

		/// <summary>
		/// Refers to the associated Source entity of <see cref="GPSilo"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloSource
		{
			get { return this.entityData.IdSysSiloSource; }
			set { this.entityData.IdSysSiloSource = value; }
		}

		#endregion
		
		#region IdTablaSource

		/// <summary>
		/// Refers to the associated Source entity of <see cref="Tabla"/>
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource
		{
			get { return this.entityData.IdTablaSource; }
			set { this.entityData.IdTablaSource = value; }
		}

		#endregion
		
		
		#endregion
		

		#region Validation Methods
		
		/// <summary>
		/// Loads the <see cref="EntityRuleSet">AddRules rules</see> into the entity's <see cref="EntityBase.ValidationRules">Validation Chain</see>, to be used
		/// when the <see cref="EntityBase.Validate()">Validate</see> method is called.
		/// <para>Rule definitions for this validator are found on <see cref="SilosAlternativosValidator"/> classes.</para>
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdDocumento may hold at most 30 characters; Validate reports longer values.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
		
			// Static event: every handler added here runs for every instance, so handlers can add
			// rules shared by all records.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
	
		#region Table Information
	
		/// <summary>
		/// Returns the data store table Name.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return @"SilosAlternativos"; }
		}

		/// <summary>
		/// Returns the names of the columns for the data store table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{
				return new string[]{
					"IdSysSiloAlternativo",
					@"IdTabla",
					@"IdDocumento",
					@"IdSysSilo",
					@"Orden",
					@"IdOperacion"};
			}
		}

		#endregion
		
		#region AddNew
		/// <summary>
		/// Called by ICancelAddNew.CancelNew.
		/// </summary>
		[field: NonSerialized]
		public event SilosAlternativosBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// The delegate that is used to handle the CancelAddNew event in the Entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);		

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				SilosAlternativosBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit restores the state
			// from before the outermost edit.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as SilosAlternativosBase.SilosAlternativosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the snapshot taken by BeginEdit, discarding all edits, including the
				// EntityState held in the data.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is also taken out of its parent
				// list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((SilosAlternativos) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A new binding row only becomes Added if something was edited; otherwise it just
				// stops being new.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		
		/// <summary>
		/// Gets or sets the Parent Collection associated with this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection;  }
			set { parentCollection = value as TList<SilosAlternativos>; }
		}
				
		#endregion

		#region EntityState
		private void OnEntityChanged()
		{
			// No parent notification while events are suppressed or an edit is open, so the list
			// is not told about half-finished edits.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SilosAlternativos);
			}
		}
		#endregion
			
		#region Copy Methods
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of tables and/or other <see cref="IEntity"/>
		/// that have been copied and might need to be asserted.</param>
		protected virtual SilosAlternativos Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			SilosAlternativos copy = new SilosAlternativos();
			// The copy is registered before related entities are copied, so cycles back to this
			// record reuse it instead of recursing forever.
			if (!existingCopies.Contains(this))
					existingCopies.Add(this, copy);
			// Suppressing events stops the setters below from firing notifications on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdSysSiloAlternativo = this.IdSysSiloAlternativo;
			copy.OriginalIdSysSiloAlternativo = this.OriginalIdSysSiloAlternativo;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.IdSysSilo = this.IdSysSilo;
			copy.Orden = this.Orden;
			copy.IdOperacion = this.IdOperacion;
			if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
				copy.IdSysSiloSource = (existingCopies[this.IdSysSiloSource] as GPSilo);
			else
				copy.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = (existingCopies[this.IdTablaSource] as Tabla);
			else
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			foreach (System.Collections.DictionaryEntry optionalItem in this.CustomFields)
				copy.SetPropertyValue(optionalItem.Key.ToString(), optionalItem.Value);
			// Set last because the setters above change the state to Changed or keep it as Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// <para>Returns a copy of this instance.</para>
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual SilosAlternativos Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// See <see cref="Copy()"/>
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// <para>See <see cref="Copy(IDictionary)"/>
		/// </para>
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// <para>Returns a copy of the specified object.
		/// <para><c>NOTE:</c> Recursively calls the ICloneable implementation of all nested children.</para>
		/// </para>
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null; any non-cloneable object throws NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneable) 
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// <para>Returns a copy of the specified object.</para>
		/// <para><c>NOTE:</c> If the item exists in the specified IDictionary, rather than making a copy
		/// the item is returned as the copy.
		/// </para>
		/// <para><c>NOTE:</c> Recursively calls the ICloneableEx implementation of all nested children.</para>
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// A strongly-typed Clone method.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual SilosAlternativos DeepCopy()
		{
			return EntityHelper.Clone<SilosAlternativos>(this as SilosAlternativos);
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancels the current edit operation. 
		/// You can use this when editing objects to actively free up resources.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			obj.CancelEdit();
			// Any open binding edit is rolled back first, then the data is rebuilt from the last
			// accepted snapshot, or blank if none exists.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as SilosAlternativosBase.SilosAlternativosEntityData;
			}
			else
			{
				this.entityData = new SilosAlternativosBase.SilosAlternativosEntityData();
			}
		}

		/// <summary>
		/// Clears all changes and resets the state of this entity.
		/// This is a lighter weight solution than a database reload.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Takes a separate copy, so later edits to entityData do not alter the accepted
			// snapshot.
			this._originalData = this.entityData.Clone() as SilosAlternativosBase.SilosAlternativosEntityData;
		}
		 	
		/// <summary>
		/// Indicates whether the property value has changed since last load from Datasource.
		/// </summary>
		public bool IsPropertyChanged(SilosAlternativosColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{
				case SilosAlternativosColumn.IdSysSiloAlternativo:
					// Until AcceptChanges has run once, _originalData is null and the entity
					// counts as changed.
					return (this.entityData.IdSysSiloAlternativo != this._originalData.IdSysSiloAlternativo);
				case SilosAlternativosColumn.IdTabla:
					return (this.entityData.IdTabla != this._originalData.IdTabla);
				case SilosAlternativosColumn.IdDocumento:
					return (this.entityData.IdDocumento != this._originalData.IdDocumento);
				case SilosAlternativosColumn.IdSysSilo:
					return (this.entityData.IdSysSilo != this._originalData.IdSysSilo);
				case SilosAlternativosColumn.Orden:
					return (this.entityData.Orden != this._originalData.Orden);
				case SilosAlternativosColumn.IdOperacion:
					return (this.entityData.IdOperacion != this._originalData.IdOperacion);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Indicates whether or not any properties on this object were changed since the last 
		///  time the object was loaded from the database.
		/// </summary>
		/// <returns>true if any property was changed.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null) return true;
			// Like IsPropertyChanged, this counts the entity as changed while _originalData is
			// null.
			retVal = retVal  || (this.entityData.IdSysSiloAlternativo != this._originalData.IdSysSiloAlternativo);
			retVal = retVal  || (this.entityData.IdTabla != this._originalData.IdTabla);
			retVal = retVal  || (this.entityData.IdDocumento != this._originalData.IdDocumento);
			retVal = retVal  || (this.entityData.IdSysSilo != this._originalData.IdSysSilo);
			retVal = retVal  || (this.entityData.Orden != this._originalData.Orden);
			retVal = retVal  || (this.entityData.IdOperacion != this._originalData.IdOperacion);
			return retVal;
		}
		/// <summary>
		/// Rebuilds the record from the accepted values; with no snapshot it returns a copy of the
		/// current state.
		/// </summary>
		public SilosAlternativos GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateSilosAlternativos(_originalData.IdSysSiloAlternativo, _originalData.IdTabla, _originalData.IdDocumento, _originalData.IdSysSilo, _originalData.Orden, _originalData.IdOperacion);
			else
				return (SilosAlternativos)this.Clone();
		}
		#endregion
			
		#region Comparison/Misc Methods

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null)
			{
				// DBNull is treated as never equal, so database nulls do not match any record.
				if ((Object1 != System.DBNull.Value) && (Object1 is SilosAlternativosBase))
					return ValueEquals(this, (SilosAlternativosBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Returns the hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of every field; a null IdDocumento hashes like an empty string, which matches
			// ValueEquals treating two nulls as equal.
			return this.IdSysSiloAlternativo.GetHashCode()^this.IdTabla.GetHashCode()^((this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode())^this.IdSysSilo.GetHashCode()^this.Orden.GetHashCode()^this.IdOperacion.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object
		/// </summary>
		public virtual bool Equals(SilosAlternativosBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified SilosAlternativosBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first SilosAlternativosBase to compare.</param>
		/// <param name="Object2">The second SilosAlternativosBase to compare.</param>
		public static bool ValueEquals(SilosAlternativosBase Object1, SilosAlternativosBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null means not equal; two nulls were caught by the line above.
			if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (Object1.IdSysSiloAlternativo != Object2.IdSysSiloAlternativo) equal = false;
			if (Object1.IdTabla != Object2.IdTabla) equal = false;
			// Two null IdDocumento values count as equal; a null and a non-null one do not.
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento) equal = false;
			}
			else if ((Object1.IdDocumento == null ^ Object2.IdDocumento == null)) 
			{ 
				equal = false; 
			}
			if (Object1.IdSysSilo != Object2.IdSysSilo) equal = false;
			if (Object1.Orden != Object2.Orden) equal = false;
			if (Object1.IdOperacion != Object2.IdOperacion) equal = false;
			return equal;
		}

		#endregion
		#region IComponent Members
		/// <summary>
		/// The <see cref="SilosAlternativos"/> Site.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// The Disposed Event.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers no longer see the
			// owning list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases resources used by the entity and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = this.Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Holds a mapping of the given key for this <see cref="SilosAlternativos"/>.
		/// </summary>
		[XmlIgnore]		
		public virtual SilosAlternativosKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current IdSysSiloAlternativo; the key then writes
					// back to this entity when it changes.
					_entityId = new SilosAlternativosKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the assigned key to this entity so later key edits flow back into it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}	
		
		/// <summary>
		/// <para>Gets or sets the current <see cref="EntityState"/> for this instance.
		/// </para>
		/// </summary>
		/// <value>The current EntityState.</value>
		/// <remarks>This property must be set to <c>EntityState.Added</c> in order to save a new instance
		/// for an entity that implements an automatic <c>IDENTITY</c> column.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State lives in entityData, so CancelEdit and CancelChanges also restore the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// <para>Gets or sets an object to track changes to this entity's state.
		/// </para>
		/// </summary>
		/// <value>The tracking object.</value>
		/// <remarks>This is an internal property specified to provide information 
		/// for object/relational mapping frameworks against the entities.
		/// </remarks>
		[XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("SilosAlternativos").Append("|").Append( IdSysSiloAlternativo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, which keeps the lazily built key available.
				if (value != null)
					entityTrackingKey = value;
			}
		}//end EntityTrackingKey

		/// <summary>
		/// <para>Generates a basic description of the <see cref="SilosAlternativos"/> instance.
		/// </para>
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- IdSysSiloAlternativo: {0}{6}- IdTabla: {1}{6}- IdDocumento: {2}{6}- IdSysSilo: {3}{6}- Orden: {4}{6}- IdOperacion: {5}{6}",this.IdSysSiloAlternativo, this.IdTabla, (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()), this.IdSysSilo, this.Orden, this.IdOperacion, Environment.NewLine, GetType());
		}

		/// <summary>
		/// Invokes the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(SilosAlternativosColumn column)		
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Invokes the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(SilosAlternativosColumn column)		
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Invokes the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(SilosAlternativosColumn column, object value)		
		{
			if (!this.SuppressEntityEvents)
			{
				SilosAlternativosEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new SilosAlternativosEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Invokes the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(SilosAlternativosColumn column, object value)		
		{
			if (!this.SuppressEntityEvents)
			{
				SilosAlternativosEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new SilosAlternativosEventArgs(column, value));
				}
				// The parent list is notified only after ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// For internal use.
		/// </summary>
		[Browsable(false)]
		public SilosAlternativosBase.SilosAlternativosEntityData OriginalData
		{
			get { return this._originalData; }
		}
		/// <summary>Indicates whether or not this entity instance is meant 
		/// for internal use only.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{
			get { return false; }
		}
		#endregion
	
		#region EntityData Property
		/// <summary>
		/// For Internal Use.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SilosAlternativosEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// New data starts as Added, so a fresh record is treated as an insert until its state
			/// is changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			public long IdSysSiloAlternativo = (long)0;
			public long OriginalIdSysSiloAlternativo = (long)0;
			public int IdTabla = (int)0;
			public string IdDocumento = null;
			public int IdSysSilo = (int)0;
			public int Orden = (int)0;
			public int IdOperacion = (int)0;
			#endregion
	
			#region Source Type Members
			private GPSilo _idSysSiloSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual GPSilo IdSysSiloSource
			{
				get { return _idSysSiloSource; }
				set { _idSysSiloSource = value; }
			}

			private Tabla _idTablaSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Tabla IdTablaSource
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}
			#endregion
			
			/// <summary>
			/// Object-level clone.
			/// </summary>
			/// <remarks>
			/// There is no need to pass an IDictionary into this method.  
			/// Cloning this object requires a different level of implementation, since
			/// EntityData objects are allowed to share a reference for a given database row.
			/// </remarks>
			public object Clone()
			{
				// Source entities are copied in full here, unlike the dictionary overload, which
				// reuses copies already made.
				SilosAlternativosBase.SilosAlternativosEntityData copy = new SilosAlternativosBase.SilosAlternativosEntityData();
				copy.IdSysSiloAlternativo = this.IdSysSiloAlternativo;
				copy.OriginalIdSysSiloAlternativo = this.OriginalIdSysSiloAlternativo;
				copy.IdTabla = this.IdTabla;
				copy.IdDocumento = this.IdDocumento;
				copy.IdSysSilo = this.IdSysSilo;
				copy.Orden = this.Orden;
				copy.IdOperacion = this.IdOperacion;
				if (this.IdSysSiloSource != null)
					copy.IdSysSiloSource = SilosAlternativosBase.MakeCopyOf(this.IdSysSiloSource) as GPSilo;
				if (this.IdTablaSource != null)
					copy.IdTablaSource = SilosAlternativosBase.MakeCopyOf(this.IdTablaSource) as Tabla;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Object-level clone.
			/// </summary>
			/// <remarks>
			/// This implementation requires passing an IDictionary.
			/// EntityData objects are allowed to share a reference for a given database row.
			/// </remarks>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A fresh dictionary means no copies are shared with any earlier copy operation.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				SilosAlternativosBase.SilosAlternativosEntityData copy = new SilosAlternativosBase.SilosAlternativosEntityData();
				copy.IdSysSiloAlternativo = this.IdSysSiloAlternativo;
				copy.OriginalIdSysSiloAlternativo = this.OriginalIdSysSiloAlternativo;
				copy.IdTabla = this.IdTabla;
				copy.IdDocumento = this.IdDocumento;
				copy.IdSysSilo = this.IdSysSilo;
				copy.Orden = this.Orden;
				copy.IdOperacion = this.IdOperacion;
				if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
					copy.IdSysSiloSource = (existingCopies[this.IdSysSiloSource] as GPSilo);
				else
					copy.IdSysSiloSource = SilosAlternativosBase.MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					copy.IdTablaSource = (existingCopies[this.IdTablaSource] as Tabla);
				else
					copy.IdTablaSource = SilosAlternativosBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Gets or sets the internal EntityState.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}//end SilosAlternativosEntityData
		#endregion
	}//End Class
} //End Namespace
