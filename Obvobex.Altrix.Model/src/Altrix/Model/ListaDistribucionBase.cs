using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		A business entity (or Data Transfer Object) that represents a row <br />in the <c>ListaDistribucion</c> table.
	/// </summary>
	[Serializable, System.CLSCompliant(true)]
	public abstract class ListaDistribucionBase : EntityBase, IListaDistribucion, IEntityId<ListaDistribucionKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private ListaDistribucionEntityData entityData;
		private ListaDistribucionEntityData _originalData;
		private ListaDistribucionEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ListaDistribucion> parentCollection;
		private ListaDistribucionKey _entityId;
		private bool inTxn = false;
		#endregion 
		
		#region Events
		/// <summary>
		/// The delegate that is called after the default business rules are applied during AddValidationRules.
		/// </summary> 
		public static event EntityEventHandler AfterAddValidationRules;
				
		/// <summary> 
		///		Occurs before a change is made to one of the <see cref="T:ListaDistribucion"/> properties.
		/// </summary> 
		[field:NonSerialized]
		public event ListaDistribucionEventHandler ColumnChanging;
			
		/// <summary> 
		///		Occurs after a change was made to one of the <see cref="T:ListaDistribucion"/> properties.
		/// </summary>
		[field:NonSerialized]
		public event ListaDistribucionEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="T:ListaDistribucionBase"/> class.
		/// </summary> 
		public ListaDistribucionBase()
		{
			entityData = new ListaDistribucionEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="T:ListaDistribucionBase"/> class.
		/// </summary>
		/// <param name="_idListaDistribucion"></param>
		/// <param name="_nombre"></param>
		/// <param name="_eMail"></param>
		/// <param name="_idSysRelObject"></param>
		/// <param name="_tipoElementoDistribucion"></param>
		/// <param name="_idListaDistribucionPadre"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idSysInternal"></param>
		public ListaDistribucionBase(long _idListaDistribucion, string _nombre, string _eMail, Nullable<long> _idSysRelObject, int _tipoElementoDistribucion, Nullable<long> _idListaDistribucionPadre, string _observaciones, bool _idSysInternal)
		{
			entityData = new ListaDistribucionEntityData();
			backupData = null;

			this.IdListaDistribucion = _idListaDistribucion;
			this.Nombre = _nombre;
			this.EMail = _eMail;
			this.IdSysRelObject = _idSysRelObject;
			this.TipoElementoDistribucion = _tipoElementoDistribucion;
			this.IdListaDistribucionPadre = _idListaDistribucionPadre;
			this.Observaciones = _observaciones;
			this.IdSysInternal = _idSysInternal;
		}
		#endregion
		#region Factory Methods

		/// <summary>
		///		Initializes a new instance of the <see cref="T:ListaDistribucion"/> class.
		/// </summary>
		/// <param name="_idListaDistribucion"></param>
		/// <param name="_nombre"></param>
		/// <param name="_eMail"></param>
		/// <param name="_idSysRelObject"></param>
		/// <param name="_tipoElementoDistribucion"></param>
		/// <param name="_idListaDistribucionPadre"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_idSysInternal"></param>
		public static ListaDistribucion CreateListaDistribucion(long _idListaDistribucion, string _nombre, string _eMail, Nullable<long> _idSysRelObject, int _tipoElementoDistribucion, Nullable<long> _idListaDistribucionPadre, string _observaciones, bool _idSysInternal)
		{
			ListaDistribucion newListaDistribucion = new ListaDistribucion();
			newListaDistribucion.IdListaDistribucion = _idListaDistribucion;
			newListaDistribucion.Nombre = _nombre;
			newListaDistribucion.EMail = _eMail;
			newListaDistribucion.IdSysRelObject = _idSysRelObject;
			newListaDistribucion.TipoElementoDistribucion = _tipoElementoDistribucion;
			newListaDistribucion.IdListaDistribucionPadre = _idListaDistribucionPadre;
			newListaDistribucion.Observaciones = _observaciones;
			newListaDistribucion.IdSysInternal = _idSysInternal;
			return newListaDistribucion;
		}
		#endregion Factory Methods

		#region Properties		
	
		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.IdListaDistribucion</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>No description for ListaDistribucion.IdListaDistribucion</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is bigint.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdListaDistribucion 
		{
			get
			{
				return this.entityData.IdListaDistribucion; 
			}
			set
			{					
				// Setting the same value returns before any event or state change, so repeated
				// assignments from data binding do not mark the entity dirty.
				if (this.entityData.IdListaDistribucion == value) return;
				// ColumnChanging receives the old value, while ColumnChanged below receives the
				// new one; handlers that compare before and after rely on this order.
				this.OnColumnChanging(ListaDistribucionColumn.IdListaDistribucion, this.entityData.IdListaDistribucion);
                this.entityData.IdListaDistribucion = value;
                // The key object mirrors the id so EntityId and EntityTrackingKey lookups stay in
                // step with the row; note EntityTrackingKey is cached on first read and is not
                // rebuilt here.
                this.EntityId.IdListaDistribucion = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a property is set; new rows stay inserts rather than becoming updates.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.IdListaDistribucion, this.entityData.IdListaDistribucion);
				this.OnPropertyChanged("IdListaDistribucion");
			}
		} 
		
		/// <summary>
		/// IdListaDistribucion property.  
 		/// </summary>			
		[Browsable(false)]
		public virtual long OriginalIdListaDistribucion 
		{
			get { return this.entityData.OriginalIdListaDistribucion; }
			set { this.entityData.OriginalIdListaDistribucion = value; }
		}
		
		
		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.Nombre</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>No description for ListaDistribucion.Nombre</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is nvarchar.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre 
		{
			get
			{
				return this.entityData.Nombre; 
			}
			set
			{					
				if (this.entityData.Nombre == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.Nombre, this.entityData.Nombre);
				this.OnPropertyChanged("Nombre");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.EMail</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>No description for ListaDistribucion.EMail</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is nvarchar.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string EMail 
		{
			get
			{
				return this.entityData.EMail; 
			}
			set
			{					
				if (this.entityData.EMail == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.EMail, this.entityData.EMail);
				this.entityData.EMail = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.EMail, this.entityData.EMail);
				this.OnPropertyChanged("EMail");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.IdSysRelObject</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>Relacion a un objeto SysRelObject</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is bigint.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<long> IdSysRelObject 
		{
			get
			{
				return this.entityData.IdSysRelObject; 
			}
			set
			{					
				if (this.entityData.IdSysRelObject == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.IdSysRelObject, this.entityData.IdSysRelObject);
				this.entityData.IdSysRelObject = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.IdSysRelObject, this.entityData.IdSysRelObject);
				this.OnPropertyChanged("IdSysRelObject");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.TipoElementoDistribucion</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>Tipo de elemento persona, lista o GrupoTrabajo</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is int.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int TipoElementoDistribucion 
		{
			get
			{
				return this.entityData.TipoElementoDistribucion; 
			}
			set
			{					
				if (this.entityData.TipoElementoDistribucion == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.TipoElementoDistribucion, this.entityData.TipoElementoDistribucion);
				this.entityData.TipoElementoDistribucion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.TipoElementoDistribucion, this.entityData.TipoElementoDistribucion);
				this.OnPropertyChanged("TipoElementoDistribucion");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.IdListaDistribucionPadre</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>Id de la Lista Padre</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is bigint.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<long> IdListaDistribucionPadre 
		{
			get
			{
				return this.entityData.IdListaDistribucionPadre; 
			}
			set
			{					
				if (this.entityData.IdListaDistribucionPadre == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.IdListaDistribucionPadre, this.entityData.IdListaDistribucionPadre);
				this.entityData.IdListaDistribucionPadre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.IdListaDistribucionPadre, this.entityData.IdListaDistribucionPadre);
				this.OnPropertyChanged("IdListaDistribucionPadre");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.Observaciones</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>No description for ListaDistribucion.Observaciones</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is nvarchar.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Observaciones 
		{
			get
			{
				return this.entityData.Observaciones; 
			}
			set
			{					
				if (this.entityData.Observaciones == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones");
			}
		} 

		/// <summary>
		/// <para>
		/// </para>
		/// <para>
		/// 	Maps to SQL Server column <c>ListaDistribucion.IdSysInternal</c>.
		/// </para>
		/// <para>
		/// 	Table description: <c>No description for ListaDistribucion</c>
		/// </para>
		/// <para>
		/// 	Column description: <c>No description for ListaDistribucion.IdSysInternal</c>
		/// </para>		
		/// </summary> 
		/// <value>This type is tinyint.</value>
		[Description(@"")]	
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool IdSysInternal 
		{
			get
			{
				return this.entityData.IdSysInternal; 
			}
			set
			{					
				if (this.entityData.IdSysInternal == value) return;
				this.OnColumnChanging(ListaDistribucionColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				this.OnColumnChanged(ListaDistribucionColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.OnPropertyChanged("IdSysInternal");
			}
		} 
		
		/// <summary>
		/// FK_ListaDistribucion_ListaDistribucion Source Entity TList{RBaC.ListaDistribucion} 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual ListaDistribucion IdListaDistribucionPadreSource
		{
			get { return this.entityData.IdListaDistribucionPadreSource; }
			set { this.entityData.IdListaDistribucionPadreSource = value; }
		}
		
		/// <summary>
		/// ListaDistribucion_ListaDistribucion_FK1 Child Entity TList{RBaC.ListaDistribucion} 
		/// </summary>		
		[Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<ListaDistribucion> ListaDistribucionCollection
		{
			get { return this.entityData.ListaDistribucionCollection; }
			set { this.entityData.ListaDistribucionCollection = value; }
		}		
		

		/// <summary>
		/// 	Adds the ValidationRules associated with this EntityBase-derived class
		/// </summary> 
		protected override void AddValidationRules()
		{
			// Length limits of 75, 100 and 2048 characters; only Nombre is required.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs(ListaDistribucionColumn.Nombre.ToString(), "Nombre"));		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ListaDistribucionColumn.Nombre.ToString(), "Nombre", 75));			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ListaDistribucionColumn.EMail.ToString(), "E Mail", 100));			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ListaDistribucionColumn.Observaciones.ToString(), "Observaciones", 2048));			
		
			// Extra rules from subscribers are added after the defaults, for every instance of
			// this type, since the event is static.
			if (ListaDistribucionBase.AfterAddValidationRules != null)
				ListaDistribucionBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}


		#endregion
		#region Table/Column Information

		/// <summary>
		///		Gets the name of the associated database table.
		/// </summary> 
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName 
		{ 
			get { return @"ListaDistribucion"; } 
		} 
		
		/// <summary>
		///		Gets an array of SqlColumn names for this EntityBase-derived class
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns 
		{
			get
			{
				return new string[]
				{ 
					ListaDistribucionColumn.IdListaDistribucion.ToString()
					, ListaDistribucionColumn.Nombre.ToString()
					, ListaDistribucionColumn.EMail.ToString()
					, ListaDistribucionColumn.IdSysRelObject.ToString()
					, ListaDistribucionColumn.TipoElementoDistribucion.ToString()
					, ListaDistribucionColumn.IdListaDistribucionPadre.ToString()
					, ListaDistribucionColumn.Observaciones.ToString()
					, ListaDistribucionColumn.IdSysInternal.ToString()
				};
			}
		}			

		#endregion		

		/// <summary>
		/// Occurs when the current table row is rejected
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				ListaDistribucionBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
			
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested BeginEdit calls from
				// binding controls are ignored so CancelEdit restores the state from before the
				// outermost edit began.
				this.backupData = this.entityData.Clone() as ListaDistribucionEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restoring swaps the whole data object, which also brings back the EntityState
				// stored inside it, so a cancelled edit leaves the state as it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row created through binding's add-new is dropped from its list on cancel, so
				// an abandoned new row never reaches the collection that gets saved.
				if (this.bindingIsNew) 
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ListaDistribucion)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A binding-created row that was edited becomes Added at commit; an existing
					// Unchanged row becomes Changed, and any other state is left alone.
					if (this.bindingIsNew) 
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit cannot remove a row
				// the binding has already committed.
				this.bindingIsNew = false;					
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets the parentCollection
		/// </summary>
		[XmlIgnore] 
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<ListaDistribucion>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an edit transaction is open and resume
			// after EndEdit; with no parent collection nothing is raised.
			if (!SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ListaDistribucion);
			}
		}
	#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Deep Creates a new <see cref="ListaDistribucion"/> instance copying the properties from this instance including child collections and the entity's state
		/// </summary>
		/// <param name="existingCopies">The existing <see cref="ListaDistribucion"/> copies that are already made in a deep copy chain</param>
		/// <returns>A new ListaDistribucion instance.</returns>
		protected virtual ListaDistribucion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ListaDistribucion copy = new ListaDistribucion();
			// The mapping is registered before fields and relations are copied, so a cycle that
			// leads back to this entity through the parent or child list reuses this copy instead
			// of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while filling the copy so its setters raise nothing and do not
			// reach any collection; the real state is assigned at the end.
			copy.SuppressEntityEvents = true;
			// Setting the id through the property also updates the copy's own EntityId.
			copy.IdListaDistribucion = this.IdListaDistribucion;
			copy.OriginalIdListaDistribucion = this.OriginalIdListaDistribucion;
			copy.Nombre = this.Nombre;
			copy.EMail = this.EMail;
			copy.IdSysRelObject = this.IdSysRelObject;
			copy.TipoElementoDistribucion = this.TipoElementoDistribucion;
			copy.IdListaDistribucionPadre = this.IdListaDistribucionPadre;
			copy.Observaciones = this.Observaciones;
			copy.IdSysInternal = this.IdSysInternal;
			// A parent already copied in this chain is reused, keeping one copy per source entity;
			// otherwise it is copied with the same dictionary.
			if (this.IdListaDistribucionPadreSource != null && existingCopies.Contains(this.IdListaDistribucionPadreSource))
				copy.IdListaDistribucionPadreSource = existingCopies[this.IdListaDistribucionPadreSource] as ListaDistribucion;
			else
				copy.IdListaDistribucionPadreSource = MakeCopyOf(this.IdListaDistribucionPadreSource, existingCopies) as ListaDistribucion;
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
				// Runs once after the loop, not per custom field, despite the indentation.
				copy.ListaDistribucionCollection = (TList<ListaDistribucion>)MakeCopyOf(this.ListaDistribucionCollection, existingCopies);

			// Assigned last because the property setters above would otherwise have turned an
			// Unchanged copy into Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Deep Creates a new <see cref="ListaDistribucion"/> instance copying the properties from this instance including child collections and the entity's state
		/// </summary>
		/// <returns>A new ListaDistribucion instance.</returns>
		public virtual ListaDistribucion Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>A new ListaDistribucion instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of this instance reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">List of existing copies</param>
		/// <returns>A new ListaDistribucion instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		/// Simple Deep Clone to get a copy of the DTO
		/// </summary>
		/// <param name="x">The entity to copy</param>
		/// <returns>Copied Entity</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable)(x)).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Simple Deep Clone to get a copy of the DTO
		/// </summary>
		/// <param name="x">The entity to copy</param>
		/// <param name="existingCopies">List of existing copies</param>
		/// <returns>Copied Entity</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared dictionary of copies travels down the
			// graph; plain ICloneable starts a fresh chain and can duplicate shared objects.
			if (x is ICloneableEx) return ((ICloneableEx)(x)).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)(x)).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		
		#endregion
		
		#region Misc
		/// <summary>
		///		Creates a deep copy of this <c>ListaDistribucion</c> instance.
		/// </summary>
		/// <returns>A <c>ListaDistribucion</c> instance that is a deep copy.</returns>
		public virtual ListaDistribucion DeepCopy()
		{		
			return EntityHelper.Clone<ListaDistribucion>(this as ListaDistribucion);
		}
		
		/// <summary>
		///		Cancels the changes made to this instance of <see cref="T:ListaDistribucion"/>
		/// </summary> 
		public override void CancelChanges()
		{
			// call the IEditableObject's CancelEdit implementation
			((IEditableObject)this).CancelEdit();
			// entityData is replaced after CancelEdit, so the last accepted values win over the
			// edit snapshot; with no accepted values yet the entity is reset to an empty new
			// record whose state is Added.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ListaDistribucionEntityData;
			}
			else
			{
				this.entityData = new ListaDistribucionEntityData();
			}
		}

		/// <summary>
		///  Accepts the changes made to this instance of <see cref="T:ListaDistribucion"/>
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, then a snapshot of current values is stored as the
			// baseline for IsPropertyChanged, HasDataChanged and CancelChanges.
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored rather than a reference so later edits to entityData do not alter
			// the baseline.
			this._originalData = this.entityData.Clone() as ListaDistribucionEntityData;
		}			
		/// <summary>
		///		Determines whether the specific <see cref="ListaDistribucionColumn"/> value has been modified.
		///		Note: This method does not compare the current value to the database.
		/// </summary>
		/// <param name="column">The <see cref="ListaDistribucionColumn"/> to check for modifications.</param>
		/// <returns>
		///		<c>true</c> if the specific <see cref="ListaDistribucionColumn"/> value has been modified; otherwise, <c>false</c>.
		///	</returns>
		public bool IsPropertyChanged(ListaDistribucionColumn column)
		{
			// Before the first AcceptChanges the entity counts as changed; unknown columns report
			// no change.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ListaDistribucionColumn.IdListaDistribucion:
					return this.entityData.IdListaDistribucion != this._originalData.IdListaDistribucion;
				case ListaDistribucionColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case ListaDistribucionColumn.EMail:
					return this.entityData.EMail != this._originalData.EMail;
				case ListaDistribucionColumn.IdSysRelObject:
					return this.entityData.IdSysRelObject != this._originalData.IdSysRelObject;
				case ListaDistribucionColumn.TipoElementoDistribucion:
					return this.entityData.TipoElementoDistribucion != this._originalData.TipoElementoDistribucion;
				case ListaDistribucionColumn.IdListaDistribucionPadre:
					return this.entityData.IdListaDistribucionPadre != this._originalData.IdListaDistribucionPadre;
				case ListaDistribucionColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case ListaDistribucionColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				default:
					return false;
			}
		}

		/// <summary>
		///		Determines whether any member variable has been modified.
		/// </summary>
		/// <returns>
		///		<c>true</c> if any data has been modified; otherwise, <c>false</c>.
		///	</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Short-circuits after the first difference found; like IsPropertyChanged it counts
			// the entity as changed with no accepted baseline.
			result = result || this.entityData.IdListaDistribucion != this._originalData.IdListaDistribucion;
			result = result || this.entityData.Nombre != this._originalData.Nombre;
			result = result || this.entityData.EMail != this._originalData.EMail;
			result = result || this.entityData.IdSysRelObject != this._originalData.IdSysRelObject;
			result = result || this.entityData.TipoElementoDistribucion != this._originalData.TipoElementoDistribucion;
			result = result || this.entityData.IdListaDistribucionPadre != this._originalData.IdListaDistribucionPadre;
			result = result || this.entityData.Observaciones != this._originalData.Observaciones;
			result = result || this.entityData.IdSysInternal != this._originalData.IdSysInternal;
			return result;
		}

		/// <summary>
		/// Gets a ListaDistribucion object with the original values of this instance
		/// </summary>
		/// <returns>A ListaDistribucion object made of the original values</returns>
		public ListaDistribucion GetOriginalEntity()
		{
			// With no baseline the result is a deep copy of current values, so it cannot be told
			// apart from the current entity.
			if (this._originalData != null)
			{
				return ListaDistribucion.CreateListaDistribucion(this._originalData.IdListaDistribucion, this._originalData.Nombre, this._originalData.EMail, this._originalData.IdSysRelObject, this._originalData.TipoElementoDistribucion, this._originalData.IdListaDistribucionPadre, this._originalData.Observaciones, this._originalData.IdSysInternal);
			}
			else
			{
				return this.Clone() as ListaDistribucion;
			}
		}
		#endregion				
		
		#region Compare To

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">Value with which to compare.</param>
		/// <returns><c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, <c>false</c>.</returns>
		/// <remarks>This does a compare on whether the objects are the same, comparing the members
		/// of this class instead of the references to objects.</remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects outside this hierarchy are never equal, so comparisons with
			// database nulls are false rather than throwing.
			if (Object1 == null 
				|| Object1 == System.DBNull.Value
				|| (Object1 is ListaDistribucionBase == false))
			{
				return false;
			}
			
			return ValueEquals(this, (ListaDistribucionBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a ListaDistribucionBase object.
		/// </summary>
		/// <returns>An object hash</returns>
		/// <remarks>
		/// Combines the hashes of all the column values within this instance.
		/// </remarks>
		public override int GetHashCode()
		{
			// Null strings and empty nullable ids are hashed as the empty string; so a null EMail
			// hashes like an empty EMail, though ValueEquals treats them as different. Nombre is
			// treated the same way.
			return (this.IdListaDistribucion.GetHashCode()^((this.Nombre == null) ? (string.Empty) : (this.Nombre.ToString ())).GetHashCode()^ ((this.EMail == null) ? (string.Empty) : (this.EMail.ToString ())).GetHashCode() ^ ((!this.IdSysRelObject.HasValue) ? (string.Empty) : (this.IdSysRelObject.ToString ())).GetHashCode() ^ this.TipoElementoDistribucion.GetHashCode() ^ ((!this.IdListaDistribucionPadre.HasValue) ? (string.Empty) : (this.IdListaDistribucionPadre.ToString ())).GetHashCode() ^ ((this.Observaciones == null) ? (string.Empty) : (this.Observaciones.ToString ())).GetHashCode() ^ this.IdSysInternal.GetHashCode());
			
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="toObject">Value to compare to.</param>
		/// <returns>
		///	<c>true</c> if ValueEquals(this, toObject); otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ListaDistribucionBase toObject)
		{
			if (toObject == null) { return false;}
			return ValueEquals(this, toObject);
		}
		/// <summary>
		/// Compares the values to ListaDistribucion instance.
		/// </summary>
		/// <param name="Object1">Value to compare.</param>
		/// <param name="Object2">Value to compare.</param>
		/// <returns>
		///	<c>true</c> if ValueEquals(this, toObject); otherwise, <c>false</c>.
		///	</returns>
		public static bool ValueEquals(ListaDistribucionBase Object1, ListaDistribucionBase Object2)
		{
			if (Object1 == null && Object2 == null) { return true; }
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) { return false; }
			bool equal = true;

			if (Object1.IdListaDistribucion != Object2.IdListaDistribucion){ equal = false; }
			if (Object1.Nombre != Object2.Nombre){ equal = false; }
			// Two nulls count as equal and exactly one null as different; the xor is true only
			// when one side is null.
			if (Object1.EMail != null && Object2.EMail != null)
			{
				if (Object1.EMail != Object2.EMail) {equal = false;}
			}
			else if (Object1.EMail == null ^ Object2.EMail == null)
			{
				equal = false;
			}
			if (Object1.IdSysRelObject.HasValue && Object2.IdSysRelObject.HasValue)
			{
				if (Object1.IdSysRelObject != Object2.IdSysRelObject) {equal = false;}
			}
			else if (!Object1.IdSysRelObject.HasValue ^ !Object2.IdSysRelObject.HasValue)
			{
				equal = false;
			}
			if (Object1.TipoElementoDistribucion != Object2.TipoElementoDistribucion){ equal = false; }
			if (Object1.IdListaDistribucionPadre.HasValue && Object2.IdListaDistribucionPadre.HasValue)
			{
				if (Object1.IdListaDistribucionPadre != Object2.IdListaDistribucionPadre) {equal = false;}
			}
			else if (!Object1.IdListaDistribucionPadre.HasValue ^ !Object2.IdListaDistribucionPadre.HasValue)
			{
				equal = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) {equal = false;}
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if (Object1.IdSysInternal != Object2.IdSysInternal){ equal = false; }
			return equal;
		}
		#endregion

		#region IDisposable Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of <see cref="ListaDistribucion"/> within the container.
		/// </summary>
		/// <value>The <see cref="T:System.ComponentModel.ISite" />
		/// object representing the site of the <see cref="ListaDistribucion" />
		/// within the container.</value>
		[XmlIgnore] 
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:Dispose"/> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the System.ComponentModel.Component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers no longer see this
			// entity tied to a collection.
			this.parentCollection = null;;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the System.ComponentModel.Component.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing && this.Disposed != null) this.Disposed(this, new EventArgs());
		}	

		#endregion
		#region IEntityId Members
		/// <summary>
		/// Gets the EntityId for this <see cref="ListaDistribucionBase"/>
		/// </summary>
		/// <value>The EntityId is used for business object identification.</value>
		[XmlIgnore]
		public virtual ListaDistribucionKey EntityId
		{
			get
			{
				// The key is created lazily from this entity, so reading EntityId on a fresh
				// instance always yields a key.
				if (this._entityId == null)
				{
					this._entityId = new ListaDistribucionKey(this);
				}
				return this._entityId;
			}
			set
			{
				if( value != null)
				{
					// Assigning a key rebinds it to this entity so key and entity point to each
					// other.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion
		#region IEntity Members	
		
		/// <summary>
		/// EntityState
		/// </summary>
		[Browsable(false)]
        [XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState 
		{ 
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id current at first read, for example
				// "ListaDistribucion|42"; a later id change does not alter it, and a null
				// assignment is ignored.
				if( this.entityTrackingKey == null)
					this.entityTrackingKey = (new StringBuilder("ListaDistribucion")).Append("|").Append
						(this.IdListaDistribucion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if( value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Object Overrides
		
		/// <summary>
		/// <para>Converts this instance to it's string representation.</para>
		/// <para>This is usefull for debugging purposes only, and should not be used for display.</para>
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		/// <remarks>Do not assume that the string returned from this method is entirely unique.</remarks>
		public override string ToString()
		{
			// Argument 9 is the runtime type and 8 the newline, so the text starts with the type
			// name and each field sits on its own line.
			return string.Format(CultureInfo.InvariantCulture, @"{9}{8}- IdListaDistribucion: {0}{8}- Nombre: {1}{8}- EMail: {2}{8}- IdSysRelObject: {3}{8}- TipoElementoDistribucion: {4}{8}- IdListaDistribucionPadre: {5}{8}- Observaciones: {6}{8}- IdSysInternal: {7}{8}", this.IdListaDistribucion, this.Nombre, (this.EMail == null) ? (string.Empty) : (this.EMail.ToString ()), (!this.IdSysRelObject.HasValue) ? (string.Empty) : (this.IdSysRelObject.ToString()), this.TipoElementoDistribucion, (!this.IdListaDistribucionPadre.HasValue) ? (string.Empty) : (this.IdListaDistribucionPadre.ToString()), (this.Observaciones == null) ? (string.Empty) : (this.Observaciones.ToString ()), this.IdSysInternal, System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region OnPropertyChanged Overrides

		/// <summary>
		///		Fires the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that raised the event.</param>
		public virtual void OnColumnChanging(ListaDistribucionColumn column)
		{
			// Passes null as the value, so handlers cannot tell this from a change to null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		///		Fires the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that raised the event.</param>
		public virtual void OnColumnChanged(ListaDistribucionColumn column)
		{
			OnColumnChanged(column, null);
		}
        
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="ListaDistribucionColumn"/> that raised the event.</param>
		/// <param name="value">The new value.</param>
		/// <seealso cref="M:OnColumnChanging(ListaDistribucionColumn)"/>	
		public virtual void OnColumnChanging(ListaDistribucionColumn column, object value)
		{
			if (!SuppressEntityEvents) 
			{
				ListaDistribucionEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new ListaDistribucionEventArgs(column, value));
			}
		}
		

		
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="ListaDistribucionColumn"/> that raised the event.</param>
		/// <param name="value">The new value.</param>
		/// <seealso cref="M:OnColumnChanged(ListaDistribucionColumn, object)"/>
		public virtual void OnColumnChanged(ListaDistribucionColumn column, object value)
		{
			if (!SuppressEntityEvents) 
			{
				ListaDistribucionEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new ListaDistribucionEventArgs(column, value));					
				// The owning collection is told only after the entity's own ColumnChanged handlers
				// run, and only when events are not suppressed.
				this.OnEntityChanged();	
			}
		}			
		#endregion

		/// <summary>
		///		Class to wrap the Entity data that can be tracked
		/// </summary> 
		[Serializable, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class ListaDistribucionEntityData : System.ICloneable, ICloneableEx
		{
			#region EntityState
			
			/// <summary>
			/// Fresh data starts as Added, so a new entity counts as an insert until its state is
			/// set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; 

			/// <summary>
			/// Gets or sets the current state of this entity instance
			/// </summary>
			[Browsable(false)]
            [XmlIgnore]
			public EntityState EntityState 
			{ 
				get { return currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion

			public long IdListaDistribucion;
			public long OriginalIdListaDistribucion;
			/// <summary>
			/// Nombre defaults to empty rather than null, matching the NotNull rule; EMail and
			/// Observaciones default to null.
			/// </summary>
			public string Nombre = string.Empty;
			public string EMail = null;
			public Nullable<long> IdSysRelObject = default(Nullable<long>);
			public int TipoElementoDistribucion = 0;
			public Nullable<long> IdListaDistribucionPadre = default(Nullable<long>);
			public string Observaciones = null;
			public bool IdSysInternal = false;

			private ListaDistribucion _idListaDistribucionPadreSource = null;
			private TList<ListaDistribucion> _listaDistribucionIdListaDistribucionPadre;


			/// <summary>
			/// Clones this instance. Note: Since we use value types, a clone 
			/// effectivly creates a deep copy since there is no refrence
			/// to any value type
			/// </summary>
			/// <returns>The cloned instance</returns>
			public object Clone()
			{
				ListaDistribucionEntityData _tmp = new ListaDistribucionEntityData();			
				_tmp.IdListaDistribucion = this.IdListaDistribucion;
				_tmp.OriginalIdListaDistribucion = this.OriginalIdListaDistribucion;
				_tmp.Nombre = this.Nombre;
				_tmp.EMail = this.EMail;
				_tmp.IdSysRelObject = this.IdSysRelObject;
				_tmp.TipoElementoDistribucion = this.TipoElementoDistribucion;
				_tmp.IdListaDistribucionPadre = this.IdListaDistribucionPadre;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysInternal = this.IdSysInternal;
				// This overload copies relations without a shared dictionary, so a parent reached
				// twice gets two separate copies.
				if (this.IdListaDistribucionPadreSource != null)
					_tmp.IdListaDistribucionPadreSource = ListaDistribucionBase.MakeCopyOf(this.IdListaDistribucionPadreSource) as ListaDistribucion;
				// The backing field is checked so cloning does not create an empty child list as a
				// side effect of the getter.
				if (this._listaDistribucionIdListaDistribucionPadre != null)
					_tmp.ListaDistribucionCollection = (TList<ListaDistribucion>)ListaDistribucionBase.MakeCopyOf(this.ListaDistribucionCollection);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			///  Clones this instance
			/// </summary>
			/// <param name="existingCopies">The existing Hashtable of copied instances. 
			/// Note: this object is required to be a Hashtable since this object is
			/// marked serializable and in .Net 1.x, only the Hashtable implements IDictionary
			/// and is serializable</param>
			/// <returns>The cloned instance</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				ListaDistribucionEntityData _tmp = new ListaDistribucionEntityData();			
				_tmp.IdListaDistribucion = this.IdListaDistribucion;
				_tmp.OriginalIdListaDistribucion = this.OriginalIdListaDistribucion;
				_tmp.Nombre = this.Nombre;
				_tmp.EMail = this.EMail;
				_tmp.IdSysRelObject = this.IdSysRelObject;
				_tmp.TipoElementoDistribucion = this.TipoElementoDistribucion;
				_tmp.IdListaDistribucionPadre = this.IdListaDistribucionPadre;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdListaDistribucionPadreSource = this.IdListaDistribucionPadreSource == null 
					? (this.IdListaDistribucionPadreSource as ListaDistribucion) 
					: existingCopies[this.IdListaDistribucionPadreSource] as ListaDistribucion == null 
						? ListaDistribucionBase.MakeCopyOf(this.IdListaDistribucionPadreSource, existingCopies) as ListaDistribucion
						: existingCopies[this.IdListaDistribucionPadreSource] as ListaDistribucion;
				// Unlike Clone() this reads through the getter, so the clone always ends up with a
				// child list, empty if the source had none.
				_tmp.ListaDistribucionCollection = (TList<ListaDistribucion>)ListaDistribucionBase.MakeCopyOf(this.ListaDistribucionCollection, existingCopies);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Gets or sets the IdListaDistribucionPadreSource in a 1:1 relationship
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ListaDistribucion IdListaDistribucionPadreSource
			{
				get { return this._idListaDistribucionPadreSource; }
				set { this._idListaDistribucionPadreSource = value; }
			}
	
			/// <summary>
			/// 1:N Relationship
			/// </summary>
			public TList<ListaDistribucion> ListaDistribucionCollection
			{
				get
				{
					// Created on first read so callers can add children without a null check.
					if( this._listaDistribucionIdListaDistribucionPadre == null)
					{
						this._listaDistribucionIdListaDistribucionPadre = new TList<ListaDistribucion>();
					}
					return this._listaDistribucionIdListaDistribucionPadre;
				}
				set { this._listaDistribucionIdListaDistribucionPadre = value; }
			}
			
		} // End class ListaDistribucionEntityData
		
		// Original Data Property
		/// <summary>
		/// Retrieves the OriginalData data <see cref="ListaDistribucionEntityData"/>
		/// </summary>
		/// <value>The original data</value>
		[Browsable(false)]
		public ListaDistribucionEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal to the system.
		/// </summary>
		/// <value><c>true</c> if this entity is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return this.IdSysInternal; }
		}

		#region CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that handles the <see cref="ListaDistribucionBase.CancelAddNew"/> event
		/// </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">The data passed into the event</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	} // End Class
}
