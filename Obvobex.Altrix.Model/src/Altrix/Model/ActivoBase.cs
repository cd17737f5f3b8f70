using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ActivoBase : EntityBase, IActivo, Obvobex.Altrix.Model.IEntityId<ActivoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Live values for every column, the linked records and the entity state. Edits, copies and
		/// the dirty checks all work on this one object, so swapping it swaps everything at once.
		/// </summary>
		private ActivoBase.ActivoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until that runs; CancelChanges,
		/// GetOriginalEntity, IsPropertyChanged and HasDataChanged all read it.
		/// </summary>
		private ActivoBase.ActivoEntityData _originalData;
		/// <summary>
		/// Copy of entityData held only between BeginEdit and EndEdit or CancelEdit; it is null at
		/// every other time.
		/// </summary>
		private ActivoBase.ActivoEntityData backupData;
		/// <summary>
		/// Built once from IdActivo on first read and cached after that.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning grid list is not serialized, so a deserialized entity sends no change notices
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<Activo> parentCollection;
		private ActivoKey _entityId;
		/// <summary>
		/// True while a grid edit is open. It stops a second BeginEdit from taking a new snapshot
		/// and holds back OnEntityChanged until the edit ends.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Parameterless constructor needed for de-serialization.
		///		
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		public ActivoBase()
		{
			// Every field starts at its declared default and the state starts as Added, because
			// ActivoEntityData sets that state.
			entityData = new ActivoBase.ActivoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Full constructor for immutable data types.
		/// 
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>		
		public ActivoBase(int _idActivo, System.Nullable<System.Int32> _idActivoModelo, System.String _activo, System.String _descripcionActivo, System.Int32 _idTipoActivo, System.String _marca, System.String _modelo, System.String _referencia, System.DateTime _fechaAlta, System.Nullable<System.DateTime> _fechaBaja, System.Boolean _esModelo, System.Int64 _idSysObject, System.Decimal _costeAmortizacion, System.Nullable<System.DateTime> _fechaAmortizacion, System.Int32 _periodoGarantia, System.Nullable<System.DateTime> _fechaFinGarantia, System.String _descripcionGarantia, System.String _idArticulo, System.String _nodePath, System.Int32 _nodeDepth, System.String _nodosConectado, System.Nullable<System.DateTime> _fechaInicioMantenimiento, System.Nullable<System.DateTime> _fechaFinMantenimiento, System.Nullable<System.Int64> _cuentaMantenimiento, System.Int32 _situacionActivo, System.Int32 _orden, System.Nullable<System.Int32> _idSysAlmacen, System.Nullable<System.Boolean> _bloqueado)
		{
			// The data object must exist before the setters below run, since every setter reads
			// and writes it.
			entityData = new ActivoBase.ActivoEntityData();
			backupData = null;


			// These go through the property setters, so the column events fire unless
			// SuppressEntityEvents is set. The state stays Added, because the setters move it only
			// from Unchanged.
			this.IdActivo = _idActivo;
			this.IdActivoModelo = _idActivoModelo;
			this.Activo = _activo;
			this.DescripcionActivo = _descripcionActivo;
			this.IdTipoActivo = _idTipoActivo;
			this.Marca = _marca;
			this.Modelo = _modelo;
			this.Referencia = _referencia;
			this.FechaAlta = _fechaAlta;
			this.FechaBaja = _fechaBaja;
			this.EsModelo = _esModelo;
			this.IdSysObject = _idSysObject;
			this.CosteAmortizacion = _costeAmortizacion;
			this.FechaAmortizacion = _fechaAmortizacion;
			this.PeriodoGarantia = _periodoGarantia;
			this.FechaFinGarantia = _fechaFinGarantia;
			this.DescripcionGarantia = _descripcionGarantia;
			this.IdArticulo = _idArticulo;
			this.NodePath = _nodePath;
			this.NodeDepth = _nodeDepth;
			this.NodosConectado = _nodosConectado;
			this.FechaInicioMantenimiento = _fechaInicioMantenimiento;
			this.FechaFinMantenimiento = _fechaFinMantenimiento;
			this.CuentaMantenimiento = _cuentaMantenimiento;
			this.SituacionActivo = _situacionActivo;
			this.Orden = _orden;
			this.IdSysAlmacen = _idSysAlmacen;
			this.Bloqueado = _bloqueado;
		}

		/// <summary>
		/// Creates a new <see cref="Activo"/> instance.
		/// </summary>
		public static Activo CreateActivo
		(
			int _idActivo,
			System.Nullable<System.Int32> _idActivoModelo,
			System.String _activo,
			System.String _descripcionActivo,
			System.Int32 _idTipoActivo,
			System.String _marca,
			System.String _modelo,
			System.String _referencia,
			System.DateTime _fechaAlta,
			System.Nullable<System.DateTime> _fechaBaja,
			System.Boolean _esModelo,
			System.Int64 _idSysObject,
			System.Decimal _costeAmortizacion,
			System.Nullable<System.DateTime> _fechaAmortizacion,
			System.Int32 _periodoGarantia,
			System.Nullable<System.DateTime> _fechaFinGarantia,
			System.String _descripcionGarantia,
			System.String _idArticulo,
			System.String _nodePath,
			System.Int32 _nodeDepth,
			System.String _nodosConectado,
			System.Nullable<System.DateTime> _fechaInicioMantenimiento,
			System.Nullable<System.DateTime> _fechaFinMantenimiento,
			System.Nullable<System.Int64> _cuentaMantenimiento,
			System.Int32 _situacionActivo,
			System.Int32 _orden,
			System.Nullable<System.Int32> _idSysAlmacen,
			System.Nullable<System.Boolean> _bloqueado)
		{
			// Built through the setters on a new Activo. The result keeps the default Added state
			// and has no original data until AcceptChanges is called.
			Activo newActivo = new Activo();
			newActivo.IdActivo = _idActivo;
			newActivo.IdActivoModelo = _idActivoModelo;
			newActivo.Activo = _activo;
			newActivo.DescripcionActivo = _descripcionActivo;
			newActivo.IdTipoActivo = _idTipoActivo;
			newActivo.Marca = _marca;
			newActivo.Modelo = _modelo;
			newActivo.Referencia = _referencia;
			newActivo.FechaAlta = _fechaAlta;
			newActivo.FechaBaja = _fechaBaja;
			newActivo.EsModelo = _esModelo;
			newActivo.IdSysObject = _idSysObject;
			newActivo.CosteAmortizacion = _costeAmortizacion;
			newActivo.FechaAmortizacion = _fechaAmortizacion;
			newActivo.PeriodoGarantia = _periodoGarantia;
			newActivo.FechaFinGarantia = _fechaFinGarantia;
			newActivo.DescripcionGarantia = _descripcionGarantia;
			newActivo.IdArticulo = _idArticulo;
			newActivo.NodePath = _nodePath;
			newActivo.NodeDepth = _nodeDepth;
			newActivo.NodosConectado = _nodosConectado;
			newActivo.FechaInicioMantenimiento = _fechaInicioMantenimiento;
			newActivo.FechaFinMantenimiento = _fechaFinMantenimiento;
			newActivo.CuentaMantenimiento = _cuentaMantenimiento;
			newActivo.SituacionActivo = _situacionActivo;
			newActivo.Orden = _orden;
			newActivo.IdSysAlmacen = _idSysAlmacen;
			newActivo.Bloqueado = _bloqueado;
			return newActivo;
		}
		
		#region "IdActivo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdActivo
		{
			get 
			{
				return entityData.IdActivo;
			}
			set
			{
				// Assigning the same value returns here. No events fire and the state does not
				// change, so a grid that writes back the same cell does not mark the row Changed.
				if (entityData.IdActivo == value)
					return;

				// The old value is what gets passed to ColumnChanging; ColumnChanged further down
				// gets the new one.
				OnColumnChanging(ActivoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				// The key object is kept in step with the id. Reading EntityId creates the key if
				// none exists yet.
				EntityId.IdActivo = value;
				// Only Unchanged becomes Changed. Added and any other state are kept, so a new row
				// is still inserted rather than updated.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdActivo, entityData.IdActivo);
				// PropertyChanged is raised after ColumnChanged and the parent-list notice, so
				// bound controls see the final value.
				OnPropertyChanged("IdActivo");
			}
		}
		
		/// <summary>
		/// Kept apart from IdActivo so the id as loaded can still be found after the id is edited.
		/// No setter here touches the state or raises events.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdActivo
		{
			get
			{
				return entityData.OriginalIdActivo;
			}
			set
			{
				entityData.OriginalIdActivo = value;
			}
		}
		#endregion

		#region "IdActivoModelo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdActivoModelo
		{
			get 
			{
				return entityData.IdActivoModelo;
			}
			set
			{
				// Nullable comparison: null equals null, so going from null to null is not counted
				// as a change.
				if (entityData.IdActivoModelo == value)
					return;

				OnColumnChanging(ActivoColumn.IdActivoModelo, entityData.IdActivoModelo);
				entityData.IdActivoModelo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdActivoModelo, entityData.IdActivoModelo);
				OnPropertyChanged("IdActivoModelo");
			}
		}
		#endregion

		#region "Activo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Activo
		{
			get 
			{
				return entityData.Activo;
			}
			set
			{
				// String == compares by value. Two equal strings from different sources do not
				// count as a change.
				if (entityData.Activo == value)
					return;

				OnColumnChanging(ActivoColumn.Activo, entityData.Activo);
				entityData.Activo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Activo, entityData.Activo);
				OnPropertyChanged("Activo");
			}
		}
		#endregion

		#region "DescripcionActivo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String DescripcionActivo
		{
			get 
			{
				return entityData.DescripcionActivo;
			}
			set
			{
				if (entityData.DescripcionActivo == value)
					return;

				OnColumnChanging(ActivoColumn.DescripcionActivo, entityData.DescripcionActivo);
				entityData.DescripcionActivo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.DescripcionActivo, entityData.DescripcionActivo);
				OnPropertyChanged("DescripcionActivo");
			}
		}
		#endregion

		#region "IdTipoActivo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoActivo
		{
			get 
			{
				return entityData.IdTipoActivo;
			}
			set
			{
				if (entityData.IdTipoActivo == value)
					return;

				OnColumnChanging(ActivoColumn.IdTipoActivo, entityData.IdTipoActivo);
				entityData.IdTipoActivo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdTipoActivo, entityData.IdTipoActivo);
				OnPropertyChanged("IdTipoActivo");
			}
		}
		#endregion

		#region "Marca"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Marca
		{
			get 
			{
				return entityData.Marca;
			}
			set
			{
				if (entityData.Marca == value)
					return;

				OnColumnChanging(ActivoColumn.Marca, entityData.Marca);
				entityData.Marca = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Marca, entityData.Marca);
				OnPropertyChanged("Marca");
			}
		}
		#endregion

		#region "Modelo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Modelo
		{
			get 
			{
				return entityData.Modelo;
			}
			set
			{
				if (entityData.Modelo == value)
					return;

				OnColumnChanging(ActivoColumn.Modelo, entityData.Modelo);
				entityData.Modelo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Modelo, entityData.Modelo);
				OnPropertyChanged("Modelo");
			}
		}
		#endregion

		#region "Referencia"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Referencia
		{
			get 
			{
				return entityData.Referencia;
			}
			set
			{
				if (entityData.Referencia == value)
					return;

				OnColumnChanging(ActivoColumn.Referencia, entityData.Referencia);
				entityData.Referencia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Referencia, entityData.Referencia);
				OnPropertyChanged("Referencia");
			}
		}
		#endregion

		#region "FechaAlta"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaAlta
		{
			get 
			{
				return entityData.FechaAlta;
			}
			set
			{
				// FechaAlta is not nullable; its default value is DateTime.MinValue until it is
				// set.
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(ActivoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
		#endregion

		#region "FechaBaja"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaBaja
		{
			get 
			{
				return entityData.FechaBaja;
			}
			set
			{
				if (entityData.FechaBaja == value)
					return;

				OnColumnChanging(ActivoColumn.FechaBaja, entityData.FechaBaja);
				entityData.FechaBaja = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaBaja, entityData.FechaBaja);
				OnPropertyChanged("FechaBaja");
			}
		}
		#endregion

		#region "EsModelo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Boolean EsModelo
		{
			get 
			{
				return entityData.EsModelo;
			}
			set
			{
				if (entityData.EsModelo == value)
					return;

				OnColumnChanging(ActivoColumn.EsModelo, entityData.EsModelo);
				entityData.EsModelo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.EsModelo, entityData.EsModelo);
				OnPropertyChanged("EsModelo");
			}
		}
		#endregion

		#region "IdSysObject"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysObject
		{
			get 
			{
				return entityData.IdSysObject;
			}
			set
			{
				if (entityData.IdSysObject == value)
					return;

				OnColumnChanging(ActivoColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		#endregion

		#region "CosteAmortizacion"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Decimal CosteAmortizacion
		{
			get 
			{
				return entityData.CosteAmortizacion;
			}
			set
			{
				// Decimal == compares numeric value, so 1.0 and 1.00 count as equal and do not
				// mark the row.
				if (entityData.CosteAmortizacion == value)
					return;

				OnColumnChanging(ActivoColumn.CosteAmortizacion, entityData.CosteAmortizacion);
				entityData.CosteAmortizacion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.CosteAmortizacion, entityData.CosteAmortizacion);
				OnPropertyChanged("CosteAmortizacion");
			}
		}
		#endregion

		#region "FechaAmortizacion"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaAmortizacion
		{
			get 
			{
				return entityData.FechaAmortizacion;
			}
			set
			{
				if (entityData.FechaAmortizacion == value)
					return;

				OnColumnChanging(ActivoColumn.FechaAmortizacion, entityData.FechaAmortizacion);
				entityData.FechaAmortizacion = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaAmortizacion, entityData.FechaAmortizacion);
				OnPropertyChanged("FechaAmortizacion");
			}
		}
		#endregion

		#region "PeriodoGarantia"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 PeriodoGarantia
		{
			get 
			{
				return entityData.PeriodoGarantia;
			}
			set
			{
				if (entityData.PeriodoGarantia == value)
					return;

				OnColumnChanging(ActivoColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				entityData.PeriodoGarantia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				OnPropertyChanged("PeriodoGarantia");
			}
		}
		#endregion

		#region "FechaFinGarantia"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaFinGarantia
		{
			get 
			{
				return entityData.FechaFinGarantia;
			}
			set
			{
				if (entityData.FechaFinGarantia == value)
					return;

				OnColumnChanging(ActivoColumn.FechaFinGarantia, entityData.FechaFinGarantia);
				entityData.FechaFinGarantia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaFinGarantia, entityData.FechaFinGarantia);
				OnPropertyChanged("FechaFinGarantia");
			}
		}
		#endregion

		#region "DescripcionGarantia"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String DescripcionGarantia
		{
			get 
			{
				return entityData.DescripcionGarantia;
			}
			set
			{
				if (entityData.DescripcionGarantia == value)
					return;

				OnColumnChanging(ActivoColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				entityData.DescripcionGarantia = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.DescripcionGarantia, entityData.DescripcionGarantia);
				OnPropertyChanged("DescripcionGarantia");
			}
		}
		#endregion

		#region "IdArticulo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get 
			{
				return entityData.IdArticulo;
			}
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(ActivoColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion

		#region "NodePath"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String NodePath
		{
			get 
			{
				return entityData.NodePath;
			}
			set
			{
				if (entityData.NodePath == value)
					return;

				OnColumnChanging(ActivoColumn.NodePath, entityData.NodePath);
				entityData.NodePath = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.NodePath, entityData.NodePath);
				OnPropertyChanged("NodePath");
			}
		}
		#endregion

		#region "NodeDepth"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 NodeDepth
		{
			get 
			{
				return entityData.NodeDepth;
			}
			set
			{
				if (entityData.NodeDepth == value)
					return;

				OnColumnChanging(ActivoColumn.NodeDepth, entityData.NodeDepth);
				entityData.NodeDepth = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.NodeDepth, entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
			}
		}
		#endregion

		#region "NodosConectado"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String NodosConectado
		{
			get 
			{
				return entityData.NodosConectado;
			}
			set
			{
				if (entityData.NodosConectado == value)
					return;

				OnColumnChanging(ActivoColumn.NodosConectado, entityData.NodosConectado);
				entityData.NodosConectado = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.NodosConectado, entityData.NodosConectado);
				OnPropertyChanged("NodosConectado");
			}
		}
		#endregion

		#region "FechaInicioMantenimiento"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaInicioMantenimiento
		{
			get 
			{
				return entityData.FechaInicioMantenimiento;
			}
			set
			{
				if (entityData.FechaInicioMantenimiento == value)
					return;

				OnColumnChanging(ActivoColumn.FechaInicioMantenimiento, entityData.FechaInicioMantenimiento);
				entityData.FechaInicioMantenimiento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaInicioMantenimiento, entityData.FechaInicioMantenimiento);
				OnPropertyChanged("FechaInicioMantenimiento");
			}
		}
		#endregion

		#region "FechaFinMantenimiento"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaFinMantenimiento
		{
			get 
			{
				return entityData.FechaFinMantenimiento;
			}
			set
			{
				if (entityData.FechaFinMantenimiento == value)
					return;

				OnColumnChanging(ActivoColumn.FechaFinMantenimiento, entityData.FechaFinMantenimiento);
				entityData.FechaFinMantenimiento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.FechaFinMantenimiento, entityData.FechaFinMantenimiento);
				OnPropertyChanged("FechaFinMantenimiento");
			}
		}
		#endregion

		#region "CuentaMantenimiento"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> CuentaMantenimiento
		{
			get 
			{
				return entityData.CuentaMantenimiento;
			}
			set
			{
				if (entityData.CuentaMantenimiento == value)
					return;

				OnColumnChanging(ActivoColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				entityData.CuentaMantenimiento = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.CuentaMantenimiento, entityData.CuentaMantenimiento);
				OnPropertyChanged("CuentaMantenimiento");
			}
		}
		#endregion

		#region "SituacionActivo"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 SituacionActivo
		{
			get 
			{
				return entityData.SituacionActivo;
			}
			set
			{
				if (entityData.SituacionActivo == value)
					return;

				OnColumnChanging(ActivoColumn.SituacionActivo, entityData.SituacionActivo);
				entityData.SituacionActivo = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.SituacionActivo, entityData.SituacionActivo);
				OnPropertyChanged("SituacionActivo");
			}
		}
		#endregion

		#region "Orden"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Orden
		{
			get 
			{
				return entityData.Orden;
			}
			set
			{
				if (entityData.Orden == value)
					return;

				OnColumnChanging(ActivoColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		#endregion

		#region "IdSysAlmacen"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get 
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(ActivoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion

		#region "Bloqueado"
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[DescriptionAttribute(""), System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Boolean> Bloqueado
		{
			get 
			{
				return entityData.Bloqueado;
			}
			set
			{
				// Nullable bool keeps three values apart: null, false and true. Changing null to
				// false counts as a change.
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(ActivoColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ActivoColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		#endregion

		#region IdActivoModeloSource	
		
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Activo IdActivoModeloSource
		{
			// Linked records live in entityData, so CancelEdit and CancelChanges roll them back
			// together with the columns. No events fire and the state does not change.
			get { return entityData.IdActivoModeloSource; }
			set { entityData.IdActivoModeloSource = value; }
		}
		
		#endregion

		#region IdSysAlmacenSource	
		
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		#endregion

		#region IdArticuloSource	
		
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		#endregion

		#region IdTipoActivoSource	
		
		/// <summary>
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoActivo IdTipoActivoSource
		{
			get { return entityData.IdTipoActivoSource; }
			set { entityData.IdTipoActivoSource = value; }
		}
		
		#endregion
		
		/// <summary>
		/// One to Many relationship ParametroMantenimientoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroMantenimiento> ParametroMantenimientoCollection 
		{
			// The getter on ActivoEntityData creates an empty list the first time it is read, so
			// this never returns null. The setter accepts null, though, and the next read then
			// makes a fresh empty list.
			get { return entityData.ParametroMantenimientoCollection; }
			set { entityData.ParametroMantenimientoCollection = value; }
		}

		/// <summary>
		/// Many to Many relationship IdArchivoArchivoCollection_From_ArchivosActivos.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Archivo> IdArchivoArchivoCollection_From_ArchivosActivos 
		{
			get { return entityData.IdArchivoArchivoCollection_From_ArchivosActivos; }
			set { entityData.IdArchivoArchivoCollection_From_ArchivosActivos = value; }
		}

		/// <summary>
		/// One to Many relationship OrganizacionActivoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> OrganizacionActivoCollection 
		{
			get { return entityData.OrganizacionActivoCollection; }
			set { entityData.OrganizacionActivoCollection = value; }
		}

		/// <summary>
		/// Many to Many relationship IdNodeOrganizacionActivoCollection_From_ActivoNodo.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ActivoNodo 
		{
			get { return entityData.IdNodeOrganizacionActivoCollection_From_ActivoNodo; }
			set { entityData.IdNodeOrganizacionActivoCollection_From_ActivoNodo = value; }
		}

		/// <summary>
		/// One to Many relationship OTMCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection 
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}

		/// <summary>
		/// One to Many relationship ActivoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Activo> ActivoCollection 
		{
			get { return entityData.ActivoCollection; }
			set { entityData.ActivoCollection = value; }
		}

		/// <summary>
		/// One to Many relationship HistoricoActivoNodoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoActivoNodo> HistoricoActivoNodoCollection 
		{
			get { return entityData.HistoricoActivoNodoCollection; }
			set { entityData.HistoricoActivoNodoCollection = value; }
		}

		/// <summary>
		/// One to Many relationship LineaOTMCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection 
		{
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}

		/// <summary>
		/// One to Many relationship TagActivoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<TagActivo> TagActivoCollection 
		{
			get { return entityData.TagActivoCollection; }
			set { entityData.TagActivoCollection = value; }
		}

		/// <summary>
		/// One to Many relationship LineaParteOTMCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection 
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}

		/// <summary>
		/// One to Many relationship ArchivosActivosCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ArchivosActivos> ArchivosActivosCollection 
		{
			get { return entityData.ArchivosActivosCollection; }
			set { entityData.ArchivosActivosCollection = value; }
		}

		/// <summary>
		/// One to Many relationship ParteOTMCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection 
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}

		/// <summary>
		/// One to Many relationship ActivoNodoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ActivoNodo> ActivoNodoCollection 
		{
			get { return entityData.ActivoNodoCollection; }
			set { entityData.ActivoNodoCollection = value; }
		}
		#endregion 
		

		#region Static Methods	
		
		/// <summary>
		/// Event raised after validation rules are added to the Entity 
		/// Enables Customized Validation Rules from outside
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion	

		#region Validation Rules	
		/// <summary>
		/// Add the validation rules that compose the validation rule set that is
		/// accessible from the ValidationRules property.	
		/// </summary>
		protected override void AddValidationRules()
		{
            // Maximum string lengths: Activo 150, DescripcionActivo 255, Marca 50, Modelo 50,
            // Referencia 30, DescripcionGarantia 255, IdArticulo 20, NodePath 255, NodosConectado
            // 255. A null value is left to CommonRules.StringMaxLength.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.Activo.ToString(), "Activo", 150));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.DescripcionActivo.ToString(), "Descripcion Activo", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.Marca.ToString(), "Marca", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.Modelo.ToString(), "Modelo", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.Referencia.ToString(), "Referencia", 30));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.DescripcionGarantia.ToString(), "Descripcion Garantia", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.IdArticulo.ToString(), "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.NodePath.ToString(), "Node Path", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(ActivoColumn.NodosConectado.ToString(), "Nodos Conectado", 255));
			// Handlers subscribed here run after the built-in rules on every entity. The event is
			// static, so one subscription affects every Activo.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region TableName	
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		/// <returns></returns>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// Fixed table name, independent of the runtime type.
			get { return @"Activo"; }
		}
		#endregion
		
		#region TableColumns
		/// <summary>
		/// Gets the names of all columns for the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// Column names in the same order as the constructor parameters. A new array is
				// built on every read, so callers can change it without side effects.
				return new string[]
				{
					// 0 -> 9
					"IdActivo",
					"IdActivoModelo",
					"Activo",
					"DescripcionActivo",
					"IdTipoActivo",
					"Marca",
					"Modelo",
					"Referencia",
					"FechaAlta",
					"FechaBaja",
					// 10 -> 19
					"EsModelo",
					"IdSysObject",
					"CosteAmortizacion",
					"FechaAmortizacion",
					"PeriodoGarantia",
					"FechaFinGarantia",
					"DescripcionGarantia",
					"IdArticulo",
					"NodePath",
					"NodeDepth",
					// 20 -> 27
					"NodosConectado",
					"FechaInicioMantenimiento",
					"FechaFinMantenimiento",
					"CuentaMantenimiento",
					"SituacionActivo",
					"Orden",
					"IdSysAlmacen",
					"Bloqueado",
				};
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Event raised before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event ActivoEventHandler ColumnChanging;

		/// <summary>
		/// Event raised after a column value changed.
		/// </summary>
		[field: NonSerialized]
		public event ActivoEventHandler ColumnChanged;

		/// <summary>
		///  Event fired after a new instance of the <see cref="Activo"/>
		///		is added to the collection
		/// </summary>
		[field: NonSerialized]
		public event ActivoBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Handler of the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#region OnCancelAddNew

		/// <summary>
		/// Method called after a new instance of the <see cref="Activo" />
		///		is added to the collection
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, no CancelAddNew handler is called.
			if(!SuppressEntityEvents)
			{
				// Copying the delegate first keeps a handler that unsubscribes on another thread
				// from leaving a null call.
				CancelAddNewEventHandler handler = CancelAddNew;				
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}		
		}
		#endregion

		#region OnColumnChanging / OnColumnChanged

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ActivoColumn column)
		{
			// This short form passes null as the value, so handlers cannot rely on ActivoEventArgs
			// carrying the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ActivoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ActivoColumn column, object value)
		{
			// Copy sets SuppressEntityEvents, so filling in a copy raises nothing.
			if(!SuppressEntityEvents)
			{
				ActivoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ActivoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event and notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanged(ActivoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ActivoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ActivoEventArgs(column, value));
				}

				// The parent list is notified only after the ColumnChanged handlers have run, and
				// never while events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#endregion

		#region IEditableObject Members

		#region BeginEdit
		
		/// <summary>
		/// El backup lo hacemos solamente en el objeto entityData.
		/// Cuando se hace un CancelEdit, en vez de recuperar las variables
		/// las sustituimos por la copia que teníamos.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A grid can call BeginEdit several times for one row edit. Only the first call takes
			// a snapshot, so a later CancelEdit goes back to the state before the first call.
			if (!inTxn)
			{
				// This uses the map-free Clone of the data, so each linked record and each list
				// that already exists is copied for the backup rather than shared.
				backupData = entityData.Clone() as ActivoBase.ActivoEntityData;	// Guardamos un backup de los datos.
				inTxn = true;
			}
		}
		#endregion
		
		#region CancelEdit
		
		/// <summary>
		/// Cuando se hace un CancelEdit, en vez de recuperar las variables
		/// las sustituimos por la copia que teníamos.
		/// </summary>
		void IEditableObject.CancelEdit()
		{		
			if (inTxn)
			{
				// The backup replaces the whole data object, so columns, linked records, lists and
				// the state all go back together. No column or property events fire.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row the grid added and then cancelled is taken out of its list, so it does not
				// remain as an empty record. The parent list is left unchanged when there is none.
				if (this.bindingIsNew)
				{				
					if (parentCollection != null)
						parentCollection.Remove((Activo)this);
				}
			}
		}
		#endregion
		
		#region EndEdit
		void IEditableObject.EndEdit()
		{
			// EndEdit without an open edit does nothing.
			if (inTxn)
			{
				this.backupData = null;
				
				// A row with no changes keeps its state. This branch picks Added for a row the
				// grid created and Changed for a loaded row.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						// As in the setters, only Unchanged is moved, so Added or any other state
						// stays as it is.
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}

				// The flag is cleared on the clean path too, so a row the grid created but left
				// untouched is not removed by a later CancelEdit.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion

		#region ParentCollection
		/// <summary>
		/// Gets or sets the parent <see cref="TList<Activo>"/> object.
		/// </summary>
		/// <remarks>
		/// Sometimes we need a reference to its grid, and this is the only way I can
		/// get a reference to it from the entity in the PropertyGrid control.
		/// </remarks>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The `as` cast means any value that is not a TList<Activo> is stored as null; it does
			// not throw.
			set { parentCollection = value as TList<Activo>; }
		}

			
		#endregion
		
		#region "Container"
		private void OnEntityChanged()
		{
			// While a grid edit is open the parent list is not notified on each keystroke. Nothing
			// here sends a notice when the edit ends.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Activo);
				}
			}
		}
		#endregion
		
		#region "CustomCopy"
		/// <summary>
		/// Copies the values of this instance into a new entity.
		/// </summary>
		/// <param name="existingCopies">A Hashtable to maintain a list of existing copies so that it is not recreated for nothing (used by 'Deep' argument)</param>
		/// <returns>The copied entity.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual Activo Copy(IDictionary existingCopies)
		{
			// The map takes each source object to its copy. The same map is passed down every
			// branch, so an object reached twice is copied once.
			if (existingCopies == null)
			{
				 existingCopies = new Hashtable();
			}

			Activo newActivo = new Activo();
			// This entity is added to the map before its linked records are copied. A record that
			// links back here then gets newActivo rather than a second copy, which stops endless
			// recursion on cycles.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newActivo);
			// Events are suppressed so filling in the copy reaches no handlers and no parent list.
			// The copy has just been created, so it has neither.
			newActivo.SuppressEntityEvents = true;
			newActivo.IdActivo = this.IdActivo;
			// The original id is copied as well, so the copy can still find the row as it was
			// loaded.
			newActivo.OriginalIdActivo = this.OriginalIdActivo;
			newActivo.IdActivoModelo = this.IdActivoModelo;
			newActivo.Activo = this.Activo;
			newActivo.DescripcionActivo = this.DescripcionActivo;
			newActivo.IdTipoActivo = this.IdTipoActivo;
			newActivo.Marca = this.Marca;
			newActivo.Modelo = this.Modelo;
			newActivo.Referencia = this.Referencia;
			newActivo.FechaAlta = this.FechaAlta;
			newActivo.FechaBaja = this.FechaBaja;
			newActivo.EsModelo = this.EsModelo;
			newActivo.IdSysObject = this.IdSysObject;
			newActivo.CosteAmortizacion = this.CosteAmortizacion;
			newActivo.FechaAmortizacion = this.FechaAmortizacion;
			newActivo.PeriodoGarantia = this.PeriodoGarantia;
			newActivo.FechaFinGarantia = this.FechaFinGarantia;
			newActivo.DescripcionGarantia = this.DescripcionGarantia;
			newActivo.IdArticulo = this.IdArticulo;
			newActivo.NodePath = this.NodePath;
			newActivo.NodeDepth = this.NodeDepth;
			newActivo.NodosConectado = this.NodosConectado;
			newActivo.FechaInicioMantenimiento = this.FechaInicioMantenimiento;
			newActivo.FechaFinMantenimiento = this.FechaFinMantenimiento;
			newActivo.CuentaMantenimiento = this.CuentaMantenimiento;
			newActivo.SituacionActivo = this.SituacionActivo;
			newActivo.Orden = this.Orden;
			newActivo.IdSysAlmacen = this.IdSysAlmacen;
			newActivo.Bloqueado = this.Bloqueado;
			if (this.IdActivoModeloSource == null)
				newActivo.IdActivoModeloSource = null;
			else
			{
				// A linked record already copied earlier in this run is reused, so two entities
				// that share a record also share it in the copy.
				if(existingCopies.Contains(this.IdActivoModeloSource))
					newActivo.IdActivoModeloSource = existingCopies[this.IdActivoModeloSource] as Activo;
				else
					newActivo.IdActivoModeloSource = MakeCopyOf(this.IdActivoModeloSource, existingCopies) as Activo;
			}
			if (this.IdSysAlmacenSource == null)
				newActivo.IdSysAlmacenSource = null;
			else
			{
				if(existingCopies.Contains(this.IdSysAlmacenSource))
					newActivo.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					newActivo.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			}
			if (this.IdArticuloSource == null)
				newActivo.IdArticuloSource = null;
			else
			{
				if(existingCopies.Contains(this.IdArticuloSource))
					newActivo.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					newActivo.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			}
			if (this.IdTipoActivoSource == null)
				newActivo.IdTipoActivoSource = null;
			else
			{
				if(existingCopies.Contains(this.IdTipoActivoSource))
					newActivo.IdTipoActivoSource = existingCopies[this.IdTipoActivoSource] as TipoActivo;
				else
					newActivo.IdTipoActivoSource = MakeCopyOf(this.IdTipoActivoSource, existingCopies) as TipoActivo;
			}

			// copy custom fields
			foreach (DictionaryEntry dict in this.CustomFields) { newActivo.SetPropertyValue(dict.Key.ToString(), dict.Value); }
			// MakeCopyOf passes the map on to lists that support it. Reading each property creates
			// an empty list where none existed, so every list on the copy is non-null.
			newActivo.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>) MakeCopyOf(this.ParametroMantenimientoCollection, existingCopies);
			newActivo.IdArchivoArchivoCollection_From_ArchivosActivos = (TList<Archivo>) MakeCopyOf(this.IdArchivoArchivoCollection_From_ArchivosActivos, existingCopies);
			newActivo.OrganizacionActivoCollection = (TList<OrganizacionActivo>) MakeCopyOf(this.OrganizacionActivoCollection, existingCopies);
			newActivo.IdNodeOrganizacionActivoCollection_From_ActivoNodo = (TList<OrganizacionActivo>) MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ActivoNodo, existingCopies);
			newActivo.OTMCollection = (TList<OTM>) MakeCopyOf(this.OTMCollection, existingCopies);
			newActivo.ActivoCollection = (TList<Activo>) MakeCopyOf(this.ActivoCollection, existingCopies);
			newActivo.HistoricoActivoNodoCollection = (TList<HistoricoActivoNodo>) MakeCopyOf(this.HistoricoActivoNodoCollection, existingCopies);
			newActivo.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
			newActivo.TagActivoCollection = (TList<TagActivo>) MakeCopyOf(this.TagActivoCollection, existingCopies);
			newActivo.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			newActivo.ArchivosActivosCollection = (TList<ArchivosActivos>) MakeCopyOf(this.ArchivosActivosCollection, existingCopies);
			newActivo.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
			newActivo.ActivoNodoCollection = (TList<ActivoNodo>) MakeCopyOf(this.ActivoNodoCollection, existingCopies);
			// The state is set last because the setters above could otherwise alter it. The copy
			// ends in the same state as this entity, for example Changed, and not in Added.
			newActivo.EntityState = this.EntityState;
			// Events are switched back on only when the copy is complete.
			newActivo.SuppressEntityEvents = false;
			return newActivo;
		}
		#endregion

		/// <summary>
		/// Copies the values of this instance into a new <see cref="Activo"/> instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual Activo Copy()
		{
			// The cast selects the IDictionary overload; a plain null would be ambiguous between
			// the overloads.
			return Copy((IDictionary) null);
		}

		#region ICloneable Members

		/// <summary>
		/// Copies the values of this instance into a new <see cref="Activo"/> instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Copies the values of this instance into a new <see cref="Activo"/> instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Copies the values of object passed to it
		/// </summary>
		/// <param name="x">Object to be copied</param>
		/// <returns>Returns the object copied</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, and callers skip a null link.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				// This path has no map, so a cycle inside a clone made this way is not recognized.
				return (x as ICloneable).Clone();
			}
			else
			{
				// A value that supports neither cloning interface throws here; it is never shared.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Copies the values of object passed to it
		/// </summary>
		/// <param name="x">Object to be copied</param>
		/// <returns>Returns the object copied</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so the copy map is passed on. Plain ICloneable is only a
			// fallback and starts a copy of its own.
			if (x is ICloneableEx)
			{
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
		/// Deep copies this entity.
		/// </summary>
		/// <returns></returns>
		/// <remarks>This is a "programmer-friendly alias" for Clone() method.</remarks>
		public virtual Activo DeepCopy()
		{
			// The copy goes through EntityHelper.Clone and not through Copy here.
			return EntityHelper.Clone<Activo>(this as Activo);
		}

		#endregion

		#region Entity Properties

		/// <summary>
		/// Gets or sets the key that identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual ActivoKey EntityId
		{
			get
			{
				// Created on first read, so EntityId never returns null unless it was set to null.
				// The next read after that builds a fresh key.
				if (_entityId == null)
				{
					_entityId = new ActivoKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The key is linked back to this entity before it is stored. A null value is
					// stored without that step.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the state of this entity, kept in entityData.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built from IdActivo at first read and cached. For example, IdActivo 42 gives
				// "Activo|42", and the key keeps that text even if IdActivo changes later.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Activo")
						.Append("|").Append(this.IdActivo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Indicates whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region ActivoEntityData
		/// <summary>
		/// This class encapsulates all the data needed for the entity.
		/// 
		/// Guardamos los datos de la entidad en entityData para no 
		/// tener que modificar todos los métodos que necesitan 
		/// referenciar a variables del objeto.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class ActivoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The defaults here are the values a new entity starts with: 0, null, false and
			/// DateTime.MinValue.
			/// </summary>
			public System.Int32 IdActivo = 0;
			public System.Int32 OriginalIdActivo = 0;
			public System.Nullable<System.Int32> IdActivoModelo = null;
			public System.String Activo = null;
			public System.String DescripcionActivo = null;
			public System.Int32 IdTipoActivo = 0;
			public System.String Marca = null;
			public System.String Modelo = null;
			public System.String Referencia = null;
			public System.DateTime FechaAlta = DateTime.MinValue;
			public System.Nullable<System.DateTime> FechaBaja = null;
			public System.Boolean EsModelo = false;
			public System.Int64 IdSysObject = 0;
			public System.Decimal CosteAmortizacion = 0;
			public System.Nullable<System.DateTime> FechaAmortizacion = null;
			public System.Int32 PeriodoGarantia = 0;
			public System.Nullable<System.DateTime> FechaFinGarantia = null;
			public System.String DescripcionGarantia = null;
			public System.String IdArticulo = null;
			public System.String NodePath = null;
			public System.Int32 NodeDepth = 0;
			public System.String NodosConectado = null;
			public System.Nullable<System.DateTime> FechaInicioMantenimiento = null;
			public System.Nullable<System.DateTime> FechaFinMantenimiento = null;
			public System.Nullable<System.Int64> CuentaMantenimiento = null;
			public System.Int32 SituacionActivo = 0;
			public System.Int32 Orden = 0;
			public System.Nullable<System.Int32> IdSysAlmacen = null;
			public System.Nullable<System.Boolean> Bloqueado = null;
			
			/// <summary>
			/// ActivoEntityData Private members
			/// </summary>
			Activo _idActivoModeloSource = null;
			/// <summary>
			/// Plain references. Only Clone and Clone(IDictionary) make copies of them.
			/// </summary>
			Almacen _idSysAlmacenSource = null;
			Articulos _idArticuloSource = null;
			TipoActivo _idTipoActivoSource = null;

			#region CLR Properties

			#region IdActivoModeloSource
			/// <summary>		
			/// </summary>
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Activo IdActivoModeloSource
			{
				get { return _idActivoModeloSource; }
				set { _idActivoModeloSource = value; }
			}
			#endregion
		
			#region IdSysAlmacenSource
			/// <summary>		
			/// </summary>
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			#endregion
		
			#region IdArticuloSource
			/// <summary>		
			/// </summary>
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			#endregion
		
			#region IdTipoActivoSource
			/// <summary>		
			/// </summary>
			[XmlIgnore()]
			[System.ComponentModel.Browsable(false)]
			public virtual TipoActivo IdTipoActivoSource
			{
				get { return _idTipoActivoSource; }
				set { _idTipoActivoSource = value; }
			}
			#endregion
		
			#region Collections

			#region ParametroMantenimientoCollection

			/// <summary>
			/// Backing field that stays null until first read. The map-free Clone checks this field
			/// directly, so it does not create lists that were never used.
			/// </summary>
			private TList<ParametroMantenimiento> _parametroMantenimientoIdActivo;

			/// <summary>
			/// One to Many relationship ParametroMantenimientoCollection.
			/// </summary>
			public TList<ParametroMantenimiento> ParametroMantenimientoCollection 
			{
				get
				{
					if(_parametroMantenimientoIdActivo == null)
						_parametroMantenimientoIdActivo = new TList<ParametroMantenimiento>();

					return _parametroMantenimientoIdActivo;
				}
				set { _parametroMantenimientoIdActivo = value; }
			}
		#endregion

			#region IdArchivoArchivoCollection_From_ArchivosActivos

			private TList<Archivo> idArchivoArchivoCollectionFromArchivosActivos;

			/// <summary>
			/// Many to Many relationship IdArchivoArchivoCollection_From_ArchivosActivos.
			/// </summary>
			public TList<Archivo> IdArchivoArchivoCollection_From_ArchivosActivos 
			{
				get
				{
					if(idArchivoArchivoCollectionFromArchivosActivos == null)
						idArchivoArchivoCollectionFromArchivosActivos = new TList<Archivo>();
					
					return idArchivoArchivoCollectionFromArchivosActivos;
				}
				set { idArchivoArchivoCollectionFromArchivosActivos = value; }
			}
		#endregion

			#region OrganizacionActivoCollection

			private TList<OrganizacionActivo> _organizacionActivoIdActivo;

			/// <summary>
			/// One to Many relationship OrganizacionActivoCollection.
			/// </summary>
			public TList<OrganizacionActivo> OrganizacionActivoCollection 
			{
				get
				{
					if(_organizacionActivoIdActivo == null)
						_organizacionActivoIdActivo = new TList<OrganizacionActivo>();

					return _organizacionActivoIdActivo;
				}

				set	{ _organizacionActivoIdActivo = value; }
			}
		#endregion

			#region IdNodeOrganizacionActivoCollection_From_ActivoNodo

			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromActivoNodo;

			/// <summary>
			/// Many to Many relationship IdNodeOrganizacionActivoCollection_From_ActivoNodo.
			/// </summary>
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_ActivoNodo 
			{
				get
				{
					if(idNodeOrganizacionActivoCollectionFromActivoNodo == null)
						idNodeOrganizacionActivoCollectionFromActivoNodo = new TList<OrganizacionActivo>();

					return idNodeOrganizacionActivoCollectionFromActivoNodo;
				}
				set	{ idNodeOrganizacionActivoCollectionFromActivoNodo = value; }
			}
		#endregion

			#region OTMCollection

			private TList<OTM> _oTMIdActivo;

			/// <summary>
			/// One to Many relationship OTMCollection.
			/// </summary>
			public TList<OTM> OTMCollection 
			{
				get
				{
					if(_oTMIdActivo == null)
						_oTMIdActivo = new TList<OTM>();

					return _oTMIdActivo;
				}
				set { _oTMIdActivo = value; }
			}
		#endregion

			#region ActivoCollection

			private TList<Activo> _activoIdActivoModelo;

			/// <summary>
			/// One to Many relationship ActivoCollection.
			/// </summary>
			public TList<Activo> ActivoCollection 
			{
				get
				{
					if(_activoIdActivoModelo == null)
						_activoIdActivoModelo = new TList<Activo>();

					return _activoIdActivoModelo;
				}
				set { _activoIdActivoModelo = value; }
			}
		#endregion

			#region HistoricoActivoNodoCollection

			private TList<HistoricoActivoNodo> _historicoActivoNodoIdActivo;

			/// <summary>
			/// One to Many relationship HistoricoActivoNodoCollection.
			/// </summary>
			public TList<HistoricoActivoNodo> HistoricoActivoNodoCollection 
			{
				get
				{
					if(_historicoActivoNodoIdActivo == null)
						_historicoActivoNodoIdActivo = new TList<HistoricoActivoNodo>();

					return _historicoActivoNodoIdActivo;
				}
				set { _historicoActivoNodoIdActivo = value; }
			}
		#endregion

			#region LineaOTMCollection

			private TList<LineaOTM> _lineaOTMIdActivo;

			/// <summary>
			/// One to Many relationship LineaOTMCollection.
			/// </summary>
			public TList<LineaOTM> LineaOTMCollection 
			{
				get
				{
					if(_lineaOTMIdActivo == null)
						_lineaOTMIdActivo = new TList<LineaOTM>();

					return _lineaOTMIdActivo;
				}
				set { _lineaOTMIdActivo = value; }
			}
		#endregion

			#region TagActivoCollection

			private TList<TagActivo> _tagActivoIdActivo;

			/// <summary>
			/// One to Many relationship TagActivoCollection.
			/// </summary>
			public TList<TagActivo> TagActivoCollection 
			{
				get
				{
					if(_tagActivoIdActivo == null)
						_tagActivoIdActivo = new TList<TagActivo>();

					return _tagActivoIdActivo;
				}
				set { _tagActivoIdActivo = value; }
			}
		#endregion

			#region LineaParteOTMCollection

			private TList<LineaParteOTM> _lineaParteOTMIdActivo;

			/// <summary>
			/// One to Many relationship LineaParteOTMCollection.
			/// </summary>
			public TList<LineaParteOTM> LineaParteOTMCollection 
			{
				get
				{
					if(_lineaParteOTMIdActivo == null)
						_lineaParteOTMIdActivo = new TList<LineaParteOTM>();

					return _lineaParteOTMIdActivo;
				}
				set { _lineaParteOTMIdActivo = value; }
			}
		#endregion

			#region ArchivosActivosCollection

			private TList<ArchivosActivos> _archivosActivosIdActivo;

			/// <summary>
			/// One to Many relationship ArchivosActivosCollection.
			/// </summary>
			public TList<ArchivosActivos> ArchivosActivosCollection 
			{
				get
				{
					if(_archivosActivosIdActivo == null)
						_archivosActivosIdActivo = new TList<ArchivosActivos>();

					return _archivosActivosIdActivo;
				}
				set { _archivosActivosIdActivo = value; }
			}
		#endregion

			#region ParteOTMCollection

			private TList<ParteOTM> _parteOTMIdActivo;

			/// <summary>
			/// One to Many relationship ParteOTMCollection.
			/// </summary>
			public TList<ParteOTM> ParteOTMCollection 
			{
				get
				{
					if(_parteOTMIdActivo == null)
						_parteOTMIdActivo = new TList<ParteOTM>();

					return _parteOTMIdActivo;
				}
				set { _parteOTMIdActivo = value; }
			}
		#endregion

			#region ActivoNodoCollection

			private TList<ActivoNodo> _activoNodoIdActivo;

			/// <summary>
			/// One to Many relationship ActivoNodoCollection.
			/// </summary>
			public TList<ActivoNodo> ActivoNodoCollection 
			{
				get
				{
					if(_activoNodoIdActivo == null)
						_activoNodoIdActivo = new TList<ActivoNodo>();

					return _activoNodoIdActivo;
				}
				set { _activoNodoIdActivo = value; }
			}
		#endregion
			#endregion

			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				// Map-free copy, used for the edit backup and for CancelChanges. It is a deep copy
				// with no cycle detection.
				ActivoBase.ActivoEntityData _tmp = new ActivoBase.ActivoEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdActivoModelo = this.IdActivoModelo;
				_tmp.Activo = this.Activo;
				_tmp.DescripcionActivo = this.DescripcionActivo;
				_tmp.IdTipoActivo = this.IdTipoActivo;
				_tmp.Marca = this.Marca;
				_tmp.Modelo = this.Modelo;
				_tmp.Referencia = this.Referencia;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaBaja = this.FechaBaja;
				_tmp.EsModelo = this.EsModelo;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.CosteAmortizacion = this.CosteAmortizacion;
				_tmp.FechaAmortizacion = this.FechaAmortizacion;
				_tmp.PeriodoGarantia = this.PeriodoGarantia;
				_tmp.FechaFinGarantia = this.FechaFinGarantia;
				_tmp.DescripcionGarantia = this.DescripcionGarantia;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.NodosConectado = this.NodosConectado;
				_tmp.FechaInicioMantenimiento = this.FechaInicioMantenimiento;
				_tmp.FechaFinMantenimiento = this.FechaFinMantenimiento;
				_tmp.CuentaMantenimiento = this.CuentaMantenimiento;
				_tmp.SituacionActivo = this.SituacionActivo;
				_tmp.Orden = this.Orden;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Bloqueado = this.Bloqueado;
				if (this.IdActivoModeloSource != null)
					_tmp.IdActivoModeloSource = ActivoBase.MakeCopyOf(this.IdActivoModeloSource) as Activo;
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = ActivoBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = ActivoBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdTipoActivoSource != null)
					_tmp.IdTipoActivoSource = ActivoBase.MakeCopyOf(this.IdTipoActivoSource) as TipoActivo;	
				// The backing field is checked and not the property, so a list that was never read
				// stays null in the copy.
				if (this._parametroMantenimientoIdActivo != null)
					_tmp.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>)ActivoBase.MakeCopyOf(this.ParametroMantenimientoCollection);
				if (this.idArchivoArchivoCollectionFromArchivosActivos != null)
					_tmp.IdArchivoArchivoCollection_From_ArchivosActivos = (TList<Archivo>)ActivoBase.MakeCopyOf(this.IdArchivoArchivoCollection_From_ArchivosActivos);
				if (this._organizacionActivoIdActivo != null)
					_tmp.OrganizacionActivoCollection = (TList<OrganizacionActivo>)ActivoBase.MakeCopyOf(this.OrganizacionActivoCollection);
				if (this.idNodeOrganizacionActivoCollectionFromActivoNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_ActivoNodo = (TList<OrganizacionActivo>)ActivoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ActivoNodo);
				if (this._oTMIdActivo != null)
					_tmp.OTMCollection = (TList<OTM>)ActivoBase.MakeCopyOf(this.OTMCollection);
				if (this._activoIdActivoModelo != null)
					_tmp.ActivoCollection = (TList<Activo>)ActivoBase.MakeCopyOf(this.ActivoCollection);
				if (this._historicoActivoNodoIdActivo != null)
					_tmp.HistoricoActivoNodoCollection = (TList<HistoricoActivoNodo>)ActivoBase.MakeCopyOf(this.HistoricoActivoNodoCollection);
				if (this._lineaOTMIdActivo != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>)ActivoBase.MakeCopyOf(this.LineaOTMCollection);
				if (this._tagActivoIdActivo != null)
					_tmp.TagActivoCollection = (TList<TagActivo>)ActivoBase.MakeCopyOf(this.TagActivoCollection);
				if (this._lineaParteOTMIdActivo != null)
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)ActivoBase.MakeCopyOf(this.LineaParteOTMCollection);
				if (this._archivosActivosIdActivo != null)
					_tmp.ArchivosActivosCollection = (TList<ArchivosActivos>)ActivoBase.MakeCopyOf(this.ArchivosActivosCollection);
				if (this._parteOTMIdActivo != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)ActivoBase.MakeCopyOf(this.ParteOTMCollection);
				if (this._activoNodoIdActivo != null)
					_tmp.ActivoNodoCollection = (TList<ActivoNodo>)ActivoBase.MakeCopyOf(this.ActivoNodoCollection);
				// The state belongs to the data, so restoring this copy also restores the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A new map is started when the caller gives none. A copy of a shared record is
				// then shared within this call only.
				if (existingCopies == null)
					 existingCopies = new Hashtable();
				
				ActivoBase.ActivoEntityData _tmp = new ActivoBase.ActivoEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdActivoModelo = this.IdActivoModelo;
				_tmp.Activo = this.Activo;
				_tmp.DescripcionActivo = this.DescripcionActivo;
				_tmp.IdTipoActivo = this.IdTipoActivo;
				_tmp.Marca = this.Marca;
				_tmp.Modelo = this.Modelo;
				_tmp.Referencia = this.Referencia;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaBaja = this.FechaBaja;
				_tmp.EsModelo = this.EsModelo;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.CosteAmortizacion = this.CosteAmortizacion;
				_tmp.FechaAmortizacion = this.FechaAmortizacion;
				_tmp.PeriodoGarantia = this.PeriodoGarantia;
				_tmp.FechaFinGarantia = this.FechaFinGarantia;
				_tmp.DescripcionGarantia = this.DescripcionGarantia;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.NodePath = this.NodePath;
				_tmp.NodeDepth = this.NodeDepth;
				_tmp.NodosConectado = this.NodosConectado;
				_tmp.FechaInicioMantenimiento = this.FechaInicioMantenimiento;
				_tmp.FechaFinMantenimiento = this.FechaFinMantenimiento;
				_tmp.CuentaMantenimiento = this.CuentaMantenimiento;
				_tmp.SituacionActivo = this.SituacionActivo;
				_tmp.Orden = this.Orden;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.Bloqueado = this.Bloqueado;
				// Same reuse rule as in Copy: a record already in the map is taken from it and not
				// copied again.
				if (this.IdActivoModeloSource == null)
					_tmp.IdActivoModeloSource = null;
				else
				{
					if(existingCopies.Contains(this.IdActivoModeloSource))
						_tmp.IdActivoModeloSource = existingCopies[this.IdActivoModeloSource] as Activo;
					else
						_tmp.IdActivoModeloSource = ActivoBase.MakeCopyOf(this.IdActivoModeloSource, existingCopies) as Activo;
				}
				if (this.IdSysAlmacenSource == null)
					_tmp.IdSysAlmacenSource = null;
				else
				{
					if(existingCopies.Contains(this.IdSysAlmacenSource))
						_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						_tmp.IdSysAlmacenSource = ActivoBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				}
				if (this.IdArticuloSource == null)
					_tmp.IdArticuloSource = null;
				else
				{
					if(existingCopies.Contains(this.IdArticuloSource))
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else
						_tmp.IdArticuloSource = ActivoBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
				if (this.IdTipoActivoSource == null)
					_tmp.IdTipoActivoSource = null;
				else
				{
					if(existingCopies.Contains(this.IdTipoActivoSource))
						_tmp.IdTipoActivoSource = existingCopies[this.IdTipoActivoSource] as TipoActivo;
					else
						_tmp.IdTipoActivoSource = ActivoBase.MakeCopyOf(this.IdTipoActivoSource, existingCopies) as TipoActivo;
				}
					
				// Unlike the map-free Clone, this reads the properties, so every list in the copy
				// exists, even if empty.
				_tmp.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>)ActivoBase.MakeCopyOf(this.ParametroMantenimientoCollection, existingCopies);
				_tmp.IdArchivoArchivoCollection_From_ArchivosActivos = (TList<Archivo>)ActivoBase.MakeCopyOf(this.IdArchivoArchivoCollection_From_ArchivosActivos, existingCopies);
				_tmp.OrganizacionActivoCollection = (TList<OrganizacionActivo>)ActivoBase.MakeCopyOf(this.OrganizacionActivoCollection, existingCopies);
				_tmp.IdNodeOrganizacionActivoCollection_From_ActivoNodo = (TList<OrganizacionActivo>)ActivoBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_ActivoNodo, existingCopies);
				_tmp.OTMCollection = (TList<OTM>)ActivoBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_tmp.ActivoCollection = (TList<Activo>)ActivoBase.MakeCopyOf(this.ActivoCollection, existingCopies);
				_tmp.HistoricoActivoNodoCollection = (TList<HistoricoActivoNodo>)ActivoBase.MakeCopyOf(this.HistoricoActivoNodoCollection, existingCopies);
				_tmp.LineaOTMCollection = (TList<LineaOTM>)ActivoBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				_tmp.TagActivoCollection = (TList<TagActivo>)ActivoBase.MakeCopyOf(this.TagActivoCollection, existingCopies);
				_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)ActivoBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				_tmp.ArchivosActivosCollection = (TList<ArchivosActivos>)ActivoBase.MakeCopyOf(this.ArchivosActivosCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)ActivoBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.ActivoNodoCollection = (TList<ActivoNodo>)ActivoBase.MakeCopyOf(this.ActivoNodoCollection, existingCopies);				
				_tmp.EntityState = this.EntityState;
				return _tmp;				
			}

			#endregion

		
			#region EntityState

			#region EntityState

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// Fresh data counts as Added until some other part of the code sets the state, for
			/// example after a load or AcceptChanges.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;		
			
			#endregion

			#endregion
			
		}
		#endregion

		#region OriginalData
		/// <summary>
		/// Gets a copy of the original data as read from the database.
		/// </summary>
		[Browsable(false)]
		public ActivoBase.ActivoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region Methods	

		#region ResetOriginalData
		/// <summary>
		/// Resets the <see cref="Activo.OriginalData"/> object for this entity.
		/// </summary>
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();

			// The current data is discarded first. Any open grid edit was already closed by the
			// CancelEdit above.
			entityData = null;
			if (_originalData != null)
			{
				// A copy of the snapshot is used, so later edits do not alter the snapshot itself.
				entityData = _originalData.Clone() as ActivoBase.ActivoEntityData;
			}
			else
			{
				// With no snapshot the entity goes back to its defaults and the Added state.
				entityData = new ActivoBase.ActivoEntityData();
			}
		}
		#endregion 
		
		#region AcceptChanges
		/// <summary>
		/// AcceptChanges
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot is then taken from entityData, so it holds
			// whatever state entityData has at that point.
			base.AcceptChanges();

			this._originalData = null;
			// A copy is stored, so later edits leave the snapshot as it was.
			this._originalData = entityData.Clone() as ActivoBase.ActivoEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Indicates any property changed from the version of the data as read from the database.
		/// </summary>
		/// <param name="column">The Column enum value</param>
		/// <returns>Returns a Boolean value.</returns>
		/// <remarks>
		///	An Entity property can raise a property changed event if the new value does not
		///	equal the current value. For example, if the current value is Apple and the new value is Apple also
		/// so this method is used to reconcile real changes as differentiated from the event being raised.
		///	Likewise, if a property is changed on an object and both the original and current value are Null,
		/// no event will be raised, but this method will reconize a real change has occured. 
		/// </remarks>
		public bool IsPropertyChanged(ActivoColumn column)
		{
			// Compares the live value with the snapshot from AcceptChanges, whether or not any
			// event fired. For example, setting Marca from "A" to "B" and back to "A" gives false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ActivoColumn.IdActivo:
					// Plain == on value types; nullable columns use lifted ==, where null equals
					// null.
					return !(entityData.IdActivo == _originalData.IdActivo);
				case ActivoColumn.IdActivoModelo:
					return !(entityData.IdActivoModelo == _originalData.IdActivoModelo);
				case ActivoColumn.Activo:
					return entityData.Activo != _originalData.Activo;
				case ActivoColumn.DescripcionActivo:
					return entityData.DescripcionActivo != _originalData.DescripcionActivo;
				case ActivoColumn.IdTipoActivo:
					return !(entityData.IdTipoActivo == _originalData.IdTipoActivo);
				case ActivoColumn.Marca:
					return entityData.Marca != _originalData.Marca;
				case ActivoColumn.Modelo:
					return entityData.Modelo != _originalData.Modelo;
				case ActivoColumn.Referencia:
					return entityData.Referencia != _originalData.Referencia;
				case ActivoColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case ActivoColumn.FechaBaja:
					return entityData.FechaBaja != _originalData.FechaBaja;
				case ActivoColumn.EsModelo:
					return !(entityData.EsModelo == _originalData.EsModelo);
				case ActivoColumn.IdSysObject:
					return !(entityData.IdSysObject == _originalData.IdSysObject);
				case ActivoColumn.CosteAmortizacion:
					return entityData.CosteAmortizacion != _originalData.CosteAmortizacion;
				case ActivoColumn.FechaAmortizacion:
					return entityData.FechaAmortizacion != _originalData.FechaAmortizacion;
				case ActivoColumn.PeriodoGarantia:
					return !(entityData.PeriodoGarantia == _originalData.PeriodoGarantia);
				case ActivoColumn.FechaFinGarantia:
					return entityData.FechaFinGarantia != _originalData.FechaFinGarantia;
				case ActivoColumn.DescripcionGarantia:
					return entityData.DescripcionGarantia != _originalData.DescripcionGarantia;
				case ActivoColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ActivoColumn.NodePath:
					return entityData.NodePath != _originalData.NodePath;
				case ActivoColumn.NodeDepth:
					return !(entityData.NodeDepth == _originalData.NodeDepth);
				case ActivoColumn.NodosConectado:
					return entityData.NodosConectado != _originalData.NodosConectado;
				case ActivoColumn.FechaInicioMantenimiento:
					return entityData.FechaInicioMantenimiento != _originalData.FechaInicioMantenimiento;
				case ActivoColumn.FechaFinMantenimiento:
					return entityData.FechaFinMantenimiento != _originalData.FechaFinMantenimiento;
				case ActivoColumn.CuentaMantenimiento:
					return !(entityData.CuentaMantenimiento == _originalData.CuentaMantenimiento);
				case ActivoColumn.SituacionActivo:
					return !(entityData.SituacionActivo == _originalData.SituacionActivo);
				case ActivoColumn.Orden:
					return !(entityData.Orden == _originalData.Orden);
				case ActivoColumn.IdSysAlmacen:
					return !(entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
				case ActivoColumn.Bloqueado:
					return !(entityData.Bloqueado == _originalData.Bloqueado);
				// A column not listed here is reported as unchanged.
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Indicates whether or not a property value has changed.
		/// </summary>
		/// <returns>boolean</returns>
		public bool HasDataChanged()
		{
			// The same comparison as IsPropertyChanged, across all columns at once; each line is
			// skipped once retVal is true.
			bool retVal = false;
			if (_originalData == null)
				return true;

			retVal = retVal || !(entityData.IdActivo == _originalData.IdActivo);
		    retVal = retVal || !(entityData.IdActivoModelo == _originalData.IdActivoModelo);
			retVal = retVal || entityData.Activo != _originalData.Activo;
			retVal = retVal || entityData.DescripcionActivo != _originalData.DescripcionActivo;
		    retVal = retVal || !(entityData.IdTipoActivo == _originalData.IdTipoActivo);
			retVal = retVal || entityData.Marca != _originalData.Marca;
			retVal = retVal || entityData.Modelo != _originalData.Modelo;
			retVal = retVal || entityData.Referencia != _originalData.Referencia;
			retVal = retVal || entityData.FechaAlta != _originalData.FechaAlta;
			retVal = retVal || entityData.FechaBaja != _originalData.FechaBaja;
		    retVal = retVal || !(entityData.EsModelo == _originalData.EsModelo);
		    retVal = retVal || !(entityData.IdSysObject == _originalData.IdSysObject);
			retVal = retVal || entityData.CosteAmortizacion != _originalData.CosteAmortizacion;
			retVal = retVal || entityData.FechaAmortizacion != _originalData.FechaAmortizacion;
		    retVal = retVal || !(entityData.PeriodoGarantia == _originalData.PeriodoGarantia);
			retVal = retVal || entityData.FechaFinGarantia != _originalData.FechaFinGarantia;
			retVal = retVal || entityData.DescripcionGarantia != _originalData.DescripcionGarantia;
			retVal = retVal || entityData.IdArticulo != _originalData.IdArticulo;
			retVal = retVal || entityData.NodePath != _originalData.NodePath;
		    retVal = retVal || !(entityData.NodeDepth == _originalData.NodeDepth);
			retVal = retVal || entityData.NodosConectado != _originalData.NodosConectado;
			retVal = retVal || entityData.FechaInicioMantenimiento != _originalData.FechaInicioMantenimiento;
			retVal = retVal || entityData.FechaFinMantenimiento != _originalData.FechaFinMantenimiento;
		    retVal = retVal || !(entityData.CuentaMantenimiento == _originalData.CuentaMantenimiento);
		    retVal = retVal || !(entityData.SituacionActivo == _originalData.SituacionActivo);
		    retVal = retVal || !(entityData.Orden == _originalData.Orden);
		    retVal = retVal || !(entityData.IdSysAlmacen == _originalData.IdSysAlmacen);
		    retVal = retVal || !(entityData.Bloqueado == _originalData.Bloqueado);
			return retVal;
		}
		#endregion
		
		#region Equals Method
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets a copy of the original entity as read from the database.
		/// </summary>
		/// <returns></returns>
		public Activo GetOriginalEntity()
		{
			// The original is rebuilt from the snapshot's column values only. Linked records and
			// lists are not taken from it, and the result keeps the Added state from CreateActivo.
			if (this._originalData != null)
				return CreateActivo(this._originalData.IdActivo, this._originalData.IdActivoModelo, this._originalData.Activo, this._originalData.DescripcionActivo, this._originalData.IdTipoActivo, this._originalData.Marca, this._originalData.Modelo, this._originalData.Referencia, this._originalData.FechaAlta, this._originalData.FechaBaja, this._originalData.EsModelo, this._originalData.IdSysObject, this._originalData.CosteAmortizacion, this._originalData.FechaAmortizacion, this._originalData.PeriodoGarantia, this._originalData.FechaFinGarantia, this._originalData.DescripcionGarantia, this._originalData.IdArticulo, this._originalData.NodePath, this._originalData.NodeDepth, this._originalData.NodosConectado, this._originalData.FechaInicioMantenimiento, this._originalData.FechaFinMantenimiento, this._originalData.CuentaMantenimiento, this._originalData.SituacionActivo, this._originalData.Orden, this._originalData.IdSysAlmacen, this._originalData.Bloqueado);
			else
				return Clone() as Activo;
		}
		#endregion

		#region Static ValueEquals
		/// <summary>
		/// Compares two objects for equality.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and any type other than ActivoBase compare as not equal. Equality
			// compares values, not references.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ActivoBase)
			{
				return ValueEquals(this, (ActivoBase)Object1);
			}
			else
			{
				return false;
			}					
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Built from the same columns that ValueEquals compares, so equal entities give equal
			// hashes. A null nullable or string is hashed as the empty string, and a nullable with
			// a value is hashed through its ToString text. XOR lets equal hashes cancel out, so
			// collisions between different rows are possible. The hash changes whenever a column
			// changes.
			return (IdActivo.GetHashCode() ^ (!IdActivoModelo.HasValue ? string.Empty : IdActivoModelo.ToString()).GetHashCode() ^ (this.Activo == null ? string.Empty : this.Activo.ToString()).GetHashCode() ^ (DescripcionActivo == null ? string.Empty : DescripcionActivo.ToString()).GetHashCode() ^ IdTipoActivo.GetHashCode() ^ (Marca == null ? string.Empty : Marca.ToString()).GetHashCode() ^ (Modelo == null ? string.Empty : Modelo.ToString()).GetHashCode() ^ (Referencia == null ? string.Empty : Referencia.ToString()).GetHashCode() ^ FechaAlta.GetHashCode() ^ (!FechaBaja.HasValue ? string.Empty : FechaBaja.ToString()).GetHashCode() ^ EsModelo.GetHashCode() ^ IdSysObject.GetHashCode() ^ CosteAmortizacion.GetHashCode() ^ (!FechaAmortizacion.HasValue ? string.Empty : FechaAmortizacion.ToString()).GetHashCode() ^ PeriodoGarantia.GetHashCode() ^ (!FechaFinGarantia.HasValue ? string.Empty : FechaFinGarantia.ToString()).GetHashCode() ^ (DescripcionGarantia == null ? string.Empty : DescripcionGarantia.ToString()).GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ (NodePath == null ? string.Empty : NodePath.ToString()).GetHashCode() ^ NodeDepth.GetHashCode() ^ (NodosConectado == null ? string.Empty : NodosConectado.ToString()).GetHashCode() ^ (!FechaInicioMantenimiento.HasValue ? string.Empty : FechaInicioMantenimiento.ToString()).GetHashCode() ^ (!FechaFinMantenimiento.HasValue ? string.Empty : FechaFinMantenimiento.ToString()).GetHashCode() ^ (!CuentaMantenimiento.HasValue ? string.Empty : CuentaMantenimiento.ToString()).GetHashCode() ^ this.SituacionActivo.GetHashCode() ^ Orden.GetHashCode() ^ (!IdSysAlmacen.HasValue ? string.Empty : IdSysAlmacen.ToString()).GetHashCode() ^ (!Bloqueado.HasValue ? string.Empty : Bloqueado.ToString()).GetHashCode());
		}

		/// <summary>
		/// Compares two <see cref="Activo"/> objects.
		/// </summary>
		public virtual bool Equals(ActivoBase toObject)
		{
			// A null argument gives false without calling ValueEquals.
			if (toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two <see cref="Activo"/> objects.
		/// </summary>
		public static bool ValueEquals(ActivoBase Object1, ActivoBase Object2)
		{
			// Two nulls are equal; exactly one null makes them unequal.
			if (Object1 == null && Object2 == null) 
				return true;

			else if ((Object1 == null && Object2 != null) 
					||(Object1 != null && Object2 == null))
				return false;
			else
			{
				// Every column is checked even after a difference is found. The result does not
				// depend on the order of the checks.
				bool retVal = true;
			    if (!(Object1.IdActivo == Object2.IdActivo))
					retVal = false;
			    
				// Both set: compare the values. Exactly one set: not equal. Both null: equal.
				if (Object1.IdActivoModelo != null && Object2.IdActivoModelo != null)
				{
					if (!(Object1.IdActivoModelo == Object2.IdActivoModelo))
						retVal = false;
				}
				else if (Object1.IdActivoModelo == null ^ Object2.IdActivoModelo == null)
                {
                    retVal = false;
                }

				// Strings are compared by value and case-sensitively, using ordinal string ==.
				if (Object1.Activo != null && Object2.Activo != null)
				{
					if (Object1.Activo != Object2.Activo)
						retVal = false;
				}
				else if (Object1.Activo == null ^ Object2.Activo == null)
                {
                    retVal = false;
                }

				if (Object1.DescripcionActivo != null && Object2.DescripcionActivo != null)
				{
					if (Object1.DescripcionActivo != Object2.DescripcionActivo)
						retVal = false;
				}
				else if (Object1.DescripcionActivo == null ^ Object2.DescripcionActivo == null)
                {
                    retVal = false;
                }

			    if (!(Object1.IdTipoActivo == Object2.IdTipoActivo))
					retVal = false;
			    
				if (Object1.Marca != null && Object2.Marca != null)
				{
					if (Object1.Marca != Object2.Marca)
						retVal = false;
				}
				else if (Object1.Marca == null ^ Object2.Marca == null)
                {
                    retVal = false;
                }

				if (Object1.Modelo != null && Object2.Modelo != null)
				{
					if (Object1.Modelo != Object2.Modelo)
						retVal = false;
				}
				else if (Object1.Modelo == null ^ Object2.Modelo == null)
                {
                    retVal = false;
                }

				if (Object1.Referencia != null && Object2.Referencia != null)
				{
					if (Object1.Referencia != Object2.Referencia)
						retVal = false;
				}
				else if (Object1.Referencia == null ^ Object2.Referencia == null)
                {
                    retVal = false;
                }

				// FechaAlta compares full DateTime ticks, so two dates on the same day but at
				// different times are not equal.
				if (Object1.FechaAlta != Object2.FechaAlta)
					retVal = false;
				
				if (Object1.FechaBaja != null && Object2.FechaBaja != null)
				{
					if (Object1.FechaBaja != Object2.FechaBaja)
						retVal = false;
				}
				else if (Object1.FechaBaja == null ^ Object2.FechaBaja == null)
                {
                    retVal = false;
                }

			    if (!(Object1.EsModelo == Object2.EsModelo))
					retVal = false;
			    
			    if (!(Object1.IdSysObject == Object2.IdSysObject))
					retVal = false;
			    			
			    // Decimal compares numeric value, so 1.0 and 1.00 are equal here.
			    if (Object1.CosteAmortizacion != Object2.CosteAmortizacion)
					retVal = false;
				
				if (Object1.FechaAmortizacion != null && Object2.FechaAmortizacion != null)
				{
					if (Object1.FechaAmortizacion != Object2.FechaAmortizacion)
						retVal = false;
				}
				else if (Object1.FechaAmortizacion == null ^ Object2.FechaAmortizacion == null)
                {
                    retVal = false;
                }

			    if (!(Object1.PeriodoGarantia == Object2.PeriodoGarantia))
					retVal = false;
			    
				if (Object1.FechaFinGarantia != null && Object2.FechaFinGarantia != null)
				{
					if (Object1.FechaFinGarantia != Object2.FechaFinGarantia)
						retVal = false;
				}
				else if (Object1.FechaFinGarantia == null ^ Object2.FechaFinGarantia == null)
                {
                    retVal = false;
                }

				if (Object1.DescripcionGarantia != null && Object2.DescripcionGarantia != null)
				{
					if (Object1.DescripcionGarantia != Object2.DescripcionGarantia)
						retVal = false;
				}
				else if (Object1.DescripcionGarantia == null ^ Object2.DescripcionGarantia == null)
                {
                    retVal = false;
                }

				if (Object1.IdArticulo != null && Object2.IdArticulo != null)
				{
					if (Object1.IdArticulo != Object2.IdArticulo)
						retVal = false;
				}
				else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
                {
                    retVal = false;
                }

				if (Object1.NodePath != null && Object2.NodePath != null)
				{
					if (Object1.NodePath != Object2.NodePath)
						retVal = false;
				}
				else if (Object1.NodePath == null ^ Object2.NodePath == null)
                {
                    retVal = false;
                }

			    if (!(Object1.NodeDepth == Object2.NodeDepth))
					retVal = false;
			    
				if (Object1.NodosConectado != null && Object2.NodosConectado != null)
				{
					if (Object1.NodosConectado != Object2.NodosConectado)
						retVal = false;
				}
				else if (Object1.NodosConectado == null ^ Object2.NodosConectado == null)
                {
                    retVal = false;
                }

				if (Object1.FechaInicioMantenimiento != null && Object2.FechaInicioMantenimiento != null)
				{
					if (Object1.FechaInicioMantenimiento != Object2.FechaInicioMantenimiento)
						retVal = false;
				}
				else if (Object1.FechaInicioMantenimiento == null ^ Object2.FechaInicioMantenimiento == null)
                {
                    retVal = false;
                }

				if (Object1.FechaFinMantenimiento != null && Object2.FechaFinMantenimiento != null)
				{
					if (Object1.FechaFinMantenimiento != Object2.FechaFinMantenimiento)
						retVal = false;
				}
				else if (Object1.FechaFinMantenimiento == null ^ Object2.FechaFinMantenimiento == null)
                {
                    retVal = false;
                }

				if (Object1.CuentaMantenimiento != null && Object2.CuentaMantenimiento != null)
				{
					if (Object1.CuentaMantenimiento != Object2.CuentaMantenimiento)
						retVal = false;
				}
				else if (Object1.CuentaMantenimiento == null ^ Object2.CuentaMantenimiento == null)
                {
                    retVal = false;
                }

			    if (!(Object1.SituacionActivo == Object2.SituacionActivo))
					retVal = false;
			    
			    if (!(Object1.Orden == Object2.Orden))
					retVal = false;
			    
				if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
				{
					if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
						retVal = false;
				}
				else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)
                {
                    retVal = false;
                }

				if (Object1.Bloqueado != null && Object2.Bloqueado != null)
				{
					if (Object1.Bloqueado != Object2.Bloqueado)
						retVal = false;
				}
				else if (Object1.Bloqueado == null ^ Object2.Bloqueado == null)
                {
                    retVal = false;
                }

				return retVal;
			}	
		}
		#endregion
		#endregion Equals Method

		#region ToString Method
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Invariant culture for the layout. Index {29} puts the runtime type name first, and
			// {28} puts a new line before each "- Name: value" entry. Null values appear as empty
			// text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{29}{28}- IdActivo: {0}{28}- IdActivoModelo: {1}{28}- Activo: {2}{28}- DescripcionActivo: {3}{28}- IdTipoActivo: {4}{28}- Marca: {5}{28}- Modelo: {6}{28}- Referencia: {7}{28}- FechaAlta: {8}{28}- FechaBaja: {9}{28}- EsModelo: {10}{28}- IdSysObject: {11}{28}- CosteAmortizacion: {12}{28}- FechaAmortizacion: {13}{28}- PeriodoGarantia: {14}{28}- FechaFinGarantia: {15}{28}- DescripcionGarantia: {16}{28}- IdArticulo: {17}{28}- NodePath: {18}{28}- NodeDepth: {19}{28}- NodosConectado: {20}{28}- FechaInicioMantenimiento: {21}{28}- FechaFinMantenimiento: {22}{28}- CuentaMantenimiento: {23}{28}- SituacionActivo: {24}{28}- Orden: {25}{28}- IdSysAlmacen: {26}{28}- Bloqueado: {27}{28}",
				this.IdActivo,
				(!this.IdActivoModelo.HasValue) ? string.Empty : this.IdActivoModelo.ToString(),
				(this.Activo == null) ? string.Empty : this.Activo.ToString(),
				(this.DescripcionActivo == null) ? string.Empty : this.DescripcionActivo.ToString(),
				this.IdTipoActivo,
				(this.Marca == null) ? string.Empty : this.Marca.ToString(),
				(this.Modelo == null) ? string.Empty : this.Modelo.ToString(),
				(this.Referencia == null) ? string.Empty : this.Referencia.ToString(),
				this.FechaAlta,
				(!this.FechaBaja.HasValue) ? string.Empty : this.FechaBaja.ToString(),
				this.EsModelo,
				this.IdSysObject,
				this.CosteAmortizacion,
				(!this.FechaAmortizacion.HasValue) ? string.Empty : this.FechaAmortizacion.ToString(),
				this.PeriodoGarantia,
				(!this.FechaFinGarantia.HasValue) ? string.Empty : this.FechaFinGarantia.ToString(),
				(this.DescripcionGarantia == null) ? string.Empty : this.DescripcionGarantia.ToString(),
				(this.IdArticulo == null) ? string.Empty : this.IdArticulo.ToString(),
				(this.NodePath == null) ? string.Empty : this.NodePath.ToString(),
				this.NodeDepth,
				(this.NodosConectado == null) ? string.Empty : this.NodosConectado.ToString(),
				(!this.FechaInicioMantenimiento.HasValue) ? string.Empty : this.FechaInicioMantenimiento.ToString(),
				(!this.FechaFinMantenimiento.HasValue) ? string.Empty : this.FechaFinMantenimiento.ToString(),
				(!this.CuentaMantenimiento.HasValue) ? string.Empty : this.CuentaMantenimiento.ToString(),
				this.SituacionActivo,
				this.Orden,
				(!this.IdSysAlmacen.HasValue) ? string.Empty : this.IdSysAlmacen.ToString(),
				(!this.Bloqueado.HasValue) ? string.Empty : this.Bloqueado.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#endregion
		
		#region IDisposable
		[XmlIgnore, System.Xml.Serialization.SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Site storage for IComponent. This class never reads it.
			get { return _site; }
			set { _site = value; }
		}
		System.ComponentModel.ISite _site = null;
		
		
		public virtual void Dispose()
		{
            // The parent list link is cleared before the Disposed event, so handlers see no
            // parent.
            this.parentCollection = null;
			// Mark that this object has been disposed!
			Dispose(true);
			
			// Unregister with garbage collector
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the
		/// runtime from inside the finalizer and you should not reference
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event fires only on the disposing path.
			if (disposing)
			{
				// dispose event			
				EventHandler handler = Disposed;
				// Each call raises Disposed again; nothing records that disposal already happened.
				if (handler != null) handler(this, EventArgs.Empty);			
			}
		}
		
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no Disposed handlers.
		/// </summary>
		[field: NonSerialized] public event EventHandler Disposed;
		#endregion
	}
} // end namespace
