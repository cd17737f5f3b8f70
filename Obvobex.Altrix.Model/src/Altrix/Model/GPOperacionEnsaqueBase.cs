/*
 * Holds one row of the GPOperacionEnsaque table in a nested GPOperacionEnsaqueEntityData object,
 * alongside a snapshot taken at AcceptChanges (_originalData) and a backup taken at BeginEdit
 * (backupData). Every column setter skips equal values; otherwise it raises ColumnChanging with
 * the old value, stores the new one, moves the state from Unchanged to Changed, and raises
 * ColumnChanged, which also notifies the parent TList, and then PropertyChanged.
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges all read the snapshot,
 * and until the first AcceptChanges they treat the entity as fully changed. Copy and the nested
 * Clone methods copy the foreign-key source objects and the child collection through MakeCopyOf,
 * sharing an existingCopies dictionary so that an object already copied in the same pass is
 * reused.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;
using System.Collections.Generic;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
	#region GPOperacionEnsaqueBase Class
	/// <summary>
	/// Encapsulates a row of the 'GPOperacionEnsaque' table: one bagging operation.
	/// </summary>
	/// <remarks>
	/// The entity keeps its current, original and backup data and tracks its state
	/// for data binding and persistence.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPOperacionEnsaqueBase : EntityBase, IGPOperacionEnsaque, IEntityId<GPOperacionEnsaqueKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Current column values, the source objects, the child collection and the EntityState all
		/// live here. CancelEdit and CancelChanges replace the whole object, so code must not keep
		/// a reference to it across those calls.
		/// </summary>
		private GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData entityData;
		/// <summary>
		/// Snapshot of entityData made by AcceptChanges. It stays null until the first
		/// AcceptChanges, and while it is null every change query reports true.
		/// </summary>
		private GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by the first BeginEdit. EndEdit discards it and CancelEdit
		/// swaps it back in, so outside an edit it is null.
		/// </summary>
		private GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData backupData;
		/// <summary>
		/// Cached result of the EntityTrackingKey getter, built on the first read. A later change
		/// to IdEnsaque does not rebuild it; only assigning a new non-null value through the setter
		/// replaces it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While it is
		/// true, OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Backing field for the IComponent Site property; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
	
		#region Entity parent
		/// <summary>
		/// The list that holds this entity, set through ParentCollection. It is marked
		/// NonSerialized so the list is not serialized with the entity. CancelEdit uses it to
		/// remove a new row, OnEntityChanged uses it to report changes, and Dispose clears it.
		/// </summary>
		[NonSerialized]
		private TList<GPOperacionEnsaque> parentCollection;
		#endregion Entity parent
		
		/// <summary>
		/// Raised after the validation rules of this type have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region Static Helper
		/// <summary>
		/// Initialize an instance of <see cref="GPOperacionEnsaque"/> and populate 
		/// the columns with user passed in values.
		/// </summary>
		/// <param name="_idEnsaque">Table column value.</param>
		/// <param name="_idSysArticulo">Table column value.</param>
		/// <param name="_unidades">Table column value.</param>
		/// <param name="_numEtiquetas">Table column value.</param>
		/// <param name="_idSysSiloOrigen">Table column value.</param>
		/// <param name="_fechaInicio">Table column value.</param>
		/// <param name="_fechaFin">Table column value.</param>
		/// <param name="_ensaqueCompleto">Table column value.</param>
		/// <param name="_caducidad">Table column value.</param>
		/// <param name="_idUnidadCaducidad">Table column value.</param>
		/// <param name="_retirada">Table column value.</param>
		/// <param name="_pesoSaco">Table column value.</param>
		/// <param name="_idOF">Table column value.</param>
		/// <param name="_idSysSiloDestino">Table column value.</param>
		/// <param name="_idSysFormula">Table column value.</param>
		/// <returns>A new instance of <see cref="GPOperacionEnsaque"/>.</returns>
		public static GPOperacionEnsaque CreateGPOperacionEnsaque(long _idEnsaque, long _idSysArticulo, decimal _unidades, int _numEtiquetas, int _idSysSiloOrigen, System.DateTime _fechaInicio, System.Nullable< System.DateTime> _fechaFin, bool _ensaqueCompleto, int _caducidad, string _idUnidadCaducidad, int _retirada, decimal _pesoSaco, System.Nullable< long> _idSysArticuloAEnsacar, long _idOF, System.Nullable< long> _idGPArticulo, System.Nullable< long> _idGPArticuloAEnsacar, int _idSysSiloDestino, long _idSysFormula, System.Nullable< long> _idSysFormulaAEnsacar, System.Nullable< int> _idNode, string _packMedicado, System.Nullable< long> _idSysArticuloSacos, System.Nullable< long> _idSysPedido, System.Nullable< long> _idLineaPedido)
		{
			// Values are assigned through the public setters, so each one takes the normal change
			// path. The new instance starts in the Added state, and because setters only promote
			// Unchanged, it is still Added when returned.
			GPOperacionEnsaque newGPOperacionEnsaque = new GPOperacionEnsaque();
			// Setting IdEnsaque also reads EntityId, which creates the key object for this new
			// entity on first use.
			newGPOperacionEnsaque.IdEnsaque = _idEnsaque;
			newGPOperacionEnsaque.IdSysArticulo = _idSysArticulo;
			newGPOperacionEnsaque.Unidades = _unidades;
			newGPOperacionEnsaque.NumEtiquetas = _numEtiquetas;
			newGPOperacionEnsaque.IdSysSiloOrigen = _idSysSiloOrigen;
			newGPOperacionEnsaque.FechaInicio = _fechaInicio;
			newGPOperacionEnsaque.FechaFin = _fechaFin;
			newGPOperacionEnsaque.EnsaqueCompleto = _ensaqueCompleto;
			newGPOperacionEnsaque.Caducidad = _caducidad;
			newGPOperacionEnsaque.IdUnidadCaducidad = _idUnidadCaducidad;
			newGPOperacionEnsaque.Retirada = _retirada;
			newGPOperacionEnsaque.PesoSaco = _pesoSaco;
			newGPOperacionEnsaque.IdSysArticuloAEnsacar = _idSysArticuloAEnsacar;
			newGPOperacionEnsaque.IdOF = _idOF;
			newGPOperacionEnsaque.IdGPArticulo = _idGPArticulo;
			newGPOperacionEnsaque.IdGPArticuloAEnsacar = _idGPArticuloAEnsacar;
			newGPOperacionEnsaque.IdSysSiloDestino = _idSysSiloDestino;
			newGPOperacionEnsaque.IdSysFormula = _idSysFormula;
			newGPOperacionEnsaque.IdSysFormulaAEnsacar = _idSysFormulaAEnsacar;
			newGPOperacionEnsaque.IdNode = _idNode;
			newGPOperacionEnsaque.PackMedicado = _packMedicado;
			newGPOperacionEnsaque.IdSysArticuloSacos = _idSysArticuloSacos;
			newGPOperacionEnsaque.IdSysPedido = _idSysPedido;
			newGPOperacionEnsaque.IdLineaPedido = _idLineaPedido;
			// Source objects, the child collection and OriginalIdEnsaque are left at their
			// defaults, because none of them is a parameter.
			return newGPOperacionEnsaque;
		}
		#endregion Static Helper
				
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueBase"/> class.
		/// </summary>
		public GPOperacionEnsaqueBase()
		{
			// Field initialisers of the data class give every column its default, and the state
			// starts as Added. backupData stays null until BeginEdit.
			this.entityData = new GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionEnsaqueBase"/> class with the given column values.
		/// </summary>
		public GPOperacionEnsaqueBase(long _idEnsaque, long _idSysArticulo, decimal _unidades, int _numEtiquetas, int _idSysSiloOrigen, System.DateTime _fechaInicio, System.Nullable< System.DateTime> _fechaFin, bool _ensaqueCompleto, int _caducidad, string _idUnidadCaducidad, int _retirada, decimal _pesoSaco, System.Nullable< long> _idSysArticuloAEnsacar, long _idOF, System.Nullable< long> _idGPArticulo, System.Nullable< long> _idGPArticuloAEnsacar, int _idSysSiloDestino, long _idSysFormula, System.Nullable< long> _idSysFormulaAEnsacar, System.Nullable< int> _idNode, string _packMedicado, System.Nullable< long> _idSysArticuloSacos, System.Nullable< long> _idSysPedido, System.Nullable< long> _idLineaPedido)
		{
			// entityData must exist before the setters below run, because each setter reads and
			// writes it; without this line the first assignment would dereference null.
			this.entityData = new GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData();
			this.backupData = null;

			// A parameter equal to the default, such as 0 for a long or null for a nullable, hits
			// the setter's early return and raises no events.
			this.IdEnsaque = _idEnsaque;
			this.IdSysArticulo = _idSysArticulo;
			this.Unidades = _unidades;
			this.NumEtiquetas = _numEtiquetas;
			this.IdSysSiloOrigen = _idSysSiloOrigen;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.EnsaqueCompleto = _ensaqueCompleto;
			this.Caducidad = _caducidad;
			this.IdUnidadCaducidad = _idUnidadCaducidad;
			this.Retirada = _retirada;
			this.PesoSaco = _pesoSaco;
			this.IdSysArticuloAEnsacar = _idSysArticuloAEnsacar;
			this.IdOF = _idOF;
			this.IdGPArticulo = _idGPArticulo;
			this.IdGPArticuloAEnsacar = _idGPArticuloAEnsacar;
			this.IdSysSiloDestino = _idSysSiloDestino;
			this.IdSysFormula = _idSysFormula;
			this.IdSysFormulaAEnsacar = _idSysFormulaAEnsacar;
			this.IdNode = _idNode;
			this.PackMedicado = _packMedicado;
			this.IdSysArticuloSacos = _idSysArticuloSacos;
			this.IdSysPedido = _idSysPedido;
			this.IdLineaPedido = _idLineaPedido;
		}

	#endregion Constructors

		#region Properties	
		
		#region Data Properties		
		/// <summary>
		/// 	Gets or sets the IdEnsaque property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdEnsaque
		{
			// Reads straight from entityData, so after CancelEdit or CancelChanges the getter
			// returns the restored value.
			get { return this.entityData.IdEnsaque; }
			set
			{
				// Assigning the current value is a no-op: no events, no state change and no key
				// update.
				if (this.entityData.IdEnsaque == value)
					return;
				// ColumnChanging receives the value before the assignment, while ColumnChanged
				// below receives the value after it, so a handler can see both sides.
				OnColumnChanging(GPOperacionEnsaqueColumn.IdEnsaque, this.entityData.IdEnsaque);
				this.entityData.IdEnsaque = value;
				// Only the key column keeps EntityId in step. Reading EntityId here creates the
				// key lazily if it did not exist yet.
				this.EntityId.IdEnsaque = value;
				// Only Unchanged is promoted to Changed; Added and any other state are kept, so a
				// new row stays Added however often it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdEnsaque, this.entityData.IdEnsaque);
				// PropertyChanged is raised last, after ColumnChanged has already notified the
				// parent collection.
				OnPropertyChanged("IdEnsaque");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the original value of the IdEnsaque property.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdEnsaque
		{
			// Writes the data field directly with no events and no state change; Copy uses it to
			// carry the original key over.
			get { return this.entityData.OriginalIdEnsaque; }
			set { this.entityData.OriginalIdEnsaque = value; }
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysArticulo property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticulo
		{
			get { return this.entityData.IdSysArticulo; }
			set
			{
				// Same change path as IdEnsaque, except that the key object is not touched because
				// this is not a key column.
				if (this.entityData.IdSysArticulo == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				this.entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysArticulo, this.entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Unidades property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get { return this.entityData.Unidades; }
			set
			{
				// Decimal equality compares numeric value, so changing 1.0 to 1.00 counts as equal
				// and raises nothing.
				if (this.entityData.Unidades == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the NumEtiquetas property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int NumEtiquetas
		{
			get { return this.entityData.NumEtiquetas; }
			set
			{
				if (this.entityData.NumEtiquetas == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.NumEtiquetas, this.entityData.NumEtiquetas);
				this.entityData.NumEtiquetas = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.NumEtiquetas, this.entityData.NumEtiquetas);
				OnPropertyChanged("NumEtiquetas");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysSiloOrigen property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdSysSiloOrigen
		{
			get { return this.entityData.IdSysSiloOrigen; }
			set
			{
				if (this.entityData.IdSysSiloOrigen == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysSiloOrigen, this.entityData.IdSysSiloOrigen);
				this.entityData.IdSysSiloOrigen = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysSiloOrigen, this.entityData.IdSysSiloOrigen);
				OnPropertyChanged("IdSysSiloOrigen");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the FechaInicio property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaInicio
		{
			get { return this.entityData.FechaInicio; }
			set
			{
				// DateTime equality compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and cause no change.
				if (this.entityData.FechaInicio == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.FechaInicio, this.entityData.FechaInicio);
				this.entityData.FechaInicio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.FechaInicio, this.entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the FechaFin property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaFin
		{
			get { return this.entityData.FechaFin; }
			set
			{
				// Nullable comparison: null against null is equal, and null against any value is
				// unequal, so clearing a set FechaFin raises both events.
				if (this.entityData.FechaFin == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.FechaFin, this.entityData.FechaFin);
				this.entityData.FechaFin = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.FechaFin, this.entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the EnsaqueCompleto property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool EnsaqueCompleto
		{
			get { return this.entityData.EnsaqueCompleto; }
			set
			{
				if (this.entityData.EnsaqueCompleto == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.EnsaqueCompleto, this.entityData.EnsaqueCompleto);
				this.entityData.EnsaqueCompleto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.EnsaqueCompleto, this.entityData.EnsaqueCompleto);
				OnPropertyChanged("EnsaqueCompleto");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Caducidad property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int Caducidad
		{
			get { return this.entityData.Caducidad; }
			set
			{
				if (this.entityData.Caducidad == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.Caducidad, this.entityData.Caducidad);
				this.entityData.Caducidad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.Caducidad, this.entityData.Caducidad);
				OnPropertyChanged("Caducidad");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdUnidadCaducidad property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadCaducidad
		{
			get { return this.entityData.IdUnidadCaducidad; }
			set
			{
				// String comparison is by content. The default is an empty string, so assigning
				// null to a fresh entity is a change, while assigning an empty string is not.
				if (this.entityData.IdUnidadCaducidad == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdUnidadCaducidad, this.entityData.IdUnidadCaducidad);
				this.entityData.IdUnidadCaducidad = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdUnidadCaducidad, this.entityData.IdUnidadCaducidad);
				OnPropertyChanged("IdUnidadCaducidad");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the Retirada property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int Retirada
		{
			get { return this.entityData.Retirada; }
			set
			{
				if (this.entityData.Retirada == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.Retirada, this.entityData.Retirada);
				this.entityData.Retirada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.Retirada, this.entityData.Retirada);
				OnPropertyChanged("Retirada");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the PesoSaco property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual decimal PesoSaco
		{
			get { return this.entityData.PesoSaco; }
			set
			{
				if (this.entityData.PesoSaco == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.PesoSaco, this.entityData.PesoSaco);
				this.entityData.PesoSaco = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.PesoSaco, this.entityData.PesoSaco);
				OnPropertyChanged("PesoSaco");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysArticuloAEnsacar property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysArticuloAEnsacar
		{
			get { return this.entityData.IdSysArticuloAEnsacar; }
			set
			{
				if (this.entityData.IdSysArticuloAEnsacar == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysArticuloAEnsacar, this.entityData.IdSysArticuloAEnsacar);
				this.entityData.IdSysArticuloAEnsacar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysArticuloAEnsacar, this.entityData.IdSysArticuloAEnsacar);
				OnPropertyChanged("IdSysArticuloAEnsacar");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdOF property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdOF
		{
			get { return this.entityData.IdOF; }
			set
			{
				if (this.entityData.IdOF == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdOF, this.entityData.IdOF);
				this.entityData.IdOF = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdOF, this.entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdGPArticulo property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdGPArticulo
		{
			get { return this.entityData.IdGPArticulo; }
			set
			{
				if (this.entityData.IdGPArticulo == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				this.entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdGPArticulo, this.entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdGPArticuloAEnsacar property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdGPArticuloAEnsacar
		{
			get { return this.entityData.IdGPArticuloAEnsacar; }
			set
			{
				if (this.entityData.IdGPArticuloAEnsacar == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdGPArticuloAEnsacar, this.entityData.IdGPArticuloAEnsacar);
				this.entityData.IdGPArticuloAEnsacar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdGPArticuloAEnsacar, this.entityData.IdGPArticuloAEnsacar);
				OnPropertyChanged("IdGPArticuloAEnsacar");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysSiloDestino property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdSysSiloDestino
		{
			get { return this.entityData.IdSysSiloDestino; }
			set
			{
				if (this.entityData.IdSysSiloDestino == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysSiloDestino, this.entityData.IdSysSiloDestino);
				this.entityData.IdSysSiloDestino = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysSiloDestino, this.entityData.IdSysSiloDestino);
				OnPropertyChanged("IdSysSiloDestino");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysFormula property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual long IdSysFormula
		{
			get { return this.entityData.IdSysFormula; }
			set
			{
				if (this.entityData.IdSysFormula == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysFormula, this.entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysFormulaAEnsacar property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormulaAEnsacar
		{
			get { return this.entityData.IdSysFormulaAEnsacar; }
			set
			{
				if (this.entityData.IdSysFormulaAEnsacar == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysFormulaAEnsacar, this.entityData.IdSysFormulaAEnsacar);
				this.entityData.IdSysFormulaAEnsacar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysFormulaAEnsacar, this.entityData.IdSysFormulaAEnsacar);
				OnPropertyChanged("IdSysFormulaAEnsacar");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdNode property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdNode
		{
			get { return this.entityData.IdNode; }
			set
			{
				if (this.entityData.IdNode == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdNode, this.entityData.IdNode);
				this.entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdNode, this.entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the PackMedicado property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string PackMedicado
		{
			get { return this.entityData.PackMedicado; }
			set
			{
				// The default here is null, so assigning an empty string to a fresh entity counts
				// as a change and raises events.
				if (this.entityData.PackMedicado == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.PackMedicado, this.entityData.PackMedicado);
				this.entityData.PackMedicado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.PackMedicado, this.entityData.PackMedicado);
				OnPropertyChanged("PackMedicado");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysArticuloSacos property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysArticuloSacos
		{
			get { return this.entityData.IdSysArticuloSacos; }
			set
			{
				if (this.entityData.IdSysArticuloSacos == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysArticuloSacos, this.entityData.IdSysArticuloSacos);
				this.entityData.IdSysArticuloSacos = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysArticuloSacos, this.entityData.IdSysArticuloSacos);
				OnPropertyChanged("IdSysArticuloSacos");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdSysPedido property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysPedido
		{
			get { return this.entityData.IdSysPedido; }
			set
			{
				if (this.entityData.IdSysPedido == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdSysPedido, this.entityData.IdSysPedido);
				this.entityData.IdSysPedido = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdSysPedido, this.entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}
		
		/// <summary>
		/// 	Gets or sets the IdLineaPedido property. 
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaPedido
		{
			get { return this.entityData.IdLineaPedido; }
			set
			{
				if (this.entityData.IdLineaPedido == value)
					return;
				OnColumnChanging(GPOperacionEnsaqueColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				this.entityData.IdLineaPedido = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionEnsaqueColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}
		#endregion Data Properties		

		#region Source Foreign Key Property
		
		/// <summary>
		/// Gets or sets the source <see cref="Formula"/> of the IdSysFormula column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			// Source objects are stored in entityData without events or state changes, and setting
			// one does not alter the matching Id column, nor the reverse.
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="Formula"/> of the IdSysFormulaAEnsacar column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaAEnsacarSource
		{
			get { return entityData.IdSysFormulaAEnsacarSource; }
			set { entityData.IdSysFormulaAEnsacarSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="GPArticulo"/> of the IdSysArticulo column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="GPArticulo"/> of the IdSysArticuloAEnsacar column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPArticulo IdSysArticuloAEnsacarSource
		{
			get { return entityData.IdSysArticuloAEnsacarSource; }
			set { entityData.IdSysArticuloAEnsacarSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="GPSilo"/> of the IdSysSiloOrigen column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloOrigenSource
		{
			get { return entityData.IdSysSiloOrigenSource; }
			set { entityData.IdSysSiloOrigenSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="GPSilo"/> of the IdSysSiloDestino column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloDestinoSource
		{
			get { return entityData.IdSysSiloDestinoSource; }
			set { entityData.IdSysSiloDestinoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="OF"/> of the IdOF column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual OF IdOFSource
		{
			get { return entityData.IdOFSource; }
			set { entityData.IdOFSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="OrganizacionActivo"/> of the IdNode column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source <see cref="Unidades"/> of the IdUnidadCaducidad column.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadCaducidadSource
		{
			get { return entityData.IdUnidadCaducidadSource; }
			set { entityData.IdUnidadCaducidadSource = value; }
		}
		#endregion
		
		#region Children Collections
		/// <summary>
		///	Holds a collection of GPDetalleOperacionEnsaque objects
		///	which are related to this object through the IdEnsaque column.
		/// </summary>	
		[Bindable(BindableSupport.No)]
		public virtual TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
		{
			// Never returns null: the data class creates an empty list on first read. Because the
			// list lives in entityData, CancelEdit and CancelChanges replace it too.
			get { return entityData.GPDetalleOperacionEnsaqueCollection; }
			set { entityData.GPDetalleOperacionEnsaqueCollection = value; }	
		}
		#endregion Children Collections
		
		#endregion Properties
	
		#region Inner data class
	
		/// <summary>
		///		This class holds the internal data of <see cref="GPOperacionEnsaque"/> object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class GPOperacionEnsaqueEntityData : ICloneable, ICloneableEx
		{
			#region Primary Key(s)
			/// <summary>
			/// Public fields are written directly by the outer setters and by Clone.
			/// OriginalIdEnsaque is only carried along and never compared.
			/// </summary>
			public long IdEnsaque;
			public long OriginalIdEnsaque;
			#endregion Primary Key(s)

			#region Navigate Properties
			/// <summary>
			/// Stays null until the collection property is read or assigned. Clone tests this field
			/// rather than the property so that copying does not create an empty list.
			/// </summary>
			private TList<GPDetalleOperacionEnsaque> _gPDetalleOperacionEnsaqueIdEnsaque;
			#endregion Navigate Properties

			#region ICloneable Members
			/// <summary>
			/// Instantiates a new object, DeepLoads it with identical data and returns a reference to it.
			/// </summary>
			public object Clone()
			{
				// Scalar columns are copied by value. Strings are immutable, so sharing them is
				// harmless.
				GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData _tmp = new GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData();
				_tmp.IdEnsaque = this.IdEnsaque;
				_tmp.OriginalIdEnsaque = this.OriginalIdEnsaque;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.NumEtiquetas = this.NumEtiquetas;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.EnsaqueCompleto = this.EnsaqueCompleto;
				_tmp.Caducidad = this.Caducidad;
				_tmp.IdUnidadCaducidad = this.IdUnidadCaducidad;
				_tmp.Retirada = this.Retirada;
				_tmp.PesoSaco = this.PesoSaco;
				_tmp.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
				_tmp.IdOF = this.IdOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdGPArticuloAEnsacar = this.IdGPArticuloAEnsacar;
				_tmp.IdSysSiloDestino = this.IdSysSiloDestino;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysFormulaAEnsacar = this.IdSysFormulaAEnsacar;
				_tmp.IdNode = this.IdNode;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.IdSysArticuloSacos = this.IdSysArticuloSacos;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				// Each non-null source is copied through MakeCopyOf without a dictionary, so one
				// object referenced by two source properties produces two separate copies.
				if(this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if(this.IdSysFormulaAEnsacarSource != null)
					_tmp.IdSysFormulaAEnsacarSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaAEnsacarSource) as Formula;
				if(this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
				if(this.IdSysArticuloAEnsacarSource != null)
					_tmp.IdSysArticuloAEnsacarSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloAEnsacarSource) as GPArticulo;
				if(this.IdSysSiloOrigenSource != null)
					_tmp.IdSysSiloOrigenSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloOrigenSource) as GPSilo;
				if(this.IdSysSiloDestinoSource != null)
					_tmp.IdSysSiloDestinoSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloDestinoSource) as GPSilo;
				if(this.IdOFSource != null)
					_tmp.IdOFSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdOFSource) as OF;
				if(this.IdNodeSource != null)
					_tmp.IdNodeSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if(this.IdUnidadCaducidadSource != null)
					_tmp.IdUnidadCaducidadSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdUnidadCaducidadSource) as Unidades;
				// The collection is copied only when it already exists, so a clone of an entity
				// whose list was never touched also has no list until it is read.
				if(this._gPDetalleOperacionEnsaqueIdEnsaque != null)
					_tmp.GPDetalleOperacionEnsaqueCollection = (TList<GPDetalleOperacionEnsaque>)GPOperacionEnsaqueBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection);
				// The clone keeps the state. BeginEdit, AcceptChanges and CancelChanges therefore
				// save and restore EntityState together with the values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Instantiates a new object, DeepLoads it with identical data and returns a reference to it.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so that lookups below never dereference null; the
				// new table only shares copies made inside this call.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData _tmp = new GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData();
				_tmp.IdEnsaque = this.IdEnsaque;
				_tmp.OriginalIdEnsaque = this.OriginalIdEnsaque;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.NumEtiquetas = this.NumEtiquetas;
				_tmp.IdSysSiloOrigen = this.IdSysSiloOrigen;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.EnsaqueCompleto = this.EnsaqueCompleto;
				_tmp.Caducidad = this.Caducidad;
				_tmp.IdUnidadCaducidad = this.IdUnidadCaducidad;
				_tmp.Retirada = this.Retirada;
				_tmp.PesoSaco = this.PesoSaco;
				_tmp.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
				_tmp.IdOF = this.IdOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdGPArticuloAEnsacar = this.IdGPArticuloAEnsacar;
				_tmp.IdSysSiloDestino = this.IdSysSiloDestino;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysFormulaAEnsacar = this.IdSysFormulaAEnsacar;
				_tmp.IdNode = this.IdNode;
				_tmp.PackMedicado = this.PackMedicado;
				_tmp.IdSysArticuloSacos = this.IdSysArticuloSacos;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				// A source already present in the dictionary is reused. Otherwise MakeCopyOf
				// copies it, or returns null when the source is null, so a null source stays null.
				if(this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					_tmp.IdSysFormulaSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if(this.IdSysFormulaAEnsacarSource != null && existingCopies.Contains(this.IdSysFormulaAEnsacarSource))
					_tmp.IdSysFormulaAEnsacarSource = existingCopies[this.IdSysFormulaAEnsacarSource] as Formula;
				else
					_tmp.IdSysFormulaAEnsacarSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysFormulaAEnsacarSource, existingCopies) as Formula;
				if(this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
					_tmp.IdSysArticuloSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
				if(this.IdSysArticuloAEnsacarSource != null && existingCopies.Contains(this.IdSysArticuloAEnsacarSource))
					_tmp.IdSysArticuloAEnsacarSource = existingCopies[this.IdSysArticuloAEnsacarSource] as GPArticulo;
				else
					_tmp.IdSysArticuloAEnsacarSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysArticuloAEnsacarSource, existingCopies) as GPArticulo;
				if(this.IdSysSiloOrigenSource != null && existingCopies.Contains(this.IdSysSiloOrigenSource))
					_tmp.IdSysSiloOrigenSource = existingCopies[this.IdSysSiloOrigenSource] as GPSilo;
				else
					_tmp.IdSysSiloOrigenSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloOrigenSource, existingCopies) as GPSilo;
				if(this.IdSysSiloDestinoSource != null && existingCopies.Contains(this.IdSysSiloDestinoSource))
					_tmp.IdSysSiloDestinoSource = existingCopies[this.IdSysSiloDestinoSource] as GPSilo;
				else
					_tmp.IdSysSiloDestinoSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdSysSiloDestinoSource, existingCopies) as GPSilo;
				if(this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
					_tmp.IdOFSource = existingCopies[this.IdOFSource] as OF;
				else
					_tmp.IdOFSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdOFSource, existingCopies) as OF;
				if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if(this.IdUnidadCaducidadSource != null && existingCopies.Contains(this.IdUnidadCaducidadSource))
					_tmp.IdUnidadCaducidadSource = existingCopies[this.IdUnidadCaducidadSource] as Unidades;
				else
					_tmp.IdUnidadCaducidadSource = GPOperacionEnsaqueBase.MakeCopyOf(this.IdUnidadCaducidadSource, existingCopies) as Unidades;
				// Unlike the parameterless Clone, the collection is always copied here, and
				// reading the property creates an empty list on the source if none existed.
				_tmp.GPDetalleOperacionEnsaqueCollection = (TList<GPDetalleOperacionEnsaque>)GPOperacionEnsaqueBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
				// The state is copied after all fields, matching the parameterless Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion ICloneable Members

		#region Properties	
			#region Non Primary key(s)
			/// <summary>
			/// Defaults for a fresh row: numbers are zero, FechaInicio is DateTime.MinValue,
			/// nullable columns are null, IdUnidadCaducidad is an empty string and PackMedicado is
			/// null.
			/// </summary>
			public long IdSysArticulo = 0L;
			public decimal Unidades = 0.0m;
			public int NumEtiquetas = 0;
			public int IdSysSiloOrigen = 0;
			public System.DateTime FechaInicio = System.DateTime.MinValue;
			public System.Nullable<System.DateTime> FechaFin = null;
			public bool EnsaqueCompleto = false;
			public int Caducidad = 0;
			/// <summary>
			/// Starting as an empty string rather than null means the NotNull rule on this column
			/// passes for a freshly built entity.
			/// </summary>
			public string IdUnidadCaducidad = string.Empty;
			public int Retirada = 0;
			public decimal PesoSaco = 0.0m;
			public System.Nullable<long> IdSysArticuloAEnsacar = null;
			public long IdOF = 0L;
			public System.Nullable<long> IdGPArticulo = null;
			public System.Nullable<long> IdGPArticuloAEnsacar = null;
			public int IdSysSiloDestino = 0;
			public long IdSysFormula = 0L;
			public System.Nullable<long> IdSysFormulaAEnsacar = null;
			public System.Nullable<int> IdNode = null;
			public string PackMedicado = null;
			public System.Nullable<long> IdSysArticuloSacos = null;
			public System.Nullable<long> IdSysPedido = null;
			public System.Nullable<long> IdLineaPedido = null;
			#endregion Non Primary key(s)

					
			#region IdSysFormulaSource
			/// <summary>
			/// Plain backing field with no change tracking; Clone copies what it holds.
			/// </summary>
			private Formula _idSysFormulaSource = null;
			
		/// <summary>
		/// Holds the source <see cref="Formula"/> of the IdSysFormula column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual Formula IdSysFormulaSource
		{
			get {return _idSysFormulaSource;}
			set {_idSysFormulaSource = value;}
		}
		#endregion IdSysFormulaSource

					
			#region IdSysFormulaAEnsacarSource
			private Formula _idSysFormulaAEnsacarSource = null;
			
		/// <summary>
		/// Holds the source <see cref="Formula"/> of the IdSysFormulaAEnsacar column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual Formula IdSysFormulaAEnsacarSource
		{
			get {return _idSysFormulaAEnsacarSource;}
			set {_idSysFormulaAEnsacarSource = value;}
		}
		#endregion IdSysFormulaAEnsacarSource

					
			#region IdSysArticuloSource
			private GPArticulo _idSysArticuloSource = null;
			
		/// <summary>
		/// Holds the source <see cref="GPArticulo"/> of the IdSysArticulo column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get {return _idSysArticuloSource;}
			set {_idSysArticuloSource = value;}
		}
		#endregion IdSysArticuloSource

					
			#region IdSysArticuloAEnsacarSource
			private GPArticulo _idSysArticuloAEnsacarSource = null;
			
		/// <summary>
		/// Holds the source <see cref="GPArticulo"/> of the IdSysArticuloAEnsacar column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual GPArticulo IdSysArticuloAEnsacarSource
		{
			get {return _idSysArticuloAEnsacarSource;}
			set {_idSysArticuloAEnsacarSource = value;}
		}
		#endregion IdSysArticuloAEnsacarSource

					
			#region IdSysSiloOrigenSource
			private GPSilo _idSysSiloOrigenSource = null;
			
		/// <summary>
		/// Holds the source <see cref="GPSilo"/> of the IdSysSiloOrigen column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual GPSilo IdSysSiloOrigenSource
		{
			get {return _idSysSiloOrigenSource;}
			set {_idSysSiloOrigenSource = value;}
		}
		#endregion IdSysSiloOrigenSource

					
			#region IdSysSiloDestinoSource
			private GPSilo _idSysSiloDestinoSource = null;
			
		/// <summary>
		/// Holds the source <see cref="GPSilo"/> of the IdSysSiloDestino column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual GPSilo IdSysSiloDestinoSource
		{
			get {return _idSysSiloDestinoSource;}
			set {_idSysSiloDestinoSource = value;}
		}
		#endregion IdSysSiloDestinoSource

					
			#region IdOFSource
			private OF _idOFSource = null;
			
		/// <summary>
		/// Holds the source <see cref="OF"/> of the IdOF column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual OF IdOFSource
		{
			get {return _idOFSource;}
			set {_idOFSource = value;}
		}
		#endregion IdOFSource

					
			#region IdNodeSource
			private OrganizacionActivo _idNodeSource = null;
			
		/// <summary>
		/// Holds the source <see cref="OrganizacionActivo"/> of the IdNode column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get {return _idNodeSource;}
			set {_idNodeSource = value;}
		}
		#endregion IdNodeSource

					
			#region IdUnidadCaducidadSource
			private Unidades _idUnidadCaducidadSource = null;
			
		/// <summary>
		/// Holds the source <see cref="Unidades"/> of the IdUnidadCaducidad column.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public virtual Unidades IdUnidadCaducidadSource
		{
			get {return _idUnidadCaducidadSource;}
			set {_idUnidadCaducidadSource = value;}
		}
		#endregion IdUnidadCaducidadSource

			#region GPDetalleOperacionEnsaqueCollection
			public TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection
			{
				get
				{
					// Lazy creation guarantees callers a list to add to, at the cost of allocating
					// one on the first read.
					if(_gPDetalleOperacionEnsaqueIdEnsaque == null)
					{
						_gPDetalleOperacionEnsaqueIdEnsaque = new TList<GPDetalleOperacionEnsaque>();
					}
					
					return _gPDetalleOperacionEnsaqueIdEnsaque;
				}
				
				// Assigning null is allowed; the next read then builds a new empty list.
				set { _gPDetalleOperacionEnsaqueIdEnsaque = value; }
			}
			#endregion GPDetalleOperacionEnsaqueCollection

		#endregion Properties

		#region EntityState
		/// <summary>
		///		Entity State
		/// </summary>
		[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				// The outer EntityState property reads and writes this value, so the state travels
				// with whichever data object is current.
				get { return this.currentEntityState;}
				set { this.currentEntityState = value;}
			}
		/// <summary>
		/// A new data object starts as Added, which is why both constructors and
		/// CreateGPOperacionEnsaque yield an Added entity.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;

		#endregion EntityState		
		}
		#endregion
		
		#region Validation Rules
		
		#region AddValidationRules()
		
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
        	// IdUnidadCaducidad must be non-null and at most 10 characters; for example, a value
        	// of 11 characters breaks the second rule.
        	ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadCaducidad", "Id Unidad Caducidad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadCaducidad", "Id Unidad Caducidad", 10));

			// PackMedicado has only a 20-character limit and no NotNull rule, so null passes
			// validation.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PackMedicado", "Pack Medicado", 20));
			// The event is static, so any subscriber receives a callback for every instance of
			// this type and can register more rules on it.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
			
		#endregion
		
		#region TableName

		/// <summary>
		/// Returns the name of the underlying database table.
		/// </summary>
		/// <returns>Name of the underlying database table.</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				// Fixed name returned for every instance and subclass.
				return "GPOperacionEnsaque";
			}
		}
		
		#endregion TableName
		
		#region TableColumns

		/// <summary>
		/// Returns the name of the columns associated with the underlying database table.
		/// </summary>
		/// <returns>Returns a string array of all column names.</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Lists all 24 columns in the same order as the constructor parameters and the
				// ToString indices 0 to 23. A new array is built on each read, so callers may
				// change it freely.
				return new string[] {"IdEnsaque", "IdSysArticulo", "Unidades", "NumEtiquetas", "IdSysSiloOrigen", "FechaInicio", "FechaFin", "EnsaqueCompleto", "Caducidad", "IdUnidadCaducidad", "Retirada", "PesoSaco", "IdSysArticuloAEnsacar", "IdOF", "IdGPArticulo", "IdGPArticuloAEnsacar", "IdSysSiloDestino", "IdSysFormula", "IdSysFormulaAEnsacar", "IdNode", "PackMedicado", "IdSysArticuloSacos", "IdSysPedido", "IdLineaPedido"};
			}
		}

		#endregion TableColumns
		
		#region CancelAddNew
		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		// This Event is fired when an AddNew transaction is Cancelled.
		// It is used in ChildProperty to clean-up the parent collection.
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Fires the CancelAddNew Event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while entity events are suppressed. The handler is copied to a
			// local first so that an unsubscribe between the null check and the call cannot cause
			// a null invocation.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always reflects the state at the first
			// call. The backup is a full Clone of the data, including source copies and the child
			// list if it exists.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swapping the backup in restores every column, the sources, the children and
				// EntityState at once, without raising ColumnChanged or PropertyChanged.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// When bindingIsNew is set, cancelling also removes this entity from its parent
				// list, provided it has one.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as GPOperacionEnsaque);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// Dropping the backup makes the edits permanent. The edit is committed even if
				// IsDirty is false.
				this.backupData = null;

				if (this.IsDirty)
				{
					// A dirty row that binding marked as new becomes Added. Otherwise a dirty
					// Unchanged row becomes Changed, and any other state is kept.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Both flags are cleared whether or not anything changed, so a later BeginEdit
				// takes a fresh backup.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}		
		#endregion
		
		#region Entity Overrides
		/// <summary>
		///		The Parent Collection.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// The value is cast with 'as', so any object that is not a TList of GPOperacionEnsaque
			// is stored as null.
			set {parentCollection = value as TList<GPOperacionEnsaque>;}		
		}
		
		/// <summary>
		///	Notifies the parent collection that this entity has changed.
		/// </summary>	
		private void OnEntityChanged()
		{
            // No notification is sent while events are suppressed or an edit is open, and none is
            // sent when there is no parent list.
            if (!this.SuppressEntityEvents && !inTxn)
            {
                //if this object has a parent collection that this object belongs to
                //then let it know that the entity has changed.
                if (parentCollection != null)
                {
                    parentCollection.EntityChanged(this as GPOperacionEnsaque);
                }
            }
		}
		
		#endregion

		#region Copy Members

		/// <summary>
		/// Copies the current GPOperacionEnsaqueBase object.
		/// </summary>
		/// <remarks>This is a shallow copy operation.</remarks>
		/// <returns>A copy of this object.</returns>
		protected virtual GPOperacionEnsaque Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy pass, so only objects copied from here on can
			// be reused.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPOperacionEnsaque copy = new GPOperacionEnsaque();
			// The copy is registered before any source or child is copied, so a reference back to
			// this entity found during the walk resolves to this copy. An existing entry for this
			// entity is left as it is.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events means the setters below raise no ColumnChanging, ColumnChanged or
			// parent notifications on the new object.
			copy.SuppressEntityEvents = true;
			copy.IdEnsaque = this.IdEnsaque;
			// OriginalIdEnsaque is copied by hand because it is not part of the setter path.
			copy.OriginalIdEnsaque = this.OriginalIdEnsaque;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.Unidades = this.Unidades;
			copy.NumEtiquetas = this.NumEtiquetas;
			copy.IdSysSiloOrigen = this.IdSysSiloOrigen;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.EnsaqueCompleto = this.EnsaqueCompleto;
			copy.Caducidad = this.Caducidad;
			copy.IdUnidadCaducidad = this.IdUnidadCaducidad;
			copy.Retirada = this.Retirada;
			copy.PesoSaco = this.PesoSaco;
			copy.IdSysArticuloAEnsacar = this.IdSysArticuloAEnsacar;
			copy.IdOF = this.IdOF;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.IdGPArticuloAEnsacar = this.IdGPArticuloAEnsacar;
			copy.IdSysSiloDestino = this.IdSysSiloDestino;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdSysFormulaAEnsacar = this.IdSysFormulaAEnsacar;
			copy.IdNode = this.IdNode;
			copy.PackMedicado = this.PackMedicado;
			copy.IdSysArticuloSacos = this.IdSysArticuloSacos;
			copy.IdSysPedido = this.IdSysPedido;
			copy.IdLineaPedido = this.IdLineaPedido;

			// Same reuse-or-copy rule as the nested Clone: an entry in the dictionary wins, and a
			// null source stays null.
			if (IdSysFormulaSource != null && existingCopies.Contains(IdSysFormulaSource))
				copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
			else
				copy.IdSysFormulaSource  = MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
			if (IdSysFormulaAEnsacarSource != null && existingCopies.Contains(IdSysFormulaAEnsacarSource))
				copy.IdSysFormulaAEnsacarSource = existingCopies[IdSysFormulaAEnsacarSource] as Formula;
			else
				copy.IdSysFormulaAEnsacarSource  = MakeCopyOf(IdSysFormulaAEnsacarSource, existingCopies) as Formula;
			if (IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource  = MakeCopyOf(IdSysArticuloSource, existingCopies) as GPArticulo;
			if (IdSysArticuloAEnsacarSource != null && existingCopies.Contains(IdSysArticuloAEnsacarSource))
				copy.IdSysArticuloAEnsacarSource = existingCopies[IdSysArticuloAEnsacarSource] as GPArticulo;
			else
				copy.IdSysArticuloAEnsacarSource  = MakeCopyOf(IdSysArticuloAEnsacarSource, existingCopies) as GPArticulo;
			if (IdSysSiloOrigenSource != null && existingCopies.Contains(IdSysSiloOrigenSource))
				copy.IdSysSiloOrigenSource = existingCopies[IdSysSiloOrigenSource] as GPSilo;
			else
				copy.IdSysSiloOrigenSource  = MakeCopyOf(IdSysSiloOrigenSource, existingCopies) as GPSilo;
			if (IdSysSiloDestinoSource != null && existingCopies.Contains(IdSysSiloDestinoSource))
				copy.IdSysSiloDestinoSource = existingCopies[IdSysSiloDestinoSource] as GPSilo;
			else
				copy.IdSysSiloDestinoSource  = MakeCopyOf(IdSysSiloDestinoSource, existingCopies) as GPSilo;
			if (IdOFSource != null && existingCopies.Contains(IdOFSource))
				copy.IdOFSource = existingCopies[IdOFSource] as OF;
			else
				copy.IdOFSource  = MakeCopyOf(IdOFSource, existingCopies) as OF;
			if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource  = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
			if (IdUnidadCaducidadSource != null && existingCopies.Contains(IdUnidadCaducidadSource))
				copy.IdUnidadCaducidadSource = existingCopies[IdUnidadCaducidadSource] as Unidades;
			else
				copy.IdUnidadCaducidadSource  = MakeCopyOf(IdUnidadCaducidadSource, existingCopies) as Unidades;
			// Custom fields held by the base entity are copied by key through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
					copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The child list is always copied with the shared dictionary, and reading the property
			// creates an empty list on the source if none existed.
			copy.GPDetalleOperacionEnsaqueCollection = (TList<GPDetalleOperacionEnsaque>)GPOperacionEnsaqueBase.MakeCopyOf(this.GPDetalleOperacionEnsaqueCollection, existingCopies);
			// The state is set after every setter has run, so the copy ends up in the source's
			// state. The _originalData snapshot is not copied, so the copy reports every column as
			// changed until its own AcceptChanges.
			copy.EntityState = this.EntityState;
			// Events are re-enabled only after the copy is complete, so subscribers added later
			// see normal notifications.
			copy.SuppressEntityEvents = false;
			return copy;

		}	
		

		/// <summary>
		/// Copies the current <see cref='GPOperacionEnsaque'/> object.
		/// </summary>
		/// <remarks>This is a shallow copy operation.</remarks>
		/// <returns>A copy of this object.</returns>
		public virtual GPOperacionEnsaque Copy()
		{
			// Starts a new copy pass with its own dictionary.
			return this.Copy(null);
		}	
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of this object. Any member collections that are EntityList(of T) objects are shallow copies.
		/// </summary>
		public object Clone()
		{
			// Same as Copy(): the ICloneable entry point returns a GPOperacionEnsaque typed as
			// object.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this object, reusing the copies already made in <paramref name="existingCopies"/>.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's dictionary on, so copies made by an outer pass are reused here.
			return this.Copy(existingCopies);
		}
		
		#endregion

		/// <summary>
		/// MakeCopyOf Function
		/// </summary>		
	    public static object MakeCopyOf(object x)
		{
			// Null maps to null; any other object must implement ICloneable, or
			// NotSupportedException is thrown.
			if (x == null) return null;
			if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

	    /// <summary>
		/// MakeCopyOf Function
		/// </summary>		
	    public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the dictionary reaches the next level. An object that
			// only implements ICloneable is copied without it, so objects below it are not shared
			// with this pass.
			if (x == null) return null;
			if(x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		/// <summary>
		/// Performs a Deep Copy operation.
		/// </summary>
		public virtual GPOperacionEnsaque DeepCopy()
		{
			// Delegates the whole deep copy to EntityHelper.Clone.
			return EntityHelper.Clone<GPOperacionEnsaque>(this as GPOperacionEnsaque);
		}
		#endregion Copy Members
		
		#region Revert Changes
		/// <summary>
		///		Reverts any changes made to the object since the last AcceptChanges call. 
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit is cancelled first; that also removes a bindingIsNew row from its
			// parent list. When no edit is open, CancelEdit does nothing.
			System.ComponentModel.IEditableObject obj = (this as System.ComponentModel.IEditableObject);
			obj.CancelEdit();
			// The restored data comes from a clone of the snapshot, so later edits never touch
			// _originalData. Without a snapshot, every column returns to its default and the state
			// becomes Added. No column or property events are raised.
			this.entityData = null;
			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GPOperacionEnsaqueEntityData;
			}
			else
			{
				this.entityData = new GPOperacionEnsaqueEntityData();
			}
		}
		
		/// <summary>
		///		Accepts changes made by the client program to the object.
		/// </summary>
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs first, so the snapshot captures the EntityState as it stands
			// after the base class has run.
			base.AcceptChanges();
			this._originalData = null;
			// Cloning, rather than sharing, keeps the snapshot apart from later edits to
			// entityData.
			this._originalData = this.entityData.Clone() as GPOperacionEnsaqueEntityData;
		}
		#endregion
		
		#region GetChanges
		/// <summary>
		///		Indicates whether the object data changed since creation.
		/// </summary>
		public bool IsPropertyChanged(GPOperacionEnsaqueColumn column)
		{
			// Without a snapshot every column counts as changed, including for a freshly created
			// or copied entity.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				// Each case compares the current value with the snapshot using the type's own
				// equality; for example, IdEnsaque 7 against an original of 7 gives false.
				case GPOperacionEnsaqueColumn.IdEnsaque:
					return !(this.entityData.IdEnsaque == this._originalData.IdEnsaque);
				case GPOperacionEnsaqueColumn.IdSysArticulo:
					return !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
				case GPOperacionEnsaqueColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case GPOperacionEnsaqueColumn.NumEtiquetas:
					return !(this.entityData.NumEtiquetas == this._originalData.NumEtiquetas);
				case GPOperacionEnsaqueColumn.IdSysSiloOrigen:
					return !(this.entityData.IdSysSiloOrigen == this._originalData.IdSysSiloOrigen);
				case GPOperacionEnsaqueColumn.FechaInicio:
					return this.entityData.FechaInicio != this._originalData.FechaInicio;
				case GPOperacionEnsaqueColumn.FechaFin:
					// If exactly one side is null, the column has changed; for example, original
					// null and current set gives true.
					if ((this.entityData.FechaFin == null) != (this._originalData.FechaFin == null))
						return true;
					// Both sides are null or both have values at this point, so HasValue decides:
					// two nulls give false, and two values are compared directly.
					return this.entityData.FechaFin.HasValue ? this.entityData.FechaFin.Value != this._originalData.FechaFin.Value: false;
				case GPOperacionEnsaqueColumn.EnsaqueCompleto:
					return !(this.entityData.EnsaqueCompleto == this._originalData.EnsaqueCompleto);
				case GPOperacionEnsaqueColumn.Caducidad:
					return !(this.entityData.Caducidad == this._originalData.Caducidad);
				case GPOperacionEnsaqueColumn.IdUnidadCaducidad:
					return this.entityData.IdUnidadCaducidad != this._originalData.IdUnidadCaducidad;
				case GPOperacionEnsaqueColumn.Retirada:
					return !(this.entityData.Retirada == this._originalData.Retirada);
				case GPOperacionEnsaqueColumn.PesoSaco:
					return this.entityData.PesoSaco != this._originalData.PesoSaco;
				case GPOperacionEnsaqueColumn.IdSysArticuloAEnsacar:
					return !(this.entityData.IdSysArticuloAEnsacar == this._originalData.IdSysArticuloAEnsacar);
				case GPOperacionEnsaqueColumn.IdOF:
					return !(this.entityData.IdOF == this._originalData.IdOF);
				case GPOperacionEnsaqueColumn.IdGPArticulo:
					return !(this.entityData.IdGPArticulo == this._originalData.IdGPArticulo);
				case GPOperacionEnsaqueColumn.IdGPArticuloAEnsacar:
					return !(this.entityData.IdGPArticuloAEnsacar == this._originalData.IdGPArticuloAEnsacar);
				case GPOperacionEnsaqueColumn.IdSysSiloDestino:
					return !(this.entityData.IdSysSiloDestino == this._originalData.IdSysSiloDestino);
				case GPOperacionEnsaqueColumn.IdSysFormula:
					return !(this.entityData.IdSysFormula == this._originalData.IdSysFormula);
				case GPOperacionEnsaqueColumn.IdSysFormulaAEnsacar:
					return !(this.entityData.IdSysFormulaAEnsacar == this._originalData.IdSysFormulaAEnsacar);
				case GPOperacionEnsaqueColumn.IdNode:
					return !(this.entityData.IdNode == this._originalData.IdNode);
				case GPOperacionEnsaqueColumn.PackMedicado:
					return this.entityData.PackMedicado != this._originalData.PackMedicado;
				case GPOperacionEnsaqueColumn.IdSysArticuloSacos:
					return !(this.entityData.IdSysArticuloSacos == this._originalData.IdSysArticuloSacos);
				case GPOperacionEnsaqueColumn.IdSysPedido:
					return !(this.entityData.IdSysPedido == this._originalData.IdSysPedido);
				case GPOperacionEnsaqueColumn.IdLineaPedido:
					return !(this.entityData.IdLineaPedido == this._originalData.IdLineaPedido);
				// A column value not listed above reports no change.
				default:
					return false;
			}
		}

		/// <summary>
		///		Indicates whether the object data changed since creation.
		/// </summary>
		public bool HasDataChanged()
		{	
			bool result = false;
			// Without a snapshot the answer is true, matching IsPropertyChanged.
			if (this._originalData == null)
				return true;
			// The OR stops evaluating comparisons once one is true. Only the 24 columns are
			// considered; sources, children and EntityState are ignored.
			result = result || !(this.entityData.IdEnsaque == this._originalData.IdEnsaque);
			result = result || !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || !(this.entityData.NumEtiquetas == this._originalData.NumEtiquetas);
			result = result || !(this.entityData.IdSysSiloOrigen == this._originalData.IdSysSiloOrigen);
			result = result || this.entityData.FechaInicio != this._originalData.FechaInicio;
			// Lifted != on nullable DateTime gives false for two nulls and true when exactly one
			// side is null.
			result = result || this.entityData.FechaFin != this._originalData.FechaFin;
			result = result || !(this.entityData.EnsaqueCompleto == this._originalData.EnsaqueCompleto);
			result = result || !(this.entityData.Caducidad == this._originalData.Caducidad);
			result = result || this.entityData.IdUnidadCaducidad != this._originalData.IdUnidadCaducidad;
			result = result || !(this.entityData.Retirada == this._originalData.Retirada);
			result = result || this.entityData.PesoSaco != this._originalData.PesoSaco;
			result = result || !(this.entityData.IdSysArticuloAEnsacar == this._originalData.IdSysArticuloAEnsacar);
			result = result || !(this.entityData.IdOF == this._originalData.IdOF);
			result = result || !(this.entityData.IdGPArticulo == this._originalData.IdGPArticulo);
			result = result || !(this.entityData.IdGPArticuloAEnsacar == this._originalData.IdGPArticuloAEnsacar);
			result = result || !(this.entityData.IdSysSiloDestino == this._originalData.IdSysSiloDestino);
			result = result || !(this.entityData.IdSysFormula == this._originalData.IdSysFormula);
			result = result || !(this.entityData.IdSysFormulaAEnsacar == this._originalData.IdSysFormulaAEnsacar);
			result = result || !(this.entityData.IdNode == this._originalData.IdNode);
			result = result || this.entityData.PackMedicado != this._originalData.PackMedicado;
			result = result || !(this.entityData.IdSysArticuloSacos == this._originalData.IdSysArticuloSacos);
			result = result || !(this.entityData.IdSysPedido == this._originalData.IdSysPedido);
			result = result || !(this.entityData.IdLineaPedido == this._originalData.IdLineaPedido);
			return result;
		}
		
		/// <summary>
		///		Returns the orginal entity object.
		/// </summary>
		public GPOperacionEnsaque GetOriginalEntity()
		{
			// Rebuilds an entity from the snapshot's columns through CreateGPOperacionEnsaque, so
			// the result is in the Added state and has no sources, no children and
			// OriginalIdEnsaque 0.
			if(this._originalData != null)
				return CreateGPOperacionEnsaque(this._originalData.IdEnsaque, this._originalData.IdSysArticulo, this._originalData.Unidades, this._originalData.NumEtiquetas, this._originalData.IdSysSiloOrigen, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.EnsaqueCompleto, this._originalData.Caducidad, this._originalData.IdUnidadCaducidad, this._originalData.Retirada, this._originalData.PesoSaco, this._originalData.IdSysArticuloAEnsacar, this._originalData.IdOF, this._originalData.IdGPArticulo, this._originalData.IdGPArticuloAEnsacar, this._originalData.IdSysSiloDestino, this._originalData.IdSysFormula, this._originalData.IdSysFormulaAEnsacar, this._originalData.IdNode, this._originalData.PackMedicado, this._originalData.IdSysArticuloSacos, this._originalData.IdSysPedido, this._originalData.IdLineaPedido);
			else
				return (GPOperacionEnsaque)this.Clone();
		}
		#endregion
		
		#region Public Methods

		/// <summary>
		///		Indicates if two GPOperacionEnsaque objects are equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects that are not GPOperacionEnsaqueBase are unequal. Otherwise
			// only the 24 column values are compared, not EntityState, sources or children.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is GPOperacionEnsaqueBase)
				return GPOperacionEnsaqueBase.ValueEquals(this, (GPOperacionEnsaqueBase)Object1);
			else
				return false;
		}


		/// <summary>
		///		HashCode for GPOperacionEnsaque object.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of each column's hash, with nullable and string columns hashed through their
			// ToString text or an empty string. The hash follows the values, so an instance used
			// as a hash key must not be edited while stored. A null and an empty PackMedicado hash
			// the same even though ValueEquals treats them as different.
			return this.IdEnsaque.GetHashCode() ^ this.IdSysArticulo.GetHashCode() ^ this.Unidades.GetHashCode() ^ this.NumEtiquetas.GetHashCode() ^ this.IdSysSiloOrigen.GetHashCode() ^ this.FechaInicio.GetHashCode() ^ (this.FechaFin == null ? String.Empty : this.FechaFin.ToString()).GetHashCode() ^ this.EnsaqueCompleto.GetHashCode() ^ this.Caducidad.GetHashCode() ^ (this.IdUnidadCaducidad == null ? String.Empty : this.IdUnidadCaducidad.ToString()).GetHashCode() ^ this.Retirada.GetHashCode() ^ this.PesoSaco.GetHashCode() ^ (this.IdSysArticuloAEnsacar == null ? String.Empty : this.IdSysArticuloAEnsacar.ToString()).GetHashCode() ^ this.IdOF.GetHashCode() ^ (this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString()).GetHashCode() ^ (this.IdGPArticuloAEnsacar == null ? String.Empty : this.IdGPArticuloAEnsacar.ToString()).GetHashCode() ^ this.IdSysSiloDestino.GetHashCode() ^ this.IdSysFormula.GetHashCode() ^ (this.IdSysFormulaAEnsacar == null ? String.Empty : this.IdSysFormulaAEnsacar.ToString()).GetHashCode() ^ (this.IdNode == null ? String.Empty : this.IdNode.ToString()).GetHashCode() ^ (this.PackMedicado == null ? String.Empty : this.PackMedicado.ToString()).GetHashCode() ^ (this.IdSysArticuloSacos == null ? String.Empty : this.IdSysArticuloSacos.ToString()).GetHashCode() ^ (this.IdSysPedido == null ? String.Empty : this.IdSysPedido.ToString()).GetHashCode() ^ (this.IdLineaPedido == null ? String.Empty : this.IdLineaPedido.ToString()).GetHashCode();
		}
		

		/// <summary>
		///		Indicates if two GPOperacionEnsaque objects are equal.
		/// </summary>
		public virtual bool Equals(GPOperacionEnsaqueBase toObject)
		{
			// A null argument is unequal; anything else goes to ValueEquals.
			if (toObject == null)
				return false;

			return GPOperacionEnsaqueBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Returns true if the contents of the two instances of GPOperacionEnsaque are equal.
		/// </summary>
		public static bool ValueEquals(GPOperacionEnsaqueBase Object1, GPOperacionEnsaqueBase Object2)
		{
			// Two nulls are equal. The XOR below is true when exactly one side is null, and then
			// the result is false.
			if(Object1 == null && Object2 == null)
				return true;
			if(Object1 == null ^ Object2 == null)
				return false;
		
			// Every column is checked even after a mismatch is found, and any single difference
			// makes the result false.
			bool Equal = true;

			if(!(Object1.IdEnsaque == Object2.IdEnsaque))
				Equal = false;
			if(!(Object1.IdSysArticulo == Object2.IdSysArticulo))
				Equal = false;
			if(Object1.Unidades != Object2.Unidades)
				Equal = false;
			if(!(Object1.NumEtiquetas == Object2.NumEtiquetas))
				Equal = false;
			if(!(Object1.IdSysSiloOrigen == Object2.IdSysSiloOrigen))
				Equal = false;
			if(Object1.FechaInicio != Object2.FechaInicio)
				Equal = false;
			// One null and one set value is a mismatch. When both have values they are compared,
			// and two nulls match.
			if((Object1.FechaFin == null) != (Object2.FechaFin == null))
				Equal = false;
			else if(Object1.FechaFin != null && Object2.FechaFin != null &&Object1.FechaFin.Value != Object2.FechaFin.Value)
				Equal = false;
			if(!(Object1.EnsaqueCompleto == Object2.EnsaqueCompleto))
				Equal = false;
			if(!(Object1.Caducidad == Object2.Caducidad))
				Equal = false;
			if(Object1.IdUnidadCaducidad != Object2.IdUnidadCaducidad)
				Equal = false;
			if(!(Object1.Retirada == Object2.Retirada))
				Equal = false;
			if(Object1.PesoSaco != Object2.PesoSaco)
				Equal = false;
			if(!(Object1.IdSysArticuloAEnsacar == Object2.IdSysArticuloAEnsacar))
				Equal = false;
			if(!(Object1.IdOF == Object2.IdOF))
				Equal = false;
			if(!(Object1.IdGPArticulo == Object2.IdGPArticulo))
				Equal = false;
			if(!(Object1.IdGPArticuloAEnsacar == Object2.IdGPArticuloAEnsacar))
				Equal = false;
			if(!(Object1.IdSysSiloDestino == Object2.IdSysSiloDestino))
				Equal = false;
			if(!(Object1.IdSysFormula == Object2.IdSysFormula))
				Equal = false;
			if(!(Object1.IdSysFormulaAEnsacar == Object2.IdSysFormulaAEnsacar))
				Equal = false;
			if(!(Object1.IdNode == Object2.IdNode))
				Equal = false;
			// Both set: compared by content. Exactly one null: unequal. Both null: equal.
			if(Object1.PackMedicado != null && Object2.PackMedicado != null)
			{
				if(Object1.PackMedicado != Object2.PackMedicado)
					Equal = false;
			}
			else if(Object1.PackMedicado == null ^ Object2.PackMedicado == null)
			{
				Equal = false;
			}
			if(!(Object1.IdSysArticuloSacos == Object2.IdSysArticuloSacos))
				Equal = false;
			if(!(Object1.IdSysPedido == Object2.IdSysPedido))
				Equal = false;
			if(!(Object1.IdLineaPedido == Object2.IdLineaPedido))
				Equal = false;
			return Equal;
		}
		
		#endregion
		
		#region IEntitySDDL Members

		/// <summary>
		/// Stores whatever site a designer or container assigns; nothing in this class uses it.
		/// </summary>
		[XmlIgnore, SoapIgnore]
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
		
		/// <summary>
		/// NonSerialized keeps subscribers out of serialized data.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// The parent list link is dropped before Disposed is raised, so handlers already see the
		/// entity detached. Finalisation is suppressed because this class has no finaliser work.
		/// </summary>
		public virtual void Dispose() 
		{
			this.parentCollection = null;
			this.Dispose(true); 
			GC.SuppressFinalize(this); 
		}

		protected virtual void Dispose(bool disposing)
		{
		  // Disposed is raised only on the explicit path (disposing true); with false, nothing
		  // happens.
		  if (disposing) 
		  {
			    EventHandler handler = Disposed;
			    if (handler != null) handler(this, EventArgs.Empty);
		  }
		}
		
		#endregion

		#region EntityId
		/// <summary>
		/// The key object that identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual GPOperacionEnsaqueKey EntityId
		{
			get
			{
				// The key is built from this entity on first read, and the IdEnsaque setter keeps
				// it in step afterwards.
				if (this._entityId == null)
				{
					this._entityId = new GPOperacionEnsaqueKey(this);
				}
					
				return this._entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity. Assigning null clears it, and the
				// next read builds a fresh one.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		private GPOperacionEnsaqueKey _entityId;
		#endregion

		#region EntityState
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// Delegates to entityData, so swapping the data object in CancelEdit or CancelChanges
			// also swaps the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion EntityState
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{

			get 
			{
				// Built from the type name and the key, for example IdEnsaque 42 gives
				// "GPOperacionEnsaque|42".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPOperacionEnsaque").Append("|").Append( this.IdEnsaque.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion EntityTrackingKey
		
		#region ToString Method
		public override string ToString()
		{
			// Index 25 is the runtime type, printed first; index 24 is a newline after each entry.
			// With IdEnsaque 5 the second line reads "- IdEnsaque: 5". Null nullables print as
			// empty text. Values passed as objects use the invariant culture, but FechaFin and the
			// other pre-stringified nullables are turned to text beforehand using the current
			// culture.
			return string.Format
			(
				System.Globalization.CultureInfo.InvariantCulture,
				"{25}" + 
				"{24}" + "- IdEnsaque: {0}{24}" + "- IdSysArticulo: {1}{24}" + "- Unidades: {2}{24}" + "- NumEtiquetas: {3}{24}" + "- IdSysSiloOrigen: {4}{24}" + "- FechaInicio: {5}{24}" + "- FechaFin: {6}{24}" + "- EnsaqueCompleto: {7}{24}" + "- Caducidad: {8}{24}" + "- IdUnidadCaducidad: {9}{24}" + "- Retirada: {10}{24}" + "- PesoSaco: {11}{24}" + "- IdSysArticuloAEnsacar: {12}{24}" + "- IdOF: {13}{24}" + "- IdGPArticulo: {14}{24}" + "- IdGPArticuloAEnsacar: {15}{24}" + "- IdSysSiloDestino: {16}{24}" + "- IdSysFormula: {17}{24}" + "- IdSysFormulaAEnsacar: {18}{24}" + "- IdNode: {19}{24}" + "- PackMedicado: {20}{24}" + "- IdSysArticuloSacos: {21}{24}" + "- IdSysPedido: {22}{24}" + "- IdLineaPedido: {23}{24}",
				this.IdEnsaque, this.IdSysArticulo, this.Unidades, this.NumEtiquetas, this.IdSysSiloOrigen, this.FechaInicio, this.FechaFin == null ? String.Empty : this.FechaFin.ToString(), this.EnsaqueCompleto, this.Caducidad, this.IdUnidadCaducidad, this.Retirada, this.PesoSaco, this.IdSysArticuloAEnsacar == null ? String.Empty : this.IdSysArticuloAEnsacar.ToString(), this.IdOF, this.IdGPArticulo == null ? String.Empty : this.IdGPArticulo.ToString(), this.IdGPArticuloAEnsacar == null ? String.Empty : this.IdGPArticuloAEnsacar.ToString(), this.IdSysSiloDestino, this.IdSysFormula, this.IdSysFormulaAEnsacar == null ? String.Empty : this.IdSysFormulaAEnsacar.ToString(), this.IdNode == null ? String.Empty : this.IdNode.ToString(), this.PackMedicado == null ? String.Empty : this.PackMedicado.ToString(), this.IdSysArticuloSacos == null ? String.Empty : this.IdSysArticuloSacos.ToString(), this.IdSysPedido == null ? String.Empty : this.IdSysPedido.ToString(), this.IdLineaPedido == null ? String.Empty : this.IdLineaPedido.ToString(), System.Environment.NewLine, this.GetType()
			);
		}
		#endregion ToString Method
		
		#region ColumnChanging / ColumnChanged Events
		/// <summary>
		/// NonSerialized keeps handlers out of serialized data. Both events receive the column and
		/// a value: the old value for ColumnChanging and the new one for ColumnChanged.
		/// </summary>
		[field:NonSerialized]
		public event GPOperacionEnsaqueEventHandler ColumnChanging;
		[field:NonSerialized]
		public event GPOperacionEnsaqueEventHandler ColumnChanged;
		
		
		/// <summary>
		///		OnColumnChanging Method
		/// </summary>
		public virtual void OnColumnChanging(GPOperacionEnsaqueColumn column)
		{
			// Raises ColumnChanging with a null value, for callers that have no value to report.
			this.OnColumnChanging(column, null);  
		}

		/// <summary>
		///		OnColumnChanged Method
		/// </summary>
		public virtual void OnColumnChanged(GPOperacionEnsaqueColumn column)
		{
			// Raises ColumnChanged with a null value, which also notifies the parent list.
			this.OnColumnChanged(column, null);  
		}
		
		/// <summary>
		///		OnColumnChanging Method
		/// </summary>
		public virtual void OnColumnChanging(GPOperacionEnsaqueColumn column, object value)
		{
			// While events are suppressed, as during Copy, nothing is raised.
			if (!this.SuppressEntityEvents)
			{
				GPOperacionEnsaqueEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new GPOperacionEnsaqueEventArgs(column, value));	
			    }
			}
		}
		
		/// <summary>
		///		OnColumnChanged Method
		/// </summary>
		public virtual void OnColumnChanged(GPOperacionEnsaqueColumn column, object value)
		{
			// When suppressed, neither the ColumnChanged handlers nor the parent list notification
			// run.
			if(!this.SuppressEntityEvents)
			{
				GPOperacionEnsaqueEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new GPOperacionEnsaqueEventArgs(column, value));	
				}
			
				// fire events
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region ICloneableEx Members
		/// <summary>
		///		Original data state
		/// </summary>
		[Browsable(false)]
		public GPOperacionEnsaqueBase.GPOperacionEnsaqueEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy; changing its fields changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}

		#endregion
		#region IsInternal
		/// <summary>
		/// Gets the value indicating whether the entity is internal .
		/// </summary>
		/// <value>Returns <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// The same constant for every instance.
				return false;
			}
		}
		#endregion IsInternal
	}
	#endregion
}
