#region
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// This class is the base class for any <see cref="OrganizacionArticulo"/> implementation.
	/// It exists to allow customization on the actual <see cref="OrganizacionArticulo"/> class
	/// as it is ALWAYS recommended that you NEVER edit auto generated code.
	/// Please use the <see cref="OrganizacionArticulo"/> class for all references.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class OrganizacionArticuloBase 
		: EntityBase
		, IOrganizacionArticulo
		, IEntityId<OrganizacionArticuloKey>
	{
		#region Variable Declarations
		private OrganizacionArticuloBase.OrganizacionArticuloEntityData entityData;
		private OrganizacionArticuloBase.OrganizacionArticuloEntityData _originalData;
		private OrganizacionArticuloBase.OrganizacionArticuloEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// This reference is not serialized, so a deserialized entity has no parent list until one
		/// is assigned.
		/// </summary>
		[NonSerialized] private TList<OrganizacionArticulo> parentCollection;
		private OrganizacionArticuloKey _entityId;
		#endregion
		
		#region Static Events/Delegates
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Handles the cancellation of a newly added row.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs when a column value is changing in the current OrganizacionArticulo object.
		/// </summary>
		[field:NonSerialized]public event OrganizacionArticuloEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a column value has changed in the current OrganizacionArticulo object.
		/// </summary>
		[field:NonSerialized]public event OrganizacionArticuloEventHandler ColumnChanged;
		#endregion

		#region Private Fields
		private bool inTxn = false;
		
		System.ComponentModel.ISite _site = null;
		#endregion

		#region Constructors
	
		/// <summary>
		/// Constructs a new instance of the <see cref="OrganizacionArticuloBase"/> class.
		/// </summary>
		public OrganizacionArticuloBase()
		{
			entityData = new OrganizacionArticuloBase.OrganizacionArticuloEntityData();
			backupData = null;
		}		//end constructor
	
		/// <summary>
		/// Constructs a new instance of the <see cref="OrganizacionArticuloBase"/> class
		/// with the specified arguments.
		/// </summary>
		public OrganizacionArticuloBase(int _idNode, Nullable<int> _idParentNode, int _orden, string _nodePath, int _nodeDepth, string _idArticulo, string _descripcion, string _idFamilia, string _idSubFamilia, string _idDepartamento)
		{
			entityData = new OrganizacionArticuloBase.OrganizacionArticuloEntityData();
			backupData = null;

			this.IdNode = _idNode;
			this.IdParentNode = _idParentNode;
			this.Orden = _orden;
			this.NodePath = _nodePath;
			this.NodeDepth = _nodeDepth;
			this.IdArticulo = _idArticulo;
			this.Descripcion = _descripcion;
			this.IdFamilia = _idFamilia;
			this.IdSubFamilia = _idSubFamilia;
			this.IdDepartamento = _idDepartamento;
		}
		
		/// <summary>
		/// Creates a new <see cref="OrganizacionArticulo"/> instance with the specified arguments.
		/// </summary>
		public static OrganizacionArticulo CreateOrganizacionArticulo(int _idNode, Nullable<int> _idParentNode, int _orden, string _nodePath, int _nodeDepth, string _idArticulo, string _descripcion, string _idFamilia, string _idSubFamilia, string _idDepartamento)
		{
			OrganizacionArticulo newOrganizacionArticulo = new OrganizacionArticulo();
			newOrganizacionArticulo.IdNode = _idNode;
			newOrganizacionArticulo.IdParentNode = _idParentNode;
			newOrganizacionArticulo.Orden = _orden;
			newOrganizacionArticulo.NodePath = _nodePath;
			newOrganizacionArticulo.NodeDepth = _nodeDepth;
			newOrganizacionArticulo.IdArticulo = _idArticulo;
			newOrganizacionArticulo.Descripcion = _descripcion;
			newOrganizacionArticulo.IdFamilia = _idFamilia;
			newOrganizacionArticulo.IdSubFamilia = _idSubFamilia;
			newOrganizacionArticulo.IdDepartamento = _idDepartamento;
			return newOrganizacionArticulo;
		}
		#endregion Constructors
		
		#region Public Properties
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdNode
		{
			get { return entityData.IdNode; }
			set 
			{
				// Assigning an equal value is a no-op. No events fire and the state does not
				// change.
				if (entityData.IdNode == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdNode, entityData.IdNode);
				
				entityData.IdNode = value;
				
				// This keeps the key object in step with the entity. Without it, EntityId would
				// still report the old IdNode after the primary key column is edited. The
				// EntityTrackingKey below is not updated here.
				EntityId.IdNode = value;

		
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdNode, entityData.IdNode);
				
				// Notify a property changed.
				OnPropertyChanged("IdNode");
			}
		}
		/// <summary>
		/// Original value for IdNode.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual int OriginalIdNode
		{
			get { return entityData.OriginalIdNode; }
			set 
			{
				
				entityData.OriginalIdNode = value;
			}
		}		

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int> IdParentNode
		{
			get { return entityData.IdParentNode; }
			set 
			{
				if (entityData.IdParentNode == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdParentNode, entityData.IdParentNode);
				
				entityData.IdParentNode = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdParentNode, entityData.IdParentNode);
				
				// Notify a property changed.
				OnPropertyChanged("IdParentNode");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int Orden
		{
			get { return entityData.Orden; }
			set 
			{
				if (entityData.Orden == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.Orden, entityData.Orden);
				
				entityData.Orden = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.Orden, entityData.Orden);
				
				// Notify a property changed.
				OnPropertyChanged("Orden");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string NodePath
		{
			get { return entityData.NodePath; }
			set 
			{
				// This is an ordinal string comparison. Setting null over null, or the same text
				// again, does nothing.
				if (entityData.NodePath == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.NodePath, entityData.NodePath);
				
				entityData.NodePath = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.NodePath, entityData.NodePath);
				
				// Notify a property changed.
				OnPropertyChanged("NodePath");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int NodeDepth
		{
			get { return entityData.NodeDepth; }
			set 
			{
				if (entityData.NodeDepth == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.NodeDepth, entityData.NodeDepth);
				
				entityData.NodeDepth = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.NodeDepth, entityData.NodeDepth);
				
				// Notify a property changed.
				OnPropertyChanged("NodeDepth");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set 
			{
				if (entityData.IdArticulo == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdArticulo, entityData.IdArticulo);
				
				entityData.IdArticulo = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdArticulo, entityData.IdArticulo);
				
				// Notify a property changed.
				OnPropertyChanged("IdArticulo");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			set 
			{
				if (entityData.Descripcion == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.Descripcion, entityData.Descripcion);
				
				entityData.Descripcion = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.Descripcion, entityData.Descripcion);
				
				// Notify a property changed.
				OnPropertyChanged("Descripcion");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdFamilia
		{
			get { return entityData.IdFamilia; }
			set 
			{
				if (entityData.IdFamilia == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdFamilia, entityData.IdFamilia);
				
				entityData.IdFamilia = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdFamilia, entityData.IdFamilia);
				
				// Notify a property changed.
				OnPropertyChanged("IdFamilia");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdSubFamilia
		{
			get { return entityData.IdSubFamilia; }
			set 
			{
				if (entityData.IdSubFamilia == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdSubFamilia, entityData.IdSubFamilia);
				
				entityData.IdSubFamilia = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdSubFamilia, entityData.IdSubFamilia);
				
				// Notify a property changed.
				OnPropertyChanged("IdSubFamilia");
			}
		}
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			set 
			{
				if (entityData.IdDepartamento == value)
					return;
		
				// value is changing, notify subscribers
				OnColumnChanging(OrganizacionArticuloColumn.IdDepartamento, entityData.IdDepartamento);
				
				entityData.IdDepartamento = value;
				
				// mark this object instance as dirty only when we attempt to set the 
				// value that is different from the one already defined.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// value has changed, notify subscribers
				OnColumnChanged(OrganizacionArticuloColumn.IdDepartamento, entityData.IdDepartamento);
				
				// Notify a property changed.
				OnPropertyChanged("IdDepartamento");
			}
		}
		[XmlIgnore]
		[Browsable( false )]
		[Bindable( BindableSupport.No )]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable( false )]
		[Bindable( BindableSupport.No )]
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		
		[XmlIgnore]
		[Browsable( false )]
		[Bindable( BindableSupport.No )]
		public virtual Familias IdFamiliaSource
		{
			get { return entityData.IdFamiliaSource; }
			set { entityData.IdFamiliaSource = value; }
		}
		
		[XmlIgnore]
		[Browsable( false )]
		[Bindable( BindableSupport.No )]
		public virtual OrganizacionArticulo IdParentNodeSource
		{
			get { return entityData.IdParentNodeSource; }
			set { entityData.IdParentNodeSource = value; }
		}
		
		[XmlIgnore]
		[Browsable( false )]
		[Bindable( BindableSupport.No )]
		public virtual Subfamilias IdSubFamiliaSource
		{
			get { return entityData.IdSubFamiliaSource; }
			set { entityData.IdSubFamiliaSource = value; }
		}
		
				
		[BindableAttribute(false)]
		public virtual TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodeNext
		{
			get { return entityData.GPIncompatibilidadCollectionGetByIdNodeNext; }
			set { entityData.GPIncompatibilidadCollectionGetByIdNodeNext = value; }
		}
		

				
		[BindableAttribute(false)]
		public virtual TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodePrevious
		{
			get { return entityData.GPIncompatibilidadCollectionGetByIdNodePrevious; }
			set { entityData.GPIncompatibilidadCollectionGetByIdNodePrevious = value; }
		}
		

				
		[BindableAttribute(false)]
		public virtual TList<OrganizacionArticulo> OrganizacionArticuloCollection
		{
			get { return entityData.OrganizacionArticuloCollection; }
			set { entityData.OrganizacionArticuloCollection = value; }
		}
		#endregion Properties
		
		
		#region Validation

		protected override void AddValidationRules()
		{

			// NodePath alone must not be null. The other string columns only have length limits:
			// 255 for NodePath, 150 for Descripcion and 20 for each id.
			base.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NodePath", "Node Path"));
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NodePath", "Node Path", 255));			
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));			
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 150));			
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));			
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdSubFamilia", "Id Sub Familia", 20));			
		
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));			
		
			
			// This static hook runs for every instance after the built-in rules are added, letting
			// outside code append rules to all instances.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));		

		}
		#endregion
		
		#region TableMetadata
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "OrganizacionArticulo"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
					{
				"IdNode",
				"IdParentNode",
				"Orden",
				"NodePath",
				"NodeDepth",
				"IdArticulo",
				"Descripcion",
				"IdFamilia",
				"IdSubFamilia",
				"IdDepartamento",
					};
			}
		}	
		#endregion 
		
		#region BeginEdit, CancelEdit, EndEdit
		/// <summary>
		/// Occurs when the current row is removed from its parent collection due to being cancel.
		/// </summary>
		/// <remarks>
		/// This event occurs when the <see cref="CancelEdit"/> method has been raised
		/// from a <see cref="OrganizacionArticuloBase"/> row in a list instance or after 
		/// a new <see cref="OrganizacionArticulo"/> row is added to the collection via <see cref="AddNew"/>.
		/// </remarks>
		[field:NonSerialized]public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when 'CancelAddNewEvent' is invoked.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, CancelAddNew subscribers are not told about the
			// cancelled row.
			if(SuppressEntityEvents)
				return;
			CancelAddNewEventHandler handler = CancelAddNew;		
			if(handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			
			// Nested BeginEdit calls are ignored. The first snapshot stays the restore point until
			// EndEdit or CancelEdit.
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as OrganizacionArticuloEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
				
			if(this.inTxn)
			{
				// This swaps the whole data holder back to the snapshot taken in BeginEdit. It
				// also restores EntityState, because the state lives inside the data object.
				entityData = backupData;
				backupData = null;
				
				inTxn = false;
				
				// remove the object from the list if it was previously added 
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((OrganizacionArticulo)this);
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			
			if(inTxn)
			{
				backupData = null;
				
				// Only a dirty row moves to Added or Changed. A new row that was never edited just
				// loses its bindingIsNew flag at the end of this block.
				if(IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				this.bindingIsNew = false;
				inTxn = false;
			}
		}		
		#endregion			

		#region Parent Property
		/// <summary>
		/// Gets or sets the parent <see cref="TList&lt;OrganizacionArticulo&gt;"/>
		/// object that contains the <see cref="OrganizacionArticulo"/> object.
		/// </summary>
		/// <value>The parent <see cref="TList&lt;OrganizacionArticulo&gt;"/></value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList of this entity type is stored as null, so
			// OnEntityChanged and CancelEdit then treat the row as having no parent list.
			set { parentCollection = value as TList<OrganizacionArticulo>; }
		}
		#endregion
				
	#region Comparable

	/// <summary>
	/// Notify the parent collection that this entity changed
	/// </summary>
	private void OnEntityChanged()
	{
		// if the current property setter was called from a constructor or
		// if the event was suppressed then exit the method immediately.
		// also test if this OrganizacionArticulo is a member of a collection
		// before proceeding furthur notifying the parent collection object that a propert
		// in this OrganizacionArticulo instance has been changed.
		if(SuppressEntityEvents || inTxn || parentCollection == null)
			return;

		// call EntityChanged event of parent collection object.
		parentCollection.EntityChanged(this as OrganizacionArticulo);
	}

	#endregion	


		#region ICloneable / Copy / DeepCopy Methods
		/// <summary>
		/// Creates a new object that is a deep copy of the current instance. 
		/// Using this method due to having client tier or other layer using 
		/// a referenced version of this assembly or project
		/// hence the compiled assembly wouldnt know the type of OrganizacionArticulo.
		/// </summary>
		protected virtual Altrix.Model.OrganizacionArticulo Copy(System.Collections.IDictionary existingCopies)
		{  
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}			
			OrganizacionArticulo copy = new OrganizacionArticulo();
			// The source is registered before its related objects are copied. A cycle that leads
			// back to this node, such as a child whose IdParentNodeSource points here, then reuses
			// this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is being filled, so copying fires no
			// ColumnChanging, ColumnChanged or parent-list notifications.
			copy.SuppressEntityEvents = true;
			copy.IdNode = this.IdNode;
			copy.OriginalIdNode = this.OriginalIdNode;
			copy.IdParentNode = this.IdParentNode;
			copy.Orden = this.Orden;
			copy.NodePath = this.NodePath;
			copy.NodeDepth = this.NodeDepth;
			copy.IdArticulo = this.IdArticulo;
			copy.Descripcion = this.Descripcion;
			copy.IdFamilia = this.IdFamilia;
			copy.IdSubFamilia = this.IdSubFamilia;
			copy.IdDepartamento = this.IdDepartamento;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
				copy.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;
			else
				copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			if (this.IdParentNodeSource != null && existingCopies.Contains(this.IdParentNodeSource))
				copy.IdParentNodeSource = existingCopies[this.IdParentNodeSource] as OrganizacionArticulo;
			else
				copy.IdParentNodeSource = MakeCopyOf(this.IdParentNodeSource, existingCopies) as OrganizacionArticulo;
			if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource))
				copy.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;
			else
				copy.IdSubFamiliaSource = MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.GPIncompatibilidadCollectionGetByIdNodeNext = (Altrix.Model.TList<Altrix.Model.GPIncompatibilidad>)Altrix.Model.OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodeNext, existingCopies);
			copy.GPIncompatibilidadCollectionGetByIdNodePrevious = (Altrix.Model.TList<Altrix.Model.GPIncompatibilidad>)Altrix.Model.OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodePrevious, existingCopies);
			copy.OrganizacionArticuloCollection = (Altrix.Model.TList<Altrix.Model.OrganizacionArticulo>)Altrix.Model.OrganizacionArticuloBase.MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
			// The state is copied last because the setters above may already have moved it. This
			// way the copy ends with exactly the source's state, for example Unchanged.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		} //end copy method

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Altrix.Model.OrganizacionArticulo Copy()
		{  
			return Copy(null);
		} //end copy method

		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns>Zennolin.Model.OrganizacionArticulo</returns>
		public object Clone()
		{
			return Copy(null);
		}
		#endregion

		#region ICloneableEx Members
		
		/// <summary>
		/// Returns a copy of the current instance using an
		/// <see cref="System.Collections.IDictionary"/> to keep
		/// track of existing copies and avoid circular references.
		/// </summary>
		/// <returns>Zennolin.Model.OrganizacionArticulo</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		#endregion
		
		public static object MakeCopyOf(object x)
		{  
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// A non-null value that cannot be cloned is rejected rather than shared, so a copy
			// never silently aliases the original object.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		} //end copy method
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{  
			if (x == null) return null;
			// ICloneableEx is preferred so the shared dictionary travels with the copy and guards
			// against cycles. Plain ICloneable is the fallback, and it gets no cycle protection.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		} //end copy method
		
		/// <summary>
		/// Creates a new object that is a 'deep' copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Altrix.Model.OrganizacionArticulo DeepCopy() 
		{ 
			return EntityHelper.Clone<Altrix.Model.OrganizacionArticulo>(this as Altrix.Model.OrganizacionArticulo);
		}//end DeepCopy
		#endregion


        #region OriginalData Property
		
		[Browsable(false)]
		public OrganizacionArticuloBase.OrganizacionArticuloEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion

		#region IsInternal Property
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#region NET 2.0 Nullables Implementation
		#region OrganizacionArticuloBase.OrganizacionArticuloEntityData
		
		/// <summary>
		/// This class is for internal use and is controlled by the
		/// <see cref="OrganizacionArticulo" /> class.
		/// </summary>
		/// <remarks>
		/// For custom entity properties, use <see cref="EntityBase" />
		/// directly in the <see cref="OrganizacionArticulo" /> class.
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class OrganizacionArticuloEntityData
			: ICloneable,  ICloneableEx
		{
		
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity counts as new until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			public int IdNode;
			
			public int OriginalIdNode;
			
			public System.Nullable<int> IdParentNode = default(System.Nullable<int>);
			
			public int Orden = 0;
			
			/// <summary>
			/// NodePath defaults to empty rather than null, matching the not-null rule. The other
			/// strings default to null.
			/// </summary>
			public string NodePath = string.Empty;
			
			public int NodeDepth = 0;
			
			public string IdArticulo = null;
			
			public string Descripcion = null;
			
			public string IdFamilia = null;
			
			public string IdSubFamilia = null;
			
			public string IdDepartamento = null;
			
			
			
			private Articulos _idArticuloSource = null;			
			private Departamentos _idDepartamentoSource = null;			
			private Familias _idFamiliaSource = null;			
			private OrganizacionArticulo _idParentNodeSource = null;			
			private Subfamilias _idSubFamiliaSource = null;			
			
			/// <summary>
			/// Source object for Foreign Key IdArticulo.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}	
			/// <summary>
			/// Source object for Foreign Key IdDepartamento.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return _idDepartamentoSource; }
				set { _idDepartamentoSource = value; }
			}	
			/// <summary>
			/// Source object for Foreign Key IdFamilia.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get { return _idFamiliaSource; }
				set { _idFamiliaSource = value; }
			}	
			/// <summary>
			/// Source object for Foreign Key IdParentNode.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionArticulo IdParentNodeSource
			{
				get { return _idParentNodeSource; }
				set { _idParentNodeSource = value; }
			}	
			/// <summary>
			/// Source object for Foreign Key IdSubFamilia.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Subfamilias IdSubFamiliaSource
			{
				get { return _idSubFamiliaSource; }
				set { _idSubFamiliaSource = value; }
			}	
			
			
			#region Collections				
			private TList<GPIncompatibilidad> _gPIncompatibilidadIdNodeNextGetByIdNodeNext; 

	public TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodeNext
	{
		get
	{
		// The collection is created on first read, so the getter never returns null.
		if(_gPIncompatibilidadIdNodeNextGetByIdNodeNext == null)
		{
			
			_gPIncompatibilidadIdNodeNextGetByIdNodeNext = new TList<GPIncompatibilidad>();
		}
		return _gPIncompatibilidadIdNodeNextGetByIdNodeNext;
	}

	set { _gPIncompatibilidadIdNodeNextGetByIdNodeNext = value; }
}
			

	
	private TList<GPIncompatibilidad> _gPIncompatibilidadIdNodeNextGetByIdNodePrevious; 

	public TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodePrevious
	{
		get
	{
		if(_gPIncompatibilidadIdNodeNextGetByIdNodePrevious == null)
		{
			
			_gPIncompatibilidadIdNodeNextGetByIdNodePrevious = new TList<GPIncompatibilidad>();
		}
		return _gPIncompatibilidadIdNodeNextGetByIdNodePrevious;
	}

	set { _gPIncompatibilidadIdNodeNextGetByIdNodePrevious = value; }
}
			

	
	private TList<OrganizacionArticulo> _organizacionArticuloIdParentNode; 

	public TList<OrganizacionArticulo> OrganizacionArticuloCollection
	{
		get
	{
		if(_organizacionArticuloIdParentNode == null)
		{
			
			_organizacionArticuloIdParentNode = new TList<OrganizacionArticulo>();
		}
		return _organizacionArticuloIdParentNode;
	}

	set { _organizacionArticuloIdParentNode = value; }
}
		#endregion					

			#region ICloneable Members
			
			/// <summary>
			/// Returns a copy of the current instance.
			/// </summary>
			/// <returns>OrganizacionArticuloEntityData</returns>
			public object Clone()
			{
				OrganizacionArticuloEntityData _tmp = new OrganizacionArticuloEntityData();
				
											
				_tmp.IdNode = this.IdNode;
				
							
				_tmp.OriginalIdNode = this.OriginalIdNode;
				
			_tmp.IdParentNode = this.IdParentNode;
							
			_tmp.Orden = this.Orden;
							
				_tmp.NodePath = this.NodePath;
				
							
			_tmp.NodeDepth = this.NodeDepth;
							
				_tmp.IdArticulo = this.IdArticulo;
				
							
				_tmp.Descripcion = this.Descripcion;
				
							
				_tmp.IdFamilia = this.IdFamilia;
				
							
				_tmp.IdSubFamilia = this.IdSubFamilia;
				
							
				_tmp.IdDepartamento = this.IdDepartamento;
				
			if (this.IdArticuloSource != null)
				_tmp.IdArticuloSource = OrganizacionArticuloBase.MakeCopyOf(this.IdArticuloSource) as Articulos;		
			if (this.IdDepartamentoSource != null)
				_tmp.IdDepartamentoSource = OrganizacionArticuloBase.MakeCopyOf(this.IdDepartamentoSource) as Departamentos;		
			if (this.IdFamiliaSource != null)
				_tmp.IdFamiliaSource = OrganizacionArticuloBase.MakeCopyOf(this.IdFamiliaSource) as Familias;		
			if (this.IdParentNodeSource != null)
				_tmp.IdParentNodeSource = OrganizacionArticuloBase.MakeCopyOf(this.IdParentNodeSource) as OrganizacionArticulo;		
			if (this.IdSubFamiliaSource != null)
				_tmp.IdSubFamiliaSource = OrganizacionArticuloBase.MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;		
				
				
				#region Collections				
				// Only collections that were already created are copied. Reading the property here
				// would lazily create an empty list on the source first. This overload passes no
				// copy dictionary, so a cycle through related objects is not tracked.
				if (this._gPIncompatibilidadIdNodeNextGetByIdNodeNext != null)
		_tmp.GPIncompatibilidadCollectionGetByIdNodeNext = (TList<GPIncompatibilidad>) OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodeNext);
	if (this._gPIncompatibilidadIdNodeNextGetByIdNodePrevious != null)
		_tmp.GPIncompatibilidadCollectionGetByIdNodePrevious = (TList<GPIncompatibilidad>) OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodePrevious);
	if (this._organizacionArticuloIdParentNode != null)
		_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) OrganizacionArticuloBase.MakeCopyOf(this.OrganizacionArticuloCollection);

			
				// The copy keeps the source state, so restoring from a baseline brings back the
				// state that was recorded there.
				_tmp.EntityState = this.EntityState;
				
				#endregion
				return _tmp;
			}
		
		
			#endregion
			
			#region ICloneableEx Members
			
			/// <summary>
			/// Returns a copy of the current instance using an
			/// <see cref="System.Collections.IDictionary"/> to keep
			/// track of existing copies and avoid circular references.
			/// </summary>
			/// <returns>OrganizacionArticuloEntityData</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
					
				OrganizacionArticuloEntityData _tmp = new OrganizacionArticuloEntityData();
				
											
				_tmp.IdNode = this.IdNode;
				
							
				_tmp.OriginalIdNode = this.OriginalIdNode;
				
			_tmp.IdParentNode = this.IdParentNode;
							
			_tmp.Orden = this.Orden;
							
				_tmp.NodePath = this.NodePath;
				
							
			_tmp.NodeDepth = this.NodeDepth;
							
				_tmp.IdArticulo = this.IdArticulo;
				
							
				_tmp.Descripcion = this.Descripcion;
				
							
				_tmp.IdFamilia = this.IdFamilia;
				
							
				_tmp.IdSubFamilia = this.IdSubFamilia;
				
							
				_tmp.IdDepartamento = this.IdDepartamento;
				
			// Objects already in existingCopies are reused by reference. This keeps one copy per
			// source object across a whole graph.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;			
			else
				_tmp.IdArticuloSource = OrganizacionArticuloBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				_tmp.IdDepartamentoSource = existingCopies[this.IdDepartamentoSource] as Departamentos;			
			else
				_tmp.IdDepartamentoSource = OrganizacionArticuloBase.MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			if (this.IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
				_tmp.IdFamiliaSource = existingCopies[this.IdFamiliaSource] as Familias;			
			else
				_tmp.IdFamiliaSource = OrganizacionArticuloBase.MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			if (this.IdParentNodeSource != null && existingCopies.Contains(this.IdParentNodeSource))
				_tmp.IdParentNodeSource = existingCopies[this.IdParentNodeSource] as OrganizacionArticulo;			
			else
				_tmp.IdParentNodeSource = OrganizacionArticuloBase.MakeCopyOf(this.IdParentNodeSource, existingCopies) as OrganizacionArticulo;
			if (this.IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource))
				_tmp.IdSubFamiliaSource = existingCopies[this.IdSubFamiliaSource] as Subfamilias;			
			else
				_tmp.IdSubFamiliaSource = OrganizacionArticuloBase.MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
				
				#region Collections
				// Unlike Clone(), this reads through the getters. Any collection that was still
				// null on the source becomes an empty list on both the source and the copy.
				_tmp.GPIncompatibilidadCollectionGetByIdNodeNext = (TList<GPIncompatibilidad>) OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodeNext, existingCopies);	
		_tmp.GPIncompatibilidadCollectionGetByIdNodePrevious = (TList<GPIncompatibilidad>) OrganizacionArticuloBase.MakeCopyOf(this.GPIncompatibilidadCollectionGetByIdNodePrevious, existingCopies);	
		_tmp.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) OrganizacionArticuloBase.MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);	
				_tmp.EntityState = this.EntityState;
				
				#endregion	
				
				
				
				return _tmp;
			}

			#endregion
			
			#region EntityState Property
			/// <summary>
			/// Track internal state of the entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}//end OrganizacionArticuloEntityData
		#endregion
		#endregion

		#region Entity Level Methods

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
        {	
            base.AcceptChanges();			
			
	        // Cleanup unused object instance
			_originalData = null;
			// The current values become the baseline that IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges compare against or restore.
			_originalData = entityData.Clone() as OrganizacionArticuloEntityData;

		}				
		

		/// <summary>
		/// Cancels the changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, so the restore below starts from a state
			// with no transaction open.
			IEditableObject obj = this;
			obj.CancelEdit();
				
			entityData = null;
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as OrganizacionArticuloEntityData;
			}
			else
			{
				// With no baseline recorded, the entity resets to defaults: NodePath empty, the
				// other strings null, numbers 0, and the state Added.
				entityData = new OrganizacionArticuloEntityData();
			}
			
		}
		#endregion Entity Level Methods
		
		#region Public Methods
		/// <summary>
		/// This compares against the snapshot from AcceptChanges. Before the first AcceptChanges
		/// the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(OrganizacionArticuloColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case OrganizacionArticuloColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				case OrganizacionArticuloColumn.IdParentNode:
					return entityData.IdParentNode != _originalData.IdParentNode;
				case OrganizacionArticuloColumn.Orden:
					return entityData.Orden != _originalData.Orden;
				case OrganizacionArticuloColumn.NodePath:
					return entityData.NodePath != _originalData.NodePath;
				case OrganizacionArticuloColumn.NodeDepth:
					return entityData.NodeDepth != _originalData.NodeDepth;
				case OrganizacionArticuloColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case OrganizacionArticuloColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case OrganizacionArticuloColumn.IdFamilia:
					return entityData.IdFamilia != _originalData.IdFamilia;
				case OrganizacionArticuloColumn.IdSubFamilia:
					return entityData.IdSubFamilia != _originalData.IdSubFamilia;
				case OrganizacionArticuloColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				default:
					return false;
			}//end switch
		} //end method
		
		/// <summary>
		/// This uses the same per-field comparison against the AcceptChanges snapshot. The result
		/// is true as soon as any one of the ten columns differs.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
	
			result = result || entityData.IdNode != _originalData.IdNode;
			result = result || entityData.IdParentNode != _originalData.IdParentNode;
			result = result || entityData.Orden != _originalData.Orden;
			result = result || entityData.NodePath != _originalData.NodePath;
			result = result || entityData.NodeDepth != _originalData.NodeDepth;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			result = result || entityData.IdFamilia != _originalData.IdFamilia;
			result = result || entityData.IdSubFamilia != _originalData.IdSubFamilia;
			result = result || entityData.IdDepartamento != _originalData.IdDepartamento;
			return result;
		} //end method
		
		#endregion Public Methods
		
		#region GetOriginalEntity Method
		
		/// <summary>
		/// Gets the Original OrganizacionArticulo object.
		/// </summary>
		/// <remarks>This method retrieves the object with the original values before any changes
		/// were made to the entity.</remarks>
		/// <returns>OrganizacionArticulo</returns>
		public OrganizacionArticulo GetOriginalEntity()
		{
		
			// With no baseline, a copy of the current values is returned instead.
			if (_originalData != null) // safety check
				return CreateOrganizacionArticulo(_originalData.IdNode, _originalData.IdParentNode, _originalData.Orden, _originalData.NodePath, _originalData.NodeDepth, _originalData.IdArticulo, _originalData.Descripcion, _originalData.IdFamilia, _originalData.IdSubFamilia, _originalData.IdDepartamento);
			else
				return (OrganizacionArticulo) Clone();
		} //end method
		
		#endregion GetOriginalEntity Method

		#region Equals Method
		/// <summary>
		///  Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="OrganizacionArticulo"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="OrganizacionArticulo"/>.</param>
		/// <returns>true if the specified <see cref="System.Object"/> is equal to the current <see cref="OrganizacionArticulo"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
            // DBNull and objects of other types compare unequal rather than throwing.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is OrganizacionArticuloBase)
                return ValueEquals(this, (OrganizacionArticuloBase)Object1);
            return false;
		} //end method
		
		/// <summary>
		/// A hash function suitable for dictionaries.
		/// </summary>
		/// <returns>An integer hash code.</returns>
		public override int GetHashCode()
		{
			// The fields are combined with XOR. A null string field hashes as the empty string, so
			// null and "" contribute the same value. Equal entities under ValueEquals always hash
			// alike.
			return IdNode.GetHashCode() ^ (IdParentNode == null ? string.Empty : IdParentNode.ToString()).GetHashCode() ^ Orden.GetHashCode() ^ (NodePath == null ? string.Empty : NodePath.ToString()).GetHashCode() ^ NodeDepth.GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ (Descripcion == null ? string.Empty : Descripcion.ToString()).GetHashCode() ^ (IdFamilia == null ? string.Empty : IdFamilia.ToString()).GetHashCode() ^ (IdSubFamilia == null ? string.Empty : IdSubFamilia.ToString()).GetHashCode() ^ (IdDepartamento == null ? string.Empty : IdDepartamento.ToString()).GetHashCode() ;
		} //end method

		/// <summary>
		/// Determines whether the specified <see cref="OrganizacionArticulo"/> is equal to the current <see cref="OrganizacionArticulo"/>.
		/// </summary>
		/// <returns>true if the specified <see cref="OrganizacionArticulo"/> is equal to the current <see cref="OrganizacionArticulo"/>; otherwise, false.</returns>
		public virtual bool Equals(OrganizacionArticuloBase toObject)
		{
            if (toObject == null)
                return false;
			return ValueEquals(this, toObject);
		}//end Equals
		
		/// <summary>
		///  Determines equality of two OrganizacionArticulo objects.
		/// </summary>
		/// <param name="Object1">A <see cref="OrganizacionArticulo"/> object.</param>
		/// <param name="Object2">A <see cref="OrganizacionArticulo"/> object.</param>
		/// <returns>true if both objects have the same value; otherwise, false.</returns>	
		public static bool ValueEquals(OrganizacionArticuloBase Object1, OrganizacionArticuloBase Object2)
		{
            // Two null references count as equal. Exactly one null counts as unequal.
            if (Object1 == null && Object2 == null)
                return true;
            else if (Object1 == null ^ Object2 == null)
                return false;
            bool equal = true;
			
			if ((Object1.IdNode != Object2.IdNode))
				equal = false;
			
			// Nullable fields are treated as equal only when both are null or both hold the same
			// value. When exactly one is null, the XOR branch makes them unequal.
			if ((Object1.IdParentNode != null && Object2.IdParentNode != null) &&
				(Object1.IdParentNode != Object2.IdParentNode))
				equal = false;
			else if ((Object1.IdParentNode == null ^ Object2.IdParentNode == null))
			{
				equal = false;
			}
			
			if ((Object1.Orden != Object2.Orden))
				equal = false;
			
			if ((Object1.NodePath != Object2.NodePath))
				equal = false;
			
			if ((Object1.NodeDepth != Object2.NodeDepth))
				equal = false;
			
			if ((Object1.IdArticulo != null && Object2.IdArticulo != null) &&
				(Object1.IdArticulo != Object2.IdArticulo))
				equal = false;
			else if ((Object1.IdArticulo == null ^ Object2.IdArticulo == null))
			{
				equal = false;
			}
			if ((Object1.Descripcion != null && Object2.Descripcion != null) &&
				(Object1.Descripcion != Object2.Descripcion))
				equal = false;
			else if ((Object1.Descripcion == null ^ Object2.Descripcion == null))
			{
				equal = false;
			}
			if ((Object1.IdFamilia != null && Object2.IdFamilia != null) &&
				(Object1.IdFamilia != Object2.IdFamilia))
				equal = false;
			else if ((Object1.IdFamilia == null ^ Object2.IdFamilia == null))
			{
				equal = false;
			}
			if ((Object1.IdSubFamilia != null && Object2.IdSubFamilia != null) &&
				(Object1.IdSubFamilia != Object2.IdSubFamilia))
				equal = false;
			else if ((Object1.IdSubFamilia == null ^ Object2.IdSubFamilia == null))
			{
				equal = false;
			}
			if ((Object1.IdDepartamento != null && Object2.IdDepartamento != null) &&
				(Object1.IdDepartamento != Object2.IdDepartamento))
				equal = false;
			else if ((Object1.IdDepartamento == null ^ Object2.IdDepartamento == null))
			{
				equal = false;
			}
			return equal;
		} //end method
		#endregion Equals Method
		
		#region ISite Members
		/// <summary>
		/// The current <see cref="ISite"/> associated with the <see cref="OrganizacionArticulo"/>.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// An event to let anyone listening know that this object is being disposed of.
		/// </summary>
		[field:NonSerialized]public event System.EventHandler Disposed;
		
		/// <summary>
		/// Disposes of this instance and cleans up any resources it's been using.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list reference is dropped before Disposed is raised, so handlers no
			// longer see this entity as a member.
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes of this instance and cleans up any resources it's been using.
		/// </summary>
		/// <param name="disposing">True if the instance is being disposed, False if it's just been finalized.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The delegate is copied to a local so that a handler unsubscribing during the
				// call does not race the null check. The same pattern is used in the other
				// raisers.
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
		#endregion

		#region IEntityId<OrganizacionArticuloKey> Members

		
		[XmlIgnore]
		public virtual OrganizacionArticuloKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity, so later reads return the
				// same instance.
				if (_entityId == null)
				{
					_entityId = new OrganizacionArticuloKey(this);
				}
				return _entityId;
			}
			set 
			{ 
				// An assigned key is re-pointed at this entity before it is stored.
				if (value != null)
				{
					value.Entity = this;
				}
				// Assigning null is allowed. The next read of EntityId then creates a fresh key.
				_entityId = value; 					
			}
		}
		#endregion
		#region EntityState Property
		/// <summary>
		/// Track internal state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		#region EntityTrackingKey
		/// <summary>
		/// Access to Unique Tracking Key for this entity instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built from IdNode on first read and then cached, so a later change to
				// IdNode does not change it. For example, IdNode 5 gives "OrganizacionArticulo|5".
				// A null assignment is ignored, so once a key exists it can never be cleared back
				// to null.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("OrganizacionArticulo")
						.Append("|").Append( IdNode.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}//end EntityTrackingKey
		#endregion	
		
		#region ToString
		/// <summary>
		/// Create a formatted string using StringBuilder that represents all the values in this instance.
		/// </summary>
		/// <returns>A string that represents this instance.</returns>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = 
	System.Globalization.CultureInfo.InvariantCulture;
			// Placeholder {11} is the runtime type and {10} is the newline. The output is the type
			// name, then one "- Name: value" line per column, each ending in a newline. Null
			// values print as empty.
			return string.Format(culture, 
	@"{11}{10}- IdNode: {0}{10}- IdParentNode: {1}{10}- Orden: {2}{10}- NodePath: {3}{10}- NodeDepth: {4}{10}- IdArticulo: {5}{10}- Descripcion: {6}{10}- IdFamilia: {7}{10}- IdSubFamilia: {8}{10}- IdDepartamento: {9}{10}", 
			IdNode, IdParentNode==null?string.Empty:IdParentNode.ToString(), Orden, NodePath, NodeDepth, IdArticulo==null?string.Empty:IdArticulo.ToString(), Descripcion==null?string.Empty:Descripcion.ToString(), IdFamilia==null?string.Empty:IdFamilia.ToString(), IdSubFamilia==null?string.Empty:IdSubFamilia.ToString(), IdDepartamento==null?string.Empty:IdDepartamento.ToString(), System.Environment.NewLine, this.GetType());
		} // end ToString method	

		#endregion

		#region Events Trigger
		/// <summary>
		/// Called when a OrganizacionArticulo property is Changing.
		/// </summary>
		public virtual void OnColumnChanging(OrganizacionArticuloColumn column)
		{
			OnColumnChanging(column, null);
		}//end OnColumnChanging method
		
		/// <summary>
		/// Called when a OrganizacionArticulo property is Changed.
		/// </summary>
		public virtual void OnColumnChanged(OrganizacionArticuloColumn column)
		{
			OnColumnChanged(column, null);
		}//end OnColumnChanged method
		
		/// <summary>
		/// Raises the 'OnColumnChanging' event.
		/// </summary>
		public virtual void OnColumnChanging(OrganizacionArticuloColumn column, object value)
		{
			if(SuppressEntityEvents)
				return;
				
			OrganizacionArticuloEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new OrganizacionArticuloEventArgs(column, value));
			}
		}//end OnColumnChanging method
		
		/// <summary>
		/// Raises the 'OnColumnChanged' event.
		/// </summary>
		public virtual void OnColumnChanged(OrganizacionArticuloColumn column, object value)
		{
			// When events are suppressed, the parent-list notification in OnEntityChanged is
			// skipped too.
			if(SuppressEntityEvents)
				return;
				
			OrganizacionArticuloEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new OrganizacionArticuloEventArgs(column, value));
			}
			
			// EntityNotify Event
			OnEntityChanged();
		}//end OnColumnChanged method
		#endregion Events Trigger
	}//end OrganizacionArticuloBase class
} // end namespace
