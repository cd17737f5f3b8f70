using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the entity class for the <see cref="LoteMuestra"/> collection with a composite primary key comprising of <c>IdMuestra</c> and <c>IdLote</c> columns.
	///</summary>
	///<remarks>Encapsulates a record of the <c>LoteMuestra</c> table within the database.
	///The primary key consists of the following columns - <c>IdMuestra, IdLote</c>
	///</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LoteMuestraBase : EntityBase, ILoteMuestra, IEntityId<LoteMuestraKey>
	{
		#region Definitions
		///<summary>
		/// A nested class that provides a record type data structure to hold each record's data from the <c>LoteMuestra</c> table in a typesafe way.
		/// This structure contains all the fields that represent the columns within the <c>LoteMuestra</c> table.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LoteMuestraEntityData : ICloneable, ICloneableEx
		{
			public int IdMuestra;
			public int OriginalIdMuestra;
			public string IdLote;
			public string OriginalIdLote;
			/// <summary>
			/// New data starts in the Added state, so a record built in code is treated as an
			/// insert until AcceptChanges or a loader sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public string IdArticulo = (string) null;
			public decimal Unidades = 0.0m;
			public string ObservacionesLote = (string) null;
			public int MuestraAprobada = (int) 0;
			public string IdFabricante = (string) null;
			public bool Especificaciones = false;
			
			private Articulos _idArticuloSource = null;
			
			private Muestra _idMuestraSource = null;
			
			private Proveedor _idFabricanteSource = null;
			
			/// <summary>
			/// Gets or sets source object for navigation property
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]	
			public virtual Articulos IdArticuloSource
			{
				get {return _idArticuloSource;}
				set {_idArticuloSource = value;}
			}
			
			/// <summary>
			/// Gets or sets source object for navigation property
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]	
			public virtual Muestra IdMuestraSource
			{
				get {return _idMuestraSource;}
				set {_idMuestraSource = value;}
			}
			
			/// <summary>
			/// Gets or sets source object for navigation property
			/// </summary>		
			[XmlIgnore]
			[Browsable(false)]	
			public virtual Proveedor IdFabricanteSource
			{
				get {return _idFabricanteSource;}
				set {_idFabricanteSource = value;}
			}
						
		#region ICloneable Members
		/// <summary>
		/// Copies every column and the original key values, and deep-copies each navigation object
		/// through MakeCopyOf, so undo snapshots never share a mutable related entity with the live
		/// record. A related object that does not implement ICloneable makes this throw
		/// NotSupportedException.
		/// </summary>
		public object Clone()
		{
			LoteMuestraBase.LoteMuestraEntityData _tmp = new LoteMuestraBase.LoteMuestraEntityData();
			
			_tmp.IdMuestra = this.IdMuestra;
			_tmp.OriginalIdMuestra = this.OriginalIdMuestra;
			_tmp.IdLote = this.IdLote;
			_tmp.OriginalIdLote = this.OriginalIdLote;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.Unidades = this.Unidades;
			_tmp.ObservacionesLote = this.ObservacionesLote;
			_tmp.MuestraAprobada = this.MuestraAprobada;
			_tmp.IdFabricante = this.IdFabricante;
			_tmp.Especificaciones = this.Especificaciones;
			if (this.IdArticuloSource != null)
				_tmp.IdArticuloSource = LoteMuestraBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
			if (this.IdMuestraSource != null)
				_tmp.IdMuestraSource = LoteMuestraBase.MakeCopyOf(this.IdMuestraSource) as Muestra;
			if (this.IdFabricanteSource != null)
				_tmp.IdFabricanteSource = LoteMuestraBase.MakeCopyOf(this.IdFabricanteSource) as Proveedor;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		
		/// <summary>
		/// Graph-aware copy: a related object already present in existingCopies is reused rather
		/// than copied again, so cycles and shared references keep their shape in the copy. A null
		/// dictionary is replaced with an empty Hashtable.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			LoteMuestraBase.LoteMuestraEntityData _tmp = new LoteMuestraBase.LoteMuestraEntityData();
			
			_tmp.IdMuestra = this.IdMuestra;
			_tmp.OriginalIdMuestra = this.OriginalIdMuestra;
			_tmp.IdLote = this.IdLote;
			_tmp.OriginalIdLote = this.OriginalIdLote;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.Unidades = this.Unidades;
			_tmp.ObservacionesLote = this.ObservacionesLote;
			_tmp.MuestraAprobada = this.MuestraAprobada;
			_tmp.IdFabricante = this.IdFabricante;
			_tmp.Especificaciones = this.Especificaciones;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				_tmp.IdArticuloSource = LoteMuestraBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdMuestraSource != null && existingCopies.Contains(this.IdMuestraSource))
				_tmp.IdMuestraSource = existingCopies[this.IdMuestraSource] as Muestra;
			else
				_tmp.IdMuestraSource = LoteMuestraBase.MakeCopyOf(this.IdMuestraSource, existingCopies) as Muestra;
			if (this.IdFabricanteSource != null && existingCopies.Contains(this.IdFabricanteSource))
				_tmp.IdFabricanteSource = existingCopies[this.IdFabricanteSource] as Proveedor;
			else
				_tmp.IdFabricanteSource = LoteMuestraBase.MakeCopyOf(this.IdFabricanteSource, existingCopies) as Proveedor;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		#endregion
		
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		}//End of Data Structure
		
		/// <summary>
		/// Represents the method that handles the cancellation of a newly added entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#endregion

		#region Private Members

		#region Events for column changes

		
		[field:NonSerialized] public event LoteMuestraEventHandler ColumnChanging;
		[field:NonSerialized] public event LoteMuestraEventHandler ColumnChanged;
		/// <summary>
		/// entityData holds the live values, _originalData the snapshot taken at the last
		/// AcceptChanges (null until then), and backupData the snapshot taken by BeginEdit
		/// (non-null only while inTxn is true).
		/// </summary>
		private LoteMuestraEntityData entityData;
		private LoteMuestraEntityData _originalData;
		private LoteMuestraEntityData backupData;

		#endregion
		
		#region Variable Declarations
		
		// local variables
		[NonSerialized] private TList<LoteMuestra> parentCollection;
		private bool inTxn= false;
		private string entityTrackingKey;
		// EntityId/PK
		private LoteMuestraKey _entityId;
		private System.ComponentModel.ISite _site = null;
		
		#endregion

		#endregion

		#region Constructors

		///<summary>
		/// Creates a new <see cref="LoteMuestraBase"/> instance.
		///</summary>
		public LoteMuestraBase()
		{
			entityData = new LoteMuestraEntityData();
		    backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="LoteMuestraBase"/> instance.
		///</summary>
		///<param name="_idMuestra"></param>
		///<param name="_idLote"></param>
		///<param name="_idArticulo"></param>
		///<param name="_unidades"></param>
		///<param name="_observacionesLote"></param>
		///<param name="_muestraAprobada"></param>
		///<param name="_idFabricante"></param>
		///<param name="_especificaciones"></param>
		public LoteMuestraBase(int _idMuestra, string _idLote, string _idArticulo, decimal _unidades, string _observacionesLote, int _muestraAprobada, string _idFabricante, bool _especificaciones) : this()
		{
			this.IdMuestra = _idMuestra;
			this.IdLote = _idLote;
			this.IdArticulo = _idArticulo;
			this.Unidades = _unidades;
			this.ObservacionesLote = _observacionesLote;
			this.MuestraAprobada = _muestraAprobada;
			this.IdFabricante = _idFabricante;
			this.Especificaciones = _especificaciones;
		}
		
		#endregion
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="LoteMuestra"/> object.
		/// </summary>
		/// <param name="_idMuestra"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_unidades"></param>
		/// <param name="_observacionesLote"></param>
		/// <param name="_muestraAprobada"></param>
		/// <param name="_idFabricante"></param>
		/// <param name="_especificaciones"></param>
		public static LoteMuestra CreateLoteMuestra(int _idMuestra, string _idLote, string _idArticulo, decimal _unidades, string _observacionesLote, int _muestraAprobada, string _idFabricante, bool _especificaciones)
		{
			LoteMuestra newLoteMuestra = new LoteMuestra();
			newLoteMuestra.IdMuestra = _idMuestra;
			newLoteMuestra.IdLote = _idLote;
			newLoteMuestra.IdArticulo = _idArticulo;
			newLoteMuestra.Unidades = _unidades;
			newLoteMuestra.ObservacionesLote = _observacionesLote;
			newLoteMuestra.MuestraAprobada = _muestraAprobada;
			newLoteMuestra.IdFabricante = _idFabricante;
			newLoteMuestra.Especificaciones = _especificaciones;
			return newLoteMuestra;
		}
	
		#endregion
		
		#region Properties	
	
		#region IdMuestra
		///<summary>
		/// Allow get or set of the IdMuestra column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdMuestra
		{
			get {return entityData.IdMuestra; }
			set
			{
				// Assigning the current value returns at once, so no events fire and the state
				// stays Unchanged.
				if(entityData.IdMuestra == value) return;
				
				OnColumnChanging(LoteMuestraColumn.IdMuestra, this.entityData.IdMuestra);
				entityData.IdMuestra = value;
				// The cached key object is kept in step with the column so that lookups by
				// EntityId see the new key. EntityTrackingKey is cached separately and is not
				// rebuilt here.
				EntityId.IdMuestra = value;
				// Only Unchanged moves to Changed. Added and Deleted states are kept, so a new
				// record edited before saving is still inserted.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.IdMuestra, this.entityData.IdMuestra);
				OnPropertyChanged("IdMuestra");
			}
		}
		
		/// <summary>
		/// Allow get or set of the IdMuestra column original value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdMuestra
		{
			get {return entityData.OriginalIdMuestra; }
			set {entityData.OriginalIdMuestra = value;}
		}
		#endregion
		
		#region IdLote
		///<summary>
		/// Allow get or set of the IdLote column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get {return entityData.IdLote; }
			set
			{
				if(entityData.IdLote == value) return;
				
				OnColumnChanging(LoteMuestraColumn.IdLote, this.entityData.IdLote);
				entityData.IdLote = value;
				// Same as IdMuestra: the key object follows the column, while the cached tracking
				// key is left as it was.
				EntityId.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		/// <summary>
		/// Allow get or set of the IdLote column original value.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdLote
		{
			get {return entityData.OriginalIdLote; }
			set {entityData.OriginalIdLote = value;}
		}
		#endregion
		
		#region IdArticulo
		///<summary>
		/// Allow get or set of the IdArticulo column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get {return entityData.IdArticulo; }
			set
			{
				if(entityData.IdArticulo == value) return;
				
				OnColumnChanging(LoteMuestraColumn.IdArticulo, this.entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		#endregion
		
		#region Unidades
		///<summary>
		/// Allow get or set of the Unidades column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get {return entityData.Unidades; }
			set
			{
				if(entityData.Unidades == value) return;
				
				OnColumnChanging(LoteMuestraColumn.Unidades, this.entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		#endregion
		
		#region ObservacionesLote
		///<summary>
		/// Allow get or set of the ObservacionesLote column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesLote
		{
			get {return entityData.ObservacionesLote; }
			set
			{
				if(entityData.ObservacionesLote == value) return;
				
				OnColumnChanging(LoteMuestraColumn.ObservacionesLote, this.entityData.ObservacionesLote);
				entityData.ObservacionesLote = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.ObservacionesLote, this.entityData.ObservacionesLote);
				OnPropertyChanged("ObservacionesLote");
			}
		}
		#endregion
		
		#region MuestraAprobada
		///<summary>
		/// Allow get or set of the MuestraAprobada column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 MuestraAprobada
		{
			get {return entityData.MuestraAprobada; }
			set
			{
				if(entityData.MuestraAprobada == value) return;
				
				OnColumnChanging(LoteMuestraColumn.MuestraAprobada, this.entityData.MuestraAprobada);
				entityData.MuestraAprobada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.MuestraAprobada, this.entityData.MuestraAprobada);
				OnPropertyChanged("MuestraAprobada");
			}
		}
		#endregion
		
		#region IdFabricante
		///<summary>
		/// Allow get or set of the IdFabricante column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFabricante
		{
			get {return entityData.IdFabricante; }
			set
			{
				if(entityData.IdFabricante == value) return;
				
				OnColumnChanging(LoteMuestraColumn.IdFabricante, this.entityData.IdFabricante);
				entityData.IdFabricante = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.IdFabricante, this.entityData.IdFabricante);
				OnPropertyChanged("IdFabricante");
			}
		}
		#endregion
		
		#region Especificaciones
		///<summary>
		/// Allow get or set of the Especificaciones column value.
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Especificaciones
		{
			get {return entityData.Especificaciones; }
			set
			{
				if(entityData.Especificaciones == value) return;
				
				OnColumnChanging(LoteMuestraColumn.Especificaciones, this.entityData.Especificaciones);
				entityData.Especificaciones = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(LoteMuestraColumn.Especificaciones, this.entityData.Especificaciones);
				OnPropertyChanged("Especificaciones");
			}
		}
		#endregion
		
		

		#region Source Properties

		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			
			set { entityData.IdArticuloSource = value;  }
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Muestra IdMuestraSource
		{
			get { return entityData.IdMuestraSource; }
			
			set { entityData.IdMuestraSource = value;  }
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proveedor IdFabricanteSource
		{
			get { return entityData.IdFabricanteSource; }
			
			set { entityData.IdFabricanteSource = value;  }
		}
		#endregion
		#endregion	//Property
		
		#region Validation
		/// <summary>
		/// Lengths here are checked by the validation rules, not by the setters, so an overlong
		/// value is stored and only reported as invalid. IdLote is the one column that must be
		/// non-null, because it is part of the primary key.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLote", "Observaciones Lote", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFabricante", "Id Fabricante", 20));
			// Subscribers to this static event can add their own rules to every instance after the
			// built-in ones.
			if (AfterAddValidationRules != null) { AfterAddValidationRules(this, new EntityEventArgs(this)); }
		}
		
		/// <summary>
		/// Fires after the validation rules for this entity has been loaded.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion
		
		#region Static Methods
		[Browsable(false), XmlIgnore]
		public override string TableName 
		{
			get { return "LoteMuestra"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{ // LoteMuestra Columns string
			return new string[] { "IdMuestra", "IdLote", "IdArticulo", "Unidades", "ObservacionesLote", "MuestraAprobada", "IdFabricante", "Especificaciones"};
			}
		}
		#endregion
		
		#region IEditableObject

		
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// A second BeginEdit while an edit is open is ignored, so the first snapshot stays the
		/// undo point, as IEditableObject binding requires for nested calls.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as LoteMuestraEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data block is swapped for the snapshot, so navigation sources and
				// EntityState roll back too. No column or property change events fire for the
				// restored values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding that is cancelled is taken out of its owning list,
				// so a discarded new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) parentCollection.Remove((LoteMuestra)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state is set again here because changes made while inTxn was true did not
				// notify the parent collection.
				if (IsDirty)
				{
					// A row created by binding becomes Added only if the user actually changed it.
					// Once the edit ends bindingIsNew is cleared either way, so a later CancelEdit
					// never removes a row that has been committed.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
					
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent/Child (Lazy Loading Support)
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			
			set
			{
				parentCollection = value as TList<LoteMuestra>;
			}
		}
		
		private void OnEntityChanged()
		{
			// If the current entity is not loading (suppress events), and it is not in transaction (where there is no parent), notify the parent collection of a PropertyChanged event.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as LoteMuestra);
			}
		}

		#endregion

		#region Misc
		
		/// <summary>
		/// Create a clone of <c>LoteMuestra</c>
		/// </summary>
		/// <param name="existingCopies">A hashtable of existing copies of the object to supportcircular references within the object graph.</param>
		/// <returns>A copy of <c>LoteMuestra</c></returns>
		protected virtual LoteMuestra Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LoteMuestra _tmp = new LoteMuestra();
			// Events are suppressed while the copy is filled, so its setters raise no column
			// events, and the EntityState forced to Changed along the way is overwritten below.
			_tmp.SuppressEntityEvents = true;
			// The copy is registered before the related objects are copied, so a reference back to
			// this record inside the graph resolves to _tmp instead of recursing forever.
			if (!existingCopies.Contains(this))
					existingCopies.Add(this, _tmp);
			_tmp.IdMuestra = this.IdMuestra;
			_tmp.OriginalIdMuestra = this.OriginalIdMuestra;
			_tmp.IdLote = this.IdLote;
			_tmp.OriginalIdLote = this.OriginalIdLote;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.Unidades = this.Unidades;
			_tmp.ObservacionesLote = this.ObservacionesLote;
			_tmp.MuestraAprobada = this.MuestraAprobada;
			_tmp.IdFabricante = this.IdFabricante;
			_tmp.Especificaciones = this.Especificaciones;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				_tmp.IdArticuloSource = LoteMuestraBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdMuestraSource != null && existingCopies.Contains(this.IdMuestraSource))
				_tmp.IdMuestraSource = existingCopies[this.IdMuestraSource] as Muestra;
			else
				_tmp.IdMuestraSource = LoteMuestraBase.MakeCopyOf(this.IdMuestraSource, existingCopies) as Muestra;
			if (this.IdFabricanteSource != null && existingCopies.Contains(this.IdFabricanteSource))
				_tmp.IdFabricanteSource = existingCopies[this.IdFabricanteSource] as Proveedor;
			else
				_tmp.IdFabricanteSource = LoteMuestraBase.MakeCopyOf(this.IdFabricanteSource, existingCopies) as Proveedor;
			// Custom fields are copied by key through SetPropertyValue, so extra properties
			// attached at run time carry over.
			foreach( DictionaryEntry _item in this.CustomFields )
			{
				_tmp.SetPropertyValue(_item.Key.ToString(), _item.Value);
			}
			
			// The source state is copied last, after the setters, so the copy keeps Added,
			// Unchanged or other states exactly.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			
			return _tmp;
		}
		
		/// <summary>
		/// Create a clone of <c>LoteMuestra</c> that represent the object's savepoint.
		/// </summary>
		/// <returns>A clone of <c>LoteMuestra</c> that represent the object's savepoint.</returns>
		public virtual LoteMuestra Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Create and returns an exact copy of this object.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Returns an existing copy of this entity corresponding to the specified key. Or if it does not exist, creates and returns an exact copy of this object and the specifed dictionary.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		
		/// <summary>
		/// Static method that is able to create an exact copy of the input object.
		/// </summary>
		/// <param name="x">The input object to be copied.</param>
		/// <returns>Another object that is a copy of the input object that was passed in.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
			return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static method that is able to create an exact copy of the input object and return an existing copy if specified object is apparently exists.
		/// </summary>
		/// <param name="x">The input object to be copied.</param>
		/// <param name="existingCopies">A hashtable of existing copies of the object to supportcircular references within the object graph.</param>
		/// <returns>An exicting copy of the specified object or another object that is a copy of the input object that was passed in.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred over ICloneable so the shared copy dictionary is passed
			// down and cycles are handled. A plain ICloneable object is copied without that
			// bookkeeping.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create a copy of this entity and assigns a primary key to this entity.
		/// </summary>
		/// <returns>A copy of this entity that has a primary key assigned.</returns>
		/// <remarks>The primary key is a duplicate of the original entity and thus has to be changed prior to save.</remarks>
		public virtual LoteMuestra DeepCopy()
		{
			return EntityHelper.Clone<LoteMuestra>(this as LoteMuestra);
		}
		
		/// <summary>
		/// Sets the current object to a blank state. If a new object is requested, the method will return a
		/// new instance of LoteMuestra. If the current object represents an existing object, it will be rebuilt.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, which can remove a new row from its
			// parent list. After that the data is reset.
			IEditableObject tmp = this;
			tmp.CancelEdit();
			
			this.entityData = null;
			if (_originalData != null)
			{
				// The clone keeps _originalData as a separate snapshot that later edits cannot
				// change. With no snapshot the record goes back to defaults in the Added state.
				this.entityData = _originalData.Clone() as LoteMuestraEntityData;
			}
			else
			{
				entityData = new LoteMuestraEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to this entity, and move new and changed indicator to existing entity state.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData leave the baseline used by
			// IsPropertyChanged and HasDataChanged as it was.
			this._originalData = this.entityData.Clone() as LoteMuestraEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific C# property value has been changed.
		/// </summary>
		public bool IsPropertyChanged(LoteMuestraColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case LoteMuestraColumn.IdMuestra:
					// _originalData is null until AcceptChanges has run, so a never-accepted
					// record counts as changed.
					return entityData.IdMuestra != _originalData.IdMuestra;
				case LoteMuestraColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case LoteMuestraColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LoteMuestraColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LoteMuestraColumn.ObservacionesLote:
					return entityData.ObservacionesLote != _originalData.ObservacionesLote;
				case LoteMuestraColumn.MuestraAprobada:
					return entityData.MuestraAprobada != _originalData.MuestraAprobada;
				case LoteMuestraColumn.IdFabricante:
					return entityData.IdFabricante != _originalData.IdFabricante;
				case LoteMuestraColumn.Especificaciones:
					return entityData.Especificaciones != _originalData.Especificaciones;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines whether this entity has had any changes.
		///</summary>
		public bool HasDataChanged()
		{
			// This counts the entity as changed on a null _originalData, like IsPropertyChanged.
			// Navigation sources and EntityState are not compared.
			bool result = false;
			if (_originalData == null)
				return true;

			result = result || entityData.IdMuestra != _originalData.IdMuestra;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.ObservacionesLote != _originalData.ObservacionesLote;
			result = result || entityData.MuestraAprobada != _originalData.MuestraAprobada;
			result = result || entityData.IdFabricante != _originalData.IdFabricante;
			result = result || entityData.Especificaciones != _originalData.Especificaciones;
			return result;
		}

		///<summary>
		/// Returns the original entity that this instance represents.
		///</summary>
		public LoteMuestra GetOriginalEntity()
		{
			if(this._originalData != null)
				return LoteMuestraBase.CreateLoteMuestra(_originalData.IdMuestra, _originalData.IdLote, _originalData.IdArticulo, _originalData.Unidades, _originalData.ObservacionesLote, _originalData.MuestraAprobada, _originalData.IdFabricante, _originalData.Especificaciones);
			else
				return (LoteMuestra)this.Clone();
		}
		
		#endregion
	
		#region Comparision operators & methods
		
		#region Equality Operator
		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>Returns false if the other object is null or not a LoteMuestraBase.</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by column values, not by key or identity. Two records with the same key
			// but different Unidades are not equal.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is LoteMuestraBase)
				return LoteMuestraBase.ValueEquals(this, (LoteMuestraBase)Object1);
			else
				return false;
		}
		#endregion
		
		public override int GetHashCode()
		{
			// This hash uses every column, so changing any column of a record that is stored in a
			// hash set or used as a dictionary key loses it there. A null string hashes the same
			// as an empty one.
			return this.IdMuestra.GetHashCode() ^ ((this.IdLote == null ? string.Empty : this.IdLote).GetHashCode()) ^ ((this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode()) ^ this.Unidades.GetHashCode() ^ ((this.ObservacionesLote == null ? string.Empty : this.ObservacionesLote.ToString()).GetHashCode()) ^ this.MuestraAprobada.GetHashCode() ^ ((this.IdFabricante == null ? string.Empty : this.IdFabricante.ToString()).GetHashCode()) ^ this.Especificaciones.GetHashCode();
		}
		
		public virtual bool Equals(LoteMuestraBase toObject)
		{
			if (toObject == null) return false;
			return LoteMuestraBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// ValueEquals
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(LoteMuestraBase Object1, LoteMuestraBase Object2)
		{
			if (((object)Object1) == null && ((object)Object2) == null) return true;
			if (((object)Object1) == null ^ ((object)Object2) == null) return false;

			bool equal = true;
			if (Object1.IdMuestra != Object2.IdMuestra)
				equal = false;
			if (Object1.IdLote != Object2.IdLote)
				equal = false;
			// The null checks make two nulls compare equal and a null never equal to a non-null
			// value. Strings are compared with ordinal == and are case-sensitive.
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo)
					equal = false;
			}
			else if (Object1.IdArticulo == null ^ Object2.IdArticulo == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades)
				equal = false;
			if (Object1.ObservacionesLote != null && Object2.ObservacionesLote != null)
			{
				if (Object1.ObservacionesLote != Object2.ObservacionesLote)
					equal = false;
			}
			else if (Object1.ObservacionesLote == null ^ Object2.ObservacionesLote == null)
			{
				equal = false;
			}
			if (Object1.MuestraAprobada != Object2.MuestraAprobada)
				equal = false;
			if (Object1.IdFabricante != null && Object2.IdFabricante != null)
			{
				if (Object1.IdFabricante != Object2.IdFabricante)
					equal = false;
			}
			else if (Object1.IdFabricante == null ^ Object2.IdFabricante == null)
			{
				equal = false;
			}
			if (Object1.Especificaciones != Object2.Especificaciones)
				equal = false;
			return equal;
		}
		#endregion
		
		#region IComparable Implementation
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
		#endregion

		#region IComponent Members
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized] public event System.EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The parent collection link is dropped before Disposed fires, so handlers can no
			// longer reach the list through this record.
			parentCollection = null;
			
			// Fires the OnDisposed event
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// If disposing, fires the OnDisposed event
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId and EntityTrackingKey

		/// <summary>
		/// Gets or sets the typesafe entity id.
		/// </summary>
		[XmlIgnore]
		public virtual LoteMuestraKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily from the current column values and bound back to
					// this entity, so the setters can update it in place.
					_entityId = new LoteMuestraKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key that is assigned is rebound to this entity, so a key taken from
					// another record now points here.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		///<summary>
		/// Gets or sets the entity data state
		///</summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}

		///<summary>
		/// Gets or sets the custom entity tracking key.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				// Built once from the key columns, for example IdMuestra 7 and IdLote "A1" give
				// "LoteMuestra|7|A1". It is not rebuilt when a key column changes later. A null
				// IdLote adds nothing.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LoteMuestra")
					.Append("|").Append( this.IdMuestra.ToString()).Append("|").Append( this.IdLote).ToString();
 
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so a custom key cannot be cleared back to the computed one.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region ToString Method

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Argument 9 is the runtime type and argument 8 is the newline, so the type name comes
			// first and each column is on its own line. Invariant culture keeps decimal Unidades
			// formatting the same on every machine.
			return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdMuestra: {0}{8}- IdLote: {1}{8}- IdArticulo: {2}{8}- Unidades: {3}{8}- ObservacionesLote: {4}{8}- MuestraAprobada: {5}{8}- IdFabricante: {6}{8}- Especificaciones: {7}{8}", this.IdMuestra, this.IdLote, (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()), this.Unidades, (this.ObservacionesLote == null ? string.Empty : this.ObservacionesLote.ToString()), this.MuestraAprobada, (this.IdFabricante == null ? string.Empty : this.IdFabricante.ToString()), this.Especificaciones, System.Environment.NewLine, this.GetType());
		}

		#endregion

		#region OnColumnChange, Column Changing/Changed event handling
		
		public virtual void OnColumnChanging(LoteMuestraColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LoteMuestraColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(LoteMuestraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LoteMuestraEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LoteMuestraEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(LoteMuestraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LoteMuestraEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LoteMuestraEventArgs(column, value));
				}
				
				// fire event for all other fields, critical for cascade update.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// Gets the collection of data for this entity.
		/// </summary>
		[Browsable(false)]
		public LoteMuestraEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region IsInternal
		///<summary>
		/// Gets a value indicating wherever this entity is internal to the application.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}//End of Entity Class
	
	#region LoteMuestraEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class LoteMuestraEventArgs : System.EventArgs
	{
		private LoteMuestraColumn column;
		private object value;
		
		///<summary>
		/// Initalizes a new Instance of the LoteMuestraEventArgs class.
		///</summary>
		public LoteMuestraEventArgs(LoteMuestraColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initalizes a new Instance of the LoteMuestraEventArgs class.
		///</summary>
		public LoteMuestraEventArgs(LoteMuestraColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// The LoteMuestraColumn that was modified, which has raised the event.
		///</summary>
		public LoteMuestraColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}//End of namespace
