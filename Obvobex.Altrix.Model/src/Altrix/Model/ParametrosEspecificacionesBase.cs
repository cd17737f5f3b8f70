#region using directives

using System;
using System.Globalization;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///	This class is the base class for any <see cref="ParametrosEspecificaciones"/> implementation.
	/// </summary>
	/// <remarks>
	///	This is an abstract class and cannot be instantiated.<br/>
	///	Following the DeepCopy paradigm the inheriting classes have their 'Copy' methods of 
	/// the inheriting class call the 'Copy' method of the parent passing a hashtable.
	///	<para>
	/// The Copy(IDictionary) method is called only when a deeper (e.g. recursive) copy is required.<br/>
	///	The Copy() method is a wrapper for the Copy(IDictionary) method and should be used when a Deep copy is needed.
	///	</para>
	///	<para>
	/// Following the DeepCopy paradigms the Copy() and Copy(IDictionary) methods may behave differently 
	/// depending on the object on which it is called.
	///	</para>
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class ParametrosEspecificacionesBase : EntityBase, IParametrosEspecificaciones, IEntityId<ParametrosEspecificacionesKey>
	{
	
		#region Variable Declarations
	
		private ParametrosEspecificacionesEntityData entityData;
		private ParametrosEspecificacionesEntityData _originalData;
		private ParametrosEspecificacionesEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// The parent collection is not serialized, so a deserialized record starts with no parent
		/// and notifies nothing.
		/// </summary>
		[NonSerialized] 
		private TList<ParametrosEspecificaciones> parentCollection;
		private ParametrosEspecificacionesKey _entityId = null;
		#endregion
		
		#region Static Events
	
		/// <summary>
		/// This event fires after the validation rules have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
		/// <summary>
		/// Handlers are not serialized, so a deserialized record starts with no subscribers.
		/// </summary>
		[field: NonSerialized]
		/// <summary>
		///		Fires before any property of type <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones"/> instance is modified.
		/// </summary>
		public event ParametrosEspecificacionesEventHandler ColumnChanging;
		
		[field: NonSerialized]
		/// <summary>
		///	Fires after any property of type <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones"/> instance has been modified.
		/// </summary>
		public event ParametrosEspecificacionesEventHandler ColumnChanged;
		#endregion
		#region Tracking State
		private bool inTxn = false;
		#endregion Tracking State

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametrosEspecificacionesBase"/> class.
		/// </summary>
		public ParametrosEspecificacionesBase()
		{
		
			entityData = new ParametrosEspecificacionesEntityData();
			// There is no backup until BeginEdit takes one.
			backupData = null;
			
		}//End Constructor
		
		/// <summary>
		///	Initializes a new instance of the <see cref="ParametrosEspecificacionesBase"/> class.
		/// </summary>
		/// <param name="_idParametroEspecificacion"></param>
		/// <param name="_parametroEspecificacion"></param>
		/// <param name="_parametroEspecificacionEspanol"></param>
		/// <param name="_parametroEspecificacionIngles"></param>
		/// <param name="_parametroEspecificacionFrances"></param>
		/// <param name="_idParametroCC"></param>
		/// <param name="_orden"></param>
		/// <param name="_idCategoriaParametroEspecificacion"></param>
		public ParametrosEspecificacionesBase(Int32 _idParametroEspecificacion, String _parametroEspecificacion, String _parametroEspecificacionEspanol, String _parametroEspecificacionIngles, String _parametroEspecificacionFrances, String _idParametroCC, Nullable<Int32> _orden, Nullable<Int32> _idCategoriaParametroEspecificacion) 
		{

			entityData = new ParametrosEspecificacionesEntityData();
			backupData = null;

			// The id setter also updates EntityId, so a record built here has its key in step from
			// the start.
			this.IdParametroEspecificacion = _idParametroEspecificacion;
			this.ParametroEspecificacion = _parametroEspecificacion;
			this.ParametroEspecificacionEspanol = _parametroEspecificacionEspanol;
			this.ParametroEspecificacionIngles = _parametroEspecificacionIngles;
			this.ParametroEspecificacionFrances = _parametroEspecificacionFrances;
			this.IdParametroCC = _idParametroCC;
			this.Orden = _orden;
			this.IdCategoriaParametroEspecificacion = _idCategoriaParametroEspecificacion;
		}//End Constructor
		
		/// <summary> 	
		/// Factory method ( Static ) to create a new instance of the <see cref="ParametrosEspecificaciones"/> class.
		/// </summary>
		/// <param name="_idParametroEspecificacion">Int32 value.</param>
		/// <param name="_parametroEspecificacion">String value.</param>
		/// <param name="_parametroEspecificacionEspanol">String value.</param>
		/// <param name="_parametroEspecificacionIngles">String value.</param>
		/// <param name="_parametroEspecificacionFrances">String value.</param>
		/// <param name="_idParametroCC">String value.</param>
		/// <param name="_orden">Nullable<System.Int32> value.</param>
		/// <param name="_idCategoriaParametroEspecificacion">Nullable<System.Int32> value.</param>
		/// <returns>A new instance of the <see cref="ParametrosEspecificaciones"/> class.</returns>
		public static ParametrosEspecificaciones CreateParametrosEspecificaciones(Int32 _idParametroEspecificacion, String _parametroEspecificacion, String _parametroEspecificacionEspanol, String _parametroEspecificacionIngles, String _parametroEspecificacionFrances, String _idParametroCC, Nullable<Int32> _orden, Nullable<Int32> _idCategoriaParametroEspecificacion)
		{
			ParametrosEspecificaciones newParametrosEspecificaciones = new ParametrosEspecificaciones();
			newParametrosEspecificaciones.IdParametroEspecificacion = _idParametroEspecificacion;
			newParametrosEspecificaciones.ParametroEspecificacion = _parametroEspecificacion;
			newParametrosEspecificaciones.ParametroEspecificacionEspanol = _parametroEspecificacionEspanol;
			newParametrosEspecificaciones.ParametroEspecificacionIngles = _parametroEspecificacionIngles;
			newParametrosEspecificaciones.ParametroEspecificacionFrances = _parametroEspecificacionFrances;
			newParametrosEspecificaciones.IdParametroCC = _idParametroCC;
			newParametrosEspecificaciones.Orden = _orden;
			newParametrosEspecificaciones.IdCategoriaParametroEspecificacion = _idCategoriaParametroEspecificacion;
			return newParametrosEspecificaciones; 
		}//End Create Method
		#endregion

		#region Public Properties

		///<summary>
		///Parametro de las especificaciones  (Parametros de especificaciones)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.Int32 IdParametroEspecificacion
		{
			get
			{
				return entityData.IdParametroEspecificacion; 
			}
			set
			{
				// Setting the same value returns early, so no events fire and the state does not
				// change.
				if(entityData.IdParametroEspecificacion == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.IdParametroEspecificacion, entityData.IdParametroEspecificacion);
				entityData.IdParametroEspecificacion = value;
				// The EntityId key follows the primary key, so a key created earlier still matches
				// after the id changes.
				EntityId.IdParametroEspecificacion = value;
				// Only Unchanged becomes Changed. Added and any other state are left as they are,
				// so a new record stays Added after edits.
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// Changed is raised with the value already stored, after the state update, so
				// handlers see the new value and the new state.
				OnColumnChanged(ParametrosEspecificacionesColumn.IdParametroEspecificacion, entityData.IdParametroEspecificacion);
				OnPropertyChanged("IdParametroEspecificacion");
			} 
		} //IdParametroEspecificacion
		
		///<summary>
		///Parametro de las especificaciones  (Parametros de especificaciones)
		///</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdParametroEspecificacion
		{
			get{ return entityData.OriginalIdParametroEspecificacion; }
			set{ entityData.OriginalIdParametroEspecificacion = value; }
		}

		///<summary>
		///Parametro especificacion  (Nombre el parametro  en español como aparece en el certificado de analsis)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.String ParametroEspecificacion
		{
			get
			{
				return entityData.ParametroEspecificacion; 
			}
			set
			{
				if(entityData.ParametroEspecificacion == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.ParametroEspecificacion, entityData.ParametroEspecificacion);
				entityData.ParametroEspecificacion = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.ParametroEspecificacion, entityData.ParametroEspecificacion);
				OnPropertyChanged("ParametroEspecificacion");
			} 
		} //ParametroEspecificacion
		
		///<summary>
		///Parametro especificacion  (Nombre el parametro  en español  como aparece en el certificado de analsis)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.String ParametroEspecificacionEspanol
		{
			get
			{
				return entityData.ParametroEspecificacionEspanol; 
			}
			set
			{
				if(entityData.ParametroEspecificacionEspanol == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol, entityData.ParametroEspecificacionEspanol);
				entityData.ParametroEspecificacionEspanol = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol, entityData.ParametroEspecificacionEspanol);
				OnPropertyChanged("ParametroEspecificacionEspanol");
			} 
		} //ParametroEspecificacionEspanol
		
		///<summary>
		///Parametro especificacion  (Nombre el parametro  en ingles  como aparece en el certificado de analsis)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.String ParametroEspecificacionIngles
		{
			get
			{
				return entityData.ParametroEspecificacionIngles; 
			}
			set
			{
				if(entityData.ParametroEspecificacionIngles == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.ParametroEspecificacionIngles, entityData.ParametroEspecificacionIngles);
				entityData.ParametroEspecificacionIngles = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.ParametroEspecificacionIngles, entityData.ParametroEspecificacionIngles);
				OnPropertyChanged("ParametroEspecificacionIngles");
			} 
		} //ParametroEspecificacionIngles
		
		///<summary>
		///Parametro especificacion  (Nombre el parametro  en frances  como aparece en el certificado de analsis)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.String ParametroEspecificacionFrances
		{
			get
			{
				return entityData.ParametroEspecificacionFrances; 
			}
			set
			{
				if(entityData.ParametroEspecificacionFrances == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.ParametroEspecificacionFrances, entityData.ParametroEspecificacionFrances);
				entityData.ParametroEspecificacionFrances = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.ParametroEspecificacionFrances, entityData.ParametroEspecificacionFrances);
				OnPropertyChanged("ParametroEspecificacionFrances");
			} 
		} //ParametroEspecificacionFrances
		
		///<summary>
		///Parametro hallados en la base de datos de la cantera (Conjunto de caracteres que definen al parametro)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.String IdParametroCC
		{
			get
			{
				return entityData.IdParametroCC; 
			}
			set
			{
				if(entityData.IdParametroCC == value ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.IdParametroCC, entityData.IdParametroCC);
				entityData.IdParametroCC = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.IdParametroCC, entityData.IdParametroCC);
				OnPropertyChanged("IdParametroCC");
			} 
		} //IdParametroCC
		
		///<summary>
		///Orden en el que se ven los parametros en el certificado de analisis (Orden de cada uno de los parametros de las especificaciones)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.Nullable<Int32> Orden
		{
			get
			{
				return entityData.Orden; 
			}
			set
			{
				// A nullable value counts as changed when its presence differs, not only its
				// number. Going from null to 0 is a change even though both read as 0 by default.
				if(entityData.Orden.GetValueOrDefault(0) == value.GetValueOrDefault(0) && entityData.Orden.HasValue == value.HasValue ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			} 
		} //Orden
		
		///<summary>
		///Cateogoria de las especificaiones (Cateogoria de las especificaiones)
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]	    
		public virtual System.Nullable<Int32> IdCategoriaParametroEspecificacion
		{
			get
			{
				return entityData.IdCategoriaParametroEspecificacion; 
			}
			set
			{
				// This uses the same rule as Orden: null and 0 are different values.
				if(entityData.IdCategoriaParametroEspecificacion.GetValueOrDefault(0) == value.GetValueOrDefault(0) && entityData.IdCategoriaParametroEspecificacion.HasValue == value.HasValue ) return;
				OnColumnChanging(ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion, entityData.IdCategoriaParametroEspecificacion);
				entityData.IdCategoriaParametroEspecificacion = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion, entityData.IdCategoriaParametroEspecificacion);
				OnPropertyChanged("IdCategoriaParametroEspecificacion");
			} 
		} //IdCategoriaParametroEspecificacion

		///<summary>
		///Many-to-One: ParametrosEspecificaciones -> CategoriasParametrosEspecificaciones
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	    
		public virtual CategoriasParametrosEspecificaciones IdCategoriaParametroEspecificacionSource
		{
			get
			{
				return entityData.IdCategoriaParametroEspecificacionSource;
			}
			set
			{
				entityData.IdCategoriaParametroEspecificacionSource = value;
			} 
		} //CategoriasParametrosEspecificaciones
		
		///<summary>
		///Many-to-One: ParametrosEspecificaciones -> ParametroCC
		///</summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]	    
		public virtual ParametroCC IdParametroCCSource
		{
			get
			{
				return entityData.IdParametroCCSource;
			}
			set
			{
				entityData.IdParametroCCSource = value;
			} 
		} //ParametroCC

		///<summary>
		///One-to-Many : ParametrosEspecificaciones -> ParametrosEspecificacionesArticulos
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection
		{
			get
			{
				return entityData.ParametrosEspecificacionesArticulosCollection; 
			}
			set
			{
				entityData.ParametrosEspecificacionesArticulosCollection = value;
			} 
		}

		///<summary>
		///One-to-Many : ParametrosEspecificaciones -> TextosParametrosEspecificaciones
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection
		{
			get
			{
				return entityData.TextosParametrosEspecificacionesCollection; 
			}
			set
			{
				entityData.TextosParametrosEspecificacionesCollection = value;
			} 
		}
		
		#endregion
		
		#region ValidationRules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Validation rules are contained within IList validationRules
		/// which is a member of the base class.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// ParametroEspecificacion is the only required text. The three language names allow up
			// to 255 characters and may be null.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("ParametroEspecificacion", "Parametro Especificacion"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ParametroEspecificacion", "Parametro Especificacion", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ParametroEspecificacionEspanol", "Parametro Especificacion Espanol", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ParametroEspecificacionIngles", "Parametro Especificacion Ingles", 255));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ParametroEspecificacionFrances", "Parametro Especificacion Frances", 255));
			// IdParametroCC allows at most 5 characters.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
	        
	        // This event is fired last so that the user can modify or adjust
	        // the validation rules specified above
	        if ( ParametrosEspecificacionesBase.AfterAddValidationRules != null )
	        	ParametrosEspecificacionesBase.AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs( this ));

		}//End AddValidationRules method

		#endregion

#region ICloneable Members and Helpers

		/// <summary>
		///	Creates a new <see cref="ParametrosEspecificaciones"/> object that is the copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ParametrosEspecificaciones"/> that is a copy of this instance.</returns>
		protected virtual ParametrosEspecificaciones Copy( IDictionary existingCopies )
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			ParametrosEspecificaciones copy = new ParametrosEspecificaciones();
			// The copy is registered before any linked record is copied, so a linked record that
			// leads back to this one gets this same copy and the recursion stops instead of
			// looping.
			if ( !existingCopies.Contains(this) ) existingCopies.Add(this, copy );
			// Events stay off while the copy is filled, so its setters raise no ColumnChanging or
			// ColumnChanged events and do not notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdParametroEspecificacion = this.IdParametroEspecificacion;
			copy.OriginalIdParametroEspecificacion = this.OriginalIdParametroEspecificacion;
			copy.ParametroEspecificacion = this.ParametroEspecificacion;
			copy.ParametroEspecificacionEspanol = this.ParametroEspecificacionEspanol;
			copy.ParametroEspecificacionIngles = this.ParametroEspecificacionIngles;
			copy.ParametroEspecificacionFrances = this.ParametroEspecificacionFrances;
			copy.IdParametroCC = this.IdParametroCC;
			copy.Orden = this.Orden;
			copy.IdCategoriaParametroEspecificacion = this.IdCategoriaParametroEspecificacion;
			if ( this.IdCategoriaParametroEspecificacionSource != null )
			{
				// A linked record already in the dictionary is reused, so two records that share
				// one category keep sharing one copy.
				if( existingCopies.Contains(this.IdCategoriaParametroEspecificacionSource) )
					copy.IdCategoriaParametroEspecificacionSource = existingCopies[this.IdCategoriaParametroEspecificacionSource] as CategoriasParametrosEspecificaciones;
				else
					copy.IdCategoriaParametroEspecificacionSource = MakeCopyOf( this.IdCategoriaParametroEspecificacionSource, existingCopies ) as CategoriasParametrosEspecificaciones;  
			}
			
			if ( this.IdParametroCCSource != null )
			{
				if( existingCopies.Contains(this.IdParametroCCSource) )
					copy.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
				else
					copy.IdParametroCCSource = MakeCopyOf( this.IdParametroCCSource, existingCopies ) as ParametroCC;  
			}
			// Custom fields are copied by name through SetPropertyValue, after the column values
			// and while events are off.
			foreach ( DictionaryEntry de in this.CustomFields )
				copy.SetPropertyValue( de.Key.ToString(), de.Value );
			// Unlike the entity data Clone(), this reads the collection getters, so the copy
			// always gets lists, and they are empty when the source had none loaded.
			copy.ParametrosEspecificacionesArticulosCollection = (TList<ParametrosEspecificacionesArticulos>) MakeCopyOf(this.ParametrosEspecificacionesArticulosCollection, existingCopies);
			copy.TextosParametrosEspecificacionesCollection = (TList<TextosParametrosEspecificaciones>) MakeCopyOf(this.TextosParametrosEspecificacionesCollection, existingCopies);
			// The state is copied last. A new copy starts as Added and its setters only turn
			// Unchanged into Changed, so setting the state here is what gives the copy the
			// source's state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after every field, linked record and the state are in
			// place.
			copy.SuppressEntityEvents = false;
			return copy;
		}//End Copy

		/// <summary>
		///	Creates a new <see cref="ParametrosEspecificaciones"/> object that is the copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="ParametrosEspecificaciones"/> that is a copy of this instance.</returns>
		public virtual ParametrosEspecificaciones Copy()
		{	
			return this.Copy(null);
		}//End Copy
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}//End Clone()
		
		/// <summary>
		/// Creates a new <see cref="ParametrosEspecificaciones"/> object that is the copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The existing Copies.</param>
		/// <returns>
		/// A new <see cref="ParametrosEspecificaciones"/> that is a copy of this instance.
		/// </returns>
		public object Clone( IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}//End Clone( IDictionary existingCopies)

		/// <summary>
		/// Static method which makes a copy of the Object passed.
		/// </summary>
		/// <param name="x">Object to Copy.</param>
		/// <returns>A copy of the passed Object.</returns>
		public static object MakeCopyOf( object x )
		{
			if( x == null) 
				return null;
			else if( x is ICloneable )
			{
				// Anything that cannot be cloned throws NotSupportedException, but null is passed
				// through as null.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				
		}//End MakeCopyOf( object x ) method
		
		/// <summary>
		/// Static method which makes a copy of the Object passed using the existing copies 
		/// hashtable to provide any resulting object references of properties of the object
		/// being copied.
		/// </summary>
		/// <param name="x">Source Object to be copied.</param>
		/// <param name="existingCopies">List of existing copies that have already been made.</param>
		/// <returns>Copy of the passed Object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies )
		{
			if( x == null)
				return null;
			else if( x is ICloneableEx )
			{
				// The interface that takes the dictionary is tried first, so already-made copies
				// are shared. Plain ICloneable is the fallback and copies without it.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				
		}//End MakeCopyOf( object x ) method
		
		
		/// <summary>
		///	DeepCopy implementation. 
		/// </summary>
		/// <returns>A new <see cref="ParametrosEspecificaciones"/> that is a copy of this instance.</returns>
		public virtual ParametrosEspecificaciones DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<Obvobex.Altrix.Model.ParametrosEspecificaciones>(this as Obvobex.Altrix.Model.ParametrosEspecificaciones);    
		}//End DeepCopy()

#endregion ICloneable Members and Helpers
		
#region IEditableObject Members
		/// <summary>
		///	Reverts to the last known stable state of this instance (last, last known non-editable state).
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();			
			// Any pending BeginEdit is undone first. The data is then replaced by a clone of the
			// last accepted snapshot, so later edits cannot change the snapshot. With no snapshot,
			// every field returns to its default.
			entityData = null;
			if ( _originalData != null )
			{
				entityData = this._originalData.Clone() as Obvobex.Altrix.Model.ParametrosEspecificacionesBase.ParametrosEspecificacionesEntityData;
			}
			else
			{
		
				entityData = new ParametrosEspecificacionesEntityData();
			}
		}//End CancelChanges()

		/// <summary>
		/// This makes the current state the last, last known stable state
		/// and refreshes this entity such that it would remove "marked for deletion" entities, 
		/// resets EntityStates to Unchanged, and resets the OriginalValues collection to the 
		/// current values.  This method was written for internal purposes - the name is not
		/// final and future releases may not contain this method.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			//reset original values
			_originalData = null;
			
			// The snapshot is a clone, so later edits to the live data leave it unchanged until
			// the next AcceptChanges.
			_originalData = this.entityData.Clone() as Obvobex.Altrix.Model.ParametrosEspecificacionesBase.ParametrosEspecificacionesEntityData;
		}//End AcceptChange()
		
		/// <summary>
		/// Determines if a specific property value is different than its original value.
		/// </summary>
		/// <param name="column">The name of the property to check for changed value.</param>
		/// <returns>A value indicating whether this property is dirty.</returns>
		public bool IsPropertyChanged(ParametrosEspecificacionesColumn column)
		{
			bool isDirty = false;
			if (_originalData == null) return true;
			switch(column)
			{
				case ParametrosEspecificacionesColumn.IdParametroEspecificacion:
					// This compares against the snapshot from AcceptChanges; with none, the entity
					// counts as changed.
					isDirty = (entityData.IdParametroEspecificacion == _originalData.IdParametroEspecificacion ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.ParametroEspecificacion:
					isDirty = (entityData.ParametroEspecificacion == _originalData.ParametroEspecificacion ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.ParametroEspecificacionEspanol:
					isDirty = (entityData.ParametroEspecificacionEspanol == _originalData.ParametroEspecificacionEspanol ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.ParametroEspecificacionIngles:
					isDirty = (entityData.ParametroEspecificacionIngles == _originalData.ParametroEspecificacionIngles ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.ParametroEspecificacionFrances:
					isDirty = (entityData.ParametroEspecificacionFrances == _originalData.ParametroEspecificacionFrances ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.IdParametroCC:
					isDirty = (entityData.IdParametroCC == _originalData.IdParametroCC ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.Orden:
					// Nullable values are compared by value and presence here, so null and 0 are
					// different.
					isDirty = (entityData.Orden == _originalData.Orden ? false : true) ;
					break;
				case ParametrosEspecificacionesColumn.IdCategoriaParametroEspecificacion:
					isDirty = (entityData.IdCategoriaParametroEspecificacion == _originalData.IdCategoriaParametroEspecificacion ? false : true) ;
					break;
				default:
					break;
			}//End Switch
			return isDirty;
		}//End IfColumnDirty() method

		/// <summary>
		/// Determines if any of the properties have a value different than their original value.
		/// </summary>
		/// <returns>A value indicating if this instance is dirty.</returns>
		public bool HasDataChanged()
		{
			bool isDirty = false;
			if (_originalData == null) return true;
			isDirty = isDirty || ( entityData.IdParametroEspecificacion == _originalData.IdParametroEspecificacion ? false : true );
			isDirty = isDirty || (entityData.ParametroEspecificacion == _originalData.ParametroEspecificacion ? false : true);
			isDirty = isDirty || (entityData.ParametroEspecificacionEspanol == _originalData.ParametroEspecificacionEspanol ? false : true);
			isDirty = isDirty || (entityData.ParametroEspecificacionIngles == _originalData.ParametroEspecificacionIngles ? false : true);
			isDirty = isDirty || (entityData.ParametroEspecificacionFrances == _originalData.ParametroEspecificacionFrances ? false : true);
			isDirty = isDirty || (entityData.IdParametroCC == _originalData.IdParametroCC ? false : true);
			// Nullable columns use the same rule as their setters, so null and 0 count as
			// different.
			isDirty = isDirty || ( entityData.Orden.GetValueOrDefault(0) == _originalData.Orden.GetValueOrDefault(0) && entityData.Orden.HasValue == _originalData.Orden.HasValue ? false : true );
			isDirty = isDirty || ( entityData.IdCategoriaParametroEspecificacion.GetValueOrDefault(0) == _originalData.IdCategoriaParametroEspecificacion.GetValueOrDefault(0) && entityData.IdCategoriaParametroEspecificacion.HasValue == _originalData.IdCategoriaParametroEspecificacion.HasValue ? false : true );

		    return isDirty;
		}//End IfColumnDirty() method

		///<summary>
		/// Creates an object representing the original data state of the 
		/// <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones"/> object.
		///</summary>
		public ParametrosEspecificaciones GetOriginalEntity()
		{
		
			// A record rebuilt from the snapshot goes through the factory, so it starts Added and
			// has none of the linked records or lists.
			if( _originalData != null ) 
			return CreateParametrosEspecificaciones( _originalData.IdParametroEspecificacion, _originalData.ParametroEspecificacion, _originalData.ParametroEspecificacionEspanol, _originalData.ParametroEspecificacionIngles, _originalData.ParametroEspecificacionFrances, _originalData.IdParametroCC, _originalData.Orden, _originalData.IdCategoriaParametroEspecificacion );
			
			// With no accepted snapshot, the original is taken to be a copy of the current record.
			return (ParametrosEspecificaciones) this.Clone();
		}//End GetOriginalEntity()
		


		#endregion

		#region IComparable Members and Helpers
		/// <summary>
		///		Verifies whether the object passed equals the current instance.
		/// </summary>
		/// <param name="Object1">
		///		The object to test for equality.
		/// </param>
		/// <returns>
		///		<b>True</b> if the values are equal, <b>false</b> if they are not equal.
		/// </returns>
		public override bool Equals(object Object1)
		{
			
			// DBNull and objects of other types are never equal to a record.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is Obvobex.Altrix.Model.ParametrosEspecificacionesBase)
			{
				return ValueEquals(this, (ParametrosEspecificacionesBase)Object1);
			}
			else
			{
				return false;
			}
		}//End Equals

		/// <summary>
		///		Gets a unique hash code for this instance.
		/// </summary>
		/// <returns>
		///		Int32 Hash Code
		/// </returns>
		public override int GetHashCode()
		{
			// Null text and null numbers are hashed as the empty string, so records that
			// ValueEquals finds equal get equal hash codes. XOR means two fields that swap values
			// give the same hash.
			return ( this.IdParametroEspecificacion.GetHashCode() ^ ( this.ParametroEspecificacion == null ? String.Empty : this.ParametroEspecificacion.ToString()).GetHashCode() ^ ( this.ParametroEspecificacionEspanol == null ? String.Empty : this.ParametroEspecificacionEspanol.ToString()).GetHashCode() ^ ( this.ParametroEspecificacionIngles == null ? String.Empty : this.ParametroEspecificacionIngles.ToString()).GetHashCode() ^ ( this.ParametroEspecificacionFrances == null ? String.Empty : this.ParametroEspecificacionFrances.ToString()).GetHashCode() ^ ( this.IdParametroCC == null ? String.Empty : this.IdParametroCC.ToString()).GetHashCode() ^ ( this.Orden == null ? String.Empty : this.Orden.ToString()).GetHashCode() ^ ( this.IdCategoriaParametroEspecificacion == null ? String.Empty : this.IdCategoriaParametroEspecificacion.ToString()).GetHashCode() );
		}//End GetHashCode
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametrosEspecificaciones"/> instances are considered equal.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametrosEspecificaciones"/> to compare.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ParametrosEspecificaciones"/> is equal to the current 
		/// <see cref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals( ParametrosEspecificacionesBase toObject )
		{
			if (toObject == null){ return false; }
			return ValueEquals(this, toObject);
		}//End Equals

		/// <summary>
		/// Compares value equality between 2 instances of 
		/// <see cref="ParametrosEspecificaciones"/>.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns>Boolean - True if equal, otherwise false.</returns>
		public static bool ValueEquals( ParametrosEspecificacionesBase Object1, ParametrosEspecificacionesBase Object2)
		{
			if (Object1 == null && Object2 == null)
				{ return true; }
			else if (((Object1 == null) & (Object2 != null)) || ((Object1 != null) & (Object2 == null)))
				{ return false; }
				
			Boolean isEqual = true;
			// Equality looks only at the eight column values. State, linked records, lists and
			// custom fields are ignored.
			if ( !Object1.IdParametroEspecificacion.Equals(Object2.IdParametroEspecificacion) ) isEqual = false;
			// Comparing with == is ordinal string equality and is null-aware, so two null names
			// are equal.
			if ( Object1.ParametroEspecificacion != Object2.ParametroEspecificacion ) isEqual = false;
			// Two nulls count as equal, and one null against a value counts as different.
			if ( (Object1.ParametroEspecificacionEspanol != null) && ( Object2.ParametroEspecificacionEspanol != null) ) 
			{ 
				if ( !Object1.ParametroEspecificacionEspanol.Equals(Object2.ParametroEspecificacionEspanol) ) isEqual = false; 
			}
			else if ( (Object1.ParametroEspecificacionEspanol == null) ^ (Object2.ParametroEspecificacionEspanol == null) ) 
			{ 
				isEqual = false; 
			}
			if ( (Object1.ParametroEspecificacionIngles != null) && ( Object2.ParametroEspecificacionIngles != null) ) 
			{ 
				if ( !Object1.ParametroEspecificacionIngles.Equals(Object2.ParametroEspecificacionIngles) ) isEqual = false; 
			}
			else if ( (Object1.ParametroEspecificacionIngles == null) ^ (Object2.ParametroEspecificacionIngles == null) ) 
			{ 
				isEqual = false; 
			}
			if ( (Object1.ParametroEspecificacionFrances != null) && ( Object2.ParametroEspecificacionFrances != null) ) 
			{ 
				if ( !Object1.ParametroEspecificacionFrances.Equals(Object2.ParametroEspecificacionFrances) ) isEqual = false; 
			}
			else if ( (Object1.ParametroEspecificacionFrances == null) ^ (Object2.ParametroEspecificacionFrances == null) ) 
			{ 
				isEqual = false; 
			}
			if ( (Object1.IdParametroCC != null) && ( Object2.IdParametroCC != null) ) 
			{ 
				if ( !Object1.IdParametroCC.Equals(Object2.IdParametroCC) ) isEqual = false; 
			}
			else if ( (Object1.IdParametroCC == null) ^ (Object2.IdParametroCC == null) ) 
			{ 
				isEqual = false; 
			}
			if ( Object1.Orden.HasValue && Object2.Orden.HasValue ) 
			{ 
				if ( !Object1.Orden.Equals(Object2.Orden) ) isEqual = false; 
			}
			else if ( Object1.Orden.HasValue ^ Object2.Orden.HasValue  ) 
			{ 
				isEqual = false; 
			}
			if ( Object1.IdCategoriaParametroEspecificacion.HasValue && Object2.IdCategoriaParametroEspecificacion.HasValue ) 
			{ 
				if ( !Object1.IdCategoriaParametroEspecificacion.Equals(Object2.IdCategoriaParametroEspecificacion) ) isEqual = false; 
			}
			else if ( Object1.IdCategoriaParametroEspecificacion.HasValue ^ Object2.IdCategoriaParametroEspecificacion.HasValue  ) 
			{ 
				isEqual = false; 
			}
			return isEqual;
		}//End ValueEquals

#endregion IComparable Members and Helpers
		
#region IDisposable Members

		private System.ComponentModel.ISite _site = null; // to be used by Component.Site

		///<summary> 
		/// Gets/sets the site of the component. 
		///</summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable( false )]
		public System.ComponentModel.ISite Site { get { return _site; } set { _site = value; } }
		
		///<summary>
		/// Occurs when [disposed].
		///</summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		///<summary>
		/// Releases the object and performs any necessary cleanup operations.
		///</summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so the record no longer
			// notifies that collection.
			this.parentCollection = null; 
			Dispose( true );
			GC.SuppressFinalize( this );
		}//End Dispose
			
		///<summary>
		/// Releases the unmanaged resources used by the <see cref="ParametrosEspecificaciones"/> and optionally releases the managed resources.
		///</summary>
		///<param name="disposing">
		///		<b>True</b> to release both managed and unmanaged resources; 
		///		<b>false</b> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing ) // Free other state (managed objects).
			{
				// Release event handler references and invoke Disposed event
				System.EventHandler eh = Disposed;
				// Disposed is raised only on the managed path, that is when Dispose() is called.
				if ( eh != null ) eh( this, System.EventArgs.Empty );
			}
			// Release unmanaged resources. If disposing is false, only the following code is executed.
			// Nothing to do!!
		}//End Dispose

#endregion IDisposable Members
		#region ToString Method

		/// <summary>
		/// Creates and returns a string representation of the current object.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> representation of the current entity.
		/// </returns>
		public override string ToString()
		{
			// {8} is the line break and {9} is the runtime type name. Null values print as empty
			// text.
			return 
				string.Format(
				CultureInfo.InvariantCulture,
				"{9}{8}- IdParametroEspecificacion: {0}{8}- ParametroEspecificacion: {1}{8}- ParametroEspecificacionEspanol: {2}{8}- ParametroEspecificacionIngles: {3}{8}- ParametroEspecificacionFrances: {4}{8}- IdParametroCC: {5}{8}- Orden: {6}{8}- IdCategoriaParametroEspecificacion: {7}{8}",
					IdParametroEspecificacion, ParametroEspecificacion, ( this.ParametroEspecificacionEspanol == null ? String.Empty : this.ParametroEspecificacionEspanol.ToString()), ( this.ParametroEspecificacionIngles == null ? String.Empty : this.ParametroEspecificacionIngles.ToString()), ( this.ParametroEspecificacionFrances == null ? String.Empty : this.ParametroEspecificacionFrances.ToString()), ( this.IdParametroCC == null ? String.Empty : this.IdParametroCC.ToString()), ( this.Orden == null ? String.Empty : this.Orden.ToString()), ( this.IdCategoriaParametroEspecificacion == null ? String.Empty : this.IdCategoriaParametroEspecificacion.ToString()), Environment.NewLine, this.GetType()				);
				
		}//End ToString
		#endregion

		#region IEntity Members
		/// <summary>
		///	Returns the name of the table that this object represents in the datasource.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "ParametrosEspecificaciones"; }
		}//End TableName

		/// <summary>
		///	Returns a Collection of <see cref="string"/>'s represting the columns 
		///	in the table that this object 
		/// represents in the datasource.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get { return new string[] { "IdParametroEspecificacion",	"ParametroEspecificacion",	"ParametroEspecificacionEspanol",	"ParametroEspecificacionIngles",	"ParametroEspecificacionFrances",	"IdParametroCC",	"Orden",	"IdCategoriaParametroEspecificacion" }; }
		}//End Columns
		#endregion

        #region UnderlyingStructure Methods

		#region CancelAddNew Event
        
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// If suppressed - don't do the default processing.
			if (SuppressEntityEvents) return;
		
			CancelAddNewEventHandler handler = CancelAddNew;
			if ( null != handler )
			{
				handler( this, EventArgs.Empty );
			}
		}//End OnCancelAddNew()
	
		/// <summary>
		/// Delegate for the <see cref="CancelAddNew"/> event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		///<summary>
		/// This event is raised by the <see cref="OnCancelAddNew"/> method.
		///</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		#endregion

        #region IEditableObject Members
	
		/// <summary>
		/// Only the first BeginEdit takes a snapshot. Nested calls before EndEdit or CancelEdit are
		/// ignored, so the snapshot stays the state from before editing began.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn) 
			{
				// The snapshot is a clone, so edits to entityData do not reach the backup.
				this.backupData = this.entityData.Clone() as ParametrosEspecificacionesEntityData;
				inTxn = true;
			}	
		}//End BeginEdit()

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, which also restores the state and linked
				// records held in it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through data binding and then cancelled is taken out of its parent
				// collection.
				if ( this.bindingIsNew )
				{
					if (this.parentCollection != null) this.parentCollection.Remove((ParametrosEspecificaciones)this);
				}
			}
		}//End CancelEdit

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A row added through binding is marked Added only if it was edited. Otherwise it
				// just stops being treated as new.
				if ( this.IsDirty ) 
				{
					if ( this.bindingIsNew )
					{
						EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;		
					}
					else if (entityData.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// The new-row flag is cleared on every EndEdit, dirty or not.
				this.bindingIsNew = false;
				inTxn = false;				
			}
		}//End EndEdit()
		#endregion

        #region Parent
	
		/// <summary>
		/// The collection to which this entity belongs. ( Used in change notification )
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{ 
			get {return parentCollection;}
			// Any value that is not a list of this record type leaves the parent as null.
			set {parentCollection = value as TList<ParametrosEspecificaciones>;} 
		}//ParentCollection
		#endregion Parent
		
		#region Change Property
		
		/// <summary>
		/// Method called from ColumnChanged event when an event occurs in 
		/// an entity 
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents) return;
			// During an edit begun with BeginEdit, the parent collection is not notified of each
			// column change.
			if (inTxn) return;
			if (parentCollection != null) 
			{
				parentCollection.EntityChanged(this as ParametrosEspecificaciones);
			}
		}//End OnEntityChanged()
		#endregion
		
		#endregion UnderlyingStructure Methods

        #region Properties
		[Browsable(false)]
		/// <summary>
		/// Data structure holding values for the associated properties.
		/// </summary>
		public Obvobex.Altrix.Model.ParametrosEspecificacionesBase.ParametrosEspecificacionesEntityData OriginalData
		{
			get { return this._originalData; }
		}//End OriginalData
		
		/// <summary>
		///	Gets whether or not this instance is internal or not.
		/// </summary>
		/// <value>
		///	Returns <b>true</b> if this instance is internal, otherwise <b>false</b>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false;}
		}//End IsInternal property
		#endregion

        #region IEntityIdKey Members
		#region EntityId Property

		/// <summary>
		/// Gets or sets the EntityId that uniquely identifies this instance of ParametrosEspecificaciones.
		/// </summary>
		/// <remarks>
		/// The EntityId is a lightweight key that is used for internal object tracking.
		/// The state of this object provides a unique identity for the instance, but does not contain
		/// any connection to any of the backend data source layers.  The purpose is to provide identity
		/// that is guaranteed to be independent of the data soure or storage mechanism used.
		/// </remarks>
		[XmlIgnore]
		public virtual ParametrosEspecificacionesKey EntityId 
		{ 
			get 
			{ 
				// The key is created on first read and bound to this record.
				if (_entityId == null) 
				{
					// Create instance
					_entityId = new ParametrosEspecificacionesKey(this);
				}
				// Return
				return _entityId;
			} 
			set 
			{
				if (value != null)
				{
					// Update the internal owner
					value.Entity = this;
				}
				// Assign the value
				_entityId = value; 
			}
		}//End EntityId
		#endregion EntityId Property

		/// <summary>
		/// Gets or sets the state of this <see cref="Obvobex.Altrix.Model.ParametrosEspecificaciones"/>.
		/// </summary>
		/// <value>The current <see cref="EntityState"/> of this instance.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}			
			set
			{
				entityData.EntityState = value;
			}
		}//End EntityState

		/// <summary>
		/// Returns the tracking key used as a key value by the EntityTrackingCache.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				if ( entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ParametrosEspecificaciones").Append("|").Append( this.IdParametroEspecificacion.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Setting null is ignored, so a key once set or built can only be replaced by
				// another value.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region ColumnChanged Event
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		/// <param name="column">The <see cref="ParametrosEspecificacionesColumn"/> enumeration value to raise the event for.</param>
		public virtual void OnColumnChanging(ParametrosEspecificacionesColumn column)
		{
			// The column value is passed as null, so handlers get only the column name.
			OnColumnChanging(column, null);
		}//End OnColumnChanging
		
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		/// <param name="column">The <see cref="ParametrosEspecificacionesColumn"/> enumeration value to raise the event for.</param>
		public virtual void OnColumnChanged(ParametrosEspecificacionesColumn column)
		{
			OnColumnChanged(column, null);
		}//End OnColumnChanged
		
		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		/// <param name="column">The <see cref="ParametrosEspecificacionesColumn"/> enumeration value to raise the event for.</param>
		/// <param name="value">The <see cref="ParametrosEspecificacionesColumn"/> new value to apply for the specified value.</param>
		public virtual void OnColumnChanging(ParametrosEspecificacionesColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			ParametrosEspecificacionesEventHandler handler = ColumnChanging;
			if( null != handler )
			{
				handler(this, new ParametrosEspecificacionesEventArgs(column, value));
			}	
		}//End OnColumnChanging
		
		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		///</summary>
		/// <param name="column">The <see cref="ParametrosEspecificacionesColumn"/> enumeration value to raise the event for.</param>
		/// <param name="value">The <see cref="ParametrosEspecificacionesColumn"/> new value to apply for the specified value.</param>
		public virtual void OnColumnChanged(ParametrosEspecificacionesColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			ParametrosEspecificacionesEventHandler handler = ColumnChanged;
			if( null != handler )
			{
				handler(this, new ParametrosEspecificacionesEventArgs(column, value));
			}
			// The parent collection is told about the change only after ColumnChanged handlers
			// have run.
			OnEntityChanged();
		}//End OnColumnChanged
		#endregion ColumnChanged Event

        #region IParameterizedCloneable Members
		
		/// <summary>
		/// Data structure holding the values for the associated properties.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class ParametrosEspecificacionesEntityData : ICloneable, ICloneableEx
		{
			#region Public Data Members
			/// <summary>
			/// A new record starts with id 0, an empty name, and nulls elsewhere. Only
			/// ParametroEspecificacion starts non-null, matching the NotNull rule.
			/// </summary>
			public System.Int32 IdParametroEspecificacion = (System.Int32)0;
			public System.Int32 OriginalIdParametroEspecificacion = (System.Int32)0;
			public System.String ParametroEspecificacion = string.Empty;
			public System.String ParametroEspecificacionEspanol = null;
			public System.String ParametroEspecificacionIngles = null;
			public System.String ParametroEspecificacionFrances = null;
			public System.String IdParametroCC = null;
			public System.Nullable<Int32> Orden = (System.Nullable<Int32>)null;
			public System.Nullable<Int32> IdCategoriaParametroEspecificacion = (System.Nullable<Int32>)null;
			#endregion

			#region Static 

			#endregion
			
			#region Child Members
				
				private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> _parametrosEspecificacionesArticulosIdParametroEspecificacion;

				private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones> _textosParametrosEspecificacionesIdParametroEspecificacion;

				private Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones _idCategoriaParametroEspecificacionSource = null;
				
				private Obvobex.Altrix.Model.ParametroCC _idParametroCCSource = null;
			#endregion
			
			#region Custom Members
			#endregion
	
    		#region Public Properties
			
			/// <summary>
			/// Provides access to the <see cref="CategoriasParametrosEspecificaciones" /> object that the 
			/// current object is associated with.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones IdCategoriaParametroEspecificacionSource
			{
				get { return _idCategoriaParametroEspecificacionSource; }
				set { _idCategoriaParametroEspecificacionSource = value; }
			}//End CategoriasParametrosEspecificaciones Property

			/// <summary>
			/// Provides access to the <see cref="ParametroCC" /> object that the 
			/// current object is associated with.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.ParametroCC IdParametroCCSource
			{
				get { return _idParametroCCSource; }
				set { _idParametroCCSource = value; }
			}//End ParametroCC Property

			/// <summary>
			///	Provides access to the collection of <see cref="ParametrosEspecificacionesArticulos"/>
			/// objects that this object contains.
			/// </summary>
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection
			{
				get
				{
					if ( _parametrosEspecificacionesArticulosIdParametroEspecificacion == null)
					{
						_parametrosEspecificacionesArticulosIdParametroEspecificacion = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>();
					}
					return _parametrosEspecificacionesArticulosIdParametroEspecificacion;
				}
				
				set
				{
					_parametrosEspecificacionesArticulosIdParametroEspecificacion = value;
				}
			}//End ParametrosEspecificacionesArticulosCollection Collection

			/// <summary>
			///	Provides access to the collection of <see cref="TextosParametrosEspecificaciones"/>
			/// objects that this object contains.
			/// </summary>
			public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones> TextosParametrosEspecificacionesCollection
			{
				get
				{
					if ( _textosParametrosEspecificacionesIdParametroEspecificacion == null)
					{
						_textosParametrosEspecificacionesIdParametroEspecificacion = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>();
					}
					return _textosParametrosEspecificacionesIdParametroEspecificacion;
				}
				
				set
				{
					_textosParametrosEspecificacionesIdParametroEspecificacion = value;
				}
			}//End TextosParametrosEspecificacionesCollection Collection
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Create a clone of this class instance. 
			/// </summary>
			/// <returns>An object that is a clone of this class instance.</returns>
			public object Clone()
			{				
				ParametrosEspecificacionesEntityData _tmp = new ParametrosEspecificacionesEntityData();
				_tmp.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_tmp.OriginalIdParametroEspecificacion = this.OriginalIdParametroEspecificacion;
				_tmp.ParametroEspecificacion = this.ParametroEspecificacion;
				_tmp.ParametroEspecificacionEspanol = this.ParametroEspecificacionEspanol;
				_tmp.ParametroEspecificacionIngles = this.ParametroEspecificacionIngles;
				_tmp.ParametroEspecificacionFrances = this.ParametroEspecificacionFrances;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.Orden = this.Orden;
				_tmp.IdCategoriaParametroEspecificacion = this.IdCategoriaParametroEspecificacion;
				// This overload uses no shared dictionary, so each linked record and list is
				// copied on its own and a record reached twice ends up as two separate copies.
				if ( this.IdCategoriaParametroEspecificacionSource != null) _tmp.IdCategoriaParametroEspecificacionSource = ParametrosEspecificacionesBase.MakeCopyOf( this.IdCategoriaParametroEspecificacionSource ) as CategoriasParametrosEspecificaciones; 
				if ( this.IdParametroCCSource != null) _tmp.IdParametroCCSource = ParametrosEspecificacionesBase.MakeCopyOf( this.IdParametroCCSource ) as ParametroCC; 
				// The private field is tested, not the property, so a list that was never read
				// stays null in the clone and the getter does not create it.
				if ( this._parametrosEspecificacionesArticulosIdParametroEspecificacion != null) _tmp.ParametrosEspecificacionesArticulosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>) ParametrosEspecificacionesBase.MakeCopyOf(this.ParametrosEspecificacionesArticulosCollection);
				if ( this._textosParametrosEspecificacionesIdParametroEspecificacion != null) _tmp.TextosParametrosEspecificacionesCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>) ParametrosEspecificacionesBase.MakeCopyOf(this.TextosParametrosEspecificacionesCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}//End Clone() method

			/// <summary>
			/// Create a clone of this class instance. 
			/// </summary>
			/// <param name="existingCopies">List of existing copies that have already been made.</param>
			/// <returns>
			/// An object that is a clone of this class instance and which may also contain clones of properties.
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced, so a top-level call still reuses copies within
				// this one clone.
				if( existingCopies == null ) existingCopies = new Hashtable();

				ParametrosEspecificacionesEntityData _tmp = new ParametrosEspecificacionesEntityData();
				_tmp.IdParametroEspecificacion = this.IdParametroEspecificacion;
				_tmp.OriginalIdParametroEspecificacion = this.OriginalIdParametroEspecificacion;
				_tmp.ParametroEspecificacion = this.ParametroEspecificacion;
				_tmp.ParametroEspecificacionEspanol = this.ParametroEspecificacionEspanol;
				_tmp.ParametroEspecificacionIngles = this.ParametroEspecificacionIngles;
				_tmp.ParametroEspecificacionFrances = this.ParametroEspecificacionFrances;
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.Orden = this.Orden;
				_tmp.IdCategoriaParametroEspecificacion = this.IdCategoriaParametroEspecificacion;
				if ( this.IdCategoriaParametroEspecificacionSource != null )
				{
					if( existingCopies.Contains(this.IdCategoriaParametroEspecificacionSource) )
						_tmp.IdCategoriaParametroEspecificacionSource = existingCopies[ this.IdCategoriaParametroEspecificacionSource ] as CategoriasParametrosEspecificaciones;
					else
						_tmp.IdCategoriaParametroEspecificacionSource = ParametrosEspecificacionesBase.MakeCopyOf( this.IdCategoriaParametroEspecificacionSource, existingCopies ) as CategoriasParametrosEspecificaciones; 
				}
				if ( this.IdParametroCCSource != null )
				{
					if( existingCopies.Contains(this.IdParametroCCSource) )
						_tmp.IdParametroCCSource = existingCopies[ this.IdParametroCCSource ] as ParametroCC;
					else
						_tmp.IdParametroCCSource = ParametrosEspecificacionesBase.MakeCopyOf( this.IdParametroCCSource, existingCopies ) as ParametroCC; 
				}
				// The getters create empty lists when needed, so a clone made through this
				// overload always has both lists.
				_tmp.ParametrosEspecificacionesArticulosCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos>) ParametrosEspecificacionesBase.MakeCopyOf(this.ParametrosEspecificacionesArticulosCollection, existingCopies);
				_tmp.TextosParametrosEspecificacionesCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TextosParametrosEspecificaciones>) ParametrosEspecificacionesBase.MakeCopyOf(this.TextosParametrosEspecificacionesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}//End Clone( IDictionary existingCopies ) method

			[Browsable(false)]
			[XmlIgnore]
			/// <summary>
			/// EntityState indicator for this instance.
			/// </summary>
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return this.currentEntityState; }			
				set { this.currentEntityState = value; }
			}//End EntityState method
			/// <summary>
			/// New data starts Added, so a freshly built record is treated as new until its state
			/// is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion ICloneable Members
			// end class
		}
		#endregion IParameterizedCloneable Members
	}//End Class
}//End namespace
