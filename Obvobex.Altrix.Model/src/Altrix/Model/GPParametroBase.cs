#region Using Directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is the Entity base class for the <c>GPParametro</c> business entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class GPParametroBase : EntityBase, IGPParametro, IEntityId<GPParametroKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region GPParametroEntityData Inner Class
			
		/// <summary>
		/// This inner class is used internally by the <see cref="GPParametro"/>
		/// and <see cref="GPParametroBase"/> classes to encapsulate the entity field data.
		///
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class GPParametroEntityData: ICloneable, ICloneableEx
		{
			/// <summary>
			/// <para>The internal dirty state indicator for this field of BusinessEntity GPParametro.</para>
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// <para>This field holds the current value for the IdParametroGP field.</para>
			/// </summary>
			public int IdParametroGP;
			
			/// <summary>
			/// <para>This field holds the original database value for the IdParametroGP field.</para>
			/// </summary>
			public int OriginalIdParametroGP;
			
			/// <summary>
			/// <para>This field holds the current value for the Parametro field.</para>
			/// </summary>
			public System.String Parametro = string.Empty;
			
			/// <summary>
			/// <para>This field holds the current value for the IdNode field.</para>
			/// </summary>
			public System.Int32 IdNode = 0;
			
			/// <summary>
			/// <para>This field holds the current value for the Unidades field.</para>
			/// </summary>
			public System.Decimal Unidades = (decimal)(0.0);
			
			/// <summary>
			/// <para>This field holds the current value for the DescripcionParametro field.</para>
			/// </summary>
			public System.String DescripcionParametro = string.Empty;
			
			/// <summary>
			/// <para>This field holds the current value for the PLC field.</para>
			/// </summary>
			public System.Int32 PLC = 0;
			
			/// <summary>
			/// <para>This field holds the current value for the IdUnidadBase field.</para>
			/// </summary>
			public System.String IdUnidadBase = string.Empty;
			
			/// <summary>
			/// <para>This field holds the current value for the Registrar field.</para>
			/// </summary>
			public System.Boolean Registrar = false;
			
			/// <summary>
			/// <para>This field holds the current value for the Intervalo field.</para>
			/// </summary>
			public System.Int32? Intervalo = null;
			
			/// <summary>
			/// <para>This field holds the current value for the FechaLectura field.</para>
			/// </summary>
			public System.DateTime? FechaLectura = null;
			
			/// <summary>
			/// <para>This field holds the current value for the IdTipoParametroGP field.</para>
			/// </summary>
			public System.Int32 IdTipoParametroGP = 0;
			
			/// <summary>
			/// Related objects and child lists live in the data object, so edit backups and cancels
			/// swap them together with the scalar fields.
			/// </summary>
			private OrganizacionActivo _idNodeSource = null;
			private Unidades _idUnidadBaseSource = null;
			private TList<GPHistoricoParametro> _gPHistoricoParametroIdParametroGP = null;
			
			#region GPParametroEntityData Utility methods
				
			#region OrganizacionActivo (reverse) Property
	
			/// <summary>
			/// <para>Returns the associated OrganizacionActivo business entity.</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			#endregion		

			#region Unidades (reverse) Property
	
			/// <summary>
			/// <para>Returns the associated Unidades business entity.</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#endregion		
			
			#region GPHistoricoParametroCollection
			/// <summary>
			/// <para>Represents the collection of GPHistoricoParametro objects for the one-to-many relationship.</para>
			/// </summary>
			public TList<GPHistoricoParametro> GPHistoricoParametroCollection
			{
				get
				{
					// Created on first read, so this property never returns null unless null was
					// assigned through the setter.
					if (_gPHistoricoParametroIdParametroGP == null)
					{
						_gPHistoricoParametroIdParametroGP = new TList<GPHistoricoParametro>();
					}
						
					return _gPHistoricoParametroIdParametroGP;
				}
				set { _gPHistoricoParametroIdParametroGP = value; }
			}
			#endregion	
			#region Clone Method
			
			/// <summary>
			/// <para>Creates a new object that is a copy of the current instance.</para>
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				GPParametroEntityData _tmp = new GPParametroEntityData();
				_tmp.IdParametroGP = this.IdParametroGP;
				_tmp.OriginalIdParametroGP = this.OriginalIdParametroGP;
				_tmp.Parametro = this.Parametro;
				_tmp.IdNode = this.IdNode;
				_tmp.Unidades = this.Unidades;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.PLC = this.PLC;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Registrar = this.Registrar;
				_tmp.Intervalo = this.Intervalo;
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.IdTipoParametroGP = this.IdTipoParametroGP;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = GPParametroBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = GPParametroBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The child list is copied only when it has been created, so reading the property
				// does not create an empty list just for the copy.
				if (this._gPHistoricoParametroIdParametroGP != null)
					_tmp.GPHistoricoParametroCollection = (TList<GPHistoricoParametro>) GPParametroBase.MakeCopyOf(this.GPHistoricoParametroCollection);
				
				// Copied last, because the new data object starts out as Added.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// <para>Creates a new object that is a copy of the current instance.</para>
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A missing map is replaced by a new one, so a single call still tracks repeated
				// references.
				if(existingCopies == null)
				    existingCopies = new Hashtable();

				GPParametroEntityData _tmp = new GPParametroEntityData();
				_tmp.IdParametroGP = this.IdParametroGP;
				_tmp.OriginalIdParametroGP = this.OriginalIdParametroGP;
				_tmp.Parametro = this.Parametro;
				_tmp.IdNode = this.IdNode;
				_tmp.Unidades = this.Unidades;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.PLC = this.PLC;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.Registrar = this.Registrar;
				_tmp.Intervalo = this.Intervalo;
				_tmp.FechaLectura = this.FechaLectura;
				_tmp.IdTipoParametroGP = this.IdTipoParametroGP;
				// Related objects already copied are reused from the map; otherwise MakeCopyOf
				// copies them, and null stays null.
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = GPParametroBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = GPParametroBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// Unlike the overload without a map, this always reads the property, which creates
				// an empty child list on the source when there was none.
				_tmp.GPHistoricoParametroCollection = (TList<GPHistoricoParametro>) GPParametroBase.MakeCopyOf(this.GPHistoricoParametroCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
			
			#region EntityState Property

			///<summary>
			///	Indicates state of object
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value;	}
			}
			#endregion
			
			#endregion
		}
		#endregion
		
		#region GPParametroEntityData variable
		// member variables for the public properties
		private GPParametroEntityData entityData;

		// member variables for the original data
		private GPParametroEntityData _originalData;
		private GPParametroEntityData backupData;
		#endregion
		
		#region OriginalData accessor
		///<summary>
		///	Original value of object in database
		///</summary>
		[Browsable(false)]
		public GPParametroEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Variable Declarations
		
		private string entityTrackingKey;
		[NonSerialized] private TList<GPParametro> parentCollection;
		private GPParametroKey _entityId;
		private bool inTxn = false;
		/// <summary>
		/// Static event holder delegate
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Events
		#region ColumnChanging Event
		/// <summary>
		/// This event is raised when a change is being made to a property value.
		/// </summary>
		[field: NonSerialized]
		public event GPParametroEventHandler ColumnChanging;
		#endregion
		#region ColumnChanged Event
		/// <summary>
		/// This event is raised after a property is changed.
		/// </summary>
		[field: NonSerialized]
		public event GPParametroEventHandler ColumnChanged;
		#endregion
		#endregion
		
		#region Construtors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GPParametroBase()
		{
			// backupData is null until BeginEdit runs.
			this.entityData = new GPParametroEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Create a new object with the given field values.
		/// </summary>
		public GPParametroBase(int _idParametroGP, System.String _parametro, System.Int32 _idNode, System.Decimal _unidades, System.String _descripcionParametro, System.Int32 _pLC, System.String _idUnidadBase, System.Boolean _registrar, System.Int32? _intervalo, System.DateTime? _fechaLectura, System.Int32 _idTipoParametroGP)
		{
			this.entityData = new GPParametroEntityData();
			this.backupData = null;

			// Goes through the property setters, so ColumnChanging and ColumnChanged handlers fire
			// here; because the state starts as Added, it stays Added.
			this.IdParametroGP = _idParametroGP;
			this.Parametro = _parametro;
			this.IdNode = _idNode;
			this.Unidades = _unidades;
			this.DescripcionParametro = _descripcionParametro;
			this.PLC = _pLC;
			this.IdUnidadBase = _idUnidadBase;
			this.Registrar = _registrar;
			this.Intervalo = _intervalo;
			this.FechaLectura = _fechaLectura;
			this.IdTipoParametroGP = _idTipoParametroGP;
		}
		
		/// <summary>
		/// Create a new "GPParametro" object.
		/// </summary>
		public static GPParametro CreateGPParametro(int _idParametroGP, System.String _parametro, System.Int32 _idNode, System.Decimal _unidades, System.String _descripcionParametro, System.Int32 _pLC, System.String _idUnidadBase, System.Boolean _registrar, System.Int32? _intervalo, System.DateTime? _fechaLectura, System.Int32 _idTipoParametroGP)
		{
			// Built with the default constructor, so the result is in the Added state.
			GPParametro newGPParametro = new GPParametro();
			newGPParametro.IdParametroGP = _idParametroGP;
			newGPParametro.Parametro = _parametro;
			newGPParametro.IdNode = _idNode;
			newGPParametro.Unidades = _unidades;
			newGPParametro.DescripcionParametro = _descripcionParametro;
			newGPParametro.PLC = _pLC;
			newGPParametro.IdUnidadBase = _idUnidadBase;
			newGPParametro.Registrar = _registrar;
			newGPParametro.Intervalo = _intervalo;
			newGPParametro.FechaLectura = _fechaLectura;
			newGPParametro.IdTipoParametroGP = _idTipoParametroGP;
			return newGPParametro;
		}
		#endregion
		
		#region Properties		
		#region IdParametroGP

		/// <remarks>
		///		This property is persisted as 'IdParametroGP' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdParametroGP
		{
			get
			{
				return entityData.IdParametroGP; 
			}
			
			set
			{
				// Setting the same value returns early, so no events fire and the state does not
				// change.
				if (entityData.IdParametroGP == value)
				{
					return;
				}

				// The event is given the old value before the assignment; ColumnChanged further
				// down is given the new value.
				OnColumnChanging(GPParametroColumn.IdParametroGP, entityData.IdParametroGP);
				entityData.IdParametroGP = value;
				// Keeps the key object in step with the primary key field.
				EntityId.IdParametroGP = value;
				// Only Unchanged moves to Changed; Added and other states are left alone, so a new
				// row stays Added.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.IdParametroGP, entityData.IdParametroGP);
				OnPropertyChanged("IdParametroGP"); 
			}
		}
	
		/// <summary>
		/// This property contains the original value of the <see cref="IdParametroGP"/> property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdParametroGP
		{
			get
			{
				return entityData.OriginalIdParametroGP; 
			}
			// Writes straight to the data object, with no events and no change to the state.
			set { entityData.OriginalIdParametroGP = value; }
		}

		#endregion IdParametroGP

		#region Parametro

		/// <remarks>
		///		This property is persisted as 'Parametro' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Parametro
		{
			get
			{
				return entityData.Parametro; 
			}
			
			set
			{
				if (entityData.Parametro == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.Parametro, entityData.Parametro);
				entityData.Parametro = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.Parametro, entityData.Parametro);
				OnPropertyChanged("Parametro"); 
			}
		}
	
		#endregion Parametro

		#region IdNode

		/// <remarks>
		///		This property is persisted as 'IdNode' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdNode
		{
			get
			{
				return entityData.IdNode; 
			}
			
			set
			{
				if (entityData.IdNode == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode"); 
			}
		}
	
		#endregion IdNode

		#region Unidades

		/// <remarks>
		///		This property is persisted as 'Unidades' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
			}
			
			set
			{
				if (entityData.Unidades == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades"); 
			}
		}
	
		#endregion Unidades

		#region DescripcionParametro

		/// <remarks>
		///		This property is persisted as 'DescripcionParametro' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DescripcionParametro
		{
			get
			{
				return entityData.DescripcionParametro; 
			}
			
			set
			{
				if (entityData.DescripcionParametro == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.DescripcionParametro, entityData.DescripcionParametro);
				entityData.DescripcionParametro = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.DescripcionParametro, entityData.DescripcionParametro);
				OnPropertyChanged("DescripcionParametro"); 
			}
		}
	
		#endregion DescripcionParametro

		#region PLC

		/// <remarks>
		///		This property is persisted as 'PLC' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 PLC
		{
			get
			{
				return entityData.PLC; 
			}
			
			set
			{
				if (entityData.PLC == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.PLC, entityData.PLC);
				entityData.PLC = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.PLC, entityData.PLC);
				OnPropertyChanged("PLC"); 
			}
		}
	
		#endregion PLC

		#region IdUnidadBase

		/// <remarks>
		///		This property is persisted as 'IdUnidadBase' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase; 
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase"); 
			}
		}
	
		#endregion IdUnidadBase

		#region Registrar

		/// <remarks>
		///		This property is persisted as 'Registrar' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Registrar
		{
			get
			{
				return entityData.Registrar; 
			}
			
			set
			{
				if (entityData.Registrar == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.Registrar, entityData.Registrar);
				entityData.Registrar = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.Registrar, entityData.Registrar);
				OnPropertyChanged("Registrar"); 
			}
		}
	
		#endregion Registrar

		#region Intervalo

		/// <remarks>
		///		This property is persisted as 'Intervalo' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Intervalo
		{
			get
			{
				return entityData.Intervalo; 
			}
			
			set
			{
				if (entityData.Intervalo == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.Intervalo, entityData.Intervalo);
				entityData.Intervalo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.Intervalo, entityData.Intervalo);
				OnPropertyChanged("Intervalo"); 
			}
		}
	
		#endregion Intervalo

		#region FechaLectura

		/// <remarks>
		///		This property is persisted as 'FechaLectura' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaLectura
		{
			get
			{
				return entityData.FechaLectura; 
			}
			
			set
			{
				if (entityData.FechaLectura == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.FechaLectura, entityData.FechaLectura);
				entityData.FechaLectura = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.FechaLectura, entityData.FechaLectura);
				OnPropertyChanged("FechaLectura"); 
			}
		}
	
		#endregion FechaLectura

		#region IdTipoParametroGP

		/// <remarks>
		///		This property is persisted as 'IdTipoParametroGP' column in the database.
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoParametroGP
		{
			get
			{
				return entityData.IdTipoParametroGP; 
			}
			
			set
			{
				if (entityData.IdTipoParametroGP == value)
				{
					return;
				}

				OnColumnChanging(GPParametroColumn.IdTipoParametroGP, entityData.IdTipoParametroGP);
				entityData.IdTipoParametroGP = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(GPParametroColumn.IdTipoParametroGP, entityData.IdTipoParametroGP);
				OnPropertyChanged("IdTipoParametroGP"); 
			}
		}
	
		#endregion IdTipoParametroGP

		#region OrganizacionActivoSource
		/// <summary>
		/// Represents the parent OrganizacionActivo object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion

		#region UnidadesSource
		/// <summary>
		/// Represents the parent Unidades object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion

		#region GPHistoricoParametroCollection
		///<summary>
		/// Represents the collection of GPHistoricoParametro objects for the one-to-many relationship.
		///</summary>
		[Bindable(BindableSupport.No)]			
		public virtual TList<GPHistoricoParametro> GPHistoricoParametroCollection
		{
			get { return entityData.GPHistoricoParametroCollection; }
			set { entityData.GPHistoricoParametroCollection = value; }
		}
		#endregion
		#endregion

		/// <summary>
		/// Adds the validation rules based on the underlying datatype of each table field.
		/// After all rules have been added, the <see cref="AfterAddValidationRules"/> event is raised.
		/// </summary>
		/// <remarks>
		/// Rules about Strings
		/// <list type="number">
		/// <item>
		/// <description>If a database field is a non-nullable char or varchar, 
		/// then it gets a NotNull rule added.</description></item>
		/// <item>
		/// <description>If a database field is a char or varchar, then it gets a MaxLength 
		/// rule added... e.g. varchar(10) needs a MaxLength set to 10.</description></item>
		/// </list> 
		/// </remarks>
		protected override void AddValidationRules()
		{ 
			// Parametro is required and at most 150 characters long; DescripcionParametro at most
			// 255; IdUnidadBase at most 10.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Parametro", "Parametro"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Parametro", "Parametro", 150));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("DescripcionParametro", "Descripcion Parametro"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DescripcionParametro", "Descripcion Parametro", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			// Raised after the built-in rules, so handlers can add more rules on top of them.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#region TableName
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPParametro"; }
		} 
		#endregion
	
		#region TableColumns
		/// <summary>
		/// Gets the names of the columns of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Lists the columns in the same order as the constructor parameters.
			get { return new string[]{ "IdParametroGP", "Parametro", "IdNode", "Unidades", "DescripcionParametro", "PLC", "IdUnidadBase", "Registrar", "Intervalo", "FechaLectura", "IdTipoParametroGP"}; }
		}
		#endregion
		#region CancelAddNew
		/// <summary>
		/// The delegate that is used with <see cref="GPParametroBase.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// This event is raised when a new object, being created through a data-binding object 
		/// is canceled prior to completion. 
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
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		#region Entity Events
		#region IEditableObject Members
		/// <summary>
		/// BeginEdit, CancelEdit and EndEdit are driven by data binding.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// outermost BeginEdit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as GPParametroEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the backup object itself, which discards every change made since
				// BeginEdit, including EntityState and related-object references.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding and then cancelled is taken back out of its
				// owning list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPParametro) this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The changes are kept, so the backup is no longer needed.
				backupData = null;
	
				if (IsDirty)
				{
					// A bound new row that was edited becomes Added; an existing unchanged row
					// becomes Changed. Rows already Added or Changed keep their state.
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// Cleared even when nothing was edited, so a later CancelEdit will not remove the
				// row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region ParentCollection
		/// <summary>
		/// Gets or sets the ParentCollection property for use
		/// with tracking lists.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList<GPParametro> is stored as null.
			set { this.parentCollection = value as TList<GPParametro>; }
		}
		
		private void OnEntityChanged()
		{
			// Change notices to the owning list are held back while a binding edit is open and
			// while events are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GPParametro);
			}
		}		
		#endregion
		#endregion
		#region Copy Methods
		#region Copy() Method
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.GPParametro object.</returns>
		protected virtual GPParametro Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				//create a new dictionary that will be passed to any children objects so 
				//  that we keep track of Entities already copied (A primitive solution to recursive loops)
				existingCopies = new System.Collections.Hashtable();
			}
			
			GPParametro copy = new GPParametro();
			// The copy is registered before the related objects are copied, so a cycle that leads
			// back to this entity reuses this copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are turned off while fields are filled in; each property setter would
			// otherwise raise change events and notify the owning list.
			copy.SuppressEntityEvents = true;
			copy.IdParametroGP = this.IdParametroGP;
			copy.OriginalIdParametroGP = this.OriginalIdParametroGP;
			copy.Parametro = this.Parametro;
			copy.IdNode = this.IdNode;
			copy.Unidades = this.Unidades;
			copy.DescripcionParametro = this.DescripcionParametro;
			copy.PLC = this.PLC;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.Registrar = this.Registrar;
			copy.Intervalo = this.Intervalo;
			copy.FechaLectura = this.FechaLectura;
			copy.IdTipoParametroGP = this.IdTipoParametroGP;
			// A related object already copied in this pass is reused, so shared references stay
			// shared in the copied graph.
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
			    copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
			    copy.IdNodeSource = GPParametroBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
			    copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
			    copy.IdUnidadBaseSource = GPParametroBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// Custom fields are copied by name through SetPropertyValue, after the typed fields.
			foreach (System.Collections.DictionaryEntry _item in this.CustomFields)
				copy.SetPropertyValue(_item.Key.ToString(), _item.Value);
			copy.GPHistoricoParametroCollection = (TList<GPHistoricoParametro>) GPParametroBase.MakeCopyOf(this.GPHistoricoParametroCollection, existingCopies);
			// Set last, because the property setters above can move the copy's state from
			// Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion
		
		#region Copy()
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.GPParametro object.</returns>
		public virtual GPParametro Copy()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region IClonable interface
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.GPParametro object.</returns>		
		public object Clone()		
		{
			return this.Copy(null);
		}	
		
		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new Obvobex.Zennolin.Model.GPParametro object.</returns>		
		public object Clone(IDictionary existingCopies)		
		{
			return this.Copy(existingCopies);
		}
		#endregion	
	
		//All the following methods will create a 'deepcopy' of the passed object.
		#region MakeCopyOf
		/// <summary>
		/// Returns a copy of the passed object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// The single-argument overload ignores ICloneableEx, so cyclic graphs copied through
			// it are not guarded against repeats.
			if(x == null)
				return null;
			
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone(); 
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the passed object.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null)
				return null;
			
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so the map of existing copies travels down into
				// nested objects; plain ICloneable is the fallback.
				return ((ICloneableEx)x).Clone(existingCopies); 
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone(); 
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		#region DeepCopy() Methods
		/// <summary>
		/// Creates and returns a deep copy of the current entity. 
		/// 
		/// <remarks>
		/// DeepCopy creates a complete 
		/// copy of the current entity including all child associations. The 
		/// returned object is completely disconnected from the database.  Calling
		/// the <c>Update</c> method on a DeepCopy'ed entity will <i>add</i> a new
		/// entity to the database for that object and all connected children.
		/// This method creates a completely separate copy of the current object.
		/// </remarks>
		/// <returns>A new GPParametro object.</returns>
		/// </summary>
		public virtual GPParametro DeepCopy()
		{	
			// Unlike Copy, this goes through EntityHelper.Clone.
			return EntityHelper.Clone<GPParametro>(this as GPParametro);
		}
			
		#endregion
		#endregion
		#region Rejection/Acceptance methods
		#region CancelChanges
		/// <summary>
		/// Cancels any changes to the Entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first so that backupData and inTxn are cleared
			// before the field data is replaced.
			IEditableObject _tmp = this;
			_tmp.CancelEdit();
			
			entityData = null;
			
			// Restores the snapshot taken at the last AcceptChanges; with no snapshot the entity
			// falls back to a blank data object whose state is Added.
			if (_originalData != null)
			{
				// Cloned rather than assigned so that later edits cannot alter the stored
				// snapshot.
				entityData = _originalData.Clone() as GPParametroBase.GPParametroEntityData;
			}
			else
			{
				entityData = new GPParametroBase.GPParametroEntityData();
			}
		}
		#endregion		
		
		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Following a call to <see cref="AcceptChanges()"/>, the <see cref="EntityBase.EntityState"/> and
		/// <see cref="EntityBase.IsDirty">IsDirty</see> methods will return false.<p />
		/// This method is intended for internal use only, and should not be called from client code.
		/// </remarks>
		public override void AcceptChanges()
		{	
			// The base call runs first, then the current data is cloned as the new original, so
			// the snapshot holds the accepted state rather than a reference that later edits would
			// change.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPParametroBase.GPParametroEntityData;
		}
		#endregion
		#endregion
		
		#region Modified
		/// <summary>
		/// Determine if a specific field <see cref="GPParametroColumn">Property</see> has changed.
		/// </summary>
		/// <param name="column">Column enum to check.</param>
		/// <returns><c>true</c> if changed, otherwise <c>false</c></returns>
		public bool IsPropertyChanged(GPParametroColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case GPParametroColumn.IdParametroGP:
					// On a fresh entity, before the first AcceptChanges, _originalData is null and
					// the entity counts as changed.
					return !(entityData.IdParametroGP == _originalData.IdParametroGP);
				case GPParametroColumn.Parametro:
					return entityData.Parametro != _originalData.Parametro;
				case GPParametroColumn.IdNode:
					return !(entityData.IdNode == _originalData.IdNode);
				case GPParametroColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case GPParametroColumn.DescripcionParametro:
					return entityData.DescripcionParametro != _originalData.DescripcionParametro;
				case GPParametroColumn.PLC:
					return !(entityData.PLC == _originalData.PLC);
				case GPParametroColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case GPParametroColumn.Registrar:
					return !(entityData.Registrar == _originalData.Registrar);
				case GPParametroColumn.Intervalo:
					return !(entityData.Intervalo == _originalData.Intervalo);
				case GPParametroColumn.FechaLectura:
					return !(entityData.FechaLectura == _originalData.FechaLectura);
				case GPParametroColumn.IdTipoParametroGP:
					return !(entityData.IdTipoParametroGP == _originalData.IdTipoParametroGP);
				default:
					// Columns not listed here are reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Determine if the data of this <c>GPParametro</c> has been modified.
		/// </summary>
		/// <returns><c>true</c> if the data has been modified, otherwise <c>false</c></returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, a null _originalData counts the entity as changed; the
			// result is true if any one column differs from its accepted value.
			bool  retVal;
			if (_originalData == null)
				return true;
			retVal = false;
			retVal = retVal || !(entityData.IdParametroGP == _originalData.IdParametroGP);
			retVal = retVal || entityData.Parametro != _originalData.Parametro;
			retVal = retVal || !(entityData.IdNode == _originalData.IdNode);
			retVal = retVal || entityData.Unidades != _originalData.Unidades;
			retVal = retVal || entityData.DescripcionParametro != _originalData.DescripcionParametro;
			retVal = retVal || !(entityData.PLC == _originalData.PLC);
			retVal = retVal || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			retVal = retVal || !(entityData.Registrar == _originalData.Registrar);
			retVal = retVal || !(entityData.Intervalo == _originalData.Intervalo);
			retVal = retVal || !(entityData.FechaLectura == _originalData.FechaLectura);
			retVal = retVal || !(entityData.IdTipoParametroGP == _originalData.IdTipoParametroGP);
			
			return retVal;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets the Original Entity object.
		/// </summary>
		/// <returns><see cref="GPParametro"/></returns>
		public GPParametro GetOriginalEntity()
		{
			// Without an accepted snapshot, the current state is copied instead, so the result
			// then equals the entity itself rather than any database value.
			if (_originalData != null)
				return GPParametroBase.CreateGPParametro(_originalData.IdParametroGP, _originalData.Parametro, _originalData.IdNode, _originalData.Unidades, _originalData.DescripcionParametro, _originalData.PLC, _originalData.IdUnidadBase, _originalData.Registrar, _originalData.Intervalo, _originalData.FechaLectura, _originalData.IdTipoParametroGP);
			else
				return (GPParametro)Clone();
		}
		#endregion
		
		#region Equals Operator
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current
		/// <see cref="T:System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Rejects null, DBNull.Value and any object not derived from GPParametroBase;
			// otherwise equality is field by field through ValueEquals, so two distinct instances
			// with the same values compare equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPParametroBase)
				return ValueEquals(this, (GPParametroBase)Object1);
			else
				return false;
		}
		#endregion
		#region GetHashCode
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		///   A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Combines every field with XOR, so the hash changes whenever any property changes; an
			// instance used as a dictionary or hash set key must not be edited while stored.
			// A null Parametro, DescripcionParametro or IdUnidadBase hashes like an empty string.
			return IdParametroGP.GetHashCode() ^ 
				(Parametro == null ? String.Empty : Parametro.ToString()).GetHashCode() ^ 
				IdNode.GetHashCode() ^ 
				Unidades.GetHashCode() ^ 
				(DescripcionParametro == null ? String.Empty : DescripcionParametro.ToString()).GetHashCode() ^ 
				PLC.GetHashCode() ^ 
				(IdUnidadBase == null ? String.Empty : IdUnidadBase.ToString()).GetHashCode() ^ 
				Registrar.GetHashCode() ^ 
				(Intervalo == null ? String.Empty : Intervalo.ToString()).GetHashCode() ^ 
				(FechaLectura == null ? String.Empty : FechaLectura.ToString()).GetHashCode() ^ 
				IdTipoParametroGP.GetHashCode();
		}  
		#endregion
		#region IEquatable.Equals
		/// <summary>
		/// Returns a value indicating whether this instance and a specified <see cref="GPParametroBase"/>
		/// object represent the same value.
		/// </summary>
		/// <param name="toObject">A <see cref="GPParametro"/> object to compare to this instance.</param>
		/// <returns>true if <i>toObject</i> has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(GPParametroBase toObject)
		{	
			if (toObject == null) return false;
			return ValueEquals(this, toObject);	
		}
		#endregion
		#region ValueEquals
		/// <summary>
		/// Returns a value indicating whether the values in the the specified <see cref="GPParametroBase"/>
		/// objects are equal.
		/// </summary>
		/// <param name="Object1">The first <c>GPParametro</c> to compare to <i>Object2</i>.</param>
		/// <param name="Object2">The second <c>GPParametro</c> to compare to <i>Object1</i>.</param>
		/// <returns>True if the objects are value equal; otherwise, false.</returns>
		public static bool ValueEquals(GPParametroBase Object1, GPParametroBase Object2)
		{	
			// Two nulls are equal; exactly one null is unequal, as tested by the XOR on the next
			// line.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			// Every field is checked without stopping early; the result is false if any single
			// comparison failed.
			bool eq = true;
			if (!(Object1.IdParametroGP == Object2.IdParametroGP))
				eq = false;
			if (Object1.Parametro != Object2.Parametro)
				eq = false;
			if (!(Object1.IdNode == Object2.IdNode))
				eq = false;
			if (Object1.Unidades != Object2.Unidades)
				eq = false;
			if (Object1.DescripcionParametro != Object2.DescripcionParametro)
				eq = false;
			if (!(Object1.PLC == Object2.PLC))
				eq = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				eq = false;
			if (!(Object1.Registrar == Object2.Registrar))
				eq = false;
			// A pair with one side null and the other not counts as different; two nulls count as
			// equal.
			if ((Object1.Intervalo != null && Object2.Intervalo != null && !(Object1.Intervalo == Object2.Intervalo)) || ((Object1.Intervalo == null) ^ (Object2.Intervalo == null)))
				eq = false;
			if ((Object1.FechaLectura != null && Object2.FechaLectura != null && Object1.FechaLectura != Object2.FechaLectura) || ((Object1.FechaLectura == null) ^ (Object2.FechaLectura == null)))
				eq = false;
			if (!(Object1.IdTipoParametroGP == Object2.IdTipoParametroGP))
				eq = false;
			
			return eq;	
		}
		#endregion

		#region Implementation of IComponent	
		private System.ComponentModel.ISite _site = null;

		///<summary>
		/// The site associated with the entity.
		///</summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { _site = value; }
		}
	
		/// <summary>
		/// Raised when the entity is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// <filterpriority>2</filterpriority>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		///<param name="disposing"><c>true</c> when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose call.
			if (!disposing)
				return;

			EventHandler handler = Disposed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
		#endregion
		
		#region EntityId Property

		/// <summary>
		/// Gets or sets the EntityId for this entity.
		/// </summary>
		/// <summary>
		/// Provides access to the Getter/Setter methods for key values.
		/// </summary>
		[XmlIgnore]
		public virtual GPParametroKey EntityId
		{
			get
			{
				// The key is created on first use and tied to this entity.
				if (this._entityId == null)
				{
					this._entityId = new GPParametroKey(this);
				}
			
				return this._entityId;
			}

			set
			{
				if (value != null)
				{
					// Assigning a key points it back at this entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <remarks>Don't use this, it's only here for binding purposes.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value;	}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Generates the tracking key.
		/// </summary>
		/// <returns>A unique string to identify this entity.</returns>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the current IdParametroGP and cached; changing IdParametroGP
				// later does not change this key.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("GPParametro").Append("|").Append(this.IdParametroGP.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so once a key exists it cannot be cleared this way.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Methods
		/// <summary>
		/// Returns a representation of the current entity.
		/// </summary>
		/// <returns>A string representing the current entity.</returns>
		public override string ToString()
		{
			// Placeholder 11 is the line break and 12 is the runtime type name, so the output
			// starts with the type and lists one field per line; null nullable fields appear
			// empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{12}{11}- IdParametroGP: {0}{11}- Parametro: {1}{11}- IdNode: {2}{11}- Unidades: {3}{11}- DescripcionParametro: {4}{11}- PLC: {5}{11}- IdUnidadBase: {6}{11}- Registrar: {7}{11}- Intervalo: {8}{11}- FechaLectura: {9}{11}- IdTipoParametroGP: {10}{11}", IdParametroGP, Parametro, IdNode, Unidades, DescripcionParametro, PLC, IdUnidadBase, Registrar, (Intervalo == null ? string.Empty : Intervalo.ToString()), (FechaLectura == null ? string.Empty : FechaLectura.ToString()), IdTipoParametroGP, Environment.NewLine, GetType());
		}
		#endregion
		#region OnColumnChanging / OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(GPParametroColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(GPParametroColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(GPParametroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GPParametroEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new GPParametroEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(GPParametroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GPParametroEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new GPParametroEventArgs(column, value));
				}
				// The owning list is told of the change only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		#endregion
		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this is an internal Entity.
		/// </summary>
		/// <remarks>
		///		This property always returns false for business entities.
		/// </remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
