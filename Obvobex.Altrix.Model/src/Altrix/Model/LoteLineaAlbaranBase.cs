#region

using System;
using System.Text;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a strong typed entity in the '<c>LoteLineaAlbaran</c>' table.
	///</summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public abstract class LoteLineaAlbaranBase : EntityBase, ILoteLineaAlbaran, IEntityId<LoteLineaAlbaranKey> 
	{
		#region Variable Declarations

		// current data
		private LoteLineaAlbaranEntityData entityData;
		
		// original data
		private LoteLineaAlbaranEntityData _originalData;
		
		// editable object backup data
		private LoteLineaAlbaranEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LoteLineaAlbaran> parentCollection;
		private bool inTxn = false;


		#endregion
				
		#region Extended Properties
		
		// for internal framework use
		LoteLineaAlbaranKey _entityId;
		#endregion
		#region Events
		
		// fire event when changing Validation rules
		// Add custom rules in the partial LoteLineaAlbaran class in LoteLineaAlbaran.cs        
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs when [column changing].
		/// </summary>
		[field: NonSerialized]
		public event LoteLineaAlbaranEventHandler ColumnChanging;
				
		/// <summary>
		/// Occurs when [column changed].
		/// </summary>
		[field: NonSerialized]
		public event LoteLineaAlbaranEventHandler ColumnChanged;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="LoteLineaAlbaranBase"/> class.
		/// </summary>
		public LoteLineaAlbaranBase()
		{
			entityData = new LoteLineaAlbaranEntityData();			
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LoteLineaAlbaranBase"/> class with the given values.
		/// </summary>
		public LoteLineaAlbaranBase(long _idLineaAlbaran, string _idLote, decimal _unidades, bool _aviso, string _observacionesLote, string _idDocCertificadoAnalisis, decimal _precioCoste, int? _idSysAlmacen, bool _medicado)
		{
			entityData = new LoteLineaAlbaranEntityData();
			backupData = null;

			IdLineaAlbaran = _idLineaAlbaran;
			IdLote = _idLote;
			Unidades = _unidades;
			Aviso = _aviso;
			ObservacionesLote = _observacionesLote;
			IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
			PrecioCoste = _precioCoste;
			IdSysAlmacen = _idSysAlmacen;
			Medicado = _medicado;
		}
		
		#region Factory Construction
		
		/// <summary>
		/// Creates a new LoteLineaAlbaran object.            
		/// </summary>
		public static LoteLineaAlbaran CreateLoteLineaAlbaran(long _idLineaAlbaran, string _idLote, decimal _unidades, bool _aviso, string _observacionesLote, string _idDocCertificadoAnalisis, decimal _precioCoste, int? _idSysAlmacen, bool _medicado)
		{
			LoteLineaAlbaran newLoteLineaAlbaran = new LoteLineaAlbaran();
			newLoteLineaAlbaran.IdLineaAlbaran = _idLineaAlbaran;
			newLoteLineaAlbaran.IdLote = _idLote;
			newLoteLineaAlbaran.Unidades = _unidades;
			newLoteLineaAlbaran.Aviso = _aviso;
			newLoteLineaAlbaran.ObservacionesLote = _observacionesLote;
			newLoteLineaAlbaran.IdDocCertificadoAnalisis = _idDocCertificadoAnalisis;
			newLoteLineaAlbaran.PrecioCoste = _precioCoste;
			newLoteLineaAlbaran.IdSysAlmacen = _idSysAlmacen;
			newLoteLineaAlbaran.Medicado = _medicado;
			return newLoteLineaAlbaran;
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Gets or sets the current value for IdLineaAlbaran in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual long IdLineaAlbaran
		{
			get { return entityData.IdLineaAlbaran; }
			set
			{
				// Setting the same value is a no-op: no events fire and the state is not touched.
				if (entityData.IdLineaAlbaran == value)
					return;
				
				// Handlers of the changing event receive the old value, and the changed event
				// below receives the new one.
				OnColumnChanging(LoteLineaAlbaranColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				entityData.IdLineaAlbaran = value;
				// Added and Deleted states are kept, so editing a new or deleted row does not turn
				// it into an update.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);	
				OnPropertyChanged("IdLineaAlbaran");
			}
		}

		/// <summary>
		/// Gets or sets the current value for IdLote in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.IdLote, entityData.IdLote);	
				OnPropertyChanged("IdLote");
			}
		}

		/// <summary>
		/// Gets or sets the current value for Unidades in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.Unidades, entityData.Unidades);	
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		/// Gets or sets the current value for Aviso in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual bool Aviso
		{
			get { return entityData.Aviso; }
			set
			{
				if (entityData.Aviso == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.Aviso, entityData.Aviso);
				entityData.Aviso = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.Aviso, entityData.Aviso);	
				OnPropertyChanged("Aviso");
			}
		}

		/// <summary>
		/// Gets or sets the current value for ObservacionesLote in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesLote
		{
			get { return entityData.ObservacionesLote; }
			set
			{
				if (entityData.ObservacionesLote == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.ObservacionesLote, entityData.ObservacionesLote);
				entityData.ObservacionesLote = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.ObservacionesLote, entityData.ObservacionesLote);	
				OnPropertyChanged("ObservacionesLote");
			}
		}

		/// <summary>
		/// Gets or sets the current value for IdDocCertificadoAnalisis in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual string IdDocCertificadoAnalisis
		{
			get { return entityData.IdDocCertificadoAnalisis; }
			set
			{
				if (entityData.IdDocCertificadoAnalisis == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.IdDocCertificadoAnalisis, entityData.IdDocCertificadoAnalisis);
				entityData.IdDocCertificadoAnalisis = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.IdDocCertificadoAnalisis, entityData.IdDocCertificadoAnalisis);	
				OnPropertyChanged("IdDocCertificadoAnalisis");
			}
		}

		/// <summary>
		/// Gets or sets the current value for PrecioCoste in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			set
			{
				if (entityData.PrecioCoste == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.PrecioCoste, entityData.PrecioCoste);	
				OnPropertyChanged("PrecioCoste");
			}
		}

		/// <summary>
		/// Gets or sets the current value for IdSysAlmacen in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual int? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.IdSysAlmacen, entityData.IdSysAlmacen);	
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		/// <summary>
		/// Gets or sets the current value for Medicado in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[DescriptionAttribute(@""), System.ComponentModel.Bindable(true)]
		public virtual bool Medicado
		{
			get { return entityData.Medicado; }
			set
			{
				if (entityData.Medicado == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.Medicado, entityData.Medicado);
				entityData.Medicado = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.Medicado, entityData.Medicado);	
				OnPropertyChanged("Medicado");
			}
		}

		/// <summary>
		/// Gets or sets the current value for IdLoteLineaAlbaran in the underlying datasource.		
		/// Any changes made to this value will be reflected in the datasource.
		/// </summary>
		[Description(@""), System.ComponentModel.Bindable(true), System.ComponentModel.ReadOnly(false)]
		public virtual long IdLoteLineaAlbaran
		{
			get { return entityData.IdLoteLineaAlbaran; }
			set
			{
				if (entityData.IdLoteLineaAlbaran == value)
					return;
				
				OnColumnChanging(LoteLineaAlbaranColumn.IdLoteLineaAlbaran, entityData.IdLoteLineaAlbaran);
				entityData.IdLoteLineaAlbaran = value;
				// The key object is kept in step with the id here. Reading EntityId creates the
				// key if it does not yet exist.
				EntityId.IdLoteLineaAlbaran = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LoteLineaAlbaranColumn.IdLoteLineaAlbaran, entityData.IdLoteLineaAlbaran);	
				OnPropertyChanged("IdLoteLineaAlbaran");
			}
		}

		#endregion	Data Properties
		
		#region Source Foreign Key Property
		
		/// <summary>
		/// 	Gets or Sets the Almacen for the IdSysAlmacen field.
		///	<para>
		///	From the DB <c>Type</c>: <c>INT</c>,<c>Length</c>: <c>4</c>,<c>Precision</c>: <c>10</c>, <c>IsNullable</c>: <c>True</c>, <c>Index</c>: <c>False</c>, <c>Unique</c>: <c>False</c>
		/// </para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No), System.ComponentModel.Browsable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		/// <summary>
		/// 	Gets or Sets the DocumentoOffice for the IdDocCertificadoAnalisis field.
		///	<para>
		///	From the DB <c>Type</c>: <c>NVARCHAR</c>,<c>Length</c>: <c>30</c>,<c>Precision</c>: <c>0</c>, <c>IsNullable</c>: <c>True</c>, <c>Index</c>: <c>False</c>, <c>Unique</c>: <c>False</c>
		/// </para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No), System.ComponentModel.Browsable(false)]
		public virtual DocumentoOffice IdDocCertificadoAnalisisSource
		{
			get { return entityData.IdDocCertificadoAnalisisSource; }
			set { entityData.IdDocCertificadoAnalisisSource = value; }
		}		
		
		/// <summary>
		/// 	Gets or Sets the LineasAlbaranes for the IdLineaAlbaran field.
		///	<para>
		///	From the DB <c>Type</c>: <c>BIGINT</c>,<c>Length</c>: <c>8</c>,<c>Precision</c>: <c>19</c>, <c>IsNullable</c>: <c>True</c>, <c>Index</c>: <c>False</c>, <c>Unique</c>: <c>False</c>
		/// </para>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No), System.ComponentModel.Browsable(false)]
		public virtual LineasAlbaranes IdLineaAlbaranSource
		{
			get { return entityData.IdLineaAlbaranSource; }
			set { entityData.IdLineaAlbaranSource = value; }
		}

		#endregion
		
		#region Validation Rules

		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The length limits match the database column sizes. An empty string passes the
			// not-null rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLote", "Observaciones Lote", 255));
			// The limit of 15 is shorter than the NVARCHAR(30) noted on
			// IdDocCertificadoAnalisisSource.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocCertificadoAnalisis", "Id Doc Certificado Analisis", 15));


			// Fire Custom Event so user can add to rules
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Meta Data
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LoteLineaAlbaran"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get {
				return new string[] { 
				"IdLineaAlbaran", 
				"IdLote", 
				"Unidades", 
				"Aviso", 
				"ObservacionesLote", 
				"IdDocCertificadoAnalisis", 
				"PrecioCoste", 
				"IdSysAlmacen", 
				"Medicado", 
				"IdLoteLineaAlbaran"};
			}
		}

		#endregion

		#region Methods		
		
		/// <summary>
		/// Notifies when canceling the adding new.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		/// <remarks>
		/// internal: The TList needs to know when a CancelNew as occured
		/// </remarks>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, the parent list is not told of the cancel.
			if(!SuppressEntityEvents)
			{
				// Let anybody know that we are Cancelling
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					handler(this, EventArgs.Empty);
				
			}
		}
 
		#endregion

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// only do this once			
			if (!inTxn)
			{
				// A second BeginEdit, as binding often issues, keeps the first backup so cancel
				// still goes back to the state before the first edit.
				backupData = entityData.Clone() as LoteLineaAlbaranEntityData;
				inTxn = true;
			}
		}
    
		void IEditableObject.CancelEdit()
		{
			// Restore Data
			if (inTxn)
			{
				// Swapping the whole data object restores every field at once, including
				// EntityState, because EntityState lives inside entityData. No column or property
				// change events fire for the restored values.
				entityData = backupData;                
				backupData = null;
				inTxn = false;
				
				// Trigger that they want to CancelEdit
				// This typically occurs when a binding object is binding Bind on this object
				if(bindingIsNew)
				{
					// A row that binding has just added and then cancelled is taken out of the
					// owning list, so an abandoned new row does not remain as an empty entry.
					if (parentCollection != null) parentCollection.Remove(this as LoteLineaAlbaran);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Clear Backup
				backupData = null;

				// set the state of an object with changes from Unchanged to Changed
				if (IsDirty)
				{
					// A row created through binding becomes Added only when it was actually
					// edited. Without the dirty check a row that was opened and closed untouched
					// would still be marked for insert.
					if(bindingIsNew) 
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed; 
				}
				
				//revert the binding status
				bindingIsNew = false;
				
				inTxn = false;
			}
		}
        #endregion IEditableObject Members
        #region Parent POCO Wiring
		
        /// <summary>
        /// Gets the Parent ParentCollection for this LoteLineaAlbaran.
        /// </summary>
		[Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
			get { return parentCollection; }
			set { parentCollection = value as TList<LoteLineaAlbaran>; }
        }

		/// <summary>
		/// Called when [entity changed].
		/// </summary>
        private void OnEntityChanged()
        {
			// While an edit is in progress the parent list is not told of changes, so it sees a
			// single change on EndEdit instead of one per keystroke or field.
			if(!SuppressEntityEvents && !inTxn)
			{
	            // fire Changed event
			    if(parentCollection!=null)
			    {
					// signal TList that its Dirty
					parentCollection.EntityChanged(this as LoteLineaAlbaran);
			    }
			}
        }
        #endregion Parent POCO Wiring
        
		#region ICloneable

		/// <summary>
		/// Creates a new object that is a copy of the current instance.		
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>	
		protected virtual LoteLineaAlbaran Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LoteLineaAlbaran newLoteLineaAlbaran = new LoteLineaAlbaran();
			// The source object is registered before the related sources are copied. If a related
			// object leads back to this one during the copy, it gets this same new instance and
			// the copy does not recurse forever.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newLoteLineaAlbaran);
			// Events stay off while the fields are filled, so the copy does not raise column
			// change events for values it only mirrors. Events come back on just before the copy
			// is returned.
			newLoteLineaAlbaran.SuppressEntityEvents = true;

			newLoteLineaAlbaran.IdLineaAlbaran = IdLineaAlbaran;
			newLoteLineaAlbaran.IdLote = IdLote;
			newLoteLineaAlbaran.Unidades = Unidades;
			newLoteLineaAlbaran.Aviso = Aviso;
			newLoteLineaAlbaran.ObservacionesLote = ObservacionesLote;
			newLoteLineaAlbaran.IdDocCertificadoAnalisis = IdDocCertificadoAnalisis;
			newLoteLineaAlbaran.PrecioCoste = PrecioCoste;
			newLoteLineaAlbaran.IdSysAlmacen = IdSysAlmacen;
			newLoteLineaAlbaran.Medicado = Medicado;
			newLoteLineaAlbaran.IdLoteLineaAlbaran = IdLoteLineaAlbaran;
			// A related source that has already been copied in this pass is reused, so two
			// references to one source in the original also point to one object in the copy. A
			// null source stays null through MakeCopyOf.
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource)) newLoteLineaAlbaran.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else newLoteLineaAlbaran.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
			if (IdDocCertificadoAnalisisSource != null && existingCopies.Contains(IdDocCertificadoAnalisisSource)) newLoteLineaAlbaran.IdDocCertificadoAnalisisSource = existingCopies[IdDocCertificadoAnalisisSource] as DocumentoOffice;
			else newLoteLineaAlbaran.IdDocCertificadoAnalisisSource = MakeCopyOf(IdDocCertificadoAnalisisSource, existingCopies) as DocumentoOffice;
			if (IdLineaAlbaranSource != null && existingCopies.Contains(IdLineaAlbaranSource)) newLoteLineaAlbaran.IdLineaAlbaranSource = existingCopies[IdLineaAlbaranSource] as LineasAlbaranes;
			else newLoteLineaAlbaran.IdLineaAlbaranSource = MakeCopyOf(IdLineaAlbaranSource, existingCopies) as LineasAlbaranes;
			foreach (DictionaryEntry de in this.CustomFields)
				newLoteLineaAlbaran.SetPropertyValue(de.Key.ToString(), de.Value);

			// The state is set last because each property setter above can move an Unchanged copy
			// to Changed. Setting it here makes the copy keep exactly the state of the original.
			newLoteLineaAlbaran.EntityState = this.EntityState;
			newLoteLineaAlbaran.SuppressEntityEvents = false;
			
			return newLoteLineaAlbaran;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.		
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual LoteLineaAlbaran Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones this instance.
		/// </summary>		
		/// <returns>A new object that is a copy of the current instance.</returns>	
		public object Clone()
		{
			return this.Copy(null);
		}
				
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <example>NewObject.Property = MakeCopyOf(Object.Property);</example>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		} 

		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <example>NewObject.Property = MakeCopyOf(Object.Property, hastTable);</example>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared map of copies is passed down. Plain
			// ICloneable copies lose that sharing.
			if (x == null) return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new object that is a copy of current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual LoteLineaAlbaran DeepCopy() 
		{
			return EntityHelper.Clone<LoteLineaAlbaran>(this as LoteLineaAlbaran);
		}
		#endregion
		
		#region Object Overrides
		#region CancelChanges()
		/// <summary>
		/// Discards any changes made to the properties of the object.
		/// </summary>
		/// <remarks>
		/// The current state of the object could be an Added, Modified, or Deleted 
		/// state.
		/// </remarks>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// Revert bact to original
			entityData = null;
			if (_originalData != null)
			{
				// A clone is restored rather than the stored instance, so later edits cannot alter
				// _originalData. The related source objects are copied through MakeCopyOf and are
				// not shared.
				entityData = _originalData.Clone() as LoteLineaAlbaranEntityData;
			}
			else  // Brand new object with no original
			{
				// With no accepted snapshot, the data falls back to field defaults and the state
				// becomes Added, which is the default of LoteLineaAlbaranEntityData.
				entityData = new LoteLineaAlbaranEntityData();
			}
		}
		#endregion
		#region AcceptChanges
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		/// <remarks>This resets the _originalData to the new Version</remarks>
		public override void AcceptChanges()
		{
			// The base runs first, so whatever state the base sets on this entity is captured in
			// the snapshot that follows.
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a copy, so later edits to entityData never change what
			// IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as LoteLineaAlbaranEntityData;
		}
		#endregion
		#region IsPropertyChanged method
		/// <summary>
		/// Determines whether the specified column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LoteLineaAlbaranColumn column)
		{
			if (_originalData == null)
				return true;
			// _originalData is null until AcceptChanges has run, so calling this on a
			// never-accepted entity reports a change. A column not listed here
			// reports false.
			switch (column)
			{
				case LoteLineaAlbaranColumn.IdLineaAlbaran:
					return entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran;

				case LoteLineaAlbaranColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;

				case LoteLineaAlbaranColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;

				case LoteLineaAlbaranColumn.Aviso:
					return entityData.Aviso != _originalData.Aviso;

				case LoteLineaAlbaranColumn.ObservacionesLote:
					return entityData.ObservacionesLote != _originalData.ObservacionesLote;

				case LoteLineaAlbaranColumn.IdDocCertificadoAnalisis:
					return entityData.IdDocCertificadoAnalisis != _originalData.IdDocCertificadoAnalisis;

				case LoteLineaAlbaranColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;

				case LoteLineaAlbaranColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;

				case LoteLineaAlbaranColumn.Medicado:
					return entityData.Medicado != _originalData.Medicado;

				case LoteLineaAlbaranColumn.IdLoteLineaAlbaran:
					return entityData.IdLoteLineaAlbaran != _originalData.IdLoteLineaAlbaran;
			}
			return false;
		}
		#endregion
		#region HasDataChanged
		/// <summary>
		/// Determines whether the current instance has been changed
		/// by comparing the original data to the current data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, a never-accepted entity reports a change. Related
			// source objects and EntityState are not compared.
			bool result = false;
			
			result |= entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran;
			result |= entityData.IdLote != _originalData.IdLote;
			result |= entityData.Unidades != _originalData.Unidades;
			result |= entityData.Aviso != _originalData.Aviso;
			result |= entityData.ObservacionesLote != _originalData.ObservacionesLote;
			result |= entityData.IdDocCertificadoAnalisis != _originalData.IdDocCertificadoAnalisis;
			result |= entityData.PrecioCoste != _originalData.PrecioCoste;
			result |= entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result |= entityData.Medicado != _originalData.Medicado;
			result |= entityData.IdLoteLineaAlbaran != _originalData.IdLoteLineaAlbaran;
			
			return result;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public LoteLineaAlbaran GetOriginalEntity()
		{
			// The rebuilt entity comes from the factory, so its state is Added, IdLoteLineaAlbaran
			// stays at its default and the related sources are not carried over.
			if(_originalData!=null)
				return CreateLoteLineaAlbaran(
					 _originalData.IdLineaAlbaran		
					, _originalData.IdLote		
					, _originalData.Unidades		
					, _originalData.Aviso		
					, _originalData.ObservacionesLote		
					, _originalData.IdDocCertificadoAnalisis		
					, _originalData.PrecioCoste		
					, _originalData.IdSysAlmacen		
					, _originalData.Medicado		
				);
			else
				return (LoteLineaAlbaran)this.Clone();
		}
		#endregion
		#region Equals, GetHashCode
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{			
			if( Object1 != null && Object1 != DBNull.Value && Object1 is LoteLineaAlbaranBase )
				return ValueEquals(this, ((LoteLineaAlbaranBase)Object1));
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is built from mutable fields, so changing a property while the entity is a
			// key in a hash table makes it unreachable. A null IdLote hashes like an empty
			// string.
			return
				IdLineaAlbaran.GetHashCode() ^
				(IdLote == null ? String.Empty : IdLote.ToString()).GetHashCode() ^
				Unidades.GetHashCode() ^
				Aviso.GetHashCode() ^
				(ObservacionesLote == null ? String.Empty : ObservacionesLote.ToString()).GetHashCode() ^
				(IdDocCertificadoAnalisis == null ? String.Empty : IdDocCertificadoAnalisis.ToString()).GetHashCode() ^
				PrecioCoste.GetHashCode() ^
				(IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^
				Medicado.GetHashCode() ^
				IdLoteLineaAlbaran.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="LoteLineaAlbaranBase"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="LoteLineaAlbaranBase"/> object to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="LoteLineaAlbaranBase"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public virtual bool Equals(LoteLineaAlbaranBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals( this, toObject );
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="LoteLineaAlbaranBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="LoteLineaAlbaranBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="LoteLineaAlbaranBase"/> to compare. </param>
		/// <returns>
		/// true if the specified <see cref="LoteLineaAlbaranBase"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
		/// </returns>
		public static bool ValueEquals(LoteLineaAlbaranBase Object1, LoteLineaAlbaranBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one side is null, which means the two cannot be equal.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			bool Equal = true;

			if( Object1.IdLineaAlbaran != Object2.IdLineaAlbaran )
				Equal = false;

			if( Object1.IdLote != Object2.IdLote )
				Equal = false;

			if( Object1.Unidades != Object2.Unidades )
				Equal = false;

			if( Object1.Aviso != Object2.Aviso )
				Equal = false;

			// The null checks make two null strings compare equal and a null string differ from
			// any non-null one, including the empty string.
			if(Object1.ObservacionesLote != null && Object2.ObservacionesLote != null)
			{
				if( Object1.ObservacionesLote != Object2.ObservacionesLote )
					Equal = false;
			}
			else if(Object1.ObservacionesLote == null ^ Object2.ObservacionesLote ==  null)
			{
				Equal = false;
			}

			if(Object1.IdDocCertificadoAnalisis != null && Object2.IdDocCertificadoAnalisis != null)
			{
				if( Object1.IdDocCertificadoAnalisis != Object2.IdDocCertificadoAnalisis )
					Equal = false;
			}
			else if(Object1.IdDocCertificadoAnalisis == null ^ Object2.IdDocCertificadoAnalisis ==  null)
			{
				Equal = false;
			}

			if( Object1.PrecioCoste != Object2.PrecioCoste )
				Equal = false;

			// Two missing warehouse ids count as equal, and a missing id against any present one
			// counts as different.
			if( Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue )
			{
				if( Object1.IdSysAlmacen != Object2.IdSysAlmacen )
					Equal = false;
			}
			else if( !Object1.IdSysAlmacen.HasValue ^ !Object2.IdSysAlmacen.HasValue )
			{
				Equal = false;
			}
			
			if( Object1.Medicado != Object2.Medicado )
				Equal = false;

			if( Object1.IdLoteLineaAlbaran != Object2.IdLoteLineaAlbaran )
				Equal = false;

			return Equal;
		}
		#endregion
		#endregion
        #region IDisposable/IComponent
        private ISite _site = null;
        
        /// <summary>
        /// Gets or sets the site.
        /// </summary>
        /// <value></value>
        /// <returns>The <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.IComponent"/>, or null if the <see cref="T:System.ComponentModel.IComponent"/> does not have an <see cref="T:System.ComponentModel.ISite"/>.</returns>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public ISite Site 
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
        /// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized]
        public event EventHandler Disposed;
        
        /// <summary>
        /// Releases all resources used by this component.
        /// </summary>
	    public virtual void Dispose() 
	    {
		    // release parent
			parentCollection = null;
					
            Dispose(true);
		    GC.SuppressFinalize(this);
	    }        

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>True</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
			if (disposing)
			{
				EventHandler handler = Disposed;
            	// Release managed resources.
				if(handler != null) handler(this, EventArgs.Empty);
			}
        }
        #endregion IDisposable/IComponent
        #region IEntity
						
        /// <summary>
        /// Returns an <see cref="LoteLineaAlbaranKey"/> based on the current entity's properties.
        /// </summary>
        /// <returns>One <see cref="LoteLineaAlbaranKey"/>.</returns>							
		[XmlIgnore]
		public virtual LoteLineaAlbaranKey EntityId
		{
			get 
			{ 
				// The key is built lazily from this entity. Later key changes go through
				// IdLoteLineaAlbaran's setter, which updates the key directly.
				if(_entityId == null)
				{
					_entityId = new LoteLineaAlbaranKey(this);
				}
				return _entityId; 
			}
			set 
			{ 
			    // A key assigned from outside is tied back to this entity so the two stay linked.
			    // A null value clears the key, and the next get then rebuilds it.
			    if(value!=null)
			    { 
			        value.Entity = this; 
	   			} 
   				_entityId = value; 
			}
		}
		
		/// <summary>
		/// Gets or Sets the EntityState for this entity
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State is stored inside the data object, so restore, clone and cancel carry it along
			// with the field values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets EntityTrackingKey used for keeping track for this entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{ 
				// The key is computed once and cached. A later change to IdLoteLineaAlbaran does
				// not refresh it, so an id set after the first read leaves the key pointing at the
				// old id, for example "LoteLineaAlbaran|0".
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("LoteLineaAlbaran").Append("|").Append( IdLoteLineaAlbaran.ToString() ).ToString();
				return entityTrackingKey; 
			}
			set 
			{ 
				// A null value is ignored, so the cached key can be replaced but never cleared.
				if(value != null) entityTrackingKey = value; 
			}
		}
		#endregion IEntity
		
        #region System.Object Overides
		
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
		{
			// Argument 11 is the runtime type and argument 10 is the newline, so the output starts
			// with the type name and puts each field on its own line prefixed by "- ". Null
			// strings and a null IdSysAlmacen print as empty text, and invariant culture keeps
			// decimals like 12.5 from printing as 12,5.
			return string.Format( CultureInfo.InvariantCulture, 
				@"{11}{10}- IdLineaAlbaran: {0}{10}- IdLote: {1}{10}- Unidades: {2}{10}- Aviso: {3}{10}- ObservacionesLote: {4}{10}- IdDocCertificadoAnalisis: {5}{10}- PrecioCoste: {6}{10}- IdSysAlmacen: {7}{10}- Medicado: {8}{10}- IdLoteLineaAlbaran: {9}{10}",IdLineaAlbaran, IdLote, Unidades, Aviso, (ObservacionesLote == null ? String.Empty : ObservacionesLote.ToString()), (IdDocCertificadoAnalisis == null ? String.Empty : IdDocCertificadoAnalisis.ToString()), PrecioCoste, (IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()), Medicado, IdLoteLineaAlbaran, System.Environment.NewLine, this.GetType());
		}
        #endregion System.Object Overides

		#region SetColumnValue overloads

		/// <summary>
		/// Called when column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
        public virtual void OnColumnChanging(LoteLineaAlbaranColumn column)
        {
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LoteLineaAlbaranColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LoteLineaAlbaranColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LoteLineaAlbaranEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LoteLineaAlbaranEventArgs(column, value));
				}
			}
		}


		/// <summary>
		/// Called when column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LoteLineaAlbaranColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				LoteLineaAlbaranEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LoteLineaAlbaranEventArgs(column, value));
				}
				// fire event
				OnEntityChanged();
			}
		}

		#endregion
		#region LoteLineaAlbaranEntityData class
		/// <summary>
		/// Gets the <see cref="LoteLineaAlbaranEntityData"/> for this instance.
		/// </summary>
		[Browsable(false)]
		public LoteLineaAlbaranEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets whether or not this instance is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		/// <summary>
		/// The LoteLineaAlbaran data structure. This is used to manipulate the underlying data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LoteLineaAlbaranEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so an entity that was never loaded is treated as a new
			/// row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long IdLineaAlbaran = (long)0;
			public string IdLote = string.Empty;
			public decimal Unidades = 0.0m;
			public bool Aviso = false;
			public string ObservacionesLote = null;
			public string IdDocCertificadoAnalisis = null;
			public decimal PrecioCoste = (decimal)0.0;
			public int? IdSysAlmacen = null;
			public bool Medicado = false;
			public long IdLoteLineaAlbaran = (long)0;
			#endregion
			
			#region Extended Properties
			private Almacen _idSysAlmacenSource = null;
			/// <summary>
			/// An <see cref="LoteLineaAlbaran"/> instance loaded based on the IdSysAlmacen Column.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}

			private DocumentoOffice _idDocCertificadoAnalisisSource = null;
			/// <summary>
			/// An <see cref="LoteLineaAlbaran"/> instance loaded based on the IdDocCertificadoAnalisis Column.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual DocumentoOffice IdDocCertificadoAnalisisSource
			{
				get { return _idDocCertificadoAnalisisSource; }
				set { _idDocCertificadoAnalisisSource = value; }
			}

			private LineasAlbaranes _idLineaAlbaranSource = null;
			/// <summary>
			/// An <see cref="LoteLineaAlbaran"/> instance loaded based on the IdLineaAlbaran Column.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual LineasAlbaranes IdLineaAlbaranSource
			{
				get { return _idLineaAlbaranSource; }
				set { _idLineaAlbaranSource = value; }
			}

			#endregion		
			
			#region ICloneable

			/// <summary>
			/// Creates a new <see cref="LoteLineaAlbaranEntityData"/> instance that is a copy of the current instance.
			/// </summary>
			/// <returns>A new <see cref="LoteLineaAlbaranEntityData"/> instance that is a copy of this instance.</returns>	
			public object Clone()
			{	
				LoteLineaAlbaranEntityData _tmp = new LoteLineaAlbaranEntityData();
				
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.Aviso = this.Aviso;
				_tmp.ObservacionesLote = this.ObservacionesLote;
				_tmp.IdDocCertificadoAnalisis = this.IdDocCertificadoAnalisis;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Medicado = this.Medicado;
				_tmp.IdLoteLineaAlbaran = this.IdLoteLineaAlbaran;
				// The plain clone copies related sources without a shared map, so cycles among
				// them are not detected here.
				if (IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (IdDocCertificadoAnalisisSource != null) _tmp.IdDocCertificadoAnalisisSource = MakeCopyOf(this.IdDocCertificadoAnalisisSource) as DocumentoOffice;
				if (IdLineaAlbaranSource != null) _tmp.IdLineaAlbaranSource = MakeCopyOf(this.IdLineaAlbaranSource) as LineasAlbaranes;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Clone the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// A missing map gets a fresh one, so related objects are still shared within a
				// single clone call.
				if (existingCopies == null) existingCopies = new Hashtable();
				LoteLineaAlbaranEntityData _tmp = new LoteLineaAlbaranEntityData();
				
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.Aviso = this.Aviso;
				_tmp.ObservacionesLote = this.ObservacionesLote;
				_tmp.IdDocCertificadoAnalisis = this.IdDocCertificadoAnalisis;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Medicado = this.Medicado;
				_tmp.IdLoteLineaAlbaran = this.IdLoteLineaAlbaran;
				// A source already copied during this pass is reused. A null source stays null
				// through MakeCopyOf.
				if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
				else _tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (IdDocCertificadoAnalisisSource != null && existingCopies.Contains(IdDocCertificadoAnalisisSource)) _tmp.IdDocCertificadoAnalisisSource = existingCopies[IdDocCertificadoAnalisisSource] as DocumentoOffice;
				else _tmp.IdDocCertificadoAnalisisSource = MakeCopyOf(this.IdDocCertificadoAnalisisSource, existingCopies) as DocumentoOffice;
				if (IdLineaAlbaranSource != null && existingCopies.Contains(IdLineaAlbaranSource)) _tmp.IdLineaAlbaranSource = existingCopies[IdLineaAlbaranSource] as LineasAlbaranes;
				else _tmp.IdLineaAlbaranSource = MakeCopyOf(this.IdLineaAlbaranSource, existingCopies) as LineasAlbaranes;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			/// <summary>
			/// Gets or Sets the EntityState for this entity data
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		} // end class LoteLineaAlbaranEntityData

		/// <summary>
		/// Represents the method that handles the cancelling of a new item.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
