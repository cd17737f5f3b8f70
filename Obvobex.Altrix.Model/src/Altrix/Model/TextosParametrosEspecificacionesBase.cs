using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is a Entity class which provides the base for the
	/// <see cref="Obvobex.Altrix.Model.TextosParametrosEspecificaciones"/>
	/// class.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TextosParametrosEspecificacionesBase
		: EntityBase,
		ITextosParametrosEspecificaciones,
		IEntityId<TextosParametrosEspecificacionesKey>,
		IEntity,
		System.IComparable,
		System.ICloneable,
		ICloneableEx,
		System.ComponentModel.IEditableObject,
		System.ComponentModel.IComponent,
		System.IDisposable,
		System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData entityData;
		private TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData _originalData;
		private TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TextosParametrosEspecificaciones> parentCollection;
		private TextosParametrosEspecificacionesKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Variable Declarations

		#region TextosParametrosEspecificacionesEntityData class
		/// <summary>
		/// This class holds the data for the <see cref="TextosParametrosEspecificaciones"/>
		/// class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class TextosParametrosEspecificacionesEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// IdTextoParametroEspecificacion - PK - Int32 - not null
			/// </summary>
			public int IdTextoParametroEspecificacion;
			/// <summary>
			/// IdTextoParametroEspecificacion - PK - Int32 - not null
			/// </summary>
			public int OriginalIdTextoParametroEspecificacion;
			/// <summary>
			/// IdParametroEspecificacion - PK, FK - Int32 - not null
			/// </summary>
			public int IdParametroEspecificacion = 0;
			/// <summary>
			/// IdIdioma - PK, FK - String - not null - max. length = 3
			/// </summary>
			public string IdIdioma = string.Empty;
			/// <summary>
			/// Texto - String - not null - max. length = 512
			/// </summary>
			public string Texto = string.Empty;
			private Idiomas _idIdiomaSource = null;
			private ParametrosEspecificaciones _idParametroEspecificacionSource = null;
	
			/// <summary>
			/// New data starts as Added. A freshly constructed entity therefore counts as new until
			/// AcceptChanges or a caller changes the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// 
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Idiomas IdIdiomaSource
			{
				get { return _idIdiomaSource; }
				set { _idIdiomaSource = value; }
			}
			/// <summary>
			/// 
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual ParametrosEspecificaciones IdParametroEspecificacionSource
			{
				get { return _idParametroEspecificacionSource; }
				set { _idParametroEspecificacionSource = value; }
			}
			/// <summary>
			/// Used for cloning this structure.
			/// 
			/// Made a public Clone method instead of relying on default memberwise version
			/// to allow for simple shallow and deep object cloning.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData _data = new TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData();
	
				_data.IdTextoParametroEspecificacion = this.IdTextoParametroEspecificacion;
				_data.OriginalIdTextoParametroEspecificacion = this.OriginalIdTextoParametroEspecificacion;
				_data.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_data.IdIdioma = this.IdIdioma;
				_data.Texto = this.Texto;
				// This overload keeps no map, so two references to the same related object become
				// two separate copies.
				if ( this.IdIdiomaSource != null ) _data.IdIdiomaSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdIdiomaSource) as Idiomas;
				if ( this.IdParametroEspecificacionSource != null ) _data.IdParametroEspecificacionSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdParametroEspecificacionSource) as ParametrosEspecificaciones;
				_data.EntityState = this.EntityState;
	
				return _data;
			}
			
			/// <summary>
			/// Used for cloning this structure.
			/// 
			/// Made a public Clone method instead of relying on default memberwise version
			/// to allow for simple shallow and deep object cloning.
			/// </summary>
			/// <param name="existingCopies">Used to track circular references and preserve object identity.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// With no map supplied, a fresh one is created, so identity is kept only within
				// this one call.
				if (existingCopies == null) existingCopies = new Hashtable();
				TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData _data = new TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData();
	
				_data.IdTextoParametroEspecificacion = this.IdTextoParametroEspecificacion;
				_data.OriginalIdTextoParametroEspecificacion = this.OriginalIdTextoParametroEspecificacion;
				_data.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_data.IdIdioma = this.IdIdioma;
				_data.Texto = this.Texto;
				// An existing copy in the map is reused to keep object identity within one copy
				// operation. If there is none, a null source stays null and anything else is
				// copied through MakeCopyOf.
				if ( this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource) )
					_data.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
				else
					_data.IdIdiomaSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
				if ( this.IdParametroEspecificacionSource != null && existingCopies.Contains(this.IdParametroEspecificacionSource) )
					_data.IdParametroEspecificacionSource = existingCopies[this.IdParametroEspecificacionSource] as ParametrosEspecificaciones;
				else
					_data.IdParametroEspecificacionSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdParametroEspecificacionSource, existingCopies) as ParametrosEspecificaciones;
				_data.EntityState = this.EntityState;
	
				return _data;
			}
			
			/// <summary>
			/// EntityState indicates if the Entity is New/Added, Changed, Deleted or UnChanged.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion TextosParametrosEspecificacionesEntityData class
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TextosParametrosEspecificacionesBase class.
		/// </summary>
		public TextosParametrosEspecificacionesBase()
		{
			// Each new instance gets its own data object with no backup, so no edit session is
			// open yet.
			this.entityData = new TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData();
			this.backupData = null;
		}
	
		/// <summary>
		/// Initializes a new instance of the TextosParametrosEspecificacionesBase class.
		/// </summary>
		public TextosParametrosEspecificacionesBase(int _idTextoParametroEspecificacion, int _idParametroEspecificacion, string _idIdioma, string _texto)
		{
			this.entityData = new TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData();
			this.backupData = null;
	
			this.IdTextoParametroEspecificacion = _idTextoParametroEspecificacion;
			this.IdParametroEspecificacion = _idParametroEspecificacion;
			this.IdIdioma = _idIdioma;
			this.Texto = _texto;
		}
	
		/// <summary>
		/// Creates a new <see cref="TextosParametrosEspecificaciones"/> object.
		/// 
		/// Can be used in place of normal constructors in languages
		/// that do not support custom constructors.
		/// 
		/// (TextosParametrosEspecificaciones.CreateTextosParametrosEspecificaciones instead of
		///  new TextosParametrosEspecificaciones)
		/// </summary>
		public static TextosParametrosEspecificaciones CreateTextosParametrosEspecificaciones(int _idTextoParametroEspecificacion, int _idParametroEspecificacion, string _idIdioma, string _texto)
		{
			TextosParametrosEspecificaciones newTextosParametrosEspecificaciones = new TextosParametrosEspecificaciones();
			newTextosParametrosEspecificaciones.IdTextoParametroEspecificacion = _idTextoParametroEspecificacion;
			newTextosParametrosEspecificaciones.IdParametroEspecificacion = _idParametroEspecificacion;
			newTextosParametrosEspecificaciones.IdIdioma = _idIdioma;
			newTextosParametrosEspecificaciones.Texto = _texto;
	
			return newTextosParametrosEspecificaciones;
		}
	
		#endregion Constructors
	
		#region Properties
		/// <summary>
		/// IdTextoParametroEspecificacion - PK - Int32 - not null
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdTextoParametroEspecificacion
		{
			get { return this.entityData.IdTextoParametroEspecificacion; }
			
			set
			{
				// Setting the same value raises no events and leaves the state alone. This is also
				// what ends the round trip through the key.
				if (this.entityData.IdTextoParametroEspecificacion == value)
					return;

				// The changing event receives the old value, and the changed event below receives
				// the new one.
				this.OnColumnChanging(TextosParametrosEspecificacionesColumn.IdTextoParametroEspecificacion, this.entityData.IdTextoParametroEspecificacion);
				this.entityData.IdTextoParametroEspecificacion = value;
				// update the key
				this.EntityId.IdTextoParametroEspecificacion = value;
				// Only Unchanged moves to Changed. Added and Deleted are left as they are, so
				// editing a new record keeps it queued as an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TextosParametrosEspecificacionesColumn.IdTextoParametroEspecificacion, this.entityData.IdTextoParametroEspecificacion);
				this.OnPropertyChanged("IdTextoParametroEspecificacion");
			}
		}
		
		/// <summary>
		/// IdTextoParametroEspecificacion - PK - Int32 - not null
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTextoParametroEspecificacion
		{
			get { return this.entityData.OriginalIdTextoParametroEspecificacion; }
			// This is a plain field write. It raises no events and does not change the state.
			set { this.entityData.OriginalIdTextoParametroEspecificacion = value; }
		}
		/// <summary>
		/// IdParametroEspecificacion - PK, FK - Int32 - not null
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdParametroEspecificacion
		{
			get { return this.entityData.IdParametroEspecificacion; }
			
			set
			{
				if (this.entityData.IdParametroEspecificacion == value)
					return;

				this.OnColumnChanging(TextosParametrosEspecificacionesColumn.IdParametroEspecificacion, this.entityData.IdParametroEspecificacion);
				this.entityData.IdParametroEspecificacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TextosParametrosEspecificacionesColumn.IdParametroEspecificacion, this.entityData.IdParametroEspecificacion);
				this.OnPropertyChanged("IdParametroEspecificacion");
			}
		}
		
		/// <summary>
		/// IdIdioma - PK, FK - String - not null - max. length = 3
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdIdioma
		{
			get { return this.entityData.IdIdioma; }
			
			set
			{
				// String equality here compares values, so assigning an equal string instance
				// raises no events and does not mark the entity changed.
				if (this.entityData.IdIdioma == value)
					return;

				this.OnColumnChanging(TextosParametrosEspecificacionesColumn.IdIdioma, this.entityData.IdIdioma);
				this.entityData.IdIdioma = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TextosParametrosEspecificacionesColumn.IdIdioma, this.entityData.IdIdioma);
				this.OnPropertyChanged("IdIdioma");
			}
		}
		
		/// <summary>
		/// Texto - String - not null - max. length = 512
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Texto
		{
			get { return this.entityData.Texto; }
			
			set
			{
				if (this.entityData.Texto == value)
					return;

				this.OnColumnChanging(TextosParametrosEspecificacionesColumn.Texto, this.entityData.Texto);
				this.entityData.Texto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TextosParametrosEspecificacionesColumn.Texto, this.entityData.Texto);
				this.OnPropertyChanged("Texto");
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Idiomas IdIdiomaSource
		{
			get { return this.entityData.IdIdiomaSource; }
			// Changing the related object raises no events and leaves the state as it is.
			set { this.entityData.IdIdiomaSource = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual ParametrosEspecificaciones IdParametroEspecificacionSource
		{
			get { return this.entityData.IdParametroEspecificacionSource; }
			set { this.entityData.IdParametroEspecificacionSource = value; }
		}

		#endregion Properties

		/// <summary>
		/// Associates a set of business validation rules with
		/// this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The lengths match the column sizes: at most 3 characters for IdIdioma and 512 for
			// Texto. IdParametroEspecificacion has no rule of its own here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdIdioma", "Id Idioma"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIdioma", "Id Idioma", 3));
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Texto", "Texto"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Texto", "Texto", 512));
			
			// The event is static, so any handler added to it runs for every instance of this type
			// when its rules are added.
			if ( AfterAddValidationRules != null ) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Gets a string representing the Table name mapped to this object.
		/// </summary>
		/// <value></value>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TextosParametrosEspecificaciones"; }
		}
		
		/// <summary>
		/// Gets a string array of all table columns (DB fields) mapped to properties in this object.
		/// </summary>
		/// <value></value>
		/// <remarks>Useful when debugging or writing dynamic SQL.</remarks>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
						"IdTextoParametroEspecificacion",
						"IdParametroEspecificacion",
						"IdIdioma",
						"Texto"};
			}
		}
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs before an item is added to the object's internal data collection
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		#region Event Invocator
		/// <summary>
		/// The OnCancelAddNew method executes each time when an item is added to the object's internal data collection.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, handlers are not called at all.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) { handler(this, EventArgs.Empty); }
			}
		}
		
		#endregion
		
		#region System.ComponentModel.IEditableObject Interface and PropertyChanged support
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot. Only the first call of an edit
			// session takes a backup.
			if (!this.inTxn)
			{
				// A clone is needed here because CancelEdit swaps this object back in. Keeping a
				// reference to the live data would make the backup track the edits.
				this.backupData = this.entityData.Clone() as TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The whole data object is restored, including the EntityState and the related
				// source objects as they were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that binding added and then cancelled is also taken out of its parent
				// collection. An existing row only gets its values back.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TextosParametrosEspecificaciones)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// Only a dirty row has its state moved. A new binding row that was never edited
				// keeps whatever state it already had.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Parent/Child Related Methods
		/// <summary>
		/// Gets/Sets the Parent Collection that this item belongs to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList of this type becomes null.
			set { this.parentCollection = value as TList<TextosParametrosEspecificaciones>; }
		}

		#endregion
		
		#region private EntityChanged functions
		/// <summary>
		/// Sends the parent collection a message that this Entity has changed
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notifications are held back during an edit session and while events are
			// suppressed, so the collection is not told about each keystroke.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TextosParametrosEspecificaciones);
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Creates a copy of this object, tracking circular references.
		/// </summary>
		/// <returns>A copy of this TextosParametrosEspecificaciones object.</returns>
		protected virtual TextosParametrosEspecificaciones Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TextosParametrosEspecificaciones newTextosParametrosEspecificaciones = new TextosParametrosEspecificaciones();
			// The mapping is registered before the related objects are copied, so a cycle that
			// leads back to this entity reuses this copy instead of copying again. If the entity
			// is already in the map, the existing entry is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newTextosParametrosEspecificaciones);
			// Events are suppressed while the fields are filled, so the copy raises no column or
			// parent notifications. The state is set last, because each setter may change it.
			newTextosParametrosEspecificaciones.SuppressEntityEvents = true;
			newTextosParametrosEspecificaciones.IdTextoParametroEspecificacion = this.IdTextoParametroEspecificacion;
			newTextosParametrosEspecificaciones.OriginalIdTextoParametroEspecificacion = this.OriginalIdTextoParametroEspecificacion;
			newTextosParametrosEspecificaciones.IdParametroEspecificacion = this.IdParametroEspecificacion;
			newTextosParametrosEspecificaciones.IdIdioma = this.IdIdioma;
			newTextosParametrosEspecificaciones.Texto = this.Texto;
			if (this.IdIdiomaSource != null && existingCopies.Contains(this.IdIdiomaSource))
				newTextosParametrosEspecificaciones.IdIdiomaSource = existingCopies[this.IdIdiomaSource] as Idiomas;
			else
				newTextosParametrosEspecificaciones.IdIdiomaSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdIdiomaSource, existingCopies) as Idiomas;
			if (this.IdParametroEspecificacionSource != null && existingCopies.Contains(this.IdParametroEspecificacionSource))
				newTextosParametrosEspecificaciones.IdParametroEspecificacionSource = existingCopies[this.IdParametroEspecificacionSource] as ParametrosEspecificaciones;
			else
				newTextosParametrosEspecificaciones.IdParametroEspecificacionSource = TextosParametrosEspecificacionesBase.MakeCopyOf(this.IdParametroEspecificacionSource, existingCopies) as ParametrosEspecificaciones;
			// Custom fields are copied by key name through SetPropertyValue, and each value is
			// passed across as it is.
			foreach(DictionaryEntry e in this.CustomFields)
				newTextosParametrosEspecificaciones.SetPropertyValue(e.Key.ToString(), e.Value);
			// Setting the state last overrides the state changes caused by the assignments above,
			// so the copy ends with the same state as the source.
			newTextosParametrosEspecificaciones.EntityState = this.EntityState;
			newTextosParametrosEspecificaciones.SuppressEntityEvents = false;
			return newTextosParametrosEspecificaciones;
		}

		/// <summary>
		/// Creates a copy of this object.
		/// </summary>
		/// <returns>A copy of this TextosParametrosEspecificaciones object.</returns>
		/// <remarks>
		/// This method tracks circular references and properly handles them.
		/// </remarks>
		public virtual TextosParametrosEspecificaciones Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Clone Method (used for Cloneability).
		/// </summary>
		/// <returns>A copy of this object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Clone Method (used for Cloneability).
		/// </summary>
		/// <param name="existingCopies">This is used to track circular references and object identity.</param>
		/// <returns>A copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		/// This is a helper method that calls the ICloneable.Clone method if x implements it,
		/// else throws a NotSupportedException.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Any other value that cannot be cloned throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	
		/// <summary>
		/// This is a helper method that calls the ICloneableEx.Clone method if x implements it,
		/// else ICloneable.Clone, else throws a NotSupportedException.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">This is used to track circular references and object identity.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// The overload that takes a map is preferred, so circular references stay shared.
				// Plain ICloneable objects are copied without the map.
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
		/// Creates a deep copy of this object.
		/// </summary>
		/// <returns>A Deep copy of this TextosParametrosEspecificaciones object.</returns>
		public virtual TextosParametrosEspecificaciones DeepCopy()
		{
			return EntityHelper.Clone<TextosParametrosEspecificaciones>(this as TextosParametrosEspecificaciones);
		}
		#endregion Copy Methods

		#region Revert Changes
		/// <summary>
		/// CancelChanges
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			// CancelEdit runs first to end any open edit session, and then its restored data is
			// replaced here in any case.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so that later edits do not change the stored original data.
				this.entityData = this._originalData.Clone() as TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData;
			}
			else
			{
				// If this method is called and the original data is null then
				// there are no changes to cancel, we'll set the data back to the
				// way it was when we created it.
				this.entityData = new TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData();
			}
		}
		#endregion Revert Changes

		#region AcceptChanges and Changed Data methods
		/// <summary>
		/// AcceptChanges
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, and then the current data becomes the new baseline. It is
			// cloned so that it stays fixed while entityData keeps changing.
			base.AcceptChanges();

			this._originalData = null;
			this._originalData = this.entityData.Clone() as TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData;
		}
		
		/// <summary>
		/// Checks to see if a given property has been modified.
		/// </summary>
		/// <param name="column">The identity of the property to check.</param>
		/// <returns>True if the property value has been modified.</returns>
		public bool IsPropertyChanged(TextosParametrosEspecificacionesColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TextosParametrosEspecificacionesColumn.IdTextoParametroEspecificacion:
					// This compares against the values saved by the last AcceptChanges. For
					// example, changing Texto from "a" to "b" and back to "a" reports it as
					// unchanged, even though the state stays Changed.
					return this.entityData.IdTextoParametroEspecificacion != this._originalData.IdTextoParametroEspecificacion;
				case TextosParametrosEspecificacionesColumn.IdParametroEspecificacion:
					return this.entityData.IdParametroEspecificacion != this._originalData.IdParametroEspecificacion;
				case TextosParametrosEspecificacionesColumn.IdIdioma:
					return this.entityData.IdIdioma != this._originalData.IdIdioma;
				case TextosParametrosEspecificacionesColumn.Texto:
					return this.entityData.Texto != this._originalData.Texto;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// CheckIsChanged
		/// </summary>
		public bool HasDataChanged()
		{
			bool isChanged = false;
			if (this._originalData == null)
				return true;
			// All four columns are compared against the AcceptChanges baseline. The state flag and
			// the related source objects are not part of this check.
			isChanged |= this.entityData.IdTextoParametroEspecificacion != this._originalData.IdTextoParametroEspecificacion;
			isChanged |= this.entityData.IdParametroEspecificacion != this._originalData.IdParametroEspecificacion;
			isChanged |= this.entityData.IdIdioma != this._originalData.IdIdioma;
			isChanged |= this.entityData.Texto != this._originalData.Texto;
			return isChanged;
		}
		
		/// <summary>
		/// GetOriginalEntity Method.
		/// 
		/// Useful in Disconnected scenarios.
		/// </summary>
		/// <returns>TextosParametrosEspecificaciones</returns>
		public TextosParametrosEspecificaciones GetOriginalEntity()
		{
			// This is useful in Disconnected scenarios.
			if (this._originalData != null)
				return CreateTextosParametrosEspecificaciones(this._originalData.IdTextoParametroEspecificacion, this._originalData.IdParametroEspecificacion, this._originalData.IdIdioma, this._originalData.Texto);
			else
				return Clone() as TextosParametrosEspecificaciones;
		}
		#endregion AcceptChanges and Changed Data methods

		#region IEquatable<TextosParametrosEspecificacionesBase> Members
		/// <summary>
		/// Determines whether the specified object is equal to the current instance.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>True if the current object is equal to the other parameter; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of any other type count as not equal, and the comparison is then
			// made by value.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TextosParametrosEspecificacionesBase)
				return ValueEquals(this, (TextosParametrosEspecificacionesBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// The hash combines the same four values that equality compares, so objects that are
			// equal get the same hash. Changing any column changes the hash, so an entity should
			// not be mutated while it is held in a hashed collection.
			return this.IdTextoParametroEspecificacion.GetHashCode() ^ this.IdParametroEspecificacion.GetHashCode() ^ (this.IdIdioma == null ? 0 : this.IdIdioma.GetHashCode()) ^ (this.Texto == null ? 0 : this.Texto.GetHashCode());
		}
	
		/// <summary>
		/// Determines whether the specified entity is equal to the current instance.
		/// </summary>
		public virtual bool Equals(TextosParametrosEspecificacionesBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}
	
		/// <summary>
		/// Compares the property values of two objects.
		/// </summary>
		/// <param name="Object1">The first TextosParametrosEspecificaciones object being compared.</param>
		/// <param name="Object2">The second TextosParametrosEspecificaciones object being compared.</param>
		/// <returns>True if the properties match</returns>
		public static bool ValueEquals(TextosParametrosEspecificacionesBase Object1, TextosParametrosEspecificacionesBase Object2)
		{
			// Two nulls count as equal, and a null never equals an instance.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			// We'll assume they're equal until we know otherwise
			bool isEqual = true; 

			// Equality covers all four columns, including Texto, and not just the key. Two records
			// with the same id but different text are not equal.
			if (Object1.IdTextoParametroEspecificacion != Object2.IdTextoParametroEspecificacion)
				isEqual = false;

			if (Object1.IdParametroEspecificacion != Object2.IdParametroEspecificacion)
				isEqual = false;

			if (Object1.IdIdioma != Object2.IdIdioma)
				isEqual = false;

			if (Object1.Texto != Object2.Texto)
				isEqual = false;


			return isEqual;
		}
		
		#endregion

		#region IComparable and ICloneable Interface Support
		/// <summary>
		/// Default Compare to method that should be overridden.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}

		#endregion
		
		#region INotifyPropertyChanged Helpers
		/// <summary>
		/// Sets the site of the component that is implementing this interface.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		/// <summary>
		/// Occurs when the component is Disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		#region Dispose Pattern Methods
		/// <summary>
		/// Releases resources used by the entity object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before the Disposed handlers run, so a handler no longer sees
			// this entity's collection.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize((object)this);
		}
		
		/// <summary>
		/// Releases resources used by the entity object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
		#endregion
		#endregion
		
		#region IEntityId<TextosParametrosEspecificacionesKey> Members
		/// <summary>
		/// Gets or Sets the Entity ID.
		/// </summary>
		[XmlIgnore]
		public virtual TextosParametrosEspecificacionesKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created lazily and bound to this entity, so later changes to
					// IdTextoParametroEspecificacion go through the setter above and keep it in
					// step.
					_entityId = new TextosParametrosEspecificacionesKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned from outside is attached to this entity, so later key edits
					// change this entity's id. Its current id is not copied in at this point.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		/// EntityState is an Enum that indicates if the Entity is New/Added, Changed, Deleted or UnChanged.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value;}
		}

		#endregion

		#region Public Properties
		/// <summary>
		/// This property is a string that uniquely identifies this Entity and
		/// is used to track instances of this entity in an EntityManager.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached, so it keeps the id from the first read.
				// For example, an id of 42 gives "TextosParametrosEspecificaciones|42", even if
				// the id changes afterwards. Only IdTextoParametroEspecificacion is part of it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TextosParametrosEspecificaciones").Append("|").Append( this.IdTextoParametroEspecificacion.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so a key that has been set or built is never cleared
				// here.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns this Entity as a formatted string.
		/// </summary>
		/// <returns>The formatted string of this TextosParametrosEspecificaciones.</returns>
		public override string ToString()
		{
			// Argument 5 is the runtime type, so each line starts with the concrete type name. The
			// values are formatted with the invariant culture, and each line ends with
			// Environment.NewLine.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdTextoParametroEspecificacion: {0}{4}- IdParametroEspecificacion: {1}{4}- IdIdioma: {2}{4}- Texto: {3}{4}", 
				IdTextoParametroEspecificacion, 
				IdParametroEspecificacion, 
				IdIdioma, 
				Texto, 
				Environment.NewLine,
				GetType());
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs after a value is set on the properties of this object.
		/// </summary>
		[field: NonSerialized]
		public event TextosParametrosEspecificacionesEventHandler ColumnChanged;
		/// <summary>
		/// Occurs when a value is being set on the properties of this object.
		/// </summary>
		[field: NonSerialized]
		public event TextosParametrosEspecificacionesEventHandler ColumnChanging;
		#endregion
		
		#region Event Invocators
		/// <summary>
		/// The OnColumnChanging method executes each time before a value is set on the properties of this object.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <remarks>Please use OnXXXChanging to invoke XXX events properly.</remarks>
		public virtual void OnColumnChanging(TextosParametrosEspecificacionesColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// The OnColumnChanged method executes each time right after a value is set on the properties of this object.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <remarks>Please use OnXXXChanged to invoke XXX events properly.</remarks>
		public virtual void OnColumnChanged(TextosParametrosEspecificacionesColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// The OnColumnChanging method executes each time before a value is set on the properties of this object.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value for the column.</param>
		/// <remarks>Please use OnXXXChanging to invoke XXX events properly.</remarks>
		public virtual void OnColumnChanging(TextosParametrosEspecificacionesColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TextosParametrosEspecificacionesEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TextosParametrosEspecificacionesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// The OnColumnChanged method executes each time right after a value is set on the properties of this object.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value for the column.</param>
		/// <remarks>Please use OnXXXChanged to invoke XXX events properly.</remarks>
		public virtual void OnColumnChanged(TextosParametrosEspecificacionesColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TextosParametrosEspecificacionesEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this,new TextosParametrosEspecificacionesEventArgs(column, value));
				}
			
				// The parent collection is only told about a change when column events are not
				// suppressed. This keeps it in line with the ColumnChanged event.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region EntityState and Entity Data
		/// <summary>
		/// Gets a private EntityData property to help manage the state of the object.
		/// </summary>
		[Browsable(false)]
		public TextosParametrosEspecificacionesBase.TextosParametrosEspecificacionesEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion EntityState and Entity Data
	}

	#region TextosParametrosEspecificacionesEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TextosParametrosEspecificacionesEventArgs : System.EventArgs
	{
		private TextosParametrosEspecificacionesColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the TextosParametrosEspecificacionesEventArgs class.
		/// </summary>
		public TextosParametrosEspecificacionesEventArgs(TextosParametrosEspecificacionesColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TextosParametrosEspecificacionesEventArgs class.
		/// </summary>
		public TextosParametrosEspecificacionesEventArgs(TextosParametrosEspecificacionesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column being changed.
		/// </summary>
		public TextosParametrosEspecificacionesColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the new value being set for the specified column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion TextosParametrosEspecificacionesEventArgs class

	#region TextosParametrosEspecificacionesComparer class
	/// <summary>
	/// Compares two instances of the <see cref="TextosParametrosEspecificaciones"/> class.
	/// </summary>
	public class TextosParametrosEspecificacionesComparer : System.Collections.Generic.IComparer<TextosParametrosEspecificaciones>
	{
		private TextosParametrosEspecificacionesColumn whichComparison;

		/// <summary>
		/// Creates a new instance of the <see cref="TextosParametrosEspecificacionesComparer"/> class.
		/// </summary>
		public TextosParametrosEspecificacionesComparer()
		{
			this.whichComparison = (TextosParametrosEspecificacionesColumn)Enum.GetValues(typeof(TextosParametrosEspecificacionesColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TextosParametrosEspecificacionesComparer"/> class.
		/// </summary>
		public TextosParametrosEspecificacionesComparer(TextosParametrosEspecificacionesColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Gets a value indicating whether two <see cref="TextosParametrosEspecificaciones"/> instances are equal.
		/// </summary>
		public bool Equals(TextosParametrosEspecificaciones a, TextosParametrosEspecificaciones b)
		{
			// Equality here means equal only in the chosen column, while GetHashCode uses all four
			// columns.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code for a specified <see cref="TextosParametrosEspecificaciones"/> instance.
		/// </summary>
		public int GetHashCode(TextosParametrosEspecificaciones entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TextosParametrosEspecificaciones"/> instances.
		/// </summary>
		public int Compare(TextosParametrosEspecificaciones a, TextosParametrosEspecificaciones b)
		{
			// The comparer works from the column's enum name, which must match a property name. A
			// default instance compares on the enum's first member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to perform the comparison for.
		/// </summary>
		public TextosParametrosEspecificacionesColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion TextosParametrosEspecificacionesComparer class

	#region TextosParametrosEspecificacionesKey class
	/// <summary>
	/// Represents the unique key for one or more
	/// <see cref="TextosParametrosEspecificaciones"/> objects.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TextosParametrosEspecificacionesKey : EntityKeyBase
	{
		#region Private members
		private TextosParametrosEspecificacionesBase _entity;
		
		private int _idTextoParametroEspecificacion;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="TextosParametrosEspecificacionesKey"/>
		/// class.
		/// </summary>
		public TextosParametrosEspecificacionesKey()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="TextosParametrosEspecificacionesKey"/>
		/// class.
		/// </summary>
		public TextosParametrosEspecificacionesKey(TextosParametrosEspecificacionesBase entity)
		{
			// A null entity leaves the id at 0 and the key detached.
			Entity = entity;
			if (entity != null)
			{
				// Entity has just been set, so this assignment also writes the id back into the
				// entity. That write is a no-op because the value came from the entity.
				IdTextoParametroEspecificacion = (int)entity.IdTextoParametroEspecificacion;
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TextosParametrosEspecificacionesKey"/>
		/// class.
		/// </summary>
		public TextosParametrosEspecificacionesKey(int _idTextoParametroEspecificacion)
		{
			IdTextoParametroEspecificacion = _idTextoParametroEspecificacion;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// 
		/// </summary>
		public TextosParametrosEspecificacionesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public int IdTextoParametroEspecificacion
		{
			get
			{
				return _idTextoParametroEspecificacion;
			}
			set
			{
				// This calls back into the entity's setter. It returns at once when the entity
				// already holds the value, which is the case whenever the change came from the
				// entity itself, so each change goes only one level deep.
				if ( this.Entity != null ) this.Entity.IdTextoParametroEspecificacion = (int) value;
				_idTextoParametroEspecificacion = value;
			}
		}
		
		#endregion Public Properties

		#region Load Method
		/// <summary>
		/// Loads the key from a <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">The dictionary values to load from.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as id 0. Because the key is tied to an entity,
				// loading also changes that entity's id.
				IdTextoParametroEspecificacion = (values["IdTextoParametroEspecificacion"] != null) ? (int)EntityUtil.ChangeType(values["IdTextoParametroEspecificacion"], typeof(int)) : (int)0;
			}
		}
		#endregion Load Method

		#region GetKeyProperties
		/// <summary>
		/// Converts the key to a <see cref="IDictionary"/>.
		/// </summary>
		/// <returns>The equivalent dictionary form of the key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// Only the id goes into the key dictionary, so IdParametroEspecificacion and IdIdioma
			// play no part in key lookups.
			values.Add("IdTextoParametroEspecificacion", IdTextoParametroEspecificacion);
			return values;
		}
		#endregion GetKeyProperties

		#region ToString Method
		/// <summary>
		/// Returns the key as a formatted string.
		/// </summary>
		/// <returns>The equivalent string form of the key.</returns>
		public override string ToString()
		{
			// This format uses the current culture, unlike the entity's ToString.
			return String.Format("IdTextoParametroEspecificacion: {0}{1}", IdTextoParametroEspecificacion, Environment.NewLine);
		}
		#endregion ToString Method
	}
	#endregion TextosParametrosEspecificacionesKey class
}
