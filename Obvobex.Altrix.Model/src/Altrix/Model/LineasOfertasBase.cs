/*
 * Holds the column values of one offer line in a nested LineasOfertasEntityData record and tracks
 * edits made to them. Each property setter writes into the current record and moves EntityState
 * from Unchanged to Changed. It then raises ColumnChanging, ColumnChanged and PropertyChanged, and
 * ColumnChanged also notifies the owning TList when events are not suppressed and no edit is open.
 * IEditableObject keeps a backup record between BeginEdit and CancelEdit or EndEdit. AcceptChanges
 * keeps a separate snapshot that CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity read. Copy clones the entity and its related source entities, passing one
 * dictionary along so that a copy already recorded there is reused.
 */
#region
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base Entity for LineasOfertas. Use this class to customize entity
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class LineasOfertasBase : EntityBase, ILineasOfertas, IEntityId<LineasOfertasKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current values of every column plus the EntityState. Every property getter and setter
		/// goes through this object, and CancelEdit and CancelChanges replace it wholesale, so code
		/// holding a reference to the old record stops seeing the entity's changes.
		/// </summary>
		private LineasOfertasEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges. It stays null until the first AcceptChanges; while it
		/// is null, IsPropertyChanged and HasDataChanged answer true and GetOriginalEntity falls
		/// back to cloning the current entity.
		/// </summary>
		private LineasOfertasEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by the first BeginEdit and put back by CancelEdit; EndEdit and
		/// CancelEdit reset it to null.
		/// </summary>
		private LineasOfertasEntityData backupData;

        /// <summary>
        /// Cached by the EntityTrackingKey getter on first read; later changes to IdLineaOferta do
        /// not rebuild it.
        /// </summary>
        private String entityTrackingKey;
        /// <summary>
        /// Excluded from binary serialization, so a deserialized entity has no owner until
        /// ParentCollection is assigned again; CancelEdit and OnEntityChanged both skip their work
        /// while it is null.
        /// </summary>
        [NonSerialized]
        private TList<LineasOfertas> parentCollection;
        /// <summary>
        /// Created lazily by the EntityId getter; the IdLineaOferta setter pushes each new value
        /// into it.
        /// </summary>
        private LineasOfertasKey _entityId;
		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit. While it is set, further
		/// BeginEdit calls keep the first backup and OnEntityChanged stays silent.
		/// </summary>
		private bool inTxn = false;

		#endregion Variable Declarations

		#region Events

		/// <summary>
		/// Static, so one subscription covers every instance of the type, and the handler stays
		/// referenced by the type until it unsubscribes. It is raised at the end of
		/// AddValidationRules so handlers can add rules after the built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a change is being made to a column value
		/// </summary>
		[field: NonSerializedAttribute()]
		public event LineasOfertasEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires when the value in a column has changed
		/// </summary>
		[field: NonSerializedAttribute()]
		public event LineasOfertasEventHandler ColumnChanged;

		#endregion Events

		#region Constructors

		/// <summary>
		/// A new entity starts from a default record whose state is Added, with no backup and no
		/// accepted snapshot.
		/// </summary>
		public LineasOfertasBase()
		{
			entityData = new LineasOfertasEntityData();
			backupData = null;
		}

		/// <summary>
		/// Runs the parameterless constructor first, then assigns through the property setters, so
		/// each argument that differs from its default raises the change events. Because the record
		/// starts as Added, no setter moves it to Changed; passing 0 for EjercicioOferta raises
		/// nothing because the setter sees an equal value.
		/// </summary>
		public LineasOfertasBase(string _idOferta, Int32 _ejercicioOferta, Int64 _idLineaOferta, string _idArticulo, string _descripcionArticulo, Decimal _unidades, Decimal _precioVenta, Decimal _baseImponible, Decimal _importeTotal, Decimal _importeIVA, Boolean _iVAIncluido, Decimal _precioCompetencia, string _observacionesLinea, string _idUnidadBase, string _idTipoIVA, Int64? _idSysOferta, string _idUnidadPrecio, Decimal _precioCoste, Int64? _idSysArticuloEmpresa, Int64? _idEmpresaCompetencia, Int64? _idTarifa) : this ()
		{
			IdOferta = _idOferta;
			EjercicioOferta = _ejercicioOferta;
			IdLineaOferta = _idLineaOferta;
			IdArticulo = _idArticulo;
			DescripcionArticulo = _descripcionArticulo;
			Unidades = _unidades;
			PrecioVenta = _precioVenta;
			BaseImponible = _baseImponible;
			ImporteTotal = _importeTotal;
			ImporteIVA = _importeIVA;
			IVAIncluido = _iVAIncluido;
			PrecioCompetencia = _precioCompetencia;
			ObservacionesLinea = _observacionesLinea;
			IdUnidadBase = _idUnidadBase;
			IdTipoIVA = _idTipoIVA;
			IdSysOferta = _idSysOferta;
			IdUnidadPrecio = _idUnidadPrecio;
			PrecioCoste = _precioCoste;
			IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			IdEmpresaCompetencia = _idEmpresaCompetencia;
			IdTarifa = _idTarifa;
		}

		#endregion Constructors

		#region Static Factory methods

        /// <summary>
        /// Builds the concrete LineasOfertas through its parameterless constructor and the same
        /// setters, so the result is in state Added. Only the listed columns are set;
        /// OriginalIdLineaOferta, source entities and custom fields keep their defaults.
        /// GetOriginalEntity relies on this factory.
        /// </summary>
        public static LineasOfertas CreateLineasOfertas(string _idOferta, Int32 _ejercicioOferta, Int64 _idLineaOferta, string _idArticulo, string _descripcionArticulo, Decimal _unidades, Decimal _precioVenta, Decimal _baseImponible, Decimal _importeTotal, Decimal _importeIVA, Boolean _iVAIncluido, Decimal _precioCompetencia, string _observacionesLinea, string _idUnidadBase, string _idTipoIVA, Int64? _idSysOferta, string _idUnidadPrecio, Decimal _precioCoste, Int64? _idSysArticuloEmpresa, Int64? _idEmpresaCompetencia, Int64? _idTarifa)
		{
			LineasOfertas newLineasOfertas = new LineasOfertas();
			newLineasOfertas.IdOferta = _idOferta;
			newLineasOfertas.EjercicioOferta = _ejercicioOferta;
			newLineasOfertas.IdLineaOferta = _idLineaOferta;
			newLineasOfertas.IdArticulo = _idArticulo;
			newLineasOfertas.DescripcionArticulo = _descripcionArticulo;
			newLineasOfertas.Unidades = _unidades;
			newLineasOfertas.PrecioVenta = _precioVenta;
			newLineasOfertas.BaseImponible = _baseImponible;
			newLineasOfertas.ImporteTotal = _importeTotal;
			newLineasOfertas.ImporteIVA = _importeIVA;
			newLineasOfertas.IVAIncluido = _iVAIncluido;
			newLineasOfertas.PrecioCompetencia = _precioCompetencia;
			newLineasOfertas.ObservacionesLinea = _observacionesLinea;
			newLineasOfertas.IdUnidadBase = _idUnidadBase;
			newLineasOfertas.IdTipoIVA = _idTipoIVA;
			newLineasOfertas.IdSysOferta = _idSysOferta;
			newLineasOfertas.IdUnidadPrecio = _idUnidadPrecio;
			newLineasOfertas.PrecioCoste = _precioCoste;
			newLineasOfertas.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newLineasOfertas.IdEmpresaCompetencia = _idEmpresaCompetencia;
			newLineasOfertas.IdTarifa = _idTarifa;
			return newLineasOfertas;
		}

		#endregion Static Factory methods

		#region Properties	
	
		/// <summary>
		/// Every column setter below follows the same order: return early on an equal value, raise
		/// ColumnChanging with the old value, store, promote Unchanged to Changed, then raise
		/// ColumnChanged with the new value and PropertyChanged. String equality here is by
		/// content, so assigning "OF1" over "OF1" raises nothing and leaves the state alone.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string IdOferta
		{
			get { return entityData.IdOferta; }
			
			set
			{
				if (entityData.IdOferta == value)
					return;

				// Handlers see the value that is about to be replaced, since the assignment
				// happens on the next line.
				OnColumnChanging(LineasOfertasColumn.IdOferta, entityData.IdOferta);
				entityData.IdOferta = value;
				// Only Unchanged is promoted. An Added or Deleted entity keeps its state, so
				// editing a freshly created line leaves it Added.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// Handlers receive the value now stored; this call also reaches OnEntityChanged,
				// which may notify the owning collection.
				OnColumnChanged(LineasOfertasColumn.IdOferta, entityData.IdOferta);
				OnPropertyChanged("IdOferta");
			}
		}	
	
		/// <summary>
		/// Same setter pattern as IdOferta, comparing plain int values.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual int EjercicioOferta
		{
			get { return entityData.EjercicioOferta; }
			
			set
			{
				if (entityData.EjercicioOferta == value)
					return;

				OnColumnChanging(LineasOfertasColumn.EjercicioOferta, entityData.EjercicioOferta);
				entityData.EjercicioOferta = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.EjercicioOferta, entityData.EjercicioOferta);
				OnPropertyChanged("EjercicioOferta");
			}
		}	
	
		/// <summary>
		/// Besides the usual pattern, the setter mirrors the value into EntityId, and the getter of
		/// EntityId creates the key object on first use.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual long IdLineaOferta
		{
			get { return entityData.IdLineaOferta; }
			
			set
			{
				if (entityData.IdLineaOferta == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdLineaOferta, entityData.IdLineaOferta);
				entityData.IdLineaOferta = value;
				// Keeps the key object in step with the column. EntityTrackingKey is not rebuilt
				// here, so a key already cached keeps the old number.
				EntityId.IdLineaOferta = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdLineaOferta, entityData.IdLineaOferta);
				OnPropertyChanged("IdLineaOferta");
			}
		}
		
		/// <summary>
		/// Plain pass-through with no events and no state change. The IdLineaOferta setter does not
		/// update it; Copy and the record's Clone carry it across unchanged.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual long OriginalIdLineaOferta
		{
			get { return entityData.OriginalIdLineaOferta; }
			
			set
			{
				entityData.OriginalIdLineaOferta = value;
			}
		}	
	
		/// <summary>
		/// Same setter pattern; AddValidationRules requires this column to be non-null and at most
		/// 20 characters.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}	
	
		/// <summary>
		/// Defaults to null in a new record; validation caps it at 150 characters but allows null.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;

				OnColumnChanging(LineasOfertasColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}	
	
		/// <summary>
		/// Decimal equality compares numeric value, so setting 1.00m over a stored 1.0m counts as
		/// equal and raises no events.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineasOfertasColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}	
	
		/// <summary>
		/// Same setter pattern as Unidades, with decimal value equality.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal PrecioVenta
		{
			get { return entityData.PrecioVenta; }
			
			set
			{
				if (entityData.PrecioVenta == value)
					return;

				OnColumnChanging(LineasOfertasColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}	
	
		/// <summary>
		/// Same setter pattern; the value is stored as given and nothing in this class derives it
		/// from the other amounts.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal BaseImponible
		{
			get { return entityData.BaseImponible; }
			
			set
			{
				if (entityData.BaseImponible == value)
					return;

				OnColumnChanging(LineasOfertasColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}	
	
		/// <summary>
		/// Stored as given; this class does not recompute it from BaseImponible and ImporteIVA when
		/// those change.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			
			set
			{
				if (entityData.ImporteTotal == value)
					return;

				OnColumnChanging(LineasOfertasColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}	
	
		/// <summary>
		/// Same setter pattern, with decimal value equality.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal ImporteIVA
		{
			get { return entityData.ImporteIVA; }
			
			set
			{
				if (entityData.ImporteIVA == value)
					return;

				OnColumnChanging(LineasOfertasColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}	
	
		/// <summary>
		/// Same setter pattern; changing false to true counts as a change and promotes an Unchanged
		/// entity.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual bool IVAIncluido
		{
			get { return entityData.IVAIncluido; }
			
			set
			{
				if (entityData.IVAIncluido == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IVAIncluido, entityData.IVAIncluido);
				entityData.IVAIncluido = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}	
	
		/// <summary>
		/// Same setter pattern, with decimal value equality.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal PrecioCompetencia
		{
			get { return entityData.PrecioCompetencia; }
			
			set
			{
				if (entityData.PrecioCompetencia == value)
					return;

				OnColumnChanging(LineasOfertasColumn.PrecioCompetencia, entityData.PrecioCompetencia);
				entityData.PrecioCompetencia = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.PrecioCompetencia, entityData.PrecioCompetencia);
				OnPropertyChanged("PrecioCompetencia");
			}
		}	
	
		/// <summary>
		/// Defaults to null; validation caps it at 2048 characters.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }
			
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;

				OnColumnChanging(LineasOfertasColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}	
	
		/// <summary>
		/// Defaults to null and is capped at 10 characters; IdUnidadBaseSource holds the related
		/// entity, which this setter does not touch.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
	
		/// <summary>
		/// Defaults to null and is capped at 10 characters; IdTipoIVASource is not updated by this
		/// setter.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string IdTipoIVA
		{
			get { return entityData.IdTipoIVA; }
			
			set
			{
				if (entityData.IdTipoIVA == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdTipoIVA, entityData.IdTipoIVA);
				entityData.IdTipoIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}	
	
		/// <summary>
		/// Nullable comparison treats two nulls as equal and null against any number as different,
		/// so going from null to 5 raises the events while null to null does not.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual Int64? IdSysOferta
		{
			get { return entityData.IdSysOferta; }
			
			set
			{
				if (entityData.IdSysOferta == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdSysOferta, entityData.IdSysOferta);
				entityData.IdSysOferta = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdSysOferta, entityData.IdSysOferta);
				OnPropertyChanged("IdSysOferta");
			}
		}	
	
		/// <summary>
		/// Defaults to null and is capped at 10 characters; unlike IdUnidadBase it has no matching
		/// source property.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}	
	
		/// <summary>
		/// Same setter pattern, with decimal value equality.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			
			set
			{
				if (entityData.PrecioCoste == value)
					return;

				OnColumnChanging(LineasOfertasColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}	
	
		/// <summary>
		/// Nullable setter; the related entity in IdSysArticuloEmpresaSource is not changed when
		/// this id changes.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual Int64? IdSysArticuloEmpresa
		{
			get { return entityData.IdSysArticuloEmpresa; }
			
			set
			{
				if (entityData.IdSysArticuloEmpresa == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}	
	
		/// <summary>
		/// Nullable setter; IdEmpresaCompetenciaSource is left as it is when this id changes.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual Int64? IdEmpresaCompetencia
		{
			get { return entityData.IdEmpresaCompetencia; }
			
			set
			{
				if (entityData.IdEmpresaCompetencia == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdEmpresaCompetencia, entityData.IdEmpresaCompetencia);
				entityData.IdEmpresaCompetencia = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdEmpresaCompetencia, entityData.IdEmpresaCompetencia);
				OnPropertyChanged("IdEmpresaCompetencia");
			}
		}	
	
		/// <summary>
		/// Nullable setter; IdTarifaSource is left as it is when this id changes.
		/// </summary>
		[DescriptionAttribute("")]
		[System.ComponentModel.BindableAttribute(true)]
		public virtual Int64? IdTarifa
		{
			get { return entityData.IdTarifa; }
			
			set
			{
				if (entityData.IdTarifa == value)
					return;

				OnColumnChanging(LineasOfertasColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineasOfertasColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}	

		#endregion Properties
		
		#region Source Properties
		/// <summary>
		/// Source properties store related entity objects inside entityData, so CancelEdit and
		/// CancelChanges swap them together with the column values. Setting one raises no events,
		/// leaves EntityState alone and does not update the matching id column; XmlIgnore keeps
		/// them out of XML output.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return entityData.IdSysArticuloEmpresaSource; }
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Empresas IdEmpresaCompetenciaSource
		{
			get { return entityData.IdEmpresaCompetenciaSource; }
			set { entityData.IdEmpresaCompetenciaSource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Ofertas IdSysOfertaSource
		{
			get { return entityData.IdSysOfertaSource; }
			set { entityData.IdSysOfertaSource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TipoIVA IdTipoIVASource
		{
			get { return entityData.IdTipoIVASource; }
			set { entityData.IdTipoIVASource = value; }
		}
		/// <summary>
		/// Same pass-through into the current record as the other source properties.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion Source Properties

		#region Validation Rules
		/// <summary>
		/// Add Validation Rules for the Entity and it's properties
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdOferta and IdArticulo must be non-null; the other strings are only
			// length-capped, and numeric or boolean columns get no rule. An IdOferta of 16
			// characters breaks the 15-character limit. Because a new record starts these two as
			// empty strings, a fresh entity passes the NotNull rules.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdOferta", "Id Oferta"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOferta", "Id Oferta", 15));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			
			// Raised after the built-in rules are registered, so handlers add to them rather than
			// replace them; the null check skips the call when no handler is subscribed.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion Validation Rules

		#region Public Properties
		
		/// <summary>
		/// Returns the table name for the entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]		
		public override string TableName
		{
			// Fixed name, independent of the runtime type.
			get { return "LineasOfertas"; }
		}
		/// <summary>
		/// Returns an array of columnames for the entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is built on every read, so a caller that modifies it does not affect
				// later reads. The order follows the constructor and factory parameters, and
				// OriginalIdLineaOferta is not listed.
				string[] columnNames = {
					"IdOferta", 
					"EjercicioOferta", 
					"IdLineaOferta", 
					"IdArticulo", 
					"DescripcionArticulo", 
					"Unidades", 
					"PrecioVenta", 
					"BaseImponible", 
					"ImporteTotal", 
					"ImporteIVA", 
					"IVAIncluido", 
					"PrecioCompetencia", 
					"ObservacionesLinea", 
					"IdUnidadBase", 
					"IdTipoIVA", 
					"IdSysOferta", 
					"IdUnidadPrecio", 
					"PrecioCoste", 
					"IdSysArticuloEmpresa", 
					"IdEmpresaCompetencia", 
					"IdTarifa"
				};
				return columnNames;
			}
		}
		
	#endregion Public Properties
	
	#region Methods
		#region Bindable Wrapper Methods
		/// <summary>
		/// Fires when a cancel addnew has occured
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. The delegate is copied to a
		/// local first so that a handler unsubscribing between the null check and the call cannot
		/// cause a null invocation.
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
		
		/// <summary>
		/// Only the first BeginEdit takes a backup. Nested calls keep it, so a later CancelEdit
		/// rolls back to the values held before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// The record's Clone also copies non-null source entities through MakeCopyOf, so
				// the backup owns separate copies of the related objects.
				backupData = entityData.Clone() as LineasOfertasEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open. Restoring the backup raises no column or property
		/// events for the values it puts back.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// EntityState lives in the record, so it is restored as well. An Unchanged entity
				// that became Changed during the edit is Unchanged again afterwards.
				this.entityData = backupData as LineasOfertasEntityData;
				backupData = null;
				inTxn = false;
				// bindingIsNew is inherited; when it is set, a row that binding has just added and
				// then cancelled is taken out of its owning collection.
				if (bindingIsNew) 
				{
					if (parentCollection != null)
						parentCollection.Remove((LineasOfertas)this);
				}
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open; it keeps the edited values and discards the backup.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;
				
				// IsDirty is inherited. A dirty new binding row becomes Added; otherwise only
				// Unchanged is promoted to Changed.
				if (IsDirty)
                {
                    if (bindingIsNew)
                    {
                       EntityState = EntityState.Added;
					   bindingIsNew = false;
                    }					
                    else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
                }
            
				// Cleared even when nothing changed, so a row that was confirmed without edits is
				// no longer treated as new by a later CancelEdit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// The setter uses an as-cast, so assigning anything other than a TList of LineasOfertas
		/// stores null and detaches the entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<LineasOfertas>; }
		}
		
		/// <summary>
		/// Reports a change to the owner only when events are not suppressed, no edit is open and
		/// an owner is set. Column changes made between BeginEdit and EndEdit are therefore not
		/// reported one by one.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineasOfertas);
			}
		}
		#endregion Bindable Wrapper Methods

	#region Clone Methods

		/// <summary>
		/// Builds a LineasOfertas copy of the columns, source entities, custom fields and state.
		/// The dictionary maps originals to copies so that an object reached twice in one copy
		/// operation can share one copy.
		/// </summary>
		protected virtual LineasOfertas Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// A top-level call passes null, so each such call starts with its own dictionary.
				existingCopies = new Hashtable();
			}
			LineasOfertas copy = new LineasOfertas();
			// Registers this entity before its sources are copied, so a related entity cloned with
			// the same dictionary can find this copy instead of copying the line again.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise no ColumnChanging or ColumnChanged
			// events and do not notify an owner, since the copy has none.
			copy.SuppressEntityEvents = true;
			copy.IdOferta = IdOferta;
			copy.EjercicioOferta = EjercicioOferta;
			copy.IdLineaOferta = IdLineaOferta;
			copy.OriginalIdLineaOferta = OriginalIdLineaOferta;
			copy.IdArticulo = IdArticulo;
			copy.DescripcionArticulo = DescripcionArticulo;
			copy.Unidades = Unidades;
			copy.PrecioVenta = PrecioVenta;
			copy.BaseImponible = BaseImponible;
			copy.ImporteTotal = ImporteTotal;
			copy.ImporteIVA = ImporteIVA;
			copy.IVAIncluido = IVAIncluido;
			copy.PrecioCompetencia = PrecioCompetencia;
			copy.ObservacionesLinea = ObservacionesLinea;
			copy.IdUnidadBase = IdUnidadBase;
			copy.IdTipoIVA = IdTipoIVA;
			copy.IdSysOferta = IdSysOferta;
			copy.IdUnidadPrecio = IdUnidadPrecio;
			copy.PrecioCoste = PrecioCoste;
			copy.IdSysArticuloEmpresa = IdSysArticuloEmpresa;
			copy.IdEmpresaCompetencia = IdEmpresaCompetencia;
			copy.IdTarifa = IdTarifa;
			// source entities
			if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
				copy.IdSysArticuloEmpresaSource = existingCopies[IdSysArticuloEmpresaSource] as ArticuloEmpresa;
			else
				copy.IdSysArticuloEmpresaSource = MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
			// Same reuse-or-clone step as the previous source.
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			// Same reuse-or-clone step as the previous sources.
			if (IdEmpresaCompetenciaSource != null && existingCopies.Contains(IdEmpresaCompetenciaSource))
				copy.IdEmpresaCompetenciaSource = existingCopies[IdEmpresaCompetenciaSource] as Empresas;
			else
				copy.IdEmpresaCompetenciaSource = MakeCopyOf(this.IdEmpresaCompetenciaSource, existingCopies) as Empresas;
			// Same reuse-or-clone step as the previous sources.
			if (IdSysOfertaSource != null && existingCopies.Contains(IdSysOfertaSource))
				copy.IdSysOfertaSource = existingCopies[IdSysOfertaSource] as Ofertas;
			else
				copy.IdSysOfertaSource = MakeCopyOf(this.IdSysOfertaSource, existingCopies) as Ofertas;
			// Same reuse-or-clone step as the previous sources.
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				copy.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			// Same reuse-or-clone step as the previous sources.
			if (IdTipoIVASource != null && existingCopies.Contains(IdTipoIVASource))
				copy.IdTipoIVASource = existingCopies[IdTipoIVASource] as TipoIVA;
			else
				copy.IdTipoIVASource = MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
			// Same reuse-or-clone step as the previous sources.
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			// CustomFields and SetPropertyValue are inherited; each entry is written to the copy
			// by key name.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is copied after every setter has run, so the copy reports the original's
			// state. _originalData is not copied, so IsPropertyChanged on the copy answers true
			// until it accepts changes.
			copy.EntityState = this.EntityState;
			// Events are turned back on so that later edits to the copy behave like those on any
			// other entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		/// <returns>LineasOfertas Copy</returns>
		public virtual LineasOfertas Copy()
		{
			// Starts a fresh dictionary, so shared related objects are copied once within this
			// call only.
			return this.Copy(null);
		}
			
		
		/// <summary>
		/// Implements ICloneable.Clone
		/// </summary>
		/// <returns>LineasOfertas Copy</returns>
		public object Clone()
    	{
			// ICloneable entry point; it behaves like Copy() with a new dictionary.
			return this.Copy(null);
    	}

		/// <summary>
		/// ICloneableEx entry point. It lets an outer graph copy pass its dictionary in, so this
		/// line and its sources are not copied twice.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// MakeCopyOf Method.
		/// </summary>
		/// <param name="x">Object being copied.</param>
		/// <returns>Copy of the object that was passed</returns>
		public static object MakeCopyOf(object x)
		{ 
			// Null gives null and an ICloneable object gives its own Clone result. Any other
			// object throws NotSupportedException, and the record's Clone() calls this for each
			// non-null source.
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the dictionary reaches nested copies, falls back to plain Clone,
		/// and throws NotSupportedException for anything else. Null returns null, which is why the
		/// callers do not check for it.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// DeepCopy Method - Performs a Deep Copy of the Object.
		/// </summary>
		/// <remarks>
		/// This is a form of Shallow Copy where the the copy happens recursively through all 
		/// the Reference Types.
		/// </remarks>
		/// <returns>DeepCopy of the object.</returns>
		public virtual LineasOfertas DeepCopy()
		{
			// Delegates to EntityHelper.Clone, typed as the concrete LineasOfertas.
			return EntityHelper.Clone(this as LineasOfertas);
		}
		#endregion Clone Methods

		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If the object has an <i>EntityState</i> of <i>Added</i>, then the
		/// object is removed from the <i>EntityCollection</i> collection. If the object as an
		/// <i>EntityState</i> of <i>Changed</i>, then the property values are reverted
		/// back to their original values. If the object's <i>EntityState</i> is already set
		/// to <i>Deleted</i>, then the <i>EntityState</i> is changed back to
		/// <i>Unchanged</i>.
		/// </para>
		/// </remarks>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit first closes any open edit, which can remove a new binding row from its
			// collection. The current record is then replaced by a copy of the accepted snapshot,
			// including the state saved with it. With no snapshot yet, the entity resets to a
			// default record in state Added.
			entityData = null;
			
			if (_originalData != null)
			{
				// Cloned so that edits made after cancelling do not change the snapshot itself.
				entityData = (LineasOfertasEntityData) _originalData.Clone();
			}
			else
			{
				this.entityData = new LineasOfertasEntityData();
			}
		}

		#region AcceptChanges

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Resets the <i>OriginalValues</i> collection's objects with the current values of
		/// the object.
		/// </para>
		/// Calling Update to persist changes in the data source will also
		/// result in AcceptChanges being called on this object. This method
		/// is implemented to support the IEditableObject interface.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot below captures the record as the base
			// leaves it, state included.
			base.AcceptChanges();

			// Reset the _originalData object
			_originalData = null;
			// A clone rather than a shared reference, so later edits are compared against these
			// values.
			_originalData = (LineasOfertasEntityData) entityData.Clone(); 
		}
		#endregion
		
		#region IsPropertyChanged

		
		/// <summary>
		/// Returns whether the specified property has been changed for the entity
		/// </summary>
		/// <param name="column">Specifies which column value to check</param>
		/// <returns>bool</returns>
		public bool IsPropertyChanged(LineasOfertasColumn column)
		{
			// With no snapshot every column counts as changed, even one never set. Values not
			// listed in the switch fall to default and return false.
			if (_originalData == null) return true;
			switch (column)
			{
                // String comparisons here are by content, so a column set away and back to its
                // accepted value reports false.
                case LineasOfertasColumn.IdOferta:
                    return (entityData.IdOferta != _originalData.IdOferta);
                case LineasOfertasColumn.EjercicioOferta:
                    return (entityData.EjercicioOferta != _originalData.EjercicioOferta);
                case LineasOfertasColumn.IdLineaOferta:
                    return (entityData.IdLineaOferta != _originalData.IdLineaOferta);
                case LineasOfertasColumn.IdArticulo:
                    return (entityData.IdArticulo != _originalData.IdArticulo);
                case LineasOfertasColumn.DescripcionArticulo:
                    return (entityData.DescripcionArticulo != _originalData.DescripcionArticulo);
                case LineasOfertasColumn.Unidades:
                    return (entityData.Unidades != _originalData.Unidades);
                case LineasOfertasColumn.PrecioVenta:
                    return (entityData.PrecioVenta != _originalData.PrecioVenta);
                case LineasOfertasColumn.BaseImponible:
                    return (entityData.BaseImponible != _originalData.BaseImponible);
                case LineasOfertasColumn.ImporteTotal:
                    return (entityData.ImporteTotal != _originalData.ImporteTotal);
                case LineasOfertasColumn.ImporteIVA:
                    return (entityData.ImporteIVA != _originalData.ImporteIVA);
                case LineasOfertasColumn.IVAIncluido:
                    return (entityData.IVAIncluido != _originalData.IVAIncluido);
                case LineasOfertasColumn.PrecioCompetencia:
                    return (entityData.PrecioCompetencia != _originalData.PrecioCompetencia);
                case LineasOfertasColumn.ObservacionesLinea:
                    return (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
                case LineasOfertasColumn.IdUnidadBase:
                    return (entityData.IdUnidadBase != _originalData.IdUnidadBase);
                case LineasOfertasColumn.IdTipoIVA:
                    return (entityData.IdTipoIVA != _originalData.IdTipoIVA);
                case LineasOfertasColumn.IdSysOferta:
                    return (entityData.IdSysOferta != _originalData.IdSysOferta);
                case LineasOfertasColumn.IdUnidadPrecio:
                    return (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
                case LineasOfertasColumn.PrecioCoste:
                    return (entityData.PrecioCoste != _originalData.PrecioCoste);
                case LineasOfertasColumn.IdSysArticuloEmpresa:
                    return (entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa);
                case LineasOfertasColumn.IdEmpresaCompetencia:
                    return (entityData.IdEmpresaCompetencia != _originalData.IdEmpresaCompetencia);
                case LineasOfertasColumn.IdTarifa:
                    return (entityData.IdTarifa != _originalData.IdTarifa);
			    default:			
				    return false;
			}
		}
		
		/// <summary>
		/// Returns whether the any of the properties has been changed for the entity
		/// </summary>
		/// <returns>bool</returns>
		public bool HasDataChanged()
		{
            bool retVal;
            // Same rule as IsPropertyChanged: with no snapshot the answer is true. Only the listed
            // columns are compared; EntityState, OriginalIdLineaOferta, source entities and custom
            // fields are not.
            if (_originalData == null) return true;
			
				// Once a difference is found, the || stops evaluating the remaining comparisons,
				// but the result stays true.
				retVal = (entityData.IdOferta != _originalData.IdOferta);
				retVal = retVal || (entityData.EjercicioOferta != _originalData.EjercicioOferta);
				retVal = retVal || (entityData.IdLineaOferta != _originalData.IdLineaOferta);
				retVal = retVal || (entityData.IdArticulo != _originalData.IdArticulo);
				retVal = retVal || (entityData.DescripcionArticulo != _originalData.DescripcionArticulo);
				retVal = retVal || (entityData.Unidades != _originalData.Unidades);
				retVal = retVal || (entityData.PrecioVenta != _originalData.PrecioVenta);
				retVal = retVal || (entityData.BaseImponible != _originalData.BaseImponible);
				retVal = retVal || (entityData.ImporteTotal != _originalData.ImporteTotal);
				retVal = retVal || (entityData.ImporteIVA != _originalData.ImporteIVA);
				retVal = retVal || (entityData.IVAIncluido != _originalData.IVAIncluido);
				retVal = retVal || (entityData.PrecioCompetencia != _originalData.PrecioCompetencia);
				retVal = retVal || (entityData.ObservacionesLinea != _originalData.ObservacionesLinea);
				retVal = retVal || (entityData.IdUnidadBase != _originalData.IdUnidadBase);
				retVal = retVal || (entityData.IdTipoIVA != _originalData.IdTipoIVA);
				retVal = retVal || (entityData.IdSysOferta != _originalData.IdSysOferta);
				retVal = retVal || (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
				retVal = retVal || (entityData.PrecioCoste != _originalData.PrecioCoste);
				retVal = retVal || (entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa);
				retVal = retVal || (entityData.IdEmpresaCompetencia != _originalData.IdEmpresaCompetencia);
				retVal = retVal || (entityData.IdTarifa != _originalData.IdTarifa);
			return retVal;
		}

		#endregion
		
		
		/// <summary>
		/// Gets the Original Entity where the Entity is in edit mode
		/// </summary>
		public LineasOfertas GetOriginalEntity()
		{
			// With a snapshot, the factory rebuilds an entity from its columns only: it is Added
			// and has no sources or custom fields. Without one, Clone returns a full copy of the
			// current entity, state and sources included.
			if(_originalData != null)
				return CreateLineasOfertas(_originalData.IdOferta, _originalData.EjercicioOferta, _originalData.IdLineaOferta, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.PrecioVenta, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.IVAIncluido, _originalData.PrecioCompetencia, _originalData.ObservacionesLinea, _originalData.IdUnidadBase, _originalData.IdTipoIVA, _originalData.IdSysOferta, _originalData.IdUnidadPrecio, _originalData.PrecioCoste, _originalData.IdSysArticuloEmpresa, _originalData.IdEmpresaCompetencia, _originalData.IdTarifa);
			else
				return (LineasOfertas)this.Clone();
		}

		#region GetHashCode and Equals
		
		/// <summary>
		/// Equals override method
		/// </summary>
		/// <param name="Object1">Object to Compare.</param>
		/// <returns>True or False of compare result.</returns>
		public override bool Equals(object Object1)
		{
			// Null and DBNull.Value are never equal. Any LineasOfertasBase, including another
			// subclass, is compared column by column by ValueEquals, so two distinct instances
			// with the same values are equal regardless of their state or sources.
			if (Object1 == null || Object1 == DBNull.Value)
				return false;

			// Ok, we won't evaluate output types, but will allow 
			// similar objects to also be evaluated
			if (Object1 is LineasOfertasBase) return ValueEquals(this, (LineasOfertasBase) Object1);
			// Objects of any other type are never equal to this entity.
			return false;
		}
		
		/// <summary>
		/// GetHashCode override method
		/// </summary>
		/// <returns>Integer Hashcode number of concatenated PK values.</returns>
		public override int GetHashCode()
		{
			// XORs the hashes of all columns, so the hash changes whenever any column changes. A
			// null string or an empty nullable number is hashed as an empty string; for example,
			// IdTarifa null contributes the hash of "".
			return ((IdOferta == null ? string.Empty : IdOferta.ToString()).GetHashCode() ^ EjercicioOferta.GetHashCode() ^ IdLineaOferta.GetHashCode() ^ (IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode() ^ (DescripcionArticulo == null ? string.Empty : DescripcionArticulo.ToString()).GetHashCode() ^ Unidades.GetHashCode() ^ PrecioVenta.GetHashCode() ^ BaseImponible.GetHashCode() ^ ImporteTotal.GetHashCode() ^ ImporteIVA.GetHashCode() ^ IVAIncluido.GetHashCode() ^ PrecioCompetencia.GetHashCode() ^ (ObservacionesLinea == null ? string.Empty : ObservacionesLinea.ToString()).GetHashCode() ^ (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() ^ (IdTipoIVA == null ? string.Empty : IdTipoIVA.ToString()).GetHashCode() ^ (!IdSysOferta.HasValue ? string.Empty : IdSysOferta.ToString()).GetHashCode() ^ (IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^ PrecioCoste.GetHashCode() ^ (!IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString()).GetHashCode() ^ (!IdEmpresaCompetencia.HasValue ? string.Empty : IdEmpresaCompetencia.ToString()).GetHashCode() ^ (!IdTarifa.HasValue ? string.Empty : IdTarifa.ToString()).GetHashCode());
		}



		/// <summary>
		/// Equals overload method
		/// </summary>
		/// <param name="toObject">Type safe object to compare.</param>
		/// <returns>True or False of compare result.</returns>
		public virtual bool Equals(LineasOfertasBase toObject)
		{
			// A null argument is unequal; otherwise the same column-by-column rule as
			// Equals(object) applies.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// ValueEquals static method.
		/// </summary>
		/// <param name="Object1">LineasOfertasBase Object to Compare.</param>
		/// <param name="Object2">LineasOfertasBase Object to Compare.</param>
		/// <returns>True or False of compare result.</returns>
		public static bool ValueEquals(LineasOfertasBase Object1, LineasOfertasBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal. After that, every column is
			// checked without an early return, and results only ever moves from true to false.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			bool results = true;
			if (Object1.IdOferta != Object2.IdOferta) results = false;
			if (Object1.EjercicioOferta != Object2.EjercicioOferta) results = false;
			if (Object1.IdLineaOferta != Object2.IdLineaOferta) results = false;
			if (Object1.IdArticulo != Object2.IdArticulo) results = false;
			// For nullable strings, both non-null compares the text, both null counts as equal,
			// and one null is unequal; for example, null against "X" sets results to false.
			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) results = false;
			}
			else if (Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null)
			{
				results = false;
			}
			if (Object1.Unidades != Object2.Unidades) results = false;
			if (Object1.PrecioVenta != Object2.PrecioVenta) results = false;
			if (Object1.BaseImponible != Object2.BaseImponible) results = false;
			if (Object1.ImporteTotal != Object2.ImporteTotal) results = false;
			if (Object1.ImporteIVA != Object2.ImporteIVA) results = false;
			if (Object1.IVAIncluido != Object2.IVAIncluido) results = false;
			if (Object1.PrecioCompetencia != Object2.PrecioCompetencia) results = false;
			// Same null-aware rule as DescripcionArticulo.
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) results = false;
			}
			else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
			{
				results = false;
			}
			// Same null-aware rule as DescripcionArticulo.
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) results = false;
			}
			else if (Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null)
			{
				results = false;
			}
			// Same null-aware rule as DescripcionArticulo.
			if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null)
			{
				if (Object1.IdTipoIVA != Object2.IdTipoIVA) results = false;
			}
			else if (Object1.IdTipoIVA == null ^ Object2.IdTipoIVA == null)
			{
				results = false;
			}
			// Nullable ids follow the same rule: both set compares the numbers, both empty is
			// equal, and only one set is unequal.
			if (Object1.IdSysOferta.HasValue && Object2.IdSysOferta.HasValue)
			{
				if ( Object1.IdSysOferta != Object2.IdSysOferta ) results = false;
			}
			else if ( Object1.IdSysOferta.HasValue ^ Object2.IdSysOferta.HasValue )
			{
				results = false;
			}
			// Same null-aware string rule as above.
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) results = false;
			}
			else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
			{
				results = false;
			}
			if (Object1.PrecioCoste != Object2.PrecioCoste) results = false;
			// Same nullable-id rule as IdSysOferta.
			if (Object1.IdSysArticuloEmpresa.HasValue && Object2.IdSysArticuloEmpresa.HasValue)
			{
				if ( Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa ) results = false;
			}
			else if ( Object1.IdSysArticuloEmpresa.HasValue ^ Object2.IdSysArticuloEmpresa.HasValue )
			{
				results = false;
			}
			// Same nullable-id rule as IdSysOferta.
			if (Object1.IdEmpresaCompetencia.HasValue && Object2.IdEmpresaCompetencia.HasValue)
			{
				if ( Object1.IdEmpresaCompetencia != Object2.IdEmpresaCompetencia ) results = false;
			}
			else if ( Object1.IdEmpresaCompetencia.HasValue ^ Object2.IdEmpresaCompetencia.HasValue )
			{
				results = false;
			}
			// Same nullable-id rule as IdSysOferta.
			if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
			{
				if ( Object1.IdTarifa != Object2.IdTarifa ) results = false;
			}
			else if ( Object1.IdTarifa.HasValue ^ Object2.IdTarifa.HasValue )
			{
				results = false;
			}

			return results;
		}
		#endregion
		
		#region IComparable Members

        /// <summary>
        /// CompareTo method.
        /// </summary>
        /// <param name="obj">The LineasOfertas instance to compare.</param>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion

		#region Implementation of ISupportInitialize

		#region ISite Members

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			// Only stores and returns the site; nothing else in this class reads _site.
			get { return _site; }
			set { _site = value; }
		}

		#endregion
	
		/// <summary>
		/// Fires when the object is disposed of.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Backing field for Site, null until a container assigns one.
		/// </summary>
		System.ComponentModel.ISite _site = null;
		
		
		
		#region IDisposable Members
/// <summary>
/// Dispose object.  Well implemented Dispose method according to pattern outlined in
/// FxCop documentation and http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpgenref/html/cpconimplementingdisposemethod.asp
/// </summary>
		public virtual void Dispose()
		{
			// Drops the owner reference first so the entity no longer notifies or is removed from
			// that collection. It then raises Disposed through Dispose(true) and tells the runtime
			// no finalizer call is needed. The entity's data is left in place.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// If disposing equals true, dispose all managed
			// and unmanaged resources.
			if (disposing)
			{
				// Disposed is raised only on the disposing path; a call with false does nothing.
				if (Disposed != null) Disposed(this, System.EventArgs.Empty);
			}
		}

		#endregion
		
		#endregion Implementation of ISupportInitialize
		
	#endregion Methods
	
	#region ITrackingId Members

		/// <exclude/>
		[XmlIgnore]
		public virtual LineasOfertasKey EntityId
		{
			get
			{
			    // Built on first read from this entity, so IdLineaOferta reads always have a key
			    // to update.
			    if (_entityId == null)
				{
					_entityId = new LineasOfertasKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Links an assigned key back to this entity. Assigning null is allowed, and the
				// next read then builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
	#endregion
	
	#region IEntityRelationshipsTypeInfo Members


		/// <summary>
		/// Gets the state of the entity.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="EntityState"/> of the entity.</returns>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// Stored inside the record, so restoring a backup or snapshot also restores the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

        /// <summary>
        /// Gets a unique key used for identifying an entity
        /// in an entity tracking service.
        /// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and IdLineaOferta; for example, IdLineaOferta 42
				// gives "LineasOfertas|42". Because it is cached, later id changes are not
				// reflected.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineasOfertas").Append("|").Append(IdLineaOferta.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once a key exists it can be replaced but not cleared back to
				// lazy building.
				if(value != null)
					entityTrackingKey = value;
			}
		}	

	#endregion

	#region Misc Public Methods

		/// <summary>
		/// Gets the string representation of the object
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{ 
			// Starts with the runtime type name, then one "- Name: value" line per column
			// separated by Environment.NewLine. Invariant culture makes decimals print with a
			// point, so Unidades 2.5m shows as "2.5"; null strings and empty nullable ids print as
			// nothing.
			return string.Format(CultureInfo.InvariantCulture, "{22}{21}- IdOferta: {0}{21}- EjercicioOferta: {1}{21}- IdLineaOferta: {2}{21}- IdArticulo: {3}{21}- DescripcionArticulo: {4}{21}- Unidades: {5}{21}- PrecioVenta: {6}{21}- BaseImponible: {7}{21}- ImporteTotal: {8}{21}- ImporteIVA: {9}{21}- IVAIncluido: {10}{21}- PrecioCompetencia: {11}{21}- ObservacionesLinea: {12}{21}- IdUnidadBase: {13}{21}- IdTipoIVA: {14}{21}- IdSysOferta: {15}{21}- IdUnidadPrecio: {16}{21}- PrecioCoste: {17}{21}- IdSysArticuloEmpresa: {18}{21}- IdEmpresaCompetencia: {19}{21}- IdTarifa: {20}{21}", IdOferta, EjercicioOferta, IdLineaOferta, IdArticulo, DescripcionArticulo == null ? string.Empty : DescripcionArticulo.ToString(), Unidades, PrecioVenta, BaseImponible, ImporteTotal, ImporteIVA, IVAIncluido, PrecioCompetencia, ObservacionesLinea == null ? string.Empty : ObservacionesLinea.ToString(), IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString(), IdTipoIVA == null ? string.Empty : IdTipoIVA.ToString(), !IdSysOferta.HasValue ? string.Empty : IdSysOferta.ToString(), IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString(), PrecioCoste, !IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString(), !IdEmpresaCompetencia.HasValue ? string.Empty : IdEmpresaCompetencia.ToString(), !IdTarifa.HasValue ? string.Empty : IdTarifa.ToString(), Environment.NewLine, this.GetType());
		}

		#endregion Misc Public Methods

		#region Misc Private/Internal Methods
		#region OnColumnChanging

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LineasOfertasColumn column)
		{
			// Convenience overload that raises ColumnChanging with a null value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LineasOfertasColumn column)
		{
			// Convenience overload that raises ColumnChanged with a null value; it still reaches
			// OnEntityChanged.
			OnColumnChanged(column, null);
		}
		

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LineasOfertasColumn column, object value)
		{
			// With events suppressed, as during Copy, handlers are skipped entirely.
			if (SuppressEntityEvents)
			{
				return;
			}
			// Copied to a local so a handler removed between the check and the call cannot cause a
			// null invocation.
			LineasOfertasEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new LineasOfertasEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LineasOfertasColumn column, object value)
		{
			// Suppression also skips OnEntityChanged, so the owner hears nothing while events are
			// off.
			if (SuppressEntityEvents)
			{
				return;
			}
			LineasOfertasEventHandler handler = ColumnChanged;

			if (handler != null)
			{
				handler(this, new LineasOfertasEventArgs(column, value));
			}
			
			// Runs whether or not a ColumnChanged handler exists, so the owner is notified of
			// every non-suppressed change made outside an edit.
			OnEntityChanged();
		}
		
		#endregion

		/// <summary>
		/// Gets the values the entity held when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public LineasOfertasEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so writing to its fields changes
			// what IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get { return _originalData; }
		}

		/// <summary>
		/// Gets whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Fixed answer for this entity type.
			get { return false; }
		}

		#endregion

		#region LineasOfertasEntityData class
		/// <summary>
		/// The data structure representation of the LineasOfertas Entity.  This
		/// structure is used to copy in
		/// and out values for edit operations.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class LineasOfertasEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Public fields hold the column values directly; the id and its original counterpart
			/// both start at 0.
			/// </summary>
			public Int64 IdLineaOferta = 0;
			public Int64 OriginalIdLineaOferta = 0;
			
			/// <summary>
			/// Related entities live in the record as well, so a backup or snapshot carries them
			/// along with the columns.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get { return _idSysArticuloEmpresaSource; }
				set { _idSysArticuloEmpresaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdEmpresaCompetenciaSource
			{
				get { return _idEmpresaCompetenciaSource; }
				set { _idEmpresaCompetenciaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Ofertas IdSysOfertaSource
			{
				get { return _idSysOfertaSource; }
				set { _idSysOfertaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get { return _idTipoIVASource; }
				set { _idTipoIVASource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}

			/// <summary>
			/// Backing fields for the source properties above, all null in a new record.
			/// </summary>
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			private Articulos _idArticuloSource = null;
			private Empresas _idEmpresaCompetenciaSource = null;
			private Ofertas _idSysOfertaSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoIVA _idTipoIVASource = null;
			private Unidades _idUnidadBaseSource = null;
			#endregion Variable Declarations
			
			/// <summary>
			/// Creates a new instance of the LineasOfertasEntityData class.
			/// </summary>
			public LineasOfertasEntityData()
			{}
						
			// default property values
			public string IdOferta = string.Empty;
			/// <summary>
			/// IdOferta and IdArticulo start as empty strings rather than null, while the other
			/// strings start null; numbers start at 0 and nullable ids start empty.
			/// </summary>
			public int EjercicioOferta = 0;
			public string IdArticulo = string.Empty;
			public string DescripcionArticulo = null;
			public decimal Unidades = 0.0m;
			public decimal PrecioVenta = 0;
			public decimal BaseImponible = 0;
			public decimal ImporteTotal = 0;
			public decimal ImporteIVA = 0;
			public bool IVAIncluido = false;
			public decimal PrecioCompetencia = 0;
			public string ObservacionesLinea = null;
			public string IdUnidadBase = null;
			public string IdTipoIVA = null;
			public Int64? IdSysOferta = null;
			public string IdUnidadPrecio = null;
			public decimal PrecioCoste = 0;
			public Int64? IdSysArticuloEmpresa = null;
			public Int64? IdEmpresaCompetencia = null;
			public Int64? IdTarifa = null;
			/// <summary>
			/// Every new record starts as Added, including the one CancelChanges creates when no
			/// snapshot exists.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Clone method
			/// </summary>
			/// <returns>LineasOfertasEntityData</returns>
			public object Clone()
			{
				// Copies every column field, then clones each non-null source through MakeCopyOf
				// without a dictionary, so two sources that refer to the same object each get
				// their own copy. A source that is not ICloneable makes this throw
				// NotSupportedException.
				LineasOfertasEntityData _tmp = new LineasOfertasEntityData();
				_tmp.IdLineaOferta = this.IdLineaOferta;
				_tmp.OriginalIdLineaOferta = this.OriginalIdLineaOferta;
				_tmp.IdOferta = this.IdOferta;
				_tmp.EjercicioOferta = this.EjercicioOferta;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.PrecioCompetencia = this.PrecioCompetencia;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.IdSysOferta = this.IdSysOferta;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.IdEmpresaCompetencia = this.IdEmpresaCompetencia;
				_tmp.IdTarifa = this.IdTarifa;
				// source entities
				if (IdSysArticuloEmpresaSource != null) _tmp.IdSysArticuloEmpresaSource = LineasOfertasBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if (IdArticuloSource != null) _tmp.IdArticuloSource = LineasOfertasBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (IdEmpresaCompetenciaSource != null) _tmp.IdEmpresaCompetenciaSource = LineasOfertasBase.MakeCopyOf(this.IdEmpresaCompetenciaSource) as Empresas;
				if (IdSysOfertaSource != null) _tmp.IdSysOfertaSource = LineasOfertasBase.MakeCopyOf(this.IdSysOfertaSource) as Ofertas;
				if (IdTarifaSource != null) _tmp.IdTarifaSource = LineasOfertasBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;
				if (IdTipoIVASource != null) _tmp.IdTipoIVASource = LineasOfertasBase.MakeCopyOf(this.IdTipoIVASource) as TipoIVA;
				if (IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = LineasOfertasBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The state is copied too, so a restored backup or snapshot brings back the state
				// it was taken in.
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			/// <summary>
			/// Clone method
			/// </summary>
			/// <returns>LineasOfertasEntityData</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Same column copy as Clone(). A null dictionary is replaced by a new one, and a
				// source already in the dictionary is reused instead of copied again.
				if (existingCopies == null) existingCopies = new Hashtable();
				LineasOfertasEntityData _tmp = new LineasOfertasEntityData();
				_tmp.IdLineaOferta = this.IdLineaOferta;
				_tmp.OriginalIdLineaOferta = this.OriginalIdLineaOferta;
				_tmp.IdOferta = this.IdOferta;
				_tmp.EjercicioOferta = this.EjercicioOferta;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.PrecioCompetencia = this.PrecioCompetencia;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.IdSysOferta = this.IdSysOferta;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.IdEmpresaCompetencia = this.IdEmpresaCompetencia;
				_tmp.IdTarifa = this.IdTarifa;
				// source entities
				if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
					_tmp.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
				else
					_tmp.IdSysArticuloEmpresaSource = LineasOfertasBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa; 
				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = LineasOfertasBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos; 
				if (IdEmpresaCompetenciaSource != null && existingCopies.Contains(IdEmpresaCompetenciaSource))
					_tmp.IdEmpresaCompetenciaSource = existingCopies[this.IdEmpresaCompetenciaSource] as Empresas;
				else
					_tmp.IdEmpresaCompetenciaSource = LineasOfertasBase.MakeCopyOf(this.IdEmpresaCompetenciaSource, existingCopies) as Empresas; 
				if (IdSysOfertaSource != null && existingCopies.Contains(IdSysOfertaSource))
					_tmp.IdSysOfertaSource = existingCopies[this.IdSysOfertaSource] as Ofertas;
				else
					_tmp.IdSysOfertaSource = LineasOfertasBase.MakeCopyOf(this.IdSysOfertaSource, existingCopies) as Ofertas; 
				if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else
					_tmp.IdTarifaSource = LineasOfertasBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa; 
				if (IdTipoIVASource != null && existingCopies.Contains(IdTipoIVASource))
					_tmp.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA;
				else
					_tmp.IdTipoIVASource = LineasOfertasBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA; 
				if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = LineasOfertasBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades; 
				// The state is copied last, after all columns and sources.
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				// Plain storage; the entity's EntityState property reads and writes this through
				// entityData.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
		}	// End of LineasOfertasEntityData class
		#endregion LineasOfertasEntityData class

		/// <summary>
		/// Handler signature for CancelAddNew, taking the entity as sender and empty event
		/// arguments.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
}
