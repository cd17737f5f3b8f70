using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Formula"/> implementation.
	/// It is a strongly typed mapping for the <c>Formula</c> table/view.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FormulaBase : EntityBase,
		IFormula, IEntityId<FormulaKey>, IEntity, System.ICloneable, ICloneableEx,
		IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values and state. CancelEdit and CancelChanges replace this whole object.
		/// </summary>
		private FormulaBase.FormulaEntityData entityData;

		/// <summary>
		/// Values as of the last AcceptChanges, or null if AcceptChanges has never run.
		/// </summary>
		private FormulaBase.FormulaEntityData _originalData;

		/// <summary>
		/// Snapshot taken by BeginEdit. It is non-null only while inTxn is true.
		/// </summary>
		private FormulaBase.FormulaEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// The owning list is not serialized. A deserialized Formula has no parent until one is
		/// assigned again.
		/// </summary>
		[NonSerialized]
		private TList<Formula> parentCollection;

		private FormulaKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, the parent list is
		/// not notified of changes.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events

		/// <summary>
		///  This event fires after the validation rules of an instance have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a value is set on a property of this instance of the object.
		/// </summary>
		[field:NonSerialized]
		public event FormulaEventHandler ColumnChanging;

		/// <summary>
		/// Fires after a value of a property of this instance of the object has been changed.
		/// </summary>
		[field:NonSerialized]
		public event FormulaEventHandler ColumnChanged;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="FormulaBase"/> class.
		/// </summary>
		public FormulaBase()
		{
			// A new entity starts in the Added state with default column values.
			entityData = new FormulaBase.FormulaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormulaBase"/> class.
		/// </summary>
		public FormulaBase(System.Int64 _idSysFormula, System.String _idFormula, System.String _idArticulo, System.String _descripcionFormula, System.DateTime _fechaAlta, System.Boolean _bloqueado, System.String _observaciones, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int64> _idCheckList, System.String _version, System.Int64 _idSysArticulo, System.Boolean _porDefecto, System.Nullable<System.Int32> _ordenPreferencia, System.Nullable<System.Int32> _categoriaFormula, System.String _idDepartamento, System.String _idFamilia, System.Nullable<System.DateTime> _fechaModificacion, System.Nullable<System.Decimal> _unidadesPorcentaje)
		{
			entityData = new FormulaBase.FormulaEntityData();
			backupData = null;

			// Going through the setters raises column events and binding notifications, unlike
			// filling the data object directly.
			this.IdSysFormula = _idSysFormula;
			this.IdFormula = _idFormula;
			this.IdArticulo = _idArticulo;
			this.DescripcionFormula = _descripcionFormula;
			this.FechaAlta = _fechaAlta;
			this.Bloqueado = _bloqueado;
			this.Observaciones = _observaciones;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.TiempoPreparacion = _tiempoPreparacion;
			this.TiempoOperacion = _tiempoOperacion;
			this.IdCheckList = _idCheckList;
			this.Version = _version;
			this.IdSysArticulo = _idSysArticulo;
			this.PorDefecto = _porDefecto;
			this.OrdenPreferencia = _ordenPreferencia;
			this.CategoriaFormula = _categoriaFormula;
			this.IdDepartamento = _idDepartamento;
			this.IdFamilia = _idFamilia;
			this.FechaModificacion = _fechaModificacion;
			this.UnidadesPorcentaje = _unidadesPorcentaje;
		}		

		/// <summary>
		/// Creates a new <see cref="Formula"/> object with the property values specified.
		/// </summary>
		/// <returns>A new <see cref="Formula"/> object.</returns>
		public static Formula CreateFormula(System.Int64 _idSysFormula, System.String _idFormula, System.String _idArticulo, System.String _descripcionFormula, System.DateTime _fechaAlta, System.Boolean _bloqueado, System.String _observaciones, System.Decimal _unidades, System.String _idUnidadBase, System.Decimal _tiempoPreparacion, System.Decimal _tiempoOperacion, System.Nullable<System.Int64> _idCheckList, System.String _version, System.Int64 _idSysArticulo, System.Boolean _porDefecto, System.Nullable<System.Int32> _ordenPreferencia, System.Nullable<System.Int32> _categoriaFormula, System.String _idDepartamento, System.String _idFamilia, System.Nullable<System.DateTime> _fechaModificacion, System.Nullable<System.Decimal> _unidadesPorcentaje)
		{
			// Built through the public setters of the concrete Formula type, which the constructor
			// of this abstract base cannot create.
			Formula newFormula = new Formula();
			newFormula.IdSysFormula = _idSysFormula;
			newFormula.IdFormula = _idFormula;
			newFormula.IdArticulo = _idArticulo;
			newFormula.DescripcionFormula = _descripcionFormula;
			newFormula.FechaAlta = _fechaAlta;
			newFormula.Bloqueado = _bloqueado;
			newFormula.Observaciones = _observaciones;
			newFormula.Unidades = _unidades;
			newFormula.IdUnidadBase = _idUnidadBase;
			newFormula.TiempoPreparacion = _tiempoPreparacion;
			newFormula.TiempoOperacion = _tiempoOperacion;
			newFormula.IdCheckList = _idCheckList;
			newFormula.Version = _version;
			newFormula.IdSysArticulo = _idSysArticulo;
			newFormula.PorDefecto = _porDefecto;
			newFormula.OrdenPreferencia = _ordenPreferencia;
			newFormula.CategoriaFormula = _categoriaFormula;
			newFormula.IdDepartamento = _idDepartamento;
			newFormula.IdFamilia = _idFamilia;
			newFormula.FechaModificacion = _fechaModificacion;
			newFormula.UnidadesPorcentaje = _unidadesPorcentaje;
			return newFormula;
		}		
		
		#region Properties
			
		///<summary>
		/// This type/column is mapped as System.Int64 type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Int64 property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdSysFormula
		{
			get 	{	return entityData.IdSysFormula; }
			
			set
			{
				// Assigning the current value again does nothing: no events are raised and the
				// state is not changed.
				if (entityData.IdSysFormula == value)
					return;
					 
				// ColumnChanging receives the old value before it is replaced. ColumnChanged below
				// receives the new value.
				OnColumnChanging(FormulaColumn.IdSysFormula, entityData.IdSysFormula);
				
				entityData.IdSysFormula = value;
				// The key object mirrors IdSysFormula, so lookups by EntityId follow the new
				// value. Only this column updates the key.
				EntityId.IdSysFormula = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// ColumnChanged also notifies the parent list, unless events are suppressed or an
				// edit is open.
				OnColumnChanged(FormulaColumn.IdSysFormula, entityData.IdSysFormula);
					OnPropertyChanged("IdSysFormula");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of Formula.IdSysFormula column.
		/// </summary>
		[Browsable(false)]		
		public virtual System.Int64 OriginalIdSysFormula
		{
			// Holds the key that the stored row had. It is kept apart from IdSysFormula so that a
			// changed key can still find that row.
			get { return entityData.OriginalIdSysFormula; }
			set { entityData.OriginalIdSysFormula = value; }
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdFormula
		{
			get 	{	return entityData.IdFormula; }
			
			set
			{
				if (entityData.IdFormula == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdFormula, entityData.IdFormula);
				
				entityData.IdFormula = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdFormula, entityData.IdFormula);
					OnPropertyChanged("IdFormula");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get 	{	return entityData.IdArticulo; }
			
			set
			{
				if (entityData.IdArticulo == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdArticulo, entityData.IdArticulo);
				
				entityData.IdArticulo = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdArticulo, entityData.IdArticulo);
					OnPropertyChanged("IdArticulo");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String DescripcionFormula
		{
			get 	{	return entityData.DescripcionFormula; }
			
			set
			{
				if (entityData.DescripcionFormula == value)
					return;
					 
				OnColumnChanging(FormulaColumn.DescripcionFormula, entityData.DescripcionFormula);
				
				entityData.DescripcionFormula = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.DescripcionFormula, entityData.DescripcionFormula);
					OnPropertyChanged("DescripcionFormula");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.DateTime type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.DateTime property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime FechaAlta
		{
			get 	{	return entityData.FechaAlta; }
			
			set
			{
				if (entityData.FechaAlta == value)
					return;
					 
				OnColumnChanging(FormulaColumn.FechaAlta, entityData.FechaAlta);
				
				entityData.FechaAlta = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.FechaAlta, entityData.FechaAlta);
					OnPropertyChanged("FechaAlta");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Boolean type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Boolean property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean Bloqueado
		{
			get 	{	return entityData.Bloqueado; }
			
			set
			{
				if (entityData.Bloqueado == value)
					return;
					 
				OnColumnChanging(FormulaColumn.Bloqueado, entityData.Bloqueado);
				
				entityData.Bloqueado = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.Bloqueado, entityData.Bloqueado);
					OnPropertyChanged("Bloqueado");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get 	{	return entityData.Observaciones; }
			
			set
			{
				if (entityData.Observaciones == value)
					return;
					 
				OnColumnChanging(FormulaColumn.Observaciones, entityData.Observaciones);
				
				entityData.Observaciones = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.Observaciones, entityData.Observaciones);
					OnPropertyChanged("Observaciones");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Decimal type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Decimal property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get 	{	return entityData.Unidades; }
			
			set
			{
				if (entityData.Unidades == value)
					return;
					 
				OnColumnChanging(FormulaColumn.Unidades, entityData.Unidades);
				
				entityData.Unidades = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.Unidades, entityData.Unidades);
					OnPropertyChanged("Unidades");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get 	{	return entityData.IdUnidadBase; }
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdUnidadBase, entityData.IdUnidadBase);
				
				entityData.IdUnidadBase = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Decimal type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Decimal property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal TiempoPreparacion
		{
			get 	{	return entityData.TiempoPreparacion; }
			
			set
			{
				if (entityData.TiempoPreparacion == value)
					return;
					 
				OnColumnChanging(FormulaColumn.TiempoPreparacion, entityData.TiempoPreparacion);
				
				entityData.TiempoPreparacion = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.TiempoPreparacion, entityData.TiempoPreparacion);
					OnPropertyChanged("TiempoPreparacion");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Decimal type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Decimal property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal TiempoOperacion
		{
			get 	{	return entityData.TiempoOperacion; }
			
			set
			{
				if (entityData.TiempoOperacion == value)
					return;
					 
				OnColumnChanging(FormulaColumn.TiempoOperacion, entityData.TiempoOperacion);
				
				entityData.TiempoOperacion = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.TiempoOperacion, entityData.TiempoOperacion);
					OnPropertyChanged("TiempoOperacion");
			}
		}
			
		///<summary>
		/// This type/column is mapped as Obvobex.Altrix.Model.System.Nullable`1[System.Int64] type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or Obvobex.Altrix.Model.System.Nullable`1[System.Int64] property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdCheckList
		{
			get 	{	return entityData.IdCheckList; }
			
			set
			{
				if (entityData.IdCheckList == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdCheckList, entityData.IdCheckList);
				
				entityData.IdCheckList = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdCheckList, entityData.IdCheckList);
					OnPropertyChanged("IdCheckList");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Version
		{
			get 	{	return entityData.Version; }
			
			set
			{
				if (entityData.Version == value)
					return;
					 
				OnColumnChanging(FormulaColumn.Version, entityData.Version);
				
				entityData.Version = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.Version, entityData.Version);
					OnPropertyChanged("Version");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Int64 type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Int64 property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdSysArticulo
		{
			get 	{	return entityData.IdSysArticulo; }
			
			set
			{
				if (entityData.IdSysArticulo == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdSysArticulo, entityData.IdSysArticulo);
				
				entityData.IdSysArticulo = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdSysArticulo, entityData.IdSysArticulo);
					OnPropertyChanged("IdSysArticulo");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.Boolean type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.Boolean property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean PorDefecto
		{
			get 	{	return entityData.PorDefecto; }
			
			set
			{
				if (entityData.PorDefecto == value)
					return;
					 
				OnColumnChanging(FormulaColumn.PorDefecto, entityData.PorDefecto);
				
				entityData.PorDefecto = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.PorDefecto, entityData.PorDefecto);
					OnPropertyChanged("PorDefecto");
			}
		}
			
		///<summary>
		/// This type/column is mapped as Obvobex.Altrix.Model.System.Nullable`1[System.Int32] type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or Obvobex.Altrix.Model.System.Nullable`1[System.Int32] property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> OrdenPreferencia
		{
			get 	{	return entityData.OrdenPreferencia; }
			
			set
			{
				if (entityData.OrdenPreferencia == value)
					return;
					 
				OnColumnChanging(FormulaColumn.OrdenPreferencia, entityData.OrdenPreferencia);
				
				entityData.OrdenPreferencia = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.OrdenPreferencia, entityData.OrdenPreferencia);
					OnPropertyChanged("OrdenPreferencia");
			}
		}
			
		///<summary>
		/// This type/column is mapped as Obvobex.Altrix.Model.System.Nullable`1[System.Int32] type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or Obvobex.Altrix.Model.System.Nullable`1[System.Int32] property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> CategoriaFormula
		{
			get 	{	return entityData.CategoriaFormula; }
			
			set
			{
				if (entityData.CategoriaFormula == value)
					return;
					 
				OnColumnChanging(FormulaColumn.CategoriaFormula, entityData.CategoriaFormula);
				
				entityData.CategoriaFormula = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.CategoriaFormula, entityData.CategoriaFormula);
					OnPropertyChanged("CategoriaFormula");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdDepartamento
		{
			get 	{	return entityData.IdDepartamento; }
			
			set
			{
				if (entityData.IdDepartamento == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdDepartamento, entityData.IdDepartamento);
				
				entityData.IdDepartamento = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdDepartamento, entityData.IdDepartamento);
					OnPropertyChanged("IdDepartamento");
			}
		}
			
		///<summary>
		/// This type/column is mapped as System.String type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or System.String property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdFamilia
		{
			get 	{	return entityData.IdFamilia; }
			
			set
			{
				if (entityData.IdFamilia == value)
					return;
					 
				OnColumnChanging(FormulaColumn.IdFamilia, entityData.IdFamilia);
				
				entityData.IdFamilia = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.IdFamilia, entityData.IdFamilia);
					OnPropertyChanged("IdFamilia");
			}
		}
			
		///<summary>
		/// This type/column is mapped as Obvobex.Altrix.Model.System.Nullable`1[System.DateTime] type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or Obvobex.Altrix.Model.System.Nullable`1[System.DateTime] property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaModificacion
		{
			get 	{	return entityData.FechaModificacion; }
			
			set
			{
				if (entityData.FechaModificacion == value)
					return;
					 
				OnColumnChanging(FormulaColumn.FechaModificacion, entityData.FechaModificacion);
				
				entityData.FechaModificacion = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.FechaModificacion, entityData.FechaModificacion);
					OnPropertyChanged("FechaModificacion");
			}
		}
			
		///<summary>
		/// This type/column is mapped as Obvobex.Altrix.Model.System.Nullable`1[System.Decimal] type on the Visual Basic side.<br/>
		/// You may prefer to have a Int32 or Obvobex.Altrix.Model.System.Nullable`1[System.Decimal] property in your code instead.<br/>
		///</summary>
		[Description("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> UnidadesPorcentaje
		{
			get 	{	return entityData.UnidadesPorcentaje; }
			
			set
			{
				if (entityData.UnidadesPorcentaje == value)
					return;
					 
				OnColumnChanging(FormulaColumn.UnidadesPorcentaje, entityData.UnidadesPorcentaje);
				
				entityData.UnidadesPorcentaje = value;
				
				// Determine whether to set the EntityState property to Changed.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				OnColumnChanged(FormulaColumn.UnidadesPorcentaje, entityData.UnidadesPorcentaje);
					OnPropertyChanged("UnidadesPorcentaje");
			}
		}

		/// <summary>
		/// Gets or sets the IdSysArticuloSource.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Articulos IdSysArticuloSource
		{
		    get { return entityData.IdSysArticuloSource; }
		    set { entityData.IdSysArticuloSource = value; }
		}

		/// <summary>
		/// Gets or sets the IdArticuloSource.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
		    get { return entityData.IdArticuloSource; }
		    set { entityData.IdArticuloSource = value; }
		}

		/// <summary>
		/// Gets or sets the IdCheckListSource.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual CheckList IdCheckListSource
		{
		    get { return entityData.IdCheckListSource; }
		    set { entityData.IdCheckListSource = value; }
		}

		/// <summary>
		/// Gets or sets the IdUnidadBaseSource.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
		    get { return entityData.IdUnidadBaseSource; }
		    set { entityData.IdUnidadBaseSource = value; }
		}
        
        /// <summary>
        /// Represents the collection of GPDetalleGranulacion objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
		{
            get { return entityData.GPDetalleGranulacionCollection; }
			set { entityData.GPDetalleGranulacionCollection = value; }
		}

        /// <summary>
        /// Represents the collection of LineaFormula objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormulaArticulo
		{
            get { return entityData.LineaFormulaCollectionGetByIdSysFormulaArticulo; }
			set { entityData.LineaFormulaCollectionGetByIdSysFormulaArticulo = value; }
		}

        /// <summary>
        /// Represents the collection of LineaFormula objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormula
		{
            get { return entityData.LineaFormulaCollectionGetByIdSysFormula; }
			set { entityData.LineaFormulaCollectionGetByIdSysFormula = value; }
		}

        /// <summary>
        /// Represents the collection of Lote objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<Lote> LoteCollection
		{
            get { return entityData.LoteCollection; }
			set { entityData.LoteCollection = value; }
		}

        /// <summary>
        /// Represents the collection of ArticuloEmpresa objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
            get { return entityData.ArticuloEmpresaCollection; }
			set { entityData.ArticuloEmpresaCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPDetalleOperacionEnsaque objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
		{
            get { return entityData.GPDetalleOperacionEnsaqueCollection; }
			set { entityData.GPDetalleOperacionEnsaqueCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPOperacionEnsaque objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar
		{
            get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar; }
			set { entityData.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar = value; }
		}

        /// <summary>
        /// Represents the collection of OF objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<OF> OFCollection
		{
            get { return entityData.OFCollection; }
			set { entityData.OFCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPSilo objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPSilo> GPSiloCollection
		{
            get { return entityData.GPSiloCollection; }
			set { entityData.GPSiloCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPBatch objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPBatch> GPBatchCollection
		{
            get { return entityData.GPBatchCollection; }
			set { entityData.GPBatchCollection = value; }
		}

        /// <summary>
        /// Represents the collection of LineaInventario objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaInventario> LineaInventarioCollection
		{
            get { return entityData.LineaInventarioCollection; }
			set { entityData.LineaInventarioCollection = value; }
		}

        /// <summary>
        /// Represents the collection of Clientes objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<Clientes> IdClienteClientesCollection_From_FormulaEmpresa
		{
            get { return entityData.IdClienteClientesCollection_From_FormulaEmpresa; }
			set { entityData.IdClienteClientesCollection_From_FormulaEmpresa = value; }
		}

        /// <summary>
        /// Represents the collection of LineaParteOF objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOF> LineaParteOFCollection
		{
            get { return entityData.LineaParteOFCollection; }
			set { entityData.LineaParteOFCollection = value; }
		}

        /// <summary>
        /// Represents the collection of Stock objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<Stock> StockCollection
		{
            get { return entityData.StockCollection; }
			set { entityData.StockCollection = value; }
		}

        /// <summary>
        /// Represents the collection of Articulos objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
            get { return entityData.ArticulosCollection; }
			set { entityData.ArticulosCollection = value; }
		}

        /// <summary>
        /// Represents the collection of LineaOF objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaOF> LineaOFCollection
		{
            get { return entityData.LineaOFCollection; }
			set { entityData.LineaOFCollection = value; }
		}

        /// <summary>
        /// Represents the collection of ParametroFormula objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<ParametroFormula> ParametroFormulaCollection
		{
            get { return entityData.ParametroFormulaCollection; }
			set { entityData.ParametroFormulaCollection = value; }
		}

        /// <summary>
        /// Represents the collection of ParametroArticulo objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<ParametroArticulo> ParametroArticuloCollection
		{
            get { return entityData.ParametroArticuloCollection; }
			set { entityData.ParametroArticuloCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPOrdenProduccion objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
            get { return entityData.GPOrdenProduccionCollection; }
			set { entityData.GPOrdenProduccionCollection = value; }
		}

        /// <summary>
        /// Represents the collection of FormulaEmpresa objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<FormulaEmpresa> FormulaEmpresaCollection
		{
            get { return entityData.FormulaEmpresaCollection; }
			set { entityData.FormulaEmpresaCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPPesadaEntrada objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
            get { return entityData.GPPesadaEntradaCollection; }
			set { entityData.GPPesadaEntradaCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPDetalleBatch objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPDetalleBatch> GPDetalleBatchCollection
		{
            get { return entityData.GPDetalleBatchCollection; }
			set { entityData.GPDetalleBatchCollection = value; }
		}

        /// <summary>
        /// Represents the collection of MovimientoStock objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<MovimientoStock> MovimientoStockCollection
		{
            get { return entityData.MovimientoStockCollection; }
			set { entityData.MovimientoStockCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPOperacionEnsaque objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormula
		{
            get { return entityData.GPOperacionEnsaqueCollectionGetByIdSysFormula; }
			set { entityData.GPOperacionEnsaqueCollectionGetByIdSysFormula = value; }
		}

        /// <summary>
        /// Represents the collection of GPComposicionOP objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPComposicionOP> GPComposicionOPCollection
		{
            get { return entityData.GPComposicionOPCollection; }
			set { entityData.GPComposicionOPCollection = value; }
		}

        /// <summary>
        /// Represents the collection of LineaOperacionFormula objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<LineaOperacionFormula> LineaOperacionFormulaCollection
		{
            get { return entityData.LineaOperacionFormulaCollection; }
			set { entityData.LineaOperacionFormulaCollection = value; }
		}

        /// <summary>
        /// Represents the collection of GPOperacionGranulacion objects for the Tracked object.
        /// </summary>
        [Bindable(BindableSupport.No)]
		public virtual TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
		{
            get { return entityData.GPOperacionGranulacionCollection; }
			set { entityData.GPOperacionGranulacionCollection = value; }
		}
		#endregion 
	
		/// <summary>
		/// Adds the validation rules for the properties of this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Property: IdFormula
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdFormula", "Id Formula", 20));
			
			// Property: IdArticulo
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));

			// IdArticulo must be set and has at most 20 characters. The data object starts it as
			// an empty string, so a new Formula passes the not-null rule until the value is
			// cleared.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			// Property: DescripcionFormula
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("DescripcionFormula", "Descripcion Formula", 255));
			
			// Property: Observaciones
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
			
			// Property: IdUnidadBase
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));

			// IdUnidadBase must be set and has at most 10 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			// Property: Version
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Version", "Version", 50));
			
			// Property: IdDepartamento
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdDepartamento", "Id Departamento", 20));
			
			// Property: IdFamilia
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdFamilia", "Id Familia", 20));
			
				// The hook runs after the built-in rules, so subscribers can add rules for every
				// Formula.
				if (AfterAddValidationRules != null)
					AfterAddValidationRules(this, new EntityEventArgs(this));			
		}

		#region Data Properties

		/// <summary>
		/// Gets the name of underlying database table that this Tracked object maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]	
		public override string TableName
		{
			get { return "Formula"; }
		}
		
		/// <summary>
		/// Gets an array of all the mapped database columns of this Tracked object type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]	
		public override string[] TableColumns
		{
			// A new array is returned on each read, so callers cannot change the shared list. The
			// order matches the constructor parameters and the ToString indexes.
			get { return new string[] {
				"IdSysFormula", 
				"IdFormula", 
				"IdArticulo", 
				"DescripcionFormula", 
				"FechaAlta", 
				"Bloqueado", 
				"Observaciones", 
				"Unidades", 
				"IdUnidadBase", 
				"TiempoPreparacion", 
				"TiempoOperacion", 
				"IdCheckList", 
				"Version", 
				"IdSysArticulo", 
				"PorDefecto", 
				"OrdenPreferencia", 
				"CategoriaFormula", 
				"IdDepartamento", 
				"IdFamilia", 
				"FechaModificacion", 
				"UnidadesPorcentaje"
			}; }
		}
		#endregion

 		/// <summary>
		/// Fires when the <see cref="CancelAddNew" /> method of the default view is called,
		/// if this object is the CurrentItem of the default view.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event.  This method
		/// is used by the EntityView of this object to raise a CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// The event is raised only while entity events are not suppressed.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}				
		}
		
		///<summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The clone is taken only on the first BeginEdit. A nested BeginEdit during the
				// same edit keeps the first snapshot, so CancelEdit always rolls back to the state
				// before the whole edit.
				this.backupData = entityData.Clone() as FormulaEntityData;
				inTxn = true;
			}
		}

		///<summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit, so every value set since then is
				// discarded in one step rather than column by column.
				this.entityData = backupData;
				backupData = null;					
				inTxn = false;
	
				// A row that a binding list created through AddNew and then cancelled has no saved
				// form to return to, so it is removed from the owning list. Rows that already
				// existed stay in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Formula)(IEntity)this);
				}
			}
		}

		///<summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// The snapshot is dropped as soon as the edit is committed, so a CancelEdit after
				// EndEdit has nothing to restore and does nothing.
				this.backupData = null;
				
				if (this.IsDirty)
				{				
					// A row added through a binding list becomes Added only once it holds changes.
					// A new row that is committed without any change keeps its earlier state.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						// Added and Deleted states are left as they are. Only an Unchanged row is
						// moved to Changed.
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}					
				}

				// The flags are cleared whether or not the row held changes, so a later edit on
				// the same object is treated as an edit of an existing row.
				bindingIsNew = false;
				inTxn = false;
			}	
		}

		/// <summary>
		/// Gets or sets the association to the parent TList&lt;Formula&gt; object if any.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get 	{   return this.parentCollection;    }			
			// Any value that is not a TList<Formula> is stored as null.
			set 	{   this.parentCollection = value as TList<Formula>;    }
		}

		/// <summary>
		/// Since Tracked objects are typically used in the context of a collection,
		/// therefore the collection type will fire the Entity changed event when necessary.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during an IEditableObject edit do not notify the parent list. The list
			// is notified on the next column change after EndEdit.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Formula);
				}
			}
		}
		
		/// <summary>
		/// 	<para>
		/// Creates a deep copy of the current <see cref="Formula"/> object.
		/// </para>
		/// </summary>
		/// <param name="existingCopies">A list of existing copies.</param>	
		/// <returns>A deep copy of the current object.</returns>
		protected virtual Formula Copy(IDictionary existingCopies)
		{
			// Callers may pass null, and a new identity table is then started for this copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			Formula copy = new Formula();
			// The source object is registered before its relations are copied. A relation that
			// leads back to this Formula then reuses this copy instead of starting an endless
			// recursion.
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled. Otherwise every setter would fire
			// ColumnChanging and ColumnChanged and notify a parent list about a half-built object.
			copy.SuppressEntityEvents = true;
			copy.IdSysFormula = this.IdSysFormula;
			// OriginalIdSysFormula has no setter logic, so it has to be copied explicitly to keep
			// the key that the copy is saved under.
			copy.OriginalIdSysFormula = this.OriginalIdSysFormula;
			copy.IdFormula = this.IdFormula;
			copy.IdArticulo = this.IdArticulo;
			copy.DescripcionFormula = this.DescripcionFormula;
			copy.FechaAlta = this.FechaAlta;
			copy.Bloqueado = this.Bloqueado;
			copy.Observaciones = this.Observaciones;
			copy.Unidades = this.Unidades;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.TiempoPreparacion = this.TiempoPreparacion;
			copy.TiempoOperacion = this.TiempoOperacion;
			copy.IdCheckList = this.IdCheckList;
			copy.Version = this.Version;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.PorDefecto = this.PorDefecto;
			copy.OrdenPreferencia = this.OrdenPreferencia;
			copy.CategoriaFormula = this.CategoriaFormula;
			copy.IdDepartamento = this.IdDepartamento;
			copy.IdFamilia = this.IdFamilia;
			copy.FechaModificacion = this.FechaModificacion;
			copy.UnidadesPorcentaje = this.UnidadesPorcentaje;
			// A related row that has already been copied in this graph is reused, so two
			// references to one row remain references to one row in the copy.
			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
				copy.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
			else
				copy.IdCheckListSource = MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
            // Custom fields are applied through SetPropertyValue after the mapped columns have
            // been set.
            foreach (DictionaryEntry entry in CustomFields)
    			copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<GPDetalleGranulacion>) MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
			copy.LineaFormulaCollectionGetByIdSysFormulaArticulo = (Obvobex.Altrix.Model.TList<LineaFormula>) MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormulaArticulo, existingCopies);
			copy.LineaFormulaCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<LineaFormula>) MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormula, existingCopies);
			copy.LoteCollection = (Obvobex.Altrix.Model.TList<Lote>) MakeCopyOf(this.LoteCollection, existingCopies);
			copy.ArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
			copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque>) MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
			copy.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar, existingCopies);
			copy.OFCollection = (Obvobex.Altrix.Model.TList<OF>) MakeCopyOf(this.OFCollection, existingCopies);
			copy.GPSiloCollection = (Obvobex.Altrix.Model.TList<GPSilo>) MakeCopyOf(this.GPSiloCollection, existingCopies);
			copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<GPBatch>) MakeCopyOf(this.GPBatchCollection, existingCopies);
			copy.LineaInventarioCollection = (Obvobex.Altrix.Model.TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection, existingCopies);
			copy.IdClienteClientesCollection_From_FormulaEmpresa = (Obvobex.Altrix.Model.TList<Clientes>) MakeCopyOf(this.IdClienteClientesCollection_From_FormulaEmpresa, existingCopies);
			copy.LineaParteOFCollection = (Obvobex.Altrix.Model.TList<LineaParteOF>) MakeCopyOf(this.LineaParteOFCollection, existingCopies);
			copy.StockCollection = (Obvobex.Altrix.Model.TList<Stock>) MakeCopyOf(this.StockCollection, existingCopies);
			copy.ArticulosCollection = (Obvobex.Altrix.Model.TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
			copy.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) MakeCopyOf(this.LineaOFCollection, existingCopies);
			copy.ParametroFormulaCollection = (Obvobex.Altrix.Model.TList<ParametroFormula>) MakeCopyOf(this.ParametroFormulaCollection, existingCopies);
			copy.ParametroArticuloCollection = (Obvobex.Altrix.Model.TList<ParametroArticulo>) MakeCopyOf(this.ParametroArticuloCollection, existingCopies);
			copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList<GPOrdenProduccion>) MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
			copy.FormulaEmpresaCollection = (Obvobex.Altrix.Model.TList<FormulaEmpresa>) MakeCopyOf(this.FormulaEmpresaCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<GPPesadaEntrada>) MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<GPDetalleBatch>) MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
			copy.MovimientoStockCollection = (Obvobex.Altrix.Model.TList<MovimientoStock>) MakeCopyOf(this.MovimientoStockCollection, existingCopies);
			copy.GPOperacionEnsaqueCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormula, existingCopies);
			copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<GPComposicionOP>) MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
			copy.LineaOperacionFormulaCollection = (Obvobex.Altrix.Model.TList<LineaOperacionFormula>) MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);
			copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList<GPOperacionGranulacion>) MakeCopyOf(this.GPOperacionGranulacionCollection, existingCopies);
			
			// The state is copied last. The setters above would otherwise leave the copy as
			// Changed, or keep the Added state of a new object.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is fully built.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="Formula"/> object.
		/// </summary>
		/// <returns>A deep copy of the current object.</returns>
		public virtual Formula Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns>A copy of the current object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies that should be reused and not duplicated.</param>
		/// <returns>A copy of the current object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		/// <summary>
		/// Performs a deep copy (clone) operation for the specified <see cref="System.Object"/>.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. An object that cannot be cloned raises
			// NotSupportedException instead of being shared between the original and the copy.
			if (x == null)				return null;
			else if (x is ICloneable)	return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");								
		}
		
		/// <summary>
		/// Performs a deep copy (clone) operation for the specified <see cref="System.Object"/>.
		/// <param name="x">The <see cref="System.Object"/> to copy.</param>
		/// <param name="existingCopies">The list of existing copies.</param>
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The overload that accepts existing copies is preferred, so shared references and
			// cycles keep their shape. Plain ICloneable is the fallback and does not take part in
			// that reuse.
			if (x == null)				return null;
			else if (x is ICloneableEx)	return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)	return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");								
		}
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="Formula"/> object.
		/// </summary>
		/// <returns>A deep copy of the current object.</returns>
		public virtual Formula DeepCopy()
		{
			// This goes through EntityHelper instead of the Copy overloads in this class.
			return EntityHelper.Clone<Formula>(this as Formula);
		}
		
		/// <summary>
		/// Reverses all changes to this object because of an EntityRejectChanges, EntityChangesToBeRejected or EntityChangesFailed Event.
		/// </summary>
		public override void CancelChanges()
		{
		    (this as IEditableObject).CancelEdit();
            
            // CancelEdit above may already have restored the edit snapshot. That result is then
            // replaced by the last accepted values, or by a blank data object when none were ever
            // accepted, which also resets EntityState to Added.
            entityData = null;
			
            if (_originalData != null)
            {
                // A clone is used so that later edits do not change the accepted copy, and
                // CancelChanges can be called again with the same result.
                entityData = _originalData.Clone() as FormulaEntityData;
            }
            else
            {
                entityData = new FormulaEntityData();
            }
		}
		
		/// <summary>
		/// accepts after saving to the database
		/// </summary>
		public override void AcceptChanges()
		{
			// The base state handling runs first. The accepted values are then cloned from the
			// current data, so later edits and the baseline never share one data object.
			base.AcceptChanges();
			
            // From here on, IsPropertyChanged, HasDataChanged and GetOriginalEntity compare
            // against this snapshot.
            _originalData = null;
			
			//update original data with new changes
			_originalData = entityData.Clone() as FormulaEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified FormulaColumn value has been changed.
		/// </summary>
		public bool IsPropertyChanged(FormulaColumn column)
		{
			// Each case compares the current value with the value held at the last AcceptChanges.
			// Setting a column back to its accepted value therefore reads as unchanged, even
			// though EntityState stays Changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case FormulaColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				case FormulaColumn.IdFormula:
					return entityData.IdFormula != _originalData.IdFormula;
				case FormulaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case FormulaColumn.DescripcionFormula:
					return entityData.DescripcionFormula != _originalData.DescripcionFormula;
				case FormulaColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case FormulaColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				case FormulaColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case FormulaColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case FormulaColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case FormulaColumn.TiempoPreparacion:
					return entityData.TiempoPreparacion != _originalData.TiempoPreparacion;
				case FormulaColumn.TiempoOperacion:
					return entityData.TiempoOperacion != _originalData.TiempoOperacion;
				case FormulaColumn.IdCheckList:
					return entityData.IdCheckList!= _originalData.IdCheckList;
				case FormulaColumn.Version:
					return entityData.Version != _originalData.Version;
				case FormulaColumn.IdSysArticulo:
					return entityData.IdSysArticulo != _originalData.IdSysArticulo;
				case FormulaColumn.PorDefecto:
					return entityData.PorDefecto != _originalData.PorDefecto;
				case FormulaColumn.OrdenPreferencia:
					return entityData.OrdenPreferencia!= _originalData.OrdenPreferencia;
				case FormulaColumn.CategoriaFormula:
					return entityData.CategoriaFormula!= _originalData.CategoriaFormula;
				case FormulaColumn.IdDepartamento:
					return entityData.IdDepartamento != _originalData.IdDepartamento;
				case FormulaColumn.IdFamilia:
					return entityData.IdFamilia != _originalData.IdFamilia;
				case FormulaColumn.FechaModificacion:
					return entityData.FechaModificacion!= _originalData.FechaModificacion;
				case FormulaColumn.UnidadesPorcentaje:
					return entityData.UnidadesPorcentaje!= _originalData.UnidadesPorcentaje;

				// A column value that is not listed here is reported as unchanged.
				default:
					return false;	
			}		
		}
		
		/// <summary>
		/// Determines whether data has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// The OR chain stops at the first column that differs. For example, if IdFormula
			// differs, the comparisons after it are not evaluated.
			bool result = (_originalData == null);
			result = result || (entityData.IdSysFormula != _originalData.IdSysFormula);
			result = result || (entityData.IdFormula != _originalData.IdFormula);
			result = result || (entityData.IdArticulo != _originalData.IdArticulo);
			result = result || (entityData.DescripcionFormula != _originalData.DescripcionFormula);
			result = result || (entityData.FechaAlta != _originalData.FechaAlta);
			result = result || (entityData.Bloqueado != _originalData.Bloqueado);
			result = result || (entityData.Observaciones != _originalData.Observaciones);
			result = result || (entityData.Unidades != _originalData.Unidades);
			result = result || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
			result = result || (entityData.TiempoPreparacion != _originalData.TiempoPreparacion);
			result = result || (entityData.TiempoOperacion != _originalData.TiempoOperacion);
			result = result || (entityData.IdCheckList!= _originalData.IdCheckList);
			result = result || (entityData.Version != _originalData.Version);
			result = result || (entityData.IdSysArticulo != _originalData.IdSysArticulo);
			result = result || (entityData.PorDefecto != _originalData.PorDefecto);
			result = result || (entityData.OrdenPreferencia!= _originalData.OrdenPreferencia);
			result = result || (entityData.CategoriaFormula!= _originalData.CategoriaFormula);
			result = result || (entityData.IdDepartamento != _originalData.IdDepartamento);
			result = result || (entityData.IdFamilia != _originalData.IdFamilia);
			result = result || (entityData.FechaModificacion!= _originalData.FechaModificacion);
			result = result || (entityData.UnidadesPorcentaje!= _originalData.UnidadesPorcentaje);
			return result; 
		}
		
		/// <summary>
		/// Gets the original Entity with original values if this object has changed.
		/// </summary>
		public Formula GetOriginalEntity()
		{
			// With no accepted snapshot, a copy of the current object is returned. Otherwise a new
			// Formula is built from the accepted values, without related rows or collections and
			// in the Added state that a new data object starts with.
			return (_originalData != null) ? CreateFormula(_originalData.IdSysFormula, _originalData.IdFormula, _originalData.IdArticulo, _originalData.DescripcionFormula, _originalData.FechaAlta, _originalData.Bloqueado, _originalData.Observaciones, _originalData.Unidades, _originalData.IdUnidadBase, _originalData.TiempoPreparacion, _originalData.TiempoOperacion, _originalData.IdCheckList, _originalData.Version, _originalData.IdSysArticulo, _originalData.PorDefecto, _originalData.OrdenPreferencia, _originalData.CategoriaFormula, _originalData.IdDepartamento, _originalData.IdFamilia, _originalData.FechaModificacion, _originalData.UnidadesPorcentaje) : (Formula)this.Clone();
		}
		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if obj is an instance of Formula and equals the value of this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected here so that a database null never compares equal to an
			// entity.
			if ((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is FormulaBase))
			{
				return ValueEquals(this, (FormulaBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hash of every column, so it changes whenever any column changes. A
			// Formula used as a key in a hashed collection must not be edited while it is stored
			// there. Nullable and string columns hash as the empty string when unset, so null and
			// an empty string hash the same.
			return  this.IdSysFormula.GetHashCode()^((this.IdFormula == null) ? string.Empty : this.IdFormula.ToString()).GetHashCode()^((this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString()).GetHashCode()^((this.DescripcionFormula == null) ? string.Empty : this.DescripcionFormula.ToString()).GetHashCode()^this.FechaAlta.GetHashCode()^this.Bloqueado.GetHashCode()^((this.Observaciones == null) ? string.Empty : this.Observaciones.ToString()).GetHashCode()^this.Unidades.GetHashCode()^((this.IdUnidadBase == null) ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()^this.TiempoPreparacion.GetHashCode()^this.TiempoOperacion.GetHashCode()^(!this.IdCheckList.HasValue ? string.Empty : this.IdCheckList.ToString()).GetHashCode()^((this.Version == null) ? string.Empty : this.Version.ToString()).GetHashCode()^this.IdSysArticulo.GetHashCode()^this.PorDefecto.GetHashCode()^(!this.OrdenPreferencia.HasValue ? string.Empty : this.OrdenPreferencia.ToString()).GetHashCode()^(!this.CategoriaFormula.HasValue ? string.Empty : this.CategoriaFormula.ToString()).GetHashCode()^((this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString()).GetHashCode()^((this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString()).GetHashCode()^(!this.FechaModificacion.HasValue ? string.Empty : this.FechaModificacion.ToString()).GetHashCode()^(!this.UnidadesPorcentaje.HasValue ? string.Empty : this.UnidadesPorcentaje.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified Formula object.
		/// </summary>
		/// <param name="toObject">A Formula object to compare to this instance.</param>
		/// <returns>true if toObject is an instance of Formula and has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(FormulaBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}

			return Obvobex.Altrix.Model.FormulaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares every column value of the two specified Formula objects.
		/// </summary>
		/// <param name="Object1">A Formula object containing value to compare.</param>
		/// <param name="Object2">A Formula object containing value to compare.</param>
		/// <returns>true if all of the Formula object's column have the same value; otherwise, false.</returns>
		public static bool ValueEquals(FormulaBase Object1, FormulaBase Object2)
		{
			// Two null references are equal. Exactly one null reference is unequal.
			if (null == Object1 && null == Object2)
			{ 
				return true; 
			} 
			else if (null == Object1 ^ null == Object2)
			{ 
				return false; 
			}
			
			// Every column is checked even after a difference has been found. The result is the
			// same either way, and only the time taken differs.
			bool equal = true;
			if (Object1.IdSysFormula != Object2.IdSysFormula) 
				equal = false;
			// For strings and nullables, equal when both values are set and match, or both are
			// null. When exactly one is null the objects are unequal.
			if (Object1.IdFormula != null && Object2.IdFormula != null)
			{
				if (Object1.IdFormula != Object2.IdFormula)
					equal = false;
			}
			else if (Object1.IdFormula == null ^ Object2.IdFormula == null)
			{
				equal = false;
			}
			if (Object1.IdArticulo != Object2.IdArticulo) 
				equal = false;
			if (Object1.DescripcionFormula != null && Object2.DescripcionFormula != null)
			{
				if (Object1.DescripcionFormula != Object2.DescripcionFormula)
					equal = false;
			}
			else if (Object1.DescripcionFormula == null ^ Object2.DescripcionFormula == null)
			{
				equal = false;
			}
			if (Object1.FechaAlta != Object2.FechaAlta) 
				equal = false;
			if (Object1.Bloqueado != Object2.Bloqueado) 
				equal = false;
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if (Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades) 
				equal = false;
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) 
				equal = false;
			if (Object1.TiempoPreparacion != Object2.TiempoPreparacion) 
				equal = false;
			if (Object1.TiempoOperacion != Object2.TiempoOperacion) 
				equal = false;
			if (Object1.IdCheckList != null && Object2.IdCheckList != null)
			{
				if (Object1.IdCheckList != Object2.IdCheckList)
					equal = false;
			}
			else if (Object1.IdCheckList == null ^ Object2.IdCheckList == null)
			{
				equal = false;
			}
			if (Object1.Version != null && Object2.Version != null)
			{
				if (Object1.Version != Object2.Version)
					equal = false;
			}
			else if (Object1.Version == null ^ Object2.Version == null)
			{
				equal = false;
			}
			if (Object1.IdSysArticulo != Object2.IdSysArticulo) 
				equal = false;
			if (Object1.PorDefecto != Object2.PorDefecto) 
				equal = false;
			if (Object1.OrdenPreferencia != null && Object2.OrdenPreferencia != null)
			{
				if (Object1.OrdenPreferencia != Object2.OrdenPreferencia)
					equal = false;
			}
			else if (Object1.OrdenPreferencia == null ^ Object2.OrdenPreferencia == null)
			{
				equal = false;
			}
			if (Object1.CategoriaFormula != null && Object2.CategoriaFormula != null)
			{
				if (Object1.CategoriaFormula != Object2.CategoriaFormula)
					equal = false;
			}
			else if (Object1.CategoriaFormula == null ^ Object2.CategoriaFormula == null)
			{
				equal = false;
			}
			if (Object1.IdDepartamento != null && Object2.IdDepartamento != null)
			{
				if (Object1.IdDepartamento != Object2.IdDepartamento)
					equal = false;
			}
			else if (Object1.IdDepartamento == null ^ Object2.IdDepartamento == null)
			{
				equal = false;
			}
			if (Object1.IdFamilia != null && Object2.IdFamilia != null)
			{
				if (Object1.IdFamilia != Object2.IdFamilia)
					equal = false;
			}
			else if (Object1.IdFamilia == null ^ Object2.IdFamilia == null)
			{
				equal = false;
			}
			if (Object1.FechaModificacion != null && Object2.FechaModificacion != null)
			{
				if (Object1.FechaModificacion != Object2.FechaModificacion)
					equal = false;
			}
			else if (Object1.FechaModificacion == null ^ Object2.FechaModificacion == null)
			{
				equal = false;
			}
			if (Object1.UnidadesPorcentaje != null && Object2.UnidadesPorcentaje != null)
			{
				if (Object1.UnidadesPorcentaje != Object2.UnidadesPorcentaje)
					equal = false;
			}
			else if (Object1.UnidadesPorcentaje == null ^ Object2.UnidadesPorcentaje == null)
			{
				equal = false;
			}

			return equal;
		}
		
		#region Implementation of ISite
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the object.
		/// </summary>
		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value;}
		}
		#endregion
		
		#region Implementation of IDisposable
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed is raised, so handlers of that
			// event find the entity already detached.
			this.parentCollection = null;
			this.Dispose(true);
			// Dispose(true) has already done all the work, so finalization is not needed.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null) 
					this.Disposed(this, EventArgs.Empty);
			}
		}	
		
		#endregion
	
		#region EntityId	
		
		/// <summary>
		/// Gets or sets the EntityId of this instance of the object.
		/// </summary>
		/// <seealso cref="FormulaKey"/>		
		[XmlIgnore()]
		public virtual FormulaKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so it is never null when
				// read.
				if (_entityId == null)
				{
					_entityId = new FormulaKey(this);
				}
				
				return _entityId;
			}
			set 
			{
				if (value != null)
				{
					// A key that is assigned here is bound back to this entity. A null value
					// clears the key, and the next read then creates a new one.
					value.Entity = this;
				}

				_entityId = (FormulaKey) value;
			}
		}

		#endregion
	
		#region EntityState
		
		/// <summary>
		/// Gets or Sets the EntityState on the internal data object.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get 
			{ 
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
		/// A unique key for tracking the Entity.  
		/// </summary>
		/// <value>A <see cref="System.String"/> object representing the unique tracking key for the Entity.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from the IdSysFormula at that moment. For
				// example, IdSysFormula 42 gives "Formula|42". Later changes to the key do not
				// update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Formula")
						.Append("|").Append( this.IdSysFormula.ToString()).ToString();
				
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null value is ignored, so the key can be replaced but never cleared.
				if ( value != null)
					this.entityTrackingKey = value;
			}
		}	
		#endregion
	
		#region ToString Method
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// The format takes 23 arguments. Index 21 is the line break between entries and index
			// 22 is the runtime type, which is written as the heading. The culture is invariant,
			// so dates and decimals format the same on every machine.
			return string.Format(CultureInfo.InvariantCulture, "{22}{21}- IdSysFormula: {0}{21}- IdFormula: {1}{21}- IdArticulo: {2}{21}- DescripcionFormula: {3}{21}- FechaAlta: {4}{21}- Bloqueado: {5}{21}- Observaciones: {6}{21}- Unidades: {7}{21}- IdUnidadBase: {8}{21}- TiempoPreparacion: {9}{21}- TiempoOperacion: {10}{21}- IdCheckList: {11}{21}- Version: {12}{21}- IdSysArticulo: {13}{21}- PorDefecto: {14}{21}- OrdenPreferencia: {15}{21}- CategoriaFormula: {16}{21}- IdDepartamento: {17}{21}- IdFamilia: {18}{21}- FechaModificacion: {19}{21}- UnidadesPorcentaje: {20}{21}",
				this.IdSysFormula,
				(this.IdFormula == null) ? string.Empty : this.IdFormula.ToString(),
				this.IdArticulo,
				(this.DescripcionFormula == null) ? string.Empty : this.DescripcionFormula.ToString(),
				this.FechaAlta,
				this.Bloqueado,
				(this.Observaciones == null) ? string.Empty : this.Observaciones.ToString(),
				this.Unidades,
				this.IdUnidadBase,
				this.TiempoPreparacion,
				this.TiempoOperacion,
				!this.IdCheckList.HasValue ? string.Empty : this.IdCheckList.ToString(),
				(this.Version == null) ? string.Empty : this.Version.ToString(),
				this.IdSysArticulo,
				this.PorDefecto,
				!this.OrdenPreferencia.HasValue ? string.Empty : this.OrdenPreferencia.ToString(),
				!this.CategoriaFormula.HasValue ? string.Empty : this.CategoriaFormula.ToString(),
				(this.IdDepartamento == null) ? string.Empty : this.IdDepartamento.ToString(),
				(this.IdFamilia == null) ? string.Empty : this.IdFamilia.ToString(),
				!this.FechaModificacion.HasValue ? string.Empty : this.FechaModificacion.ToString(),
				!this.UnidadesPorcentaje.HasValue ? string.Empty : this.UnidadesPorcentaje.ToString(),	
				System.Environment.NewLine, GetType());
				
		}		
		#endregion
		
		#region OnColumnChanged and OnColumnChanging Methods
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanging(FormulaColumn column)
		{
			// The single-argument overloads pass null as the value.
			OnColumnChanging(column, null);
		}
			
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanged(FormulaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The value entering the column.</param>
		public virtual void OnColumnChanging(FormulaColumn column, object value)
		{
			// SuppressEntityEvents silences both column events and the parent-list notification.
			if (!this.SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a subscriber that detaches on another
				// thread between the check and the call does not cause a null call.
				FormulaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new FormulaEventArgs(column, value));
				}
			}				
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The value entering the column.</param>
		public virtual void OnColumnChanged(FormulaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				FormulaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new FormulaEventArgs(column, value));
				}
				
				// The parent list is notified after the column handlers have run, so they see the
				// final value first.
				this.OnEntityChanged();
			}				
		}
		
		#endregion
	
		/// <summary>
		/// Gets the OriginalData object associated with this Tracked object.
		/// </summary>
		[Browsable(false)]
		public Obvobex.Altrix.Model.FormulaBase.FormulaEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region Nested Data Entity
		/// <summary>
		/// Holds every column value, the related rows and the state. It is kept apart from the
		/// entity so that edit, cancel and accept can swap or clone the data as one unit.
		/// </summary>
		[Serializable]		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class FormulaEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			///<summary>
			/// Member representing property IdSysFormula value from the underlying data source.
			///</summary>
			public System.Int64 IdSysFormula = (System.Int64)0;
			
			///<summary>
			/// Member representing the original value of property IdSysFormula.
			///</summary>
			public System.Int64 OriginalIdSysFormula;
			
			///<summary>
			/// Member representing property IdFormula value from the underlying data source.
			///</summary>
			public System.String IdFormula = (System.String)null;
			
			///<summary>
			/// Member representing property IdArticulo value from the underlying data source.
			///</summary>
			public System.String IdArticulo = (System.String)string.Empty;
			
			///<summary>
			/// Member representing property DescripcionFormula value from the underlying data source.
			///</summary>
			public System.String DescripcionFormula = (System.String)null;
			
			///<summary>
			/// Member representing property FechaAlta value from the underlying data source.
			///</summary>
			public System.DateTime FechaAlta = (System.DateTime)System.DateTime.MinValue;
			
			///<summary>
			/// Member representing property Bloqueado value from the underlying data source.
			///</summary>
			public System.Boolean Bloqueado = (System.Boolean)false;
			
			///<summary>
			/// Member representing property Observaciones value from the underlying data source.
			///</summary>
			public System.String Observaciones = (System.String)null;
			
			///<summary>
			/// Member representing property Unidades value from the underlying data source.
			///</summary>
			public System.Decimal Unidades = 0.0m;
			
			///<summary>
			/// Member representing property IdUnidadBase value from the underlying data source.
			///</summary>
			public System.String IdUnidadBase = (System.String)string.Empty;
			
			///<summary>
			/// Member representing property TiempoPreparacion value from the underlying data source.
			///</summary>
			public System.Decimal TiempoPreparacion = 0.0m;
			
			///<summary>
			/// Member representing property TiempoOperacion value from the underlying data source.
			///</summary>
			public System.Decimal TiempoOperacion = 0.0m;
			
			///<summary>
			/// Member representing property IdCheckList value from the underlying data source.
			///</summary>
			public System.Nullable<System.Int64> IdCheckList = null;
			
			///<summary>
			/// Member representing property Version value from the underlying data source.
			///</summary>
			public System.String Version = (System.String)null;
			
			///<summary>
			/// Member representing property IdSysArticulo value from the underlying data source.
			///</summary>
			public System.Int64 IdSysArticulo = (System.Int64)IntPtr.Zero;
			
			///<summary>
			/// Member representing property PorDefecto value from the underlying data source.
			///</summary>
			public System.Boolean PorDefecto = (System.Boolean)false;
			
			///<summary>
			/// Member representing property OrdenPreferencia value from the underlying data source.
			///</summary>
			public System.Nullable<System.Int32> OrdenPreferencia = null;
			
			///<summary>
			/// Member representing property CategoriaFormula value from the underlying data source.
			///</summary>
			public System.Nullable<System.Int32> CategoriaFormula = null;
			
			///<summary>
			/// Member representing property IdDepartamento value from the underlying data source.
			///</summary>
			public System.String IdDepartamento = (System.String)null;
			
			///<summary>
			/// Member representing property IdFamilia value from the underlying data source.
			///</summary>
			public System.String IdFamilia = (System.String)null;
			
			///<summary>
			/// Member representing property FechaModificacion value from the underlying data source.
			///</summary>
			public System.Nullable<System.DateTime> FechaModificacion = null;
			
			///<summary>
			/// Member representing property UnidadesPorcentaje value from the underlying data source.
			///</summary>
			public System.Nullable<System.Decimal> UnidadesPorcentaje = null;

			/// <summary>
			/// Related rows are not loaded until they are assigned.
			/// </summary>
			private Articulos _idSysArticuloSource = null;
			private Articulos _idArticuloSource = null;
			private CheckList _idCheckListSource = null;
			private Unidades _idUnidadBaseSource = null;

			private TList<GPDetalleGranulacion> _gPDetalleGranulacionIdSysFormula;
			private TList<LineaFormula> _lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo;
			private TList<LineaFormula> _lineaFormulaIdSysFormulaArticuloGetByIdSysFormula;
			private TList<Lote> _loteIdSysFormula;
			private TList<ArticuloEmpresa> _articuloEmpresaIdSysFormula;
			private TList<GPDetalleOperacionEnsaque> _gPDetalleOperacionEnsaqueIdSysFormula;
			private TList<GPOperacionEnsaque> _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar;
			private TList<OF> _oFIdSysFormula;
			private TList<GPSilo> _gPSiloIdSysFormulaArticulo;
			private TList<GPBatch> _gPBatchIdSysFormula;
			private TList<LineaInventario> _lineaInventarioIdSysFormula;
			private TList<Clientes> idClienteClientesCollectionFromFormulaEmpresa;
			private TList<LineaParteOF> _lineaParteOFIdSysFormulaArticulo;
			private TList<Stock> _stockIdSysFormula;
			private TList<Articulos> _articulosIdSysFormula;
			private TList<LineaOF> _lineaOFIdSysFormulaArticulo;
			private TList<ParametroFormula> _parametroFormulaIdSysFormula;
			private TList<ParametroArticulo> _parametroArticuloIdSysFormula;
			private TList<GPOrdenProduccion> _gPOrdenProduccionIdSysFormula;
			private TList<FormulaEmpresa> _formulaEmpresaIdSysFormula;
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysFormulaArticulo;
			private TList<GPDetalleBatch> _gPDetalleBatchIdSysFormula;
			private TList<MovimientoStock> _movimientoStockIdSysFormula;
			private TList<GPOperacionEnsaque> _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula;
			private TList<GPComposicionOP> _gPComposicionOPIdSysFormulaArticulo;
			private TList<LineaOperacionFormula> _lineaOperacionFormulaIdSysFormula;
			private TList<GPOperacionGranulacion> _gPOperacionGranulacionIdSysFormula;

			/// <summary>
			/// New data objects start as Added.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			#endregion
			
			#region Navigate Property
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdSysArticuloSource
			{
				get 	{  return _idSysArticuloSource;   }
				set 	{  _idSysArticuloSource = value;   }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get 	{  return _idArticuloSource;   }
				set 	{  _idArticuloSource = value;   }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CheckList IdCheckListSource
			{
				get 	{  return _idCheckListSource;   }
				set 	{  _idCheckListSource = value;   }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get 	{  return _idUnidadBaseSource;   }
				set 	{  _idUnidadBaseSource = value;   }
			}
			#endregion
            
            #region One To Many Collection Properties
            
			/// <summary>
			/// Represents the collection of GPDetalleGranulacion objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
			{
				// Collections are created on first read and are never returned as null. Reading
				// one allocates an empty list.
				get
				{
					if (_gPDetalleGranulacionIdSysFormula == null)
					{
						_gPDetalleGranulacionIdSysFormula = new TList<GPDetalleGranulacion>();
					}

					return _gPDetalleGranulacionIdSysFormula;
				}
				set { _gPDetalleGranulacionIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaFormula objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormulaArticulo
			{
				get
				{
					if (_lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo == null)
					{
						_lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo = new TList<LineaFormula>();
					}

					return _lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo;
				}
				set { _lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaFormula objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormula
			{
				get
				{
					if (_lineaFormulaIdSysFormulaArticuloGetByIdSysFormula == null)
					{
						_lineaFormulaIdSysFormulaArticuloGetByIdSysFormula = new TList<LineaFormula>();
					}

					return _lineaFormulaIdSysFormulaArticuloGetByIdSysFormula;
				}
				set { _lineaFormulaIdSysFormulaArticuloGetByIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of Lote objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<Lote> LoteCollection
			{
				get
				{
					if (_loteIdSysFormula == null)
					{
						_loteIdSysFormula = new TList<Lote>();
					}

					return _loteIdSysFormula;
				}
				set { _loteIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of ArticuloEmpresa objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get
				{
					if (_articuloEmpresaIdSysFormula == null)
					{
						_articuloEmpresaIdSysFormula = new TList<ArticuloEmpresa>();
					}

					return _articuloEmpresaIdSysFormula;
				}
				set { _articuloEmpresaIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPDetalleOperacionEnsaque objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
			{
				get
				{
					if (_gPDetalleOperacionEnsaqueIdSysFormula == null)
					{
						_gPDetalleOperacionEnsaqueIdSysFormula = new TList<GPDetalleOperacionEnsaque>();
					}

					return _gPDetalleOperacionEnsaqueIdSysFormula;
				}
				set { _gPDetalleOperacionEnsaqueIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPOperacionEnsaque objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar
			{
				get
				{
					if (_gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar == null)
					{
						_gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar = new TList<GPOperacionEnsaque>();
					}

					return _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar;
				}
				set { _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar = value; }			
			}
			
			/// <summary>
			/// Represents the collection of OF objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<OF> OFCollection
			{
				get
				{
					if (_oFIdSysFormula == null)
					{
						_oFIdSysFormula = new TList<OF>();
					}

					return _oFIdSysFormula;
				}
				set { _oFIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPSilo objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPSilo> GPSiloCollection
			{
				get
				{
					if (_gPSiloIdSysFormulaArticulo == null)
					{
						_gPSiloIdSysFormulaArticulo = new TList<GPSilo>();
					}

					return _gPSiloIdSysFormulaArticulo;
				}
				set { _gPSiloIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPBatch objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPBatch> GPBatchCollection
			{
				get
				{
					if (_gPBatchIdSysFormula == null)
					{
						_gPBatchIdSysFormula = new TList<GPBatch>();
					}

					return _gPBatchIdSysFormula;
				}
				set { _gPBatchIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaInventario objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaInventario> LineaInventarioCollection
			{
				get
				{
					if (_lineaInventarioIdSysFormula == null)
					{
						_lineaInventarioIdSysFormula = new TList<LineaInventario>();
					}

					return _lineaInventarioIdSysFormula;
				}
				set { _lineaInventarioIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of Clientes objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<Clientes> IdClienteClientesCollection_From_FormulaEmpresa
			{
				get
				{
					if (idClienteClientesCollectionFromFormulaEmpresa == null)
					{
						idClienteClientesCollectionFromFormulaEmpresa = new TList<Clientes>();
					}

					return idClienteClientesCollectionFromFormulaEmpresa;
				}
				set { idClienteClientesCollectionFromFormulaEmpresa = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaParteOF objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaParteOF> LineaParteOFCollection
			{
				get
				{
					if (_lineaParteOFIdSysFormulaArticulo == null)
					{
						_lineaParteOFIdSysFormulaArticulo = new TList<LineaParteOF>();
					}

					return _lineaParteOFIdSysFormulaArticulo;
				}
				set { _lineaParteOFIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of Stock objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<Stock> StockCollection
			{
				get
				{
					if (_stockIdSysFormula == null)
					{
						_stockIdSysFormula = new TList<Stock>();
					}

					return _stockIdSysFormula;
				}
				set { _stockIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of Articulos objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdSysFormula == null)
					{
						_articulosIdSysFormula = new TList<Articulos>();
					}

					return _articulosIdSysFormula;
				}
				set { _articulosIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaOF objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaOF> LineaOFCollection
			{
				get
				{
					if (_lineaOFIdSysFormulaArticulo == null)
					{
						_lineaOFIdSysFormulaArticulo = new TList<LineaOF>();
					}

					return _lineaOFIdSysFormulaArticulo;
				}
				set { _lineaOFIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of ParametroFormula objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<ParametroFormula> ParametroFormulaCollection
			{
				get
				{
					if (_parametroFormulaIdSysFormula == null)
					{
						_parametroFormulaIdSysFormula = new TList<ParametroFormula>();
					}

					return _parametroFormulaIdSysFormula;
				}
				set { _parametroFormulaIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of ParametroArticulo objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<ParametroArticulo> ParametroArticuloCollection
			{
				get
				{
					if (_parametroArticuloIdSysFormula == null)
					{
						_parametroArticuloIdSysFormula = new TList<ParametroArticulo>();
					}

					return _parametroArticuloIdSysFormula;
				}
				set { _parametroArticuloIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPOrdenProduccion objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPOrdenProduccion> GPOrdenProduccionCollection
			{
				get
				{
					if (_gPOrdenProduccionIdSysFormula == null)
					{
						_gPOrdenProduccionIdSysFormula = new TList<GPOrdenProduccion>();
					}

					return _gPOrdenProduccionIdSysFormula;
				}
				set { _gPOrdenProduccionIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of FormulaEmpresa objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<FormulaEmpresa> FormulaEmpresaCollection
			{
				get
				{
					if (_formulaEmpresaIdSysFormula == null)
					{
						_formulaEmpresaIdSysFormula = new TList<FormulaEmpresa>();
					}

					return _formulaEmpresaIdSysFormula;
				}
				set { _formulaEmpresaIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPPesadaEntrada objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if (_gPPesadaEntradaIdSysFormulaArticulo == null)
					{
						_gPPesadaEntradaIdSysFormulaArticulo = new TList<GPPesadaEntrada>();
					}

					return _gPPesadaEntradaIdSysFormulaArticulo;
				}
				set { _gPPesadaEntradaIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPDetalleBatch objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPDetalleBatch> GPDetalleBatchCollection
			{
				get
				{
					if (_gPDetalleBatchIdSysFormula == null)
					{
						_gPDetalleBatchIdSysFormula = new TList<GPDetalleBatch>();
					}

					return _gPDetalleBatchIdSysFormula;
				}
				set { _gPDetalleBatchIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of MovimientoStock objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<MovimientoStock> MovimientoStockCollection
			{
				get
				{
					if (_movimientoStockIdSysFormula == null)
					{
						_movimientoStockIdSysFormula = new TList<MovimientoStock>();
					}

					return _movimientoStockIdSysFormula;
				}
				set { _movimientoStockIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPOperacionEnsaque objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormula
			{
				get
				{
					if (_gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula == null)
					{
						_gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula = new TList<GPOperacionEnsaque>();
					}

					return _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula;
				}
				set { _gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPComposicionOP objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPComposicionOP> GPComposicionOPCollection
			{
				get
				{
					if (_gPComposicionOPIdSysFormulaArticulo == null)
					{
						_gPComposicionOPIdSysFormulaArticulo = new TList<GPComposicionOP>();
					}

					return _gPComposicionOPIdSysFormulaArticulo;
				}
				set { _gPComposicionOPIdSysFormulaArticulo = value; }			
			}
			
			/// <summary>
			/// Represents the collection of LineaOperacionFormula objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<LineaOperacionFormula> LineaOperacionFormulaCollection
			{
				get
				{
					if (_lineaOperacionFormulaIdSysFormula == null)
					{
						_lineaOperacionFormulaIdSysFormula = new TList<LineaOperacionFormula>();
					}

					return _lineaOperacionFormulaIdSysFormula;
				}
				set { _lineaOperacionFormulaIdSysFormula = value; }			
			}
			
			/// <summary>
			/// Represents the collection of GPOperacionGranulacion objects for the Tracked object as
			/// a one to many relationship.
			/// </summary>
			public TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
			{
				get
				{
					if (_gPOperacionGranulacionIdSysFormula == null)
					{
						_gPOperacionGranulacionIdSysFormula = new TList<GPOperacionGranulacion>();
					}

					return _gPOperacionGranulacionIdSysFormula;
				}
				set { _gPOperacionGranulacionIdSysFormula = value; }			
			}
			
			#endregion 
			
			#region ICloneable Members
			
			/// <summary>
			/// Performs a deep copy (clone) operation for the <see cref="FormulaEntityData"/> object.
			/// </summary>
			public object Clone()
			{
				FormulaEntityData copy = new FormulaEntityData();
				copy.IdSysFormula = this.IdSysFormula;
				copy.OriginalIdSysFormula = this.OriginalIdSysFormula;
				copy.IdFormula = this.IdFormula;
				copy.IdArticulo = this.IdArticulo;
				copy.DescripcionFormula = this.DescripcionFormula;
				copy.FechaAlta = this.FechaAlta;
				copy.Bloqueado = this.Bloqueado;
				copy.Observaciones = this.Observaciones;
				copy.Unidades = this.Unidades;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.TiempoPreparacion = this.TiempoPreparacion;
				copy.TiempoOperacion = this.TiempoOperacion;
				copy.IdCheckList = this.IdCheckList;
				copy.Version = this.Version;
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.PorDefecto = this.PorDefecto;
				copy.OrdenPreferencia = this.OrdenPreferencia;
				copy.CategoriaFormula = this.CategoriaFormula;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdFamilia = this.IdFamilia;
				copy.FechaModificacion = this.FechaModificacion;
				copy.UnidadesPorcentaje = this.UnidadesPorcentaje;
				// This overload does not reuse existing copies, so a related row that is reachable
				// twice becomes two separate copies.
				if (this.IdSysArticuloSource != null)
					copy.IdSysArticuloSource = FormulaBase.MakeCopyOf(this.IdSysArticuloSource) as Articulos;
				if (this.IdArticuloSource != null)
					copy.IdArticuloSource = FormulaBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdCheckListSource != null)
					copy.IdCheckListSource = FormulaBase.MakeCopyOf(this.IdCheckListSource) as CheckList;
				if (this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = FormulaBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The backing field is tested instead of the property, so a collection that was
				// never read stays null in the copy and is not allocated just to be cloned.
				if (this._gPDetalleGranulacionIdSysFormula != null)
					copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<GPDetalleGranulacion>) FormulaBase.MakeCopyOf(this.GPDetalleGranulacionCollection);
				if (this._lineaFormulaIdSysFormulaArticuloGetByIdSysFormulaArticulo != null)
					copy.LineaFormulaCollectionGetByIdSysFormulaArticulo = (Obvobex.Altrix.Model.TList<LineaFormula>) FormulaBase.MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormulaArticulo);
				if (this._lineaFormulaIdSysFormulaArticuloGetByIdSysFormula != null)
					copy.LineaFormulaCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<LineaFormula>) FormulaBase.MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormula);
				if (this._loteIdSysFormula != null)
					copy.LoteCollection = (Obvobex.Altrix.Model.TList<Lote>) FormulaBase.MakeCopyOf(this.LoteCollection);
				if (this._articuloEmpresaIdSysFormula != null)
					copy.ArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<ArticuloEmpresa>) FormulaBase.MakeCopyOf(this.ArticuloEmpresaCollection);
				if (this._gPDetalleOperacionEnsaqueIdSysFormula != null)
					copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection);
				if (this._gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormulaAEnsacar != null)
					copy.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar);
				if (this._oFIdSysFormula != null)
					copy.OFCollection = (Obvobex.Altrix.Model.TList<OF>) FormulaBase.MakeCopyOf(this.OFCollection);
				if (this._gPSiloIdSysFormulaArticulo != null)
					copy.GPSiloCollection = (Obvobex.Altrix.Model.TList<GPSilo>) FormulaBase.MakeCopyOf(this.GPSiloCollection);
				if (this._gPBatchIdSysFormula != null)
					copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<GPBatch>) FormulaBase.MakeCopyOf(this.GPBatchCollection);
				if (this._lineaInventarioIdSysFormula != null)
					copy.LineaInventarioCollection = (Obvobex.Altrix.Model.TList<LineaInventario>) FormulaBase.MakeCopyOf(this.LineaInventarioCollection);
				if (this.idClienteClientesCollectionFromFormulaEmpresa != null)
					copy.IdClienteClientesCollection_From_FormulaEmpresa = (Obvobex.Altrix.Model.TList<Clientes>) FormulaBase.MakeCopyOf(this.IdClienteClientesCollection_From_FormulaEmpresa);
				if (this._lineaParteOFIdSysFormulaArticulo != null)
					copy.LineaParteOFCollection = (Obvobex.Altrix.Model.TList<LineaParteOF>) FormulaBase.MakeCopyOf(this.LineaParteOFCollection);
				if (this._stockIdSysFormula != null)
					copy.StockCollection = (Obvobex.Altrix.Model.TList<Stock>) FormulaBase.MakeCopyOf(this.StockCollection);
				if (this._articulosIdSysFormula != null)
					copy.ArticulosCollection = (Obvobex.Altrix.Model.TList<Articulos>) FormulaBase.MakeCopyOf(this.ArticulosCollection);
				if (this._lineaOFIdSysFormulaArticulo != null)
					copy.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) FormulaBase.MakeCopyOf(this.LineaOFCollection);
				if (this._parametroFormulaIdSysFormula != null)
					copy.ParametroFormulaCollection = (Obvobex.Altrix.Model.TList<ParametroFormula>) FormulaBase.MakeCopyOf(this.ParametroFormulaCollection);
				if (this._parametroArticuloIdSysFormula != null)
					copy.ParametroArticuloCollection = (Obvobex.Altrix.Model.TList<ParametroArticulo>) FormulaBase.MakeCopyOf(this.ParametroArticuloCollection);
				if (this._gPOrdenProduccionIdSysFormula != null)
					copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList<GPOrdenProduccion>) FormulaBase.MakeCopyOf(this.GPOrdenProduccionCollection);
				if (this._formulaEmpresaIdSysFormula != null)
					copy.FormulaEmpresaCollection = (Obvobex.Altrix.Model.TList<FormulaEmpresa>) FormulaBase.MakeCopyOf(this.FormulaEmpresaCollection);
				if (this._gPPesadaEntradaIdSysFormulaArticulo != null)
					copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<GPPesadaEntrada>) FormulaBase.MakeCopyOf(this.GPPesadaEntradaCollection);
				if (this._gPDetalleBatchIdSysFormula != null)
					copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<GPDetalleBatch>) FormulaBase.MakeCopyOf(this.GPDetalleBatchCollection);
				if (this._movimientoStockIdSysFormula != null)
					copy.MovimientoStockCollection = (Obvobex.Altrix.Model.TList<MovimientoStock>) FormulaBase.MakeCopyOf(this.MovimientoStockCollection);
				if (this._gPOperacionEnsaqueIdSysFormulaAEnsacarGetByIdSysFormula != null)
					copy.GPOperacionEnsaqueCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormula);
				if (this._gPComposicionOPIdSysFormulaArticulo != null)
					copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<GPComposicionOP>) FormulaBase.MakeCopyOf(this.GPComposicionOPCollection);
				if (this._lineaOperacionFormulaIdSysFormula != null)
					copy.LineaOperacionFormulaCollection = (Obvobex.Altrix.Model.TList<LineaOperacionFormula>) FormulaBase.MakeCopyOf(this.LineaOperacionFormulaCollection);
				if (this._gPOperacionGranulacionIdSysFormula != null)
					copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList<GPOperacionGranulacion>) FormulaBase.MakeCopyOf(this.GPOperacionGranulacionCollection);
				
				// The state is copied as well, so a restored snapshot brings back the state it had
				// when it was taken.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Performs a deep copy (clone) operation for the <see cref="FormulaEntityData"/> object.
			/// <param name="existingCopies">The list of existing copies.</param>
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				FormulaEntityData copy = new FormulaEntityData();
				copy.IdSysFormula = this.IdSysFormula;
				copy.OriginalIdSysFormula = this.OriginalIdSysFormula;
				copy.IdFormula = this.IdFormula;
				copy.IdArticulo = this.IdArticulo;
				copy.DescripcionFormula = this.DescripcionFormula;
				copy.FechaAlta = this.FechaAlta;
				copy.Bloqueado = this.Bloqueado;
				copy.Observaciones = this.Observaciones;
				copy.Unidades = this.Unidades;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.TiempoPreparacion = this.TiempoPreparacion;
				copy.TiempoOperacion = this.TiempoOperacion;
				copy.IdCheckList = this.IdCheckList;
				copy.Version = this.Version;
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.PorDefecto = this.PorDefecto;
				copy.OrdenPreferencia = this.OrdenPreferencia;
				copy.CategoriaFormula = this.CategoriaFormula;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdFamilia = this.IdFamilia;
				copy.FechaModificacion = this.FechaModificacion;
				copy.UnidadesPorcentaje = this.UnidadesPorcentaje;
				// Related rows that already appear in the identity table are reused.
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
				else
					copy.IdSysArticuloSource = FormulaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					copy.IdArticuloSource = FormulaBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdCheckListSource != null && existingCopies.Contains(this.IdCheckListSource))
					copy.IdCheckListSource = existingCopies[this.IdCheckListSource] as CheckList;
				else
					copy.IdCheckListSource = FormulaBase.MakeCopyOf(this.IdCheckListSource, existingCopies) as CheckList;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					copy.IdUnidadBaseSource = FormulaBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				// This overload reads the properties, so every collection that was still unset is
				// created on both the source and the copy.
				copy.GPDetalleGranulacionCollection = (Obvobex.Altrix.Model.TList<GPDetalleGranulacion>) FormulaBase.MakeCopyOf(this.GPDetalleGranulacionCollection, existingCopies);
				copy.LineaFormulaCollectionGetByIdSysFormulaArticulo = (Obvobex.Altrix.Model.TList<LineaFormula>) FormulaBase.MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormulaArticulo, existingCopies);
				copy.LineaFormulaCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<LineaFormula>) FormulaBase.MakeCopyOf(this.LineaFormulaCollectionGetByIdSysFormula, existingCopies);
				copy.LoteCollection = (Obvobex.Altrix.Model.TList<Lote>) FormulaBase.MakeCopyOf(this.LoteCollection, existingCopies);
				copy.ArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<ArticuloEmpresa>) FormulaBase.MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
				copy.GPDetalleOperacionEnsaqueCollection = (Obvobex.Altrix.Model.TList<GPDetalleOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
				copy.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar, existingCopies);
				copy.OFCollection = (Obvobex.Altrix.Model.TList<OF>) FormulaBase.MakeCopyOf(this.OFCollection, existingCopies);
				copy.GPSiloCollection = (Obvobex.Altrix.Model.TList<GPSilo>) FormulaBase.MakeCopyOf(this.GPSiloCollection, existingCopies);
				copy.GPBatchCollection = (Obvobex.Altrix.Model.TList<GPBatch>) FormulaBase.MakeCopyOf(this.GPBatchCollection, existingCopies);
				copy.LineaInventarioCollection = (Obvobex.Altrix.Model.TList<LineaInventario>) FormulaBase.MakeCopyOf(this.LineaInventarioCollection, existingCopies);
				copy.IdClienteClientesCollection_From_FormulaEmpresa = (Obvobex.Altrix.Model.TList<Clientes>) FormulaBase.MakeCopyOf(this.IdClienteClientesCollection_From_FormulaEmpresa, existingCopies);
				copy.LineaParteOFCollection = (Obvobex.Altrix.Model.TList<LineaParteOF>) FormulaBase.MakeCopyOf(this.LineaParteOFCollection, existingCopies);
				copy.StockCollection = (Obvobex.Altrix.Model.TList<Stock>) FormulaBase.MakeCopyOf(this.StockCollection, existingCopies);
				copy.ArticulosCollection = (Obvobex.Altrix.Model.TList<Articulos>) FormulaBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				copy.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>) FormulaBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
				copy.ParametroFormulaCollection = (Obvobex.Altrix.Model.TList<ParametroFormula>) FormulaBase.MakeCopyOf(this.ParametroFormulaCollection, existingCopies);
				copy.ParametroArticuloCollection = (Obvobex.Altrix.Model.TList<ParametroArticulo>) FormulaBase.MakeCopyOf(this.ParametroArticuloCollection, existingCopies);
				copy.GPOrdenProduccionCollection = (Obvobex.Altrix.Model.TList<GPOrdenProduccion>) FormulaBase.MakeCopyOf(this.GPOrdenProduccionCollection, existingCopies);
				copy.FormulaEmpresaCollection = (Obvobex.Altrix.Model.TList<FormulaEmpresa>) FormulaBase.MakeCopyOf(this.FormulaEmpresaCollection, existingCopies);
				copy.GPPesadaEntradaCollection = (Obvobex.Altrix.Model.TList<GPPesadaEntrada>) FormulaBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				copy.GPDetalleBatchCollection = (Obvobex.Altrix.Model.TList<GPDetalleBatch>) FormulaBase.MakeCopyOf(this.GPDetalleBatchCollection, existingCopies);
				copy.MovimientoStockCollection = (Obvobex.Altrix.Model.TList<MovimientoStock>) FormulaBase.MakeCopyOf(this.MovimientoStockCollection, existingCopies);
				copy.GPOperacionEnsaqueCollectionGetByIdSysFormula = (Obvobex.Altrix.Model.TList<GPOperacionEnsaque>) FormulaBase.MakeCopyOf(this.GPOperacionEnsaqueCollectionGetByIdSysFormula, existingCopies);
				copy.GPComposicionOPCollection = (Obvobex.Altrix.Model.TList<GPComposicionOP>) FormulaBase.MakeCopyOf(this.GPComposicionOPCollection, existingCopies);
				copy.LineaOperacionFormulaCollection = (Obvobex.Altrix.Model.TList<LineaOperacionFormula>) FormulaBase.MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);
				copy.GPOperacionGranulacionCollection = (Obvobex.Altrix.Model.TList<GPOperacionGranulacion>) FormulaBase.MakeCopyOf(this.GPOperacionGranulacionCollection, existingCopies);
				
				copy.EntityState = this.EntityState;
				return copy;
			}

		#region Tracking Data
        
        /// <summary>
        /// Gets or Sets the EntityState on the internal data object being tracked.
        /// </summary>	
        [Browsable(false)]
        [XmlIgnore()]
        public EntityState EntityState
        {
            get
            {
                // The entity's EntityState property reads and writes this field, so swapping the
                // data object also swaps the state.
                return this.currentEntityState;
            }
            set
            {
                this.currentEntityState = value;
            }
        }

        #endregion
				
			#endregion ICloneable Members
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}
