using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the LineaGrupoPropiedad class.
	/// </summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract class LineaGrupoPropiedadBase : EntityBase, ILineaGrupoPropiedad, IEntityId<LineaGrupoPropiedadKey>, IEntity, System.ICloneable, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
	
#region LineaGrupoPropiedadEntityData class

		/// <summary>
		/// This class is used to represent row data from the LineaGrupoPropiedad table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaGrupoPropiedadEntityData : ICloneable
		{
			#region Variable Declarations
			/// <summary>
			/// Current values and their Original counterparts live side by side so one Clone
			/// snapshots both.
			/// </summary>
			public int IdGrupoPropiedades;
			public int OriginalIdGrupoPropiedades;
			public long IdPropiedad;
			public long OriginalIdPropiedad;
						
			#endregion
			
			#region Navigation Property Members
			[XmlIgnore]
			[Browsable(false)]
			public virtual GrupoPropiedades IdGrupoPropiedadesSource
			{
				get { return _idGrupoPropiedadesSource; }
				set { _idGrupoPropiedadesSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Propiedad IdPropiedadSource
			{
				get { return _idPropiedadSource; }
				set { _idPropiedadSource = value; }
			}
			
		
			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				LineaGrupoPropiedadEntityData _tmp = new LineaGrupoPropiedadEntityData();

				_tmp.IdGrupoPropiedades = this.IdGrupoPropiedades;
				_tmp.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
				_tmp.IdPropiedad = this.IdPropiedad;
				_tmp.OriginalIdPropiedad = this.OriginalIdPropiedad;

				// Related entities are copied through ICloneable, so a backup or snapshot does not
				// share them with the live row.
				if (IdGrupoPropiedadesSource != null)
					_tmp.IdGrupoPropiedadesSource = LineaGrupoPropiedadBase.MakeCopyOf(IdGrupoPropiedadesSource) as GrupoPropiedades;
				if (IdPropiedadSource != null)
					_tmp.IdPropiedadSource = LineaGrupoPropiedadBase.MakeCopyOf(IdPropiedadSource) as Propiedad;

				// EntityState lives in this data object, so restoring a snapshot also restores the
				// state.
				_tmp.EntityState = this.EntityState; // set the internal state
				return _tmp;
			}
			#endregion
			
			#region EntityState property
			/// <summary>
			/// A fresh row starts as Added until AcceptChanges or the data layer marks it
			/// otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets or sets the EntityState value.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{		
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

			#region Private Navigation Property Variables
			GrupoPropiedades _idGrupoPropiedadesSource = null;
			Propiedad _idPropiedadSource = null;
			#endregion
			
		}
#endregion LineaGrupoPropiedadEntityData class
	
#region Constructors

		public LineaGrupoPropiedadBase()
		{
			entityData = new LineaGrupoPropiedadEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoPropiedad"/> class.
		/// </summary>
		/// <remarks>
		/// Uses this constructor to create a new instance of the
		/// <see cref="LineaGrupoPropiedad"/> class that can represent 
		/// a row in the &lsquo;<c>LineaGrupoPropiedad</c>&rsquo; table.
		///
		/// Init values for non-nullable columns in the database are:
		/// <list type="bullet">
		///	<item><term>IdGrupoPropiedades</term><description>Int32</description></item>
		///	<item><term>IdPropiedad</term><description>Int64</description></item>
		/// </list>
		///
		/// <para>For columns defined with database default values, the entity class will
		///	not set the associated property with a default value.</para>
		///
		/// <para> The corresponding database table definition is:</para>
		/// <example>
		/// CREATE TABLE dbo.LineaGrupoPropiedad
		/// (
		///    [IdGrupoPropiedades] Int32  NOT NULL
		///    [IdPropiedad] Int64  NOT NULL
		/// )
		///	</example>
		/// </remarks>
		public LineaGrupoPropiedadBase(int _idGrupoPropiedades, long _idPropiedad)
		{
			entityData = new LineaGrupoPropiedadEntityData();
			this.backupData = null;

			// Goes through the property setters, so the key, change events and state handling all
			// run.
			this.IdGrupoPropiedades = _idGrupoPropiedades;
			this.IdPropiedad = _idPropiedad;
		}
		
		public static LineaGrupoPropiedad CreateLineaGrupoPropiedad(int _idGrupoPropiedades, long _idPropiedad)
		{
			LineaGrupoPropiedad newLineaGrupoPropiedad = new LineaGrupoPropiedad();
			
			newLineaGrupoPropiedad.IdGrupoPropiedades = _idGrupoPropiedades;
			newLineaGrupoPropiedad.IdPropiedad = _idPropiedad;
			
			return newLineaGrupoPropiedad;
		}
#endregion Constructors

#region Public Properties

		///<summary>
		///Gets or sets the IdGrupoPropiedades property.
		///
		///<para>Table Name: LineaGrupoPropiedad</para>
		///<para>Allows Nulls: False</para>
		///<para>Primary Key: True</para>
		///<para>Foreign Key: True GrupoPropiedades</para>
		///<para>Column Size: 10</para>
		///<para>Data Type: Int32</para>
		///</summary>
		/// <value>This property is not Nullable.</value>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false)]
		public virtual int IdGrupoPropiedades
		{
			get{ return entityData.IdGrupoPropiedades; }
			
			set
			{
				// Writing the same value is a no-op: no events, no state change.
				if (entityData.IdGrupoPropiedades == value)
					return;

                // Changing is raised with the old value and Changed with the new one.
                OnColumnChanging(LineaGrupoPropiedadColumn.IdGrupoPropiedades, entityData.IdGrupoPropiedades);
				entityData.IdGrupoPropiedades = value;
				// Keeps the cached key in step; reading EntityId creates the key on first use.
				this.EntityId.IdGrupoPropiedades = value;
				// Only Unchanged moves to Changed; Added and Deleted rows keep their state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(LineaGrupoPropiedadColumn.IdGrupoPropiedades, entityData.IdGrupoPropiedades);
				OnPropertyChanged("IdGrupoPropiedades");
			}
		}
		
		/// <summary>
		/// Not touched by the IdGrupoPropiedades setter, so it holds whatever was loaded or copied.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoPropiedades
		{
			get { return entityData.OriginalIdGrupoPropiedades; }
			set { entityData.OriginalIdGrupoPropiedades = value; }
		}
		
		///<summary>
		///Gets or sets the IdPropiedad property.
		///
		///<para>Table Name: LineaGrupoPropiedad</para>
		///<para>Allows Nulls: False</para>
		///<para>Primary Key: True</para>
		///<para>Foreign Key: True Propiedad</para>
		///<para>Column Size: 19</para>
		///<para>Data Type: Int64</para>
		///</summary>
		/// <value>This property is not Nullable.</value>
		[Description(""), Bindable(BindableSupport.Yes), DataObjectField(true, false, false)]
		public virtual long IdPropiedad
		{
			get{ return entityData.IdPropiedad; }
			
			set
			{
				if (entityData.IdPropiedad == value)
					return;

                // Same order as IdGrupoPropiedades: event with old value, store, key sync, state,
                // event with new value.
                OnColumnChanging(LineaGrupoPropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				entityData.IdPropiedad = value;
				this.EntityId.IdPropiedad = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(LineaGrupoPropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				OnPropertyChanged("IdPropiedad");
			}
		}
		
		/// <summary>
		/// Not touched by the IdPropiedad setter, so it holds whatever was loaded or copied.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdPropiedad
		{
			get { return entityData.OriginalIdPropiedad; }
			set { entityData.OriginalIdPropiedad = value; }
		}
		#endregion
		
		#region Navigation Property

		/// <summary>
		/// Provides access to the associated <see cref="GrupoPropiedades"/> entity based on
		/// the column <c>IdGrupoPropiedades</c> = <c>IdGrupoPropiedades</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual GrupoPropiedades IdGrupoPropiedadesSource
		{
			get { return entityData.IdGrupoPropiedadesSource; }
			
			set { entityData.IdGrupoPropiedadesSource=value; }
		}
		
		/// <summary>
		/// Provides access to the associated <see cref="Propiedad"/> entity based on
		/// the column <c>IdPropiedad</c> = <c>IdPropiedad</c>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Propiedad IdPropiedadSource
		{
			get { return entityData.IdPropiedadSource; }
			
			set { entityData.IdPropiedadSource=value; }
		}
		#endregion


#region Validation
		protected override void AddValidationRules()
		{
		}
#endregion	
		
        #region TableToEntityFields property
		/// <summary>
		/// Table Name used in this Entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LineaGrupoPropiedad"; }
		}

        /// <summary>
		/// Table Name columns used in this Entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Order and names match the table columns and the key's dictionary names.
				string[] _tmpStringArray = { "IdGrupoPropiedades", "IdPropiedad" };
			    return _tmpStringArray;
			}
		}
        #endregion
        
        #region AbstractEntity Members and Overrides
        #region CancelAddNew Event
		/// <summary>
		/// Implements operations similar to a database rollback, at the application layer. 
		///
		/// <para> The default <b>CancelAddNew</b> event handler provides a basic way to perform a
		///                clean-up. 
		/// </para>
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			// Handlers are not called while entity events are suppressed.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handlers = this.CancelAddNew;
				if (handlers != null)
				{
					handlers(this, System.EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Represents the method that allows the ability to cancel the addition of 
		/// a new row.
		///
		/// <para> The default <b>CancelAddNew</b> event handler provides a basic way to perform a
		///                clean-up. For simple entities, this default event is sufficient. 
		/// </para>
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		
        #region System.ComponentModel.IEditableObject Members
        void IEditableObject.BeginEdit()
        {
			// Nested BeginEdit calls are ignored, so the first snapshot is the one CancelEdit
			// restores.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaGrupoPropiedadEntityData;
				inTxn = true;
			}
        }

        void IEditableObject.CancelEdit()
        {
			if (inTxn)
			{
				// Restores the whole data object, including EntityState and related entities, from
				// the snapshot.
				this.entityData = this.backupData;
		        this.backupData = null;
		        // An item added through binding and then cancelled is taken out of its parent
		        // list.
		        inTxn = false;				if (bindingIsNew)
				{
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((LineaGrupoPropiedad)this);
			    }
			}
        }

        void IEditableObject.EndEdit()
        {
			if (inTxn)
			{
				this.backupData = null;
		        // State only moves when something changed; a new binding item becomes Added, an
		        // Unchanged one Changed.
		        if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
				        bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
		        }
		        // Cleared in every case so a later edit is not treated as a new item.
		        bindingIsNew = false;
		        inTxn = false;
			}
        }
        #endregion
        
#region ParentCollection property

		/// <summary>
		/// Gets the ParentCollection.
		/// </summary>
		/// <value>The parent TList&lt;LineaGrupoPropiedad&gt; collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			
			// Any value that is not a TList of LineaGrupoPropiedad is stored as null.
			set { this.parentCollection = value as TList<LineaGrupoPropiedad>; }
		}
#endregion
		
		private void OnEntityChanged()
		{
		    // The parent list is not told about changes during an edit transaction or while events
		    // are suppressed.
		    if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
		    {
                this.parentCollection.EntityChanged(this as LineaGrupoPropiedad);
            }
        }
#endregion AbstractEntity Members

#region Copy methods

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
        public virtual LineaGrupoPropiedad Copy()
        {			
			var copy = new LineaGrupoPropiedad();
			// Suppressing events keeps the copy from raising column events or notifying a parent
			// list while it is filled.
			copy.SuppressEntityEvents = true;			
				copy.IdGrupoPropiedades = this.IdGrupoPropiedades;
			copy.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
				copy.IdPropiedad = this.IdPropiedad;
			copy.OriginalIdPropiedad = this.OriginalIdPropiedad;
				// MakeCopyOf returns null for null and throws NotSupportedException if the related
				// object is not ICloneable.
				copy.IdGrupoPropiedadesSource = LineaGrupoPropiedadBase.MakeCopyOf(this.IdGrupoPropiedadesSource) as GrupoPropiedades;
				copy.IdPropiedadSource = LineaGrupoPropiedadBase.MakeCopyOf(this.IdPropiedadSource) as Propiedad;
			// Set last because the Id setters may have moved the copy's state from Unchanged to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		#endregion Copy methods
		
		#region Clone Method

		/// <summary>
		/// Returns a Clone of this object.
		/// </summary>
		/// <returns>Object</returns>
		public object Clone()
		{			
			return this.Copy();
		}

		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The <see cref="object"/> instance to clone.</param>
		/// <returns>The modified <see cref="object"/> instance.</returns>
		/// <exception cref="NotSupportedException">thrown if the object does not implement ICloneable</exception>
		public static object MakeCopyOf(object x)
		{
		    // Null passes through, so entities with no related object copy cleanly.
		    if (x == null) return null;
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		#endregion Clone method
		
		#region DeepCopy Method

		/// <summary>
		/// Makes a deep copy of this object.
		/// </summary>
        public virtual LineaGrupoPropiedad DeepCopy()
        {
			// DeepCopy goes through EntityHelper, while Copy clones field by field.
			return EntityHelper.Clone<LineaGrupoPropiedad>(this as LineaGrupoPropiedad);
        }
		#endregion DeepCopy method
		
		#region Data Properties

        public override void CancelChanges()
        {
			// Ends any open edit first so its backup does not later overwrite the restored data.
			IEditableObject obj = (this as IEditableObject);
			obj.CancelEdit();
		
			// With no AcceptChanges snapshot, the entity goes back to empty data.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaGrupoPropiedadEntityData;
			}
			else
			{
				entityData = new LineaGrupoPropiedadEntityData();
			}
        }

        public override void AcceptChanges()
        {
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone, so later edits do not change the accepted values.
			_originalData = entityData.Clone() as LineaGrupoPropiedadEntityData;
        }

        /// <summary>
        /// With no snapshot from AcceptChanges _originalData is null and the entity counts as
        /// changed.
        /// </summary>
        public bool IsPropertyChanged(LineaGrupoPropiedadColumn column)
        {
            if (_originalData == null)
                return true;
            switch (column)
            {
                case LineaGrupoPropiedadColumn.IdGrupoPropiedades:
                        return (entityData.IdGrupoPropiedades == _originalData.IdGrupoPropiedades) ? false : true;
                case LineaGrupoPropiedadColumn.IdPropiedad:
                        return (entityData.IdPropiedad == _originalData.IdPropiedad) ? false : true;
                default:
                    return false;
            }
        }
		
        /// <summary>
        /// Compares only the two key columns with the last AcceptChanges snapshot; with no
        /// snapshot the entity counts as changed.
        /// </summary>
        public bool HasDataChanged()
        {
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;
			_hasDataChanged |=
                        !(entityData.IdGrupoPropiedades == _originalData.IdGrupoPropiedades);
			_hasDataChanged |=
                        !(entityData.IdPropiedad == _originalData.IdPropiedad);
			return _hasDataChanged;

        }
        #endregion Data Properties

		#region Comparision Functions

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> instances are considered equal.
        /// </summary>
        /// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
        /// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
        public override bool Equals(object Object1)
        {
            // Equality is by value of both key columns, not by reference or state.
            return (Object1 is LineaGrupoPropiedadBase) ? ValueEquals(this, (LineaGrupoPropiedadBase)Object1) : false;
        }
		
		/// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
        {
			// XOR of both key hashes, so equal entities hash the same; for example 1 and 1 give 0,
			// as do 2 and 2.
			return IdGrupoPropiedades.GetHashCode() ^
				IdPropiedad.GetHashCode();
        }

		/// <summary>
        /// Determines whether the specified <see cref="LineaGrupoPropiedadBase"/> instances are considered equal.
        /// </summary>
        /// <param name="toObject">The <see cref="LineaGrupoPropiedadBase"/> to compare with the current <see cref="LineaGrupoPropiedadBase"/>.</param>
        /// <returns>true if the specified <see cref="LineaGrupoPropiedadBase"/> is equal to the current <see cref="LineaGrupoPropiedadBase"/>; otherwise, false.</returns>
        public virtual bool Equals(LineaGrupoPropiedadBase toObject)
        {
            if (toObject == null) return false;
            return LineaGrupoPropiedadBase.ValueEquals(this, toObject);
		}
        
        /// <summary>
        /// LineaGrupoPropiedadBase  ==  <c>LineaGrupoPropiedad</c>
        /// </summary>
        public static bool ValueEquals(LineaGrupoPropiedadBase Object1, LineaGrupoPropiedadBase Object2)
        {
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
            bool equalsSoFar = true;
			
			if ( ! (Object1.IdGrupoPropiedades == Object2.IdGrupoPropiedades) )
				equalsSoFar = false;

			if ( ! (Object1.IdPropiedad == Object2.IdPropiedad) )
				equalsSoFar = false;

			return equalsSoFar;
        }
		#endregion	

		#region IComponent Interface

		private ISite _site = null;

    	/// <summary>
		/// The site for this component.
		/// </summary>
   		[XmlIgnore, SoapIgnore, Browsable(false)]
    	public ISite Site
    	{
			get { return _site; }
			set { _site = value; }
		}
        #endregion IComponent Interface

    	#region IDisposable Implementation

    	/// <summary>
		/// The Dispose event handler.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Release all resources
		/// </summary>
		public virtual void Dispose()
		{					
			// The parent link is dropped before Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);			
		}
		
		/// <summary>
		/// Release all unmanaged resources
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{									
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
        #endregion IDisposable Implementation

		#region Extended Properties

		private LineaGrupoPropiedadKey _entityId;
		
		/// <summary>
		/// Provide a strongly typed key for this object.
		/// </summary>
		[XmlIgnore]
		public virtual LineaGrupoPropiedadKey EntityId
		{
			get
			{
				// Created on first read from the current ids; from then on the setters keep it in
				// step.
				if (_entityId == null)
				{				
					_entityId = new LineaGrupoPropiedadKey(this);
				}
				
				return _entityId;
			}

			set
			{
				if (value != null)
				{
					// A key assigned here is bound to this entity, so its later id writes reach
					// the entity.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState { 
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}	
		
		/// <summary>
		/// Gets the Entity Tracking Key assigned to this Entity through the <see cref="EntityLocator"/> when the Entity was instantiated.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the ids, for example "LineaGrupoPropiedad|3|42", and kept even
				// if the ids change later.
				if (this.entityTrackingKey == null) entityTrackingKey = new StringBuilder("LineaGrupoPropiedad").Append("|").Append( IdGrupoPropiedades.ToString()).Append("|").Append( IdPropiedad.ToString()).ToString(); 
				
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the key cannot be cleared back to its lazily built form.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}

        /// <summary>
        /// Returns the string representation of the class.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, @"{3}{2}- IdGrupoPropiedades: {0}{2}- IdPropiedad: {1}{2}", IdGrupoPropiedades, IdPropiedad, System.Environment.NewLine, this.GetType());
        }
		#endregion
	
		
		private LineaGrupoPropiedadEntityData entityData;
		private LineaGrupoPropiedadEntityData _originalData;
		private LineaGrupoPropiedadEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;
		
		[NonSerialized]
		private TList<LineaGrupoPropiedad> parentCollection;
		#region Properties	
		#region EntityColumnChanged Event

       /// <summary>
		/// Occurs when the value of a property in this class is changing.
		/// </summary>
        [field: NonSerialized]
		public event LineaGrupoPropiedadEventHandler ColumnChanging;
		
        /// <summary>
		/// Occurs after a the value of a property in this class has changed.
		/// </summary>
        [field: NonSerialized]
        public event LineaGrupoPropiedadEventHandler ColumnChanged;
		
		
        /// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(LineaGrupoPropiedadColumn column) 
		{
            this.OnColumnChanging(column, null);
        }

        /// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
        public virtual void OnColumnChanged(LineaGrupoPropiedadColumn column)
        {
		    this.OnColumnChanged(column, null);
        }
        
        /// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(LineaGrupoPropiedadColumn column, object value) 
		{
			// With change tracking off, a row that is not Added stops being tracked before it
			// changes.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!this.SuppressEntityEvents)
			{
				LineaGrupoPropiedadEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaGrupoPropiedadEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(LineaGrupoPropiedadColumn column, object value)
		{
		    if (!this.SuppressEntityEvents)
		    {
				LineaGrupoPropiedadEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaGrupoPropiedadEventArgs(column, value));
				}

				// The parent list is notified only after ColumnChanged handlers have run.
				OnEntityChanged();			
			}
        }
        #endregion EntityColumnChanged Event	

		[Browsable(false)]
		public LineaGrupoPropiedadEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
