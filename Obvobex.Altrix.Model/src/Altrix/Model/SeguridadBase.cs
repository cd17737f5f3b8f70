#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
	
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This class is the base class for any <see cref="Seguridad"/> that doesn't 
	///  use the Data Logic Tier to fill all it's properties.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class SeguridadBase 
		: EntityBase
		, ISeguridad
		, IEntityId< SeguridadKey >
		, System.ICloneable
		, ICloneableEx
		, IEditableObject
		, System.ComponentModel.IComponent
		, INotifyPropertyChanged
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the SeguridadBase class.
		///</summary>
		public SeguridadBase()
		{
			// A new entity starts in the Added state, which SeguridadEntityData sets as its
			// default.
			entityData = new SeguridadEntityData();
			
			
			
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the SeguridadBase class.
		///</summary>
		public SeguridadBase(System.Int32 _tipoObjeto, System.Int64 _idObjeto, System.Int64 _idTarget, System.Nullable<System.Int32> _token, System.String _filtro, System.Int32 _orden, System.String _filtroRegistro)
		{
			entityData = new SeguridadEntityData();
			backupData = null;
			
				// These assignments go through the setters, so they fill EntityId and raise column
				// events on a brand-new entity.
				this.TipoObjeto = _tipoObjeto;
			
				this.IdObjeto = _idObjeto;
			
				this.IdTarget = _idTarget;
			
				this.Token = _token;
			
				this.Filtro = _filtro;
			
				this.Orden = _orden;
			
				this.FiltroRegistro = _filtroRegistro;
			
		}

		///<summary>
		/// Creates a new <see cref="Seguridad"/> instance.
		///</summary>
		///<returns>An instance of the Entity class.<seealso cref="Obvobex.Zennolin.Model.Seguridad"/>.</returns>
		public static Seguridad CreateSeguridad(System.Int32 _tipoObjeto, System.Int64 _idObjeto, System.Int64 _idTarget, System.Nullable<System.Int32> _token, System.String _filtro, System.Int32 _orden, System.String _filtroRegistro)
		{
			// The factory also goes through the property setters, and the result is still in the
			// Added state.
			Seguridad newSeguridad = new Seguridad();
			
			newSeguridad.TipoObjeto = _tipoObjeto;
			
			newSeguridad.IdObjeto = _idObjeto;
			
			newSeguridad.IdTarget = _idTarget;
			
			newSeguridad.Token = _token;
			
			newSeguridad.Filtro = _filtro;
			
			newSeguridad.Orden = _orden;
			
			newSeguridad.FiltroRegistro = _filtroRegistro;
			
			return newSeguridad;
		}
		
		#endregion Constructors
	
		#region Properties	
	
			#region TipoObjeto

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int32 TipoObjeto
			{
				get { return entityData.TipoObjeto; }
				set
				{
					// Assigning the current value returns early, so no events are raised and the
					// state is not changed.
					if (entityData.TipoObjeto == value) return;																																		
																																			
					// The Changing event receives the old value, and the Changed event further
					// down receives the new one.
					OnColumnChanging(SeguridadColumn.TipoObjeto, entityData.TipoObjeto);										
					entityData.TipoObjeto = value;	
					// TipoObjeto, IdObjeto and IdTarget are also written into EntityId, because
					// together they form the key; the other columns are not part of it.
					EntityId.TipoObjeto = value;
					
					// Added and Deleted are left as they are; only an Unchanged entity becomes
					// Changed.
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.TipoObjeto, entityData.TipoObjeto);
					OnPropertyChanged("TipoObjeto");
				}
			}	
			/////<summary>
			/// This can be serialized manually.
			///</summary>
			[Browsable(false)]
			public virtual System.Int32 OriginalTipoObjeto
			{
				get { return entityData.OriginalTipoObjeto; }
				set { entityData.OriginalTipoObjeto = value; }
			}
			#endregion TipoObjeto


			#region IdObjeto

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64 IdObjeto
			{
				get { return entityData.IdObjeto; }
				set
				{
					if (entityData.IdObjeto == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.IdObjeto, entityData.IdObjeto);										
					entityData.IdObjeto = value;	
					EntityId.IdObjeto = value;
					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.IdObjeto, entityData.IdObjeto);
					OnPropertyChanged("IdObjeto");
				}
			}	
			/////<summary>
			/// This can be serialized manually.
			///</summary>
			[Browsable(false)]
			public virtual System.Int64 OriginalIdObjeto
			{
				get { return entityData.OriginalIdObjeto; }
				set { entityData.OriginalIdObjeto = value; }
			}
			#endregion IdObjeto


			#region IdTarget

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int64 IdTarget
			{
				get { return entityData.IdTarget; }
				set
				{
					if (entityData.IdTarget == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.IdTarget, entityData.IdTarget);										
					entityData.IdTarget = value;	
					EntityId.IdTarget = value;
					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.IdTarget, entityData.IdTarget);
					OnPropertyChanged("IdTarget");
				}
			}	
			/////<summary>
			/// This can be serialized manually.
			///</summary>
			[Browsable(false)]
			public virtual System.Int64 OriginalIdTarget
			{
				get { return entityData.OriginalIdTarget; }
				set { entityData.OriginalIdTarget = value; }
			}
			#endregion IdTarget


			#region Token

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Nullable<System.Int32> Token
			{
				get { return entityData.Token; }
				set
				{
					// Two nulls compare equal as Nullable values, so assigning null to a null
					// Token does nothing.
					if (entityData.Token == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.Token, entityData.Token);										
					entityData.Token = value;	

					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.Token, entityData.Token);
					OnPropertyChanged("Token");
				}
			}	
			#endregion Token


			#region Filtro

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String Filtro
			{
				get { return entityData.Filtro; }
				set
				{
					// String equality here is by value, so assigning an equal string raises no
					// events.
					if (entityData.Filtro == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.Filtro, entityData.Filtro);										
					entityData.Filtro = value;	

					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.Filtro, entityData.Filtro);
					OnPropertyChanged("Filtro");
				}
			}	
			#endregion Filtro


			#region Orden

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.Int32 Orden
			{
				get { return entityData.Orden; }
				set
				{
					if (entityData.Orden == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.Orden, entityData.Orden);										
					entityData.Orden = value;	

					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.Orden, entityData.Orden);
					OnPropertyChanged("Orden");
				}
			}	
			#endregion Orden


			#region FiltroRegistro

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[DescriptionAttribute("")]
			[Bindable(BindableSupport.Yes)]
			public virtual System.String FiltroRegistro
			{
				get { return entityData.FiltroRegistro; }
				set
				{
					if (entityData.FiltroRegistro == value) return;																																		
																																			
					OnColumnChanging(SeguridadColumn.FiltroRegistro, entityData.FiltroRegistro);										
					entityData.FiltroRegistro = value;	

					
					if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(SeguridadColumn.FiltroRegistro, entityData.FiltroRegistro);
					OnPropertyChanged("FiltroRegistro");
				}
			}	
			#endregion FiltroRegistro

			#endregion 

			#region Source Foreign Key Property

			#endregion
	
			#region Children Collections
			#endregion
			
		
		#region Data Properties

		/// <summary>
		/// Holds the entity's data.
		/// </summary>
		/// <remarks>This can be serialized manually.</remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SeguridadEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			public System.Int32 TipoObjeto;
			public System.Int32 OriginalTipoObjeto;
			public System.Int64 IdObjeto;
			public System.Int64 OriginalIdObjeto;
			public System.Int64 IdTarget;
			public System.Int64 OriginalIdTarget;

			#region ICloneable Members
			
			///<summary>
			/// Creates a new <see cref="SeguridadEntityData"/> instance.
			///</summary>
			public object Clone()
			{
				// The clone is field by field; the two strings are shared by reference, which is
				// fine because strings are immutable.
				SeguridadEntityData _tmp = new SeguridadEntityData();
				
				_tmp.TipoObjeto = this.TipoObjeto;
				_tmp.OriginalTipoObjeto = this.OriginalTipoObjeto;
				_tmp.IdObjeto = this.IdObjeto;
				_tmp.OriginalIdObjeto = this.OriginalIdObjeto;
				_tmp.IdTarget = this.IdTarget;
				_tmp.OriginalIdTarget = this.OriginalIdTarget;
				_tmp.Token = this.Token;
				_tmp.Filtro = this.Filtro;
				_tmp.Orden = this.Orden;
				_tmp.FiltroRegistro = this.FiltroRegistro;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			///<summary>
			/// Creates a new <see cref="SeguridadEntityData"/> instance.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is not used beyond this point; the copy is the same as Clone().
				if (existingCopies == null) existingCopies = new Hashtable();
				
				SeguridadEntityData _tmp = new SeguridadEntityData();
				
				_tmp.TipoObjeto = this.TipoObjeto;
				_tmp.OriginalTipoObjeto = this.OriginalTipoObjeto;
				_tmp.IdObjeto = this.IdObjeto;
				_tmp.OriginalIdObjeto = this.OriginalIdObjeto;
				_tmp.IdTarget = this.IdTarget;
				_tmp.OriginalIdTarget = this.OriginalIdTarget;
				_tmp.Token = this.Token;
				_tmp.Filtro = this.Filtro;
				_tmp.Orden = this.Orden;
				_tmp.FiltroRegistro = this.FiltroRegistro;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion
			
			
			/// <summary>
			/// Data created fresh, including by CancelChanges when there is no original data,
			/// starts out as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			///<summary>
			/// This can be serialized manually.
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			public System.Nullable<System.Int32> Token = null;
			
			public System.String Filtro = null;
			
			public System.Int32 Orden = 0;
			
			public System.String FiltroRegistro = null;
		}
		
		///<summary>
		/// Encapsulates the entity data so it can be quickly cloned.
		///</summary>
		private SeguridadEntityData entityData;

		///<summary>
		/// Contains the original data, returned by the database.
		/// This is stored only when the row is loaded or updated.
		///</summary>
		private SeguridadEntityData _originalData;

		///<summary>
		/// Contains data that is backed up when editing begins.
		///</summary>
		private SeguridadEntityData backupData;

		///<summary>
		/// A string, used in tracking the entity in the EntityManager
		/// </summary>
		private string entityTrackingKey;

		///<summary>
		/// Holds a reference to a collection that this entity is a child member of.
		///</summary>
		///
		[NonSerialized]
		private TList<Seguridad> parentCollection;

		///<summary>
		/// Indicates whether an edit transaction is in progress.
		///</summary>
		private bool inTxn = false;

		///<summary>
		/// Provides access to the data for <see cref="CancelEdit"/> 
		/// operations for this instance.
		///</summary>
		/// <remarks>This can be serialized manually.</remarks>
		[Browsable(false)]
		public SeguridadEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion Data Properties

		#region Source Foreign Key
		#endregion

		#region Custom Properties

		/// <summary>
		/// This can be serialized manually.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region EntityKey Member

		/// <summary>
		/// This accesses the EntityId without the need to call it explicitly
		/// </summary>
		[XmlIgnore]
		public virtual SeguridadKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity, so the setters above
				// always have a key to update.
				if (_entityId == null)
				{
					_entityId = new SeguridadKey(this);
				}

				return _entityId;
			}

			set
			{
				// An assigned key is attached to this entity, so later key changes flow back into
				// its properties.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}

		#endregion

		#region Methods

		///<summary>
		/// Determines whether this instance equals another Seguridad instance.
		///</summary>
		///<param name="toObject">The Seguridad instance to compare to.</param>
		///<returns>True if both objects are equal, otherwise false.</returns>
		public virtual bool Equals(SeguridadBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Determines whether two SeguridadBase instances are equal by comparing their values.
		///</summary>
		///<param name="Object1">The first SeguridadBase object to compare.</param>
		///<param name="Object2">The second SeguridadBase object to compare.</param>
		public static bool ValueEquals(SeguridadBase Object1, SeguridadBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one argument is null, so the two cannot be equal.
			if ((Object1 == null) ^ (Object2 == null)) return false;
			// Every column is checked without stopping early, and all seven columns must match for
			// the result to be true.
			bool Equal = true;
			if (!(Object1.TipoObjeto == Object2.TipoObjeto)) Equal = false;			
			if (!(Object1.IdObjeto == Object2.IdObjeto)) Equal = false;			
			if (!(Object1.IdTarget == Object2.IdTarget)) Equal = false;			
			// Token, Filtro and FiltroRegistro are equal when both sides are null, or when both
			// have the same value; only one side null means not equal.
			if (Object1.Token.HasValue&&Object2.Token.HasValue)
			{
				if (!(Object1.Token    == Object2.Token)) Equal=false;
			}
			else if (!Object1.Token.HasValue ^ !Object2.Token.HasValue) 
			{
				Equal=false;
			}

			if ((Object1.Filtro != null)&&(Object2.Filtro != null))
			{ 
				if (!(Object1.Filtro == Object2.Filtro)) Equal = false;
			}
			else if ((Object1.Filtro == null) ^ (Object2.Filtro == null))
			{
				Equal=false;
			}

			if (!(Object1.Orden == Object2.Orden)) Equal = false;			

			if ((Object1.FiltroRegistro != null)&&(Object2.FiltroRegistro != null))
			{ 
				if (!(Object1.FiltroRegistro == Object2.FiltroRegistro)) Equal = false;
			}
			else if ((Object1.FiltroRegistro == null) ^ (Object2.FiltroRegistro == null))
			{
				Equal=false;
			}

			return Equal;
		}
		#endregion Methods

		#region ICloneable Members
		
		/// <summary>
		/// Creates a deep copy of the current Entity object.
		/// </summary>
		/// <returns>A cloned Entity object.</returns>
		protected virtual Seguridad Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Seguridad _tmp = new Seguridad();
			// The source is registered before its fields are copied, so a graph that leads back to
			// this entity reuses this copy.
			if( ! (existingCopies.Contains(this)))
				existingCopies.Add(this, _tmp);

			// Events are suppressed while copying, so the setters do not notify listeners or a
			// parent collection.
			_tmp.SuppressEntityEvents = true;
			
			_tmp.TipoObjeto = this.TipoObjeto;
			_tmp.OriginalTipoObjeto = this.OriginalTipoObjeto;
			_tmp.IdObjeto = this.IdObjeto;
			_tmp.OriginalIdObjeto = this.OriginalIdObjeto;
			_tmp.IdTarget = this.IdTarget;
			_tmp.OriginalIdTarget = this.OriginalIdTarget;
			_tmp.Token = this.Token;
			_tmp.Filtro = this.Filtro;
			_tmp.Orden = this.Orden;
			_tmp.FiltroRegistro = this.FiltroRegistro;

			// Custom fields are copied by name onto the new entity.
			foreach(DictionaryEntry obj in this.CustomFields)
				_tmp.SetPropertyValue(obj.Key.ToString(), obj.Value);

			// The state is set last, because the setters above would otherwise leave the copy as
			// Added or Changed.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		/// Creates a deep copy of the current Entity object.
		/// </summary>
		/// <returns>A cloned Entity object.</returns>
		public virtual Seguridad Copy()
		{
			return this.Copy(null);		
		}

		///<summary>
		///</summary>
		public System.Object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		///</summary>
		public System.Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a shallow copy of the Object.
		/// </summary>
		/// <param name="x">The Object to be copied.</param>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;
			else if ( x is ICloneable )
			{
				// This gives whatever copy depth the object's own Clone produces.
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		///<summary>
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;
			else if ( x is ICloneableEx )
			{
				// The ICloneableEx form is preferred so that shared references keep being tracked
				// through existingCopies.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if ( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Creates a new <see cref="Seguridad"/> instance.
		/// </summary>
		/// <returns>An instance of the Entity class.<seealso cref="Obvobex.Zennolin.Model.Seguridad"/>.</returns>
		public virtual Seguridad DeepCopy()
		{
			return EntityHelper.Clone<Seguridad>(this as Seguridad);
		}
		
		#endregion ICloneable Members

		#region Comparison Methods

		///<summary>
		/// Determines whether this instance equals another Seguridad instance.
		///</summary>
		///<param name="Object1">The Seguridad instance to compare to.</param>
		///<returns>True if both objects are equal, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare unequal, and so does null.
			if (Object1 != null 
				&& Object1 != System.DBNull.Value 
				&& Object1 is SeguridadBase)
				return ValueEquals(this, (SeguridadBase)Object1);
			else return false;
		}

		///<summary>
		/// Returns the hashcode for the Entity.
		///</summary>
		///<returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// The hash covers the same seven columns as ValueEquals, with a null Token or null
			// string hashed as the empty string.
			return (
				TipoObjeto.GetHashCode()
				 ^ IdObjeto.GetHashCode()
				 ^ IdTarget.GetHashCode()
				 ^ (Token.HasValue ? Token.ToString() : String.Empty).GetHashCode()
				 ^ (Filtro == null ? String.Empty : Filtro.ToString()).GetHashCode()
				 ^ Orden.GetHashCode()
				 ^ (FiltroRegistro == null ? String.Empty : FiltroRegistro.ToString()).GetHashCode());
		}

		#endregion

		#region EntityState members

		///<summary>
		/// This sets the value for the entity's state.
		///</summary>
		/// <remarks>This can be serialized manually.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		///<summary>
		/// This accesses the EntityState without the need to call it explicitly
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once from the three key columns and cached; later
				// changes to those columns do not rebuild it.
				if( (object)entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Seguridad")
					.Append("|").Append( TipoObjeto.ToString() )
					.Append("|").Append( IdObjeto.ToString() )
					.Append("|").Append( IdTarget.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so a key that has been set stays in place.
				if((object)value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region Validation
		
		///<summary>
		/// Occurs after the validation rules have been added.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;

		protected override void AddValidationRules()
		{
			// Both filter strings are limited to 1024 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Filtro", "Filtro", (1024)));			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FiltroRegistro", "Filtro Registro", (1024)));

			// Listeners can add further rules once the built-in rules are in place.
			if(null != AfterAddValidationRules)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}		

		#endregion
		
		#region ToString Method
		
		///<summary>
		/// Converts the value of this instance to its equivalent string representation
		///</summary>
		///<returns>String text</returns>
		public override string ToString()
		{
			// Placeholder {7} is the newline and {8} is the type name, so the output begins with
			// the runtime type and puts one column on each line.
			return string.Format(CultureInfo.InvariantCulture, "{8}{7}- TipoObjeto: {0}{7}- IdObjeto: {1}{7}- IdTarget: {2}{7}- Token: {3}{7}- Filtro: {4}{7}- Orden: {5}{7}- FiltroRegistro: {6}{7}", TipoObjeto, IdObjeto, IdTarget, (Token.HasValue ? Token.ToString() : String.Empty), (Filtro == null ? String.Empty : Filtro.ToString()), Orden, (FiltroRegistro == null ? String.Empty : FiltroRegistro.ToString()), Environment.NewLine, GetType());
		}
		
		#endregion

		#region IEditableObject members

		///<summary>
		/// Delegate for handling the CancelAddNew event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		///<summary>
		/// Occurs when a user cancels the new row transaction
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		///<summary>
		/// Raises the CancelAddNew event
		///</summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The handler is read into a local, so a listener removed between the check and
				// the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		///<summary>
		/// Begins an edit on an object.
		///</summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit rolls back to the start
			// of the outermost edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as SeguridadEntityData;
				this.inTxn = true;
			}
		}

		///<summary>
		/// Discards changes since the last <see cref="EditableObject.BeginEdit"/> call.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup object itself is restored, not a copy of it, and no column events are
				// raised.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Seguridad)this);
				}
			}
		}

		///<summary>
		/// Pushes changes since the last <see cref="EditableObject.BeginEdit"/> or
		/// <see cref="EditableObject.IBindingList.AddNew"/> call into the underlying object.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// The state changes only when the entity is dirty; a new binding row becomes
				// Added.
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
				
				// The flag is cleared even when nothing changed, so a later CancelEdit will not
				// remove the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		#region Collection Member

		/// <summary>
		/// Parent Collection pointer
		/// This is used in the EntityList Add method and the 
		/// Seguridad constructor and indicates which collection the 
		/// item has been added to.
		/// </summary>
		/// <remarks>This can be serialized manually.</remarks>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Anything that is not a TList<Seguridad> is stored as null.
				this.parentCollection = value as TList<Seguridad>;
			}
		}

		/// <summary>
		/// If entity is in a collection, notify the collection that its entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside an edit the collection is not notified for each column change.
			if (!SuppressEntityEvents && (!inTxn) && (this.parentCollection != null))
			{
				this.parentCollection.EntityChanged(this as Seguridad);
			}
		}

		#endregion
		
		#region Validation Helper Methods
		#endregion

		#region IComponent Members

		///<summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.IComponent.Dispose()
		///</summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		///<summary>
		/// Disposes the virtual void
		///</summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Dispose members method
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (Disposed != null) 
					Disposed(this, System.EventArgs.Empty);
			}
		}

		///<summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> of the component.
		///</summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
		
		#region  Entity Events

		///<summary>
		/// Occurs when a new column value is set.
		///</summary>
		[field:NonSerialized]
		public event SeguridadEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs after a column value is changed.
		///</summary>
		[field:NonSerialized]
		public event SeguridadEventHandler ColumnChanged;

		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event of the specified <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> column.
		///</summary>
		///<param name="column">A <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> value representing the column.</param>
		public virtual void OnColumnChanging(SeguridadColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event of the specified <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> column.
		///</summary>
		///<param name="column">A <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> value representing the column.</param>
		public virtual void OnColumnChanged(SeguridadColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event of the specified <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> column.
		///</summary>
		///<param name="column">A <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> value representing the column.</param>
		///<param name="value">The new value the column is being set to.</param>
		public virtual void OnColumnChanging(SeguridadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{					
				SeguridadEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new SeguridadEventArgs(column, value));
				}	
			}
		}
			
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event of the specified <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> column.
		///</summary>
		///<param name="column">A <see cref="Obvobex.Zennolin.Model.SeguridadColumn"/> value representing the column.</param>
		///<param name="value">The column's new value.</param>
		public virtual void OnColumnChanged(SeguridadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{					
				SeguridadEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new SeguridadEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged listeners have
				// run.
				OnEntityChanged();
			}
		}


		#endregion
	
		#region Misc

		private System.ComponentModel.ISite _site = null;			

		///<summary>
		/// Cancels the pending edit and restores the entity data to its original values.
		///</summary>
		public override void CancelChanges()
		{	
			// Any open edit is ended first, so its backup cannot later overwrite the data restored
			// below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();			
			this.entityData = null;

			if (this._originalData != null)
			{
				this.entityData = _originalData.Clone() as SeguridadEntityData;
			}
			else { this.entityData = new SeguridadEntityData(); }
		}

		///Accepts modifications made to entity.
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;			
			// The snapshot is a copy, so later edits do not change what IsPropertyChanged compares
			// against.
			this._originalData = this.entityData.Clone() as SeguridadEntityData;
		}
		
		
		///<summary>
		/// Determine whether a specific property has changed.
		///</summary>
		public bool IsPropertyChanged(SeguridadColumn column)
		{
			if (_originalData == null) return true;
			switch(column)
			{
				case SeguridadColumn.TipoObjeto:
					// These comparisons read _originalData, which is set only by AcceptChanges;
					// before that it is null and the entity counts as changed.
					return entityData.TipoObjeto != _originalData.TipoObjeto;
				case SeguridadColumn.IdObjeto:
					return entityData.IdObjeto != _originalData.IdObjeto;
				case SeguridadColumn.IdTarget:
					return entityData.IdTarget != _originalData.IdTarget;
				case SeguridadColumn.Token:
					return (entityData.Token == _originalData.Token) ? false : true;
				case SeguridadColumn.Filtro:
					return entityData.Filtro != _originalData.Filtro;
				case SeguridadColumn.Orden:
					return entityData.Orden != _originalData.Orden;
				case SeguridadColumn.FiltroRegistro:
					return entityData.FiltroRegistro != _originalData.FiltroRegistro;
				default:
					// A column not listed here reports no change.
					return false;
			}
		}
		
		///<summary>
		/// Determine whether any of the entity's properties have changed.
		///</summary>
		public bool HasDataChanged()
		{
			bool propertyChanged = false;
			if (_originalData == null) return true;
			// As in IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges.
			propertyChanged = propertyChanged || entityData.TipoObjeto != _originalData.TipoObjeto;
			propertyChanged = propertyChanged || entityData.IdObjeto != _originalData.IdObjeto;
			propertyChanged = propertyChanged || entityData.IdTarget != _originalData.IdTarget;
			propertyChanged = propertyChanged || (entityData.Token == _originalData.Token ? false : true);
			propertyChanged = propertyChanged || entityData.Filtro != _originalData.Filtro;
			propertyChanged = propertyChanged || entityData.Orden != _originalData.Orden;
			propertyChanged = propertyChanged || entityData.FiltroRegistro != _originalData.FiltroRegistro;
			return propertyChanged;
		}
		
		///<summary>
		/// Get the original entity before any changes are made.
		///</summary>
		///<returns>The original entity</returns>
		public Seguridad GetOriginalEntity()
		{
			// The original entity is built through the factory, so it starts in the Added state;
			// with no snapshot, a copy of the current entity is returned.
			if(this._originalData != null)
				return Seguridad.CreateSeguridad(this._originalData.TipoObjeto, this._originalData.IdObjeto, this._originalData.IdTarget, this._originalData.Token, this._originalData.Filtro, this._originalData.Orden, this._originalData.FiltroRegistro);
			else
				return (Seguridad)this.Clone();
		}

		#endregion

		#region Source Foreign Key Property
		#endregion
		
		#region IEntityId< SeguridadKey > Members
		
		/// <summary>
		/// A SeguridadKey that can be used
		/// as a key into a hash table.
		/// </summary>
		/// <value>Can be customized to return another class that implements 
		/// the IEntityKey Interface.</value>
		/// <remarks>This can be serialized manually.</remarks>
		private SeguridadKey _entityId;
		#endregion

		#region IEntity

		#region Construct table schema
		///<summary>
		/// Gets the name of the underlying database table that this
		/// entity maps to.
		///</summary>
		/// <value>The name of the underlying database table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Seguridad"; }
		}

		///<summary>
		/// Returns a string array of column names.
		///</summary>
		/// <value>The column names.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				// The order of these names follows the order of the constructor parameters.
				return new string[] { "TipoObjeto", "IdObjeto", "IdTarget", "Token", "Filtro", "Orden", "FiltroRegistro"};			
			}
		}
		#endregion
		#endregion
		#region Rules	
		#endregion
	}


	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events on the <see cref="Seguridad"/> object.
	///</summary>
	public class SeguridadEventArgs : System.EventArgs
	{
		private SeguridadColumn column;
		private object value;

		///<summary>
		/// Initializes a new instance of the SeguridadEventArgs class.
		///</summary>
		public SeguridadEventArgs(SeguridadColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initializes a new instance of the SeguridadEventArgs class.
		///</summary>
		public SeguridadEventArgs(SeguridadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// The SeguridadColumn that was modified, which has raised the event.
		///</summary>
		public SeguridadColumn Column
		{
			get { return this.column; }
		}

		///<summary>
		/// Gets the current value of the column.
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
