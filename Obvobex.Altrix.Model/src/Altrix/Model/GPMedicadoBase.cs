using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the 'GPMedicado' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPMedicadoBase : EntityBase, IGPMedicado, IEntityId<GPMedicadoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Private Members

		private GPMedicadoBase.GPMedicadoEntityData entityData;
		private GPMedicadoBase.GPMedicadoEntityData _originalData;
		private GPMedicadoBase.GPMedicadoEntityData backupData;

		private string entityTrackingKey;
		[NonSerialized()]
		private TList<GPMedicado> parentCollection;
		private GPMedicadoKey _entityId;

		#endregion
		
		#region Static Events
		
		/// <summary>
		/// Fires after instance is added to validation rule collection and allows access to that collection.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;		
		#endregion
		
		#region ColumnChanging Event handling
		
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanging"/> event raised for columns in the <see cref="GPMedicadoBase"/> class.
		/// </summary>
		[field:NonSerialized()]
		public event GPMedicadoEventHandler ColumnChanging;
		#endregion

		#region ColumnChanged Event handling
		
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanged"/> event raised for columns in the <see cref="GPMedicado"/> class.
		/// </summary>
		[field:NonSerialized()]
		public event GPMedicadoEventHandler ColumnChanged;
		#endregion
		
		///<summary>
		/// Creates a new <see cref="GPMedicadoBase"/> instance.
		///</summary>
		public GPMedicadoBase()
		{
			entityData = new GPMedicadoBase.GPMedicadoEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="GPMedicadoBase"/> instance.
		///</summary>
		///<param name="_idSysArticulo"></param>
		///<param name="_numRegistro"></param>
		///<param name="_laboratorio"></param>
		///<param name="_indicaciones"></param>
		///<param name="_contraindicaciones"></param>
		///<param name="_retirada"></param>
		///<param name="_presentacion"></param>
		///<param name="_idGPArticulo"></param>
		public GPMedicadoBase(long _idSysArticulo, System.String _numRegistro, System.String _laboratorio, System.String _indicaciones, System.String _contraindicaciones, System.Int32 _retirada, System.String _presentacion, System.Int64? _idGPArticulo)
		{
			this.entityData = new GPMedicadoBase.GPMedicadoEntityData();
			this.backupData = null;

			// The properties are set through their setters, so a constructed entity raises change
			// events and keeps its EntityId in sync. Its state stays Added, because the setters
			// only change an Unchanged state.
			this.IdSysArticulo = _idSysArticulo;
			this.NumRegistro = _numRegistro;
			this.Laboratorio = _laboratorio;
			this.Indicaciones = _indicaciones;
			this.Contraindicaciones = _contraindicaciones;
			this.Retirada = _retirada;
			this.Presentacion = _presentacion;
			this.IdGPArticulo = _idGPArticulo;
		}

		///<summary>
		/// Creates a new <see cref="GPMedicado"/> instance.
		///</summary>
		///<param name="_idSysArticulo"></param>
		///<param name="_numRegistro"></param>
		///<param name="_laboratorio"></param>
		///<param name="_indicaciones"></param>
		///<param name="_contraindicaciones"></param>
		///<param name="_retirada"></param>
		///<param name="_presentacion"></param>
		///<param name="_idGPArticulo"></param>
		public static GPMedicado CreateGPMedicado(long _idSysArticulo, System.String _numRegistro, System.String _laboratorio, System.String _indicaciones, System.String _contraindicaciones, System.Int32 _retirada, System.String _presentacion, System.Int64? _idGPArticulo)
		{
			var newGPMedicado = new GPMedicado();
			newGPMedicado.IdSysArticulo = _idSysArticulo;
			newGPMedicado.NumRegistro = _numRegistro;
			newGPMedicado.Laboratorio = _laboratorio;
			newGPMedicado.Indicaciones = _indicaciones;
			newGPMedicado.Contraindicaciones = _contraindicaciones;
			newGPMedicado.Retirada = _retirada;
			newGPMedicado.Presentacion = _presentacion;
			newGPMedicado.IdGPArticulo = _idGPArticulo;
			return newGPMedicado;
		}

		#region Properties

		#region IdSysArticulo

		///<summary>
		/// Observación:
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdSysArticulo
		{
			get
			{
				return this.entityData.IdSysArticulo; 
			}

			set
			{
				// Setting a property to the value it already has returns early, so it raises no
				// events and does not mark the entity as changed. The same rule applies to every
				// setter below.
				if (this.entityData.IdSysArticulo == value)
					return;
					
				// ColumnChanging carries the old value and ColumnChanged the new one, which lets
				// listeners record an undo step.
				OnColumnChanging(GPMedicadoColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				this.entityData.IdSysArticulo = value;
				// The key object is kept in step with IdSysArticulo, because the key is the
				// identity that collections and lookups use.
				EntityId.IdSysArticulo = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state, so
				// a new row is still inserted and not updated.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
		
		/// <summary>
		/// This property is auto-generated and represents the original unaltered value for the
		/// IdSysArticulo property in the generated Entity class for the
		/// GPMedicado.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysArticulo
		{
			get { return this.entityData.OriginalIdSysArticulo; }
			set { this.entityData.OriginalIdSysArticulo = value; }
		}
		

		#endregion

		#region NumRegistro

		///<summary>
		/// Número de Registro Sanitario. Por cada Nombre Comercial del mismo Laboratorio tenemos un único Nro. Reg. Sanitario..
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string NumRegistro
		{
			get
			{
				return this.entityData.NumRegistro; 
			}

			set
			{
				if (this.entityData.NumRegistro == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.NumRegistro, this.entityData.NumRegistro);
				this.entityData.NumRegistro = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.NumRegistro, this.entityData.NumRegistro);
				OnPropertyChanged("NumRegistro");
			}
		}
		
		#endregion

		#region Laboratorio

		///<summary>
		/// Aquí tenemos el Laboratorio propietario de dicho artículo Médico.- ;; '110109
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Laboratorio
		{
			get
			{
				return this.entityData.Laboratorio; 
			}

			set
			{
				if (this.entityData.Laboratorio == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.Laboratorio, this.entityData.Laboratorio);
				this.entityData.Laboratorio = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.Laboratorio, this.entityData.Laboratorio);
				OnPropertyChanged("Laboratorio");
			}
		}
		
		#endregion

		#region Indicaciones

		///<summary>
		/// Indicaciones.
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Indicaciones
		{
			get
			{
				return this.entityData.Indicaciones; 
			}

			set
			{
				if (this.entityData.Indicaciones == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.Indicaciones, this.entityData.Indicaciones);
				this.entityData.Indicaciones = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.Indicaciones, this.entityData.Indicaciones);
				OnPropertyChanged("Indicaciones");
			}
		}
		
		#endregion

		#region Contraindicaciones

		///<summary>
		/// Contraindicciones.
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Contraindicaciones
		{
			get
			{
				return this.entityData.Contraindicaciones; 
			}

			set
			{
				if (this.entityData.Contraindicaciones == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.Contraindicaciones, this.entityData.Contraindicaciones);
				this.entityData.Contraindicaciones = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.Contraindicaciones, this.entityData.Contraindicaciones);
				OnPropertyChanged("Contraindicaciones");
			}
		}
		
		#endregion

		#region Retirada

		///<summary>
		/// Retirada
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int Retirada
		{
			get
			{
				return this.entityData.Retirada; 
			}

			set
			{
				if (this.entityData.Retirada == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.Retirada, this.entityData.Retirada);
				this.entityData.Retirada = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.Retirada, this.entityData.Retirada);
				OnPropertyChanged("Retirada");
			}
		}
		
		#endregion

		#region Presentacion

		///<summary>
		/// Presentación de la 2ª Columna de GTM020.txt - Gama Exte. Patrón (108)
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Presentacion
		{
			get
			{
				return this.entityData.Presentacion; 
			}

			set
			{
				if (this.entityData.Presentacion == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.Presentacion, this.entityData.Presentacion);
				this.entityData.Presentacion = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.Presentacion, this.entityData.Presentacion);
				OnPropertyChanged("Presentacion");
			}
		}
		
		#endregion

		#region IdGPArticulo

		///<summary>
		/// De este artículo GT estamos dando el código teórico administrativo..
		///<summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? IdGPArticulo
		{
			get
			{
				return this.entityData.IdGPArticulo; 
			}

			set
			{
				if (this.entityData.IdGPArticulo == value)
					return;
					
				OnColumnChanging(GPMedicadoColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				this.entityData.IdGPArticulo = value;

				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;

				OnColumnChanged(GPMedicadoColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}
		
		#endregion

		
		#region IdSysArticuloSource Property (GPArticulo)

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return this.entityData.IdSysArticuloSource; }
			set { this.entityData.IdSysArticuloSource = value; }
		}
		#endregion
		
		#region 'Has A' Properties
		#region GPComposicionMedicadoCollection

		[Bindable(false)]
		public virtual TList<GPComposicionMedicado> GPComposicionMedicadoCollection
		{
			get { return this.entityData.GPComposicionMedicadoCollection; }
			set { this.entityData.GPComposicionMedicadoCollection = value; }
		}
		#endregion
		
		#region GPEspecieMedicadoCollection

		[Bindable(false)]
		public virtual TList<GPEspecieMedicado> GPEspecieMedicadoCollection
		{
			get { return this.entityData.GPEspecieMedicadoCollection; }
			set { this.entityData.GPEspecieMedicadoCollection = value; }
		}
		#endregion
		#endregion

		#region 'To M-M' Properties
		#region IdEspecieGPEspecieCollection_From_GPEspecieMedicado

		/// <summary>
		///	This is a one-to-many property to the table GPEspecieMedicado that goes after the 
		///  table that is 1:M to us. This is needed for the mapping
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPEspecie> IdEspecieGPEspecieCollection_From_GPEspecieMedicado
		{
			get { return this.entityData.IdEspecieGPEspecieCollection_From_GPEspecieMedicado; }
			set { this.entityData.IdEspecieGPEspecieCollection_From_GPEspecieMedicado = value; }
		}
		#endregion
		#endregion
		
		#endregion
		
		/// <summary>
		/// Validates data to be valid based against validation rules..
		/// </summary>
		protected override void AddValidationRules() 
		{			
			// NumRegistro must not be null and may have at most 25 characters. The other text
			// fields are nullable but length-limited: Laboratorio 75, Indicaciones 500,
			// Contraindicaciones 150 and Presentacion 25.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("NumRegistro", "Num Registro"));	
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("NumRegistro", "Num Registro", 25));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Laboratorio", "Laboratorio", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Indicaciones", "Indicaciones", 500));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Contraindicaciones", "Contraindicaciones", 150));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Presentacion", "Presentacion", 25));
			// Subscribers can add more rules, and this event is static, so a handler attached here
			// applies to every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Gets the name of the database table mapped to this type.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "GPMedicado"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdSysArticulo", "NumRegistro", "Laboratorio", "Indicaciones", "Contraindicaciones", "Retirada", "Presentacion", "IdGPArticulo"};
			}
		}

		#region ITransactionManager Members
		
		[NonSerialized()]
		bool inTxn = false;

		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Begins an edit, keeping a backup of the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// BeginEdit snapshots the whole data object, state included, only on the first
				// call. Nested BeginEdit calls while inTxn is set keep the earliest backup, so one
				// CancelEdit rolls back to the state before the first BeginEdit.
				backupData = entityData.Clone() as GPMedicadoBase.GPMedicadoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// CancelEdit swaps the backup in as the live data, which restores EntityState too,
				// because the state is stored inside the data object and not on the entity.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that data binding has just added and then cancels is taken out of its
				// parent list. Without a parent collection it stays in memory but is left
				// unlisted.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((GPMedicado)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{			
				backupData = null;
				
				// EndEdit marks a binding-created row as Added only when IsDirty is set. A new row
				// that was never edited keeps its current state, and bindingIsNew is cleared
				// either way so a later edit is treated as an ordinary change.
				if(this.IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
						if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region IEntity Members

		/// <summary>
		/// Gets or sets the instance of a <see cref="TList{IEntity}"/> that the
		/// <see cref="IEntity"/> belongs to.
		/// </summary>
		/// <value>The parent collection that this instance belongs to.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set 
			{
				parentCollection = value as TList<GPMedicado>;
			}
		}

		private void OnEntityChanged()
		{
			// Changes made inside a BeginEdit/EndEdit pair, or while events are suppressed, are
			// not reported to the parent list. The list therefore hears nothing about edits that
			// CancelEdit may still undo.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as GPMedicado);
				}
			}
		}
		#endregion

		#region ICloneable and Copy/Copy Deep/Copy From Members

		protected virtual GPMedicado Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPMedicado copy = new GPMedicado();
			// The source object is registered before its children are copied, so that a child
			// pointing back to this entity resolves to the copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled in, so the setters raise no
			// ColumnChanging or ColumnChanged events and do not notify any parent list. The state
			// is then set from the source at the end, which overrides the Changed state that the
			// setters would otherwise produce.
			copy.SuppressEntityEvents = true;
			copy.IdSysArticulo = IdSysArticulo;
			// OriginalIdSysArticulo is copied explicitly because the property setters do not
			// maintain it.
			copy.OriginalIdSysArticulo = OriginalIdSysArticulo;
			copy.NumRegistro = NumRegistro;
			copy.Laboratorio = Laboratorio;
			copy.Indicaciones = Indicaciones;
			copy.Contraindicaciones = Contraindicaciones;
			copy.Retirada = Retirada;
			copy.Presentacion = Presentacion;
			copy.IdGPArticulo = IdGPArticulo;
			//Shallow copy IdSysArticuloSource
			if(IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(IdSysArticuloSource, existingCopies) as GPArticulo;
			
			// Custom fields are carried over by name through SetPropertyValue.
			foreach( DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
					
			copy.GPComposicionMedicadoCollection = (TList<GPComposicionMedicado>) MakeCopyOf(GPComposicionMedicadoCollection, existingCopies);

			copy.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>) MakeCopyOf(GPEspecieMedicadoCollection, existingCopies);

			copy.IdEspecieGPEspecieCollection_From_GPEspecieMedicado = (TList<GPEspecie>) MakeCopyOf(IdEspecieGPEspecieCollection_From_GPEspecieMedicado, existingCopies);

			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		

		/// <summary>
		/// Creates a new <see cref="GPMedicado"/> instance and copies the values from the current object.
		/// </summary>
		/// <returns>A new <see cref="GPMedicado"/> instance with copied values from the current object</returns>
		/// <remarks>
		///		Note: this performs a shallow copy which copies the values from the
		///		curent object into a new instance.  Any child objects references within the current
		///		instance is copied as a reference into the new instance.
		/// </remarks>
		public virtual GPMedicado Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Overriden. Creates a new <see cref="GPMedicado"/> instance and copies the values from the 
		/// current object.  This method is a type-safe proxy for the <see cref="ICloneable.Clone"/> method.
		/// </summary>
		/// <returns>A new <see cref="GPMedicado"/> instance with copied values from the current object</returns>
		/// <remarks>
		///		Note: this performs a shallow copy which copies the values from the
		///		curent object into a new instance.  Any child objects references within the current
		///		instance is copied as a reference into the new instance.  This is the same as the
		///		<see cref="Copy"/> method.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		
		#region Shallow Copy Utility Methods
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}		
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A clone that understands the shared copy map (ICloneableEx) is preferred, so that
			// cycles and shared references are preserved. A plain ICloneable clone is the
			// fallback, and any other object throws NotSupportedException. A null input returns
			// null.
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#endregion
		#region DeepCopy Method
		
		/// <summary>
		/// Creates and returns a deep copy of the current <see cref="GPMedicado"/> instance.
		/// </summary>
		/// <returns>
		/// A full deep copy of the <see cref="GPMedicado"/> instance.
		/// </returns>
		/// <remarks>
		///		This performs a full deep copy of all non-transient objects in the instance tree.
		/// This differs from <see cref="Copy()" /> which only performs a shallow copy of the current instance.
		/// </remarks>
		public virtual GPMedicado DeepCopy()
		{			
			return EntityHelper.Clone<GPMedicado>(this as GPMedicado);			
		}
		
		#endregion
		#region Changed Properties and Data Members
		
		//Compare all of the private members concerning Changed Properties
		
		/// <summary>
		/// Cancels all changes for the specified instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelChanges first cancels any open edit and then replaces the data with a clone of
			// the accepted snapshot. With no snapshot, meaning AcceptChanges has never run, the
			// entity is reset to fresh defaults: NumRegistro becomes an empty string, Retirada 0
			// and the state Added.
			this.entityData = null;

			if(this._originalData != null)
			{
				this.entityData = _originalData.Clone() as GPMedicadoBase.GPMedicadoEntityData;
			}
			else
			{
				// empty ent in add mode
				this.entityData = new GPMedicadoBase.GPMedicadoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone and not the live data object. Sharing the same reference
			// would make every later edit also change the "original" values, and IsPropertyChanged
			// would then always report false.
			_originalData = entityData.Clone() as GPMedicadoBase.GPMedicadoEntityData;
		}

		public bool IsPropertyChanged(GPMedicadoColumn column)
		{
			bool _IsChanged = false;
			if(this._originalData == null)
				return true;

			switch(column)
			{
				case GPMedicadoColumn.IdSysArticulo:
					// Before the first AcceptChanges _originalData is null, and
					// IsPropertyChanged and HasDataChanged count the entity as changed.
					_IsChanged =  (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
					break;

				case GPMedicadoColumn.NumRegistro:
					_IsChanged =  (this.entityData.NumRegistro != this._originalData.NumRegistro);
					break;

				case GPMedicadoColumn.Laboratorio:
					_IsChanged =  (this.entityData.Laboratorio != this._originalData.Laboratorio);
					break;

				case GPMedicadoColumn.Indicaciones:
					_IsChanged =  (this.entityData.Indicaciones != this._originalData.Indicaciones);
					break;

				case GPMedicadoColumn.Contraindicaciones:
					_IsChanged =  (this.entityData.Contraindicaciones != this._originalData.Contraindicaciones);
					break;

				case GPMedicadoColumn.Retirada:
					_IsChanged =  (this.entityData.Retirada != this._originalData.Retirada);
					break;

				case GPMedicadoColumn.Presentacion:
					_IsChanged =  (this.entityData.Presentacion != this._originalData.Presentacion);
					break;

				case GPMedicadoColumn.IdGPArticulo:
					_IsChanged =  (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);
					break;

				default:
					_IsChanged = false;
					break;
			}

			return _IsChanged;
		}

		/// <summary>
		/// Determines whether any data in this instance has changed from the
		/// way it was when it was loaded from the database.
		/// </summary>
		/// <returns>
		///		true if data in this instance was changed;
		///		otherwise, false.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _HasDataChanged = false;
			if(this._originalData == null)
				return true;

			// Each comparison short-circuits on the first difference. String fields compare by
			// value through the string equality operator, and the nullable IdGPArticulo counts
			// null against null as equal.
			_HasDataChanged = _HasDataChanged || (this.entityData.IdSysArticulo != this._originalData.IdSysArticulo);
			_HasDataChanged = _HasDataChanged || (this.entityData.NumRegistro != this._originalData.NumRegistro);
			_HasDataChanged = _HasDataChanged || (this.entityData.Laboratorio != this._originalData.Laboratorio);
			_HasDataChanged = _HasDataChanged || (this.entityData.Indicaciones != this._originalData.Indicaciones);
			_HasDataChanged = _HasDataChanged || (this.entityData.Contraindicaciones != this._originalData.Contraindicaciones);
			_HasDataChanged = _HasDataChanged || (this.entityData.Retirada != this._originalData.Retirada);
			_HasDataChanged = _HasDataChanged || (this.entityData.Presentacion != this._originalData.Presentacion);
			_HasDataChanged = _HasDataChanged || (this.entityData.IdGPArticulo != this._originalData.IdGPArticulo);

			return _HasDataChanged;
		}

		/// <summary>
		/// Returns an instance of the original unchanged entity this entity 
		/// instance represents.
		/// </summary>
		/// <returns>
		///		A unchanged <see cref="GPMedicado"/> entity.
		/// </returns>
		public GPMedicado GetOriginalEntity()
		{
			// Without an accepted snapshot, a clone of the current object stands in for the
			// original entity, and that clone carries the current, possibly edited values.
			if(this._originalData != null)
				return GPMedicado.CreateGPMedicado(this._originalData.IdSysArticulo, this._originalData.NumRegistro, this._originalData.Laboratorio, this._originalData.Indicaciones, this._originalData.Contraindicaciones, this._originalData.Retirada, this._originalData.Presentacion, this._originalData.IdGPArticulo);
			else	//cloned object will always represent the original state
				return (GPMedicado) this.Clone();
		}
		#endregion
		#region GetHashCode, ValueEquals and Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and non-entity objects compare unequal. Equality is by field values, not by
			// reference or key.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPMedicadoBase)
				return ValueEquals(this, (GPMedicadoBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// The hash is built from all the value fields, to match ValueEquals. It changes
			// whenever any field is edited, so an entity should not be mutated while it sits in a
			// hashed set or used as a dictionary key. A null NumRegistro hashes like an empty
			// string.
			return 	this.IdSysArticulo.GetHashCode() ^ 
					(this.NumRegistro == null? string.Empty.GetHashCode(): this.NumRegistro.ToString().GetHashCode()) ^ 
					(this.Laboratorio == null? string.Empty.GetHashCode(): this.Laboratorio.ToString().GetHashCode()) ^ 
					(this.Indicaciones == null? string.Empty.GetHashCode(): this.Indicaciones.ToString().GetHashCode()) ^ 
					(this.Contraindicaciones == null? string.Empty.GetHashCode(): this.Contraindicaciones.ToString().GetHashCode()) ^ 
					this.Retirada.GetHashCode() ^ 
					(this.Presentacion == null? string.Empty.GetHashCode(): this.Presentacion.ToString().GetHashCode()) ^ 
					(!this.IdGPArticulo.HasValue? string.Empty.GetHashCode(): this.IdGPArticulo.ToString().GetHashCode()) ;
		}
		
		/// <summary>
		/// Compares to another <see cref="GPMedicado"/> instance.
		/// </summary>
		/// <param name="toObject">The <see cref="GPMedicado"/> Object to compare to.</param>
		/// <returns>
		/// true if all of the properties of the <see cref="GPMedicado"/> class match;
		/// otherwise, false.
		/// </returns>
		public virtual bool Equals(GPMedicadoBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of the two <see cref="GPMedicado" /> instances.
		/// </summary>
		/// <param name="Object1">The first <see cref="GPMedicado"/> instance in the comparison.</param>
		/// <param name="Object2">The second <see cref="GPMedicado"/> instance in the comparison.</param>
		/// <returns>
		///		true if the first <see cref="GPMedicado"/> instance values match those of the
		///		second <see cref="GPMedicado"/> instance;
		///		otherwise, false.
		/// </returns>
		public static bool ValueEquals(GPMedicadoBase Object1, GPMedicadoBase Object2)
		{
			// Two null references count as equal, and a null against a non-null entity counts as
			// unequal. After these checks every field is compared, and any single difference
			// clears the result.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			bool Equal = true;
			if(Object1.IdSysArticulo != Object2.IdSysArticulo)
				Equal = false;
			if(Object1.NumRegistro != Object2.NumRegistro)
				Equal = false;
			if(Object1.Laboratorio != null && Object2.Laboratorio != null)
			{
				if(Object1.Laboratorio != Object2.Laboratorio)
					Equal = false;
			}		
			else if(Object1.Laboratorio == null ^ Object2.Laboratorio == null)
			{
				Equal = false;
			}		
					
			if(Object1.Indicaciones != null && Object2.Indicaciones != null)
			{
				if(Object1.Indicaciones != Object2.Indicaciones)
					Equal = false;
			}		
			else if(Object1.Indicaciones == null ^ Object2.Indicaciones == null)
			{
				Equal = false;
			}		
					
			if(Object1.Contraindicaciones != null && Object2.Contraindicaciones != null)
			{
				if(Object1.Contraindicaciones != Object2.Contraindicaciones)
					Equal = false;
			}		
			else if(Object1.Contraindicaciones == null ^ Object2.Contraindicaciones == null)
			{
				Equal = false;
			}		
			if(Object1.Retirada != Object2.Retirada)
				Equal = false;
					
			if(Object1.Presentacion != null && Object2.Presentacion != null)
			{
				if(Object1.Presentacion != Object2.Presentacion)
					Equal = false;
			}		
			else if(Object1.Presentacion == null ^ Object2.Presentacion == null)
			{
				Equal = false;
			}		
			if(Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if(Object1.IdGPArticulo != Object2.IdGPArticulo)
					Equal = false;
			}		
			else if(Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
			{
				Equal = false;
			}		
				
			return Equal;
		}
		#endregion

		#region ISite and IComponenet Members
		private ISite _site = null;

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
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
		#endregion

		#region IDisposable Members
		[field: NonSerialized()]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers cannot reach the list
			// through this entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntity Members
		
		/// <summary>
		/// Gets or sets a var representing the unique identifier for this entity.
		/// </summary>
		/// <value>
		/// A <see cref="GPMedicadoKey" /> instance that represents
		/// the unique identifier for this Entity.
		/// </value>
		[XmlIgnore]
		public virtual GPMedicadoKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity. An assigned key is
				// pointed back at this entity before it is stored.
				if(this._entityId == null)
				{
					this._entityId = new GPMedicadoKey(this);
				}
				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>
		/// An <see cref="Obvobex.Altrix.Model.EntityState"/> indicates the state of the entity.
		/// </value>
		/// <remarks>
		/// <see cref="GPMedicado.EntityState"/> is decorated with an <see cref="BrowsableAttribute">attribute</see>
		/// that excludes this property from the <see cref="TObjectPropertyGridControl"/>. This
		/// attribute may be removed if this property needs to be exposed.
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets or sets the entity tracking key for this entity.
		/// </summary>
		/// <value>
		/// A <see cref="GPMedicado"/> instance that represents
		/// the unique identifier for tracking this Entity.
		/// </value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPMedicado").Append("|").Append( this.IdSysArticulo.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so a key that has been built or set can never be
				// cleared.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region IPrintable Members and Data IO methods, CreateEntityTracker, Hydrate

		/// <summary>
		/// Returns a human readable <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			// Invariant culture keeps the numbers free of culture formatting. Argument 9 is the
			// runtime type name and argument 8 the line break, and null fields print as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{9}{8}- IdSysArticulo: {0}{8}- NumRegistro: {1}{8}- Laboratorio: {2}{8}- Indicaciones: {3}{8}- Contraindicaciones: {4}{8}- Retirada: {5}{8}- Presentacion: {6}{8}- IdGPArticulo: {7}{8}", this.IdSysArticulo , this.NumRegistro , (this.Laboratorio == null? string.Empty: this.Laboratorio.ToString()) , (this.Indicaciones == null? string.Empty: this.Indicaciones.ToString()) , (this.Contraindicaciones == null? string.Empty: this.Contraindicaciones.ToString()) , this.Retirada , (this.Presentacion == null? string.Empty: this.Presentacion.ToString()) , (!this.IdGPArticulo.HasValue? string.Empty: this.IdGPArticulo.ToString()) , Environment.NewLine, base.GetType());
		}

		/// <summary>
		///		Performs an Accept the current property value while raising the ColumnChanging event.
		///		This is a auto-generated method to be called by properties only
		///		when the value has changed in order to support Undo operations.
		/// </summary>
		public virtual void OnColumnChanging(GPMedicadoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///		Performs an Accept the current property value while raising the ColumnChanged event.
		///		This is a auto-generated method to be called by properties only
		///		when the value has changed in order to support Undo operations.
		/// </summary>
		public virtual void OnColumnChanged(GPMedicadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(GPMedicadoColumn column, object value)
		{
			// Suppressed events also skip the parent-list notification in OnColumnChanged.
			if(!SuppressEntityEvents)
			{
				GPMedicadoEventHandler handler = ColumnChanging;
				if ( handler != null)
				{
					handler(this, new GPMedicadoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(GPMedicadoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPMedicadoEventHandler handler = ColumnChanged;
				if ( handler != null)
				{
					handler(this, new GPMedicadoEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Per-instance field storage kept apart from the entity so that edit backups, original
		/// snapshots and clones can each hold a whole copy. Clone() copies the related source and
		/// lists only when they are already allocated, so an unloaded list stays unloaded in the
		/// copy, while Clone(existingCopies) reads the list properties and so always allocates
		/// them.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class GPMedicadoEntityData : ICloneable, ICloneableEx
		{
			public long IdSysArticulo;
			public long OriginalIdSysArticulo;
			/// <summary>
			/// A new entity starts with an empty registration number, so the not-null rule passes
			/// until a value is assigned. The other text fields start as null.
			/// </summary>
			public string NumRegistro = string.Empty;
			public string Laboratorio = null;
			public string Indicaciones = null;
			public string Contraindicaciones = null;
			public int Retirada = 0;
			public string Presentacion = null;
			public long? IdGPArticulo = null;
			
			/// <summary>
			/// A fresh data object starts in the Added state, which means a newly built entity is
			/// treated as an insert.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			//Lazy loaded object used to expose pour data as a strong type.
			private GPArticulo _idSysArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set { _idSysArticuloSource = value; }
			}

			#region IIdentifiableEntity Lazy Loaded Properties
			
			
			private TList<GPComposicionMedicado> _gPComposicionMedicadoIdSysArticulo;
			
			
			private TList<GPEspecieMedicado> _gPEspecieMedicadoIdSysArticulo;
			#endregion
				
			#region IIdentifiableEntity->Many-to-Many Lazy Loaded Properties
			private TList<GPEspecie> idEspecieGPEspecieCollectionFromGPEspecieMedicado;

			
			
			
			#region GPComposicionMedicadoCollection
			public TList<GPComposicionMedicado> GPComposicionMedicadoCollection
			{
				get
				{
					// The list getters always allocate on first read, so callers never receive
					// null. A null can still be assigned, but the next read replaces it with an
					// empty list.
					if(_gPComposicionMedicadoIdSysArticulo == null)
					{
						// Always allocate a collection to avoid null reference exceptions
						this._gPComposicionMedicadoIdSysArticulo = new TList<GPComposicionMedicado>();
					}
					return _gPComposicionMedicadoIdSysArticulo;
				}
				set { _gPComposicionMedicadoIdSysArticulo = value; }
			}
			#endregion

			#region GPEspecieMedicadoCollection
			public TList<GPEspecieMedicado> GPEspecieMedicadoCollection
			{
				get
				{
					if(_gPEspecieMedicadoIdSysArticulo == null)
					{
						// Always allocate a collection to avoid null reference exceptions
						this._gPEspecieMedicadoIdSysArticulo = new TList<GPEspecieMedicado>();
					}
					return _gPEspecieMedicadoIdSysArticulo;
				}
				set { _gPEspecieMedicadoIdSysArticulo = value; }
			}
			#endregion
			#endregion

			#region IIdentifiableEntity->Many-to-Many Lazy Loaded Properties
				
			
			
			#region IdEspecieGPEspecieCollection_From_GPEspecieMedicado
			public TList<GPEspecie> IdEspecieGPEspecieCollection_From_GPEspecieMedicado
			{
				get
				{
					if(idEspecieGPEspecieCollectionFromGPEspecieMedicado == null)
					{
						// Always allocate a collection to avoid null reference exceptions
						this.idEspecieGPEspecieCollectionFromGPEspecieMedicado = new TList<GPEspecie>();
					}
					return idEspecieGPEspecieCollectionFromGPEspecieMedicado;
				}
				set { idEspecieGPEspecieCollectionFromGPEspecieMedicado = value; }
			}
			#endregion
			#endregion

			/// <summary>
			/// Method called for Creating a new copy of this Entities Data.
			/// </summary>
			public object Clone()
			{
				GPMedicadoBase.GPMedicadoEntityData _tmp = new GPMedicadoBase.GPMedicadoEntityData();
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.NumRegistro = this.NumRegistro;
				_tmp.Laboratorio = this.Laboratorio;
				_tmp.Indicaciones = this.Indicaciones;
				_tmp.Contraindicaciones = this.Contraindicaciones;
				_tmp.Retirada = this.Retirada;
				_tmp.Presentacion = this.Presentacion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				if(this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = GPMedicadoBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
				if(_gPComposicionMedicadoIdSysArticulo != null)
					_tmp.GPComposicionMedicadoCollection = (TList<GPComposicionMedicado>) GPMedicadoBase.MakeCopyOf(this.GPComposicionMedicadoCollection);
				if(_gPEspecieMedicadoIdSysArticulo != null)
					_tmp.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>) GPMedicadoBase.MakeCopyOf(this.GPEspecieMedicadoCollection);
				if(idEspecieGPEspecieCollectionFromGPEspecieMedicado != null)
					_tmp.IdEspecieGPEspecieCollection_From_GPEspecieMedicado = (TList<GPEspecie>) GPMedicadoBase.MakeCopyOf(this.IdEspecieGPEspecieCollection_From_GPEspecieMedicado);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				GPMedicadoBase.GPMedicadoEntityData _tmp = new GPMedicadoBase.GPMedicadoEntityData();
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.NumRegistro = this.NumRegistro;
				_tmp.Laboratorio = this.Laboratorio;
				_tmp.Indicaciones = this.Indicaciones;
				_tmp.Contraindicaciones = this.Contraindicaciones;
				_tmp.Retirada = this.Retirada;
				_tmp.Presentacion = this.Presentacion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				//Shallow copy IdSysArticuloSource
				if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
				else
					_tmp.IdSysArticuloSource = MakeCopyOf(IdSysArticuloSource, existingCopies) as GPArticulo;

				_tmp.GPComposicionMedicadoCollection = (TList<GPComposicionMedicado>) GPMedicadoBase.MakeCopyOf(this.GPComposicionMedicadoCollection, existingCopies);
				_tmp.GPEspecieMedicadoCollection = (TList<GPEspecieMedicado>) GPMedicadoBase.MakeCopyOf(this.GPEspecieMedicadoCollection, existingCopies);
				_tmp.IdEspecieGPEspecieCollection_From_GPEspecieMedicado = (TList<GPEspecie>) GPMedicadoBase.MakeCopyOf(this.IdEspecieGPEspecieCollection_From_GPEspecieMedicado, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// References the current <see cref="EntityState"/> object that
			/// this entity represents.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
		}		

		/// <summary>
		/// Determines whether this instance is internal.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </returns>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// This is a auto-generated property that represents the original non-modified
		/// data that this Entity represents.  This is useful for checking
		/// to see what property values have changed along with its current values.
		/// </summary>
		[Browsable(false)]
		public GPMedicadoBase.GPMedicadoEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion

	}//End Class

}//End namespace
