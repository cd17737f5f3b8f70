/*
 * Keeps one Diario record as an entity that tracks its own changes. All column values sit in a
 * nested DiarioEntityData object, so swapping that object restores every value and the EntityState
 * in one step. Each property setter skips equal values, raises ColumnChanging with the old value,
 * stores the new one and moves an Unchanged entity to Changed. It then raises ColumnChanged, which
 * also tells the owning TList unless events are suppressed or an edit is open, and calls
 * OnPropertyChanged. Three copies of the data coexist: the live entityData, the backupData that
 * BeginEdit takes and CancelEdit restores, and the _originalData snapshot that AcceptChanges takes
 * and that CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read. Equality,
 * hashing and ToString cover all forty column values, while the validation rules cover only the
 * string columns.
 */
#region Using Directives

using System;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Members such as CreateDiario, Copy, GetOriginalEntity and CancelEdit create the derived
	/// Diario type or cast this to it, so this base works together with Diario rather than standing
	/// alone.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract class DiarioBase
		: EntityBase, Obvobex.Altrix.Model.IDiario, IEntityId< DiarioKey >, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values plus the EntityState. Every property getter and setter dereferences
		/// this object, so it must never be null while properties are used. CancelEdit and
		/// CancelChanges replace it as a whole instead of resetting fields one by one.
		/// </summary>
		DiarioEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges first runs.
		/// IsPropertyChanged and HasDataChanged count the entity as changed until then.
		/// </summary>
		DiarioEntityData _originalData;

		// initializes the backup for transaction.
		DiarioEntityData backupData = null; 

		/// <summary>
		/// Cached key built lazily by the EntityTrackingKey getter. OnColumnChanging passes this
		/// field, not the property, to EntityManager.StopTracking, so it holds whatever was last
		/// built or assigned.
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// Owning list, set through ParentCollection. Because it is NonSerialized it is null after
		/// deserialization, and the entity then neither notifies nor removes itself from a list
		/// until it is assigned again.
		/// </summary>
		[NonSerialized]
		private
		TList< Diario > parentCollection;

		/// <summary>
		/// Created on first read of EntityId. The PKId setter writes through EntityId, so this key
		/// exists once PKId has been set.
		/// </summary>
		DiarioKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged stays
		/// silent and further BeginEdit calls keep the first backup.
		/// </summary>
		private bool inTxn = false;
		#endregion 
		
		#region Events
		/// <summary>
		/// Static, so a handler added here runs for every DiarioBase instance each time
		/// AddValidationRules runs and receives that instance in its EntityEventArgs. It is the
		/// hook for adding rules beyond the string checks registered below.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;		

		/// <summary>
		/// Raised before a column is stored and carries the old value. The field: NonSerialized
		/// target keeps subscribers out of serialized data, so handlers must be attached again
		/// after deserialization.
		/// </summary>
		[field: NonSerialized] 
		public event DiarioEventHandler ColumnChanging;
	
		/// <summary>
		/// Raised after a column is stored and carries the new value. OnColumnChanged follows it
		/// with the parent-collection notification.
		/// </summary>
		[field: NonSerialized] 
		public event DiarioEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		#region Default
		/// <summary>
		/// Starts with the defaults from DiarioEntityData: zero numbers, empty strings,
		/// DateTime.MinValue dates, false flags and EntityState Added.
		/// </summary>
		public DiarioBase()
		{
			// The data object is created before anything else, because every property reads
			// through it; backupData null means no edit is open.
			this.entityData = new DiarioEntityData();
			backupData = null;
		}
		#endregion Default
		
		#region Full Constructor
		/// <summary>
		/// Assigns every column except PKId, so PKId stays 0. Each assignment goes through its
		/// setter, so a value that differs from the default raises ColumnChanging, ColumnChanged
		/// and OnPropertyChanged. The state stays Added, because setters only promote Unchanged.
		/// </summary>
		public DiarioBase(long _asien, System.DateTime _fecha, string _subCta, string _contr, decimal _ptaDebe, string _concepto, decimal _ptaHaber, long _factura, decimal _baseImpo, decimal _iVA, decimal _recequiv, string _documento, string _departa, string _clave, string _estado, decimal _ncasado, decimal _tCasado, decimal _trans, decimal _cambio, decimal _debeME, decimal _haberME, string _auxiliar, string _serie, string _sucursal, string _codDivisa, decimal _impAuxME, string _monedaUso, decimal _euroDebe, decimal _euroHaber, decimal _baseEuro, bool _noConv, string _numeroInv, string _serieRT, decimal _factuRT, decimal _baseImpRT, decimal _baseImpRF, bool _rectifica, DateTime _fechaRT, string _nIC)
		{
			// This line must come first: the setters below compare against entityData and would
			// fail on a null reference without it.
			this.entityData = new DiarioEntityData();
			backupData = null;

			// Values equal to the defaults, such as 0, false or an empty string, stop at the
			// setter's equality check and raise no events.
			this.Asien = _asien;
			this.Fecha = _fecha;
			this.SubCta = _subCta;
			this.Contr = _contr;
			this.PtaDebe = _ptaDebe;
			this.Concepto = _concepto;
			this.PtaHaber = _ptaHaber;
			this.Factura = _factura;
			this.BaseImpo = _baseImpo;
			this.IVA = _iVA;
			this.Recequiv = _recequiv;
			this.Documento = _documento;
			this.Departa = _departa;
			this.Clave = _clave;
			this.Estado = _estado;
			this.Ncasado = _ncasado;
			this.TCasado = _tCasado;
			this.Trans = _trans;
			this.Cambio = _cambio;
			this.DebeME = _debeME;
			this.HaberME = _haberME;
			this.Auxiliar = _auxiliar;
			this.Serie = _serie;
			this.Sucursal = _sucursal;
			this.CodDivisa = _codDivisa;
			this.ImpAuxME = _impAuxME;
			this.MonedaUso = _monedaUso;
			this.EuroDebe = _euroDebe;
			this.EuroHaber = _euroHaber;
			this.BaseEuro = _baseEuro;
			this.NoConv = _noConv;
			this.NumeroInv = _numeroInv;
			this.SerieRT = _serieRT;
			this.FactuRT = _factuRT;
			this.BaseImpRT = _baseImpRT;
			this.BaseImpRF = _baseImpRF;
			this.Rectifica = _rectifica;
			this.FechaRT = _fechaRT;
			this.NIC = _nIC;
		}
		#endregion Full Constructor
	
		#region Static Create Methods
		/// <summary>
		/// Builds a Diario through its parameterless constructor and the property setters, with the
		/// same effects as the full constructor. PKId is not a parameter, so it stays 0, and the
		/// state stays Added. GetOriginalEntity builds its result through this factory.
		/// </summary>
		public static Diario CreateDiario(long _asien, System.DateTime _fecha, string _subCta, string _contr, decimal _ptaDebe, string _concepto, decimal _ptaHaber, long _factura, decimal _baseImpo, decimal _iVA, decimal _recequiv, string _documento, string _departa, string _clave, string _estado, decimal _ncasado, decimal _tCasado, decimal _trans, decimal _cambio, decimal _debeME, decimal _haberME, string _auxiliar, string _serie, string _sucursal, string _codDivisa, decimal _impAuxME, string _monedaUso, decimal _euroDebe, decimal _euroHaber, decimal _baseEuro, bool _noConv, string _numeroInv, string _serieRT, decimal _factuRT, decimal _baseImpRT, decimal _baseImpRF, bool _rectifica, DateTime _fechaRT, string _nIC)
		{
			// The setters below raise column events on the new instance, but it has no subscribers
			// or parent list yet.
			Diario newInstance = new Diario();
			newInstance.Asien = _asien;
			newInstance.Fecha = _fecha;
			newInstance.SubCta = _subCta;
			newInstance.Contr = _contr;
			newInstance.PtaDebe = _ptaDebe;
			newInstance.Concepto = _concepto;
			newInstance.PtaHaber = _ptaHaber;
			newInstance.Factura = _factura;
			newInstance.BaseImpo = _baseImpo;
			newInstance.IVA = _iVA;
			newInstance.Recequiv = _recequiv;
			newInstance.Documento = _documento;
			newInstance.Departa = _departa;
			newInstance.Clave = _clave;
			newInstance.Estado = _estado;
			newInstance.Ncasado = _ncasado;
			newInstance.TCasado = _tCasado;
			newInstance.Trans = _trans;
			newInstance.Cambio = _cambio;
			newInstance.DebeME = _debeME;
			newInstance.HaberME = _haberME;
			newInstance.Auxiliar = _auxiliar;
			newInstance.Serie = _serie;
			newInstance.Sucursal = _sucursal;
			newInstance.CodDivisa = _codDivisa;
			newInstance.ImpAuxME = _impAuxME;
			newInstance.MonedaUso = _monedaUso;
			newInstance.EuroDebe = _euroDebe;
			newInstance.EuroHaber = _euroHaber;
			newInstance.BaseEuro = _baseEuro;
			newInstance.NoConv = _noConv;
			newInstance.NumeroInv = _numeroInv;
			newInstance.SerieRT = _serieRT;
			newInstance.FactuRT = _factuRT;
			newInstance.BaseImpRT = _baseImpRT;
			newInstance.BaseImpRF = _baseImpRF;
			newInstance.Rectifica = _rectifica;
			newInstance.FechaRT = _fechaRT;
			newInstance.NIC = _nIC;
			// The new instance has no accepted snapshot, so IsPropertyChanged reports true for any
			// listed column and HasDataChanged reports true until AcceptChanges runs.
			return newInstance;
		}
		

		#endregion Static Create Methods
		#endregion Constructors

		#region Properties	

		#region PKId
		/// <summary>
		/// DataObjectField(true, true, false) marks PKId as primary key and identity and not
		/// nullable. It is the only property here whose DataObjectField passes true.
		/// </summary>
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(true, true, false)]
		public virtual long PKId
		{
			get { return entityData.PKId; }
		
			set 
			{
				// Setting the value already held returns at once, with no events and no state
				// change. For example, setting PKId 10 to 10 leaves an Unchanged entity Unchanged.
				if (entityData.PKId == value)
				return; 
			
				// ColumnChanging receives the old value before it is overwritten. The same call
				// may stop EntityManager tracking; see OnColumnChanging.
				OnColumnChanging(DiarioColumn.PKId, entityData.PKId);
				entityData.PKId = value;
				// Keeps the DiarioKey in step with the column. Reading EntityId here creates the
				// key on first use.
				this.EntityId.PKId = value;
				
				
				// Only Unchanged moves to Changed. Added and every other state are left alone, so
				// a new entity stays Added however many columns are set.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// ColumnChanged gets the new value and, through OnEntityChanged, tells the parent
				// collection about the change.
				OnColumnChanged(DiarioColumn.PKId, entityData.PKId);
				// OnPropertyChanged is inherited from EntityBase and is called after the column
				// events, outside this class's SuppressEntityEvents checks.
				OnPropertyChanged("PKId");
			}
		}
		#endregion PKId

		#region Asien
		/// <summary>
		/// Unlike PKId, this setter leaves EntityId alone. The setters that follow repeat this
		/// sequence: equality check, ColumnChanging, store, state promotion, ColumnChanged,
		/// OnPropertyChanged.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual long Asien
		{
			get { return entityData.Asien; }
		
			set 
			{
				if (entityData.Asien == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Asien, entityData.Asien);
				entityData.Asien = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Asien, entityData.Asien);
				OnPropertyChanged("Asien");
			}
		}
		#endregion Asien

		#region Fecha
		/// <summary>
		/// Starts at DateTime.MinValue. No validation rule covers date columns.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual DateTime Fecha
		{
			get { return entityData.Fecha; }
		
			set 
			{
				// DateTime == compares ticks only. A value that differs only in DateTimeKind
				// therefore counts as equal and is not stored.
				if (entityData.Fecha == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		#endregion Fecha

		#region SubCta
		/// <summary>
		/// The length 12 here matches the StringMaxLength rule in AddValidationRules. The setter
		/// itself stores longer strings; only validation flags them.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 12)]
		public virtual string SubCta
		{
			get { return entityData.SubCta; }
		
			set 
			{
				// String == compares contents, so assigning an equal string held in another
				// instance is ignored. Assigning null over an empty string counts as a change and
				// raises the events.
				if (entityData.SubCta == value)
				return; 
			
				OnColumnChanging(DiarioColumn.SubCta, entityData.SubCta);
				entityData.SubCta = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.SubCta, entityData.SubCta);
				OnPropertyChanged("SubCta");
			}
		}
		#endregion SubCta

		#region Contr
		/// <summary>
		/// Same 12-character limit as SubCta, and likewise enforced only by the validation rule,
		/// not by the setter.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 12)]
		public virtual string Contr
		{
			get { return entityData.Contr; }
		
			set 
			{
				if (entityData.Contr == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Contr, entityData.Contr);
				entityData.Contr = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Contr, entityData.Contr);
				OnPropertyChanged("Contr");
			}
		}
		#endregion Contr

		#region PtaDebe
		/// <summary>
		/// decimal == compares numeric value, so 1.0m and 1.00m count as equal. Setting 1.00m over
		/// 1.0m keeps the stored 1.0m and raises nothing.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal PtaDebe
		{
			get { return entityData.PtaDebe; }
		
			set 
			{
				// Numeric setters skip the same way: an equal amount leaves the state and the
				// events untouched.
				if (entityData.PtaDebe == value)
				return; 
			
				OnColumnChanging(DiarioColumn.PtaDebe, entityData.PtaDebe);
				entityData.PtaDebe = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.PtaDebe, entityData.PtaDebe);
				OnPropertyChanged("PtaDebe");
			}
		}
		#endregion PtaDebe

		#region Concepto
		/// <summary>
		/// Limit of 25 characters, mirrored by the rule in AddValidationRules.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 25)]
		public virtual string Concepto
		{
			get { return entityData.Concepto; }
		
			set 
			{
				if (entityData.Concepto == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Concepto, entityData.Concepto);
				entityData.Concepto = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Concepto, entityData.Concepto);
				OnPropertyChanged("Concepto");
			}
		}
		#endregion Concepto

		#region PtaHaber
		/// <summary>
		/// Compared by decimal value like PtaDebe. Nothing here checks one of these two columns
		/// against the other.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal PtaHaber
		{
			get { return entityData.PtaHaber; }
		
			set 
			{
				if (entityData.PtaHaber == value)
				return; 
			
				OnColumnChanging(DiarioColumn.PtaHaber, entityData.PtaHaber);
				entityData.PtaHaber = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.PtaHaber, entityData.PtaHaber);
				OnPropertyChanged("PtaHaber");
			}
		}
		#endregion PtaHaber

		#region Factura
		/// <summary>
		/// A long column that starts at 0, so setting 0 on a new entity raises no events.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual long Factura
		{
			get { return entityData.Factura; }
		
			set 
			{
				if (entityData.Factura == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Factura, entityData.Factura);
				entityData.Factura = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Factura, entityData.Factura);
				OnPropertyChanged("Factura");
			}
		}
		#endregion Factura

		#region BaseImpo
		/// <summary>
		/// Stored as given; no other column is recomputed when it changes.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal BaseImpo
		{
			get { return entityData.BaseImpo; }
		
			set 
			{
				if (entityData.BaseImpo == value)
				return; 
			
				OnColumnChanging(DiarioColumn.BaseImpo, entityData.BaseImpo);
				entityData.BaseImpo = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.BaseImpo, entityData.BaseImpo);
				OnPropertyChanged("BaseImpo");
			}
		}
		#endregion BaseImpo

		#region IVA
		/// <summary>
		/// Stored as given, independently of BaseImpo. No amount is derived here from either value.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal IVA
		{
			get { return entityData.IVA; }
		
			set 
			{
				if (entityData.IVA == value)
				return; 
			
				OnColumnChanging(DiarioColumn.IVA, entityData.IVA);
				entityData.IVA = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.IVA, entityData.IVA);
				OnPropertyChanged("IVA");
			}
		}
		#endregion IVA

		#region Recequiv
		/// <summary>
		/// Decimal column starting at 0.0m, with no validation rule attached.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal Recequiv
		{
			get { return entityData.Recequiv; }
		
			set 
			{
				if (entityData.Recequiv == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Recequiv, entityData.Recequiv);
				entityData.Recequiv = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Recequiv, entityData.Recequiv);
				OnPropertyChanged("Recequiv");
			}
		}
		#endregion Recequiv

		#region Documento
		/// <summary>
		/// Limit of 10 characters, enforced by validation only.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 10)]
		public virtual string Documento
		{
			get { return entityData.Documento; }
		
			set 
			{
				if (entityData.Documento == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Documento, entityData.Documento);
				entityData.Documento = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Documento, entityData.Documento);
				OnPropertyChanged("Documento");
			}
		}
		#endregion Documento

		#region Departa
		/// <summary>
		/// Limit of 3 characters: a value such as "ABCD" is stored by the setter, then fails the
		/// StringMaxLength rule.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 3)]
		public virtual string Departa
		{
			get { return entityData.Departa; }
		
			set 
			{
				if (entityData.Departa == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Departa, entityData.Departa);
				entityData.Departa = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Departa, entityData.Departa);
				OnPropertyChanged("Departa");
			}
		}
		#endregion Departa

		#region Clave
		/// <summary>
		/// Limit of 6 characters, checked by the rule in AddValidationRules.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 6)]
		public virtual string Clave
		{
			get { return entityData.Clave; }
		
			set 
			{
				if (entityData.Clave == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Clave, entityData.Clave);
				entityData.Clave = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Clave, entityData.Clave);
				OnPropertyChanged("Clave");
			}
		}
		#endregion Clave

		#region Estado
		/// <summary>
		/// Single-character column. The empty default passes the length rule, and so does any
		/// one-character value.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string Estado
		{
			get { return entityData.Estado; }
		
			set 
			{
				if (entityData.Estado == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Estado, entityData.Estado);
				entityData.Estado = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Estado, entityData.Estado);
				OnPropertyChanged("Estado");
			}
		}
		#endregion Estado

		#region Ncasado
		/// <summary>
		/// Decimal column without a validation rule; equal values by decimal comparison are
		/// skipped.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal Ncasado
		{
			get { return entityData.Ncasado; }
		
			set 
			{
				if (entityData.Ncasado == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Ncasado, entityData.Ncasado);
				entityData.Ncasado = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Ncasado, entityData.Ncasado);
				OnPropertyChanged("Ncasado");
			}
		}
		#endregion Ncasado

		#region TCasado
		/// <summary>
		/// Decimal column starting at 0.0m and set independently of Ncasado.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal TCasado
		{
			get { return entityData.TCasado; }
		
			set 
			{
				if (entityData.TCasado == value)
				return; 
			
				OnColumnChanging(DiarioColumn.TCasado, entityData.TCasado);
				entityData.TCasado = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.TCasado, entityData.TCasado);
				OnPropertyChanged("TCasado");
			}
		}
		#endregion TCasado

		#region Trans
		/// <summary>
		/// Decimal column; no validation rule covers numeric columns.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal Trans
		{
			get { return entityData.Trans; }
		
			set 
			{
				if (entityData.Trans == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Trans, entityData.Trans);
				entityData.Trans = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Trans, entityData.Trans);
				OnPropertyChanged("Trans");
			}
		}
		#endregion Trans

		#region Cambio
		/// <summary>
		/// Stored independently; no other column is recomputed when it changes.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal Cambio
		{
			get { return entityData.Cambio; }
		
			set 
			{
				if (entityData.Cambio == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Cambio, entityData.Cambio);
				entityData.Cambio = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Cambio, entityData.Cambio);
				OnPropertyChanged("Cambio");
			}
		}
		#endregion Cambio

		#region DebeME
		/// <summary>
		/// Compared by decimal value; it starts at 0.0m like HaberME.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal DebeME
		{
			get { return entityData.DebeME; }
		
			set 
			{
				if (entityData.DebeME == value)
				return; 
			
				OnColumnChanging(DiarioColumn.DebeME, entityData.DebeME);
				entityData.DebeME = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.DebeME, entityData.DebeME);
				OnPropertyChanged("DebeME");
			}
		}
		#endregion DebeME

		#region HaberME
		/// <summary>
		/// Decimal column set independently of DebeME, starting at 0.0m.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal HaberME
		{
			get { return entityData.HaberME; }
		
			set 
			{
				if (entityData.HaberME == value)
				return; 
			
				OnColumnChanging(DiarioColumn.HaberME, entityData.HaberME);
				entityData.HaberME = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.HaberME, entityData.HaberME);
				OnPropertyChanged("HaberME");
			}
		}
		#endregion HaberME

		#region Auxiliar
		/// <summary>
		/// Single-character column, limited by its StringMaxLength rule.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string Auxiliar
		{
			get { return entityData.Auxiliar; }
		
			set 
			{
				if (entityData.Auxiliar == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Auxiliar, entityData.Auxiliar);
				entityData.Auxiliar = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Auxiliar, entityData.Auxiliar);
				OnPropertyChanged("Auxiliar");
			}
		}
		#endregion Auxiliar

		#region Serie
		/// <summary>
		/// Single-character column; the setter accepts longer strings and validation reports them.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string Serie
		{
			get { return entityData.Serie; }
		
			set 
			{
				if (entityData.Serie == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Serie, entityData.Serie);
				entityData.Serie = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Serie, entityData.Serie);
				OnPropertyChanged("Serie");
			}
		}
		#endregion Serie

		#region Sucursal
		/// <summary>
		/// Limit of 4 characters, checked by validation.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 4)]
		public virtual string Sucursal
		{
			get { return entityData.Sucursal; }
		
			set 
			{
				if (entityData.Sucursal == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Sucursal, entityData.Sucursal);
				entityData.Sucursal = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Sucursal, entityData.Sucursal);
				OnPropertyChanged("Sucursal");
			}
		}
		#endregion Sucursal

		#region CodDivisa
		/// <summary>
		/// Limit of 5 characters, checked by validation.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 5)]
		public virtual string CodDivisa
		{
			get { return entityData.CodDivisa; }
		
			set 
			{
				if (entityData.CodDivisa == value)
				return; 
			
				OnColumnChanging(DiarioColumn.CodDivisa, entityData.CodDivisa);
				entityData.CodDivisa = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.CodDivisa, entityData.CodDivisa);
				OnPropertyChanged("CodDivisa");
			}
		}
		#endregion CodDivisa

		#region ImpAuxME
		/// <summary>
		/// Decimal column without a rule; 0.0m by default.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal ImpAuxME
		{
			get { return entityData.ImpAuxME; }
		
			set 
			{
				if (entityData.ImpAuxME == value)
				return; 
			
				OnColumnChanging(DiarioColumn.ImpAuxME, entityData.ImpAuxME);
				entityData.ImpAuxME = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.ImpAuxME, entityData.ImpAuxME);
				OnPropertyChanged("ImpAuxME");
			}
		}
		#endregion ImpAuxME

		#region MonedaUso
		/// <summary>
		/// Single-character column with a NotNull rule and a length rule.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string MonedaUso
		{
			get { return entityData.MonedaUso; }
		
			set 
			{
				if (entityData.MonedaUso == value)
				return; 
			
				OnColumnChanging(DiarioColumn.MonedaUso, entityData.MonedaUso);
				entityData.MonedaUso = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.MonedaUso, entityData.MonedaUso);
				OnPropertyChanged("MonedaUso");
			}
		}
		#endregion MonedaUso

		#region EuroDebe
		/// <summary>
		/// Decimal column; stored as given.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal EuroDebe
		{
			get { return entityData.EuroDebe; }
		
			set 
			{
				if (entityData.EuroDebe == value)
				return; 
			
				OnColumnChanging(DiarioColumn.EuroDebe, entityData.EuroDebe);
				entityData.EuroDebe = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.EuroDebe, entityData.EuroDebe);
				OnPropertyChanged("EuroDebe");
			}
		}
		#endregion EuroDebe

		#region EuroHaber
		/// <summary>
		/// Decimal column; stored as given and set independently of EuroDebe.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal EuroHaber
		{
			get { return entityData.EuroHaber; }
		
			set 
			{
				if (entityData.EuroHaber == value)
				return; 
			
				OnColumnChanging(DiarioColumn.EuroHaber, entityData.EuroHaber);
				entityData.EuroHaber = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.EuroHaber, entityData.EuroHaber);
				OnPropertyChanged("EuroHaber");
			}
		}
		#endregion EuroHaber

		#region BaseEuro
		/// <summary>
		/// Decimal column without a validation rule.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal BaseEuro
		{
			get { return entityData.BaseEuro; }
		
			set 
			{
				if (entityData.BaseEuro == value)
				return; 
			
				OnColumnChanging(DiarioColumn.BaseEuro, entityData.BaseEuro);
				entityData.BaseEuro = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.BaseEuro, entityData.BaseEuro);
				OnPropertyChanged("BaseEuro");
			}
		}
		#endregion BaseEuro

		#region NoConv
		/// <summary>
		/// Bool column starting at false, so setting false on a new entity raises no events.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual bool NoConv
		{
			get { return entityData.NoConv; }
		
			set 
			{
				if (entityData.NoConv == value)
				return; 
			
				OnColumnChanging(DiarioColumn.NoConv, entityData.NoConv);
				entityData.NoConv = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.NoConv, entityData.NoConv);
				OnPropertyChanged("NoConv");
			}
		}
		#endregion NoConv

		#region NumeroInv
		/// <summary>
		/// Limit of 10 characters, checked by validation.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 10)]
		public virtual string NumeroInv
		{
			get { return entityData.NumeroInv; }
		
			set 
			{
				if (entityData.NumeroInv == value)
				return; 
			
				OnColumnChanging(DiarioColumn.NumeroInv, entityData.NumeroInv);
				entityData.NumeroInv = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.NumeroInv, entityData.NumeroInv);
				OnPropertyChanged("NumeroInv");
			}
		}
		#endregion NumeroInv

		#region SerieRT
		/// <summary>
		/// Mapped to the database column Serie_RT in TableColumns; single-character limit.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string SerieRT
		{
			get { return entityData.SerieRT; }
		
			set 
			{
				if (entityData.SerieRT == value)
				return; 
			
				OnColumnChanging(DiarioColumn.SerieRT, entityData.SerieRT);
				entityData.SerieRT = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.SerieRT, entityData.SerieRT);
				OnPropertyChanged("SerieRT");
			}
		}
		#endregion SerieRT

		#region FactuRT
		/// <summary>
		/// A decimal, although Factura is a long; mapped to Factu_RT.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal FactuRT
		{
			get { return entityData.FactuRT; }
		
			set 
			{
				if (entityData.FactuRT == value)
				return; 
			
				OnColumnChanging(DiarioColumn.FactuRT, entityData.FactuRT);
				entityData.FactuRT = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.FactuRT, entityData.FactuRT);
				OnPropertyChanged("FactuRT");
			}
		}
		#endregion FactuRT

		#region BaseImpRT
		/// <summary>
		/// Mapped to BaseImp_RT in TableColumns.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal BaseImpRT
		{
			get { return entityData.BaseImpRT; }
		
			set 
			{
				if (entityData.BaseImpRT == value)
				return; 
			
				OnColumnChanging(DiarioColumn.BaseImpRT, entityData.BaseImpRT);
				entityData.BaseImpRT = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.BaseImpRT, entityData.BaseImpRT);
				OnPropertyChanged("BaseImpRT");
			}
		}
		#endregion BaseImpRT

		#region BaseImpRF
		/// <summary>
		/// Mapped to BaseImp_RF in TableColumns.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual decimal BaseImpRF
		{
			get { return entityData.BaseImpRF; }
		
			set 
			{
				if (entityData.BaseImpRF == value)
				return; 
			
				OnColumnChanging(DiarioColumn.BaseImpRF, entityData.BaseImpRF);
				entityData.BaseImpRF = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.BaseImpRF, entityData.BaseImpRF);
				OnPropertyChanged("BaseImpRF");
			}
		}
		#endregion BaseImpRF

		#region Rectifica
		/// <summary>
		/// Bool column starting at false; no rule applies.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual bool Rectifica
		{
			get { return entityData.Rectifica; }
		
			set 
			{
				if (entityData.Rectifica == value)
				return; 
			
				OnColumnChanging(DiarioColumn.Rectifica, entityData.Rectifica);
				entityData.Rectifica = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.Rectifica, entityData.Rectifica);
				OnPropertyChanged("Rectifica");
			}
		}
		#endregion Rectifica

		#region FechaRT
		/// <summary>
		/// Mapped to Fecha_RT; starts at DateTime.MinValue like Fecha, and equality ignores
		/// DateTimeKind.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false)]
		public virtual DateTime FechaRT
		{
			get { return entityData.FechaRT; }
		
			set 
			{
				if (entityData.FechaRT == value)
				return; 
			
				OnColumnChanging(DiarioColumn.FechaRT, entityData.FechaRT);
				entityData.FechaRT = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.FechaRT, entityData.FechaRT);
				OnPropertyChanged("FechaRT");
			}
		}
		#endregion FechaRT

		#region NIC
		/// <summary>
		/// Last column, with a single-character limit. It is also the last value compared by
		/// ValueEquals and hashed by GetHashCode.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		[System.ComponentModel.DataObjectField(false, false, false, 1)]
		public virtual string NIC
		{
			get { return entityData.NIC; }
		
			set 
			{
				if (entityData.NIC == value)
				return; 
			
				OnColumnChanging(DiarioColumn.NIC, entityData.NIC);
				entityData.NIC = value;
				
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(DiarioColumn.NIC, entityData.NIC);
				OnPropertyChanged("NIC");
			}
		}
		#endregion NIC

		#endregion

		#region Validation
		
		/// <summary>
		/// Registers, for each of the fifteen string columns, a NotNull rule and a StringMaxLength
		/// rule whose limit equals the length in that property's DataObjectField. Numeric, date and
		/// bool columns get no rules. Each args object takes the property name first and a spaced
		/// display form second.
		/// </summary>
		protected override void AddValidationRules()
		{		

// Strings default to String.Empty, so a fresh entity passes both rules. Only an explicit null or
// an over-long value fails, for example a 13-character SubCta.
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("SubCta", "Sub Cta"));
						
   // The limit 12 must stay equal to the length given in SubCta's DataObjectField; every pair
   // below follows the same match.
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("SubCta", "Sub Cta", 12));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Contr", "Contr"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Contr", "Contr", 12));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Concepto", "Concepto"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Concepto", "Concepto", 25));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Documento", "Documento"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Documento", "Documento", 10));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Departa", "Departa"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Departa", "Departa", 3));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Clave", "Clave"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Clave", "Clave", 6));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Estado", "Estado"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Estado", "Estado", 1));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Auxiliar", "Auxiliar"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Auxiliar", "Auxiliar", 1));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Serie", "Serie"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Serie", "Serie", 1));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("Sucursal", "Sucursal"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("Sucursal", "Sucursal", 4));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("CodDivisa", "Cod Divisa"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("CodDivisa", "Cod Divisa", 5));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("MonedaUso", "Moneda Uso"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("MonedaUso", "Moneda Uso", 1));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("NumeroInv", "Numero Inv"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("NumeroInv", "Numero Inv", 10));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("SerieRT", "Serie RT"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("SerieRT", "Serie RT", 1));
						
ValidationRules.AddRule( CommonRules.NotNull,
						new ValidationRuleArgs("NIC", "NIC"));
						
   ValidationRules.AddRule( CommonRules.StringMaxLength,
							new CommonRules.MaxLengthRuleArgs("NIC", "NIC", 1));


			// Raised last, so handlers see the built-in rules already registered. The null check
			// avoids invoking the event when nobody has subscribed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Name
		/// <summary>
		/// Persistent table name for this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Diario"; }
		}

		/// <summary>
		/// Lists the forty database column names in property order. Five of them differ from their
		/// property names (Serie_RT, Factu_RT, BaseImp_RT, BaseImp_RF, Fecha_RT), so mapping
		/// columns to properties by name alone misses them. A new array is built on each read, so
		/// callers may change it freely.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"PKId", "Asien", "Fecha", "SubCta", "Contr", "PtaDebe", "Concepto", "PtaHaber", "Factura", "BaseImpo", "IVA", "Recequiv", "Documento", "Departa", "Clave", "Estado", "Ncasado", "TCasado", "Trans", "Cambio", "DebeME", "HaberME", "Auxiliar", "Serie", "Sucursal", "CodDivisa", "ImpAuxME", "MonedaUso", "EuroDebe", "EuroHaber", "BaseEuro", "NoConv", "NumeroInv", "Serie_RT", "Factu_RT", "BaseImp_RT", "BaseImp_RF", "Rectifica", "Fecha_RT", "NIC" }; }
		}
		#endregion
		
		#region Nested type: CancelAddNewEventHandler
		/// <summary>
		/// Raised by OnCancelAddNew; NonSerialized like the column events.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler (object sender, EventArgs e);
		#endregion 

		#region Valid/EntityError

		#region void OnCancelAddNew()
		
		/// <summary>
		/// Only raises the event. It neither removes the entity from its parent collection nor
		/// changes its state, unlike CancelEdit for a row added through binding.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( ! SuppressEntityEvents )
			{
				// Copying the delegate to a local first means an unsubscribe between the null
				// check and the call cannot leave a null to invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#endregion

		#region IEditableObject
		/// <summary>
		/// Explicit IEditableObject member, reached through the interface. Only the first call of
		/// an edit takes a backup; nested calls keep it, so CancelEdit returns to the data as it
		/// was before the outermost BeginEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (! this.inTxn) 
			{
				// The clone copies every column and the EntityState, so the backup also restores
				// the state.
				this.backupData = this.entityData.Clone() as DiarioEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Without an open edit it does nothing. Otherwise the backup becomes the live data,
		/// dropping every change made since BeginEdit, including a promotion to Changed.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup object itself becomes the live data, and the field is cleared so a
				// later BeginEdit takes a fresh backup.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// bindingIsNew comes from EntityBase. A row added through binding and then
				// cancelled is taken out of its list, cast to Diario for TList<Diario>.Remove.
				if ( this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove( (Diario) this );
				}
			}
		}
		
		/// <summary>
		/// Commits an open edit by discarding the backup, then settles the state: a dirty entity
		/// added through binding becomes Added, and a dirty Unchanged one becomes Changed. Without
		/// an open edit it does nothing, and it raises no column or list events itself.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// IsDirty comes from EntityBase; when it is false the state is left as it is.
				if (this.IsDirty)
				{
					if ( this.bindingIsNew )
					{
						// A row added through binding is marked Added whatever state it held
						// before, so it is treated as new.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
	
				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes the row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region [ParentCollection ]
		
		/// <summary>
		/// The setter uses 'as', so assigning anything other than a TList&lt;Diario&gt; stores null
		/// and detaches the entity from list notifications.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			set 
			{ 
				this.parentCollection = value as TList<Diario>; 
			}
		}

		/// <summary>
		/// when the enity is changed calls the parent collection's EntityChangedHandler
		/// </summary>
		private void OnEntityChanged()
		{
			// No notification while SuppressEntityEvents is set, while an edit is open or when
			// there is no parent. Changes made during an edit are therefore never reported to the
			// list, since EndEdit does not report them afterwards.
			if ( ! SuppressEntityEvents && ! this.inTxn && this.parentCollection != null )
			{
				parentCollection.EntityChanged( this as Diario );
			}
		}
		#endregion
		
		#region IClonable Members
		/// <summary>
		///	Creates a deep copy of this object.
		/// </summary>
		protected virtual Diario Copy(IDictionary existingCopies)
		{
			// A null map is replaced, so a top-level Copy() starts with an empty record of copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Diario copy = new Diario();
			// Hashtable.Add throws ArgumentException when this entity is already a key. A map that
			// already holds it therefore makes Copy throw instead of returning the earlier copy.
			existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising ColumnChanging or
			// ColumnChanged or notifying a list.
			copy.SuppressEntityEvents = true;
			// Setting PKId also creates the copy's own DiarioKey through EntityId.
			copy.PKId = this.PKId;
			copy.Asien = this.Asien;
			copy.Fecha = this.Fecha;
			copy.SubCta = this.SubCta;
			copy.Contr = this.Contr;
			copy.PtaDebe = this.PtaDebe;
			copy.Concepto = this.Concepto;
			copy.PtaHaber = this.PtaHaber;
			copy.Factura = this.Factura;
			copy.BaseImpo = this.BaseImpo;
			copy.IVA = this.IVA;
			copy.Recequiv = this.Recequiv;
			copy.Documento = this.Documento;
			copy.Departa = this.Departa;
			copy.Clave = this.Clave;
			copy.Estado = this.Estado;
			copy.Ncasado = this.Ncasado;
			copy.TCasado = this.TCasado;
			copy.Trans = this.Trans;
			copy.Cambio = this.Cambio;
			copy.DebeME = this.DebeME;
			copy.HaberME = this.HaberME;
			copy.Auxiliar = this.Auxiliar;
			copy.Serie = this.Serie;
			copy.Sucursal = this.Sucursal;
			copy.CodDivisa = this.CodDivisa;
			copy.ImpAuxME = this.ImpAuxME;
			copy.MonedaUso = this.MonedaUso;
			copy.EuroDebe = this.EuroDebe;
			copy.EuroHaber = this.EuroHaber;
			copy.BaseEuro = this.BaseEuro;
			copy.NoConv = this.NoConv;
			copy.NumeroInv = this.NumeroInv;
			copy.SerieRT = this.SerieRT;
			copy.FactuRT = this.FactuRT;
			copy.BaseImpRT = this.BaseImpRT;
			copy.BaseImpRF = this.BaseImpRF;
			copy.Rectifica = this.Rectifica;
			copy.FechaRT = this.FechaRT;
			copy.NIC = this.NIC;
			// Copied last, because the setters above leave the new copy in Added. Neither
			// _originalData nor backupData is copied, so the copy reports every column as changed
			// and has no open edit.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
		}
		
		/// <summary>
		///	Creates a deep copy of this object.
		/// </summary>
		public virtual Diario Copy()
		{
			// Each call starts with a fresh map through Copy(null).
			return this.Copy(null);
		}

		/// <summary>
		/// Clone implementation.
		/// </summary>
		public Object Clone()
		{
			// ICloneable entry point; same result as Copy(), typed as object.
			return this.Copy(null);
			
		}
		
		/// <summary>
		/// Clone overload.
		/// </summary>
		public Object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point; the caller's map records this entity and its copy under
			// Copy's duplicate-key rule.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// IClonable Creates a deep copy of this object.
		/// </summary>
		public static Object MakeCopyOf(object x)
		{
			// A null argument returns null.
			if (x == null) 
                return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				// An object without ICloneable throws NotSupportedException instead of being
				// returned unchanged.
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");    
			}
		}
		
		/// <summary>
		/// IClonableEx Creates a deep copy of this object.
		/// </summary>
		public static Object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
                return null;

			// ICloneableEx is tried first, so the map reaches objects that accept it; plain
			// ICloneable objects are cloned without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");  
			}
		}
		
		/// <summary>
		///	Creates a 'deep' copy of this object.
		/// </summary>
		public virtual Diario DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of Copy, so its result depends on that
			// helper.
			return EntityHelper.Clone<Diario>(this as Diario);
		}
		
		#endregion
		
		#region IEntityBase Members
		
		
		/// <summary>
		/// Cancels the changes made to this entity by rollin back to the original state.
		/// The method will clear the original state and replace the entity's data by 
		/// going back to the original values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit has already closed any open edit and, for a row added through binding,
			// removed it from its list. Its restored data is discarded here in favour of the
			// accepted snapshot.
			entityData = null;
			
			// Restoring a clone leaves _originalData untouched, so CancelChanges can run again
			// later. No column or property events are raised for the replaced values.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as DiarioEntityData; 
			}
			else
			{
				// Before any AcceptChanges there is no snapshot, so every column falls back to its
				// default and the state becomes Added; for example Asien 7 becomes 0.
				this.entityData = new DiarioEntityData();
			}
		}

		/// <summary>
		/// base.AcceptChanges runs before the snapshot is taken, so the snapshot holds the
		/// EntityState as the base leaves it. A later CancelChanges restores that state together
		/// with the values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone, not a reference, so later changes to entityData do not reach the snapshot.
			this._originalData = this.entityData.Clone() as DiarioEntityData;
		}

		/// <summary>
		/// Compares one column with the accepted snapshot. Before the first AcceptChanges the
		/// entity counts as changed. A column not listed in the switch returns false.
		/// </summary>
		public bool IsPropertyChanged(DiarioColumn column)
		{
			bool retResult = false;
			if (this._originalData == null)
				return true;
			
			// Each case compares with ==, so strings are compared by content and decimals by
			// value. Example: snapshot Asien 5 and current Asien 7 give true; setting Asien back
			// to 5 gives false again.
			switch(column)
			{
				// PKId is compared like any other column, so a changed key alone counts as a
				// change.
				case DiarioColumn.PKId:
					retResult = (this.entityData.PKId == this._originalData.PKId)? false : true;
					break;
				case DiarioColumn.Asien:
					retResult = (this.entityData.Asien == this._originalData.Asien)? false : true;
					break;
				case DiarioColumn.Fecha:
					retResult = (this.entityData.Fecha == this._originalData.Fecha)? false : true;
					break;
				case DiarioColumn.SubCta:
					retResult = (this.entityData.SubCta == this._originalData.SubCta)? false : true;
					break;
				case DiarioColumn.Contr:
					retResult = (this.entityData.Contr == this._originalData.Contr)? false : true;
					break;
				case DiarioColumn.PtaDebe:
					retResult = (this.entityData.PtaDebe == this._originalData.PtaDebe)? false : true;
					break;
				case DiarioColumn.Concepto:
					retResult = (this.entityData.Concepto == this._originalData.Concepto)? false : true;
					break;
				case DiarioColumn.PtaHaber:
					retResult = (this.entityData.PtaHaber == this._originalData.PtaHaber)? false : true;
					break;
				case DiarioColumn.Factura:
					retResult = (this.entityData.Factura == this._originalData.Factura)? false : true;
					break;
				case DiarioColumn.BaseImpo:
					retResult = (this.entityData.BaseImpo == this._originalData.BaseImpo)? false : true;
					break;
				case DiarioColumn.IVA:
					retResult = (this.entityData.IVA == this._originalData.IVA)? false : true;
					break;
				case DiarioColumn.Recequiv:
					retResult = (this.entityData.Recequiv == this._originalData.Recequiv)? false : true;
					break;
				case DiarioColumn.Documento:
					retResult = (this.entityData.Documento == this._originalData.Documento)? false : true;
					break;
				case DiarioColumn.Departa:
					retResult = (this.entityData.Departa == this._originalData.Departa)? false : true;
					break;
				case DiarioColumn.Clave:
					retResult = (this.entityData.Clave == this._originalData.Clave)? false : true;
					break;
				case DiarioColumn.Estado:
					retResult = (this.entityData.Estado == this._originalData.Estado)? false : true;
					break;
				case DiarioColumn.Ncasado:
					retResult = (this.entityData.Ncasado == this._originalData.Ncasado)? false : true;
					break;
				case DiarioColumn.TCasado:
					retResult = (this.entityData.TCasado == this._originalData.TCasado)? false : true;
					break;
				case DiarioColumn.Trans:
					retResult = (this.entityData.Trans == this._originalData.Trans)? false : true;
					break;
				case DiarioColumn.Cambio:
					retResult = (this.entityData.Cambio == this._originalData.Cambio)? false : true;
					break;
				case DiarioColumn.DebeME:
					retResult = (this.entityData.DebeME == this._originalData.DebeME)? false : true;
					break;
				case DiarioColumn.HaberME:
					retResult = (this.entityData.HaberME == this._originalData.HaberME)? false : true;
					break;
				case DiarioColumn.Auxiliar:
					retResult = (this.entityData.Auxiliar == this._originalData.Auxiliar)? false : true;
					break;
				case DiarioColumn.Serie:
					retResult = (this.entityData.Serie == this._originalData.Serie)? false : true;
					break;
				case DiarioColumn.Sucursal:
					retResult = (this.entityData.Sucursal == this._originalData.Sucursal)? false : true;
					break;
				case DiarioColumn.CodDivisa:
					retResult = (this.entityData.CodDivisa == this._originalData.CodDivisa)? false : true;
					break;
				case DiarioColumn.ImpAuxME:
					retResult = (this.entityData.ImpAuxME == this._originalData.ImpAuxME)? false : true;
					break;
				case DiarioColumn.MonedaUso:
					retResult = (this.entityData.MonedaUso == this._originalData.MonedaUso)? false : true;
					break;
				case DiarioColumn.EuroDebe:
					retResult = (this.entityData.EuroDebe == this._originalData.EuroDebe)? false : true;
					break;
				case DiarioColumn.EuroHaber:
					retResult = (this.entityData.EuroHaber == this._originalData.EuroHaber)? false : true;
					break;
				case DiarioColumn.BaseEuro:
					retResult = (this.entityData.BaseEuro == this._originalData.BaseEuro)? false : true;
					break;
				case DiarioColumn.NoConv:
					retResult = (this.entityData.NoConv == this._originalData.NoConv)? false : true;
					break;
				case DiarioColumn.NumeroInv:
					retResult = (this.entityData.NumeroInv == this._originalData.NumeroInv)? false : true;
					break;
				case DiarioColumn.SerieRT:
					retResult = (this.entityData.SerieRT == this._originalData.SerieRT)? false : true;
					break;
				case DiarioColumn.FactuRT:
					retResult = (this.entityData.FactuRT == this._originalData.FactuRT)? false : true;
					break;
				case DiarioColumn.BaseImpRT:
					retResult = (this.entityData.BaseImpRT == this._originalData.BaseImpRT)? false : true;
					break;
				case DiarioColumn.BaseImpRF:
					retResult = (this.entityData.BaseImpRF == this._originalData.BaseImpRF)? false : true;
					break;
				case DiarioColumn.Rectifica:
					retResult = (this.entityData.Rectifica == this._originalData.Rectifica)? false : true;
					break;
				case DiarioColumn.FechaRT:
					retResult = (this.entityData.FechaRT == this._originalData.FechaRT)? false : true;
					break;
				case DiarioColumn.NIC:
					retResult = (this.entityData.NIC == this._originalData.NIC)? false : true;
					break;
			}
			
			return retResult;
		}
		
		/// <summary>
		///  Returns true if the data of the entity was changed from its original value, else false.
		/// </summary>
		public bool HasDataChanged()
		{
			// True if any column differs from the accepted snapshot. Like IsPropertyChanged, this
			// counts the entity as changed before the first AcceptChanges.
			bool retResult = false;
			if (this._originalData == null)
				return true;
			
			// || short-circuits, so once one column differs the rest are not compared. EntityState
			// is not among the compared values, so a change of state alone leaves the result
			// false.
			retResult = retResult || ((this.entityData.PKId == this._originalData.PKId)? false : true);
			retResult = retResult || ((this.entityData.Asien == this._originalData.Asien)? false : true);
			retResult = retResult || ((this.entityData.Fecha == this._originalData.Fecha)? false : true);
			retResult = retResult || ((this.entityData.SubCta == this._originalData.SubCta)? false : true);
			retResult = retResult || ((this.entityData.Contr == this._originalData.Contr)? false : true);
			retResult = retResult || ((this.entityData.PtaDebe == this._originalData.PtaDebe)? false : true);
			retResult = retResult || ((this.entityData.Concepto == this._originalData.Concepto)? false : true);
			retResult = retResult || ((this.entityData.PtaHaber == this._originalData.PtaHaber)? false : true);
			retResult = retResult || ((this.entityData.Factura == this._originalData.Factura)? false : true);
			retResult = retResult || ((this.entityData.BaseImpo == this._originalData.BaseImpo)? false : true);
			retResult = retResult || ((this.entityData.IVA == this._originalData.IVA)? false : true);
			retResult = retResult || ((this.entityData.Recequiv == this._originalData.Recequiv)? false : true);
			retResult = retResult || ((this.entityData.Documento == this._originalData.Documento)? false : true);
			retResult = retResult || ((this.entityData.Departa == this._originalData.Departa)? false : true);
			retResult = retResult || ((this.entityData.Clave == this._originalData.Clave)? false : true);
			retResult = retResult || ((this.entityData.Estado == this._originalData.Estado)? false : true);
			retResult = retResult || ((this.entityData.Ncasado == this._originalData.Ncasado)? false : true);
			retResult = retResult || ((this.entityData.TCasado == this._originalData.TCasado)? false : true);
			retResult = retResult || ((this.entityData.Trans == this._originalData.Trans)? false : true);
			retResult = retResult || ((this.entityData.Cambio == this._originalData.Cambio)? false : true);
			retResult = retResult || ((this.entityData.DebeME == this._originalData.DebeME)? false : true);
			retResult = retResult || ((this.entityData.HaberME == this._originalData.HaberME)? false : true);
			retResult = retResult || ((this.entityData.Auxiliar == this._originalData.Auxiliar)? false : true);
			retResult = retResult || ((this.entityData.Serie == this._originalData.Serie)? false : true);
			retResult = retResult || ((this.entityData.Sucursal == this._originalData.Sucursal)? false : true);
			retResult = retResult || ((this.entityData.CodDivisa == this._originalData.CodDivisa)? false : true);
			retResult = retResult || ((this.entityData.ImpAuxME == this._originalData.ImpAuxME)? false : true);
			retResult = retResult || ((this.entityData.MonedaUso == this._originalData.MonedaUso)? false : true);
			retResult = retResult || ((this.entityData.EuroDebe == this._originalData.EuroDebe)? false : true);
			retResult = retResult || ((this.entityData.EuroHaber == this._originalData.EuroHaber)? false : true);
			retResult = retResult || ((this.entityData.BaseEuro == this._originalData.BaseEuro)? false : true);
			retResult = retResult || ((this.entityData.NoConv == this._originalData.NoConv)? false : true);
			retResult = retResult || ((this.entityData.NumeroInv == this._originalData.NumeroInv)? false : true);
			retResult = retResult || ((this.entityData.SerieRT == this._originalData.SerieRT)? false : true);
			retResult = retResult || ((this.entityData.FactuRT == this._originalData.FactuRT)? false : true);
			retResult = retResult || ((this.entityData.BaseImpRT == this._originalData.BaseImpRT)? false : true);
			retResult = retResult || ((this.entityData.BaseImpRF == this._originalData.BaseImpRF)? false : true);
			retResult = retResult || ((this.entityData.Rectifica == this._originalData.Rectifica)? false : true);
			retResult = retResult || ((this.entityData.FechaRT == this._originalData.FechaRT)? false : true);
			retResult = retResult || ((this.entityData.NIC == this._originalData.NIC)? false : true);
			
			return retResult;
		}

		/// <summary>
		/// When invoked, returns the original state of the entity before any changes.
		/// </summary>
		public Diario GetOriginalEntity()
		{
			// Builds a new Diario from the snapshot through CreateDiario, which takes no PKId, so
			// the result has PKId 0 and EntityState Added whatever the snapshot held. With no
			// snapshot it returns a Copy of the current entity, PKId and state included.
			if (this._originalData != null)
				return CreateDiario(_originalData.Asien, _originalData.Fecha, _originalData.SubCta, _originalData.Contr, _originalData.PtaDebe, _originalData.Concepto, _originalData.PtaHaber, _originalData.Factura, _originalData.BaseImpo, _originalData.IVA, _originalData.Recequiv, _originalData.Documento, _originalData.Departa, _originalData.Clave, _originalData.Estado, _originalData.Ncasado, _originalData.TCasado, _originalData.Trans, _originalData.Cambio, _originalData.DebeME, _originalData.HaberME, _originalData.Auxiliar, _originalData.Serie, _originalData.Sucursal, _originalData.CodDivisa, _originalData.ImpAuxME, _originalData.MonedaUso, _originalData.EuroDebe, _originalData.EuroHaber, _originalData.BaseEuro, _originalData.NoConv, _originalData.NumeroInv, _originalData.SerieRT, _originalData.FactuRT, _originalData.BaseImpRT, _originalData.BaseImpRF, _originalData.Rectifica, _originalData.FechaRT, _originalData.NIC);
			else
				return (Diario)this.Clone();
		}

		#endregion IEntityBase Members
		
		#region IComparable Members
		/// <summary>
		/// DBNull.Value is rejected explicitly. Any DiarioBase is compared by ValueEquals over all
		/// forty columns; EntityState and the snapshot take no part.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is DiarioBase)
				return DiarioBase.ValueEquals(this, (DiarioBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// XOR of every column's hash, with null strings adding 0, so objects equal under
			// ValueEquals share a hash. Equal hashes cancel: PtaDebe 100 and PtaHaber 100 together
			// add nothing. The hash follows the current values and changes whenever a column is
			// set.
			return	PKId.GetHashCode() ^ Asien.GetHashCode() ^ Fecha.GetHashCode() ^ (SubCta == null ? 0 : SubCta.GetHashCode()) ^ (Contr == null ? 0 : Contr.GetHashCode()) ^ PtaDebe.GetHashCode() ^ (Concepto == null ? 0 : Concepto.GetHashCode()) ^ PtaHaber.GetHashCode() ^ Factura.GetHashCode() ^ BaseImpo.GetHashCode() ^ IVA.GetHashCode() ^ Recequiv.GetHashCode() ^ (Documento == null ? 0 : Documento.GetHashCode()) ^ (Departa == null ? 0 : Departa.GetHashCode()) ^ (Clave == null ? 0 : Clave.GetHashCode()) ^ (Estado == null ? 0 : Estado.GetHashCode()) ^ Ncasado.GetHashCode() ^ TCasado.GetHashCode() ^ Trans.GetHashCode() ^ Cambio.GetHashCode() ^ DebeME.GetHashCode() ^ HaberME.GetHashCode() ^ (Auxiliar == null ? 0 : Auxiliar.GetHashCode()) ^ (Serie == null ? 0 : Serie.GetHashCode()) ^ (Sucursal == null ? 0 : Sucursal.GetHashCode()) ^ (CodDivisa == null ? 0 : CodDivisa.GetHashCode()) ^ ImpAuxME.GetHashCode() ^ (MonedaUso == null ? 0 : MonedaUso.GetHashCode()) ^ EuroDebe.GetHashCode() ^ EuroHaber.GetHashCode() ^ BaseEuro.GetHashCode() ^ NoConv.GetHashCode() ^ (NumeroInv == null ? 0 : NumeroInv.GetHashCode()) ^ (SerieRT == null ? 0 : SerieRT.GetHashCode()) ^ FactuRT.GetHashCode() ^ BaseImpRT.GetHashCode() ^ BaseImpRF.GetHashCode() ^ Rectifica.GetHashCode() ^ FechaRT.GetHashCode() ^ (NIC == null ? 0 : NIC.GetHashCode());
		}

		/// <summary>
		/// Typed overload; a null argument gives false, otherwise the result matches ValueEquals.
		/// </summary>
		public virtual bool Equals(DiarioBase toObject)
		{
			if (toObject == null)
				return false;
			
			return DiarioBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Performs a 'deep' comparison of two entity Object instances.
		/// 
		/// Deep, meaning that foreign key Objects are compared as well.
		/// </summary>
		public static bool ValueEquals(DiarioBase Object1, DiarioBase Object2)
		{
			// Two null references count as equal.
			if (Object1 == null && Object2 == null)
				return true;
                
			// ^ on the two null tests is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
				        			               
			// compare all values, including FKs.
			bool equal = true;
			// Every column is checked without an early exit; the result is false if any one of
			// them differs.
			if (! (Object1.PKId == Object2.PKId) ) equal = false;
			if (! (Object1.Asien == Object2.Asien) ) equal = false;
			if (! (Object1.Fecha == Object2.Fecha) ) equal = false;
			if (! (Object1.SubCta == Object2.SubCta) ) equal = false;
			if (! (Object1.Contr == Object2.Contr) ) equal = false;
			if (! (Object1.PtaDebe == Object2.PtaDebe) ) equal = false;
			if (! (Object1.Concepto == Object2.Concepto) ) equal = false;
			if (! (Object1.PtaHaber == Object2.PtaHaber) ) equal = false;
			if (! (Object1.Factura == Object2.Factura) ) equal = false;
			if (! (Object1.BaseImpo == Object2.BaseImpo) ) equal = false;
			if (! (Object1.IVA == Object2.IVA) ) equal = false;
			if (! (Object1.Recequiv == Object2.Recequiv) ) equal = false;
			if (! (Object1.Documento == Object2.Documento) ) equal = false;
			if (! (Object1.Departa == Object2.Departa) ) equal = false;
			if (! (Object1.Clave == Object2.Clave) ) equal = false;
			if (! (Object1.Estado == Object2.Estado) ) equal = false;
			if (! (Object1.Ncasado == Object2.Ncasado) ) equal = false;
			if (! (Object1.TCasado == Object2.TCasado) ) equal = false;
			if (! (Object1.Trans == Object2.Trans) ) equal = false;
			if (! (Object1.Cambio == Object2.Cambio) ) equal = false;
			if (! (Object1.DebeME == Object2.DebeME) ) equal = false;
			if (! (Object1.HaberME == Object2.HaberME) ) equal = false;
			if (! (Object1.Auxiliar == Object2.Auxiliar) ) equal = false;
			if (! (Object1.Serie == Object2.Serie) ) equal = false;
			if (! (Object1.Sucursal == Object2.Sucursal) ) equal = false;
			if (! (Object1.CodDivisa == Object2.CodDivisa) ) equal = false;
			if (! (Object1.ImpAuxME == Object2.ImpAuxME) ) equal = false;
			if (! (Object1.MonedaUso == Object2.MonedaUso) ) equal = false;
			if (! (Object1.EuroDebe == Object2.EuroDebe) ) equal = false;
			if (! (Object1.EuroHaber == Object2.EuroHaber) ) equal = false;
			if (! (Object1.BaseEuro == Object2.BaseEuro) ) equal = false;
			if (! (Object1.NoConv == Object2.NoConv) ) equal = false;
			if (! (Object1.NumeroInv == Object2.NumeroInv) ) equal = false;
			if (! (Object1.SerieRT == Object2.SerieRT) ) equal = false;
			if (! (Object1.FactuRT == Object2.FactuRT) ) equal = false;
			if (! (Object1.BaseImpRT == Object2.BaseImpRT) ) equal = false;
			if (! (Object1.BaseImpRF == Object2.BaseImpRF) ) equal = false;
			if (! (Object1.Rectifica == Object2.Rectifica) ) equal = false;
			if (! (Object1.FechaRT == Object2.FechaRT) ) equal = false;
			if (! (Object1.NIC == Object2.NIC) ) equal = false;
			return equal;
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// IComponent member that only stores and returns the site. XmlIgnore and SoapIgnore keep
		/// it out of serialized output.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Raised by Dispose(true); NonSerialized like the other events.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		ISite _site = null;

		/// <summary>
		/// Detaches from the parent list first, then raises Disposed. The column data stays
		/// readable afterwards.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path; a call with false does nothing here.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<DiarioKey> Members

		[XmlIgnore]
		public virtual DiarioKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so the PKId setter can always
				// write through it.
				if (this._entityId == null)
				{
					this._entityId = new DiarioKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Assigning a key binds it to this entity. A null assignment clears the key, and
				// the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}

				this._entityId = value;
			}
		}

		#endregion
		
		#region IEntityBase Members
		
		/// <summary>
		/// Returns EntityState information for the entity based on its data state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored in entityData, so replacing that object in CancelEdit or
			// CancelChanges replaces the state as well.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Diario|" plus PKId, for example "Diario|15" for PKId 15, then
				// cached. A later PKId change does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("Diario").Append("|").Append(this.PKId.ToString()).ToString();
				return this.entityTrackingKey;
			}
		    set
		    {
		        // Null is ignored, so the cached key cannot be cleared through this setter.
		        if (value != null)
                    this.entityTrackingKey = value;
		    }
		}
		#endregion

		#region ToString

		/// <summary>
		/// ToString() implementation
		/// </summary>
		public override string ToString()
		{
			// Argument 40 is Environment.NewLine and 41 the runtime type, so the output starts
			// with the type name and ends each "- Name: value" line with a line break.
			// InvariantCulture fixes number and date formatting whatever the current culture is.
			return string.Format(CultureInfo.InvariantCulture, "{41}{40}- PKId: {0}{40}- Asien: {1}{40}- Fecha: {2}{40}- SubCta: {3}{40}- Contr: {4}{40}- PtaDebe: {5}{40}- Concepto: {6}{40}- PtaHaber: {7}{40}- Factura: {8}{40}- BaseImpo: {9}{40}- IVA: {10}{40}- Recequiv: {11}{40}- Documento: {12}{40}- Departa: {13}{40}- Clave: {14}{40}- Estado: {15}{40}- Ncasado: {16}{40}- TCasado: {17}{40}- Trans: {18}{40}- Cambio: {19}{40}- DebeME: {20}{40}- HaberME: {21}{40}- Auxiliar: {22}{40}- Serie: {23}{40}- Sucursal: {24}{40}- CodDivisa: {25}{40}- ImpAuxME: {26}{40}- MonedaUso: {27}{40}- EuroDebe: {28}{40}- EuroHaber: {29}{40}- BaseEuro: {30}{40}- NoConv: {31}{40}- NumeroInv: {32}{40}- SerieRT: {33}{40}- FactuRT: {34}{40}- BaseImpRT: {35}{40}- BaseImpRF: {36}{40}- Rectifica: {37}{40}- FechaRT: {38}{40}- NIC: {39}{40}", this.PKId, this.Asien, this.Fecha, this.SubCta, this.Contr, this.PtaDebe, this.Concepto, this.PtaHaber, this.Factura, this.BaseImpo, this.IVA, this.Recequiv, this.Documento, this.Departa, this.Clave, this.Estado, this.Ncasado, this.TCasado, this.Trans, this.Cambio, this.DebeME, this.HaberME, this.Auxiliar, this.Serie, this.Sucursal, this.CodDivisa, this.ImpAuxME, this.MonedaUso, this.EuroDebe, this.EuroHaber, this.BaseEuro, this.NoConv, this.NumeroInv, this.SerieRT, this.FactuRT, this.BaseImpRT, this.BaseImpRF, this.Rectifica, this.FechaRT, this.NIC, Environment.NewLine, GetType());  
		}
		#endregion ToString

		#region OnColumnChanging / OnColumnChanged

		

		#region OnColumnChanging
		/// <summary>
		/// Raised to notify that the column is about to change.
		/// </summary>
		public virtual void OnColumnChanging(DiarioColumn column)
		{
			// The one-argument overloads pass null as the value; the property setters call the
			// two-argument forms.
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raised to notify that the column is about to change.
		/// </summary>
		public virtual void OnColumnChanging(DiarioColumn column, object value)
		{
			// set the Entity as tracked if a column is being updated and its not
			// in Added state.
			if (this.IsEntityTracked && this.EntityState != Obvobex.Altrix.Model.EntityState.Added && ! EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
				
			// Tracking is stopped only for an entity that is already tracked, not in Added state,
			// and only while EntityManager.TrackChangedEntities is off. That step runs even when
			// events are suppressed, since it sits before this check.
			if (! SuppressEntityEvents)
			{
				// A local copy of the delegate guards against an unsubscribe between the null
				// check and the call.
				DiarioEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new DiarioEventArgs(column, value));
				}
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raised to notify that the column has changed.
		/// </summary>
		public virtual void OnColumnChanged(DiarioColumn column)
		{
			// Passes null as the value, so handlers of this overload see no new value.
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raised to notify that the column has changed.
		/// </summary>
		public virtual void OnColumnChanged(DiarioColumn column, object value)
		{
			// Both the event and the list notification are skipped while SuppressEntityEvents is
			// set, which is how Copy sets columns quietly.
			if (! SuppressEntityEvents)
			{
				DiarioEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new DiarioEventArgs(column, value));
				}
				// Called after the handlers, so the list learns of the change only once
				// ColumnChanged subscribers have run.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion

		#region OriginalData / IsInternal
		/// <summary>
		/// The data the entity held when its changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public DiarioEntityData OriginalData
		{
			// Returns the snapshot object itself, not a clone, so changing its fields changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges see. It is null before the first
			// AcceptChanges.
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region Entity Data Class
		/// <summary>
		/// Plain holder for one row's values and its EntityState. It is serialized along with the
		/// entity, and EditorBrowsable(Never) hides it from editor completion lists.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class DiarioEntityData : ICloneable, ICloneableEx
		{

			/// <summary>
			/// ICloneable Clone() implementation.
			/// </summary>
			public object Clone()
			{
				// Field-by-field copy. Strings are immutable, so sharing them has the same effect
				// as copying. EntityState is copied too, which is what lets backupData and
				// _originalData restore the state.
				DiarioEntityData copy = new DiarioEntityData();
				copy.PKId = this.PKId;
				copy.Asien = this.Asien;
				copy.Fecha = this.Fecha;
				copy.SubCta = this.SubCta;
				copy.Contr = this.Contr;
				copy.PtaDebe = this.PtaDebe;
				copy.Concepto = this.Concepto;
				copy.PtaHaber = this.PtaHaber;
				copy.Factura = this.Factura;
				copy.BaseImpo = this.BaseImpo;
				copy.IVA = this.IVA;
				copy.Recequiv = this.Recequiv;
				copy.Documento = this.Documento;
				copy.Departa = this.Departa;
				copy.Clave = this.Clave;
				copy.Estado = this.Estado;
				copy.Ncasado = this.Ncasado;
				copy.TCasado = this.TCasado;
				copy.Trans = this.Trans;
				copy.Cambio = this.Cambio;
				copy.DebeME = this.DebeME;
				copy.HaberME = this.HaberME;
				copy.Auxiliar = this.Auxiliar;
				copy.Serie = this.Serie;
				copy.Sucursal = this.Sucursal;
				copy.CodDivisa = this.CodDivisa;
				copy.ImpAuxME = this.ImpAuxME;
				copy.MonedaUso = this.MonedaUso;
				copy.EuroDebe = this.EuroDebe;
				copy.EuroHaber = this.EuroHaber;
				copy.BaseEuro = this.BaseEuro;
				copy.NoConv = this.NoConv;
				copy.NumeroInv = this.NumeroInv;
				copy.SerieRT = this.SerieRT;
				copy.FactuRT = this.FactuRT;
				copy.BaseImpRT = this.BaseImpRT;
				copy.BaseImpRF = this.BaseImpRF;
				copy.Rectifica = this.Rectifica;
				copy.FechaRT = this.FechaRT;
				copy.NIC = this.NIC;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// ICloneableEx Clone() implementation.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Gives the same field-by-field result as Clone(), including EntityState.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				DiarioEntityData copy = new DiarioEntityData();
				copy.PKId = this.PKId;
				copy.Asien = this.Asien;
				copy.Fecha = this.Fecha;
				copy.SubCta = this.SubCta;
				copy.Contr = this.Contr;
				copy.PtaDebe = this.PtaDebe;
				copy.Concepto = this.Concepto;
				copy.PtaHaber = this.PtaHaber;
				copy.Factura = this.Factura;
				copy.BaseImpo = this.BaseImpo;
				copy.IVA = this.IVA;
				copy.Recequiv = this.Recequiv;
				copy.Documento = this.Documento;
				copy.Departa = this.Departa;
				copy.Clave = this.Clave;
				copy.Estado = this.Estado;
				copy.Ncasado = this.Ncasado;
				copy.TCasado = this.TCasado;
				copy.Trans = this.Trans;
				copy.Cambio = this.Cambio;
				copy.DebeME = this.DebeME;
				copy.HaberME = this.HaberME;
				copy.Auxiliar = this.Auxiliar;
				copy.Serie = this.Serie;
				copy.Sucursal = this.Sucursal;
				copy.CodDivisa = this.CodDivisa;
				copy.ImpAuxME = this.ImpAuxME;
				copy.MonedaUso = this.MonedaUso;
				copy.EuroDebe = this.EuroDebe;
				copy.EuroHaber = this.EuroHaber;
				copy.BaseEuro = this.BaseEuro;
				copy.NoConv = this.NoConv;
				copy.NumeroInv = this.NumeroInv;
				copy.SerieRT = this.SerieRT;
				copy.FactuRT = this.FactuRT;
				copy.BaseImpRT = this.BaseImpRT;
				copy.BaseImpRF = this.BaseImpRF;
				copy.Rectifica = this.Rectifica;
				copy.FechaRT = this.FechaRT;
				copy.NIC = this.NIC;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// No initializer, so PKId starts at 0.
			/// </summary>
			public long PKId;
			/// <summary>
			/// Returns EntityState information for the entity based on its data state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts in Added, which is why a freshly built entity stays Added while its
			/// columns are set.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			/// <summary>
			/// These defaults are what a new entity, and CancelChanges without a snapshot, fall
			/// back to.
			/// </summary>
			public long Asien = 0;
			/// <summary>
			/// Both date fields, Fecha and FechaRT, start at DateTime.MinValue.
			/// </summary>
			public DateTime Fecha = DateTime.MinValue;
			/// <summary>
			/// Strings start empty rather than null, so the NotNull rules pass until null is
			/// assigned.
			/// </summary>
			public string SubCta = String.Empty;
			public string Contr = String.Empty;
			public decimal PtaDebe = 0m;
			public string Concepto = String.Empty;
			public decimal PtaHaber = 0m;
			public long Factura = 0;
			public decimal BaseImpo = 0m;
			public decimal IVA = 0.0m;
			public decimal Recequiv = 0.0m;
			public string Documento = String.Empty;
			public string Departa = String.Empty;
			public string Clave = String.Empty;
			public string Estado = String.Empty;
			public decimal Ncasado = 0.0m;
			public decimal TCasado = 0.0m;
			public decimal Trans = 0.0m;
			public decimal Cambio = 0.0m;
			public decimal DebeME = 0.0m;
			public decimal HaberME = 0.0m;
			public string Auxiliar = String.Empty;
			public string Serie = String.Empty;
			public string Sucursal = String.Empty;
			public string CodDivisa = String.Empty;
			public decimal ImpAuxME = 0.0m;
			public string MonedaUso = String.Empty;
			public decimal EuroDebe = 0.0m;
			public decimal EuroHaber = 0.0m;
			public decimal BaseEuro = 0.0m;
			public bool NoConv = false;
			public string NumeroInv = String.Empty;
			public string SerieRT = String.Empty;
			public decimal FactuRT = 0.0m;
			public decimal BaseImpRT = 0.0m;
			public decimal BaseImpRF = 0.0m;
			public bool Rectifica = false;
			public DateTime FechaRT = DateTime.MinValue;
			public string NIC = String.Empty;
		}
		
		#endregion Entity Data Class
	}
}
