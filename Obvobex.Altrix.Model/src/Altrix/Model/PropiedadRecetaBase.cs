#region Using Directives
using System;
using System.Text;
using System.Security.Permissions;
using System.Security;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion
namespace Obvobex.Altrix.Model
{
	#region PropiedadRecetaBase
	/// <summary>
	/// An object representation of the 'PropiedadReceta' table. [No description found]<br/>
	/// <br/>
	///	This class is the base class for the <see cref="PropiedadReceta"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class PropiedadRecetaBase : EntityBase, IPropiedadReceta, IEntityId<PropiedadRecetaKey>,
				IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Data Struct
		
		/// <summary>
		/// Entity data struct
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PropiedadRecetaEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			
			/// <summary>
			/// New data starts as Added, so an entity that was never loaded is treated as an
			/// insert.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

			// columns struct fields
			
			/// <summary></summary>
			public int IdPropiedadReceta = 0;
			
			/// <summary></summary>
			public int OriginalIdPropiedadReceta = 0;

			/// <summary></summary>
			public string Propiedad = String.Empty;

			/// <summary></summary>
			public string DescripcionPropiedad = null;

			/// <summary></summary>
			public int IdSysAxType = 0;

			/// <summary></summary>
			public string ValorMaximo = null;

			/// <summary></summary>
			public string ValorMinimo = null;

			// foreign key fields
			
			/// <summary></summary>
			AxType _idSysAxTypeSource = null;

			/// <summary>
			/// Created on first read by ParametroRecetaCollection, so the getter never returns
			/// null.
			/// </summary>
			private TList<ParametroReceta> _parametroRecetaIdPropiedadReceta;
			#endregion

			#region IPropiedadReceta Members
			/// <summary>
			/// SysAxType entity related to this PropiedadReceta
			/// </summary>
			/// <value></value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				get
				{
					return _idSysAxTypeSource;
				}
				set
				{
					 _idSysAxTypeSource = value;
				}
				}
			/// <summary>
			/// Represents the one-to-many collection ParametroRecetaCollection related to this PropiedadReceta
			/// </summary>
			/// <value></value>
			public TList<ParametroReceta> ParametroRecetaCollection
			{
				get
				{
					if (_parametroRecetaIdPropiedadReceta == null)
					{
						_parametroRecetaIdPropiedadReceta = new TList<ParametroReceta>();
					}
			
					return _parametroRecetaIdPropiedadReceta;
				}
				set { _parametroRecetaIdPropiedadReceta = value; }
			}
			#endregion
		
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{
				PropiedadRecetaEntityData _tmp = new PropiedadRecetaEntityData();

				_tmp.IdPropiedadReceta = this.IdPropiedadReceta;
				_tmp.OriginalIdPropiedadReceta = this.OriginalIdPropiedadReceta;
				_tmp.Propiedad = this.Propiedad;
				_tmp.DescripcionPropiedad = this.DescripcionPropiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
					
				// Related objects are copied too, so the backup shares no AxType with the live
				// data.
				if (this.IdSysAxTypeSource != null)
					_tmp.IdSysAxTypeSource = PropiedadRecetaBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;

				// Reads the field, not the property, so a collection that was never created stays
				// null in the copy.
				if ( _parametroRecetaIdPropiedadReceta != null)
					_tmp.ParametroRecetaCollection = (TList<ParametroReceta>)PropiedadRecetaBase.MakeCopyOf(this.ParametroRecetaCollection);

				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			/// <summary>
			/// Clones this instance and uses the existingCopies to make a deep copy to handle circular referenced objects..
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh copy pass, so circular references are only resolved
				// within one call.
				if (existingCopies == null) existingCopies = new Hashtable();

				PropiedadRecetaEntityData _tmp = new PropiedadRecetaEntityData();

				_tmp.IdPropiedadReceta = this.IdPropiedadReceta;
				_tmp.OriginalIdPropiedadReceta = this.OriginalIdPropiedadReceta;
				_tmp.Propiedad = this.Propiedad;
				_tmp.DescripcionPropiedad = this.DescripcionPropiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
					
				// An AxType already copied in this pass is reused, so shared or circular
				// references stay shared.
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					_tmp.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					_tmp.IdSysAxTypeSource = PropiedadRecetaBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;

				// Goes through the property, so the copy always gets a collection, even an empty
				// one created here.
				_tmp.ParametroRecetaCollection = (TList<ParametroReceta>)PropiedadRecetaBase.MakeCopyOf(this.ParametroRecetaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			///<summary>
			/// Gets a value indicating the current <see cref="Obvobex.Altrix.Model.EntityState">EntityState</see> of this Entity Instance.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}//End Struct
		#endregion
		
		#region Variable Declarations
		/// <summary>
		/// Holds the live values; it is swapped whole on CancelEdit, CancelChanges and
		/// AcceptChanges.
		/// </summary>
		PropiedadRecetaEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges is first called; IsPropertyChanged and HasDataChanged then
		/// count the entity as changed.
		/// </summary>
		private PropiedadRecetaEntityData _originalData;
				
		// Make a copy because we make work with this in transactional scenarios.
		private PropiedadRecetaEntityData backupData;
		// Track if we're in txn
		private bool inTxn = false;
		
		// Key 
		private string entityTrackingKey;
		
		// add the parent collection as a member
		[NonSerialized]
		private TList<PropiedadReceta> parentCollection;
		#endregion
		
		#region Events
			#region ColumnChangingEventHandler
		///<summary>
		/// The delegate used for the ColumnChangingEventHandler.
		///</summary>
		[field:NonSerialized] 
			public event PropiedadRecetaEventHandler ColumnChanging;
			#endregion
		
			#region OnColumnChanging
		/// <summary>
        /// Raises the ColumnChangingEvent event.
        /// </summary>
        /// <param name="column">The column being changed.</param>
        /// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(PropiedadRecetaColumn column, object value)
		{
		    // SuppressEntityEvents is set while Copy fills a new instance, so no handlers run
		    // during copying.
		    if(!SuppressEntityEvents)
		    {
		        PropiedadRecetaEventHandler handler = ColumnChanging;
                if(handler != null)
                {
                    handler(this, new PropiedadRecetaEventArgs(column, value));
                }
            }
		}
		#endregion
			

			#region ColumnChangedEventHandler
		///<summary>
		/// The delegate used for the ColumnChangedEventHandler.
		///</summary>
		[field:NonSerialized] 
			public event PropiedadRecetaEventHandler ColumnChanged;
			#endregion
		
			#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChangedEvent event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(PropiedadRecetaColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PropiedadRecetaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PropiedadRecetaEventArgs(column, value));
				}
				// The parent collection is told only after a Changed event, and not during an edit
				// (see OnEntityChanged).
				OnEntityChanged();
			}
		}
		#endregion
			
		#endregion
		
		#region Cancel event

		/// <summary>
		///		Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		///		Occurs before the object is cancel.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///		Called to raise the CancelAddNew event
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
		
		#endregion		
			
		#region Private Methods  (6) 
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while editing keeps the first backup, so CancelEdit returns to
			// the state before the first call.
			if (!inTxn) 
			{
				this.backupData = entityData.Clone() as PropiedadRecetaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// Restores the backup object itself rather than a copy; the backup was made by
				// BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row newly added by binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew) 
				{
					if(parentCollection != null)
						parentCollection.Remove((PropiedadReceta)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// EntityState only changes if the entity is dirty: a new row becomes Added, an
				// unchanged row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Helper Methods
		
		/// <summary>
		/// Raises the 'EntityChanged' Event.
		/// </summary>
		private void OnEntityChanged()
		{
			// Skipped during an edit, so the collection hears of changes only through the edit
			// itself.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as PropiedadReceta);
		}
				
		#endregion

		#region Generated Constructors
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="PropiedadRecetaBase"/> Entity Class.
		/// </summary>
		public PropiedadRecetaBase()
		{
			entityData = new PropiedadRecetaEntityData();
			backupData = null;
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaBase"/> Entity Class 
		/// using a <see cref="Obvobex.Altrix.Model.PropiedadReceta">PropiedadReceta</see> as the object initializer.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <param name="_propiedad"></param>
		/// <param name="_descripcionPropiedad"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_valorMaximo"></param>
		/// <param name="_valorMinimo"></param>
		public PropiedadRecetaBase(int _idPropiedadReceta, string _propiedad, string _descripcionPropiedad, int _idSysAxType, string _valorMaximo, string _valorMinimo)
		{
			entityData = new PropiedadRecetaEntityData();
			backupData = null;
 
			// Goes through the property setters, so change events fire and EntityState can change
			// while the object is built.
			this.IdPropiedadReceta = _idPropiedadReceta;
			this.Propiedad = _propiedad;
			this.DescripcionPropiedad = _descripcionPropiedad;
			this.IdSysAxType = _idSysAxType;
			this.ValorMaximo = _valorMaximo;
			this.ValorMinimo = _valorMinimo;
		}
		
		/// <summary>
		/// Factory method to create a new <see cref="Obvobex.Altrix.Model.PropiedadReceta">PropiedadReceta</see> instance.
		/// </summary>
		/// <param name="_idPropiedadReceta"></param>
		/// <param name="_propiedad"></param>
		/// <param name="_descripcionPropiedad"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_valorMaximo"></param>
		/// <param name="_valorMinimo"></param>
		public static PropiedadReceta CreatePropiedadReceta(int _idPropiedadReceta, string _propiedad, string _descripcionPropiedad, int _idSysAxType, string _valorMaximo, string _valorMinimo)
		{
			PropiedadReceta newInstance = new PropiedadReceta();
			
			newInstance.IdPropiedadReceta = _idPropiedadReceta;
			newInstance.Propiedad = _propiedad;
			newInstance.DescripcionPropiedad = _descripcionPropiedad;
			newInstance.IdSysAxType = _idSysAxType;
			newInstance.ValorMaximo = _valorMaximo;
			newInstance.ValorMinimo = _valorMinimo;
			
			return newInstance;
		}
		#endregion Generated Constructors

		#region Primary Key

		/// <summary>
		/// Gets or sets the IdPropiedadReceta property, the primary key of the entity.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdPropiedadReceta
		{
			get { return entityData.IdPropiedadReceta; }
			set
			{
				// Setting the same value does nothing: no events and no change to EntityState.
				if(entityData.IdPropiedadReceta == value)
					return;
				
				// The Changing event carries the old value and the Changed event carries the new
				// one.
				OnColumnChanging(PropiedadRecetaColumn.IdPropiedadReceta, entityData.IdPropiedadReceta);
		 		entityData.IdPropiedadReceta = value;
				// Keeps the cached key object in step; reading EntityId creates it here if it does
				// not exist yet.
				EntityId.IdPropiedadReceta = value;
				// Added and Deleted states are kept; only Unchanged moves to Changed.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.IdPropiedadReceta, entityData.IdPropiedadReceta);
				OnPropertyChanged("IdPropiedadReceta");
			}
		}

		/// <summary>
		///	Gets or sets the original value of the primary key.
		/// </summary>
	    [Browsable(false)]
		public virtual int OriginalIdPropiedadReceta
		{
			get { return entityData.OriginalIdPropiedadReceta; }
			set { entityData.OriginalIdPropiedadReceta = value; }
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the Propiedad property. This type is VarChar and is mapped to the 'Propiedad' column.
		///
		/// null[No description found]<br/>
		///<br/>
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Propiedad
		{
			get
			{
				return entityData.Propiedad;
				}
			set
			{
				
				// Strings use value equality here, so assigning an equal string does not dirty the
				// entity.
				if (entityData.Propiedad == value) return;
			
				OnColumnChanging(PropiedadRecetaColumn.Propiedad, entityData.Propiedad);
				entityData.Propiedad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.Propiedad, entityData.Propiedad);
				OnPropertyChanged("Propiedad");
			}
		}
		
		/// <summary>
		/// Gets or sets the DescripcionPropiedad property. This type is VarChar and is mapped to the 'DescripcionPropiedad' column.
		///
		/// null[No description found]<br/>
		///<br/>
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionPropiedad
		{
			get
			{
				return entityData.DescripcionPropiedad;
				}
			set
			{
				
				if (entityData.DescripcionPropiedad == value) return;
			
				OnColumnChanging(PropiedadRecetaColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				entityData.DescripcionPropiedad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				OnPropertyChanged("DescripcionPropiedad");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdSysAxType property. This type is Int and is mapped to the 'idSysAxType' column.
		///
		/// null[No description found]<br/>
		///<br/>
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdSysAxType
		{
			get
			{
				return entityData.IdSysAxType;
				}
			set
			{
				
				if (entityData.IdSysAxType == value) return;
			
				OnColumnChanging(PropiedadRecetaColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}
		
		/// <summary>
		/// Gets or sets the ValorMaximo property. This type is VarChar and is mapped to the 'ValorMaximo' column.
		///
		/// null[No description found]<br/>
		///<br/>
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ValorMaximo
		{
			get
			{
				return entityData.ValorMaximo;
				}
			set
			{
				
				if (entityData.ValorMaximo == value) return;
			
				OnColumnChanging(PropiedadRecetaColumn.ValorMaximo, entityData.ValorMaximo);
				entityData.ValorMaximo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.ValorMaximo, entityData.ValorMaximo);
				OnPropertyChanged("ValorMaximo");
			}
		}
		
		/// <summary>
		/// Gets or sets the ValorMinimo property. This type is VarChar and is mapped to the 'ValorMinimo' column.
		///
		/// null[No description found]<br/>
		///<br/>
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ValorMinimo
		{
			get
			{
				return entityData.ValorMinimo;
				}
			set
			{
				
				if (entityData.ValorMinimo == value) return;
			
				OnColumnChanging(PropiedadRecetaColumn.ValorMinimo, entityData.ValorMinimo);
				entityData.ValorMinimo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadRecetaColumn.ValorMinimo, entityData.ValorMinimo);
				OnPropertyChanged("ValorMinimo");
			}
		}
		
		/// <summary>
		/// SysAxType entity related to this PropiedadReceta
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual AxType IdSysAxTypeSource
		{
			get
			{
				return entityData.IdSysAxTypeSource;
			}
			set
			{
				 entityData.IdSysAxTypeSource = value;
			}
			}
		/// <summary>
		/// Represents the one-to-many collection ParametroRecetaCollection related to this PropiedadReceta
		/// </summary>
		/// <value></value>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroReceta> ParametroRecetaCollection
		{
			get
			{
				return entityData.ParametroRecetaCollection;
			}
			set
			{
				entityData.ParametroRecetaCollection = value;
			}
		}

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "PropiedadReceta"; }
		}

		/// <summary>
		/// The column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdPropiedadReceta", "Propiedad", "DescripcionPropiedad", "IdSysAxType", "ValorMaximo", "ValorMinimo"};
			}
		}
		#endregion

		#region Validation
		
		/// <summary>
		/// Event that is called when validation rules are applied.
		/// Subscribe to this event to override the default validation rules
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
        /// Method called by business entity classes where custom validation rules are applied
        /// </summary>
		protected override void AddValidationRules()
		{
			// Limits match the column sizes: Propiedad must be non-null and at most 150
			// characters, the description at most 255, the min and max at most 4000.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Propiedad", "Propiedad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Propiedad", "Propiedad", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionPropiedad", "Descripcion Propiedad", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMaximo", "Valor Maximo", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMinimo", "Valor Minimo", 4000));
		
		// Handlers run after the default rules, so they can add to them.
		if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Copy methods

		/// <summary>
		/// Returns a Typed <see cref="Obvobex.Altrix.Model.PropiedadReceta">PropiedadReceta</see> entity
		/// </summary>
		protected virtual PropiedadReceta Copy( IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			PropiedadReceta copy = new PropiedadReceta();
			// Registered before the related objects are copied, so a cycle that leads back here
			// reuses this copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events stay off while the copy is filled, so its setters do not notify handlers.
			copy.SuppressEntityEvents = true;
			copy.IdPropiedadReceta = IdPropiedadReceta;
			copy.OriginalIdPropiedadReceta = OriginalIdPropiedadReceta;
			copy.Propiedad = this.Propiedad;
			copy.DescripcionPropiedad = this.DescripcionPropiedad;
			copy.IdSysAxType = this.IdSysAxType;
			copy.ValorMaximo = this.ValorMaximo;
			copy.ValorMinimo = this.ValorMinimo;
			if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
				copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
			else
				copy.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				
			// Copy any Custom Fields
			foreach(DictionaryEntry de in this.CustomFields)
			{
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			}
			copy.ParametroRecetaCollection = (TList<ParametroReceta>) MakeCopyOf( this.ParametroRecetaCollection, existingCopies);
			// Set last because the setters above move an Unchanged copy to Changed; this restores
			// the source state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a Typed <see cref="Obvobex.Altrix.Model.PropiedadReceta">PropiedadReceta</see> entity
		/// </summary>
		public virtual PropiedadReceta Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		#endregion
				
		#region ICloneableEx Members

		/// <summary>
		/// Called by EntityHelpers.Copy() to perform explicit copy/deep
		/// copies.  Classes that inherit this class will need
		/// to override this method.
		/// </summary>
		/// <param name="existingCopies">Tracks what instances have been copied by EntityHelpers.Copy()</param>
		/// <returns></returns>
		public object Clone( IDictionary existingCopies)
		{	
			return this.Copy(existingCopies);
		}
		#endregion

	    #region MememberWiseClone

		/// <summary> Creates a new object that is a copy of the current instance.
		/// This method does not support circular references.
		/// </summary>		
		/// <returns>	A new object that is a copy of this instance. </returns>
		public static object MakeCopyOf(object x)
		{
			// Null returns null; an object that is not ICloneable throws NotSupportedException.
			if (x == null)
				return null;
					
			else if( x as ICloneable != null )
			{	// use clone
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException ("Object Does Not Implement the ICloneable Interface."); 			
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the copy map is passed on; plain ICloneable loses cycle tracking
		/// for that branch.
		/// </summary>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if (x == null)
				return null;
			
			else if( x as ICloneableEx != null )
			{	
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if( x as ICloneable != null )
			{	// use clone
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException ("Object Does Not Implement the ICloneable or IClonableEx Interface."); 			
		}
		#endregion MememberWiseClone
		#endregion
		
		#region DeepCopy
		/// <summary>
		/// Returns a Typed <see cref="Obvobex.Altrix.Model.PropiedadReceta">PropiedadReceta</see> entity, making a deep copy.
		/// The related items passed here must be part of an Entity Object Tree, generated by the
		/// DeepLoad method on the related entity.
		/// </summary> 
		/// <returns></returns>
		public virtual PropiedadReceta DeepCopy()
		{
			return EntityHelper.Clone<PropiedadReceta>(this as PropiedadReceta);
		}
		#endregion DeepCopy

		/// <summary>
		/// Discards all changes made to this entity since the last 
		///		AcceptChanges() was called.
		/// </summary>
		public override void CancelChanges()
		{
		    IEditableObject obj = this as IEditableObject;
			// Ends any open edit first, then rebuilds the data from the last accepted snapshot.
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PropiedadRecetaEntityData;
			}
			else
			{
				// Create a new instance of the struct
				entityData = new PropiedadRecetaEntityData();
			}
				
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Clear the original value dictionary
			this._originalData = null;
			
			// Copy the current values to a sturct, and store in the originals container
			_originalData = entityData.Clone() as PropiedadRecetaEntityData;
		}

		/// <summary>
		/// Counts the entity as changed if AcceptChanges has never been called, because
		/// _originalData is null.
		/// </summary>
		public bool IsPropertyChanged( PropiedadRecetaColumn column )
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case PropiedadRecetaColumn.IdPropiedadReceta:
					return entityData.IdPropiedadReceta != this._originalData.IdPropiedadReceta;
				case PropiedadRecetaColumn.Propiedad:
					return entityData.Propiedad != this._originalData.Propiedad;
				case PropiedadRecetaColumn.DescripcionPropiedad:
					return entityData.DescripcionPropiedad != this._originalData.DescripcionPropiedad;
				case PropiedadRecetaColumn.IdSysAxType:
					return entityData.IdSysAxType != this._originalData.IdSysAxType;
				case PropiedadRecetaColumn.ValorMaximo:
					return entityData.ValorMaximo != this._originalData.ValorMaximo;
				case PropiedadRecetaColumn.ValorMinimo:
					return entityData.ValorMinimo != this._originalData.ValorMinimo;
				default:
					return false;
			}
		}

		/// <summary>
		/// Verifies whether any data in this entity has changed.
		/// This function is called when deciding to save an entity to the
		/// database.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;

			// The || short-circuits, so the comparison stops at the first field that differs.
			result = result || (entityData.IdPropiedadReceta != this._originalData.IdPropiedadReceta);
			result = result || (entityData.Propiedad != this._originalData.Propiedad);
			result = result || (entityData.DescripcionPropiedad != this._originalData.DescripcionPropiedad);
			result = result || (entityData.IdSysAxType != this._originalData.IdSysAxType);
			result = result || (entityData.ValorMaximo != this._originalData.ValorMaximo);
			result = result || (entityData.ValorMinimo != this._originalData.ValorMinimo);
			return result;
		}

		///<summary>
		/// Gets a value indicating the current <see cref="Obvobex.Altrix.Model.EntityState">EntityState</see> of this Entity Instance.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets a reference to the parent collection to which this instance belongs.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<PropiedadReceta>; }
		}
		
		/// <summary>
		/// Gets the Original Entity this entity was copied from.
		/// This is only used with Composite Unique Indexes, so that we can take another copy of data and compare
		/// if anything was changed.
		/// </summary>
		/// <returns>PropiedadReceta</returns>
		public PropiedadReceta GetOriginalEntity()
		{
			if (_originalData != null)
				return PropiedadRecetaBase.CreatePropiedadReceta(_originalData.IdPropiedadReceta, _originalData.Propiedad, _originalData.DescripcionPropiedad, _originalData.IdSysAxType, _originalData.ValorMaximo, _originalData.ValorMinimo);
			else
				return (PropiedadReceta) this.Clone();
			
		}
		
		#region Comparison methods

		/// <summary>
		/// Compares two <see cref="PropiedadReceta"/> instances for equality.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns></returns>		
		public override bool Equals(object Object1)
		{
			// Any PropiedadRecetaBase compares by field values; DBNull and other types are never
			// equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PropiedadRecetaBase)
				return PropiedadRecetaBase.ValueEquals(this, (PropiedadRecetaBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Get the Hash Code by XOR'ing all the HashCodes for each value property.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// A null Propiedad hashes like an empty string. Equal values give
			// equal hashes, but the hash changes when a field is edited.
			return IdPropiedadReceta.GetHashCode() ^
					((Propiedad == null) ? String.Empty : Propiedad.ToString()).GetHashCode() ^
					((DescripcionPropiedad == null) ? String.Empty : DescripcionPropiedad.ToString()).GetHashCode() ^
					IdSysAxType.GetHashCode() ^
					((ValorMaximo == null) ? String.Empty : ValorMaximo.ToString()).GetHashCode() ^
					((ValorMinimo == null) ? String.Empty : ValorMinimo.ToString()).GetHashCode();
			
			
		}
		
		///<summary>
		/// Compares the current instance with another object of the same type.
		///</summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns></returns>		
		public virtual bool Equals(PropiedadRecetaBase toObject)
		{
			if (toObject == null)
				return false;
			
			return PropiedadRecetaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two <see cref="PropiedadReceta"/> instances for equality.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns></returns>	
		public static bool ValueEquals(PropiedadRecetaBase Object1, PropiedadRecetaBase Object2)
		{
			//Both null, they are equal
			if(Object1 == null && Object2 == null)
				return true;
			
			//One is null the other not, they are not equals
			else if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
			
			// Every field is checked even after a difference is found; the result is the same as
			// stopping early.
			bool equal = true;
			
			
			if (Object1.IdPropiedadReceta != Object2.IdPropiedadReceta)
				equal = false;
				
			if (Object1.Propiedad != Object2.Propiedad)
				equal = false;
				
			//IsNullable & CSharpName (String, DateTime etc.)
			if (Object1.DescripcionPropiedad != null && Object2.DescripcionPropiedad != null)
			{
				if (Object1.DescripcionPropiedad != Object2.DescripcionPropiedad)
					equal = false;
			}
			else if ((Object1.DescripcionPropiedad != null && Object2.DescripcionPropiedad == null) || (Object1.DescripcionPropiedad == null && Object2.DescripcionPropiedad != null))
			{
				equal = false;
			}
				
			if (Object1.IdSysAxType != Object2.IdSysAxType)
				equal = false;
				
			//IsNullable & CSharpName (String, DateTime etc.)
			if (Object1.ValorMaximo != null && Object2.ValorMaximo != null)
			{
				if (Object1.ValorMaximo != Object2.ValorMaximo)
					equal = false;
			}
			else if ((Object1.ValorMaximo != null && Object2.ValorMaximo == null) || (Object1.ValorMaximo == null && Object2.ValorMaximo != null))
			{
				equal = false;
			}
				
			//IsNullable & CSharpName (String, DateTime etc.)
			if (Object1.ValorMinimo != null && Object2.ValorMinimo != null)
			{
				if (Object1.ValorMinimo != Object2.ValorMinimo)
					equal = false;
			}
			else if ((Object1.ValorMinimo != null && Object2.ValorMinimo == null) || (Object1.ValorMinimo == null && Object2.ValorMinimo != null))
			{
				equal = false;
			}
				
			return equal;
		}
		#endregion

		#region IComparable Members
		/// <summary>
		/// Comparison of PropiedadReceta instances is not supported.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Sorting must use PropiedadRecetaComparer; default comparison always throws.
			throw new NotSupportedException();
		}
		
		#endregion

		#region IComponent Members
		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		/// <value></value>
		[field:NonSerialized]
		public event EventHandler Disposed;
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs application-specific tasks associated with freeing, 
		/// releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Detached first so the disposed entity is not left referenced from its collection.
			this.parentCollection = null;
	
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
        /// Performs application-specific tasks associated with freeing,  
        /// releasing, or resetting unmanaged resources. Can take the follow value:
		///		disposing = true to release both managed and unmanaged resources; 
		///		false to release only unmanaged resources.
        /// </summary>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}			
		}
		#endregion

		#region IEntityId<PropiedadRecetaKey> Members
		
		/// <summary>
		/// Get/set the Id of this object.
		/// </summary>
		[XmlIgnore]
		public virtual PropiedadRecetaKey EntityId
		{
			get
			{
				// Created on first read; the key's constructor reads the id from this entity.
				if(_entityId == null)
				{
					_entityId = new PropiedadRecetaKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null) 
				{
					// The key is pointed back at this entity, so setting the key's id also updates
					// IdPropiedadReceta.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private PropiedadRecetaKey _entityId;
		#endregion
		
		#region IPersistent Members

		/// <summary>
		/// The unique key assigned to this entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at that time, e.g. id 7 gives "PropiedadReceta|7"; it
				// does not follow later id changes.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("PropiedadReceta")
					.Append("|").Append( IdPropiedadReceta.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset this way.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion IPersistent Members
		
		/// <summary>
		/// Returns a String that represents the current entity properties.
		/// </summary>
		/// <returns>A string that represents the current entity properties.</returns>
		public override string ToString()
		{
			// {7} is the runtime type name and {6} the newline, so each field goes on its own line
			// under the type name.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- IdPropiedadReceta: {0}{6}- Propiedad: {1}{6}- DescripcionPropiedad: {2}{6}- IdSysAxType: {3}{6}- ValorMaximo: {4}{6}- ValorMinimo: {5}{6}",
				IdPropiedadReceta,
				Propiedad,
				(DescripcionPropiedad == null) ? String.Empty : DescripcionPropiedad.ToString(),
				IdSysAxType,
				(ValorMaximo == null) ? String.Empty : ValorMaximo.ToString(),
				(ValorMinimo == null) ? String.Empty : ValorMinimo.ToString(),
				System.Environment.NewLine, this.GetType());
		}
		
		/// <summary>
		/// use for not null column only
		/// Called by the onDirtyColumnChanged delegate of PropiedadRecetaColumn for those not null columns
		/// Raise the On_ColumnName_Changing event for this entity
		/// </summary>
		public virtual void OnColumnChanging(PropiedadRecetaColumn column)
		{
			// Event args carry a null value when this overload is used.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called by the onDirtyColumnChanged delegate of PropiedadRecetaColumn for those not null columns
		/// Raise the On_ColumnName_Changed event for this entity
		/// </summary>
		public virtual void OnColumnChanged(PropiedadRecetaColumn column)
		{
			OnColumnChanged(column, null);

		}
		/// <summary>
		///	Gets a copy of the original key columns for this entity
		/// </summary>
		[Browsable(false)]
		public PropiedadRecetaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Determines if this is a default instance of the <see cref="PropiedadReceta" />.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	} // End Entity Class
	#endregion
} // End Namespace
