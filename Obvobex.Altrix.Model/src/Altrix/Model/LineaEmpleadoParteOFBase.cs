using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Text;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// An object representation of the 'LineaEmpleadoParteOF' table.<br/>
	///</summary>
	[Serializable()]
	[CLSCompliant( true )]
	public abstract partial class LineaEmpleadoParteOFBase : EntityBase, ILineaEmpleadoParteOF, IEntityId<LineaEmpleadoParteOFKey>
	{
		#region Fields
		/// <summary>
		/// entityData holds the live values and the EntityState. _originalData is the AcceptChanges
		/// snapshot, and backupData is the IEditableObject rollback copy.
		/// </summary>
		private LineaEmpleadoParteOFEntityData entityData;
		private LineaEmpleadoParteOFEntityData _originalData;
		private LineaEmpleadoParteOFEntityData backupData;
		private string entityTrackingKey;

		/// <summary>
		/// The parent list is not serialized. A deserialized entity has no parent until one is
		/// assigned.
		/// </summary>
		[NonSerialized]
		private TList<LineaEmpleadoParteOF> parentCollection;

		/// <summary>
		/// This is true only between BeginEdit and EndEdit or CancelEdit. While it is set,
		/// parent-list notifications are held back.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Raised after the class specific validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region General implementation
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFBase"/> class.
		/// </summary>
		public LineaEmpleadoParteOFBase ()
		{
			// Initialize internal data
			entityData = new LineaEmpleadoParteOFEntityData();
			backupData = null;
			
		}
	
		/// <summary>
		/// The values pass through the setters, so ColumnChanging and ColumnChanged fire for each
		/// one that differs from the default. The state stays Added.
		/// </summary>
		public LineaEmpleadoParteOFBase(long _idLineaEmpleadoParteOF, long _idParteOF, string _idEmpleado, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _importeBruto, string _idUnidadPrecio, string _observacionesLinea, int? _idCentroTrabajo, int? _idTurno)
		{
			// Initialize internal data
			entityData = new LineaEmpleadoParteOFEntityData();
			backupData = null;
			
			this.IdLineaEmpleadoParteOF = _idLineaEmpleadoParteOF;
			this.IdParteOF = _idParteOF;
			this.IdEmpleado = _idEmpleado;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.PrecioCoste = _precioCoste;
			this.ImporteBruto = _importeBruto;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.ObservacionesLinea = _observacionesLinea;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.IdTurno = _idTurno;
	
		}
		
		/// <summary>
		/// This builds the concrete subclass through the setters. The result is in the Added state.
		/// </summary>
		public static LineaEmpleadoParteOF CreateLineaEmpleadoParteOF(long _idLineaEmpleadoParteOF, long _idParteOF, string _idEmpleado, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _importeBruto, string _idUnidadPrecio, string _observacionesLinea, int? _idCentroTrabajo, int? _idTurno)
		{
			LineaEmpleadoParteOF newLineaEmpleadoParteOF = new LineaEmpleadoParteOF();
			newLineaEmpleadoParteOF.IdLineaEmpleadoParteOF = _idLineaEmpleadoParteOF;
			newLineaEmpleadoParteOF.IdParteOF = _idParteOF;
			newLineaEmpleadoParteOF.IdEmpleado = _idEmpleado;
			newLineaEmpleadoParteOF.Unidades = _unidades;
			newLineaEmpleadoParteOF.IdUnidadBase = _idUnidadBase;
			newLineaEmpleadoParteOF.PrecioCoste = _precioCoste;
			newLineaEmpleadoParteOF.ImporteBruto = _importeBruto;
			newLineaEmpleadoParteOF.IdUnidadPrecio = _idUnidadPrecio;
			newLineaEmpleadoParteOF.ObservacionesLinea = _observacionesLinea;
			newLineaEmpleadoParteOF.IdCentroTrabajo = _idCentroTrabajo;
			newLineaEmpleadoParteOF.IdTurno = _idTurno;
			return newLineaEmpleadoParteOF;
		}

		#endregion

		#region Source Foreign Property Loaders
		#endregion

		#region Properties
						
		/// <summary>
		/// This is written straight to the data, with no events and no state change, so loading the
		/// original key does not mark the entity as changed.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaEmpleadoParteOF
		{
			get {return entityData.OriginalIdLineaEmpleadoParteOF;}
			set {entityData.OriginalIdLineaEmpleadoParteOF = value;}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdLineaEmpleadoParteOF
		{
			get { return entityData.IdLineaEmpleadoParteOF; }

			set
			{
				if (entityData.IdLineaEmpleadoParteOF == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged (below) receives the new
				// one, so handlers can compare the two. The early return above means setting an
				// equal value raises no events and leaves the state as it is.
				OnColumnChanging(LineaEmpleadoParteOFColumn.IdLineaEmpleadoParteOF, entityData.IdLineaEmpleadoParteOF);
				entityData.IdLineaEmpleadoParteOF = value;
                                // Only the key setter also updates EntityId, so the key object
                                // always reports the current key value rather than the one it was
                                // built with.
                                this.EntityId.IdLineaEmpleadoParteOF = value;
				// The state only moves from Unchanged to Changed. An entity that is Added or
				// Deleted keeps its state, so a new row is still inserted rather than updated
				// after an edit.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdLineaEmpleadoParteOF, entityData.IdLineaEmpleadoParteOF);
				OnPropertyChanged("IdLineaEmpleadoParteOF");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual long IdParteOF
		{
			get { return entityData.IdParteOF; }

			set
			{
				if (entityData.IdParteOF == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdParteOF, entityData.IdParteOF);
				entityData.IdParteOF = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdParteOF, entityData.IdParteOF);
				OnPropertyChanged("IdParteOF");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdEmpleado
		{
			get { return entityData.IdEmpleado; }

			set
			{
				if (entityData.IdEmpleado == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }

			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }

			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }

			set
			{
				if (entityData.PrecioCoste == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteBruto
		{
			get { return entityData.ImporteBruto; }

			set
			{
				if (entityData.ImporteBruto == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }

			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }

			set
			{
				if (entityData.ObservacionesLinea == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }

			set
			{
				if (entityData.IdCentroTrabajo == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}

		[Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int? IdTurno
		{
			get { return entityData.IdTurno; }

			set
			{
				if (entityData.IdTurno == value)
					return;

				OnColumnChanging(LineaEmpleadoParteOFColumn.IdTurno, entityData.IdTurno);
				entityData.IdTurno = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaEmpleadoParteOFColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}

		/// <summary>
		/// The related objects are stored as they are, with no events and no state change. They are
		/// left out of XML serialization.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual CentroTrabajo IdCentroTrabajoSource
		{
			get { return entityData.IdCentroTrabajoSource; }
			set	{ entityData.IdCentroTrabajoSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set	{ entityData.IdEmpleadoSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual ParteOF IdParteOFSource
		{
			get { return entityData.IdParteOFSource; }
			set	{ entityData.IdParteOFSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Turno IdTurnoSource
		{
			get { return entityData.IdTurnoSource; }
			set	{ entityData.IdTurnoSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set	{ entityData.IdUnidadBaseSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set	{ entityData.IdUnidadPrecioSource = value; }
		}
		#endregion

		#region Validation

		/// <summary>
		/// Class specific validation rules.
		/// </summary>
		/// <returns>Validation rules are stored within internal ValidationRules collection accessed from the base class.</returns>
		protected override void AddValidationRules()
		{
			// The length limits are 20 for IdEmpleado, 10 for each unit id and 2048 for the notes.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
				
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
				
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
				
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
				
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
				
			// This is raised after the built-in rules, so subscribers can add more rules to the
			// same collection.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Source Object Update
		#endregion Source Object Update
		
		#region Source Object Delete
		#endregion Source Object Delete
		
		#region Table Meta Data
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName { get { return "LineaEmpleadoParteOF"; } }
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{
				// A new array is returned on each call. The order matches the constructor
				// parameters and the ColumnChanging and ColumnChanged columns.
				return new string[]
				{	 
					"IdLineaEmpleadoParteOF",				 
					"IdParteOF",				 
					"IdEmpleado",				 
					"Unidades",				 
					"IdUnidadBase",				 
					"PrecioCoste",				 
					"ImporteBruto",				 
					"IdUnidadPrecio",				 
					"ObservacionesLinea",				 
					"IdCentroTrabajo",				 
					"IdTurno"				 
				};
			}
		}
				
		#endregion Table Meta Data

		#region Data Access Canceled

        /// <summary>
        /// Raises a CancelAddNew event.
        /// This usually happens when a new row is being edited in the designated <see cref="IBindingList"/> object
        /// and an exception is thrown during validation of a certain property value.
        /// Raising the CancelAddNew event will give a chance to the containing object (if any) to decide if 
        /// the row just being validated still need to remain in the list, or if it needs to be removed.
        /// </summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// The delegate type that defines the CancelAddNew event. This event is raised in response to a failure
        /// in the validation of a certain LineaEmpleadoParteOF property.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raises the <see cref="CancelAddNew"/> event in response to a failure in the validation of a certain
        /// LineaEmpleadoParteOF property.
        /// </summary>		
        public void OnCancelAddNew()
        {
            // Entities that are being filled in with events suppressed raise no CancelAddNew.
            if (SuppressEntityEvents) return; // EARLY OUT!!!!

            CancelAddNewEventHandler handler = CancelAddNew;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region IEditableObject Members

        void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored. This keeps the backup as the snapshot from the
			// first call, so CancelEdit always rolls back to where the edit began.
			if (!inTxn)
			{
                backupData = entityData.Clone() as LineaEmpleadoParteOFEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object replaces the live data as a whole. The EntityState stored in
				// it therefore rolls back together with the values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

                // A row that a binding list added and then cancelled is removed from its parent
                // list, so it does not stay behind as an empty line.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null) this.parentCollection.Remove((LineaEmpleadoParteOF)this);
                }
	        }
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A finished edit that changed nothing leaves the state untouched.
				if (this.IsDirty)
				{
                    if (this.bindingIsNew)
                    {
                        // A row that a binding list created becomes Added on its first committed
                        // edit, so it will be inserted.
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                    {
                        if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                    }
                }

                // The binding-new flag is cleared even when nothing changed, so a later CancelEdit
                // no longer removes the row from its list.
                bindingIsNew = false;
                inTxn = false;
			}
		}
		#endregion
		
		#region Parent Container Property

        /// <summary>
		/// This may be either a <see cref="TList{T}"/> or a <see cref="VList{T}"/> instance
		/// that contains this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any container that is not a TList of this type is stored as null, so change
			// propagation then reaches no list.
			set { parentCollection = value as TList<LineaEmpleadoParteOF>; }
		}

		/// <summary>
		/// Propagates an EntityChanged event up the chain.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
                if (parentCollection != null)
                {
                    parentCollection.EntityChanged(this as LineaEmpleadoParteOF);
                }
			}
		}

		#endregion

		#region Copy Methods

        /// <summary>
		/// Creates a new <see cref="LineaEmpleadoParteOF"/> instance and copies the current instance information to the newly created instance.
		/// </summary>
		/// <remarks>The <see cref="LineaEmpleadoParteOF.Copy()"/> method performs a shallow copy.</remarks>
		/// <returns>A shallow copy of the current <see cref="LineaEmpleadoParteOF"/> instance.</returns>
		protected virtual LineaEmpleadoParteOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaEmpleadoParteOF copy = new LineaEmpleadoParteOF();
			// The copy is registered before the related objects are copied. A reference cycle that
			// leads back to this entity then resolves to this copy instead of recursing.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);

			// Events are suppressed on the copy so that filling it in raises no column or
			// parent-list notifications.
			copy.SuppressEntityEvents = true;

			copy.IdLineaEmpleadoParteOF = this.IdLineaEmpleadoParteOF;
			// The original key has no setter logic and is copied directly. Without this line, the
			// copy would lose track of the key it was loaded with.
			copy.OriginalIdLineaEmpleadoParteOF = this.OriginalIdLineaEmpleadoParteOF;
			copy.IdParteOF = this.IdParteOF;
			copy.IdEmpleado = this.IdEmpleado;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.PrecioCoste = this.PrecioCoste;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.IdCentroTrabajo = this.IdCentroTrabajo;
			copy.IdTurno = this.IdTurno;
			// A related object that has already been copied in this pass is reused. Objects shared
			// in the source graph therefore stay shared in the copy. A null Source falls through
			// to MakeCopyOf, which returns null.
			if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
				copy.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
			else
				copy.IdCentroTrabajoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;

			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			else
				copy.IdEmpleadoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;

			if (this.IdParteOFSource != null && existingCopies.Contains(this.IdParteOFSource))
				copy.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;
			else
				copy.IdParteOFSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;

			if (this.IdTurnoSource != null && existingCopies.Contains(this.IdTurnoSource))
				copy.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno;
			else
				copy.IdTurnoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;

			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
			else
				copy.IdUnidadPrecioSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;


            // Custom fields are copied by key and value, so the values themselves are shared
            // between the copy and the source.
            foreach (DictionaryEntry entry in this.CustomFields)
                copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

            // The state is assigned after the setters. Whatever state they left on the new
            // instance is then replaced by the source's state.
            copy.EntityState = this.EntityState;
			// Events are turned back on only once the copy is complete.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaEmpleadoParteOF"/> instance and copies the current instance information to the newly created
		/// instance.
		/// </summary>
		/// <remarks>The <see cref="LineaEmpleadoParteOF.Copy()"/> method performs a shallow copy.</remarks>
		/// <returns>A shallow copy of the current <see cref="LineaEmpleadoParteOF"/> instance.</returns>
		public virtual LineaEmpleadoParteOF Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members

        public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// This overload has no map of existing copies. It accepts only ICloneable and throws
			// for any other non-null object.
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
				return null; 

			// ICloneableEx is preferred because it passes the map of existing copies along. Plain
			// ICloneable loses that map, so shared references below that point get duplicated. Any
			// other type throws NotSupportedException.
			if (x is ICloneableEx)
					return (x as ICloneableEx).Clone(existingCopies);

			if (x is ICloneable)
				return (x as ICloneable).Clone();
 
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		/// <summary>
		/// Deeply copies this entity.
		/// </summary>
		/// <returns>Deep copy of this entity.</returns>
		public virtual LineaEmpleadoParteOF DeepCopy()
		{
            return EntityHelper.Clone<LineaEmpleadoParteOF>(this as LineaEmpleadoParteOF);
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// Reverts the entity to its original data, or to a new empty state when no original data exists.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first. This clears inTxn and the backup, so a later
			// EndEdit cannot commit stale data.
			IEditableObject editable = this;
			editable.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is restored rather than the snapshot itself. Later edits then cannot
				// alter the stored original, and CancelChanges can be repeated.
				this.entityData = this._originalData.Clone() as LineaEmpleadoParteOFEntityData;
			}
			else
			{
				// With no snapshot, the entity goes back to default values with EntityState Added,
				// because the data class starts in that state.
				this.entityData = new LineaEmpleadoParteOFEntityData();
			}
		}

		/// <summary>
		/// Accepts the current data as the original data of the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, then the current data is snapshotted. The clone keeps the
			// snapshot independent of later edits, and it becomes the baseline for
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as LineaEmpleadoParteOFEntityData;
		}

		#endregion

		#region LineaEmpleadoParteOFEntityData class

		/// <summary>
		/// This class is used when entity tracking is enabled, which creates a copy of the business entity's data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaEmpleadoParteOFEntityData : ICloneable, ICloneableEx
		{
			public long IdLineaEmpleadoParteOF;
			public long OriginalIdLineaEmpleadoParteOF;
			public long IdParteOF = 0;
			/// <summary>
			/// IdEmpleado starts as an empty string, not null. The other optional strings start as
			/// null.
			/// </summary>
			public string IdEmpleado = string.Empty;
			public decimal Unidades = 0.0m;
			public string IdUnidadBase = null;
			public decimal PrecioCoste = 0m;
			public decimal ImporteBruto = 0m;
			public string IdUnidadPrecio = null;
			public string ObservacionesLinea = null;
			public int? IdCentroTrabajo = null;
			public int? IdTurno = null;
			/// <summary>
			/// New data starts as Added, so a newly built entity is treated as an insert until
			/// AcceptChanges or a load changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;


			[XmlIgnore]
			[Browsable(false)]
			public virtual CentroTrabajo IdCentroTrabajoSource
			{
				get { return _idCentroTrabajoSource; }
				set {_idCentroTrabajoSource = value; }
			}
			private CentroTrabajo _idCentroTrabajoSource = null;


			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return _idEmpleadoSource; }
				set {_idEmpleadoSource = value; }
			}
			private Empleados _idEmpleadoSource = null;


			[XmlIgnore]
			[Browsable(false)]
			public virtual ParteOF IdParteOFSource
			{
				get { return _idParteOFSource; }
				set {_idParteOFSource = value; }
			}
			private ParteOF _idParteOFSource = null;


			[XmlIgnore]
			[Browsable(false)]
			public virtual Turno IdTurnoSource
			{
				get { return _idTurnoSource; }
				set {_idTurnoSource = value; }
			}
			private Turno _idTurnoSource = null;


			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set {_idUnidadBaseSource = value; }
			}
			private Unidades _idUnidadBaseSource = null;


			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set {_idUnidadPrecioSource = value; }
			}
			private Unidades _idUnidadPrecioSource = null;



			#region ICloneable Members

            public object Clone()
			{
				LineaEmpleadoParteOFBase.LineaEmpleadoParteOFEntityData _tmp = new LineaEmpleadoParteOFBase.LineaEmpleadoParteOFEntityData();
                _tmp.IdLineaEmpleadoParteOF = this.IdLineaEmpleadoParteOF;
                _tmp.OriginalIdLineaEmpleadoParteOF = this.OriginalIdLineaEmpleadoParteOF;
			    _tmp.IdParteOF = this.IdParteOF;
			    _tmp.IdEmpleado = this.IdEmpleado;
			    _tmp.Unidades = this.Unidades;
			    _tmp.IdUnidadBase = this.IdUnidadBase;
			    _tmp.PrecioCoste = this.PrecioCoste;
			    _tmp.ImporteBruto = this.ImporteBruto;
			    _tmp.IdUnidadPrecio = this.IdUnidadPrecio;
			    _tmp.ObservacionesLinea = this.ObservacionesLinea;
			    _tmp.IdCentroTrabajo = this.IdCentroTrabajo;
			    _tmp.IdTurno = this.IdTurno;
                // This overload copies each related object on its own, without a shared map. Two
                // Source properties that point to the same object end up with two separate copies.
                if (this.IdCentroTrabajoSource != null) _tmp.IdCentroTrabajoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource) as CentroTrabajo;
                if (this.IdEmpleadoSource != null) _tmp.IdEmpleadoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
                if (this.IdParteOFSource != null) _tmp.IdParteOFSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdParteOFSource) as ParteOF;
                if (this.IdTurnoSource != null) _tmp.IdTurnoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdTurnoSource) as Turno;
                if (this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
                if (this.IdUnidadPrecioSource != null) _tmp.IdUnidadPrecioSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;


				// The state is part of the cloned data, so a restored backup or snapshot brings
				// its state back too.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A missing map is replaced with a new one, so a single call still copies
				// consistently within itself.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				LineaEmpleadoParteOFBase.LineaEmpleadoParteOFEntityData _tmp = new LineaEmpleadoParteOFBase.LineaEmpleadoParteOFEntityData();
                _tmp.IdLineaEmpleadoParteOF = this.IdLineaEmpleadoParteOF;
                _tmp.OriginalIdLineaEmpleadoParteOF = this.OriginalIdLineaEmpleadoParteOF;
			    _tmp.IdParteOF = this.IdParteOF;
			    _tmp.IdEmpleado = this.IdEmpleado;
			    _tmp.Unidades = this.Unidades;
			    _tmp.IdUnidadBase = this.IdUnidadBase;
			    _tmp.PrecioCoste = this.PrecioCoste;
			    _tmp.ImporteBruto = this.ImporteBruto;
			    _tmp.IdUnidadPrecio = this.IdUnidadPrecio;
			    _tmp.ObservacionesLinea = this.ObservacionesLinea;
			    _tmp.IdCentroTrabajo = this.IdCentroTrabajo;
			    _tmp.IdTurno = this.IdTurno;
                if (this.IdCentroTrabajoSource != null && existingCopies.Contains(this.IdCentroTrabajoSource))
					_tmp.IdCentroTrabajoSource = existingCopies[this.IdCentroTrabajoSource] as CentroTrabajo;
				else
					_tmp.IdCentroTrabajoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdCentroTrabajoSource, existingCopies) as CentroTrabajo;

                if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					_tmp.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
					_tmp.IdEmpleadoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;

                if (this.IdParteOFSource != null && existingCopies.Contains(this.IdParteOFSource))
					_tmp.IdParteOFSource = existingCopies[this.IdParteOFSource] as ParteOF;
				else
					_tmp.IdParteOFSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdParteOFSource, existingCopies) as ParteOF;

                if (this.IdTurnoSource != null && existingCopies.Contains(this.IdTurnoSource))
					_tmp.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno;
				else
					_tmp.IdTurnoSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;

                if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

                if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					_tmp.IdUnidadPrecioSource = LineaEmpleadoParteOFBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}	// end of LineaEmpleadoParteOFEntityData class

		#endregion

        [field: NonSerialized]
        public event LineaEmpleadoParteOFEventHandler ColumnChanging;

        [field: NonSerialized]
        public event LineaEmpleadoParteOFEventHandler ColumnChanged;
		
		#region IsDirty
		public bool IsPropertyChanged(LineaEmpleadoParteOFColumn column)
		{
			// While _originalData is null, before the first AcceptChanges, the entity counts as
			// changed. Unlisted values return false.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case LineaEmpleadoParteOFColumn.IdLineaEmpleadoParteOF:
					return this.entityData.IdLineaEmpleadoParteOF != this._originalData.IdLineaEmpleadoParteOF;
				case LineaEmpleadoParteOFColumn.IdParteOF:
					return this.entityData.IdParteOF != this._originalData.IdParteOF;
				case LineaEmpleadoParteOFColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case LineaEmpleadoParteOFColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case LineaEmpleadoParteOFColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case LineaEmpleadoParteOFColumn.PrecioCoste:
					return this.entityData.PrecioCoste != this._originalData.PrecioCoste;
				case LineaEmpleadoParteOFColumn.ImporteBruto:
					return this.entityData.ImporteBruto != this._originalData.ImporteBruto;
				case LineaEmpleadoParteOFColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				case LineaEmpleadoParteOFColumn.ObservacionesLinea:
					return this.entityData.ObservacionesLinea != this._originalData.ObservacionesLinea;
				case LineaEmpleadoParteOFColumn.IdCentroTrabajo:
					return this.entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo;
				case LineaEmpleadoParteOFColumn.IdTurno:
					return this.entityData.IdTurno != this._originalData.IdTurno;
				default:
					return false;
			}
		}


        /// <summary>
        /// Like IsPropertyChanged, this counts the entity as changed before the first
        /// AcceptChanges. It compares the values only; the Source objects and the EntityState are
        /// not part of the check.
        /// </summary>
        public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdLineaEmpleadoParteOF != this._originalData.IdLineaEmpleadoParteOF;
			result = result || this.entityData.IdParteOF != this._originalData.IdParteOF;
			// String columns are compared by value with the string operator. Null equals only
			// null, and null is not equal to an empty string.
			result = result || this.entityData.IdEmpleado != this._originalData.IdEmpleado;
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			result = result || this.entityData.PrecioCoste != this._originalData.PrecioCoste;
			result = result || this.entityData.ImporteBruto != this._originalData.ImporteBruto;
			result = result || this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
			result = result || this.entityData.ObservacionesLinea != this._originalData.ObservacionesLinea;
			result = result || this.entityData.IdCentroTrabajo != this._originalData.IdCentroTrabajo;
			result = result || this.entityData.IdTurno != this._originalData.IdTurno;
			return result;
		}
		#endregion
		
		#region OriginalData class

		/// <summary>
		/// Gets the <c>LineaEmpleadoParteOFEntityData</c> object that contains the original data.
		/// </summary>
		[Browsable(false)]
		public LineaEmpleadoParteOFEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion
		
		#region Misc
		
		///<summary>
		/// Current implementation always returns a new instance of the <see cref="LineaEmpleadoParteOF"/> class
		///</summary>
		///<returns> A <see cref="LineaEmpleadoParteOF" /> object.</returns>
		public LineaEmpleadoParteOF GetOriginalEntity()
		{
			// The original is rebuilt from the snapshot values only. The Source objects are not
			// carried over, and the new instance starts in the Added state.
			if (this._originalData != null)
				return CreateLineaEmpleadoParteOF(
					this._originalData.IdLineaEmpleadoParteOF,
					this._originalData.IdParteOF,
					this._originalData.IdEmpleado,
					this._originalData.Unidades,
					this._originalData.IdUnidadBase,
					this._originalData.PrecioCoste,
					this._originalData.ImporteBruto,
					this._originalData.IdUnidadPrecio,
					this._originalData.ObservacionesLinea,
					this._originalData.IdCentroTrabajo,
					this._originalData.IdTurno
				);
				
			// Without a snapshot, a copy of the current values is returned instead.
			return (LineaEmpleadoParteOF) this.Clone();
		}

		/// <summary>
		/// Indicates whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#endregion
		
		#region Equals Methods

		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
        /// When overriding the Equals method we should override GetHashCode as well otherwise it will introduce
        /// a subtle bug found only in release mode.
        /// When overriding GetHashCode, ensure that you do not modify Object1 in the process!!!!!.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are never equal to this entity. Any
			// LineaEmpleadoParteOFBase is compared by value, not by reference.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaEmpleadoParteOFBase)
				return ValueEquals((LineaEmpleadoParteOFBase)this, (LineaEmpleadoParteOFBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Computes the hash code for this entity based on the current values of the primary key properties.
        /// When overriding GetHashCode, ensure that you do not modify Object1 in the process!!!!!.
		/// </summary>
		/// <returns>Hash code of the Entity object.</returns>
		public override int GetHashCode()
		{
			// We cannot get the original value of the primary key properties here because this method may be called when
			// the Properties indexer is called with a non-existing key, in which case the indexer adds a new item to the
			// CustomProperties collection, calling the GetHashCode method in the process
			return
				IdLineaEmpleadoParteOF.GetHashCode() ^
				IdParteOF.GetHashCode() ^
				(IdEmpleado == null ? 0 : IdEmpleado.GetHashCode()) ^
				Unidades.GetHashCode() ^
				(((object) IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^
				PrecioCoste.GetHashCode() ^
				ImporteBruto.GetHashCode() ^
				(((object) IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^
				(((object) ObservacionesLinea == null) ? string.Empty : ObservacionesLinea.ToString()).GetHashCode() ^
				(!IdCentroTrabajo.HasValue ? string.Empty : IdCentroTrabajo.ToString()).GetHashCode() ^
				(!IdTurno.HasValue ? string.Empty : IdTurno.ToString()).GetHashCode();
		}

		
		/// <summary>
		/// Determines whether the specified LineaEmpleadoParteOF instance is equal to the current <see cref="LineaEmpleadoParteOF" />.
		/// </summary>
		/// <param name="toObject">The LineaEmpleadoParteOF instance to compare with the current <see cref="LineaEmpleadoParteOF" />.</param>
		/// <returns>
		///		<c>true</c> if the specified LineaEmpleadoParteOF instance is equal to the current <see cref="LineaEmpleadoParteOF" />; otherwise, <c>false</c>.
		///	</returns>
		public virtual bool Equals(LineaEmpleadoParteOFBase toObject)
		{
			if (toObject == null)
				return false;
				
			return LineaEmpleadoParteOFBase.ValueEquals(this, toObject);
		}


		/// <summary>
		/// Compares the passed values for value equality.
        /// When comparing variables, ensure that you do not modify Object1 and/or Object2 in the process!!!!!.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the supplied LineaEmpleadoParteOF objects contain the same values, otherwise false.</returns>
		public static bool ValueEquals(LineaEmpleadoParteOFBase Object1, LineaEmpleadoParteOFBase Object2)
		{
			// if both entities are null, we say they are equal
			if (Object1 == null &&  Object2 == null)
				return true;

			// if an entity is null and the other is not then, they are not equal
			if ((Object1 == null && Object2 != null) || 
				(Object1 != null && Object2 == null))
				return false;
				
			// Every column is checked without stopping early. Any single mismatch makes the result
			// false.
			bool result = true;
			
			if (!(Object1.IdLineaEmpleadoParteOF == Object2.IdLineaEmpleadoParteOF))
				result = false;
				
			if (!(Object1.IdParteOF == Object2.IdParteOF))
				result = false;
				
			if (Object1.IdEmpleado != Object2.IdEmpleado)
				result = false;
				
			if (Object1.Unidades != Object2.Unidades)
				result = false;
				
			// Two nulls count as equal. A null against a value does not, and that case is caught
			// by the XOR branch below.
			if ((Object1.IdUnidadBase != null) && (Object2.IdUnidadBase != null))
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					result = false;
			}
			else if ((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
				result = false;
			}
				
			if (Object1.PrecioCoste != Object2.PrecioCoste)
				result = false;
				
			if (Object1.ImporteBruto != Object2.ImporteBruto)
				result = false;
				
			if ((Object1.IdUnidadPrecio != null) && (Object2.IdUnidadPrecio != null))
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
					result = false;
			}
			else if ((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null))
			{
				result = false;
			}
				
			if ((Object1.ObservacionesLinea != null) && (Object2.ObservacionesLinea != null))
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
					result = false;
			}
			else if ((Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null))
			{
				result = false;
			}
				
			// Nullable ids are equal when both are empty or both hold the same number.
			if (Object1.IdCentroTrabajo.HasValue && Object2.IdCentroTrabajo.HasValue)	
			{
				if (Object1.IdCentroTrabajo != Object2.IdCentroTrabajo)	
					result = false;
			}			
			else if (Object1.IdCentroTrabajo.HasValue || Object2.IdCentroTrabajo.HasValue)
			{
				result = false;
			}
				
			if (Object1.IdTurno.HasValue && Object2.IdTurno.HasValue)	
			{
				if (Object1.IdTurno != Object2.IdTurno)	
					result = false;
			}			
			else if (Object1.IdTurno.HasValue || Object2.IdTurno.HasValue)
			{
				result = false;
			}
			
			return result;

		}

		#endregion
		
		#region LineaEmpleadoParteOFBase Members

		System.ComponentModel.ISite _site = null;

		#region Site

		/// <summary>
		/// The <see cref="ISite"/> associated with the <see cref="IComponent"/>.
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

		#region Dispose

		
		[field: NonSerialized]
		public event EventHandler Disposed;



		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is released first so that a disposed entity no longer reports
			// changes to it.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="LineaEmpleadoParteOFBase"/> and optionally
		/// releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources. </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only on the explicit disposing path, not from a finalizer.
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#endregion
		#region Entity States

		/// <summary>
		/// Entity Key object that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual LineaEmpleadoParteOFKey EntityId
		{
			get
			{
                // The key object is created the first time it is read, with a back reference to
                // this entity.
                if (_entityId == null)
                {
                    _entityId = new LineaEmpleadoParteOFKey(this);
                }
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity before it is stored. A null
					// key is stored as it is and rebuilt on the next read.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		private LineaEmpleadoParteOFKey _entityId;

		/// <summary>
		/// Gets the <see cref="EntityState"/> for the current entity. Returns Added, Changed, Deleted, or UnChanged.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set {entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the <see cref="EntityTrackingKey"/> for the current entity. 
		/// Returns in the format of "LineaEmpleadoParteOF|IdLineaEmpleadoParteOF"
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. With an id of 42 it reads
				// "LineaEmpleadoParteOF|42". Changing IdLineaEmpleadoParteOF afterwards does not
				// update the cached key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("LineaEmpleadoParteOF").Append("|").Append( this.IdLineaEmpleadoParteOF.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the getter never has to rebuild a key from a null
				// value.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion Entity States

		#region ToString Method
		
		/// <summary>
		///		Returns a hard delimited string of property=value pairs of the primary keys and
		///		properties of the entity. This method overrides Object's ToString method.
		/// </summary>
		/// <returns>Returns a hard delimited string of property=value pairs for the primary keys and properties of the entity.</returns>
		public override string ToString()
		{
			// Placeholder 11 is the line break and 12 is the runtime type name used as the
			// heading. Null strings and empty nullable ids print as empty text. The invariant
			// culture keeps decimals from depending on the thread's culture.
			return	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{12}{11}- IdLineaEmpleadoParteOF: {0}{11}- IdParteOF: {1}{11}- IdEmpleado: {2}{11}- Unidades: {3}{11}- IdUnidadBase: {4}{11}- PrecioCoste: {5}{11}- ImporteBruto: {6}{11}- IdUnidadPrecio: {7}{11}- ObservacionesLinea: {8}{11}- IdCentroTrabajo: {9}{11}- IdTurno: {10}{11}", IdLineaEmpleadoParteOF, IdParteOF, IdEmpleado, this.Unidades, (IdUnidadBase == null) ? string.Empty : IdUnidadBase.ToString(), PrecioCoste, ImporteBruto, (IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString(), (ObservacionesLinea == null) ? string.Empty : ObservacionesLinea.ToString(), (!IdCentroTrabajo.HasValue) ? string.Empty : IdCentroTrabajo.ToString(), (!IdTurno.HasValue) ? string.Empty : IdTurno.ToString(), Environment.NewLine, GetType());
		}
		#endregion

		#region Events handling

		/// <summary>
		/// Fires prior to the Value changing for any property.
		/// </summary>
		public virtual void OnColumnChanging(LineaEmpleadoParteOFColumn column)
		{
			// The short overloads pass null as the value, so their handlers get no old or new
			// value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaEmpleadoParteOFColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Triggers the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(LineaEmpleadoParteOFColumn column, object value)
		{
			if (SuppressEntityEvents) return; // EARLY OUT!!!!

			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call cannot cause a null call.
			LineaEmpleadoParteOFEventHandler handler = ColumnChanging;
			if (handler != null) {
			  handler(this, new LineaEmpleadoParteOFEventArgs(column, value));
			}
		}

		/// <summary>
		/// Triggers the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(LineaEmpleadoParteOFColumn column, object value)
		{
			if (SuppressEntityEvents) return; // EARLY OUT!!!!

			LineaEmpleadoParteOFEventHandler handler = ColumnChanged;
			if (handler != null) {
			  handler(this, new LineaEmpleadoParteOFEventArgs(column, value));
			}
			// The parent list is told of the change only after the ColumnChanged handlers have
			// run. OnEntityChanged does nothing while an IEditableObject edit is open, so a list
			// does not see half-finished edits.
			OnEntityChanged();
		}
		
		#endregion Events		
		
	}		// End of class


}		// End of namespace
