/*
 * Holds one LineaAnalitica record as a data-bound entity with change tracking, edit transactions,
 * validation rules, copying and value comparison. All column values and the entity state live in
 * one LineaAnaliticaEntityData object. Property setters write into it, raise column and property
 * events, and move an Unchanged entity to Changed. Two more copies of that data serve as
 * baselines: a backup taken by BeginEdit and restored by CancelEdit, and a snapshot taken by
 * AcceptChanges that CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity read.
 * Column changes also notify the owning TList unless events are suppressed or an edit is open, and
 * Copy threads a dictionary of finished copies through related entities.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the LineaAnalitica class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class LineaAnaliticaBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.ILineaAnalitica, Obvobex.Altrix.Model.IEntityId<LineaAnaliticaKey>
	{
		#region Variable Declarations

		/// <summary>
		/// Current values and the entity state. CancelEdit and CancelChanges replace this object as
		/// a whole, so anything still holding the old object no longer sees this entity's values.
		/// </summary>
		private LineaAnaliticaBase.LineaAnaliticaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first call, and while it is null
		/// every change check reports true.
		/// </summary>
		private LineaAnaliticaBase.LineaAnaliticaEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit, restored by CancelEdit and dropped by EndEdit; it is null
		/// outside an edit.
		/// </summary>
		private LineaAnaliticaBase.LineaAnaliticaEntityData backupData;
		/// <summary>
		/// Cached tracking key, built on the first read of EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, notified of column changes and used by CancelEdit to drop an abandoned new
		/// row. It is not serialized, so it is null after deserialization until set again.
		/// </summary>
		[NonSerialized] private TList<LineaAnalitica> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While true, further BeginEdit calls
		/// keep the first backup and parent notifications are held back.
		/// </summary>
		private bool inTxn = false;

		#endregion Variable Declarations

		#region Static Methods

		/// <summary>
		/// Static, so a handler added here runs for every instance once AddValidationRules has
		/// registered the built-in rules, and other code can use it to add rules of its own.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		#endregion Static Methods

		#region Events

		/// <summary>
		/// Raised with the old value before a column is written; handlers are not serialized with
		/// the entity.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.LineaAnaliticaEventHandler ColumnChanging;

		/// <summary>
		/// Raised with the new value after a column is written, and followed by the parent
		/// collection notice.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.LineaAnaliticaEventHandler ColumnChanged;

		#endregion Events
	
		#region Constructors

		/// <summary>
		/// Starts with default data whose state is Added, so the setters called during construction
		/// never turn the state into Changed.
		/// </summary>
		public LineaAnaliticaBase()
		{
			entityData = new LineaAnaliticaBase.LineaAnaliticaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Sets each column through its property. A value equal to the default, such as an id of 0,
		/// hits the early return and raises nothing; no handler or parent list is attached yet when
		/// the others run.
		/// </summary>
		public LineaAnaliticaBase(long _idLineaAnalitica, long _idAnalitica, System.DateTime _fechaMedicion, string _idUsuario, string _observaciones, string _idUnidadBase, string _idParametroCC, string _valorPropiedad, bool _bloqueado) : this()
		{
			this.IdLineaAnalitica = _idLineaAnalitica;
			this.IdAnalitica = _idAnalitica;
			this.FechaMedicion = _fechaMedicion;
			this.IdUsuario = _idUsuario;
			this.Observaciones = _observaciones;
			this.IdUnidadBase = _idUnidadBase;
			this.IdParametroCC = _idParametroCC;
			this.ValorPropiedad = _valorPropiedad;
			this.Bloqueado = _bloqueado;
		}

		/// <summary>
		/// Builds the concrete LineaAnalitica through the same setter path as the constructor; the
		/// result has no original snapshot. GetOriginalEntity uses it to turn the snapshot back
		/// into an entity.
		/// </summary>
		public static Obvobex.Altrix.Model.LineaAnalitica CreateLineaAnalitica(long _idLineaAnalitica, long _idAnalitica, System.DateTime _fechaMedicion, string _idUsuario, string _observaciones, string _idUnidadBase, string _idParametroCC, string _valorPropiedad, bool _bloqueado)
		{
			LineaAnalitica newLineaAnalitica = new LineaAnalitica();
			newLineaAnalitica.IdLineaAnalitica = _idLineaAnalitica;
			newLineaAnalitica.IdAnalitica = _idAnalitica;
			newLineaAnalitica.FechaMedicion = _fechaMedicion;
			newLineaAnalitica.IdUsuario = _idUsuario;
			newLineaAnalitica.Observaciones = _observaciones;
			newLineaAnalitica.IdUnidadBase = _idUnidadBase;
			newLineaAnalitica.IdParametroCC = _idParametroCC;
			newLineaAnalitica.ValorPropiedad = _valorPropiedad;
			newLineaAnalitica.Bloqueado = _bloqueado;


		    return newLineaAnalitica;
		}

		#endregion Constructors

		#region Properties

			
		/// <summary>
		/// Key column. Besides the usual setter steps it copies the new value into EntityId, which
		/// creates the key object on first use, so the key follows the id. Example: setting 42 on
		/// an Unchanged entity raises ColumnChanging with the old id, stores 42 in the data and the
		/// key, marks the entity Changed, raises ColumnChanged with 42 and then PropertyChanged.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdLineaAnalitica
		{
			get { return entityData.IdLineaAnalitica; }

			set
			{
				// Assigning the current value is a no-op, with no events and no state change.
				if (entityData.IdLineaAnalitica == value) return;
				OnColumnChanging(LineaAnaliticaColumn.IdLineaAnalitica, entityData.IdLineaAnalitica);
				entityData.IdLineaAnalitica = value;
				EntityId.IdLineaAnalitica = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// still counts as new.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.IdLineaAnalitica, entityData.IdLineaAnalitica);
				OnPropertyChanged("IdLineaAnalitica");
				
			}
		}

		
		/// <summary>
		/// Plain storage with no events and no state change; Copy and the data Clone methods carry
		/// it over.
		/// </summary>
		[Browsable(false)]
        public virtual long OriginalIdLineaAnalitica
		{
			get { return entityData.OriginalIdLineaAnalitica; }

			set { entityData.OriginalIdLineaAnalitica = value; }
		}
			
		/// <summary>
		/// Same steps as IdLineaAnalitica without the key update: skip an equal value, raise
		/// ColumnChanging with the old value, store, promote Unchanged to Changed, raise
		/// ColumnChanged with the new value, then PropertyChanged.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdAnalitica
		{
			get { return entityData.IdAnalitica; }

			set
			{
				if (entityData.IdAnalitica == value) return;
				OnColumnChanging(LineaAnaliticaColumn.IdAnalitica, entityData.IdAnalitica);
				entityData.IdAnalitica = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.IdAnalitica, entityData.IdAnalitica);
				OnPropertyChanged("IdAnalitica");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime FechaMedicion
		{
			get { return entityData.FechaMedicion; }

			set
			{
				// DateTime equality compares ticks only, so assigning a value with the same ticks
				// but a different Kind raises nothing.
				if (entityData.FechaMedicion == value) return;
				OnColumnChanging(LineaAnaliticaColumn.FechaMedicion, entityData.FechaMedicion);
				entityData.FechaMedicion = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.FechaMedicion, entityData.FechaMedicion);
				OnPropertyChanged("FechaMedicion");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUsuario
		{
			get { return entityData.IdUsuario; }

			set
			{
				// Strings compare by value, so assigning an equal string held by another instance
				// raises nothing.
				if (entityData.IdUsuario == value) return;
				OnColumnChanging(LineaAnaliticaColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }

			set
			{
				if (entityData.Observaciones == value) return;
				OnColumnChanging(LineaAnaliticaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }

			set
			{
				if (entityData.IdUnidadBase == value) return;
				OnColumnChanging(LineaAnaliticaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
				
			}
		}
			
		/// <summary>
		/// Starts as an empty string rather than null, and the NotNull and 5-character rules target
		/// it; the setter itself accepts any value.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdParametroCC
		{
			get { return entityData.IdParametroCC; }

			set
			{
				if (entityData.IdParametroCC == value) return;
				OnColumnChanging(LineaAnaliticaColumn.IdParametroCC, entityData.IdParametroCC);
				entityData.IdParametroCC = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.IdParametroCC, entityData.IdParametroCC);
				OnPropertyChanged("IdParametroCC");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ValorPropiedad
		{
			get { return entityData.ValorPropiedad; }

			set
			{
				if (entityData.ValorPropiedad == value) return;
				OnColumnChanging(LineaAnaliticaColumn.ValorPropiedad, entityData.ValorPropiedad);
				entityData.ValorPropiedad = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.ValorPropiedad, entityData.ValorPropiedad);
				OnPropertyChanged("ValorPropiedad");
				
			}
		}
			
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }

			set
			{
				if (entityData.Bloqueado == value) return;
				OnColumnChanging(LineaAnaliticaColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(LineaAnaliticaColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
				
			}
		}
			
		/// <summary>
		/// The four Source properties hold loaded related entities. They write straight into the
		/// entity data without events or state changes and are not XML serialized. The copying
		/// methods give a copy its own copies of these entities.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Analitica IdAnaliticaSource
		{
			get { return entityData.IdAnaliticaSource; }
			set { entityData.IdAnaliticaSource = value; }
		}
			
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.ParametroCC IdParametroCCSource
		{
			get { return entityData.IdParametroCCSource; }
			set { entityData.IdParametroCCSource = value; }
		}
			
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
			
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Registers the length limits and the non-null check for IdParametroCC, then raises the
		/// static event. Example: an Observaciones of 1501 characters exceeds its 1500 limit, and
		/// an IdParametroCC fails its rules when it is null or longer than 5 characters.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdParametroCC", "Id Parametro CC"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorPropiedad", "Valor Propiedad", 4000));

			// Raised last, so handlers can add to the rules already registered.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this)); 
		}

		#region Misc Methods

		/// <summary>
		/// Returns the name of the table this entity is stored in.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get	{ return "LineaAnalitica"; }
		} 

		/// <summary>
		/// Builds a new array on each read, in the same order as the constructor parameters, so
		/// callers may change it without affecting the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get {
					return new string[]{
						"IdLineaAnalitica",
						"IdAnalitica",
						"FechaMedicion",
						"IdUsuario",
						"Observaciones",
						"IdUnidadBase",
						"IdParametroCC",
						"ValorPropiedad",
						"Bloqueado"
					};
				}
		}

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. The handler is read into a
		/// local once, and that local is both checked for null and called.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}


		#endregion Misc Methods

		#region IEditableObject

		/// <summary>
		/// Takes one backup per edit, so a second BeginEdit before EndEdit or CancelEdit keeps the
		/// first backup and a cancel goes back to the first call. The clone also copies the related
		/// Source entities.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
		    	backupData = entityData.Clone() as LineaAnaliticaBase.LineaAnaliticaEntityData;
		    	inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing outside an edit. Restores the whole backup, including the entity state,
		/// then removes a row that binding marked new from its parent list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
		    	entityData = backupData;
		    	backupData = null;
		    	inTxn = false;

		    	// bindingIsNew is inherited state. A new row abandoned by binding is taken out of
		    	// the list rather than left there with its default values.
		    	if (this.bindingIsNew)
		    	{
		    		if (this.parentCollection != null)
						this.parentCollection.Remove((LineaAnalitica)this);
				}
			}
		}

		/// <summary>
		/// Ends the edit and sets the state from IsDirty. A dirty row that binding marked new
		/// becomes Added, any other dirty row goes from Unchanged to Changed, and a clean row keeps
		/// its state.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
		    	backupData = null;
		    	
				if (this.IsDirty)
				{
			   		if (this.bindingIsNew)
			   		{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
		    		else
			    	{
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				// Cleared whether or not the row was dirty, so a later CancelEdit no longer
				// removes the row from the list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditableObject

		#region Parent Property
        /// <summary>
        /// Accepts any object but keeps it only if it is a TList&lt;LineaAnalitica&gt;; anything
        /// else stores null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			set { parentCollection = value as TList<LineaAnalitica>; }
		}

		/// <summary>
		/// Tells the parent list that a column changed. The notice is held back while events are
		/// suppressed or an edit is open, and EndEdit does not send one afterwards.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as LineaAnalitica);
				}
			}
		}

		#endregion Parent Property

		#region Copy Methods

		/// <summary>
		/// Builds a new LineaAnalitica from this one, with existingCopies mapping originals to
		/// their copies. This entity is registered before its related entities are copied, so a
		/// related entity that refers back gets this copy instead of starting again. If this entity
		/// is already a key, its mapping is left as it is. The snapshot and backup are not carried
		/// over, so the copy reports changes until AcceptChanges.
		/// </summary>
		protected virtual LineaAnalitica Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			LineaAnalitica newLineaAnalitica = new LineaAnalitica();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newLineaAnalitica);

			// Suppressing events keeps the copy's setters from raising column events or notifying
			// a parent while the fields are copied.
			newLineaAnalitica.SuppressEntityEvents = true;
			
			newLineaAnalitica.IdLineaAnalitica = this.IdLineaAnalitica;
			
			newLineaAnalitica.OriginalIdLineaAnalitica = this.OriginalIdLineaAnalitica;
			newLineaAnalitica.IdAnalitica = this.IdAnalitica;
			
			newLineaAnalitica.FechaMedicion = this.FechaMedicion;
			
			newLineaAnalitica.IdUsuario = this.IdUsuario;
			
			newLineaAnalitica.Observaciones = this.Observaciones;
			
			newLineaAnalitica.IdUnidadBase = this.IdUnidadBase;
			
			newLineaAnalitica.IdParametroCC = this.IdParametroCC;
			
			newLineaAnalitica.ValorPropiedad = this.ValorPropiedad;
			
			newLineaAnalitica.Bloqueado = this.Bloqueado;
			
			// A related entity already in the map is reused. Otherwise MakeCopyOf copies it with
			// the same map, and null stays null.
			if(this.IdAnaliticaSource != null && existingCopies.Contains(this.IdAnaliticaSource))
				newLineaAnalitica.IdAnaliticaSource = existingCopies[this.IdAnaliticaSource] as Obvobex.Altrix.Model.Analitica;
			else
				newLineaAnalitica.IdAnaliticaSource = LineaAnaliticaBase.MakeCopyOf(IdAnaliticaSource, existingCopies) as Obvobex.Altrix.Model.Analitica;
			
			if(this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
				newLineaAnalitica.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as Obvobex.Altrix.Model.ParametroCC;
			else
				newLineaAnalitica.IdParametroCCSource = LineaAnaliticaBase.MakeCopyOf(IdParametroCCSource, existingCopies) as Obvobex.Altrix.Model.ParametroCC;
			
			if(this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				newLineaAnalitica.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				newLineaAnalitica.IdUnidadBaseSource = LineaAnaliticaBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			
			if(this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				newLineaAnalitica.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
			else
				newLineaAnalitica.IdUsuarioSource = LineaAnaliticaBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
			
			




					// Custom fields are copied by name through SetPropertyValue.
					foreach(DictionaryEntry entry in this.CustomFields)
						newLineaAnalitica.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			// The state is copied after the setters, so the copy ends with this entity's state
			// whatever the setters did to it.
			newLineaAnalitica.EntityState = this.EntityState;
			newLineaAnalitica.SuppressEntityEvents = false;

			return newLineaAnalitica;
		}

		public virtual LineaAnalitica Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable
		/// <summary>
		/// Both Clone overloads return Copy, so cloning yields a LineaAnalitica.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion ICloneable
		
		/// <summary>
		/// Create a copy of the specified object. 
		/// In most cases the object will be of type <see cref="LineaAnaliticaBase" />.
		/// </summary>
		/// <param name="x">the object to copy</param>
		/// <returns>a copy of the object</returns>
		/// <remarks>
		/// This method will call the <see cref="Clone()" /> method on the passed object.
		/// In most cases you should call the <see cref="Copy()" /> method instead of this one.
		/// </remarks>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, and an object that is not ICloneable throws NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a copy of the specified object. 
		/// In most cases the object will be of type <see cref="LineaAnaliticaBase" />
		/// </summary>
		/// <param name="x">the object to copy</param>
		/// <returns>a copy of the object</returns>
		/// <remarks>
		/// This method will call the <see cref="Clone()" /> method on the passed object.
		/// In most cases you should call the <see cref="Copy()" /> method instead of this one.
		/// </remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so that the copy map reaches the related object's own
			// copying; a plain ICloneable gets no map.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion Copy Methods

		#region DeepCopy Methods

		public virtual LineaAnalitica DeepCopy()
		{
			return EntityHelper.Clone<LineaAnalitica>(this as LineaAnalitica);
		}
		#endregion DeepCopy Methods

		#region Data Properties


		/// <summary>
		/// This method will cancel any changes made to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first, which can also take a binding-new row out of its parent
			// list.
			System.ComponentModel.IEditableObject imp = this;
			imp.CancelEdit();

			// restore to original data...
			entityData = null;
			// With a snapshot, a clone of it becomes the current data, which leaves the snapshot
			// itself unchanged for later cancels. Without one, the data goes back to its defaults
			// with state Added.
			if (_originalData != null)
			{
				entityData = (_originalData.Clone() as LineaAnaliticaBase.LineaAnaliticaEntityData);
			}
			else
			{
				entityData = new LineaAnaliticaEntityData();
			}
		}

		/// <summary>
		/// This method will accept any changes made to this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is cloned after the base call, so any change the base call makes to
			// this entity's data becomes part of the new baseline.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaAnaliticaBase.LineaAnaliticaEntityData;
		}

		/// <summary>
		/// This method takes a LineaAnaliticaColumn enumeration and returns a flag
		/// indiciating if the value of this object's column (as specified in 
		/// LineaAnaliticaColumn) is different than its original value.
		/// </summary>
		public bool IsPropertyChanged(LineaAnaliticaColumn column)
		{
			// Compares against the snapshot made by AcceptChanges; before the first one the
			// entity counts as changed.
			if (_originalData == null) return true;
			switch(column)
			{
				case LineaAnaliticaColumn.IdLineaAnalitica:
				return entityData.IdLineaAnalitica != _originalData.IdLineaAnalitica;

				
				case LineaAnaliticaColumn.IdAnalitica:
				return entityData.IdAnalitica != _originalData.IdAnalitica;
				case LineaAnaliticaColumn.FechaMedicion:
				return entityData.FechaMedicion != _originalData.FechaMedicion;
				case LineaAnaliticaColumn.IdUsuario:
				return entityData.IdUsuario != _originalData.IdUsuario;
				case LineaAnaliticaColumn.Observaciones:
				return entityData.Observaciones != _originalData.Observaciones;
				case LineaAnaliticaColumn.IdUnidadBase:
				return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineaAnaliticaColumn.IdParametroCC:
				return entityData.IdParametroCC != _originalData.IdParametroCC;
				case LineaAnaliticaColumn.ValorPropiedad:
				return entityData.ValorPropiedad != _originalData.ValorPropiedad;
				case LineaAnaliticaColumn.Bloqueado:
				return entityData.Bloqueado != _originalData.Bloqueado;

				// Any column value not listed here reports false.
				default:
            		return false;
			}
		}

		/// <summary>
		/// This method returns a flag indiciating if any of this object's
		/// properties are different than its original values.
		/// </summary>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed with no snapshot from
			// AcceptChanges. It is true when any one of the nine columns differs.
			bool result;
			if (_originalData == null) return true;

			result = false;
				// The OR stops at the first column that differs. For example, if only Bloqueado
				// differs, every earlier test is false and the last one gives true.
				result = result || entityData.IdLineaAnalitica != _originalData.IdLineaAnalitica;
				result = result || entityData.IdAnalitica != _originalData.IdAnalitica;
				result = result || entityData.FechaMedicion != _originalData.FechaMedicion;
				result = result || entityData.IdUsuario != _originalData.IdUsuario;
				result = result || entityData.Observaciones != _originalData.Observaciones;
				result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
				result = result || entityData.IdParametroCC != _originalData.IdParametroCC;
				result = result || entityData.ValorPropiedad != _originalData.ValorPropiedad;
				result = result || entityData.Bloqueado != _originalData.Bloqueado;
			return result;
		}

		/// <summary>
		/// With a snapshot, rebuilds an entity from its nine columns only, so the Source entities
		/// are not filled in and the result has no snapshot of its own. Without one, returns a copy
		/// of the current entity.
		/// </summary>
		public LineaAnalitica GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateLineaAnalitica(_originalData.IdLineaAnalitica, _originalData.IdAnalitica, _originalData.FechaMedicion, _originalData.IdUsuario, _originalData.Observaciones, _originalData.IdUnidadBase, _originalData.IdParametroCC, _originalData.ValorPropiedad, _originalData.Bloqueado);
			else
				return (LineaAnalitica)Clone();
		}
		#endregion Data Properties

		#region Comparison

        /// <summary>
        /// <para>Determines whether the specified Object is equal to the current Object.</para>
        /// </summary>
        /// <param name="Object1">The Object to compare with the current Object.</param>
        /// <returns><para>true if the specified Object is equal to the current Object; otherwise, false.</para></returns>
        public override bool Equals(object Object1)
        {
	        // Equality is by column values, not by reference or key, so two distinct objects with
	        // the same nine values are equal. DBNull and objects outside this hierarchy are never
	        // equal.
	        if ((Object1 == null) || (Convert.IsDBNull(Object1)) || !(Object1 is LineaAnaliticaBase))
	        {
		        return false;
	        }
	        return ValueEquals(this, (LineaAnaliticaBase)Object1);
        }

        public override int GetHashCode()
        {
            // XORs the nine column hashes, hashing null strings as empty strings. Equal entities
            // always get equal hashes, but not the reverse: an Observaciones of null and one of
            // empty hash alike yet compare unequal.
            return IdLineaAnalitica.GetHashCode() 
                ^ IdAnalitica.GetHashCode() 
                ^ FechaMedicion.GetHashCode() 
                ^ (IdUsuario == null ? string.Empty : IdUsuario.ToString()).GetHashCode() 
                ^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode() 
                ^ (IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString()).GetHashCode() 
                ^ (IdParametroCC == null ? string.Empty : IdParametroCC.ToString()).GetHashCode() 
                ^ (ValorPropiedad == null ? string.Empty : ValorPropiedad.ToString()).GetHashCode() 
                ^ Bloqueado.GetHashCode();
        } 

        /// <summary>
        /// Determines if two objects of type <see cref="LineaAnaliticaBase" /> have the same values.
        /// </summary>
        public virtual bool Equals(LineaAnaliticaBase toObject)
		{
			if ( toObject == null ) 
				return false;
			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if two objects of type <see cref="LineaAnaliticaBase" /> have the same values.
		/// </summary>
		public static bool ValueEquals(LineaAnaliticaBase Object1, LineaAnaliticaBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null)
			    return true;
			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool result;

			// Every column is checked even after a mismatch, and result only ever goes from true
			// to false.
			result = true;
			if (Object1.IdLineaAnalitica != Object2.IdLineaAnalitica) result = false;
			if (Object1.IdAnalitica != Object2.IdAnalitica) result = false;
			if (Object1.FechaMedicion != Object2.FechaMedicion) result = false;
			// For the string columns, both null counts as equal and exactly one null as unequal.
			// IdParametroCC is compared with the plain operator, which treats nulls the same way.
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario) result = false;
			}
			else if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{
				result = false;
			}
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) result = false;
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				result = false;
			}
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) result = false;
			}
			else if ((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
				result = false;
			}
			if (Object1.IdParametroCC != Object2.IdParametroCC) result = false;
			if (Object1.ValorPropiedad != null && Object2.ValorPropiedad != null)
			{
				if (Object1.ValorPropiedad != Object2.ValorPropiedad) result = false;
			}
			else if ((Object1.ValorPropiedad == null) ^ (Object2.ValorPropiedad == null))
			{
				result = false;
			}
			if (Object1.Bloqueado != Object2.Bloqueado) result = false;
			return result;
		}

		#endregion Comparison

		#region IComponent Members

		/// <summary>
		/// Site storage, not serialized with the entity.
		/// </summary>
		[NonSerialized]ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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
		/// Raised by Dispose(true); handlers are not serialized.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		#endregion
				
		#region IDisposable Members

		/// <summary>
		/// Detaches from the parent list before raising Disposed, so handlers see the entity
		/// without a parent.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposed is raised only on the disposing path.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null ) 
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		#region EntityId

		/// <summary>
		/// Key object, created from this entity on the first read of EntityId.
		/// </summary>
		private LineaAnaliticaKey _entityId;
		
		[XmlIgnore]
		public virtual LineaAnaliticaKey EntityId
		{
			// The IdLineaAnalitica setter writes into this key, so that setter's first change also
			// creates it.
			get 
			{
			    if (_entityId == null)
			    {
                    _entityId = new LineaAnaliticaKey(this);
			    }
			    return _entityId;
			}
            set
            {
                // A non-null key is bound to this entity before it is stored. Null clears the key,
                // and the next read makes a new one.
                if (value != null)
                {
                    value.Entity = this;
                }
			    _entityId = value;
            }
		}
			
		#endregion

		/// <summary>
		/// Gets or sets the current <see cref="EntityState" /> for this object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			// The state lives in entityData, so swapping that object in CancelEdit or
			// CancelChanges also restores the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Get the specified Entity Tracking Key for the current derived object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// Built once and cached. Example: with IdLineaAnalitica 42 the key is
				// "LineaAnalitica|42", and a later id change leaves that key as it was.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaAnalitica").Append("|").Append( this.IdLineaAnalitica.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Null assignments are ignored, so once the key has been read or set it stays
				// non-null.
				if ( value != null ) this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString() 
		{
			// {9} is the newline and {10} the runtime type, so the output starts with the type
			// name followed by one "- Name: value" line per column. Null strings show as empty,
			// and the invariant culture formats the numbers and the date.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{10}{9}- IdLineaAnalitica: {0}{9}- IdAnalitica: {1}{9}- FechaMedicion: {2}{9}- IdUsuario: {3}{9}- Observaciones: {4}{9}- IdUnidadBase: {5}{9}- IdParametroCC: {6}{9}- ValorPropiedad: {7}{9}- Bloqueado: {8}{9}", IdLineaAnalitica, IdAnalitica, FechaMedicion, IdUsuario == null ? string.Empty : IdUsuario.ToString(), Observaciones == null ? string.Empty : Observaciones.ToString(), IdUnidadBase == null ? string.Empty : IdUnidadBase.ToString(), IdParametroCC, ValorPropiedad == null ? string.Empty : ValorPropiedad.ToString(), Bloqueado, Environment.NewLine, this.GetType());
		}

		#region SetColumnValue Methods
		/// <summary>
		/// Shorthand overloads that pass null as the value.
		/// </summary>
		public virtual void OnColumnChanging(LineaAnaliticaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(LineaAnaliticaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(LineaAnaliticaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaAnaliticaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaAnaliticaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises ColumnChanged and then notifies the parent list; with events suppressed, neither
		/// happens.
		/// </summary>
		public virtual void OnColumnChanged(LineaAnaliticaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaAnaliticaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaAnaliticaEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}
		#endregion
		#region Properties

		/// <summary>
		/// Returns the snapshot object itself, not a copy, so changing its fields moves the
		/// baseline used by the change checks and CancelChanges.
		/// </summary>
		[Browsable(false)]
		public LineaAnaliticaEntityData OriginalData
		{
		    get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#endregion Methods

		#region LineaAnaliticaEntityData class

		/// <summary>
		/// This class is used internally by the <see cref="LineaAnalitica" /> class. 
		/// You should not use it in your code.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaAnaliticaEntityData: System.ICloneable, ICloneableEx
		{
            #region Declarations
			
			[XmlIgnore]
			[Browsable(false)]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, which is why freshly built entities, and CancelChanges
			/// without a snapshot, end up in that state.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			public long IdLineaAnalitica;
			
			public long OriginalIdLineaAnalitica;
			
			
			
			
			public long IdAnalitica = 0;
			
			/// <summary>
			/// Defaults are 0, DateTime.MinValue, null strings except IdParametroCC (which starts
			/// empty), and false.
			/// </summary>
			public System.DateTime FechaMedicion = System.DateTime.MinValue;
			
			public string IdUsuario = null;
			
			public string Observaciones = null;
			
			public string IdUnidadBase = null;
			
			public string IdParametroCC = string.Empty;
			
			public string ValorPropiedad = null;
			
			public bool Bloqueado = false;
			
			/// <summary>
			/// Related entities; the change checks and value comparisons ignore them, and only the
			/// copying methods touch them.
			/// </summary>
			private Obvobex.Altrix.Model.Analitica _idAnaliticaSource = null;
			
			private Obvobex.Altrix.Model.ParametroCC _idParametroCCSource = null;
			
			private Obvobex.Altrix.Model.Unidades _idUnidadBaseSource = null;
			
			private Obvobex.Altrix.Model.Usuarios _idUsuarioSource = null;
			
            #endregion Declarations
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Analitica IdAnaliticaSource
			{
			    get{ return _idAnaliticaSource; }
				set{ _idAnaliticaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.ParametroCC IdParametroCCSource
			{
			    get{ return _idParametroCCSource; }
				set{ _idParametroCCSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Unidades IdUnidadBaseSource
			{
			    get{ return _idUnidadBaseSource; }
				set{ _idUnidadBaseSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.Usuarios IdUsuarioSource
			{
			    get{ return _idUsuarioSource; }
				set{ _idUsuarioSource = value; }
			}
			
			#region ICloneable Members
				
			/// <summary>
			/// Copies every column, the original id and the state. Each non-null related entity is
			/// copied through MakeCopyOf without a map, so two references to one object become two
			/// copies. BeginEdit, AcceptChanges and CancelChanges use this overload.
			/// </summary>
			public object Clone()
			{
				LineaAnaliticaEntityData _tmp = new LineaAnaliticaEntityData();
				
				_tmp.IdLineaAnalitica = this.IdLineaAnalitica;
				_tmp.OriginalIdLineaAnalitica = this.OriginalIdLineaAnalitica;
				_tmp.IdAnalitica = this.IdAnalitica;
				_tmp.FechaMedicion = this.FechaMedicion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.ValorPropiedad = this.ValorPropiedad;
				_tmp.Bloqueado = this.Bloqueado;
				if (IdAnaliticaSource != null) _tmp.IdAnaliticaSource = LineaAnaliticaBase.MakeCopyOf(IdAnaliticaSource) as Obvobex.Altrix.Model.Analitica;
				if (IdParametroCCSource != null) _tmp.IdParametroCCSource = LineaAnaliticaBase.MakeCopyOf(IdParametroCCSource) as Obvobex.Altrix.Model.ParametroCC;
				if (IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = LineaAnaliticaBase.MakeCopyOf(IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;
				if (IdUsuarioSource != null) _tmp.IdUsuarioSource = LineaAnaliticaBase.MakeCopyOf(IdUsuarioSource) as Obvobex.Altrix.Model.Usuarios;
			

				//Object config
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}

			/// <summary>
			/// Copies the columns the same way, but related entities already in existingCopies are
			/// reused and the others are copied with the map passed on. This data object itself is
			/// not added to the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();
					
				LineaAnaliticaEntityData _tmp = new LineaAnaliticaEntityData();
				
				_tmp.IdLineaAnalitica = this.IdLineaAnalitica;
				_tmp.OriginalIdLineaAnalitica = this.OriginalIdLineaAnalitica;
				_tmp.IdAnalitica = this.IdAnalitica;
				_tmp.FechaMedicion = this.FechaMedicion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.ValorPropiedad = this.ValorPropiedad;
				_tmp.Bloqueado = this.Bloqueado;
				if(IdAnaliticaSource != null && existingCopies.Contains(IdAnaliticaSource))
					_tmp.IdAnaliticaSource = existingCopies[IdAnaliticaSource] as Obvobex.Altrix.Model.Analitica;
				else
					_tmp.IdAnaliticaSource = LineaAnaliticaBase.MakeCopyOf(IdAnaliticaSource, existingCopies) as Obvobex.Altrix.Model.Analitica;
				
				if(IdParametroCCSource != null && existingCopies.Contains(IdParametroCCSource))
					_tmp.IdParametroCCSource = existingCopies[IdParametroCCSource] as Obvobex.Altrix.Model.ParametroCC;
				else
					_tmp.IdParametroCCSource = LineaAnaliticaBase.MakeCopyOf(IdParametroCCSource, existingCopies) as Obvobex.Altrix.Model.ParametroCC;
				
				if(IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					_tmp.IdUnidadBaseSource = LineaAnaliticaBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				
				if(IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
				else
					_tmp.IdUsuarioSource = LineaAnaliticaBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				


				//Object config
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion ICloneable Members
		}//End of class LineaAnaliticaEntityData

		#endregion

	}//End of class

}//End of namespace
