using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{
	#region AsistenteFormacionBase Class

	/// <summary>
	/// The base class for <see cref="AsistenteFormacion"/> that
	/// represents the Data Transfer Object (DTO).
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// 		This is a default generated class that provides properties for encapsulation of 
	/// 		the <see cref="T:Obvobex.Zennolin.Model.AsistenteFormacion"/> table.
	/// 	</para>
	/// 	<para>
	/// 		Custom business logic and validation rules can be added to <see cref="AsistenteFormacion"/>
	/// 		that is inherited from this class. This class will be overwritten by subsequent code
	/// 		generations and should not be modified directly. 
	/// 	</para>
	/// 	<para>
	/// 		By default, the main constructors are marked protected and objects should be created
	/// 		using the <see cref="AsistenteFormacion"/> class instead.
	/// 	</para>
	/// 	<para>
	/// 		Classes inheriting from this class should contain only code pertaining to business
	/// 		logic for this entity. In other words, don't use this class as a container
	/// 		for code that is used for more than the instances of its subclass.
	/// 	</para>
	/// </remarks>
	/// <seealso cref="AsistenteFormacion"/>
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class AsistenteFormacionBase : Obvobex.Altrix.Model.EntityBase, IAsistenteFormacion, IEntityId<AsistenteFormacionKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		private AsistenteFormacionEntityData entityData;
		private AsistenteFormacionEntityData _originalData;
		private AsistenteFormacionEntityData backupData;

		private string entityTrackingKey;

		[NonSerialized]
		private TList<AsistenteFormacion> parentCollection;
		#endregion

		#region Static Methods

		 /// <summary>
        /// Occurs after default validation rules are applied when
        /// <see cref="AddValidationRules"/> is called.
        /// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion


		#region Constructors

		/// <summary>
		/// Creates a new <see cref="AsistenteFormacionBase"/> instance.
		/// </summary>
		public AsistenteFormacionBase()
		{
			entityData = new AsistenteFormacionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Creates a new <see cref="AsistenteFormacionBase"/> instance.
		/// </summary>
		public AsistenteFormacionBase
			(
			 long _idAsistenteFormacion
			, int _idFormacion
			, string _idEmpleado
			, string _observacionesEvaluacion
			, Nullable<int> _idEvaluacionFormacion
			, string _recurso
			, string _cIFDNI
			, string _idProveedor
			)
		{
			entityData = new AsistenteFormacionEntityData();
			backupData = null;
			
			IdAsistenteFormacion = _idAsistenteFormacion;
			IdFormacion = _idFormacion;
			IdEmpleado = _idEmpleado;
			ObservacionesEvaluacion = _observacionesEvaluacion;
			IdEvaluacionFormacion = _idEvaluacionFormacion;
			Recurso = _recurso;
			CIFDNI = _cIFDNI;
			IdProveedor = _idProveedor;
		}

		/// <summary>
		/// Creates a new <see cref="AsistenteFormacion"/> instance.
		/// </summary>
		/// <param name="_idAsistenteFormacion"></param>
		/// <param name="_idFormacion"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_observacionesEvaluacion"></param>
		/// <param name="_idEvaluacionFormacion"></param>
		/// <param name="_recurso"></param>
		/// <param name="_cIFDNI"></param>
		/// <param name="_idProveedor"></param>
		public static AsistenteFormacion CreateAsistenteFormacion(long _idAsistenteFormacion, int _idFormacion, string _idEmpleado, string _observacionesEvaluacion, Nullable<int> _idEvaluacionFormacion, string _recurso, string _cIFDNI, string _idProveedor)
		{
			AsistenteFormacion newAsistenteFormacion = new AsistenteFormacion();
			
			newAsistenteFormacion.IdAsistenteFormacion = _idAsistenteFormacion;
			newAsistenteFormacion.IdFormacion = _idFormacion;
			newAsistenteFormacion.IdEmpleado = _idEmpleado;
			newAsistenteFormacion.ObservacionesEvaluacion = _observacionesEvaluacion;
			newAsistenteFormacion.IdEvaluacionFormacion = _idEvaluacionFormacion;
			newAsistenteFormacion.Recurso = _recurso;
			newAsistenteFormacion.CIFDNI = _cIFDNI;
			newAsistenteFormacion.IdProveedor = _idProveedor;
			return newAsistenteFormacion;
		}
		#endregion
	
		#region Primitive Properties
	
		/// <summary>
		///		The column [id_asistente_formacion] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <remarks>
		/// 	This column is the Primary Key for the table.
		/// </remarks>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdAsistenteFormacion
		{
			get { return entityData.IdAsistenteFormacion; }
			
			set
			{
				// Assigning the current value returns early, without events and without changing
				// the state, so rebinding the same value does not mark the row dirty.
				if (entityData.IdAsistenteFormacion == value)
					return;
					
				// The old value is passed to ColumnChanging, before the field is overwritten.
				OnColumnChanging(AsistenteFormacionColumn.IdAsistenteFormacion, entityData.IdAsistenteFormacion);
				entityData.IdAsistenteFormacion = value;
				// Keeps the key object in step with the primary key column, so lookups by EntityId
				// see the new id.
				EntityId.IdAsistenteFormacion = value;
				// Only Unchanged becomes Changed; Added and Deleted are kept, so a new row stays
				// an insert.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value and, when events are not suppressed, also
				// notifies the parent collection.
				OnColumnChanged(AsistenteFormacionColumn.IdAsistenteFormacion, entityData.IdAsistenteFormacion);
				OnPropertyChanged("IdAsistenteFormacion");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdAsistenteFormacion
		{
			get { return entityData.OriginalIdAsistenteFormacion; }
			set
			{
				// Holds the key as loaded, used to find the stored row after the key itself has
				// been changed. Setting it raises no events and does not change the state.
				entityData.OriginalIdAsistenteFormacion = value;
			}
		}
		
		/// <summary>
		///		The column [id_formacion] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdFormacion
		{
			get { return entityData.IdFormacion; }
			
			set
			{
				if (entityData.IdFormacion == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.IdFormacion, entityData.IdFormacion);
				entityData.IdFormacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.IdFormacion, entityData.IdFormacion);
				OnPropertyChanged("IdFormacion");
			}
		}
		
		/// <summary>
		///		The column [id_empleado] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <value>This type is <see cref="string"/> (nvarchar@40:0).</value>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdEmpleado
		{
			get { return entityData.IdEmpleado; }
			
			set
			{
				if (entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		/// <summary>
		///		The column [observaciones_evaluacion] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <value>This type is <see cref="string"/> (nvarchar@512:0).</value>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ObservacionesEvaluacion
		{
			get { return entityData.ObservacionesEvaluacion; }
			
			set
			{
				if (entityData.ObservacionesEvaluacion == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.ObservacionesEvaluacion, entityData.ObservacionesEvaluacion);
				entityData.ObservacionesEvaluacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.ObservacionesEvaluacion, entityData.ObservacionesEvaluacion);
				OnPropertyChanged("ObservacionesEvaluacion");
			}
		}
		
		/// <summary>
		///		The column [id_evaluacion_formacion] on table [AsistenteFormacion].
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual Nullable<int> IdEvaluacionFormacion
		{
			get { return entityData.IdEvaluacionFormacion; }
			
			set
			{
				if (entityData.IdEvaluacionFormacion == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.IdEvaluacionFormacion, entityData.IdEvaluacionFormacion);
				entityData.IdEvaluacionFormacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.IdEvaluacionFormacion, entityData.IdEvaluacionFormacion);
				OnPropertyChanged("IdEvaluacionFormacion");
			}
		}
		
		/// <summary>
		///		The column [Recurso] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <value>This type is <see cref="string"/> (nvarchar@300:0).</value>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Recurso
		{
			get { return entityData.Recurso; }
			
			set
			{
				if (entityData.Recurso == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.Recurso, entityData.Recurso);
				entityData.Recurso = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}
		
		/// <summary>
		///		The column [CIFDNI] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <value>This type is <see cref="string"/> (nvarchar@30:0).</value>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CIFDNI
		{
			get { return entityData.CIFDNI; }
			
			set
			{
				if (entityData.CIFDNI == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		
		/// <summary>
		///		The column [id_proveedor] on table [AsistenteFormacion].
		///		This column can not accept DBNull.Value.
		/// </summary>
		/// <value>This type is <see cref="string"/> (nvarchar@40:0).</value>
		[DescriptionAttribute("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdProveedor
		{
			get { return entityData.IdProveedor; }
			
			set
			{
				if (entityData.IdProveedor == value)
					return;
					
				OnColumnChanging(AsistenteFormacionColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AsistenteFormacionColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}
	
		#endregion Primitive Properties
	
		#region Source Foreign Key Properties
	
		
		/// <summary>
		/// Gets or sets the Empleados for the IdEmpleado column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		
		
		
		/// <summary>
		/// Gets or sets the Formacion for the IdFormacion column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Formacion IdFormacionSource
		{
			get { return entityData.IdFormacionSource; }
			set { entityData.IdFormacionSource = value; }
		}
		
		
		
		/// <summary>
		/// Gets or sets the Proveedor for the IdProveedor column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}
		
		
		
		/// <summary>
		/// Gets or sets the TipoCalidad for the IdEvaluacionFormacion column.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoCalidad IdEvaluacionFormacionSource
		{
			get { return entityData.IdEvaluacionFormacionSource; }
			set { entityData.IdEvaluacionFormacionSource = value; }
		}		
		#endregion Source Foreign Key Properties

		#region Validate

		/// <summary>
        /// Called from the default constructor to add any
        /// validation rules to the ValidationRules collection.
        /// </summary>
        protected override void AddValidationRules()
		{
			// Limits are counted in characters. A violation is recorded as a broken rule; the
			// value is still stored, because the setters do not check these rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesEvaluacion", "Observaciones Evaluacion", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));

			// The handler list is static and shared by every instance, so a handler added once
			// runs for every entity that builds its rules.
			if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}


		#endregion

		/// <summary>
		/// Gets the name of the table this object maps to in
		/// the underlying data storage.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "AsistenteFormacion"; }
		}

		/// <summary>
		/// Gets the column names for the table this object maps to in
		/// the underlying data storage.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers may change it without affecting
			// other callers.
			get { return new string[] { "IdAsistenteFormacion", "IdFormacion", "IdEmpleado", "ObservacionesEvaluacion", "IdEvaluacionFormacion", "Recurso", "CIFDNI", "IdProveedor" }; }
		}

		
		#region Begin/CancelEdit Code Generation
		/// <summary>
		/// Marks an open IEditableObject edit between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		bool inTxn = false;
		
		/// <summary>
		/// Represents the method that handles the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The handler is read into a local first, so a handler removed on another thread
				// between the check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. A nested BeginEdit while an edit is
				// open is ignored, so CancelEdit always rolls back to the state from before the
				// outermost edit began.
				backupData = entityData.Clone() as AsistenteFormacionEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Swaps the whole field holder back to the snapshot taken in BeginEdit, so every
				// column reverts in one step. No ColumnChanged or PropertyChanged events are
				// raised for the reverted values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
			
				// A row that a binding source added and then cancelled is taken out of its owning
				// list. A row with no parent collection simply stays reverted.
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((AsistenteFormacion)this);
					
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// EndEdit outside an open edit does nothing, which matches BeginEdit ignoring nested
			// calls.
			if (inTxn)
			{
				backupData = null;
				if (IsDirty)
				{
					// A row created through binding becomes Added only if it was actually changed
					// during the edit. Otherwise its state is left as it was.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent/Collection

		/// <summary>
		/// Returns the parent collection this entity may belong to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a list of this entity type clears the parent link instead of
			// throwing.
			set { parentCollection = value as TList<AsistenteFormacion>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an edit is open, so the parent list is
			// not told about every keystroke. Values set during the edit are not reported once
			// EndEdit runs.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AsistenteFormacion);
			}
		}
		
		#endregion
		#region Copy methods
		protected virtual AsistenteFormacion Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
            {
                // A null dictionary starts a fresh copy pass with no shared objects.
                existingCopies = new System.Collections.Hashtable();
            }
			AsistenteFormacion copy = new AsistenteFormacion();
			// The copy is registered before its related entities are copied. Any related entity
			// that points back to this one then reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are silenced so that filling the copy raises no ColumnChanging, ColumnChanged
			// or PropertyChanged and does not notify any collection.
			copy.SuppressEntityEvents = true;
			copy.IdAsistenteFormacion = IdAsistenteFormacion;
			copy.OriginalIdAsistenteFormacion = OriginalIdAsistenteFormacion;
			copy.IdFormacion = IdFormacion;
			copy.IdEmpleado = IdEmpleado;
			copy.ObservacionesEvaluacion = ObservacionesEvaluacion;
			copy.IdEvaluacionFormacion = IdEvaluacionFormacion;
			copy.Recurso = Recurso;
			copy.CIFDNI = CIFDNI;
			copy.IdProveedor = IdProveedor;
			// A related entity already copied in this pass is shared rather than copied again, so
			// a graph that reaches the same object twice keeps one copy of it.
			if (IdEmpleadoSource != null && existingCopies.Contains(IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[IdEmpleadoSource] as Empleados;
			else
				copy.IdEmpleadoSource = MakeCopyOf(IdEmpleadoSource, existingCopies) as Empleados;
			if (IdFormacionSource != null && existingCopies.Contains(IdFormacionSource))
				copy.IdFormacionSource = existingCopies[IdFormacionSource] as Formacion;
			else
				copy.IdFormacionSource = MakeCopyOf(IdFormacionSource, existingCopies) as Formacion;
			if (IdProveedorSource != null && existingCopies.Contains(IdProveedorSource))
				copy.IdProveedorSource = existingCopies[IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(IdProveedorSource, existingCopies) as Proveedor;
			if (IdEvaluacionFormacionSource != null && existingCopies.Contains(IdEvaluacionFormacionSource))
				copy.IdEvaluacionFormacionSource = existingCopies[IdEvaluacionFormacionSource] as TipoCalidad;
			else
				copy.IdEvaluacionFormacionSource = MakeCopyOf(IdEvaluacionFormacionSource, existingCopies) as TipoCalidad;
			// Custom fields are copied after the mapped columns, one by one, through
			// SetPropertyValue.
			foreach (System.Collections.DictionaryEntry pair in this.CustomFields) copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
			// The state is copied last because the setters above can move it away from the
			// source's state. For example, a source in Unchanged ends as Unchanged, not Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual AsistenteFormacion Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
        /// Creates a deep copy of the current entity.
        /// </summary>
        /// <returns>A new <see cref="AsistenteFormacion"/> object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion ICloneable Members

		#region ICloneableEx Members
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion ICloneableEx Members

		#region MakeCopyOf methods (static)

		public static object MakeCopyOf(object x)
		{
			if (null == x)
				return null;
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			// Related objects that are neither ICloneable nor ICloneableEx make copying fail
			// rather than being shared by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (null == x)
				return null;
			// ICloneableEx is preferred so the shared dictionary travels down the graph. A plain
			// ICloneable object is copied without it and cannot share copies.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        /// <summary>
        /// Creates a deep copy of the current entity.
        /// </summary>
        /// <returns>A new <see cref="AsistenteFormacion"/> object.</returns>
		public virtual AsistenteFormacion DeepCopy()
		{
			return EntityHelper.Clone<AsistenteFormacion>(this as AsistenteFormacion);
		}
		#endregion
		#endregion		
		#region Misc Methods
		
		/// <summary>
		/// Undoes any changes made to the entity.
		/// </summary>
		/// <remarks>Can only undo changes made after the last
		///  call to <see cref="AcceptChanges"/>.</remarks>
        public override void CancelChanges()
        {
			IEditableObject obj = this;
			obj.CancelEdit();
			
			// CancelEdit runs first so that an open binding edit is closed. Without it, a later
			// EndEdit or CancelEdit would act on a stale snapshot.
			entityData = null;
			
			// Restores a clone, not the snapshot itself, so edits after the undo cannot alter the
			// saved original values. If AcceptChanges was never called, the entity is reset to
			// blank default values, including the Added state.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as AsistenteFormacionEntityData;
			}
			else
			{
				entityData = new AsistenteFormacionEntityData();
			}
        }


        /// <summary>
        /// Accepts all changes made to this entity. After calling this
        /// method, <see cref="OriginalData"/> has the same values as
        /// the entity's properties.
        /// </summary>
        public override void AcceptChanges()
        {
			// The base class handles state bookkeeping first; the snapshot below is then taken
			// from the data as it stands after that call.
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a separate clone, so later property sets do not leak into the
			// original values used by IsPropertyChanged, HasDataChanged and GetOriginalEntity.
			_originalData = entityData.Clone() as AsistenteFormacionEntityData;
		}

        /// <summary>
        /// Determines whether the specified column value has been modifed.
        /// </summary>
        /// <param name="column">A <see cref="AsistenteFormacionColumn"/> instance.</param>
        /// <returns>
        ///		<c>true</c> if the specified column value has been modifed; otherwise, <c>false</c>.
        ///	</returns>
        /// <remarks>Compares the current value of the specified property with 
        ///  its original value.</remarks>
        public bool IsPropertyChanged(AsistenteFormacionColumn column)
        {
			// Compares against the snapshot from the last AcceptChanges, column by column. Strings
			// are compared by value. Unknown columns report no change.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case AsistenteFormacionColumn.IdAsistenteFormacion:
					return entityData.IdAsistenteFormacion != _originalData.IdAsistenteFormacion;
				case AsistenteFormacionColumn.IdFormacion:
					return entityData.IdFormacion != _originalData.IdFormacion;
				case AsistenteFormacionColumn.IdEmpleado:
					return entityData.IdEmpleado != _originalData.IdEmpleado;
				case AsistenteFormacionColumn.ObservacionesEvaluacion:
					return entityData.ObservacionesEvaluacion != _originalData.ObservacionesEvaluacion;
				case AsistenteFormacionColumn.IdEvaluacionFormacion:
					return entityData.IdEvaluacionFormacion != _originalData.IdEvaluacionFormacion;
					
				case AsistenteFormacionColumn.Recurso:
					return entityData.Recurso != _originalData.Recurso;
				case AsistenteFormacionColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case AsistenteFormacionColumn.IdProveedor:
					return entityData.IdProveedor != _originalData.IdProveedor;
				default:
					return false;
			}
        }


        /// <summary>
		/// Determines whether any properties for this instance have been modified.
		/// </summary>
		/// <returns>
		/// 		<c>true</c> if the entity's properties have been modifed; otherwise, <c>false</c>.
		///	</returns>
		/// <remarks>Compares the current values of all properties with
		/// their original values.</remarks>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// Each column is compared even though the result is fixed once it is true, because ||
			// short-circuits the comparison itself.
			result = result || (entityData.IdAsistenteFormacion != _originalData.IdAsistenteFormacion);
			result = result || (entityData.IdFormacion != _originalData.IdFormacion);
			result = result || (entityData.IdEmpleado != _originalData.IdEmpleado);
			result = result || (entityData.ObservacionesEvaluacion != _originalData.ObservacionesEvaluacion);
			result = result || (entityData.IdEvaluacionFormacion != _originalData.IdEvaluacionFormacion);
			result = result || (entityData.Recurso != _originalData.Recurso);
			result = result || (entityData.CIFDNI != _originalData.CIFDNI);
			result = result || (entityData.IdProveedor != _originalData.IdProveedor);
			return result;
		}

        /// <summary>
        /// Access the values from the datasource used to populate to this entity.
        /// Typically used for concurrency checks. 
        /// </summary>
        /// <returns>A new <see cref="AsistenteFormacion"/> instance.</returns>
		public AsistenteFormacion GetOriginalEntity()
		{
			// The original is rebuilt from the saved column values only. Related entities, custom
			// fields and state are not carried over, and the new object starts in the Added state.
			if (_originalData != null)
			{
				return CreateAsistenteFormacion(_originalData.IdAsistenteFormacion, _originalData.IdFormacion, _originalData.IdEmpleado, _originalData.ObservacionesEvaluacion, _originalData.IdEvaluacionFormacion, _originalData.Recurso, _originalData.CIFDNI, _originalData.IdProveedor);
			}
			else
				return (AsistenteFormacion)this.Clone();
		}
		#endregion
		#region various ToString() + Equals
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity, whatever their
			// contents.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AsistenteFormacionBase)
			{
				return ValueEquals(this, (AsistenteFormacionBase)Object1);
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Fields are combined with XOR. Null strings and a null IdEvaluacionFormacion all hash
			// as the empty string, so a null and an empty value give the same hash. Two entities
			// equal under ValueEquals therefore always hash alike.
			return IdAsistenteFormacion.GetHashCode() ^ 
					IdFormacion.GetHashCode() ^ 
					((IdEmpleado == null) ? string.Empty : IdEmpleado.ToString()).GetHashCode() ^ 
					((ObservacionesEvaluacion == null) ? string.Empty : ObservacionesEvaluacion.ToString()).GetHashCode() ^ 
					((IdEvaluacionFormacion == null) ? string.Empty : IdEvaluacionFormacion.ToString()).GetHashCode() ^ 
					((Recurso == null) ? string.Empty : Recurso.ToString()).GetHashCode() ^ 
					((CIFDNI == null) ? string.Empty : CIFDNI.ToString()).GetHashCode() ^ 
					((IdProveedor == null) ? string.Empty : IdProveedor.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="AsistenteFormacionBase"/> is equal to the current <see cref="AsistenteFormacionBase"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="AsistenteFormacionBase"/> to compare with the current <see cref="AsistenteFormacionBase"/>.</param>
		/// <returns>true if the specified <see cref="AsistenteFormacionBase"/> is equal to the current <see cref="AsistenteFormacionBase"/>; otherwise, false.</returns>
		public virtual bool Equals(AsistenteFormacionBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}
		/// <summary>
		/// Determines whether the specified <see cref="AsistenteFormacionBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="AsistenteFormacionBase"/> to compare. </param>
		/// <param name="Object2">The second <see cref="AsistenteFormacionBase"/> to compare. </param>
		/// <returns>true if Object1 is equal to Object2; otherwise, false.</returns>
		public static bool ValueEquals(AsistenteFormacionBase Object1, AsistenteFormacionBase Object2)
		{
			// Two null references count as equal; exactly one null does not.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
		
			// Every column is checked, not only the primary key, so two rows with the same id but
			// different values are not equal.
			bool equal = true;
			if (Object1.IdAsistenteFormacion != Object2.IdAsistenteFormacion)
			{
				equal = false;
			}
			
			if (Object1.IdFormacion != Object2.IdFormacion)
			{
				equal = false;
			}
			
			// Null and non-null differ, and two nulls match. Strings are compared by content and
			// are case-sensitive, so "a" and "A" differ.
			if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if (Object1.IdEmpleado != Object2.IdEmpleado)
				{
					equal = false;
				}
			}
			else if ((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null))
			{
				equal = false;
			}
			if (Object1.ObservacionesEvaluacion != null && Object2.ObservacionesEvaluacion != null)
			{
				if (Object1.ObservacionesEvaluacion != Object2.ObservacionesEvaluacion)
				{
					equal = false;
				}
			}
			else if ((Object1.ObservacionesEvaluacion == null) ^ (Object2.ObservacionesEvaluacion == null))
			{
				equal = false;
			}
			// A null rating equals only another null rating.
			if (Object1.IdEvaluacionFormacion != null && Object2.IdEvaluacionFormacion != null)
			{
				if (Object1.IdEvaluacionFormacion != Object2.IdEvaluacionFormacion)
				{
					equal = false;
				}
			}
			else if ((Object1.IdEvaluacionFormacion == null) ^ (Object2.IdEvaluacionFormacion == null))
			{
				equal = false;
			}
			if (Object1.Recurso != null && Object2.Recurso != null)
			{
				if (Object1.Recurso != Object2.Recurso)
				{
					equal = false;
				}
			}
			else if ((Object1.Recurso == null) ^ (Object2.Recurso == null))
			{
				equal = false;
			}
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI)
				{
					equal = false;
				}
			}
			else if ((Object1.CIFDNI == null) ^ (Object2.CIFDNI == null))
			{
				equal = false;
			}
			if (Object1.IdProveedor != null && Object2.IdProveedor != null)
			{
				if (Object1.IdProveedor != Object2.IdProveedor)
				{
					equal = false;
				}
			}
			else if ((Object1.IdProveedor == null) ^ (Object2.IdProveedor == null))
			{
				equal = false;
			}
			return equal;
		}

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared.</returns> 
		public virtual int CompareTo(object obj)
		{
			// Entities of this type have no ordering, so sorting a list of them through
			// IComparable fails.
			throw new NotSupportedException();
		}
		#endregion
		#region Component Designer generated code

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose()"/> method.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers cannot reach the
			// collection through this entity.
			this.parentCollection = null;

			this.Dispose(true);
			// No finalizer work remains once Dispose has run.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		/// <param name="disposing">Whether we are disposing or not.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Fire Disposed Event
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
#region EntityKey

		private AsistenteFormacionKey _entityId;

		/// <summary>
		/// Access the composite key for the <see cref="AsistenteFormacionEntityData"/> class.
		/// </summary>
		[XmlIgnore()]
		public virtual AsistenteFormacionKey EntityId
		{
			get
			{
				// The key object is created on first use and tied to this entity.
				if (_entityId == null)
				{
					_entityId = new AsistenteFormacionKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Assigning a key links it back to this entity; assigning null leaves the key
					// to be rebuilt on the next read.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion
		#region EntityState
		
		/// <summary>
		/// Gets the current <see cref="EntityState"/> for this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState 
		{
			get 
			{ 
				// State lives in the field holder, so swapping entityData in CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState; 
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		
		#endregion
		#region EntityTrackingKey
		/// <summary>
        /// Gets or sets the Entity Tracking Key a unique identifier for
        /// this instance used better tracked by business rules.
        /// </summary>
        /// <value>An <see cref="T:System.String"/> instance.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// generate entityTrackingKey on demand
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("AsistenteFormacion")
						.Append("|").Append( IdAsistenteFormacion.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so an existing key is never cleared.
				if (null != value)
					entityTrackingKey = value;
				
			}
		}
		#endregion
		#region String Properties
		public override string ToString()
		{
			// Argument {9} is the runtime type and {8} is the line break; InvariantCulture keeps
			// number formatting the same on every machine.
			return string.Format(
			    System.Globalization.CultureInfo.InvariantCulture,
			    "{9}{8}- IdAsistenteFormacion: {0}{8}- IdFormacion: {1}{8}- IdEmpleado: {2}{8}- ObservacionesEvaluacion: {3}{8}- IdEvaluacionFormacion: {4}{8}- Recurso: {5}{8}- CIFDNI: {6}{8}- IdProveedor: {7}{8}", IdAsistenteFormacion, IdFormacion, (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()), (ObservacionesEvaluacion == null ? string.Empty : ObservacionesEvaluacion.ToString()), (IdEvaluacionFormacion == null ? string.Empty : IdEvaluacionFormacion.ToString()), (Recurso == null ? string.Empty : Recurso.ToString()), (CIFDNI == null ? string.Empty : CIFDNI.ToString()), (IdProveedor == null ? string.Empty : IdProveedor.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion String Properties

		#region Events
		/// <summary>
		/// Occurs when a column value of this entity is changing.
		/// </summary>
		[field: NonSerialized]
		public event AsistenteFormacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a column value of this entity has changed.
		/// </summary>
		[field: NonSerialized]
		public event AsistenteFormacionEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(AsistenteFormacionColumn column)
		{
			// With this overload, handlers receive null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(AsistenteFormacionColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">A <see cref="AsistenteFormacionColumn"/> instance.</param>
		/// <param name="value">The column value that is changing.</param>
		public virtual void OnColumnChanging(AsistenteFormacionColumn column, object value)
		{
			// While events are suppressed, as during Copy, neither ColumnChanging nor the
			// collection notification is raised.
			if (!SuppressEntityEvents)
			{
				AsistenteFormacionEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new AsistenteFormacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">A <see cref="AsistenteFormacionColumn"/> instance.</param>
		/// <param name="value">The column value that has changed.</param>
		public virtual void OnColumnChanged(AsistenteFormacionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AsistenteFormacionEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new AsistenteFormacionEventArgs(column, value));
				}
				
				// The parent collection is notified after the column's own handlers, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion Events
		#region AsistenteFormacionEntityData class
		/// <summary>
		/// 	<para>Represents the entity data source object for the <see cref="AsistenteFormacion"/> type.</para>
		/// </summary>
		/// <remarks>
		/// This class is used internally to store entity field values.
		/// Using this object, custom business rules can be developed that act against
		/// the data layer in a consistent object-model based manner.
		/// Compared to the <see cref="T:Obvobex.Zennolin.Model.AsistenteFormacion"/> type, this class
		/// has additional properties to track changes and store additional information
		/// that the user interface can use such as original values.
		/// </remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AsistenteFormacionEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The internal entity state.
			/// </summary>
			/// <remarks>Default <see cref="EntityState"/> is EntityState.Added.</remarks>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			public long IdAsistenteFormacion;
			public long OriginalIdAsistenteFormacion;
			/// <summary>
			/// Columns are public fields so that cloning and restoring can copy them directly,
			/// without going through events.
			/// </summary>
			public int IdFormacion  = 0;
			public string IdEmpleado  = null;
			public string ObservacionesEvaluacion  = null;
			public Nullable<int> IdEvaluacionFormacion  = null;
			public string Recurso  = null;
			public string CIFDNI  = null;
			public string IdProveedor  = null;
			#region Source Foreign Key Property Fields
			
			private Empleados _idEmpleadoSource = null;
			
			private Formacion _idFormacionSource = null;
			
			private Proveedor _idProveedorSource = null;
			
			private TipoCalidad _idEvaluacionFormacionSource = null;
			#endregion
			
			#region Public Properties 
			
			/// <summary>
			/// Gets or sets the Empleados for the IdEmpleado column.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set { _idEmpleadoSource = value; }
			}
			
			
			
			/// <summary>
			/// Gets or sets the Formacion for the IdFormacion column.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formacion IdFormacionSource
			{
				get { return _idFormacionSource; }
				set { _idFormacionSource = value; }
			}
			
			
			
			/// <summary>
			/// Gets or sets the Proveedor for the IdProveedor column.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			
			
			
			/// <summary>
			/// Gets or sets the TipoCalidad for the IdEvaluacionFormacion column.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoCalidad IdEvaluacionFormacionSource
			{
				get { return _idEvaluacionFormacionSource; }
				set { _idEvaluacionFormacionSource = value; }
			}
			#endregion
		

			/// <summary>
			/// Creates a deep copy of the current entity.
			/// </summary>
			/// <returns>A new <see cref="AsistenteFormacionEntityData "/> object.</returns>
			public object Clone()
			{
				AsistenteFormacionEntityData _tmp = new AsistenteFormacionEntityData();
				_tmp.IdAsistenteFormacion = this.IdAsistenteFormacion;
				_tmp.OriginalIdAsistenteFormacion = this.OriginalIdAsistenteFormacion;
				_tmp.IdFormacion = this.IdFormacion;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.ObservacionesEvaluacion = this.ObservacionesEvaluacion;
				_tmp.IdEvaluacionFormacion = this.IdEvaluacionFormacion;
				_tmp.Recurso = this.Recurso;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.IdProveedor = this.IdProveedor;

				// This variant copies each related entity independently, so two links to the same
				// object become two separate copies. It throws if a related entity is not
				// ICloneable.
				if (this.IdEmpleadoSource != null)
					_tmp.IdEmpleadoSource = AsistenteFormacionBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if (this.IdFormacionSource != null)
					_tmp.IdFormacionSource = AsistenteFormacionBase.MakeCopyOf(this.IdFormacionSource) as Formacion;
				if (this.IdProveedorSource != null)
					_tmp.IdProveedorSource = AsistenteFormacionBase.MakeCopyOf(this.IdProveedorSource) as Proveedor;
				if (this.IdEvaluacionFormacionSource != null)
					_tmp.IdEvaluacionFormacionSource = AsistenteFormacionBase.MakeCopyOf(this.IdEvaluacionFormacionSource) as TipoCalidad;
				// State is copied too, so restoring from a clone also restores the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a deep copy of the current entity.
			/// </summary>
			/// <returns>A new <see cref="AsistenteFormacionEntityData "/> object.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// The dictionary variant reuses copies already made in the same pass, so shared
				// related entities stay shared.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				AsistenteFormacionEntityData _tmp = new AsistenteFormacionEntityData();
				_tmp.IdAsistenteFormacion = this.IdAsistenteFormacion;
				_tmp.OriginalIdAsistenteFormacion = this.OriginalIdAsistenteFormacion;
				_tmp.IdFormacion = this.IdFormacion;
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.ObservacionesEvaluacion = this.ObservacionesEvaluacion;
				_tmp.IdEvaluacionFormacion = this.IdEvaluacionFormacion;
				_tmp.Recurso = this.Recurso;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.IdProveedor = this.IdProveedor;
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					_tmp.IdEmpleadoSource = AsistenteFormacionBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				if (this.IdFormacionSource != null && existingCopies.Contains(this.IdFormacionSource))
					_tmp.IdFormacionSource = existingCopies[this.IdFormacionSource] as Formacion;
				else
					_tmp.IdFormacionSource = AsistenteFormacionBase.MakeCopyOf(this.IdFormacionSource, existingCopies) as Formacion;
				if (this.IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
					_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
				else
					_tmp.IdProveedorSource = AsistenteFormacionBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
				if (this.IdEvaluacionFormacionSource != null && existingCopies.Contains(this.IdEvaluacionFormacionSource))
					_tmp.IdEvaluacionFormacionSource = existingCopies[this.IdEvaluacionFormacionSource] as TipoCalidad;
				else
					_tmp.IdEvaluacionFormacionSource = AsistenteFormacionBase.MakeCopyOf(this.IdEvaluacionFormacionSource, existingCopies) as TipoCalidad;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			

			#region Public Properties

			/// <summary>
			/// Gets or sets the current <see cref="T:EntityState"/> for this entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}
		#endregion AsistenteFormacionEntityData class

        /// <summary>
        /// Gets or sets a <see cref="AsistenteFormacionEntityData"/> instance that
        /// contains the original values of the entity loaded from the datasource.
        /// </summary>
        /// <value>An <see cref="AsistenteFormacionEntityData"/> instance.</value>
		[Browsable(false)]
        public AsistenteFormacionEntityData OriginalData
        {
            get
            {
                // This is null until AcceptChanges has been called.
                return _originalData;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the entity is internal.
        /// </summary>
        [Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
		#region IAsistenteFormacion Members
		#endregion IAsistenteFormacion Members
	}
	#endregion AsistenteFormacionBase Class
}
