using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="ParametroRecetaBase"/> implementation.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public abstract class ParametroRecetaBase : EntityBase, IParametroReceta, IComponent, IEntityId<ParametroRecetaKey>, ICloneable, ICloneableEx, IEditableObject
	{

		#region Variable Declarations
		[NonSerialized]
		private TList<ParametroReceta> parentCollection;
		private ParametroRecetaEntityData entityData;
		private ParametroRecetaEntityData _originalData = null;
		private ParametroRecetaEntityData backupData = null;

		private ParametroRecetaKey _entityId = null;
		private string entityTrackingKey;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion
		#region Events
		// Event
		/// <summary>
		/// Occurs after the validation rules of a ParametroReceta instance are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametroRecetaBase"/> class.
        /// </summary>
		public ParametroRecetaBase()
		{
            // New data starts in state Added, so a fresh entity counts as an insert until
            // AcceptChanges.
            entityData = new ParametroRecetaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaBase"/> class.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <param name="_nombrePropiedad"></param>
		/// <param name="_idReceta"></param>
		/// <param name="_valorParametro"></param>
		public ParametroRecetaBase(Int32 _idPropiedadReceta, String _nombrePropiedad, Int32 _idReceta, String _valorParametro)
		{
			entityData = new ParametroRecetaEntityData();
			backupData = null;
		    // Goes through the setters. State stays Added, because only Unchanged is promoted to
		    // Changed.
		    IdPropiedadReceta = _idPropiedadReceta;
		    NombrePropiedad = _nombrePropiedad;
		    IdReceta = _idReceta;
		    ValorParametro = _valorParametro;
		}

		#endregion 
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="ParametroRecetaBase"/> instance.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <param name="_nombrePropiedad"></param>
		/// <param name="_idReceta"></param>
		/// <param name="_valorParametro"></param>
		/// <returns></returns>
		public static ParametroReceta CreateParametroReceta(Int32 _idPropiedadReceta, String _nombrePropiedad, Int32 _idReceta, String _valorParametro)
		{
			ParametroReceta newParametroReceta = new ParametroReceta();
			newParametroReceta.IdPropiedadReceta = _idPropiedadReceta;
			newParametroReceta.NombrePropiedad = _nombrePropiedad;
			newParametroReceta.IdReceta = _idReceta;
			newParametroReceta.ValorParametro = _valorParametro;
			return newParametroReceta;
		}
		#endregion
		

		#region Public Properties
		
		/// <summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[ReadOnly(false)]
		public virtual System.Int64 IdParametroReceta
		{
			get{ return entityData.IdParametroReceta; }
			set
			{
				// An unchanged value raises no events and leaves EntityState untouched.
				if (entityData.IdParametroReceta == value)
                {
                    return;
                }
				
				OnColumnChanging(ParametroRecetaColumn.IdParametroReceta, entityData.IdParametroReceta);
				// The data must be updated before the key. The key writes back into this setter,
				// and the early return above only stops that loop once entityData already holds
				// the value.
				entityData.IdParametroReceta = value;
				EntityId.IdParametroReceta = value;
				// Added and Deleted are kept as they are. Only Unchanged becomes Changed, so a new
				// row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// The event carries the new value, while ColumnChanging above carried the old one.
				OnColumnChanged(ParametroRecetaColumn.IdParametroReceta, entityData.IdParametroReceta);
				OnPropertyChanged("IdParametroReceta");
			}
		}
		
		/// <summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 IdPropiedadReceta
		{
			get{ return entityData.IdPropiedadReceta; }
			set
			{
				if (entityData.IdPropiedadReceta == value)
                {
                    return;
                }
				
				OnColumnChanging(ParametroRecetaColumn.IdPropiedadReceta, entityData.IdPropiedadReceta);
				entityData.IdPropiedadReceta = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ParametroRecetaColumn.IdPropiedadReceta, entityData.IdPropiedadReceta);
				OnPropertyChanged("IdPropiedadReceta");
			}
		}
		
		/// <summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String NombrePropiedad
		{
			get{ return entityData.NombrePropiedad; }
			set
			{
				if (entityData.NombrePropiedad == value)
                {
                    return;
                }
				
				OnColumnChanging(ParametroRecetaColumn.NombrePropiedad, entityData.NombrePropiedad);
				entityData.NombrePropiedad = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ParametroRecetaColumn.NombrePropiedad, entityData.NombrePropiedad);
				OnPropertyChanged("NombrePropiedad");
			}
		}
		
		/// <summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 IdReceta
		{
			get{ return entityData.IdReceta; }
			set
			{
				if (entityData.IdReceta == value)
                {
                    return;
                }
				
				OnColumnChanging(ParametroRecetaColumn.IdReceta, entityData.IdReceta);
				entityData.IdReceta = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ParametroRecetaColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}
		
		/// <summary>
		/// 
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String ValorParametro
		{
			get{ return entityData.ValorParametro; }
			set
			{
				if (entityData.ValorParametro == value)
                {
                    return;
                }
				
				OnColumnChanging(ParametroRecetaColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ParametroRecetaColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}
		
		/// <summary>
		/// Source property for FK FK_GP_ParametroReceta_GP_Receta.
		/// </summary>
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual GPReceta IdRecetaSource
		{
			// Setting a related source raises no events and does not change EntityState.
			get{ return entityData.IdRecetaSource; }
			set{ entityData.IdRecetaSource = value; }
		}
			
		/// <summary>
		/// Source property for FK FK_ParametroReceta_Receta.
		/// </summary>
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		[Browsable(false)]
		public virtual PropiedadReceta IdPropiedadRecetaSource
		{
			get{ return entityData.IdPropiedadRecetaSource; }
			set{ entityData.IdPropiedadRecetaSource = value; }
		}
		
		#endregion
		
		#region Validation
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The rule is tied to the property by its name. A rename of NombrePropiedad or
			// ValorParametro must be made here too.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombrePropiedad", "Nombre Propiedad", (150)));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", (4000)));				
			// Fire an event after the rules are added.
			if (AfterAddValidationRules != null)
			{
				// The event is static, so one handler runs for every ParametroReceta instance that
				// adds its rules.
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Represents the name of the data store table or view for the EntityManager.
		/// </summary>
		[Browsable(false)]		
		[XmlIgnore]
		public override string TableName
		{
			get	{ return "ParametroReceta"; }
		}
		
		/// <summary>
		/// Represents the columns of the data store table or view for the EntityManager.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// The order follows the table columns, not the enum values. The enum has no member
			// with value 3.
			get{ return new string[]{"IdParametroReceta", "IdPropiedadReceta", "NombrePropiedad", "IdReceta", "ValorParametro", };}
		}
		#endregion
		
		#region Addnew Methods and Events
		
		/// <summary>
		/// Represents the method that handles the cancellation of a new instance.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		// Event
		///<summary>
		/// Occurs after a new <see cref="ParametroReceta"/> instance is cancelled.
		///</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		/// <returns></returns>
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
		#endregion
		
		#region Entity Cache
		void IEditableObject.BeginEdit()
		{
			// only copy if no backup has been taken yet.
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored. The backup is taken only once, at the first
				// call.
				backupData = entityData.Clone() as ParametroRecetaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// this only reverts things if BeginEdit was called first.
			if (inTxn)
			{
				// wipe out changes
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// remove the new object from the collection.
				if (this.bindingIsNew)
				{
					// A row added through binding and then cancelled is taken back out of its
					// list.
					if (parentCollection != null)
						parentCollection.Remove(this as ParametroReceta);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// this only has an effect if BeginEdit was called before.
			if (inTxn)
			{
				// The backup is dropped before the state update, so a later CancelEdit cannot
				// revert this edit.
				backupData = null;
				// mark dirty if we have changes
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row added through binding counts as Added once it has changes. It is
						// only treated as new until its first EndEdit.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing changed, so the row is no longer treated as a pending
				// new row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="TList{ParametroReceta}"/> that contains this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			set { parentCollection = value as TList<ParametroReceta>;}
		}
		
		private void OnEntityChanged()
		{
			// Notifications to the list are held back while an edit is open or events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroReceta);
			}
		}
		
		#endregion	
		
		#region Clone Methods
		/// <summary>
		/// Returns a copy of the current <see cref="ParametroReceta"/> instance.
		/// </summary>
		/// <returns>"A copy of the current <see cref="ParametroReceta"/> instance.".</returns>
		protected virtual ParametroReceta Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The dictionary maps each original to its copy, so shared or cyclic references
				// resolve to one copy instead of recursing.
				existingCopies = new Hashtable();
			}

			ParametroReceta newParametroReceta = new ParametroReceta();
			// The copy is registered before the sources are copied, so a related entity that
			// points back here finds this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newParametroReceta);

			// Events are off while the values are copied. The state is set explicitly at the end,
			// so the setters do not decide it.
			newParametroReceta.SuppressEntityEvents = true;
			newParametroReceta.IdParametroReceta = this.IdParametroReceta;
			newParametroReceta.IdPropiedadReceta = this.IdPropiedadReceta;
			newParametroReceta.NombrePropiedad = this.NombrePropiedad;
			newParametroReceta.IdReceta = this.IdReceta;
			newParametroReceta.ValorParametro = this.ValorParametro;
			
			// Clone the PK: IdRecetaSource (N-N)
			if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource) )
			{
				newParametroReceta.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
			}
			else
			{
				newParametroReceta.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
			}
			
			// Clone the PK: IdPropiedadRecetaSource (N-N)
			if (this.IdPropiedadRecetaSource != null && existingCopies.Contains(this.IdPropiedadRecetaSource) )
			{
				newParametroReceta.IdPropiedadRecetaSource = existingCopies[this.IdPropiedadRecetaSource] as PropiedadReceta;
			}
			else
			{
				newParametroReceta.IdPropiedadRecetaSource = MakeCopyOf(this.IdPropiedadRecetaSource, existingCopies) as PropiedadReceta;
			}
			
			foreach(DictionaryEntry de in this.CustomFields)
			{
				// Custom fields are copied by name through SetPropertyValue.
				newParametroReceta.SetPropertyValue(de.Key.ToString(), de.Value);
			}

			// The copy takes the original's state. For example, a Changed entity yields a Changed
			// copy, not an Added one.
			newParametroReceta.EntityState = this.EntityState;
			newParametroReceta.SuppressEntityEvents = false;
			return newParametroReceta;
		}
		
		/// <summary>
		/// Gets a copy of the current <see cref="ParametroRecetaBase"/> instance.
		/// </summary>
		/// <returns>A copy of the current <see cref="ParametroRecetaBase"/> instance.</returns>
		/// <remarks>The references to the related parent EntitySource will be shallow copied.</remarks>
		public virtual ParametroReceta Copy()
		{
			return Copy(null as IDictionary);
		}

		/// <summary>
		/// Returns a copy of the current <see cref="ParametroReceta"/> instance.
		/// </summary>
		/// <returns> A copy of the current <see cref="ParametroReceta"/> instance. </returns>
		/// <remarks>Required by the <see cref="ICloneable"/> interface.</remarks>
		/// <remarks>The references to the related parent EntitySource will be shallow copied.</remarks>
		public object Clone()
		{
			return Copy(null as IDictionary);
		}

		/// <summary>
		/// Returns a copy of the object, with an existing copies hashtable.
		/// </summary>
		/// <param name="existingCopies">A collection of existing copied objects to walk the entities without stack overflow problems.</param>
		/// <returns>A copy of the current instance. Required by this interface.</returns>
		/// <remarks>Required by the <see cref="ICloneableEx"/> interface.</remarks>
		/// <remarks>The references to the related parent EntitySource will be shallow copied.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <param name="x">Object to copy.</param> 
		/// <returns>A copy of the object  or null if the object is not of type <see cref="ICloneable"/>.</returns>
		/// <remarks>The references to the related parent EntitySource will be shallow copied.</remarks>
		public static object MakeCopyOf(object x)
		{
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
		/// Returns of copy of the object described by x, with an existing copies hashtable.
		/// </summary>
		/// <param name="x">Object to copy. </param>
		/// <param name="existingCopies">Represents the existing entities that have been copied.</param>
		/// <returns>A copy of the current <see cref="ICloneableEx"/> instance.</returns>
		/// <remarks>The references to the related parent EntitySource will be shallow copied.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);	
			}
			else	if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();	
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");

		}
		#endregion Cloning
		
		#region DeepCopy Methods
		/// <summary>
		/// Creates a deep copy of the current <see cref="ParametroReceta"/> instance.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="ParametroReceta"/> instance.</returns>
		public virtual ParametroReceta DeepCopy()
		{
			return EntityHelper.Clone<ParametroReceta>(this as ParametroReceta);
		}
		#endregion DeepCopy Methods
		
		#region ApplyEdit/CancelEdit Methods
		/// <summary>
		/// Cancels any changes made to the data source since the last invocation of AcceptChanges.		
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject imp = this;
			// The open edit is discarded first, so the backup does not overwrite the reload below.
			imp.CancelEdit();
		
			//reload data
			this.entityData = null; 
			if (_originalData != null)
			{
				// Reverts to the snapshot from the last AcceptChanges. Without one, the entity
				// becomes empty data in state Added.
				this.entityData = _originalData.Clone() as ParametroRecetaEntityData;
			}
			else
			{
				this.entityData = new ParametroRecetaEntityData();
			}
		}

		/// <summary>
		/// Commits all the changes made to this row since the last time AcceptChanges was called.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			//Update the _originalData after an update.
			this._originalData = null;
			// Stores a clone, so later edits to entityData do not change the snapshot.
			this._originalData = this.entityData.Clone() as ParametroRecetaEntityData;
		}

		#endregion ApplyEdit/CancelEdit Methods

		#region IsPropertyChanged Methods
		/// <summary>
		/// Indicates whether the specified column has been modified.
		/// </summary>
		/// <param name="column">One the <see cref="ParametroRecetaColumn"/> enum values.</param>  
		/// <returns><c>true</c> if the column has been modified; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged(ParametroRecetaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case ParametroRecetaColumn.IdParametroReceta:
					// Compares against the snapshot from AcceptChanges. _originalData is null
					// until then, and the entity counts as changed.
					return this.entityData.IdParametroReceta != this._originalData.IdParametroReceta;
				case ParametroRecetaColumn.IdPropiedadReceta:
					return this.entityData.IdPropiedadReceta != this._originalData.IdPropiedadReceta;
				case ParametroRecetaColumn.NombrePropiedad:
					return this.entityData.NombrePropiedad != this._originalData.NombrePropiedad;
				case ParametroRecetaColumn.IdReceta:
					return this.entityData.IdReceta != this._originalData.IdReceta;
				case ParametroRecetaColumn.ValorParametro:
					return this.entityData.ValorParametro != this._originalData.ValorParametro;
				default:
					return false;
			} //End switch
		}//End HasColumnChanged
		#endregion IsPropertyChanged Methods
		
		#region HasDataChanged Methods
		
		/// <summary>
		/// Indicates whether the underyling data has been modified since the last AcceptChanges call.
		/// </summary>
		/// <returns><c>true</c> if this entity has been modified; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Also counts the entity as changed with no AcceptChanges snapshot. Source references
			// and EntityState are not compared.
			result = result || this.entityData.IdParametroReceta != this._originalData.IdParametroReceta;
			result = result || this.entityData.IdPropiedadReceta != this._originalData.IdPropiedadReceta;
			result = result || this.entityData.NombrePropiedad != this._originalData.NombrePropiedad;
			result = result || this.entityData.IdReceta != this._originalData.IdReceta;
			result = result || this.entityData.ValorParametro != this._originalData.ValorParametro;
			return result;
		}
		#endregion HasDataChanged Methods
		
		#region GetOriginalEntity Methods
		/// <summary>
		/// Returns the original instance the ParametroReceta class.
		/// </summary>
		/// <returns></returns>
		public ParametroReceta GetOriginalEntity()
		{
			if (_originalData != null)
				return ParametroReceta.CreateParametroReceta(this._originalData.IdPropiedadReceta, this._originalData.NombrePropiedad, this._originalData.IdReceta, this._originalData.ValorParametro);
			else
				return this.Clone() as ParametroReceta;//made a copy of the current entity
		}
		#endregion GetOriginalEntity Methods
				
		#region System.Object Overrides
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroReceta"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The <see cref="ParametroReceta"/> to compare. May be a typed <see cref="ParametroReceta"/> or <c>null</c>.</param>
		/// <returns>true if Object1 is equal to this instance; otherwise, false.</returns>
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (((Object1 != null) && (Object1 != System.DBNull.Value)) && (Object1 is ParametroRecetaBase))
				return ValueEquals(this, (ParametroRecetaBase)Object1);
			else
				return false; 
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="ParametroRecetaBase"/>.</returns>
		public override int GetHashCode()
		{
			// Null strings hash like empty strings. Equal entities still hash alike, because
			// ValueEquals compares every column hashed here.
			return this.IdParametroReceta.GetHashCode() ^ this.IdPropiedadReceta.GetHashCode() ^ (this.NombrePropiedad == null ? string.Empty : this.NombrePropiedad.ToString()).GetHashCode() ^ this.IdReceta.GetHashCode() ^ (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroReceta"/> instances are considered equal.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametroReceta"/> to compare.</param>
		/// <returns>true if toObject is equal to this instance; otherwise, false.</returns>
		public virtual bool Equals(ParametroRecetaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return ParametroRecetaBase.ValueEquals(this, toObject );
		}

		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroRecetaBase"/> instances are considered equal, using the super class.
		/// </summary>
		/// <param name="Object1">The first <see cref="ParametroRecetaBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ParametroRecetaBase"/>  to compare.</param>
		/// <returns>true if Object1 is equal to Object2; otherwise, false.</returns>
		public static bool ValueEquals( ParametroRecetaBase Object1, ParametroRecetaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
			
			bool equal = true;
			if (!(Object1.IdParametroReceta == Object2.IdParametroReceta))
			{
				equal = false;
			}

			if (!(Object1.IdPropiedadReceta == Object2.IdPropiedadReceta))
			{
				equal = false;
			}

			if (Object1.NombrePropiedad != null && Object2.NombrePropiedad != null)
			{
				if (Object1.NombrePropiedad != Object2.NombrePropiedad)
				{
					equal = false;
				}
			}
			//Perform nullable type comparison
			else if (Object1.NombrePropiedad == null ^ Object2.NombrePropiedad == null)
			{
				equal = false;    
			}

			if (!(Object1.IdReceta == Object2.IdReceta))
			{
				equal = false;
			}

			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro)
				{
					equal = false;
				}
			}
			//Perform nullable type comparison
			else if (Object1.ValorParametro == null ^ Object2.ValorParametro == null)
			{
				equal = false;    
			}
			
			return equal;
		}

		#endregion
		
		#region IComponent
		/// <summary>
		/// Represents the IComponent implementation of the object instance. This property is required by the .NET binding and nested data capabilities.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{ 
			get { return _site; }
			set { _site = value;}
		}
		
		/// <summary>
		/// Add here for documentation purposes only. The event is inherited from the IComponent interface.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		///<summary>
		///Responsible for disposing all the resources used by this instance.
		///</summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		///Responsible for disposing all the resources used by this instance.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion IComponent
		
		#region Public Methods
		
		/// <summary>
		/// Represents the primary key.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroRecetaKey EntityId
		{
			get
			{
					if (_entityId == null)
					{
						// Created lazily and bound to this entity, so writing the key's id updates
						// the entity.
						_entityId = new ParametroRecetaKey(this);
					}
					return _entityId;
					
			}
			set 
			{ 
				if (value != null)
					value.Entity = this; 
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Represents the state of the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set	{ entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Represents the entity unique key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey	
		{ 
			get 
			{
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("ParametroReceta").Append("|").Append( IdParametroReceta.ToString()).ToString(); 
				return this.entityTrackingKey;
			}
			set	
			{ 
				// Null is ignored, so the cached or computed key stays in place.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		/// <summary>
		/// Returns a String that represents the current <see cref="ParametroReceta"/> entity.
		/// </summary>
		/// <returns>A String that represents the current <see cref="ParametroReceta"/> entity.</returns>
		public override string ToString()
		{
			// {5} is the line break and {6} the runtime type name. Null strings print as empty.
			return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdParametroReceta: {0}{5}- IdPropiedadReceta: {1}{5}- NombrePropiedad: {2}{5}- IdReceta: {3}{5}- ValorParametro: {4}{5}", IdParametroReceta, IdPropiedadReceta, this.NombrePropiedad == null ? string.Empty : this.NombrePropiedad.ToString(), IdReceta, this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString(), Environment.NewLine, GetType());
		}
		#endregion
		
		#region Events raised
		
		///<summary>
		/// Occurs before a value is changed on a ParametroReceta instance.
		/// <remarks>Only occurs when the Suppress Event property is set to false.</remarks>
		///</summary>
		[field: NonSerialized]
		public event ParametroRecetaEventHandler ColumnChanging;
		///<summary>
		/// Occurs after a value is changed on a ParametroReceta instance.
		/// <remarks>Only occurs when the Suppress Event property is set to false.</remarks>
		///</summary>
		[field: NonSerialized]
		public event ParametroRecetaEventHandler ColumnChanged;
		
		///<summary>
		/// Entity column changing event hook.
		///</summary>
		///<param name="column">One <see cref="ParametroRecetaColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(ParametroRecetaColumn column)
		{
		    // Passes a null value to the handlers.
		    OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Entity column changed event hook.
		///</summary>
		///<param name="column">One <see cref="ParametroRecetaColumn"/> enumeration values.</param>
		public virtual void OnColumnChanged(ParametroRecetaColumn column)
		{
		    OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Entity column changing event hook.
		///</summary>
		///<param name="column">One <see cref="ParametroRecetaColumn"/> enumeration values.</param>
		///<param name="value">Value to be used for the event.</param>
		public virtual void OnColumnChanging(ParametroRecetaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroRecetaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ParametroRecetaEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// Entity column changed event hook.
		///</summary>
		///<param name="column">One <see cref="ParametroRecetaColumn"/> enumeration values.</param>
		///<param name="value">Value to be used for the event.</param>
		public virtual void OnColumnChanged(ParametroRecetaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroRecetaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ParametroRecetaEventArgs(column, value));
				}
				
				// Runs only when events are not suppressed, so a copy being built never notifies
				// its list.
				OnEntityChanged();
			}		
		}
		
		#endregion Events

		#region Data Properties
		/// <summary>
		/// Provides access to the original data values that was in effect after the last call to AcceptChanges.
		/// </summary>
		[Browsable(false)]
		public ParametroRecetaEntityData OriginalData
		{
			get	{ return _originalData; }
		}
		
		/// <summary>
		/// Gets Whether the entity is internally on managed data. 
		/// If true, if should not be persisted. 
		/// It's meant more like a column hide on the datagrid,
		/// rather than a complete entity property.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{ return false; }
		}
		#endregion
        
		#region Nested type: ParametroRecetaEntityData

        /// <summary>
        /// This type represents the strongly typed data to track for the changed entity.
        /// </summary>
        [Serializable()]
        [EditorBrowsable(EditorBrowsableState.Never)]    
        public class ParametroRecetaEntityData : ICloneable, ICloneableEx
        {
            public Int64 IdParametroReceta;
            public Int32 IdPropiedadReceta;
            public System.String NombrePropiedad;
            public Int32 IdReceta;
            public System.String ValorParametro;       

            private GPReceta _idRecetaSource;
            [XmlIgnore]
            [Browsable(false)]
            public virtual GPReceta IdRecetaSource
            {
                get{ return _idRecetaSource; }
                set{ _idRecetaSource = value; }
            }
            
            private PropiedadReceta _idPropiedadRecetaSource;
            [XmlIgnore]
            [Browsable(false)]
            public virtual PropiedadReceta IdPropiedadRecetaSource
            {
                get{ return _idPropiedadRecetaSource; }
                set{ _idPropiedadRecetaSource = value; }
            }
            

            /// <summary>
            /// Fresh data, and data created by CancelChanges without a snapshot, start as Added.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added; 
            
            /// <summary>
            /// Gets or sets the state of the tracked data.
            /// </summary>
            [Browsable(false)]
            [XmlIgnore]
            public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
                       
            /// <summary>
            /// Returns a copy of the object.
            /// </summary>
            /// <returns>An exact copy of the current data.</returns>        
            public object Clone()
            {
                ParametroRecetaEntityData _tmp = new ParametroRecetaEntityData();
                _tmp.IdParametroReceta = IdParametroReceta; 
                _tmp.IdPropiedadReceta = IdPropiedadReceta; 
                _tmp.NombrePropiedad = NombrePropiedad;
                _tmp.IdReceta = IdReceta; 
                _tmp.ValorParametro = ValorParametro;
                // Without a dictionary, each source is copied on its own, so shared references are
                // not preserved.
                if (IdRecetaSource != null) _tmp.IdRecetaSource = MakeCopyOf(IdRecetaSource) as GPReceta;
                if (IdPropiedadRecetaSource != null) _tmp.IdPropiedadRecetaSource = MakeCopyOf(IdPropiedadRecetaSource) as PropiedadReceta;
                _tmp.EntityState = this.EntityState;
                return _tmp;    
			}
			
            /// <summary>
            /// Returns a copy of the object.
            /// </summary>
            /// <param name="existingCopies">Represents the existing entities that have been copied.</param>
            /// <returns>An exact copy of the current data.</returns>        
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
                ParametroRecetaEntityData _tmp = new ParametroRecetaEntityData();
                _tmp.IdParametroReceta = IdParametroReceta; 
                _tmp.IdPropiedadReceta = IdPropiedadReceta; 
                _tmp.NombrePropiedad = NombrePropiedad;
                _tmp.IdReceta = IdReceta; 
                _tmp.ValorParametro = ValorParametro;
                // We set the PK: IdRecetaSource (N-N and 1-N)
                if ( IdRecetaSource != null && existingCopies.Contains(IdRecetaSource) )
				{
                    // Reuses a copy made earlier in the same walk, which keeps shared references
                    // shared.
                    _tmp.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
				}
				else
				{
                    _tmp.IdRecetaSource = MakeCopyOf(IdRecetaSource, existingCopies) as GPReceta;
				}
				// We set the PK: IdPropiedadRecetaSource (N-N and 1-N)
				if ( IdPropiedadRecetaSource != null && existingCopies.Contains(IdPropiedadRecetaSource) )
				{
                    _tmp.IdPropiedadRecetaSource = existingCopies[this.IdPropiedadRecetaSource] as PropiedadReceta;
				}
				else
				{
                    _tmp.IdPropiedadRecetaSource = MakeCopyOf(IdPropiedadRecetaSource, existingCopies) as PropiedadReceta;
				}
				_tmp.EntityState = this.EntityState;
				return _tmp;
            }
        }		
		#endregion
	}//End Class
} // end namespace
