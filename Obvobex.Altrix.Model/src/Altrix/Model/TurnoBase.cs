/*
 * Models one Turno row: the IdTurno, Turno and Color columns plus seven child collections, all
 * held together in a nested TurnoEntityData record, so a whole entity state can be snapshotted by
 * cloning that one object. Property setters raise ColumnChanging and ColumnChanged, move the state
 * from Unchanged to Changed and notify the owning TList. Three snapshots are kept: backupData for
 * a data-binding edit session, and _originalData as the baseline taken by AcceptChanges, which
 * CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read. TurnoKey mirrors
 * the id, and copying threads one dictionary through the object graph.
 */
#region Using Directives
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{		
	#region TurnoBase Base Class
	/// <summary>
	/// Carries the column that fired ColumnChanging or ColumnChanged, and optionally a value: the
	/// old value on changing, the new value on changed.
	/// </summary>
	public class TurnoEventArgs : EventArgs
	{
		#region Variable Declarations
		
		private TurnoColumn column;
		/// <summary>
		/// Stays null when the one-argument constructor is used, as OnColumnChanging(column) and
		/// OnColumnChanged(column) do.
		/// </summary>
		private object value;
		#endregion
	
		public TurnoEventArgs(	TurnoColumn column)
		{
			this.column = column;
		}
		
		public TurnoEventArgs(	TurnoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#region Properties
		public TurnoColumn Column
		{
			get {return column;}
		}

		public object Value
		{
			get {return value;}
		}

 
		#endregion

	} // End Class

	#region TurnoComparer
	/// <summary>
	/// Orders Turno entities by one column. The column name is handed as a string to
	/// EntityPropertyComparer. The parameterless constructor leaves the column at the enum's
	/// first (lowest) defined member.
	/// </summary>
	public class TurnoComparer : System.Collections.Generic.IComparer<Turno>
	{
		#region Private Variables
		private TurnoColumn whichComparison;
		#endregion

		#region Constructors
		public TurnoComparer()
		{
			whichComparison = (TurnoColumn)Enum.GetValues(typeof(TurnoColumn)).GetValue(0);
		}
        public TurnoComparer(TurnoColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region IComparer<Turno> Members
		
        /// <summary>
        /// Two entities count as equal here when the chosen column compares as zero, not when the
        /// whole entity matches.
        /// </summary>
        public bool Equals(Turno a, Turno b)
		{	
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Uses the entity's own GetHashCode, which hashes all three columns, so it can differ for
		/// entities that Equals above reports as equal.
		/// </summary>
		public int GetHashCode(Turno entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// A new EntityPropertyComparer is built on every call, so changing WhichComparison between
		/// sorts takes effect at once.
		/// </summary>
		public int Compare(Turno a, Turno b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
		
		#region Properties
		public TurnoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}
	#endregion
	#region TurnoKey class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="Turno"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class TurnoKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Back-reference to the entity whose id this key mirrors; null for a standalone key.
		/// </summary>
		private TurnoBase _entity;
		private int _idTurno;

		#endregion
		#region Constructors
		public TurnoKey()
		{
			
		}
		
		/// <summary>
		/// Entity is set before IdTurno so that the IdTurno setter writes back to the entity; the
		/// value is the entity's own, so the entity's setter returns early and raises nothing.
		/// </summary>
		public TurnoKey(TurnoBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				IdTurno = entity.IdTurno;
			}
		}

		/// <summary>
		/// No entity is attached here, so setting the id touches only this key.
		/// </summary>
		public TurnoKey(int _idTurno)
		{
			this.IdTurno = _idTurno;
		}

		#endregion
		
		#region Properties
		public TurnoBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}
 
		/// <summary>
		/// Keeps key and entity in step: a new id is pushed into the attached entity first, then
		/// stored locally.
		/// </summary>
		public int IdTurno
		{
			set 
			{ 
				if(this.Entity != null) this.Entity.IdTurno = value;
				_idTurno = value; 
			}
			get { return _idTurno; }
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// A missing or null "IdTurno" entry yields 0; a null dictionary leaves the key unchanged.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				IdTurno =  values["IdTurno"] != null ? (int) EntityUtil.ChangeType(values["IdTurno"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Creates a <see cref="IDictionary"/> object from the <see cref="TurnoKey"/> object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// Holds exactly one entry, keyed "IdTurno", the same name Load reads back.
			IDictionary values = new Hashtable();
						
			values.Add("IdTurno", IdTurno);
					
			return values;
		}
		
		/// <summary>
		/// For id 7 this yields "IdTurno: 7" followed by a newline.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTurno: {0}{1}", IdTurno, Environment.NewLine);
		}
		
		#endregion	
	}
	#endregion
	#region TurnoBase
	/// <summary>
	///  This class is the base class for the <see cref="Turno"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class TurnoBase : EntityBase, ITurno, IEntityId<TurnoKey>, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{

		#region Variable Declarations

		/// <summary>
		/// Live values for every column, child collection and the EntityState; every property reads
		/// and writes through this record.
		/// </summary>
		private TurnoEntityData entityData;
		/// <summary>
		/// Baseline taken by AcceptChanges; null until the first AcceptChanges, and every change
		/// check treats null as changed.
		/// </summary>
		private TurnoEntityData _originalData;

		/// <summary>
		/// Snapshot taken by BeginEdit and restored by CancelEdit; null outside an edit session.
		/// </summary>
		private TurnoEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read and not rebuilt when IdTurno
		/// changes later.
		/// </summary>
		private String entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<Turno> parentCollection;

		#endregion

		#region Column Names class
		#endregion
			
		/// <summary>
		/// Static, so a handler added here runs for every Turno instance, after the built-in rules
		/// are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#region TurnoEntityData class
        /// <summary>
        /// Being a single class, cloning it captures values, collections and EntityState at once,
        /// which the edit-session and accept/cancel logic relies on.
        /// </summary>
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class TurnoEntityData : ICloneable, ICloneableEx
		{
            public int IdTurno;
            public int OriginalIdTurno;
			public string Turno = null;
			public int Color = 0;
            private TList<LineaEmpleadoOF> _lineaEmpleadoOFIdTurno;
            private TList<LineaJornada> _lineaJornadaIdTurno;
            private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdTurno;
            private TList<ParteOF> _parteOFIdTurno;
            private TList<LineaParteOTM> _lineaParteOTMIdTurno;
            private TList<LineaOTM> _lineaOTMIdTurno;
            private TList<ParteOTM> _parteOTMIdTurno;
            
            /// <summary>
            /// Each collection getter creates an empty list on first read, so callers never see
            /// null even if null was assigned.
            /// </summary>
            public TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
            {
				get
				{
					if (_lineaEmpleadoOFIdTurno == null)
					{
						_lineaEmpleadoOFIdTurno = new TList<LineaEmpleadoOF>();
					}
					
					return _lineaEmpleadoOFIdTurno; 
				}
				set { _lineaEmpleadoOFIdTurno = value; }
            }
            public TList<LineaJornada> LineaJornadaCollection
            {
				get
				{
					if (_lineaJornadaIdTurno == null)
					{
						_lineaJornadaIdTurno = new TList<LineaJornada>();
					}
					
					return _lineaJornadaIdTurno; 
				}
				set { _lineaJornadaIdTurno = value; }
            }
            public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
            {
				get
				{
					if (_lineaEmpleadoParteOFIdTurno == null)
					{
						_lineaEmpleadoParteOFIdTurno = new TList<LineaEmpleadoParteOF>();
					}
					
					return _lineaEmpleadoParteOFIdTurno; 
				}
				set { _lineaEmpleadoParteOFIdTurno = value; }
            }
            public TList<ParteOF> ParteOFCollection
            {
				get
				{
					if (_parteOFIdTurno == null)
					{
						_parteOFIdTurno = new TList<ParteOF>();
					}
					
					return _parteOFIdTurno; 
				}
				set { _parteOFIdTurno = value; }
            }
            public TList<LineaParteOTM> LineaParteOTMCollection
            {
				get
				{
					if (_lineaParteOTMIdTurno == null)
					{
						_lineaParteOTMIdTurno = new TList<LineaParteOTM>();
					}
					
					return _lineaParteOTMIdTurno; 
				}
				set { _lineaParteOTMIdTurno = value; }
            }
            public TList<LineaOTM> LineaOTMCollection
            {
				get
				{
					if (_lineaOTMIdTurno == null)
					{
						_lineaOTMIdTurno = new TList<LineaOTM>();
					}
					
					return _lineaOTMIdTurno; 
				}
				set { _lineaOTMIdTurno = value; }
            }
            public TList<ParteOTM> ParteOTMCollection
            {
				get
				{
					if (_parteOTMIdTurno == null)
					{
						_parteOTMIdTurno = new TList<ParteOTM>();
					}
					
					return _parteOTMIdTurno; 
				}
				set { _parteOTMIdTurno = value; }
            }

			#region ICloneableEx Members

			/// <summary>
			/// Copies only the collections that already exist, by checking the backing fields, so a
			/// clone of an entity whose children were never read keeps them unmaterialized.
			/// </summary>
			public object Clone()
			{
				TurnoEntityData _tmp = new TurnoEntityData();
				_tmp.IdTurno = this.IdTurno;
				_tmp.OriginalIdTurno = this.OriginalIdTurno;
				_tmp.Turno = this.Turno;
				_tmp.Color = this.Color;
                
                if (this._lineaEmpleadoOFIdTurno != null)
                    _tmp.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>) TurnoBase.MakeCopyOf(LineaEmpleadoOFCollection);

                if (this._lineaJornadaIdTurno != null)
                    _tmp.LineaJornadaCollection = (TList<LineaJornada>) TurnoBase.MakeCopyOf(LineaJornadaCollection);

                if (this._lineaEmpleadoParteOFIdTurno != null)
                    _tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>) TurnoBase.MakeCopyOf(LineaEmpleadoParteOFCollection);

                if (this._parteOFIdTurno != null)
                    _tmp.ParteOFCollection = (TList<ParteOF>) TurnoBase.MakeCopyOf(ParteOFCollection);

                if (this._lineaParteOTMIdTurno != null)
                    _tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) TurnoBase.MakeCopyOf(LineaParteOTMCollection);

                if (this._lineaOTMIdTurno != null)
                    _tmp.LineaOTMCollection = (TList<LineaOTM>) TurnoBase.MakeCopyOf(LineaOTMCollection);

                if (this._parteOTMIdTurno != null)
                    _tmp.ParteOTMCollection = (TList<ParteOTM>) TurnoBase.MakeCopyOf(ParteOTMCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Unlike the overload above, this one reads every collection through its property,
			/// which first creates empty lists on the source and then copies them with the shared
			/// dictionary.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

            	TurnoEntityData _tmp = new TurnoEntityData();
				_tmp.IdTurno = this.IdTurno;
				_tmp.OriginalIdTurno = this.OriginalIdTurno;
				_tmp.Turno = this.Turno;
				_tmp.Color = this.Color;
                
                _tmp.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>) TurnoBase.MakeCopyOf(LineaEmpleadoOFCollection, existingCopies);

                _tmp.LineaJornadaCollection = (TList<LineaJornada>) TurnoBase.MakeCopyOf(LineaJornadaCollection, existingCopies);

                _tmp.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>) TurnoBase.MakeCopyOf(LineaEmpleadoParteOFCollection, existingCopies);

                _tmp.ParteOFCollection = (TList<ParteOF>) TurnoBase.MakeCopyOf(ParteOFCollection, existingCopies);

                _tmp.LineaParteOTMCollection = (TList<LineaParteOTM>) TurnoBase.MakeCopyOf(LineaParteOTMCollection, existingCopies);

                _tmp.LineaOTMCollection = (TList<LineaOTM>) TurnoBase.MakeCopyOf(LineaOTMCollection, existingCopies);

                _tmp.ParteOTMCollection = (TList<ParteOTM>) TurnoBase.MakeCopyOf(ParteOTMCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// New records start as Added, so a freshly built entity is treated as new until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get	{ return currentEntityState; }
				set	{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		#region Constructors
		/// <summary>
		/// backupData stays null until BeginEdit; _originalData stays null until AcceptChanges.
		/// </summary>
		public TurnoBase()
		{
			entityData = new TurnoEntityData();
			backupData = null;
		}
		
		public TurnoBase(	int _idTurno,	string _turno,	int _color
			)
		{
			this.entityData = new TurnoEntityData();
			this.backupData = null;
			this.IdTurno = _idTurno;
			this.Turno = _turno;
			this.Color = _color;
		}

		
		/// <summary>
		/// Goes through the property setters, but the new entity starts as Added and the setters
		/// only leave Unchanged, so the result stays Added.
		/// </summary>
		public static Turno CreateTurno(	int _idTurno,	string _turno,	int _color)
		{
			Turno newTurno = new Turno();
			newTurno.IdTurno = _idTurno;
			newTurno.Turno = _turno;
			newTurno.Color = _color;

			return newTurno;
		}
		#endregion Constructors

		#region Properties 

			
		#region IdTurno
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdTurno
		{
			get
			{
                return entityData.IdTurno;
			}
			// The equality check returns early, which also ends the round trip through TurnoKey:
			// setting EntityId.IdTurno writes back here with the same value and stops at this
			// check.
			set
			{
				if (entityData.IdTurno == value)
					return;
	
				// The changing event gets the old value; the changed event below gets the new one.
				OnColumnChanging(TurnoColumn.IdTurno, entityData.IdTurno);
                entityData.IdTurno = value;
				// Enforce referential integrity for any key properties that are being changed.
				EntityId.IdTurno = value;
				// Only Unchanged moves to Changed, so an Added entity stays Added however many
				// columns are edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TurnoColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}
		#endregion IdTurno
		#region OriginalIdTurno
		/// <summary>
		/// Plain storage with no events or state change, unlike the IdTurno setter.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTurno
		{
			get
			{
                return entityData.OriginalIdTurno;
			}
			set
			{
                entityData.OriginalIdTurno = value;
			}
		}
		#endregion OriginalIdTurno
			
		#region Turno
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.String Turno
		{
			get
			{
                return entityData.Turno;
			}
			set
			{
				if (entityData.Turno == value)
					return;
	
				OnColumnChanging(TurnoColumn.Turno, entityData.Turno);
                entityData.Turno = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TurnoColumn.Turno, entityData.Turno);
				OnPropertyChanged("Turno");
			}
		}
		#endregion Turno
			
		#region Color
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 Color
		{
			get
			{
                return entityData.Color;
			}
			set
			{
				if (entityData.Color == value)
					return;
	
				OnColumnChanging(TurnoColumn.Color, entityData.Color);
                entityData.Color = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TurnoColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		#endregion Color
		#region LineaEmpleadoOFCollection	-	OneToMany
        /// <summary>
        /// Collection setters only replace the list inside entityData; they raise no events and do
        /// not change EntityState.
        /// </summary>
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
		{
			get
			{
                return entityData.LineaEmpleadoOFCollection;
			}
			set
			{
                entityData.LineaEmpleadoOFCollection = value;
			}
		}
		#endregion

			
		#region LineaJornadaCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<LineaJornada> LineaJornadaCollection
		{
			get
			{
                return entityData.LineaJornadaCollection;
			}
			set
			{
                entityData.LineaJornadaCollection = value;
			}
		}
		#endregion

			
		#region LineaEmpleadoParteOFCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollection
		{
			get
			{
                return entityData.LineaEmpleadoParteOFCollection;
			}
			set
			{
                entityData.LineaEmpleadoParteOFCollection = value;
			}
		}
		#endregion

			
		#region ParteOFCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			get
			{
                return entityData.ParteOFCollection;
			}
			set
			{
                entityData.ParteOFCollection = value;
			}
		}
		#endregion

			
		#region LineaParteOTMCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get
			{
                return entityData.LineaParteOTMCollection;
			}
			set
			{
                entityData.LineaParteOTMCollection = value;
			}
		}
		#endregion

			
		#region LineaOTMCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get
			{
                return entityData.LineaOTMCollection;
			}
			set
			{
                entityData.LineaOTMCollection = value;
			}
		}
		#endregion

			
		#region ParteOTMCollection	-	OneToMany
        [BindableAttribute(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
                return entityData.ParteOTMCollection;
			}
			set
			{
                entityData.ParteOTMCollection = value;
			}
		}
		#endregion


		#endregion //Properties
				
		#region AddValidationRules
		/// <summary>
		///		Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits Turno to 150 characters; IdTurno and Color get no rules here.
			ValidationRules.AddRule(
				CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Turno", "Turno", 150)); 		
			

			// The handler is copied to a local before the null check, so a handler removed on
			// another thread between check and call is not invoked through a null reference.
			EntityEventHandler handler = AfterAddValidationRules;
			if (handler != null) handler(this, new EntityEventArgs(this));
		}
	
		#endregion
		
		#region TableName
		
		/// <summary>
		/// 	 Table Name displayed in the code generation
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore]
		public override String TableName
		{
			get { return "Turno"; }
		}
		#endregion
		
		#region TableColumns
		[Browsable(false), XmlIgnore]
		public override String[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller that edits the result cannot
				// alter later reads.
				return new String[] {
				"IdTurno" ,
				"Turno" ,
				"Color" 
			};
			}
		}
		#endregion
		#region CancelAddNew

		/// <summary>
		/// The method is called when the entity is in a binder and 
		/// for some reason the user cancels the creation of a new
		/// entity.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, a binder's cancel of a new row is not reported.
			if (SuppressEntityEvents)
				return;

			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		#endregion

		#region CancelAddNew Class
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, further BeginEdit calls are
		/// ignored and the parent list is not told about column changes.
		/// </summary>
		private Boolean inTxn = false;

		/// <summary>
		/// Only the first BeginEdit takes a snapshot, so nested calls do not overwrite the state to
		/// return to.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				backupData = entityData.Clone() as TurnoBase.TurnoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restoring the whole record also restores EntityState and the child collections as they
		/// were at BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that a binder had just added and then cancelled is taken out of its owning
				// list as well.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as Turno);
				}
			}
		}
	
		/// <summary>
		/// Discards the snapshot but leaves _originalData, so HasDataChanged still compares against
		/// the last AcceptChanges.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;
				// End edit does not mean that we automatically
				// accept the changes.  The AcceptChanges will be called
				// explicitly by the TList at the appropriate time to commit
				// the data.
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared whether or not the entity was dirty, so a later CancelEdit cannot remove
				// a row that was committed here.
				this.bindingIsNew = false;
				inTxn = false;
			}

		}
		#endregion
		
		#region IBindableList Members


		/// <summary>
		/// Anything that is not a TList&lt;Turno&gt; is stored as null.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override Object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Turno>; }
		}
		#endregion
		
		#region OnEntityChanged
		/// <summary>
		/// Called from OnColumnChanged, so the owning list hears of each column change except
		/// during an edit session or while events are suppressed.
		/// </summary>
		private void OnEntityChanged()
		{ 
			if (SuppressEntityEvents)
				return;
			
			if (!inTxn && this.parentCollection != null)
			{				
				if (this.parentCollection != null)
					this.parentCollection.EntityChanged(this as Turno);
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Events are suppressed on the copy while its columns are set, so no handlers run and no
		/// parent list is notified; the state is copied last because the setters cannot reproduce
		/// it.
		/// </summary>
		protected virtual Turno Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Turno copy = new Turno();
			// This entity is mapped to its copy before the child collections are cloned, so the
			// dictionary already holds the mapping when they are cloned with it; an existing entry
			// is left as it is.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			copy.SuppressEntityEvents = true;
			
			copy.IdTurno = this.IdTurno;
			copy.OriginalIdTurno = this.OriginalIdTurno;
			copy.Turno = this.Turno;
			copy.Color = this.Color;
	
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
        	
			copy.LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)MakeCopyOf(this.LineaEmpleadoOFCollection, existingCopies);
			copy.LineaJornadaCollection = (TList<LineaJornada>)MakeCopyOf(this.LineaJornadaCollection, existingCopies);
			copy.LineaEmpleadoParteOFCollection = (TList<LineaEmpleadoParteOF>)MakeCopyOf(this.LineaEmpleadoParteOFCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
        	


			// Set after all the setters so the copy ends in exactly the source's state rather than
			// the Added state of a new entity.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;						
		}
				
		public virtual Turno Copy()
		{
			return this.Copy(null);
		}
		#region ICloneable Members

		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion

		#region ICloneableEx Members

		public Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}



		/// <summary>
		///		Used internally to control member state for copy purposes.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null; a non-cloneable object raises NotSupportedException.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Used internally to control member state for copy purposes.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the shared dictionary travels on through the graph; a
			// plain ICloneable is cloned without it.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		/// <summary>
		/// Delegates to EntityHelper.Clone, a separate path from Copy and Clone above.
		/// </summary>
		public virtual Turno DeepCopy()
		{
			return EntityHelper.Clone<Turno>(this as Turno);
		}
		#endregion
		
		#region CancelChanges
        /// <summary>
        /// First ends any edit session by restoring its snapshot, then returns to the AcceptChanges
        /// baseline; with no baseline the entity is reset to an empty record whose state is Added.
        /// </summary>
        public override void CancelChanges()
        {
			(this as IEditableObject).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TurnoEntityData;
			}
			else
			{
				entityData = new TurnoEntityData();
			}
        }
		#endregion CancelChanges

		#region AcceptChanges
		
		/// <summary>
		///	Resets any changed properties so that it appears as
    	///	an unchanged entity.
		/// </summary>
		/// <remarks>
		///	This is typically only called from the generated code after
		///	a save.
		/// </remarks>
        public override void AcceptChanges()
        {
			// The snapshot is taken after the base call, so it captures whatever EntityState the
			// base leaves.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TurnoEntityData; 
        }
		
		#endregion AcceptChanges

		#region IsPropertyChanged

		public bool IsPropertyChanged(TurnoColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case TurnoColumn.IdTurno:
					// Compares against the AcceptChanges snapshot; before one exists, the entity
					// counts as changed.
					return !(Object.Equals(entityData.IdTurno, _originalData.IdTurno));
				case TurnoColumn.Turno:
					return !(Object.Equals(entityData.Turno, _originalData.Turno));
				case TurnoColumn.Color:
					return !(Object.Equals(entityData.Color, _originalData.Color));
			}
			// A column value outside the three handled ones reports no change.
			return false;
		}
			
		#endregion
		
		#region HasDataChanged 
		/// <summary>
		/// Only the three scalar columns are compared; OriginalIdTurno and the child collections
		/// are ignored.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || !(Object.Equals(entityData.IdTurno, _originalData.IdTurno));
			result = result || !(Object.Equals(entityData.Turno, _originalData.Turno));
			result = result || !(Object.Equals(entityData.Color, _originalData.Color));
			return result;
		}
		#endregion
		
		#region GetOriginalEntity 
		/// <summary>
		/// Built from the snapshot through CreateTurno, so the result carries only the three
		/// columns, has empty child collections and starts as Added.
		/// </summary>
		public Turno GetOriginalEntity()
		{
			if(_originalData != null)
				return TurnoBase.CreateTurno(_originalData.IdTurno, _originalData.Turno, _originalData.Color);
			else
				return (Turno) this.Clone(); // in this case the original data hasn't loaded yet.
		}
		#endregion
		
		#region Object Overrides - Equals, GetHashCode, ToString, CopyTo

		/// <summary>
		///		Determines whether the specified <see cref="TurnoBase"/> is equal to this instance.
		///		This implementation performs a value, rather than reference,  equality check.
		///		Returns true if all property values are equal, false otherwise.
		/// </summary>
		/// <param name="Object1">The <see cref="TurnoBase"/> to compare.</param>
		/// <returns>
		///		Returns true if the objects are equal.
		/// </returns>
		/// <remarks>
		///		This implementation performs a value, rather than reference, comparison.
		///		Two objects are returned as equal if all property values are equal, false otherwise.
		/// </remarks>
		public override bool Equals(object Object1)
		{	
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TurnoBase)
				return ValueEquals(this, (TurnoBase) Object1);
			
			return false;
		}
		
		/// <summary>
		/// XOR of the three column hashes, matching the columns ValueEquals compares; a null Turno
		/// hashes like an empty string.
		/// </summary>
		public override int GetHashCode()
		{	
			int hashCode = 0;
			hashCode ^= IdTurno.GetHashCode() ;
			hashCode ^= this.Turno == null ? string.Empty.GetHashCode() : this.Turno.ToString().GetHashCode();
			hashCode ^= Color.GetHashCode() ;
		
			return hashCode;
		}
		
		/// <summary>
		///		Determines whether the specified <see cref="TurnoBase"/> instances are considered equal.
		/// </summary>
		/// <param name="toObject">Object to compare this instance to.</param>
		/// <returns>True if the objects are equal.</returns>
		/// <remarks>Compares the values rather than the object refrences.</remarks>
		public virtual bool Equals(TurnoBase toObject)
		{	
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///		Determines whether the specified <see cref="Turno"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="TurnoBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TurnoBase"/> to compare. </param>
		/// <returns>
		///		True if the value of all properties are considered equal.
		/// </returns>
		public static bool ValueEquals(TurnoBase Object1, TurnoBase Object2)
		{
			// Two null references are equal; exactly one null reference is not.
			if (Object1 == null && Object2 == null) 
				return true;
			else if (Object1 == null ^ Object2 == null) 
				return false;
			
			bool areEqual = true;
			// When both names are null they count as equal and the name check is skipped; when
			// only one is null the entities differ, so null and "" are not equal.
			bool isTurnoNull	= Object1.Turno == null && Object2.Turno == null;
			
			// Compare all key properties
			areEqual = areEqual && Object1.IdTurno.Equals(Object2.IdTurno);
			
			// Compare all data properties and other properties of interest.
			if(!isTurnoNull) 
			{
				if(Object1.Turno != null && Object2.Turno != null) 
					areEqual = areEqual ? Object1.Turno == Object2.Turno : false;
				else
					areEqual = false;	 
			}
			// Example: ids 3 and 3, names "Noche" and "Noche", colors 0 and 1 give true, true,
			// then false here.
			areEqual = areEqual ? Object1.Color == Object2.Color : false;
	
			return areEqual;
		}
		
		/// <summary>
		///	Returns the value of the object's properties as a string.
		/// </summary>
		/// <returns>
		///	The contents of this instance.
		/// </returns>
		public override string ToString() 
		{
			// The runtime type's name comes first; for id 3, name "Noche" and color 0 each of the
			// three columns follows on its own line, as in "- IdTurno: 3".
			return String.Format(CultureInfo.InvariantCulture,
				"{4}{3}- IdTurno: {0}{3}- Turno: {1}{3}- Color: {2}{3}" , 
				IdTurno, 
				Turno == null ? string.Empty : Turno.ToString(),
				Color, 
				Environment.NewLine,
				this.GetType()
				);
		}

		#endregion

		#region IComponent Implementation
		private ISite _site = null;		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site { get { return _site; } set { _site = value; } }

		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Clearing the parent reference only drops this entity's link to the list; the list itself
		/// is left alone.
		/// </summary>
		public virtual void Dispose() 
		{
			// Do not dispose the parentCollection.  Let it release naturally.
			// The entity collection may be kept alive by bindings.
			this.parentCollection = null;	

			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#region Dispose
		/// <summary>
		///		Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
		  if (disposing) 
		  {
			// Disposed is raised only on the disposing path, not when called with false.
			EventHandler handler = Disposed;
			if (handler != null) handler(this, EventArgs.Empty);
		  }
		}

		#endregion

		#endregion

		#region EntityId 
		[XmlIgnore]
		public virtual TurnoKey EntityId
		{
			get 
			{
			// Created lazily from the current id, so the first read links a key to this entity.
			if (this._entityId == null)
				this._entityId = new TurnoKey(this);
			return _entityId;
			}
			set 
			{ 
				// Links the key back to this entity so later id changes on either side stay in
				// step; assigning null makes the next read build a fresh key.
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		
		private TurnoKey _entityId = null;
		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or sets the Entity State.
		/// </summary>
		/// <value>The Entity State.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{ 
			// Kept inside entityData, so every snapshot, restore and copy of the record carries
			// the state with it.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// For IdTurno 5 this produces "Turno|5".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Turno")
						.Append("|").Append( IdTurno.ToString()).ToString();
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
		
		#region Events

		#region ColumnChanging Event
		/// <summary>
		/// This event is raised when a column value is changing on the <see cref="Turno"/> object.
		/// </summary>
		[field: NonSerialized]
		public event TurnoEventHandler ColumnChanging;
		#endregion

		#region ColumnChanged Event
		/// <summary>
		/// This event is raised after a column value is changed on the <see cref="Turno"/> object.
		/// </summary>
		[field: NonSerialized]
		public event TurnoEventHandler ColumnChanged;
		#endregion

		#region OnColumn[Value]Changing methods
		/// <summary>
		/// This method raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TurnoColumn column)
		{
			// Passes null, so handlers see no value in the event arguments.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This method raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TurnoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// This method raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TurnoColumn column, Object value)
		{
			// SuppressEntityEvents is set by Copy while it fills a new entity.
			if (SuppressEntityEvents)
				return;
				
			TurnoEventHandler handler = ColumnChanging;
			if(handler != null)
				handler(this, new TurnoEventArgs(column, value));			
		}
		
		/// <summary>
		/// This method raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TurnoColumn column, Object value)
		{
			if (SuppressEntityEvents)
				return;
				
			TurnoEventHandler handler = ColumnChanged;
			if(handler != null)
				handler(this, new TurnoEventArgs(column, value));
			
			// Runs after the event handlers, so handlers see the change before the owning list is
			// told.
			OnEntityChanged();
		}
		#endregion		
		
		#endregion	
	
		#region ITrackingAware Members
		[Browsable(false)]
		public TurnoEntityData OriginalData
		{
			// Null until the first AcceptChanges.
			get { return _originalData; }
		}
		
		#endregion
		
		#region IsInternal
		[Browsable(false)]
		public override bool IsInternal
		{
			get {
				return false; }
		}
		#endregion
	} // End Class

	#endregion TurnoBase
	#endregion
}
