#pragma warning disable 1591

using System;
using System.Text;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for the ParametroLineaOF class. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ParametroLineaOFBase
		: EntityBase, IParametroLineaOF, IEntityId<ParametroLineaOFKey>, IEntity, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members
		private ParametroLineaOFEntityData entityData;
		private ParametroLineaOFEntityData _originalData;
	
		private ParametroLineaOFEntityData backupData;
		string entityTrackingKey;
		
		[NonSerialized]
		private TList<ParametroLineaOF> parentCollection;

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Events
		/// <summary>
		/// Static event raised when AddValidationRules occurs.
		/// </summary>
		static public event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs before the value of a field in the current instance of the <see cref="ParametroLineaOF"/> class is changed.
		/// </summary>
		[field:NonSerialized]
		public event ParametroLineaOFEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the value of a field in the current instance of the <see cref="ParametroLineaOF"/> class is changed.
		/// </summary>
		[field:NonSerialized]
		public event ParametroLineaOFEventHandler ColumnChanged;
		#endregion		
		
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOFBase"/> class.
		/// </summary>
		public ParametroLineaOFBase()
		{
			this.entityData = new ParametroLineaOFEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Ctor creates instance from existing values.
		/// </summary>
		public ParametroLineaOFBase(int _idParametroLineaOF, int _idParametroProduccion, string _nombreParametro, long _idLineaOF, string _valorParametro, string _observacionesProduccion, int? _idNode)
		{
			this.entityData = new ParametroLineaOFEntityData();
			this.backupData = null;
			
			this.IdParametroLineaOF = _idParametroLineaOF;
			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdLineaOF = _idLineaOF;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}
		
		public static ParametroLineaOF CreateParametroLineaOF(int _idParametroLineaOF, int _idParametroProduccion, string _nombreParametro, long _idLineaOF, string _valorParametro, string _observacionesProduccion, int? _idNode)
		{
			ParametroLineaOF newParametroLineaOF = new ParametroLineaOF();
			newParametroLineaOF.IdParametroLineaOF = _idParametroLineaOF;
			newParametroLineaOF.IdParametroProduccion = _idParametroProduccion;
			newParametroLineaOF.NombreParametro = _nombreParametro;
			newParametroLineaOF.IdLineaOF = _idLineaOF;
			newParametroLineaOF.ValorParametro = _valorParametro;
			newParametroLineaOF.ObservacionesProduccion = _observacionesProduccion;
			newParametroLineaOF.IdNode = _idNode;
			return newParametroLineaOF;
		}
					
		#endregion Construction
	
		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the IdParametroLineaOF property. 
		///		
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdParametroLineaOF
		{
			get
			{
				return this.entityData.IdParametroLineaOF; 
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and EntityState
				// stays as it is.
				if (this.entityData.IdParametroLineaOF == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged the new one; handlers
				// that compare the two depend on this order.
				OnColumnChanging(ParametroLineaOFColumn.IdParametroLineaOF, this.entityData.IdParametroLineaOF);
				
				// A primary key column cannot be DBNull.
				this.entityData.IdParametroLineaOF = value;
				// Keeps the cached key object in step with the primary key; without this, EntityId
				// would keep reporting the previous id.
				this.EntityId.IdParametroLineaOF = value;

				// Only Unchanged moves to Changed; Added, Deleted or other states are kept, so a
				// new row edited before saving stays Added.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.IdParametroLineaOF, this.entityData.IdParametroLineaOF);
				OnPropertyChanged("IdParametroLineaOF");
			}
		}
		
		/// <summary>
		///		Gets the Original IdParametroLineaOF property. 
		///		A primary key column cannot be DBNull.
		/// </summary>
		/// <value>This type is int.</value>
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdParametroLineaOF
		{
			get
			{
				return this.entityData.OriginalIdParametroLineaOF;
			}
			
			set
			{
				this.entityData.OriginalIdParametroLineaOF = value;
			}
		}

		
		/// <summary>
		/// 	Gets or sets the IdParametroProduccion property. 
		///		Clave foránea hacia la fuente: ParametroProduccion.IdParametroProduccion.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdParametroProduccion
		{
			get
			{
				return this.entityData.IdParametroProduccion; 
			}
			
			set
			{
				if (this.entityData.IdParametroProduccion == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);
					
				this.entityData.IdParametroProduccion = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);
				OnPropertyChanged("IdParametroProduccion");
			}
		}

		
		/// <summary>
		/// 	Gets or sets the NombreParametro property. 
		///		
		/// </summary>
		/// <value>This type is string.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string NombreParametro
		{
			get
			{
				return this.entityData.NombreParametro; 
			}
			
			set
			{
				if (this.entityData.NombreParametro == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.NombreParametro, this.entityData.NombreParametro);
					
				this.entityData.NombreParametro = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.NombreParametro, this.entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdLineaOF property. 
		///		Clave foránea hacia la fuente: LineaOF.IdLineaOF.
		/// </summary>
		/// <value>This type is long.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual long IdLineaOF
		{
			get
			{
				return this.entityData.IdLineaOF; 
			}
			
			set
			{
				if (this.entityData.IdLineaOF == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.IdLineaOF, this.entityData.IdLineaOF);
					
				this.entityData.IdLineaOF = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.IdLineaOF, this.entityData.IdLineaOF);
				OnPropertyChanged("IdLineaOF");
			}
		}

		
		/// <summary>
		/// 	Gets or sets the ValorParametro property. 
		///		
		/// </summary>
		/// <value>This type is string.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string ValorParametro
		{
			get
			{
				return this.entityData.ValorParametro; 
			}
			
			set
			{
				if (this.entityData.ValorParametro == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.ValorParametro, this.entityData.ValorParametro);
					
				this.entityData.ValorParametro = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.ValorParametro, this.entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}

		
		/// <summary>
		/// 	Gets or sets the ObservacionesProduccion property. 
		///		
		/// </summary>
		/// <value>This type is string.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string ObservacionesProduccion
		{
			get
			{
				return this.entityData.ObservacionesProduccion; 
			}
			
			set
			{
				if (this.entityData.ObservacionesProduccion == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);
					
				this.entityData.ObservacionesProduccion = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}

		
		/// <summary>
		/// 	Gets or sets the IdNode property. 
		///		Clave foránea hacia la fuente: OrganizacionActivo.IdNode.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int? IdNode
		{
			get
			{
				return this.entityData.IdNode; 
			}
			
			set
			{
				if (this.entityData.IdNode == value)
					return;

				OnColumnChanging(ParametroLineaOFColumn.IdNode, this.entityData.IdNode);
					
				this.entityData.IdNode = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLineaOFColumn.IdNode, this.entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		//Relationship Entity Properties
		
		///<summary>
		///	Gets or sets the LineaOF property.
		///	FK_ParametroLineaOF_LineaOF Description: Clave foránea hacia la fuente: LineaOF.IdLineaOF
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineaOF IdLineaOFSource
		{
			get
			{
				return this.entityData.IdLineaOFSource;
			}
			
			set
			{
				this.entityData.IdLineaOFSource = value;
			}
		}
		
		///<summary>
		///	Gets or sets the OrganizacionActivo property.
		///	FK_ParametroLineaOF_OrganizacionActivo Description: Clave foránea hacia la fuente: OrganizacionActivo.IdNode
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return this.entityData.IdNodeSource;
			}
			
			set
			{
				this.entityData.IdNodeSource = value;
			}
		}
		
		///<summary>
		///	Gets or sets the ParametroProduccion property.
		///	FK_ParametroLineaOF_ParametroProduccion Description: Clave foránea hacia la fuente: ParametroProduccion.IdParametroProduccion
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ParametroProduccion IdParametroProduccionSource
		{
			get
			{
				return this.entityData.IdParametroProduccionSource;
			}
			
			set
			{
				this.entityData.IdParametroProduccionSource = value;
			}
		}
		#endregion "Relationship Entity Properties"

		/// <summary>
		/// Adds the validation rules for the properties of this type.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Length limits in characters: name 150, value 4000 and notes 512. A null string is
			// not affected by these limits.
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));

			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));

			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));

			// Subscribers to this static event add rules for every instance of the type, and they
			// run after the three length rules above.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Data Properties
		
		#region TableName
		/// <summary>
		/// Gets the associated database table name for this type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "ParametroLineaOF"; 
			}
		}
		#endregion
		
		#region TableColumns
		/// <summary>
		/// Gets an array of ColumnNames for this Type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
					"IdParametroLineaOF",
					"IdParametroProduccion",
					"NombreParametro",
					"IdLineaOF",
					"ValorParametro",
					"ObservacionesProduccion",
					"IdNode"};
			}
		}
		#endregion
		
				#region CancelAddNew event
		/// <summary>
		/// Occurs When CancelAddNew is called explicitly by a client or a throug a DataBinding event.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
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
		
		/// <summary>	
		/// a delegate that represetns the method
		///	that handles the <see cref="CancelAddNew"/> for the current instance. 
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#endregion "Data Properties"

		#region IEditableObject Members BeginEdit CancelEdit EndEdit
		
		/// <summary>
		/// Snapshot the field data once per edit session; a second BeginEdit while inTxn is true is
		/// ignored, so nested BeginEdit calls from data binding keep the first snapshot rather than
		/// overwriting it with already-edited values.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(inTxn == false)
			{
				this.backupData = (ParametroLineaOFBase.ParametroLineaOFEntityData)this.entityData.Clone();
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if( inTxn == true)
			{
				// Restores the snapshot by reference, and the snapshot carries its own
				// EntityState, so the state reverts together with the field values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is removed from the parent
				// collection, so an abandoned new row never stays in the list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((ParametroLineaOF) this);
				}
			}
		}
		

		/// <summary>
		/// Occurs when the user has finished editing the row (either EndEdit or AcceptChanges has been called)
		/// and the row has been in Edit mode. The contained row's proposed value are copied to the current value.
		/// </summary> 
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// EndEdit outside an edit session does nothing, so no state change happens unless
			// BeginEdit came first.
			if(inTxn == true)
			{			
				this.backupData = null;
				if(IsDirty)
				{
					// A dirty row created through binding becomes Added on its first commit; an
					// existing row only moves from Unchanged to Changed, so Added or Deleted are
					// never downgraded here.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when the row is not dirty, so a later CancelEdit will not remove a
				// committed row from its collection.
				this.bindingIsNew = false;
				inTxn = false;

			}
		}
		#endregion

		#region Parent Collection Property
		/// <summary>
		/// Gets/Sets a reference to the collection that contains this instance.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<ParametroLineaOF>;
			}
		}
		#endregion 

		#region OnEntityChanged
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents )
			{
				// Collection notification is deferred while an edit session is open, so
				// per-keystroke changes inside BeginEdit/EndEdit do not reach the parent
				// collection.
				if ( !this.inTxn && parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as ParametroLineaOF);
				}
			}
		}
		#endregion 
		
		#region Copy Methods

		/// <summary>
		///		Returns a Copy of this instance, but as its base Entity Type, ParametroLineaOF.
		/// </summary>
		/// <returns>Copy of the <see cref="ParametroLineaOF"/> instance.</returns>
		protected virtual ParametroLineaOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			//Make a copy as its base EntityType.
			ParametroLineaOF copy = new ParametroLineaOF();

			// The original is registered before related objects are copied, so a cycle that leads
			// back to this instance reuses this copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while fields are filled, so the copy raises no ColumnChanging or
			// ColumnChanged events and does not notify any collection.
			copy.SuppressEntityEvents = true;
			copy.IdParametroLineaOF = this.IdParametroLineaOF;
			copy.OriginalIdParametroLineaOF = this.OriginalIdParametroLineaOF;
			copy.IdParametroProduccion = this.IdParametroProduccion;
			copy.NombreParametro = this.NombreParametro;
			copy.IdLineaOF = this.IdLineaOF;
			copy.ValorParametro = this.ValorParametro;
			copy.ObservacionesProduccion = this.ObservacionesProduccion;
			copy.IdNode = this.IdNode;

			//Copy all the Object for this entity
			if(this.IdLineaOFSource != null)
			{
				if (existingCopies.Contains(this.IdLineaOFSource))
				{
					copy.IdLineaOFSource = existingCopies[this.IdLineaOFSource] as LineaOF;
				}
				else
				{
					copy.IdLineaOFSource = MakeCopyOf(this.IdLineaOFSource, existingCopies) as LineaOF;
				}
			}
			
			if(this.IdNodeSource != null)
			{
				if (existingCopies.Contains(this.IdNodeSource))
				{
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				}
				else
				{
					copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
			}
			
			if(this.IdParametroProduccionSource != null)
			{
				if (existingCopies.Contains(this.IdParametroProduccionSource))
				{
					copy.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
				}
				else
				{
					copy.IdParametroProduccionSource = MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				}
			}
			
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// State is copied last because the property setters above move an Unchanged copy to
			// Changed; this restores the source state exactly.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a Copy of this instance, but as its base Entity Type, ParametroLineaOF.
		/// </summary>
		/// <returns>Copy of the <see cref="ParametroLineaOF"/> instance.</returns>
		public virtual ParametroLineaOF Copy()
		{
			return this.Copy(null);
		}

		#endregion Copy Methods

		#region ICloneable Members

		/// <summary>
		/// Clones this instance, its dependent Properties, and collection properties.
		/// </summary>
		/// <returns>A Clone of this instance</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Clones this instance using an existing IDictionary instance for tracking previous copies.
		/// </summary>
		/// <returns>A copy of the specified object.</returns>
		/// <exception cref="NotSupportedException">One of the objects in the graph does not support the ICloneable interface.</exception>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		static public object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			// Only ICloneable is tried here; without it the call throws NotSupportedException
			// rather than sharing the reference.
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is preferred so the shared dictionary travels down the graph; plain
			// ICloneable is the fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep Copies this instance, its dependent Properties, and collection properties.
		/// </summary>
		/// <returns>A Deep Clone of this instance</returns>
		public virtual ParametroLineaOF DeepCopy()
		{
			return EntityHelper.Clone<ParametroLineaOF>(this as ParametroLineaOF);
		}
		#endregion

		#region CancelChanges
		/// <summary>
		/// Cancels any pending Changes made to the Entity.
		/// </summary>	
		public override void CancelChanges()
		{
			// Reverts an changes that were marked as pending.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			// CancelEdit first, so an open edit session is closed and its snapshot dropped before
			// the data is replaced; otherwise a later EndEdit would act on stale session flags.
			obj.CancelEdit();
			
			// Cancel changes to the Entity
			this.entityData = null;
					
			// If the orignial data is not null then copy it otherwise create a new struct.
			if(this._originalData != null)
			{
				// A clone is used so later edits cannot alter the baseline; CancelChanges can then
				// be called repeatedly with the same result.
				this.entityData = (ParametroLineaOFEntityData)_originalData.Clone();
			}
			else
			{
				this.entityData = new ParametroLineaOFEntityData();
			}
		}
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Commits all the changes made to this instance, and optionally submit the changes to the database.
		/// </summary>
		public override void AcceptChanges()
		{
			// AcceptChanges
			base.AcceptChanges();
			
			// reset the _originalData.
			this._originalData = null;
			// The baseline is cloned after base.AcceptChanges so it captures the state that the
			// base class sets while accepting.
			this._originalData = (ParametroLineaOFEntityData)this.entityData.Clone();

		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specified ParametroLineaOFColumn value has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(ParametroLineaOFColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case ParametroLineaOFColumn.IdParametroLineaOF:
					// _originalData is only set by AcceptChanges, so before the first
					// AcceptChanges the entity counts as changed.
					return this.entityData.IdParametroLineaOF != this._originalData.IdParametroLineaOF;

				case ParametroLineaOFColumn.IdParametroProduccion:
					return this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion;

				case ParametroLineaOFColumn.NombreParametro:
					return this.entityData.NombreParametro != this._originalData.NombreParametro;

				case ParametroLineaOFColumn.IdLineaOF:
					return this.entityData.IdLineaOF != this._originalData.IdLineaOF;

				case ParametroLineaOFColumn.ValorParametro:
					return this.entityData.ValorParametro != this._originalData.ValorParametro;

				case ParametroLineaOFColumn.ObservacionesProduccion:
					return this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion;

				case ParametroLineaOFColumn.IdNode:
					return this.entityData.IdNode != this._originalData.IdNode;

				default:
					return false;
			}
			
		}
		#endregion
		

		#region ToStringProperties
		/// <summary>
		/// To the string properties.
		/// </summary>
		public string ToStringProperties()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			ToStringProperties(sb);
			
			return sb.ToString();
		}
		
		/// <summary>
		/// To the string properties.
		/// </summary>
		/// <param name="sb">The sb.</param>
		public virtual void ToStringProperties(StringBuilder sb)
		{
			sb.Append(String.Concat("IdParametroLineaOF: ", this.IdParametroLineaOF, ((char)13)));
			sb.Append(String.Concat("IdParametroProduccion: ", this.IdParametroProduccion, ((char)13)));
			sb.Append(String.Concat("NombreParametro: ", (this.NombreParametro == null ? "null" : this.NombreParametro.ToString()), ((char)13)));
			sb.Append(String.Concat("IdLineaOF: ", this.IdLineaOF, ((char)13)));
			sb.Append(String.Concat("ValorParametro: ", (this.ValorParametro == null ? "null" : this.ValorParametro.ToString()), ((char)13)));
			sb.Append(String.Concat("ObservacionesProduccion: ", (this.ObservacionesProduccion == null ? "null" : this.ObservacionesProduccion.ToString()), ((char)13)));
			sb.Append(String.Concat("IdNode: ", (!this.IdNode.HasValue ? "null" : this.IdNode.Value.ToString()), ((char)13)));
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Returns a new instance of the ParametroLineaOF object class
		/// whose property values are from the original values in this instance.
		/// </summary>
		/// <returns>A new Entity instance whose property values are the original values in this instance.</returns>
		public ParametroLineaOF GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				return ParametroLineaOFBase.CreateParametroLineaOF( this._originalData.IdParametroLineaOF,  this._originalData.IdParametroProduccion,  this._originalData.NombreParametro,  this._originalData.IdLineaOF,  this._originalData.ValorParametro,  this._originalData.ObservacionesProduccion,  this._originalData.IdNode);
			}
			else
			{
				// With no baseline, the current values are returned as the original, so the result
				// equals the entity rather than reflecting any earlier data.
				return (ParametroLineaOF) this.Clone();
			}
		}
		#endregion

		#region static ValueEquals
		/// <summary>
		/// Overrides the Equals Method
		/// </summary>
		/// <param name="Object1">A ParametroLineaOF instance.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; any ParametroLineaOFBase subclass
			// is compared by value, whatever its runtime type.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroLineaOFBase)
			{
				return ParametroLineaOFBase.ValueEquals(this, (ParametroLineaOFBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Gets the Hashcode
		/// </summary>
		/// <returns>Integer Value</returns>
		public override int GetHashCode()
		{
			// XOR of the field hashes; it changes whenever a field changes, so an instance used as
			// a hash key must not be edited while stored. Equal values in swapped fields can give
			// equal hashes.
			return 	this.IdParametroLineaOF.GetHashCode() ^ 
				this.IdParametroProduccion.GetHashCode() ^ 
				((this.NombreParametro == null ? string.Empty :
					this.NombreParametro.ToString()).GetHashCode()) ^ 
				this.IdLineaOF.GetHashCode() ^ 
				((this.ValorParametro == null ? string.Empty :
					this.ValorParametro.ToString()).GetHashCode()) ^ 
				((this.ObservacionesProduccion == null ? string.Empty :
					this.ObservacionesProduccion.ToString()).GetHashCode()) ^ 
				((!this.IdNode.HasValue ? string.Empty :
					this.IdNode.Value.ToString()).GetHashCode()) ;
		}		

		/// <summary>
		/// Compares to objects with the Object.Equals-Method.
		/// </summary>
		/// <param name="toObject">The object to compare to</param>
		/// <returns>True if objects are of same type and contain the same property values.</returns>
		public virtual bool Equals(ParametroLineaOFBase toObject)
		{
			if ((object)toObject == null) return false;
			
			return ParametroLineaOFBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two ParametroLineaOF instances for values equailty.
		/// </summary>
		/// <returns>True if both objects are considered equal.</returns>
		public static bool ValueEquals(ParametroLineaOFBase Object1, ParametroLineaOFBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; after this line both arguments
			// are known to be non-null.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			
			// Compare all Value Type Properties and Byte arrays
			
			if (!(Object1.IdParametroLineaOF == Object2.IdParametroLineaOF))
				equal = false;
			
			if (!(Object1.IdParametroProduccion == Object2.IdParametroProduccion))
				equal = false;
			
			// Both-null counts as equal and one-null as unequal; an empty string and null are
			// different values.
			if (Object1.NombreParametro != null && Object2.NombreParametro != null)
			{
				if (Object1.NombreParametro != Object2.NombreParametro)
					equal = false;
			}
			else if (Object1.NombreParametro == null ^ Object2.NombreParametro == null)
			{
				equal = false;
			}

			if (!(Object1.IdLineaOF == Object2.IdLineaOF))
				equal = false;
			
			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro)
					equal = false;
			}
			else if (Object1.ValorParametro == null ^ Object2.ValorParametro == null)
			{
				equal = false;
			}

			if (Object1.ObservacionesProduccion != null && Object2.ObservacionesProduccion != null)
			{
				if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
					equal = false;
			}
			else if (Object1.ObservacionesProduccion == null ^ Object2.ObservacionesProduccion == null)
			{
				equal = false;
			}

			if (Object1.IdNode.HasValue && Object2.IdNode.HasValue)
			{
				if(!(Object1.IdNode.Value == Object2.IdNode.Value))
					equal = false;
			}
			else if (!Object1.IdNode.HasValue ^ !Object2.IdNode.HasValue){
				equal = false;
			} 
			
			return equal;
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Creates a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// Contents of the ParametroLineaOF instance as a string
		/// </returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{8}{7}- IdParametroLineaOF: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdLineaOF: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}", this.IdParametroLineaOF, this.IdParametroProduccion, (this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()), this.IdLineaOF, (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()), (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()), (!this.IdNode.HasValue ? string.Empty : this.IdNode.Value.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region IComponent Members
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		#endregion
				
		#region IDisposable Members
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// parentCollection is released before Disposed is raised, so handlers for Disposed
			// cannot reach the collection through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resourced used by the component
		/// </summary>
		/// <param name="disposing">
		/// True if managed resources should be explicitly disposed; false if unmanaged resources should be disposed.</param>
		/// <remarks>
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer
		///	and you should not reference other objects. Only unmanaged resources can be disposed.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion	

		#region EntityId Property

		/// <summary>
		/// Gets/Sets the EntityId, which wraps the the entity's PK properties into a class instance.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroLineaOFKey EntityId
		{
			get
			{
				if(this._entityId == null)
				{
					this._entityId = new ParametroLineaOFKey(this);
				}
				return this._entityId;
			}
			set
			{
				// The key is pointed back at this entity before it is stored, so key and entity
				// stay linked; null clears the cache and the getter rebuilds it from this entity.
				if(value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}

		#endregion EntityId Property
			
		#region Private EntityId
		ParametroLineaOFKey _entityId;
		#endregion Private EntityId
		
		
		#region Special Value Properties
		#region EntityState Property
		/// <summary>
		/// Indicates State of the Entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}

			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets the key used to track changes to this object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once from the id in effect at first read, and is not
				// rebuilt when IdParametroLineaOF changes later. For example, id 42 gives
				// "ParametroLineaOF|42".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("ParametroLineaOF").Append("|").Append( IdParametroLineaOF.ToString()).ToString();

				return this.entityTrackingKey;
			}
			
			set
			{
				// A null assignment is ignored, so once set the key can never be cleared back to
				// lazy rebuilding.
				if(value!=null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region OnColumnChanged/ing, OriginalData, Events

		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event using the default instance of <see cref="EventArgs"/> (no column, no value).
		/// </summary>
		public virtual void OnColumnChanging(ParametroLineaOFColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event using the default instance of <see cref="EventArgs" /> (no column, no value).
		/// </summary>
		public virtual void OnColumnChanged(ParametroLineaOFColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">Input column.</param>
		/// <param name="value">Input value.</param>
		public virtual void OnColumnChanging(ParametroLineaOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ParametroLineaOFEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ParametroLineaOFEventArgs(column, value));
				}
			}
				
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">Changed Column/</param>
		/// <param name="value">Changed value.</param>
		public virtual void OnColumnChanged(ParametroLineaOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ParametroLineaOFEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ParametroLineaOFEventArgs(column, value));
				}
				
				OnEntityChanged();
			}
			
		}
		#endregion

		/// <summary>
		/// Maintains the Original Values for this instance.
		/// </summary>
		/// <value>A <see cref="ParametroLineaOFEntityData" /> instance.</value>
		[Browsable(false)]
		public ParametroLineaOFEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		#endregion

		#region IsInternal
		/// <summary>
		/// Indicates whether this type is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region Has Data Changed
		/// <summary>
		/// The HasDataChanged method compares the Current Values to the Original Values.
		/// </summary>
		/// <returns>True if the Current Values not same as the Original Values</returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			// Before the first AcceptChanges _originalData is null and this returns true.
			hasDataChanged |= (this.entityData.IdParametroLineaOF != this._originalData.IdParametroLineaOF);
			hasDataChanged |= (this.entityData.IdParametroProduccion != this._originalData.IdParametroProduccion);
			// String != is value equality in C#, so a reassigned but equal string does not count
			// as a change; null versus empty string does.
			hasDataChanged |= (this.entityData.NombreParametro != this._originalData.NombreParametro);
			hasDataChanged |= (this.entityData.IdLineaOF != this._originalData.IdLineaOF);
			hasDataChanged |= (this.entityData.ValorParametro != this._originalData.ValorParametro);
			hasDataChanged |= (this.entityData.ObservacionesProduccion != this._originalData.ObservacionesProduccion);
			hasDataChanged |= (this.entityData.IdNode != this._originalData.IdNode);
			
			return hasDataChanged;
		}
		#endregion
		
		#region ParametroLineaOFEntityData
		/// <summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code. 
		/// Represents a <see cref="ParametroLineaOF" /> object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class ParametroLineaOFEntityData : ICloneable, ICloneableEx
		{			
			/// <summary>
			/// Specifies the IdParametroLineaOF property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is int.</value>
			public int IdParametroLineaOF;		
			/// <summary>
			///		Specifies the Original IdParametroLineaOF property. 
			///		A primary key column cannot be DBNull.
			/// </summary>
			/// <value>This type is int.</value>
			public int OriginalIdParametroLineaOF;
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as a row to insert until
			/// AcceptChanges or a loader changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Specifies the IdParametroProduccion property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is int.</value>
			public int IdParametroProduccion = (int)0; 
			/// <summary>
			/// Specifies the NombreParametro property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is string.</value>
			public string NombreParametro = null; 
			/// <summary>
			/// Specifies the IdLineaOF property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is long.</value>
			public long IdLineaOF = (long)0; 
			/// <summary>
			/// Specifies the ValorParametro property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is string.</value>
			public string ValorParametro = null; 
			/// <summary>
			/// Specifies the ObservacionesProduccion property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is string.</value>
			public string ObservacionesProduccion = null; 
			/// <summary>
			/// Specifies the IdNode property. 
			/// This type supports the framework infrastructure and is not intended to be used directly from your code.
			/// </summary>
			/// <value>This type is int.</value>
			public int? IdNode = default(int?); 

			private LineaOF _idLineaOFSource = null; 
			
			private OrganizacionActivo _idNodeSource = null; 
			
			private ParametroProduccion _idParametroProduccionSource = null; 
      
			/// <summary>
			/// Default Cstr for ParametroLineaOFEntityData class.
			/// </summary>
			public ParametroLineaOFEntityData()
			{}
			#region IMPLEMENTOINTERFACES

			/// <summary>
			/// Returns a Clone of this Entity
			/// </summary>
			public object Clone()
			{
				// Related objects are cloned without a tracking dictionary, so a cycle through
				// them is not detected here; the dictionary overload handles shared or cyclic
				// graphs.
				ParametroLineaOFEntityData _tmp = new ParametroLineaOFEntityData();
				_tmp.IdParametroLineaOF = this.IdParametroLineaOF;
				_tmp.OriginalIdParametroLineaOF = this.OriginalIdParametroLineaOF;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdLineaOF = this.IdLineaOF;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;

				// Copy all the Object for this entity
				if(this.IdLineaOFSource != null)
					_tmp.IdLineaOFSource = ParametroLineaOFBase.MakeCopyOf(this.IdLineaOFSource) as LineaOF;
				if(this.IdNodeSource != null)
					_tmp.IdNodeSource = ParametroLineaOFBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if(this.IdParametroProduccionSource != null)
					_tmp.IdParametroProduccionSource = ParametroLineaOFBase.MakeCopyOf(this.IdParametroProduccionSource) as ParametroProduccion;

				// Copying EntityState keeps a restored snapshot in the same state it had when
				// taken.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Returns a Clone of this Entity using an existing IDictionary to track dependent copies.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{			
				if(existingCopies == null)
					existingCopies = new Hashtable();

				ParametroLineaOFEntityData _tmp = new ParametroLineaOFEntityData();
				_tmp.IdParametroLineaOF = this.IdParametroLineaOF;
				_tmp.OriginalIdParametroLineaOF = this.OriginalIdParametroLineaOF;
				_tmp.IdParametroProduccion = this.IdParametroProduccion;
				_tmp.NombreParametro = this.NombreParametro;
				_tmp.IdLineaOF = this.IdLineaOF;
				_tmp.ValorParametro = this.ValorParametro;
				_tmp.ObservacionesProduccion = this.ObservacionesProduccion;
				_tmp.IdNode = this.IdNode;
				
				// Copy all the Object Properties for this entity
				if(this.IdLineaOFSource != null)
				{
					if (existingCopies.Contains(this.IdLineaOFSource))
						_tmp.IdLineaOFSource = existingCopies[this.IdLineaOFSource] as LineaOF;
					else
						_tmp.IdLineaOFSource = ParametroLineaOFBase.MakeCopyOf(this.IdLineaOFSource, existingCopies) as LineaOF;
				}
				if(this.IdNodeSource != null)
				{
					if (existingCopies.Contains(this.IdNodeSource))
						_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
					else
						_tmp.IdNodeSource = ParametroLineaOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				}
				if(this.IdParametroProduccionSource != null)
				{
					if (existingCopies.Contains(this.IdParametroProduccionSource))
						_tmp.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as ParametroProduccion;
					else
						_tmp.IdParametroProduccionSource = ParametroLineaOFBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as ParametroProduccion;
				}

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			#endregion

			#region NonSerialized Properties
			/// <summary>
			///  Gets or sets the entity state.
			/// </summary>
			/// <value></value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			
			#region LineaOF
			/// <summary>
			///	Gets or sets the LineaOF property.
			///	FK_ParametroLineaOF_LineaOF Description: Clave foránea hacia la fuente: LineaOF.IdLineaOF
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOF IdLineaOFSource
			{
				get
				{
					return this._idLineaOFSource;
				}
				
				set
				{
					this._idLineaOFSource = value;
				}
			}
			#endregion

			#region OrganizacionActivo
			/// <summary>
			///	Gets or sets the OrganizacionActivo property.
			///	FK_ParametroLineaOF_OrganizacionActivo Description: Clave foránea hacia la fuente: OrganizacionActivo.IdNode
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get
				{
					return this._idNodeSource;
				}
				
				set
				{
					this._idNodeSource = value;
				}
			}
			#endregion

			#region ParametroProduccion
			/// <summary>
			///	Gets or sets the ParametroProduccion property.
			///	FK_ParametroLineaOF_ParametroProduccion Description: Clave foránea hacia la fuente: ParametroProduccion.IdParametroProduccion
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametroProduccion IdParametroProduccionSource
			{
				get
				{
					return this._idParametroProduccionSource;
				}
				
				set
				{
					this._idParametroProduccionSource = value;
				}
			}
			#endregion
			#endregion "NonSerialized Properties"
			
		}
		#endregion ParametroLineaOFEntityData
	}
	
	#region ParametroLineaOFEventArgs
	/// <summary>
	/// ParametroLineaOFEventArgs.
	/// </summary>
	public class ParametroLineaOFEventArgs : System.EventArgs
	{
		private ParametroLineaOFColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOFEventArgs"/> class.
		/// </summary>
		public ParametroLineaOFEventArgs(ParametroLineaOFColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOFEventArgs"/> class.
		/// </summary>
		public ParametroLineaOFEventArgs(ParametroLineaOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public ParametroLineaOFColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}
#pragma warning restore 1591
