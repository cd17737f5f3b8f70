using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model{
	/// <summary>
	/// Represents a DiscusionBase object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class DiscusionBase : EntityBase, IDiscusion, IEntityId<DiscusionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// Starts with default column values and no edit backup. A new data object begins in the
		/// Added state.
		/// </summary>
		public DiscusionBase()
		{
			entityData = new DiscusionEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters in this order, so each value that differs from its
		/// default raises ColumnChanging, ColumnChanged and PropertyChanged. IdDiscusion is set
		/// first, which also keeps EntityId in step.
		/// </summary>
		public DiscusionBase
		(
			long _idDiscusion, 
			DateTime _fechaAlta, 
			string _discusion, 
			string _descripcionDiscusion, 
			int _idTabla, 
			string _idDocumento, 
			string _idUsuarioCreador, 
			string _idEmpleadoCreador			
		)
		{
			entityData = new DiscusionEntityData();
			backupData = null;

			this.IdDiscusion = _idDiscusion;
			this.FechaAlta = _fechaAlta;
			this.Discusion = _discusion;
			this.DescripcionDiscusion = _descripcionDiscusion;
			this.IdTabla = _idTabla;
			this.IdDocumento = _idDocumento;
			this.IdUsuarioCreador = _idUsuarioCreador;
			this.IdEmpleadoCreador = _idEmpleadoCreador;
		}

		/// <summary>
		/// Builds the concrete Discusion through its parameterless constructor and then sets each
		/// property. GetOriginalEntity uses it to rebuild an entity from the accepted values.
		/// </summary>
		public static Obvobex.Altrix.Model.Discusion CreateDiscusion
		(
			long _idDiscusion, 
			DateTime _fechaAlta, 
			string _discusion, 
			string _descripcionDiscusion, 
			int _idTabla, 
			string _idDocumento, 
			string _idUsuarioCreador, 
			string _idEmpleadoCreador
		)
		{
			Obvobex.Altrix.Model.Discusion newDiscusion = new Obvobex.Altrix.Model.Discusion();
			newDiscusion.IdDiscusion = _idDiscusion;
			newDiscusion.FechaAlta = _fechaAlta;
			newDiscusion.Discusion = _discusion;
			newDiscusion.DescripcionDiscusion = _descripcionDiscusion;
			newDiscusion.IdTabla = _idTabla;
			newDiscusion.IdDocumento = _idDocumento;
			newDiscusion.IdUsuarioCreador = _idUsuarioCreador;
			newDiscusion.IdEmpleadoCreador = _idEmpleadoCreador;
			return newDiscusion;
		}
		#endregion
		
		#region Properties.
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdDiscusion
		{
			get
			{
				return entityData.IdDiscusion;
			}

			set
			{
				// Assigning the current value returns here, so it raises no events and leaves
				// EntityState as it is.
				if (entityData.IdDiscusion == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one. Both run before PropertyChanged so that column listeners see the change
				// first.
				OnColumnChanging(DiscusionColumn.IdDiscusion, entityData.IdDiscusion);
				entityData.IdDiscusion = value;
				// Keeps the key object in step with the identity column. Only IdDiscusion does
				// this, because it is the only column held in DiscusionKey here.
				EntityId.IdDiscusion = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state, so
				// a new row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.IdDiscusion, entityData.IdDiscusion);
				OnPropertyChanged("IdDiscusion");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdDiscusion
		{
			get
			{
				return entityData.OriginalIdDiscusion;
			}

			set
			{
				// Holds the identity value as last loaded. It is kept apart from IdDiscusion so a
				// change of key can still find the stored row. It raises no events and never
				// changes EntityState.
				entityData.OriginalIdDiscusion = value;
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta;
			}

			set
			{
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(DiscusionColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Discusion
		{
			get
			{
				return entityData.Discusion;
			}

			set
			{
				// Uses string equality by value, so null and an empty string count as different
				// and assigning one over the other raises events.
				if (entityData.Discusion == value)
					return;

				OnColumnChanging(DiscusionColumn.Discusion, entityData.Discusion);
				entityData.Discusion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.Discusion, entityData.Discusion);
				OnPropertyChanged("Discusion");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionDiscusion
		{
			get
			{
				return entityData.DescripcionDiscusion;
			}

			set
			{
				if (entityData.DescripcionDiscusion == value)
					return;

				OnColumnChanging(DiscusionColumn.DescripcionDiscusion, entityData.DescripcionDiscusion);
				entityData.DescripcionDiscusion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.DescripcionDiscusion, entityData.DescripcionDiscusion);
				OnPropertyChanged("DescripcionDiscusion");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTabla
		{
			get
			{
				return entityData.IdTabla;
			}

			set
			{
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(DiscusionColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDocumento
		{
			get
			{
				return entityData.IdDocumento;
			}

			set
			{
				if (entityData.IdDocumento == value)
					return;

				OnColumnChanging(DiscusionColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUsuarioCreador
		{
			get
			{
				return entityData.IdUsuarioCreador;
			}

			set
			{
				if (entityData.IdUsuarioCreador == value)
					return;

				OnColumnChanging(DiscusionColumn.IdUsuarioCreador, entityData.IdUsuarioCreador);
				entityData.IdUsuarioCreador = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.IdUsuarioCreador, entityData.IdUsuarioCreador);
				OnPropertyChanged("IdUsuarioCreador");
			}
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleadoCreador
		{
			get
			{
				return entityData.IdEmpleadoCreador;
			}

			set
			{
				if (entityData.IdEmpleadoCreador == value)
					return;

				OnColumnChanging(DiscusionColumn.IdEmpleadoCreador, entityData.IdEmpleadoCreador);
				entityData.IdEmpleadoCreador = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DiscusionColumn.IdEmpleadoCreador, entityData.IdEmpleadoCreador);
				OnPropertyChanged("IdEmpleadoCreador");
			}
		}
		


		#endregion

		#region Source Properties

		/// <summary>
		/// Holds the related entity loaded for IdEmpleadoCreador. It is kept in entityData, so
		/// BeginEdit and CancelEdit snapshot and restore it with the columns. Setting it does not
		/// change IdEmpleadoCreador or raise events.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoCreadorSource
		{
			get
			{
				return entityData.IdEmpleadoCreadorSource;
			}
			set
			{
				entityData.IdEmpleadoCreadorSource = value;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
		{
			get
			{
				return entityData.IdTablaSource;
			}
			set
			{
				entityData.IdTablaSource = value;
			}
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioCreadorSource
		{
			get
			{
				return entityData.IdUsuarioCreadorSource;
			}
			set
			{
				entityData.IdUsuarioCreadorSource = value;
			}
		}
		#endregion

		#region Method for Validation

		/// <summary>Adds the validation rules.</summary>
		protected override void AddValidationRules()
		{
			// Discusion and IdDocumento default to an empty string, so they pass NotNull until a
			// caller assigns null. DescripcionDiscusion and IdEmpleadoCreador default to null and
			// carry only a length limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Discusion", "Discusion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Discusion", "Discusion", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionDiscusion", "Descripcion Discusion", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDocumento", "Id Documento"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuarioCreador", "Id Usuario Creador"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuarioCreador", "Id Usuario Creador", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleadoCreador", "Id Empleado Creador", 20));

			// A static hook, so a handler attached once adds rules to every Discusion that builds
			// its rules after that point.
			if (AfterAddValidationRules != null)  AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// After Add Validation Rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Helper Properties

		/// <summary>
		/// Raises the event that occurs before the specified column value changes.
		/// </summary>
		[field:NonSerialized]
		public event DiscusionEventHandler ColumnChanging;

		/// <summary>
		/// Raises the event that occurs after the specified column value changes.
		/// </summary>
		[field:NonSerialized]
		public event DiscusionEventHandler ColumnChanged;

		/// <summary>
		/// Gets or sets the name of the Table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			// Returns a fixed name rather than one taken from the type, so subclasses report the
			// same table.
			get { return "Discusion"; }
		}

		/// <summary>
		/// Gets or sets the columns of the Table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each call, so callers may change it without affecting the entity.
				// The order follows the data fields and the constructor parameters.
				return new string[]
				{
					"IdDiscusion",
					"FechaAlta",
					"Discusion",
					"DescripcionDiscusion",
					"IdTabla",
					"IdDocumento",
					"IdUsuarioCreador",
					"IdEmpleadoCreador"
				};
			}
		}

		/// <summary>
		/// Occurs when the entity is to be canceled after being added.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when CancelChanges property was set on this instance.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notification, as they do for column events. Copy
			// uses this suppression while filling a new instance.
			if (!SuppressEntityEvents)
			{
				// Reads the delegate into a local once, so a handler removed on another thread
				// between the check and the call cannot leave a null to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}	
			}
		}

		/// <summary>
		/// Represents the method that handles the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region IEditableObject Interface
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot. A grid may call BeginEdit several
			// times for one row, and only the state before the first call is restored.
			if (!inTxn)
			{
				// The snapshot is taken with DiscusionEntityData.Clone. That clone copies the
				// related Source entities through MakeCopyOf, so CancelEdit brings back copies
				// rather than the same instances.
				backupData = entityData.Clone() as DiscusionEntityData;
		    		inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the whole data object back, so EntityState also returns to what it was at
				// BeginEdit. No column or property events are raised for the restored values.
				entityData = backupData;
				backupData = null;
				inTxn	= false;

				// A row that a binding list added and that was never committed is taken out of its
				// collection again, so cancelling a new-row edit in a grid leaves no empty entity
				// behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Obvobex.Altrix.Model.Discusion)this);
				}
		    }
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A clean entity only clears the edit flags. A dirty one that came from the
				// binding list becomes Added, so it will be inserted.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{	
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes this
				// row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region EntityBase Overrides
		/// <summary>
		/// ParentCollection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList<Discusion> is stored as null, which detaches the
				// entity. The field is not serialized, so a deserialized entity always starts
				// detached.
				this.parentCollection = value as TList<Discusion>;
			}
		}

		private void OnEntityChanged()
		{
			// Notifications to the collection wait until EndEdit while an edit is open, and stop
			// while events are suppressed.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Discusion);
				}
			}			
		}

		#endregion

		#region Deep / Shallow Copy methods
		/// <summary>
		/// Creates a new Discusion object that is a copy of the current instance, copying all the 
		/// values from this object into the destination.
		/// An easy way to check to see if this method supports your needs the way you want is to 
		/// use the Object.MemberwiseClone Method to create a shallow copy of the current object. 
		/// You must create your own method to implement a deep copy.  See the DeepCopy method below.
		/// An understanding of object cloning and when you want to create a shallow copy versus a
		/// deep copy can be found here: http://www.owasp.org/index.php/Cloning_Deep_magic_or_Deep_Trouble
		/// </summary>
		protected virtual Obvobex.Altrix.Model.Discusion Copy(System.Collections.IDictionary existingCopies)
		{
			// The map pairs each source object with its copy, so an object met twice in the graph
			// is copied once and cycles end.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			Obvobex.Altrix.Model.Discusion copy = new Obvobex.Altrix.Model.Discusion();
			
			// The copy is registered before the related entities are copied, so a related entity
			// that points back here gets this copy instead of recursing again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events stay off while filling, so the copy raises nothing and its state is not moved
			// to Changed by the setters. EntityState is set directly afterwards.
			copy.SuppressEntityEvents = true;
			copy.IdDiscusion = this.IdDiscusion;
			// OriginalIdDiscusion is copied so that the copy still refers to the same stored row
			// after its key is edited.
			copy.OriginalIdDiscusion = this.OriginalIdDiscusion;
			copy.FechaAlta = this.FechaAlta;
			copy.Discusion = this.Discusion;
			copy.DescripcionDiscusion = this.DescripcionDiscusion;
			copy.IdTabla = this.IdTabla;
			copy.IdDocumento = this.IdDocumento;
			copy.IdUsuarioCreador = this.IdUsuarioCreador;
			copy.IdEmpleadoCreador = this.IdEmpleadoCreador;
			
			// A related entity already copied in this pass is reused. Otherwise MakeCopyOf copies
			// it, or returns null when there is none.
			if (this.IdEmpleadoCreadorSource != null && existingCopies.Contains(this.IdEmpleadoCreadorSource))
				copy.IdEmpleadoCreadorSource = existingCopies[this.IdEmpleadoCreadorSource] as Obvobex.Altrix.Model.Empleados;
			else
				copy.IdEmpleadoCreadorSource = MakeCopyOf(this.IdEmpleadoCreadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;

			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
			else
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;

			if (this.IdUsuarioCreadorSource != null && existingCopies.Contains(this.IdUsuarioCreadorSource))
				copy.IdUsuarioCreadorSource = existingCopies[this.IdUsuarioCreadorSource] as Obvobex.Altrix.Model.Usuarios;
			else
				copy.IdUsuarioCreadorSource = MakeCopyOf(this.IdUsuarioCreadorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
			
			// Custom fields are copied by key and value through SetPropertyValue. The values
			// themselves are not cloned here.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last, because the setters above would otherwise leave a new instance at its
			// default Added state regardless of the source.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new Discusion object that is a copy of the current instance, copying all the 
		/// values from this object into the destination.
		/// An easy way to check to see if this method supports your needs the way you want is to 
		/// use the Object.MemberwiseClone Method to create a shallow copy of the current object. 
		/// You must create your own method to implement a deep copy.  See the DeepCopy method below.
		/// An understanding of object cloning and when you want to create a shallow copy versus a
		/// deep copy can be found here: http://www.owasp.org/index.php/Cloning_Deep_magic_or_Deep_Trouble
		/// </summary>
		public virtual Obvobex.Altrix.Model.Discusion Copy()
		{
			return this.Copy(null);
		}
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>returns new instance of <see cref="Discusion"/> class</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new Clone of this instance</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns>A copy of x</returns>
		public static object MakeCopyOf(object x)
		{
			// A null value stays null. Anything that is not ICloneable throws
			// NotSupportedException rather than being shared between the original and the copy.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>a copy of x</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared copy map goes on into the related entity.
			// Plain ICloneable starts a fresh graph and may copy shared objects more than once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		// Deep copy bellow

		/// <summary>
		/// Creates a new Discusion object that is a copy of the current instance, copying all the 
		/// values from this object into the destination.
		/// This method creates a 'deep copy' of tree of objects, caution should be taken when using
		/// this on huge tree of objects
		/// The pattern used to do this originated from:
		/// http://www.codeproject.com/KB/architecture/deepcopybinaryserializ.aspx
		/// </summary>
		public virtual Obvobex.Altrix.Model.Discusion DeepCopy()
		{
			// Copies the whole reachable graph through EntityHelper. The cost grows with the
			// number of related entities loaded.
			return Obvobex.Altrix.Model.EntityHelper.Clone<Obvobex.Altrix.Model.Discusion>(this as Obvobex.Altrix.Model.Discusion);
		}

		#region Data Properties

		/// <summary>
		/// Gets or sets the <see cref="P:DiscusionEntityData" /> object.
		/// </summary>
		/// <value>The entity data.</value>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class DiscusionEntityData : ICloneable, ICloneableEx
		{
			
			/// <summary>
			/// New data starts as Added, so an entity built in code counts as a new row until it is
			/// loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public long IdDiscusion = 0;
			
			public long OriginalIdDiscusion = (long) 0;
			
			public System.DateTime FechaAlta = System.DateTime.MinValue;
			
			/// <summary>
			/// Required strings default to an empty string and optional ones to null. Equality and
			/// the hash code depend on that difference.
			/// </summary>
			public string Discusion = string.Empty;
			
			public string DescripcionDiscusion = null;
			
			public int IdTabla = 0;
			
			public string IdDocumento = string.Empty;
			
			public string IdUsuarioCreador = string.Empty;
			
			public string IdEmpleadoCreador = null;
			
			
			
			private Obvobex.Altrix.Model.Empleados _idEmpleadoCreadorSource = null;
			
			private Obvobex.Altrix.Model.Tabla _idTablaSource = null;
			
			private Obvobex.Altrix.Model.Usuarios _idUsuarioCreadorSource = null;
			

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoCreadorSource
			{
				get { return this._idEmpleadoCreadorSource; }
				set { this._idEmpleadoCreadorSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
			{
				get { return this._idTablaSource; }
				set { this._idTablaSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioCreadorSource
			{
				get { return this._idUsuarioCreadorSource; }
				set { this._idUsuarioCreadorSource = value; }
			}
			

			/// <summary>
			/// Creates a copy of this data object.
			/// </summary>
			/// <returns>A memberwise cloned object</returns>
			public object Clone()
			{
				// Columns are copied by value. Related entities go through MakeCopyOf without a
				// copy map, so a cycle among them has nothing to stop it.
				DiscusionEntityData _tmp = new DiscusionEntityData();
				_tmp.IdDiscusion = this.IdDiscusion;
				_tmp.OriginalIdDiscusion = this.OriginalIdDiscusion;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.Discusion = this.Discusion;
				_tmp.DescripcionDiscusion = this.DescripcionDiscusion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdUsuarioCreador = this.IdUsuarioCreador;
				_tmp.IdEmpleadoCreador = this.IdEmpleadoCreador;
				
				if (this.IdEmpleadoCreadorSource != null)
					_tmp.IdEmpleadoCreadorSource = MakeCopyOf(this.IdEmpleadoCreadorSource) as Obvobex.Altrix.Model.Empleados;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Obvobex.Altrix.Model.Tabla;
				if (this.IdUsuarioCreadorSource != null)
					_tmp.IdUsuarioCreadorSource = MakeCopyOf(this.IdUsuarioCreadorSource) as Obvobex.Altrix.Model.Usuarios;
				// The state travels with the data, so restoring a snapshot also restores Added,
				// Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				
				

				return _tmp;
			}

			/// <summary>
			/// Creates a copy of this data object, reusing the existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>A memberwise cloned object</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// Same as Clone(), except that related entities already in the map are shared
				// rather than copied again.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				DiscusionEntityData _tmp = new DiscusionEntityData();
				_tmp.IdDiscusion = this.IdDiscusion;
				_tmp.OriginalIdDiscusion = this.OriginalIdDiscusion;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.Discusion = this.Discusion;
				_tmp.DescripcionDiscusion = this.DescripcionDiscusion;
				_tmp.IdTabla = this.IdTabla;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdUsuarioCreador = this.IdUsuarioCreador;
				_tmp.IdEmpleadoCreador = this.IdEmpleadoCreador;
				
				if (this.IdEmpleadoCreadorSource != null && existingCopies.Contains(this.IdEmpleadoCreadorSource))
					_tmp.IdEmpleadoCreadorSource = existingCopies[this.IdEmpleadoCreadorSource] as Obvobex.Altrix.Model.Empleados;
				else
					_tmp.IdEmpleadoCreadorSource = MakeCopyOf(this.IdEmpleadoCreadorSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
				else
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
				if (this.IdUsuarioCreadorSource != null && existingCopies.Contains(this.IdUsuarioCreadorSource))
					_tmp.IdUsuarioCreadorSource = existingCopies[this.IdUsuarioCreadorSource] as Obvobex.Altrix.Model.Usuarios;
				else
					_tmp.IdUsuarioCreadorSource = MakeCopyOf(this.IdUsuarioCreadorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion

		#region Private data
		private DiscusionEntityData entityData;
		private DiscusionEntityData _originalData;
		private DiscusionEntityData backupData;
		private bool inTxn = false;
		private string entityTrackingKey;
		[NonSerialized] private TList<Discusion> parentCollection;
		#endregion 

		#region Comparison/Sorting code
		/// <summary>
		/// Compares to object.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns>Result of compare</returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region IComponent Members
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{	
			get{ return _site; }
			set{ _site = value; }
		}
		#endregion

		#region IDisposable Members
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases the entity from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the collection before raising Disposed, so handlers no longer see the
			// entity reported through its collection.
			this.parentCollection = null; 
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="E:Disposed"/> event.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityKey/IEntityId Interface (Developer Customizable)

		private DiscusionKey _entityId;

		/// <summary>
		/// IEntityId.EntityId
		/// </summary>
		[XmlIgnore()]
		public virtual DiscusionKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity. The IdDiscusion setter writes
				// through it, so reading this property from that setter creates the key.
				if (_entityId == null)
				{
					_entityId = new DiscusionKey(this);
				}
				return _entityId;
			}
			set
			{
				// The entity is attached to the key before it is stored, so a key set from outside
				// still points back to this entity.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}

		#endregion

		#region EntityState handling methods
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set 
			{
				this.entityData.EntityState = value;
			}
		}	

		/// <summary>
		/// Indicates if this entity is marked for deletion.
		/// </summary>
		[Browsable(false)]
		public bool IsDeleted
		{
			get {return (this.EntityState == EntityState.Deleted);}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Provides a key that uniquely identifies this entity instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the type name and IdDiscusion, then cached. For IdDiscusion 42
				// it is "Discusion|42", and it does not follow a later change of IdDiscusion.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("Discusion")
						.Append("|").Append( this.IdDiscusion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// A null value is ignored, so the key cannot be cleared to force it to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region Changed Column Event Handler

		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(DiscusionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(DiscusionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(DiscusionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				DiscusionEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new DiscusionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(DiscusionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				DiscusionEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new DiscusionEventArgs(column, value));
				}
				// The owning collection is told only after ColumnChanged handlers have run, and
				// only while events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion
				
		#region Accept/Reject Changes Method
		
		/// <summary>
		/// Rejects all changes made to the entity since AcceptChanges was last called.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is closed first, so the edit backup cannot later overwrite the
			// restored values.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used so that further edits do not change the accepted values. With
				// nothing accepted yet, the entity goes back to fresh defaults with the Added
				// state.
				this.entityData = _originalData.Clone() as DiscusionEntityData;
			}
			else
			{
				this.entityData = new DiscusionEntityData();
			}
		}

		/// <summary>
		/// Commits all the changes made to this entity since the last time AcceptChanges was called.
		/// </summary>
		public override void AcceptChanges()
		{		
			// The base class settles the state first. The snapshot is taken afterwards so that it
			// holds the state after acceptance.
			base.AcceptChanges();
			
			this._originalData = null;
			// copy data
			this._originalData = entityData.Clone() as DiscusionEntityData;
		}

		#endregion

		#region IsDirty Methods
		/// <summary>
		/// Checks to see if the specified column value has changed.
		/// </summary>
		public bool IsPropertyChanged(DiscusionColumn column)
		{
			// Compares against the last accepted values; before the first AcceptChanges the
			// entity counts as changed. Column values not listed return false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case DiscusionColumn.IdDiscusion:
					return entityData.IdDiscusion != _originalData.IdDiscusion;
				case DiscusionColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case DiscusionColumn.Discusion:
					return entityData.Discusion != _originalData.Discusion;
				case DiscusionColumn.DescripcionDiscusion:
					return entityData.DescripcionDiscusion != _originalData.DescripcionDiscusion;
				case DiscusionColumn.IdTabla:
					return entityData.IdTabla != _originalData.IdTabla;
				case DiscusionColumn.IdDocumento:
					return entityData.IdDocumento != _originalData.IdDocumento;
				case DiscusionColumn.IdUsuarioCreador:
					return entityData.IdUsuarioCreador != _originalData.IdUsuarioCreador;
				case DiscusionColumn.IdEmpleadoCreador:
					return entityData.IdEmpleadoCreador != _originalData.IdEmpleadoCreador;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Checks to see if the instance has been modified.
		/// </summary>
		public bool HasDataChanged()
		{
			// Before the first AcceptChanges this also counts the entity as changed. It checks
			// only the columns and not the related entities or EntityState.
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			hasChanged = hasChanged || (this.entityData.IdDiscusion != this._originalData.IdDiscusion);
			hasChanged = hasChanged || (this.entityData.FechaAlta != this._originalData.FechaAlta);
			hasChanged = hasChanged || (this.entityData.Discusion != this._originalData.Discusion);
			hasChanged = hasChanged || (this.entityData.DescripcionDiscusion != this._originalData.DescripcionDiscusion);
			hasChanged = hasChanged || (this.entityData.IdTabla != this._originalData.IdTabla);
			hasChanged = hasChanged || (this.entityData.IdDocumento != this._originalData.IdDocumento);
			hasChanged = hasChanged || (this.entityData.IdUsuarioCreador != this._originalData.IdUsuarioCreador);
			hasChanged = hasChanged || (this.entityData.IdEmpleadoCreador != this._originalData.IdEmpleadoCreador);
			return hasChanged;
		}
		#endregion
		
		#region Original Data class for tracking persisted data
		
		/// <summary>
		/// Gets the data as it was last accepted.
		/// </summary>
		[Browsable(false)]
		public DiscusionEntityData OriginalData{ 
			get
			{
				return this._originalData;
			} 
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a Stringified version of the entity.
		/// </summary>
		public override string ToString()
		{
			// Placeholder {8} is the newline and {9} the runtime type, so the output starts with
			// the type name and gives each column its own line. Null optional strings print as
			// empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{9}" 
				+ "{8}- IdDiscusion: {0}"
				+ "{8}- FechaAlta: {1}"
				+ "{8}- Discusion: {2}"
				+ "{8}- DescripcionDiscusion: {3}"
				+ "{8}- IdTabla: {4}"
				+ "{8}- IdDocumento: {5}"
				+ "{8}- IdUsuarioCreador: {6}"
				+ "{8}- IdEmpleadoCreador: {7}"
				+ "{8}", IdDiscusion, FechaAlta, Discusion, DescripcionDiscusion == null ? string.Empty : DescripcionDiscusion.ToString(), IdTabla, IdDocumento, IdUsuarioCreador, IdEmpleadoCreador == null ? string.Empty : IdEmpleadoCreador.ToString(), System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region IsInternal
		/// <summary>
		/// Gets/Sets whether this object is internal(DB-populated) or a new object to be populated on commit.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Always false for this type.
				return false;
			}
		}
		#endregion

		#region Equals and GetHashCode overrides

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare to.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and any type that is not a DiscusionBase compare unequal. Two entities with
			// the same column values are equal even if they are separate instances.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is DiscusionBase)
				return ValueEquals(this, (DiscusionBase)Object1);

			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{
			// Built from every column with XOR, so it changes whenever a column changes. An entity
			// used as a dictionary or hash-set key must not be edited while stored there.
			// A null Discusion, IdDocumento or IdUsuarioCreador hashes like an empty string.
			return (this.IdDiscusion.GetHashCode() ^ this.FechaAlta.GetHashCode() ^ (this.Discusion == null ? string.Empty : this.Discusion.ToString()).GetHashCode() ^ (this.DescripcionDiscusion == null ? string.Empty : this.DescripcionDiscusion.ToString()).GetHashCode() ^ this.IdTabla.GetHashCode() ^ (this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ (this.IdUsuarioCreador == null ? string.Empty : this.IdUsuarioCreador.ToString()).GetHashCode() ^ (this.IdEmpleadoCreador == null ? string.Empty : this.IdEmpleadoCreador.ToString()).GetHashCode());
		}
		#endregion
			
		#region Strongly Typed Equals method

		/// <summary>
		/// Determines whether the specified <see cref="Object1"/> is equal to the current <see cref="Object2"/>.
		/// </summary>
		/// <param name="Object2">The <see cref="Object2"/> to compare to.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="Object2"/> is equal to the current object; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(DiscusionBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Determines wheter the specified <c>DiscusionBase</c> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <c>DiscusionBase</c> to compare.</param>
		/// <param name="Object2">The second <c>DiscusionBase</c> to compare. </param>
		public static bool ValueEquals(DiscusionBase Object1, DiscusionBase Object2)
		{
			// Two nulls count as equal and exactly one null as unequal. After that both arguments
			// are known to be non-null.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			bool equal = true;

			if (Object1.IdDiscusion != Object2.IdDiscusion)
				equal = false;

			if (Object1.FechaAlta != Object2.FechaAlta)
				equal = false;

			if (Object1.Discusion != Object2.Discusion)
				equal = false;

			// For the optional strings, both null counts as equal and exactly one null as unequal.
			if (Object1.DescripcionDiscusion != null && Object2.DescripcionDiscusion != null)
			{
				if (Object1.DescripcionDiscusion != Object2.DescripcionDiscusion)
					equal = false;
			}
			else if ((Object1.DescripcionDiscusion == null) ^ (Object2.DescripcionDiscusion == null))
			{
				equal = false;
			}
			if (Object1.IdTabla != Object2.IdTabla)
				equal = false;

			if (Object1.IdDocumento != Object2.IdDocumento)
				equal = false;

			if (Object1.IdUsuarioCreador != Object2.IdUsuarioCreador)
				equal = false;

			if (Object1.IdEmpleadoCreador != null && Object2.IdEmpleadoCreador != null)
			{
				if (Object1.IdEmpleadoCreador != Object2.IdEmpleadoCreador)
					equal = false;
			}
			else if ((Object1.IdEmpleadoCreador == null) ^ (Object2.IdEmpleadoCreador == null))
			{
				equal = false;
			}
			return equal;
		}
		#endregion

		#region GetOriginalEntity Method
		/// <summary>
		/// Returns a original copy of entity
		/// </summary>
		/// <returns>The original entity.</returns>
		public Obvobex.Altrix.Model.Discusion GetOriginalEntity()
		{
			// Rebuilds the entity from the accepted values through property setters, so the result
			// carries the default Added state. With nothing accepted yet, it returns a copy of the
			// current values instead.
			if(_originalData != null)
				return DiscusionBase.CreateDiscusion(this._originalData.IdDiscusion, this._originalData.FechaAlta, this._originalData.Discusion, this._originalData.DescripcionDiscusion, this._originalData.IdTabla, this._originalData.IdDocumento, this._originalData.IdUsuarioCreador, this._originalData.IdEmpleadoCreador);
			
			return (Obvobex.Altrix.Model.Discusion) this.Clone(); 
		}
		#endregion
	}
	#region DiscusionEventArgs class
	/// <summary>
	/// Provides data for the nine events that are fired for <see cref="Discusion"/> objects.
	/// </summary>
	public class DiscusionEventArgs : EntityEventArgs
	{
		private Obvobex.Altrix.Model.DiscusionColumn column;
		/// <summary>
		/// The value is the one passed to OnColumnChanging or OnColumnChanged: the old value before
		/// a change and the new value after it. It is null when the one-argument overloads are
		/// used.
		/// </summary>
		private object value;

		/// <summary>
		/// Creates a new instance of the EntityEventArgs class.
		/// </summary>
		public DiscusionEventArgs(Obvobex.Altrix.Model.DiscusionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the changed column.
		/// </summary>
		public Obvobex.Altrix.Model.DiscusionColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the changed value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion DiscusionEventArgs
}
