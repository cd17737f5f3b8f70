#region Using directives

using System;
using System.Collections;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Globalization;



using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model {
	/// <summary>
	///		Encapsulates the 'PlantillaAnalitica' table
	/// </summary>
	/// <remarks>
	/// 
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PlantillaAnaliticaBase
	:		EntityBase
	
	,	IPlantillaAnalitica
	, IEntityId<PlantillaAnaliticaKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged	{
		#region Variable Declarations

		/// <summary>
		/// Holds the object data, if the object was either loaded from
		/// the database or saved to the database. 
		/// </summary>
		private PlantillaAnaliticaEntityData entityData;
		/// <summary>
		/// Holds the original data, if the object was either loaded from
		/// the database or saved to the database. 
		/// </summary>
		private PlantillaAnaliticaEntityData _originalData;
		/// <summary>
		/// Holds the object data, in case BeginEdit() method is called, so
		/// that the object data can be restored in case CancelEdit() method is called. 
		/// </summary>
		private PlantillaAnaliticaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<PlantillaAnalitica> parentCollection;
		private PlantillaAnaliticaKey _entityId;
		public static event EntityEventHandler AfterAddValidationRules;
		[field: NonSerialized]
		public event PlantillaAnaliticaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event PlantillaAnaliticaEventHandler ColumnChanged;
		bool inTxn = false;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaAnaliticaBase"/> class.
		/// </summary>
		public PlantillaAnaliticaBase()
		{
			// Fresh data starts in the Added state, and no edit snapshot exists until BeginEdit.
			entityData = new PlantillaAnaliticaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PlantillaAnaliticaBase"/> class.
		/// </summary>
		public PlantillaAnaliticaBase(int _idPlantillaAnalitica, string _plantillaAnalitica, string _descripcionAnalitica, string _observacionesAnalitica, System.Nullable<int> _idTipoPlantillaAnalitica, bool _requiereSiembra)
		{
			entityData = new PlantillaAnaliticaEntityData();
			backupData = null;

			// The setters run as for any edit, so column events fire here for each value that
			// differs from the default.
			this.IdPlantillaAnalitica = _idPlantillaAnalitica;
			this.PlantillaAnalitica = _plantillaAnalitica;
			this.DescripcionAnalitica = _descripcionAnalitica;
			this.ObservacionesAnalitica = _observacionesAnalitica;
			this.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
			this.RequiereSiembra = _requiereSiembra;
		}

		
		/// <summary>
		/// Function to create a <see cref="PlantillaAnalitica"/> object.
		/// </summary>
		public static PlantillaAnalitica CreatePlantillaAnalitica(int _idPlantillaAnalitica, string _plantillaAnalitica, string _descripcionAnalitica, string _observacionesAnalitica, System.Nullable<int> _idTipoPlantillaAnalitica, bool _requiereSiembra)
		{
			// Unlike the constructor, this goes through the concrete type, so the result is a
			// PlantillaAnalitica ready for lists of that type.
			PlantillaAnalitica newPlantillaAnalitica = new PlantillaAnalitica();
			newPlantillaAnalitica.IdPlantillaAnalitica = _idPlantillaAnalitica;
			newPlantillaAnalitica.PlantillaAnalitica = _plantillaAnalitica;
			newPlantillaAnalitica.DescripcionAnalitica = _descripcionAnalitica;
			newPlantillaAnalitica.ObservacionesAnalitica = _observacionesAnalitica;
			newPlantillaAnalitica.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
			newPlantillaAnalitica.RequiereSiembra = _requiereSiembra;
			return newPlantillaAnalitica;
		}
		#endregion Constructors

		#region Properties	
		
		#region IdPlantillaAnalitica

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual int IdPlantillaAnalitica
		{
			get
			{
				return entityData.IdPlantillaAnalitica;
			}
			set
			{
				// Assigning the same value does nothing: no events are raised and the state stays
				// as it was.
				if(entityData.IdPlantillaAnalitica == value)
					return;					
				
				// ColumnChanging receives the old value, before the field is overwritten;
				// ColumnChanged below receives the new one.
				OnColumnChanging(PlantillaAnaliticaColumn.IdPlantillaAnalitica, entityData.IdPlantillaAnalitica);
				entityData.IdPlantillaAnalitica = value;
				// The key object follows the id at once, so EntityId always reports the current
				// primary key value.
				EntityId.IdPlantillaAnalitica = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.IdPlantillaAnalitica, entityData.IdPlantillaAnalitica);
				OnPropertyChanged("IdPlantillaAnalitica");
			}
		}
		
		/// <summary>
		/// Gets/sets the original idPlantillaAnalitica.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdPlantillaAnalitica
		{
			get
			{
				return entityData.OriginalIdPlantillaAnalitica;
			}
			set
			{
				entityData.OriginalIdPlantillaAnalitica = value;
			}
		} // OriginalIdPlantillaAnalitica
		#endregion

				
		#region PlantillaAnalitica

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual string PlantillaAnalitica
		{
			get
			{
				return entityData.PlantillaAnalitica;
			}
			set
			{
				if(entityData.PlantillaAnalitica == value)
					return;					
				
				OnColumnChanging(PlantillaAnaliticaColumn.PlantillaAnalitica, entityData.PlantillaAnalitica);
				entityData.PlantillaAnalitica = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.PlantillaAnalitica, entityData.PlantillaAnalitica);
				OnPropertyChanged("PlantillaAnalitica");
			}
		}
		#endregion

				
		#region DescripcionAnalitica

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual string DescripcionAnalitica
		{
			get
			{
				return entityData.DescripcionAnalitica;
			}
			set
			{
				if(entityData.DescripcionAnalitica == value)
					return;					
				
				OnColumnChanging(PlantillaAnaliticaColumn.DescripcionAnalitica, entityData.DescripcionAnalitica);
				entityData.DescripcionAnalitica = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.DescripcionAnalitica, entityData.DescripcionAnalitica);
				OnPropertyChanged("DescripcionAnalitica");
			}
		}
		#endregion

				
		#region ObservacionesAnalitica

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual string ObservacionesAnalitica
		{
			get
			{
				return entityData.ObservacionesAnalitica;
			}
			set
			{
				if(entityData.ObservacionesAnalitica == value)
					return;					
				
				OnColumnChanging(PlantillaAnaliticaColumn.ObservacionesAnalitica, entityData.ObservacionesAnalitica);
				entityData.ObservacionesAnalitica = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.ObservacionesAnalitica, entityData.ObservacionesAnalitica);
				OnPropertyChanged("ObservacionesAnalitica");
			}
		}
		#endregion

				
		#region IdTipoPlantillaAnalitica

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual System.Nullable<int> IdTipoPlantillaAnalitica
		{
			get
			{
				return entityData.IdTipoPlantillaAnalitica;
			}
			set
			{
				if(entityData.IdTipoPlantillaAnalitica == value)
					return;					
				
				OnColumnChanging(PlantillaAnaliticaColumn.IdTipoPlantillaAnalitica, entityData.IdTipoPlantillaAnalitica);
				entityData.IdTipoPlantillaAnalitica = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.IdTipoPlantillaAnalitica, entityData.IdTipoPlantillaAnalitica);
				OnPropertyChanged("IdTipoPlantillaAnalitica");
			}
		}
		#endregion

				
		#region RequiereSiembra

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute(@""), 
		BindableAttribute(true)]
		public virtual bool RequiereSiembra
		{
			get
			{
				return entityData.RequiereSiembra;
			}
			set
			{
				if(entityData.RequiereSiembra == value)
					return;					
				
				OnColumnChanging(PlantillaAnaliticaColumn.RequiereSiembra, entityData.RequiereSiembra);
				entityData.RequiereSiembra = value;
				
				// Set state of the entity object to 'Changed'. Only if the EntityState was Unchanged before. 
				// If it was New or Changed or Deleted, we don't need to change it.
				if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(PlantillaAnaliticaColumn.RequiereSiembra, entityData.RequiereSiembra);
				OnPropertyChanged("RequiereSiembra");
			}
		}
		#endregion

		// 1:M > PlantillaAnalitica.IdTipoPlantillaAnalitica
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual TipoPlantillaAnalitica IdTipoPlantillaAnaliticaSource
		{
			get {return entityData.IdTipoPlantillaAnaliticaSource; }
			set	{ entityData.IdTipoPlantillaAnaliticaSource = value; }
		}
		
		#region LineaPlantillaAnaliticaCollection	

		/// <summary>
		/// 
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
		{
			get { return entityData.LineaPlantillaAnaliticaCollection; }
			set { entityData.LineaPlantillaAnaliticaCollection = value; }
		}
		#endregion
	
		
		#region IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo	

		/// <summary>
		/// 
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo
		{
			get { return entityData.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo; }
			set { entityData.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo = value; }
		}
		#endregion
	
		
		#region PlantillaAnaliticaArticuloCollection	

		/// <summary>
		/// 
		/// </summary>
		[Bindable(false)]
		public virtual TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection
		{
			get { return entityData.PlantillaAnaliticaArticuloCollection; }
			set { entityData.PlantillaAnaliticaArticuloCollection = value; }
		}
		#endregion
		
		#endregion


		#region Validation
				
		// Entity Validation
		/// <summary>
		/// Validate Method. This method validates the property.
		/// </summary>
		protected override void AddValidationRules()
		{
			// PlantillaAnalitica
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("PlantillaAnalitica", "Plantilla Analitica"));
			// The limits are 150 characters for the name, 255 for the description and 1024 for the
			// notes; only the name is also required to be non-null.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("PlantillaAnalitica", "Plantilla Analitica", 150));
				
			// DescripcionAnalitica
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DescripcionAnalitica", "Descripcion Analitica", 255));
				
			// ObservacionesAnalitica
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesAnalitica", "Observaciones Analitica", 1024));
				
			// This static event lets outside code add rules for every instance after the built-in
			// length rules.
			if (null != AfterAddValidationRules)
				AfterAddValidationRules(this, new EntityEventArgs(this));
				
			return;
		}
		
		#endregion Validation
	
		#region Table Metadata

		/// <summary>
		/// returns the table name used in the database for this entity
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "PlantillaAnalitica"; }
		}

		/// <summary>
		/// returns the column names used in the database table for this entity
		/// ignores any custom columns that were added at run-time
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Only the fixed table columns are listed, in a fixed order; custom fields are not
				// included.
				string[] cols = {
					"IdPlantillaAnalitica" ,
					"PlantillaAnalitica" ,
					"DescripcionAnalitica" ,
					"ObservacionesAnalitica" ,
					"IdTipoPlantillaAnalitica" ,
					"RequiereSiembra"
				};
				return cols;
			}
		}
		#endregion Table Metadata
	
		#region Events Code
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Handles the CancelAddNew event of a EntityList  control.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			if(!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; later calls while an edit is
				// open keep the first snapshot, so CancelEdit returns to the state before the
				// outermost edit began.
				backupData = entityData.Clone() as PlantillaAnaliticaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="M:PlantillaAnaliticaBase.BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if(inTxn)
			{
				// CancelEdit swaps in the snapshot object taken by BeginEdit rather than copying
				// it back, so any edits made during the edit session, including to the child
				// collections on entityData, are discarded with the old object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row created through the binding list's AddNew and then cancelled is removed
				// from its owning list, so an abandoned new row does not stay behind as an empty
				// record.
				if(bindingIsNew)				
				{
					if(parentCollection != null)
						parentCollection.Remove((PlantillaAnalitica)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="M:PlantillaAnaliticaBase.BeginEdit"/> or <see cref="M:IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit() 
		{
			if(inTxn)
			{
				backupData = null;
				
				// A row added through the binding list becomes Added only if something was edited;
				// an untouched new row is no longer marked new but keeps its earlier state.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;					
					}
					else if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
			
				// Always cleared, so a later CancelEdit on this row no longer removes it from its
				// list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<PlantillaAnalitica> is stored as null.
			set	{ parentCollection = value as TList<PlantillaAnalitica>;}
		}		

		private void OnEntityChanged()
		{
			// Change notifications to the owning list are held back while an IEditableObject edit
			// is open, so the list hears about the row once the edit ends rather than once per
			// column.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as PlantillaAnalitica);
				}
			}
		}

		
		#region Copy methods
				
		protected virtual PlantillaAnalitica Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			PlantillaAnalitica newPlantillaAnalitica = new PlantillaAnalitica();
			// The map links each source object to its copy. Registering this entity before copying
			// its related objects lets a child that points back to it pick up this copy, so a
			// cycle does not recurse forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newPlantillaAnalitica);
				
			// Events are off while fields are copied, so the copy does not raise column events or
			// reset its state on each assignment; the state is copied from the source just before
			// they are turned back on.
			newPlantillaAnalitica.SuppressEntityEvents = true;
			newPlantillaAnalitica.IdPlantillaAnalitica = this.IdPlantillaAnalitica;
			newPlantillaAnalitica.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica;
			newPlantillaAnalitica.PlantillaAnalitica = this.PlantillaAnalitica;
			newPlantillaAnalitica.DescripcionAnalitica = this.DescripcionAnalitica;
			newPlantillaAnalitica.ObservacionesAnalitica = this.ObservacionesAnalitica;
			newPlantillaAnalitica.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
			newPlantillaAnalitica.RequiereSiembra = this.RequiereSiembra;
			// A related type already copied elsewhere in this graph is reused, so both copies
			// share one instance, as the originals did.
			if(null != this.IdTipoPlantillaAnaliticaSource && existingCopies.Contains(this.IdTipoPlantillaAnaliticaSource))
				newPlantillaAnalitica.IdTipoPlantillaAnaliticaSource = existingCopies[this.IdTipoPlantillaAnaliticaSource] as TipoPlantillaAnalitica;
			else
				newPlantillaAnalitica.IdTipoPlantillaAnaliticaSource = PlantillaAnaliticaBase.MakeCopyOf(this.IdTipoPlantillaAnaliticaSource, existingCopies) as TipoPlantillaAnalitica;
			// Custom run-time fields are copied too; TableColumns leaves them out.
			foreach(DictionaryEntry de in this.CustomFields)
				newPlantillaAnalitica.SetPropertyValue(de.Key.ToString(), de.Value);	// copy custom properties over as well		
			newPlantillaAnalitica.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) PlantillaAnaliticaBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
			newPlantillaAnalitica.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo = (TList<Articulos>) PlantillaAnaliticaBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo, existingCopies);
			newPlantillaAnalitica.PlantillaAnaliticaArticuloCollection = (TList<PlantillaAnaliticaArticulo>) PlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaArticuloCollection, existingCopies);
			newPlantillaAnalitica.EntityState = EntityState;
			newPlantillaAnalitica.SuppressEntityEvents = false;
			return newPlantillaAnalitica;
		}
				
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary> 		
		/// <returns>A new <see cref="PlantillaAnalitica"/> instance.</returns>
		public virtual PlantillaAnalitica Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary> 		
		/// <returns>A new <see cref="PlantillaAnalitica"/> instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clones/Copies this instance.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
				
		/// <summary>
		/// A null value gives null. Anything that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Objects that accept the shared copy map get it, so identity is kept across the whole
		/// graph. Plain ICloneable objects are copied on their own, and any other non-null value
		/// throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			else if (x is ICloneableEx)
			{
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
		/// Creates a deep copy of this instance.  
		/// <remarks>This means that it makes a copy
		/// of this object, as well as the copy any child objects belonging
		/// to that object.  It does this recursively.</remarks>  
		/// </summary> 
		/// <returns>A new <see cref="PlantillaAnalitica"/> instance.</returns>
		public virtual PlantillaAnalitica DeepCopy()
		{
			return EntityHelper.Clone(this as PlantillaAnalitica);
		}
		#endregion Copy methods
		
		#region CancelChanges
		/// <summary>
		/// Abort changes recently made to the entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Call CancelEdit()
			((IEditableObject) this).CancelEdit();
			
			// CancelEdit has already restored the pre-edit snapshot, but that is replaced here by
			// the data saved at the last AcceptChanges, or by blank data with state Added when
			// nothing was accepted yet. Child collections come back as copies of those saved at
			// that point.
			entityData = null;			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PlantillaAnaliticaEntityData;
			}
			else
			{
				entityData = new PlantillaAnaliticaEntityData();
			}
		}
		#endregion CancelChanges
		
		#region AcceptChanges
		/// <summary>
		/// Reset IsDirty of PlantillaAnaliticaBase and child collections
		/// to be call after an update.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The saved original is a clone, so later edits to entityData do not alter it;
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against this copy.
			_originalData = entityData.Clone() as PlantillaAnaliticaEntityData;
		}
		#endregion AcceptChanges
		
		#region IsDirty Methods

		/// <summary>
		/// This method checks if a specific property column value has changed.
		/// </summary>
		/// <param name="column">Name of Column to check</param>
		/// <returns>true if the column value has changed, or else false</returns>
		public bool IsPropertyChanged(PlantillaAnaliticaColumn column)
		{
			// _originalData is set only by AcceptChanges, so an entity that has never been
			// accepted counts as changed.
			if(_originalData == null)
				return true;
			switch(column)
			{
				case PlantillaAnaliticaColumn.IdPlantillaAnalitica:
					return entityData.IdPlantillaAnalitica != _originalData.IdPlantillaAnalitica;
				case PlantillaAnaliticaColumn.PlantillaAnalitica:
					return entityData.PlantillaAnalitica != _originalData.PlantillaAnalitica;
				case PlantillaAnaliticaColumn.DescripcionAnalitica:
					return entityData.DescripcionAnalitica != _originalData.DescripcionAnalitica;
				case PlantillaAnaliticaColumn.ObservacionesAnalitica:
					return entityData.ObservacionesAnalitica != _originalData.ObservacionesAnalitica;
				case PlantillaAnaliticaColumn.IdTipoPlantillaAnalitica:
					return entityData.IdTipoPlantillaAnalitica != _originalData.IdTipoPlantillaAnalitica;
				case PlantillaAnaliticaColumn.RequiereSiembra:
					return entityData.RequiereSiembra != _originalData.RequiereSiembra;
				default:
					 return false;
			}		
		} // IsPropertyChanged	
				
		/// <summary>
		/// Determines whether the data in the <see cref="PlantillaAnaliticaBase"/> has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if(_originalData == null)
				return true;
			
			hasDataChanged = hasDataChanged || entityData.IdPlantillaAnalitica != _originalData.IdPlantillaAnalitica;
			hasDataChanged = hasDataChanged || entityData.PlantillaAnalitica != _originalData.PlantillaAnalitica;
			hasDataChanged = hasDataChanged || entityData.DescripcionAnalitica != _originalData.DescripcionAnalitica;
			hasDataChanged = hasDataChanged || entityData.ObservacionesAnalitica != _originalData.ObservacionesAnalitica;
			hasDataChanged = hasDataChanged || entityData.IdTipoPlantillaAnalitica != _originalData.IdTipoPlantillaAnalitica;
			hasDataChanged = hasDataChanged || entityData.RequiereSiembra != _originalData.RequiereSiembra;
			
			return hasDataChanged;
		} // HasDataChanged	
		#endregion
	
		#region GetOriginalEntity
		public PlantillaAnalitica GetOriginalEntity()
		{
			// With no accepted original, a copy of the current state is returned instead, so the
			// result then matches the live values, not those loaded from the store.
			if (_originalData != null)
				return CreatePlantillaAnalitica(_originalData.IdPlantillaAnalitica, _originalData.PlantillaAnalitica, _originalData.DescripcionAnalitica, _originalData.ObservacionesAnalitica, _originalData.IdTipoPlantillaAnalitica, _originalData.RequiereSiembra);
			else
				return (PlantillaAnalitica) this.Clone();
		}
		#endregion

		#region Comparison Operators
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="PlantillaAnaliticaBase"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="PlantillaAnaliticaBase"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="PlantillaAnaliticaBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal instead of throwing.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is PlantillaAnaliticaBase)
				return ValueEquals(this, (PlantillaAnaliticaBase)  Object1);
			else
				return false;  // not null
		}
				
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses every value column and changes when any of them is edited, so an
			// entity placed in a hash-based collection should not be edited while it is there.
			// Null text and a null type id both hash as the empty string.
			return this.IdPlantillaAnalitica.GetHashCode() ^ (this.PlantillaAnalitica == null ? string.Empty : this.PlantillaAnalitica).GetHashCode() ^ (this.DescripcionAnalitica == null ? string.Empty : this.DescripcionAnalitica.ToString()).GetHashCode() ^ (this.ObservacionesAnalitica == null ? string.Empty : this.ObservacionesAnalitica.ToString()).GetHashCode() ^ (this.IdTipoPlantillaAnalitica == null ? string.Empty : this.IdTipoPlantillaAnalitica.ToString()).GetHashCode() ^ this.RequiereSiembra.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="PlantillaAnalitica"/> is equal to the current <see cref="PlantillaAnaliticaBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="PlantillaAnalitica"/> to compare with the current <see cref="PlantillaAnaliticaBase"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="PlantillaAnalitica"/> is equal to the current <see cref="PlantillaAnaliticaBase"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(PlantillaAnaliticaBase toObject)
		{
			if(toObject == null)
				return false;
			return PlantillaAnaliticaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compare one PlantillaAnaliticaBase to Another
		/// </summary>
		/// <param name="Object1">an <see cref="PlantillaAnaliticaBase"/> object to compare</param>
		/// <param name="Object2">an <see cref="PlantillaAnaliticaBase"/> object to compare</param>
		/// <returns>true or false</returns>
		public static bool ValueEquals(PlantillaAnaliticaBase Object1, PlantillaAnaliticaBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if(Object1 == null && Object2 == null)
				return true;		// No objects to Compare
			else if(Object1 == null ^ Object2 == null)
				return false;
			else
			{
				bool Equal = true;
				
				// IdPlantillaAnalitica
				if(!(Object1.IdPlantillaAnalitica == Object2.IdPlantillaAnalitica))
					Equal = false;

				// PlantillaAnalitica
				if(Object1.PlantillaAnalitica != Object2.PlantillaAnalitica)
					Equal = false;

				// DescripcionAnalitica
				if(	Object1.DescripcionAnalitica != null && Object2.DescripcionAnalitica != null)
				{
					if(Object1.DescripcionAnalitica != Object2.DescripcionAnalitica)
						Equal = false;
				}
				else if(Object1.DescripcionAnalitica == null ^ Object2.DescripcionAnalitica == null)
				{	// one of them is null
					Equal = false;
				}

				// ObservacionesAnalitica
				if(	Object1.ObservacionesAnalitica != null && Object2.ObservacionesAnalitica != null)
				{
					if(Object1.ObservacionesAnalitica != Object2.ObservacionesAnalitica)
						Equal = false;
				}
				else if(Object1.ObservacionesAnalitica == null ^ Object2.ObservacionesAnalitica == null)
				{	// one of them is null
					Equal = false;
				}

				// IdTipoPlantillaAnalitica
				if(	Object1.IdTipoPlantillaAnalitica != null && Object2.IdTipoPlantillaAnalitica != null)
				{
					if(!(Object1.IdTipoPlantillaAnalitica == Object2.IdTipoPlantillaAnalitica))
						Equal = false;
				}
				else if(Object1.IdTipoPlantillaAnalitica == null ^ Object2.IdTipoPlantillaAnalitica == null)
				{	// one of them is null
					Equal = false;
				}

				// RequiereSiembra
				if(!(Object1.RequiereSiembra == Object2.RequiereSiembra))
					Equal = false;
	
				return Equal;
			}
		}
		
		/// <summary>
		/// CompareTo
		/// </summary>
		public virtual int CompareTo(object obj) 
		{
			// Always throws, so these entities cannot be sorted through IComparable.
			throw new NotImplementedException();
		}
		#endregion Comparison Operators
				
		#region IComponent Interface
		ISite _site = null;
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <see cref="PlantillaAnaliticaBase"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore,Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Releases the resources used by the <see cref="PlantillaAnaliticaBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before the Disposed handlers run.
			this.parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="PlantillaAnaliticaBase"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// If true, releases both managed and unmanaged resources;
		/// otherwise, releases only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion IComponent Interface
		
		#region IEntityId<PlantillaAnaliticaKey> Members

		/// <summary>
		/// EntityId primary key
		/// </summary>
		[XmlIgnore]
		public virtual PlantillaAnaliticaKey EntityId
		{
			get
			{
				// The key object is created lazily and tied to this entity. A key assigned from
				// outside is pointed back at this entity.
				if(_entityId == null)
				{
					_entityId = new PlantillaAnaliticaKey(this);
				}
			
				return _entityId;
			}
			set 
			{ 
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}		
		#endregion
		
		#region IEntity Members
	
		/// <summary>
		/// Gets or sets the EntityState, which indicates whether the Entity is New, Changed, or Deleted, so that it can be used while updating and saving the record.
		/// </summary>    
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State lives inside the data object, so CancelEdit and CancelChanges bring back the
			// state that was saved along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// A unique string key composed of the entity name and its primary keys.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, the first time it is read, and then cached. Changing
				// IdPlantillaAnalitica later does not refresh it; for id 7 it reads
				// "PlantillaAnalitica|7".
				if( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("PlantillaAnalitica").Append("|").Append( IdPlantillaAnalitica.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once a key exists it cannot be reset through this setter.
				if( value != null )
					entityTrackingKey = value;
			}
		}		
		#endregion
	
		#region Misc
		#region	ToString Methods
		/// <summary>
		/// 
		/// <remarks>Automatically works out the primary keys and their values.
		/// Override as you want to behave. The format returned can be custom
		/// defined as well.</remarks>
		/// </summary>
		public override string ToString()
		{
			// Placeholder 6 is the newline and 7 is the runtime type name. Null optional values
			// print as empty, and invariant culture keeps the number format the same on every
			// machine.
			return String.Format(CultureInfo.InvariantCulture, "{7}{6}- IdPlantillaAnalitica: {0}{6}- PlantillaAnalitica: {1}{6}- DescripcionAnalitica: {2}{6}- ObservacionesAnalitica: {3}{6}- IdTipoPlantillaAnalitica: {4}{6}- RequiereSiembra: {5}{6}", IdPlantillaAnalitica, PlantillaAnalitica, (DescripcionAnalitica == null ? string.Empty : DescripcionAnalitica.ToString()), (ObservacionesAnalitica == null ? string.Empty : ObservacionesAnalitica.ToString()), (IdTipoPlantillaAnalitica == null ? string.Empty : IdTipoPlantillaAnalitica.ToString()), RequiereSiembra, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Delegate Column Changed Events Code
		
		public virtual void OnColumnChanging(PlantillaAnaliticaColumn column)
		{
			// These overloads pass null as the value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(PlantillaAnaliticaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(PlantillaAnaliticaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PlantillaAnaliticaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new PlantillaAnaliticaEventArgs(column, value));
				}
			}
		}	
			
		public virtual void OnColumnChanged(PlantillaAnaliticaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PlantillaAnaliticaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PlantillaAnaliticaEventArgs(column, value));
				}
				
				// Runs after every column change unless events are suppressed, keeping the owning
				// list up to date.
				OnEntityChanged();
			}		
		}
		#endregion Delegate Column Changed Events Code		
		#endregion Misc
		
		/// <summary>
		/// Original Data.
		/// </summary>
		[Browsable(false)]
		public PlantillaAnaliticaEntityData OriginalData
		{
			get { return _originalData; }
		}

		#region IDataAccessEntity Methods
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion IDataAccessEntity Methods
		
		#region Inner data structure
		/// <summary>
		/// This class is used by the PlantillaAnalitica class to
		/// hold the data for it.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PlantillaAnaliticaEntityData:
        ICloneable, ICloneableEx
		{
			/// <summary>
			/// 
			/// </summary>
			public int IdPlantillaAnalitica;
			
			/// <summary>
			/// Holds the primary key as it was loaded, kept apart from the live id so a changed key
			/// can still find the stored row.
			/// </summary>
			public int OriginalIdPlantillaAnalitica;
	        /// <summary>
			/// 
			/// </summary>
			public string PlantillaAnalitica = string.Empty;

			/// <summary>
			/// 
			/// </summary>
			public string DescripcionAnalitica = null;

			/// <summary>
			/// 
			/// </summary>
			public string ObservacionesAnalitica = null;

			/// <summary>
			/// 
			/// </summary>
			public System.Nullable<int> IdTipoPlantillaAnalitica = null;

			/// <summary>
			/// 
			/// </summary>
			public bool RequiereSiembra = false;
        	[XmlIgnore, Browsable(false)]
			public virtual TipoPlantillaAnalitica IdTipoPlantillaAnaliticaSource
			{
				get	{ return _idTipoPlantillaAnaliticaSource; }
				set { _idTipoPlantillaAnaliticaSource = value; }
			}		
			TipoPlantillaAnalitica _idTipoPlantillaAnaliticaSource = null;

			public TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if(_lineaPlantillaAnaliticaIdPlantillaAnalitica == null)
					{
						_lineaPlantillaAnaliticaIdPlantillaAnalitica = new TList<LineaPlantillaAnalitica>();
					}
	
					return _lineaPlantillaAnaliticaIdPlantillaAnalitica;
				}
				set {_lineaPlantillaAnaliticaIdPlantillaAnalitica = value;}
			}
			private TList<LineaPlantillaAnalitica> _lineaPlantillaAnaliticaIdPlantillaAnalitica;

			public TList<Articulos> IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo
			{
				get
				{
					if(idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo == null)
					{
						idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo = new TList<Articulos>();
					}
	
					return idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo;
				}
				set {idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo = value;}
			}
			private TList<Articulos> idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo;

			public TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection
			{
				get
				{
					if(_plantillaAnaliticaArticuloIdPlantillaAnalitica == null)
					{
						_plantillaAnaliticaArticuloIdPlantillaAnalitica = new TList<PlantillaAnaliticaArticulo>();
					}
	
					return _plantillaAnaliticaArticuloIdPlantillaAnalitica;
				}
				set {_plantillaAnaliticaArticuloIdPlantillaAnalitica = value;}
			}
			private TList<PlantillaAnaliticaArticulo> _plantillaAnaliticaArticuloIdPlantillaAnalitica;

            #region ICloneable Members
            /// <summary>
			/// Clones the
			/// </summary>
			/// <returns></returns>
			public Object Clone()
			{
				PlantillaAnaliticaEntityData _tmp = new PlantillaAnaliticaEntityData();
				_tmp.IdPlantillaAnalitica = this.IdPlantillaAnalitica;				_tmp.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica;
				_tmp.PlantillaAnalitica = this.PlantillaAnalitica;
				_tmp.DescripcionAnalitica = this.DescripcionAnalitica;
				_tmp.ObservacionesAnalitica = this.ObservacionesAnalitica;
				_tmp.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
				_tmp.RequiereSiembra = this.RequiereSiembra;
				// This overload copies related objects on their own with no shared map, so
				// references shared between them are not kept. It is the copy BeginEdit takes as
				// its snapshot.
				if(null != this.IdTipoPlantillaAnaliticaSource)
					_tmp.IdTipoPlantillaAnaliticaSource = PlantillaAnaliticaBase.MakeCopyOf(this.IdTipoPlantillaAnaliticaSource) as TipoPlantillaAnalitica;			
				// Only collections that have already been created are copied; ones never read stay
				// null and are created empty the next time they are read.
				if(null!= _lineaPlantillaAnaliticaIdPlantillaAnalitica)
					_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) PlantillaAnaliticaBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection) ;							
				if(null!= idArticuloArticulosCollectionFromPlantillaAnaliticaArticulo)
					_tmp.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo = (TList<Articulos>) PlantillaAnaliticaBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo) ;							
				if(null!= _plantillaAnaliticaArticuloIdPlantillaAnalitica)
					_tmp.PlantillaAnaliticaArticuloCollection = (TList<PlantillaAnaliticaArticulo>) PlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaArticuloCollection) ;							_tmp.currentEntityState = currentEntityState;
				return _tmp;
			}
			
			
			/// <summary>
			/// Unlike Clone(), every collection getter is read here, so a copy made this way always
			/// holds the three collections, empty ones included.
			/// </summary>
			public Object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				PlantillaAnaliticaEntityData _tmp = new PlantillaAnaliticaEntityData();
				_tmp.IdPlantillaAnalitica = this.IdPlantillaAnalitica;				_tmp.OriginalIdPlantillaAnalitica = this.OriginalIdPlantillaAnalitica;
				_tmp.PlantillaAnalitica = this.PlantillaAnalitica;
				_tmp.DescripcionAnalitica = this.DescripcionAnalitica;
				_tmp.ObservacionesAnalitica = this.ObservacionesAnalitica;
				_tmp.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
				_tmp.RequiereSiembra = this.RequiereSiembra;
				if(null != this.IdTipoPlantillaAnaliticaSource && existingCopies.Contains(this.IdTipoPlantillaAnaliticaSource))
					_tmp.IdTipoPlantillaAnaliticaSource = existingCopies[this.IdTipoPlantillaAnaliticaSource] as TipoPlantillaAnalitica;
				else
					_tmp.IdTipoPlantillaAnaliticaSource = PlantillaAnaliticaBase.MakeCopyOf(this.IdTipoPlantillaAnaliticaSource, existingCopies) as TipoPlantillaAnalitica;				_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) PlantillaAnaliticaBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
				_tmp.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo = (TList<Articulos>) PlantillaAnaliticaBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_PlantillaAnaliticaArticulo, existingCopies);
				_tmp.PlantillaAnaliticaArticuloCollection = (TList<PlantillaAnaliticaArticulo>) PlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaArticuloCollection, existingCopies);				
				_tmp.currentEntityState = currentEntityState;
				return _tmp;
			}			
			#endregion
					
			// _currentState
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;			
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set	{ currentEntityState = value; }
			}
		} // end class PlantillaAnaliticaEntityData
		#endregion

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
