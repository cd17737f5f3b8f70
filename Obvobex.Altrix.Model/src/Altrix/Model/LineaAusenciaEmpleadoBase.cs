using System;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Base entity class for the "LineaAusenciaEmpleado" table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaAusenciaEmpleadoBase
	: Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.ILineaAusenciaEmpleado, IEntityId<LineaAusenciaEmpleadoKey>
	{
		private LineaAusenciaEmpleadoEntityData entityData;
		private LineaAusenciaEmpleadoEntityData _originalData;
		private LineaAusenciaEmpleadoEntityData backupData;

		[NonSerialized]
		private TList<LineaAusenciaEmpleado> parentCollection;

		private bool inTxn = false;

		[field: NonSerialized]
		public event LineaAusenciaEmpleadoEventHandler ColumnChanging;

		[field: NonSerialized]
		public event LineaAusenciaEmpleadoEventHandler ColumnChanged;

		private System.ComponentModel.ISite _site = null;
		//---------------------------------------------
		// Constructors
		//---------------------------------------------
		public LineaAusenciaEmpleadoBase()
		{
			this.entityData = new LineaAusenciaEmpleadoEntityData();
			this.backupData = null;
		}

		public LineaAusenciaEmpleadoBase(string _idEmpleado, DateTime _fechaInicioAusencia, DateTime? _fechaFinAusencia, string _observacionesAusencia, string _idTipoAusencia)
		{
			this.entityData = new LineaAusenciaEmpleadoEntityData();
			this.backupData = null;

			this.IdEmpleado = _idEmpleado;
			this.FechaInicioAusencia = _fechaInicioAusencia;
			this.FechaFinAusencia = _fechaFinAusencia;
			this.ObservacionesAusencia = _observacionesAusencia;
			this.IdTipoAusencia = _idTipoAusencia;
		}

		public static LineaAusenciaEmpleado CreateLineaAusenciaEmpleado(string _idEmpleado, DateTime _fechaInicioAusencia, DateTime? _fechaFinAusencia, string _observacionesAusencia, string _idTipoAusencia)
		{
			LineaAusenciaEmpleado newLineaAusenciaEmpleado = new LineaAusenciaEmpleado();
			newLineaAusenciaEmpleado.IdEmpleado = _idEmpleado;
			newLineaAusenciaEmpleado.FechaInicioAusencia = _fechaInicioAusencia;
			newLineaAusenciaEmpleado.FechaFinAusencia = _fechaFinAusencia;
			newLineaAusenciaEmpleado.ObservacionesAusencia = _observacionesAusencia;
			newLineaAusenciaEmpleado.IdTipoAusencia = _idTipoAusencia;
			return newLineaAusenciaEmpleado;
		}


		#region Variables and Properties

		#region IdEmpleado
		/// <summary>
		///		The IdEmpleado property maps to the "IdEmpleado" column in the database.
		/// </summary>
		/// <value>Id Empleado</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleado
		{
			get
			{ 
				return this.entityData.IdEmpleado;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and the state does
				// not become Changed.
				if (this.entityData.IdEmpleado == value)
					return;

				// The changing event gets the old value before the store, and the changed event
				// gets the new value after it. Handlers depend on that order to see before and
				// after.
				OnColumnChanging(LineaAusenciaEmpleadoColumn.IdEmpleado, this.entityData.IdEmpleado);
				this.entityData.IdEmpleado = value;
				// Only IdEmpleado and FechaInicioAusencia are mirrored into EntityId. They make up
				// the key, so the key object stays in step with the row; the other setters leave
				// the key alone.
				this.EntityId.IdEmpleado = value;
				// Only Unchanged becomes Changed. Added or any other state is kept, so a new row
				// is still inserted rather than updated.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAusenciaEmpleadoColumn.IdEmpleado, this.entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}
		
		/// <summary>
		///		Used to get/set the original value of the IdEmpleado property which maps to the "IdEmpleado" column in the database.
		/// </summary>
		/// <value>Id Empleado</value>
		[Browsable(false)]
		public virtual System.String OriginalIdEmpleado
		{
			get { return this.entityData.OriginalIdEmpleado; }
			set { this.entityData.OriginalIdEmpleado = value; }
		}
		#endregion
		
		#region FechaInicioAusencia
		/// <summary>
		///		The FechaInicioAusencia property maps to the "FechaInicioAusencia" column in the database.
		/// </summary>
		/// <value>Fecha Inicio Ausencia</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaInicioAusencia
		{
			get
			{ 
				return this.entityData.FechaInicioAusencia;
			}
			set
			{
				if (this.entityData.FechaInicioAusencia == value)
					return;

				OnColumnChanging(LineaAusenciaEmpleadoColumn.FechaInicioAusencia, this.entityData.FechaInicioAusencia);
				this.entityData.FechaInicioAusencia = value;
				this.EntityId.FechaInicioAusencia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAusenciaEmpleadoColumn.FechaInicioAusencia, this.entityData.FechaInicioAusencia);
				OnPropertyChanged("FechaInicioAusencia");
			}
		}
		
		/// <summary>
		///		Used to get/set the original value of the FechaInicioAusencia property which maps to the "FechaInicioAusencia" column in the database.
		/// </summary>
		/// <value>Fecha Inicio Ausencia</value>
		[Browsable(false)]
		public virtual System.DateTime OriginalFechaInicioAusencia
		{
			get { return this.entityData.OriginalFechaInicioAusencia; }
			set { this.entityData.OriginalFechaInicioAusencia = value; }
		}
		#endregion
		
		#region FechaFinAusencia
		/// <summary>
		///		The FechaFinAusencia property maps to the "FechaFinAusencia" column in the database.
		/// </summary>
		/// <value>Fecha Fin Ausencia</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaFinAusencia
		{
			get
			{ 
				return this.entityData.FechaFinAusencia;
			}
			set
			{
				if (this.entityData.FechaFinAusencia == value)
					return;

				OnColumnChanging(LineaAusenciaEmpleadoColumn.FechaFinAusencia, this.entityData.FechaFinAusencia);
				this.entityData.FechaFinAusencia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAusenciaEmpleadoColumn.FechaFinAusencia, this.entityData.FechaFinAusencia);
				OnPropertyChanged("FechaFinAusencia");
			}
		}
		
		#endregion
		
		#region ObservacionesAusencia
		/// <summary>
		///		The ObservacionesAusencia property maps to the "ObservacionesAusencia" column in the database.
		/// </summary>
		/// <value>Observaciones Ausencia</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesAusencia
		{
			get
			{ 
				return this.entityData.ObservacionesAusencia;
			}
			set
			{
				if (this.entityData.ObservacionesAusencia == value)
					return;

				OnColumnChanging(LineaAusenciaEmpleadoColumn.ObservacionesAusencia, this.entityData.ObservacionesAusencia);
				this.entityData.ObservacionesAusencia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAusenciaEmpleadoColumn.ObservacionesAusencia, this.entityData.ObservacionesAusencia);
				OnPropertyChanged("ObservacionesAusencia");
			}
		}
		
		#endregion
		
		#region IdTipoAusencia
		/// <summary>
		///		The IdTipoAusencia property maps to the "IdTipoAusencia" column in the database.
		/// </summary>
		/// <value>Id Tipo Ausencia</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdTipoAusencia
		{
			get
			{ 
				return this.entityData.IdTipoAusencia;
			}
			set
			{
				if (this.entityData.IdTipoAusencia == value)
					return;

				OnColumnChanging(LineaAusenciaEmpleadoColumn.IdTipoAusencia, this.entityData.IdTipoAusencia);
				this.entityData.IdTipoAusencia = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAusenciaEmpleadoColumn.IdTipoAusencia, this.entityData.IdTipoAusencia);
				OnPropertyChanged("IdTipoAusencia");
			}
		}
		
		#endregion
		
		// Source Properties
		#region IdEmpleadoSource

		/// <summary>
		///		The IdEmpleadoSource property provides a way to access the underlying <see cref="Obvobex.Altrix.Model.Empleados"/> object when there already exists one within
		///		an Entity Collection and we want to avoid objectspace problems with new object instances or we want to make changes on that particular
		///		instance in an Entity Collection thereby allowing both one-to-one and one-to-many functionality.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
		{
			get { return this.entityData.IdEmpleadoSource; }
			set	{ this.entityData.IdEmpleadoSource = value; }
		}
		
		#endregion
		
		#region IdTipoAusenciaSource

		/// <summary>
		///		The IdTipoAusenciaSource property provides a way to access the underlying <see cref="Obvobex.Altrix.Model.TipoAusencia"/> object when there already exists one within
		///		an Entity Collection and we want to avoid objectspace problems with new object instances or we want to make changes on that particular
		///		instance in an Entity Collection thereby allowing both one-to-one and one-to-many functionality.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.TipoAusencia IdTipoAusenciaSource
		{
			get { return this.entityData.IdTipoAusenciaSource; }
			set	{ this.entityData.IdTipoAusenciaSource = value; }
		}
		
		#endregion
		
		#endregion Variables and Properties

		#region Validation
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			// The maximum lengths are 20 for IdEmpleado, 255 for ObservacionesAusencia and 5 for
			// IdTipoAusencia. Only IdEmpleado is required.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesAusencia", "Observaciones Ausencia", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoAusencia", "Id Tipo Ausencia", 5));
			// This static event lets other code add rules to every instance after the built-in
			// ones.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		//---------------------------------------------
		// Public Methods
		//---------------------------------------------
		#region Misc Properties
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LineaAusenciaEmpleado"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order of these names follows the order of the columns in the constructor and
				// in ToString.
				string[] columnNames = new string[5];
				columnNames[0] = "IdEmpleado";
				columnNames[1] = "FechaInicioAusencia";
				columnNames[2] = "FechaFinAusencia";
				columnNames[3] = "ObservacionesAusencia";
				columnNames[4] = "IdTipoAusencia";
				return columnNames;
			}
		}	
		#endregion


		#region Begin/Cancel/End EditItem methods

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event LineaAusenciaEmpleadoBase.CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				LineaAusenciaEmpleadoBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Repeated BeginEdit calls from
				// a binding source keep the first snapshot, so CancelEdit rolls back to the state
				// before editing began.
				this.backupData = this.entityData.Clone() as LineaAusenciaEmpleadoEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data object is swapped back. Because EntityState lives in it, the
				// state is rolled back too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row that the list added through binding and then cancelled is taken out of its
				// parent list, so it does not stay behind as an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((LineaAusenciaEmpleado)this);
					}
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A new bound row counts as Added only if something was entered. Otherwise
						// it leaves the edit with its state untouched.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// This flag and the transaction flag are cleared even when nothing changed, so the
				// next BeginEdit starts fresh.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		//---------------------------------------------
		// Parent/Child Collection Methods
		//---------------------------------------------
		#region Parent Collection
		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set 
			{ 
				// A value of any other type sets the parent list to null instead of throwing.
				this.parentCollection = value as TList<LineaAusenciaEmpleado>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent list is not told about changes while an edit is open or when events are
			// suppressed. Each setter would otherwise notify it once per column.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaAusenciaEmpleado);
				}
			}	
		}
		#endregion

		//---------------------------------------------
		// Copy Methods
		//---------------------------------------------
		#region Copy Methods
		protected virtual LineaAusenciaEmpleado Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			LineaAusenciaEmpleado newLineaAusenciaEmpleado = new LineaAusenciaEmpleado();
			// This copy is registered before the source objects are copied. A source that refers
			// back to this entity then reuses this copy instead of recursing again.
			if (!existingCopies.Contains(this))
			{
				existingCopies.Add(this, newLineaAusenciaEmpleado);
			}
			// Events are suppressed so the setters below do not notify anyone about the copy. The
			// flag is turned off again before returning.
			newLineaAusenciaEmpleado.SuppressEntityEvents = true;
			newLineaAusenciaEmpleado.IdEmpleado = this.IdEmpleado;
			newLineaAusenciaEmpleado.OriginalIdEmpleado = this.OriginalIdEmpleado;
			newLineaAusenciaEmpleado.FechaInicioAusencia = this.FechaInicioAusencia;
			newLineaAusenciaEmpleado.OriginalFechaInicioAusencia = this.OriginalFechaInicioAusencia;
			newLineaAusenciaEmpleado.FechaFinAusencia = this.FechaFinAusencia;
			newLineaAusenciaEmpleado.ObservacionesAusencia = this.ObservacionesAusencia;
			newLineaAusenciaEmpleado.IdTipoAusencia = this.IdTipoAusencia;
			if (this.IdEmpleadoSource != null)
			{
				if (existingCopies.Contains(this.IdEmpleadoSource))
				{
					newLineaAusenciaEmpleado.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
				}
				else
				{
					newLineaAusenciaEmpleado.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
				}
			}
			
			if (this.IdTipoAusenciaSource != null)
			{
				if (existingCopies.Contains(this.IdTipoAusenciaSource))
				{
					newLineaAusenciaEmpleado.IdTipoAusenciaSource = existingCopies[this.IdTipoAusenciaSource] as Obvobex.Altrix.Model.TipoAusencia;
				}
				else
				{
					newLineaAusenciaEmpleado.IdTipoAusenciaSource = MakeCopyOf(this.IdTipoAusenciaSource, existingCopies) as Obvobex.Altrix.Model.TipoAusencia;
				}
			}
			// Custom fields are copied by name through SetPropertyValue, after the mapped columns.
			foreach (DictionaryEntry entry in this.CustomFields)
			{
				newLineaAusenciaEmpleado.SetPropertyValue(entry.Key.ToString(), entry.Value);
			}
			// The state is copied last because the setters above may have changed it. The copy
			// ends with the same state as the original.
			newLineaAusenciaEmpleado.EntityState = this.EntityState;
			newLineaAusenciaEmpleado.SuppressEntityEvents = false;
			return newLineaAusenciaEmpleado;
		}
		
		/// <summary>
		///		Deep copies the current entity object to a new entity instance.
		/// </summary>
		/// <remarks>
		///		Child collections and Source objects are also cloned. This method calls the virtual method Copy() which can 
		///		be overridden in a derived class to change the copying behavior.
		/// </remarks>
		/// <returns><see cref="LineaAusenciaEmpleado"/> instance.</returns>
		public virtual LineaAusenciaEmpleado Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///		Clones the current object.
		/// </summary>
		/// <returns>Cloned <see cref="LineaAusenciaEmpleado"/> object.</returns>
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
			{
				return null;
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				// A null argument returns null, and only objects that cannot be cloned throw.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred because it passes the copy map along, which keeps
				// shared references shared in the copy graph.
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Makes a deep copy of the current Entity.
		/// </summary>
		/// <returns>LineaAusenciaEmpleado</returns>
		public virtual LineaAusenciaEmpleado DeepCopy()
		{
			return EntityHelper.Clone<LineaAusenciaEmpleado>(this as LineaAusenciaEmpleado);
		}
		#endregion

		
		#region Methods

		//---------------------------------------------
		// Misc
		//---------------------------------------------
		/// <summary>
		///		Discards any changes made to this Entity.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Make sure we fire endEdit incase we are binding, but we are calling cancel changes
			obj.CancelEdit();
			this.entityData = null;
			// Without an accepted snapshot the entity is reset to blank data, whose state is
			// Added.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as LineaAusenciaEmpleadoEntityData;
			}
			else
			{
				this.entityData = new LineaAusenciaEmpleadoEntityData();
			}
		}

		/// <summary>
		///		Accepts All the Changes made to this entity and persists them.
		///	</summary>
		/// <remarks>Ignores any DataSource</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored, so later edits to entityData do not alter the accepted values.
			this._originalData = this.entityData.Clone() as LineaAusenciaEmpleadoEntityData;
		}

		#region IsPropertyChanged
		public bool IsPropertyChanged(LineaAusenciaEmpleadoColumn column)
		{
			if (this._originalData == null) return true;
			switch(column)
			{
				case LineaAusenciaEmpleadoColumn.IdEmpleado:
					// The comparison is against the snapshot taken by AcceptChanges. For example,
					// changing IdEmpleado from "E1" to "E2" returns true, and changing it back
					// returns false.
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case LineaAusenciaEmpleadoColumn.FechaInicioAusencia:
					return this.entityData.FechaInicioAusencia != this._originalData.FechaInicioAusencia;
				case LineaAusenciaEmpleadoColumn.FechaFinAusencia:
					return this.entityData.FechaFinAusencia != this._originalData.FechaFinAusencia;
				case LineaAusenciaEmpleadoColumn.ObservacionesAusencia:
					return this.entityData.ObservacionesAusencia != this._originalData.ObservacionesAusencia;
				case LineaAusenciaEmpleadoColumn.IdTipoAusencia:
					return this.entityData.IdTipoAusencia != this._originalData.IdTipoAusencia;
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null) return true;
			// The checks use short-circuit evaluation, so once a column differs the remaining
			// columns are not compared.
			retVal = retVal || this.entityData.IdEmpleado != this._originalData.IdEmpleado;
			retVal = retVal || this.entityData.FechaInicioAusencia != this._originalData.FechaInicioAusencia;
			retVal = retVal || this.entityData.FechaFinAusencia != this._originalData.FechaFinAusencia;
			retVal = retVal || this.entityData.ObservacionesAusencia != this._originalData.ObservacionesAusencia;
			retVal = retVal || this.entityData.IdTipoAusencia != this._originalData.IdTipoAusencia;
			return retVal;
		} 
		#endregion

		#region GetOriginalEntity
		public LineaAusenciaEmpleado GetOriginalEntity()
		{
			// When there is no accepted snapshot, a copy of the current values is returned
			// instead.
			if (this._originalData != null)
				return CreateLineaAusenciaEmpleado(this._originalData.IdEmpleado, this._originalData.FechaInicioAusencia, this._originalData.FechaFinAusencia, this._originalData.ObservacionesAusencia, this._originalData.IdTipoAusencia);
			else
				return (LineaAusenciaEmpleado) this.Clone();
		}
		#endregion


		#endregion

		//---------------------------------------------
		// Equals, HasCode Overrides
		//---------------------------------------------

		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaAusenciaEmpleadoBase)
			{
				return ValueEquals(this, (LineaAusenciaEmpleadoBase) Object1);	
			}
			else
			{	
				return false;
			}
		}

		public override int GetHashCode()
		{
			// The column hashes are combined with XOR. Null optional columns hash as an empty
			// string, so null and "" give the same hash, which stays consistent with ValueEquals
			// treating two nulls as equal.
			return ((this.IdEmpleado == null) ? string.Empty : this.IdEmpleado).GetHashCode()^this.FechaInicioAusencia.GetHashCode()^(this.FechaFinAusencia == null ? String.Empty : FechaFinAusencia.ToString()).GetHashCode()^((this.ObservacionesAusencia == null) ? String.Empty : this.ObservacionesAusencia.ToString()).GetHashCode()^((this.IdTipoAusencia == null) ? String.Empty : this.IdTipoAusencia.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(LineaAusenciaEmpleadoBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			else
			{
				return ValueEquals(this, toObject);
			}
		}
		
		
		public static bool ValueEquals(LineaAusenciaEmpleadoBase Object1, LineaAusenciaEmpleadoBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			bool tmpBool = true;
			tmpBool = tmpBool && Object1.IdEmpleado == Object2.IdEmpleado;
			tmpBool = tmpBool && Object1.FechaInicioAusencia == Object2.FechaInicioAusencia;
			// Two null end dates are equal. A null on one side only makes the result false right
			// away.
			if (Object1.FechaFinAusencia != null && Object2.FechaFinAusencia != null)
			{
				tmpBool = tmpBool && Object1.FechaFinAusencia == Object2.FechaFinAusencia;
			}
			else if (Object1.FechaFinAusencia != null ^ Object2.FechaFinAusencia != null)
			{
				return false;	
			}
			// The same null rule applies to the notes.
			if (Object1.ObservacionesAusencia != null && Object2.ObservacionesAusencia != null)
			{
				tmpBool = tmpBool && Object1.ObservacionesAusencia == Object2.ObservacionesAusencia;
			}
			else if (Object1.ObservacionesAusencia != null ^ Object2.ObservacionesAusencia != null)
			{
				return false;	
			}
			// The same null rule applies to the absence type.
			if (Object1.IdTipoAusencia != null && Object2.IdTipoAusencia != null)
			{
				tmpBool = tmpBool && Object1.IdTipoAusencia == Object2.IdTipoAusencia;
			}
			else if (Object1.IdTipoAusencia != null ^ Object2.IdTipoAusencia != null)
			{
				return false;	
			}
			return tmpBool;
		}
		#endregion Equals Methods

		#region IComponent Interface
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		///		Releases all resources used by this component.
		///	</summary>
		public virtual void Dispose()
		{
			// Do not re-create Dispose clean-up code here.
			this.parentCollection = null;
			// Calling Dispose(true) is optimal for readability and maintainability.
			Dispose(true);
			// Take yourself off the Finalization queue to prevent finalization
			// code for this object from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///	Allow your Dispose(bool) method to be called multiple times
		///	without throwing an exception.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
				{
					this.Disposed(this, EventArgs.Empty);
				}
			}
		}
		#endregion IComponent Interface
		
		#region EntityId Handling
		private LineaAusenciaEmpleadoKey _entityId;
		
		/// <summary>
		/// This will keep track of all the properties that make up a key.
		/// This is useful for quick comparison in the Collections in the from the base class such as DeleteFromDataSource or 
		/// FindByPrimaryKey methods to quickly compare based on the key.
		/// </summary>
		[XmlIgnore()]
		public virtual LineaAusenciaEmpleadoKey EntityId
		{
			get 
			{
				// The key is created the first time it is read and is then kept and updated by the
				// key setters.
				if (this._entityId == null)
				{
					this._entityId = new LineaAusenciaEmpleadoKey(this);
				}
				return this._entityId;
			}
			set 
			{
				// The key is linked back to this entity so that it refers to this row.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		
		
		// Overridden from base class to be here for code-genning purposes
		#region EntityState
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is stored in entityData, so swapping that object during a cancel also
			// swaps the state.
			get { return this.entityData.EntityState; }
			set	{ this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		private string entityTrackingKey;
		
		/// <summary>
		///		The entityTrackingKey is an internal unique key that is used to identify an entity. 
		///		Utilizes the TableName and primary key property1 (and property2) to construct
		///		a key in the form of "LineaAusenciaEmpleado|keyvalue1|keyvalue2".
		///	</summary>
		[XmlIgnore()]
		public override System.String EntityTrackingKey
		{
			get 
			{ 
				// The key is built on first read and cached. Later changes to IdEmpleado or
				// FechaInicioAusencia do not rebuild it. For example, "E1" with a start date gives
				// "LineaAusenciaEmpleado|E1|" followed by the date as DateTime.ToString formats it
				// in the current culture.
				if (this.entityTrackingKey == null)
				{
					this.entityTrackingKey = new StringBuilder("LineaAusenciaEmpleado").Append("|").Append(this.IdEmpleado).Append("|").Append(this.FechaInicioAusencia.ToString()).ToString();;
				}
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region To String
		/// <summary>
		/// Provides a string representation of the current LineaAusenciaEmpleado.
		/// </summary>
		/// <returns>A string that represents the current LineaAusenciaEmpleado.</returns>
		public override System.String ToString()
		{
			// Placeholder {5} is the newline and {6} is the runtime type name. Null columns are
			// shown as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdEmpleado: {0}{5}- FechaInicioAusencia: {1}{5}- FechaFinAusencia: {2}{5}- ObservacionesAusencia: {3}{5}- IdTipoAusencia: {4}{5}", this.IdEmpleado, this.FechaInicioAusencia, (this.FechaFinAusencia == null) ? String.Empty : this.FechaFinAusencia.ToString(), (this.ObservacionesAusencia == null) ? String.Empty : this.ObservacionesAusencia.ToString(), (this.IdTipoAusencia == null) ? String.Empty : this.IdTipoAusencia.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Custom Accessors
		/// <summary>
		/// magic trick to access properties by their column name.
		/// </summary>
		/// <param name="column">The index of the column is the enumeration value of the property in the LineaAusenciaEmpleadoColumn enumeration.</param>
		public virtual void OnColumnChanging(LineaAusenciaEmpleadoColumn column)
		{
			// No value is passed to handlers from this overload.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// magic trick to access properties by their column name.
		/// </summary>
		/// <param name="column">The index of the column is the enumeration value of the property in the LineaAusenciaEmpleadoColumn enumeration.</param>
		public virtual void OnColumnChanged(LineaAusenciaEmpleadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// magic trick to access properties by their column name.
		/// </summary>
		/// <param name="column">The index of the column is the enumeration value of the property in the LineaAusenciaEmpleadoColumn enumeration.</param>
		/// <param name="value">The value that is being set for the column.</param>
		public virtual void OnColumnChanging(LineaAusenciaEmpleadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				// The handler is copied to a local variable so that a handler removed between the
				// check and the call does not cause a null call.
				LineaAusenciaEmpleadoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaAusenciaEmpleadoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// magic trick to access properties by their column name.
		/// </summary>
		/// <param name="column">The index of the column is the enumeration value of the property in the LineaAusenciaEmpleadoColumn enumeration.</param>
		/// <param name="value">The value that is being set for the column.</param>
		public virtual void OnColumnChanged(LineaAusenciaEmpleadoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaAusenciaEmpleadoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaAusenciaEmpleadoEventArgs(column, value));
				}
				// The parent list is notified after the column handlers, and only when events are
				// not suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion Custom Accessors

		#region OriginalData class for Entity Tracking and Rollback
		
		[Browsable(false)]
		public LineaAusenciaEmpleadoEntityData OriginalData 
		{ 
			get
			{
				return this._originalData;
			}
		}
		
		#endregion

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region Nested Type: LineaAusenciaEmpleadoEntityData
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaAusenciaEmpleadoEntityData : System.ICloneable, ICloneableEx
		{
			public LineaAusenciaEmpleadoEntityData() {}
			
			#region Local Copy methods
			public object Clone()
			{
				LineaAusenciaEmpleadoEntityData _tmp = new LineaAusenciaEmpleadoEntityData();
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.OriginalIdEmpleado = this.OriginalIdEmpleado;
				_tmp.FechaInicioAusencia = this.FechaInicioAusencia;
				_tmp.OriginalFechaInicioAusencia = this.OriginalFechaInicioAusencia;
				_tmp.FechaFinAusencia = this.FechaFinAusencia;
				_tmp.ObservacionesAusencia = this.ObservacionesAusencia;
				_tmp.IdTipoAusencia = this.IdTipoAusencia;
				// Source objects are copied through ICloneable, and MakeCopyOf throws
				// NotSupportedException when a source cannot be cloned.
				if (this._idEmpleadoSource != null) _tmp._idEmpleadoSource = LineaAusenciaEmpleadoBase.MakeCopyOf(this._idEmpleadoSource) as Obvobex.Altrix.Model.Empleados;
				if (this._idTipoAusenciaSource != null) _tmp._idTipoAusenciaSource = LineaAusenciaEmpleadoBase.MakeCopyOf(this._idTipoAusenciaSource) as Obvobex.Altrix.Model.TipoAusencia;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				LineaAusenciaEmpleadoEntityData _tmp = new LineaAusenciaEmpleadoEntityData();
				_tmp.IdEmpleado = this.IdEmpleado;
				_tmp.OriginalIdEmpleado = this.OriginalIdEmpleado;
				_tmp.FechaInicioAusencia = this.FechaInicioAusencia;
				_tmp.OriginalFechaInicioAusencia = this.OriginalFechaInicioAusencia;
				_tmp.FechaFinAusencia = this.FechaFinAusencia;
				_tmp.ObservacionesAusencia = this.ObservacionesAusencia;
				_tmp.IdTipoAusencia = this.IdTipoAusencia;
				// A null source goes through MakeCopyOf, which returns null, so the copy keeps
				// null.
				if (this._idEmpleadoSource != null && existingCopies.Contains(this._idEmpleadoSource)) _tmp._idEmpleadoSource = existingCopies[this._idEmpleadoSource] as Obvobex.Altrix.Model.Empleados;
				else _tmp._idEmpleadoSource = LineaAusenciaEmpleadoBase.MakeCopyOf(this._idEmpleadoSource, existingCopies) as Obvobex.Altrix.Model.Empleados;
				if (this._idTipoAusenciaSource != null && existingCopies.Contains(this._idTipoAusenciaSource)) _tmp._idTipoAusenciaSource = existingCopies[this._idTipoAusenciaSource] as Obvobex.Altrix.Model.TipoAusencia;
				else _tmp._idTipoAusenciaSource = LineaAusenciaEmpleadoBase.MakeCopyOf(this._idTipoAusenciaSource, existingCopies) as Obvobex.Altrix.Model.TipoAusencia;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Property variables
			
			public System.String IdEmpleado;
			public System.String OriginalIdEmpleado;

			public System.DateTime FechaInicioAusencia;
			public System.DateTime OriginalFechaInicioAusencia;

			/// <summary>
			/// The end date is optional and starts as null, which means the absence has no end.
			/// </summary>
			public DateTime? FechaFinAusencia = new DateTime?();

			public System.String ObservacionesAusencia = null;

			public System.String IdTipoAusencia = null;
			#endregion Property variables

			#region Source variables
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Empleados IdEmpleadoSource
			{
				get { return this._idEmpleadoSource;}
				set { this._idEmpleadoSource = value;}
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.TipoAusencia IdTipoAusenciaSource
			{
				get { return this._idTipoAusenciaSource;}
				set { this._idTipoAusenciaSource = value;}
			}
			
			private Obvobex.Altrix.Model.Empleados _idEmpleadoSource = null;
			private Obvobex.Altrix.Model.TipoAusencia _idTipoAusenciaSource = null;
			#endregion Source variables
			
			#region Entity State
			/// <summary>
			/// New data starts in the Added state, so a newly built entity is treated as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set	{ this.currentEntityState = value; }
			}
			#endregion Entity State
		}
		#endregion Nested Type: LineaAusenciaEmpleadoEntityData
		
		
	} // End of base class
	
	#region LineaAusenciaEmpleadoEventArgs

	public class LineaAusenciaEmpleadoEventArgs : System.EventArgs
	{
		public LineaAusenciaEmpleadoEventArgs(LineaAusenciaEmpleadoColumn column)
		{
			this.column = column;
		}

		public LineaAusenciaEmpleadoEventArgs(LineaAusenciaEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaAusenciaEmpleadoColumn Column
		{
			get { return column; }
		}
	
		public object Value
		{
			get { return this.value; }
		}
	
		LineaAusenciaEmpleadoColumn column;
		object value;
	}
	#endregion
	
	#region LineaAusenciaEmpleadoComparer
	/// <summary>
	/// Lets you specify a particular property by which to sort
	/// an LineaAusenciaEmpleadoCollection.
	/// </summary>
	public class LineaAusenciaEmpleadoComparer : System.Collections.Generic.IComparer<LineaAusenciaEmpleado>
	{
		LineaAusenciaEmpleadoColumn whichComparison;
		
		public LineaAusenciaEmpleadoComparer()
		{
			this.whichComparison = (LineaAusenciaEmpleadoColumn)Enum.GetValues(typeof(LineaAusenciaEmpleadoColumn)).GetValue(0);
		}

		public LineaAusenciaEmpleadoComparer(LineaAusenciaEmpleadoColumn column)
		{
			this.whichComparison = column;
		}

		#region System.Collections.Generic.IComparer<LineaAusenciaEmpleado> Members
		public bool Equals(LineaAusenciaEmpleado a, LineaAusenciaEmpleado b)
		{
			// Equality here means only that the chosen column compares equal, not that the rows
			// are equal.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(LineaAusenciaEmpleado entity)
		{
			return entity.GetHashCode();
		}


		public int Compare(LineaAusenciaEmpleado a, LineaAusenciaEmpleado b)
		{
			// The comparison is by the property whose name matches the column value. The
			// parameterless constructor compares by the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		public LineaAusenciaEmpleadoColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion
}
