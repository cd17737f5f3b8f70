using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#region Zennolin MT - Custom Using Statement / Namespaces
using System.ComponentModel;
#endregion


namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for the ParametroCC class. 
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class ParametroCCBase : EntityBase, IParametroCC, IEntityId<ParametroCCKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Variable Declarations
		private ParametroCCEntityData entityData;

		private ParametroCCEntityData _originalData;

		private ParametroCCEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<ParametroCC> parentCollection;
		private ParametroCCKey _entityId;

		private bool inTxn = false;
		#endregion

		#region Static AfterAdd Validation Rules
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		

		#region Events
		[field: NonSerialized]
		public event ParametroCCEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event ParametroCCEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroCCBase"/> class.
		/// </summary>
		public ParametroCCBase() : base()
		{
			// The EntityData state starts as Added, so a freshly constructed entity counts as new
			// until AcceptChanges or loading code changes it.
			entityData = new ParametroCCEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroCCBase"/> class.
		/// </summary>
		/// <param name="_idParametroCC">_id parametro CC.</param>
		/// <param name="_parametro">_parametro.</param>
		/// <param name="_descripcionParametro">_descripcion parametro.</param>
		/// <param name="_idSysAxType">_id sys ax type.</param>
		/// <param name="_idTipoParametro">_id tipo parametro.</param>
		/// <param name="_formatoTextoMedia">_formato texto media.</param>
		/// <param name="_admiteMedias">if set to <c>true</c> [_admite medias].</param>
		/// <param name="_parametroWord">_parametro word.</param>
		/// <param name="_orden">_orden.</param>
		public ParametroCCBase(string _idParametroCC, string _parametro, string _descripcionParametro, int _idSysAxType, int? _idTipoParametro, string _formatoTextoMedia, bool _admiteMedias, string _parametroWord, int? _orden)
		{
			entityData = new ParametroCCEntityData();
			backupData = null;

			// These assignments go through the property setters, so ColumnChanging, ColumnChanged
			// and PropertyChanged can fire during construction.
			this.IdParametroCC = _idParametroCC;
			this.Parametro = _parametro;
			this.DescripcionParametro = _descripcionParametro;
			this.IdSysAxType = _idSysAxType;
			this.IdTipoParametro = _idTipoParametro;
			this.FormatoTextoMedia = _formatoTextoMedia;
			this.AdmiteMedias = _admiteMedias;
			this.ParametroWord = _parametroWord;
			this.Orden = _orden;
		}		

		#endregion

		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="ParametroCC"/> instance.
		/// </summary>
		/// <param name="_idParametroCC">_id parametro CC.</param>
		/// <param name="_parametro">_parametro.</param>
		/// <param name="_descripcionParametro">_descripcion parametro.</param>
		/// <param name="_idSysAxType">_id sys ax type.</param>
		/// <param name="_idTipoParametro">_id tipo parametro.</param>
		/// <param name="_formatoTextoMedia">_formato texto media.</param>
		/// <param name="_admiteMedias">if set to <c>true</c> [_admite medias].</param>
		/// <param name="_parametroWord">_parametro word.</param>
		/// <param name="_orden">_orden.</param>
		/// <returns>A new <see cref="ParametroCC"/> instance.</returns>
		public static ParametroCC CreateParametroCC(string _idParametroCC, string _parametro, string _descripcionParametro, int _idSysAxType, int? _idTipoParametro, string _formatoTextoMedia, bool _admiteMedias, string _parametroWord, int? _orden)
		{
			// This goes through the setters like the constructor does, so the new instance stays
			// in the Added state. Setting a value equal to a default (0, false or null) raises no
			// events.
			var newParametroCC = new ParametroCC();
			newParametroCC.IdParametroCC = _idParametroCC;
			newParametroCC.Parametro = _parametro;
			newParametroCC.DescripcionParametro = _descripcionParametro;
			newParametroCC.IdSysAxType = _idSysAxType;
			newParametroCC.IdTipoParametro = _idTipoParametro;
			newParametroCC.FormatoTextoMedia = _formatoTextoMedia;
			newParametroCC.AdmiteMedias = _admiteMedias;
			newParametroCC.ParametroWord = _parametroWord;
			newParametroCC.Orden = _orden;
			return newParametroCC;
		}
		
		#endregion
	
		#region Properties
					
		/// <summary>
		/// Gets or sets the IdParametroCC property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdParametroCC
		{
			get { return entityData.IdParametroCC; }
			
			set
			{
				// Assigning the same value returns early, so no events fire and an Unchanged
				// entity stays Unchanged. Because string == compares values, an equal but
				// different instance also counts as no change.
				if( entityData.IdParametroCC == value )
					return;
				
				// The order is: raise ColumnChanging with the old value, store the new value, mark
				// the entity Changed, raise ColumnChanged and then PropertyChanged. Handlers of
				// ColumnChanging therefore still see the previous value through the property.
				OnColumnChanging(ParametroCCColumn.IdParametroCC, entityData.IdParametroCC);				
				entityData.IdParametroCC = value;
				// The cached key is kept in step with the primary-key column, so EntityId always
				// reflects the current IdParametroCC.
				EntityId.IdParametroCC = value;
				// Only Unchanged moves to Changed. An entity in the Added state stays Added, so it
				// is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.IdParametroCC, entityData.IdParametroCC);
				OnPropertyChanged("IdParametroCC");
			}
		}

		/// <summary>
		/// Gets or sets the OriginalIdParametroCC property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Browsable( false )]
		public virtual string OriginalIdParametroCC
		{
			get { return entityData.OriginalIdParametroCC; }
			
			set { entityData.OriginalIdParametroCC = value; }
		}

		/// <summary>
		/// Gets or sets the Parametro property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Parametro
		{
			get { return entityData.Parametro; }
			
			set
			{
				if( entityData.Parametro == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.Parametro, entityData.Parametro);
				entityData.Parametro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.Parametro, entityData.Parametro);
				OnPropertyChanged("Parametro");
			}
		}

		/// <summary>
		/// Gets or sets the DescripcionParametro property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionParametro
		{
			get { return entityData.DescripcionParametro; }
			
			set
			{
				if( entityData.DescripcionParametro == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.DescripcionParametro, entityData.DescripcionParametro);
				entityData.DescripcionParametro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.DescripcionParametro, entityData.DescripcionParametro);
				OnPropertyChanged("DescripcionParametro");
			}
		}

		/// <summary>
		/// Gets or sets the IdSysAxType property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdSysAxType
		{
			get { return entityData.IdSysAxType; }
			
			set
			{
				if( entityData.IdSysAxType == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}

		/// <summary>
		/// Gets or sets the IdTipoParametro property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoParametro
		{
			get { return entityData.IdTipoParametro; }
			
			set
			{
				if( entityData.IdTipoParametro == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.IdTipoParametro, entityData.IdTipoParametro);
				entityData.IdTipoParametro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.IdTipoParametro, entityData.IdTipoParametro);
				OnPropertyChanged("IdTipoParametro");
			}
		}

		/// <summary>
		/// Gets or sets the FormatoTextoMedia property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string FormatoTextoMedia
		{
			get { return entityData.FormatoTextoMedia; }
			
			set
			{
				if( entityData.FormatoTextoMedia == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.FormatoTextoMedia, entityData.FormatoTextoMedia);
				entityData.FormatoTextoMedia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.FormatoTextoMedia, entityData.FormatoTextoMedia);
				OnPropertyChanged("FormatoTextoMedia");
			}
		}

		/// <summary>
		/// Gets or sets the AdmiteMedias property. 
		/// </summary>
		/// <value>This type is bit.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool AdmiteMedias
		{
			get { return entityData.AdmiteMedias; }
			
			set
			{
				if( entityData.AdmiteMedias == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.AdmiteMedias, entityData.AdmiteMedias);
				entityData.AdmiteMedias = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.AdmiteMedias, entityData.AdmiteMedias);
				OnPropertyChanged("AdmiteMedias");
			}
		}

		/// <summary>
		/// Gets or sets the ParametroWord property. 
		/// </summary>
		/// <value>This type is varchar.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ParametroWord
		{
			get { return entityData.ParametroWord; }
			
			set
			{
				if( entityData.ParametroWord == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.ParametroWord, entityData.ParametroWord);
				entityData.ParametroWord = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.ParametroWord, entityData.ParametroWord);
				OnPropertyChanged("ParametroWord");
			}
		}

		/// <summary>
		/// Gets or sets the Orden property. 
		/// </summary>
		/// <value>This type is int.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? Orden
		{
			get { return entityData.Orden; }
			
			set
			{
				if( entityData.Orden == value )
					return;
				
				OnColumnChanging(ParametroCCColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroCCColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual AxType IdSysAxTypeSource
		{
			get { return entityData.IdSysAxTypeSource; }
			set { entityData.IdSysAxTypeSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoParametro IdTipoParametroSource
		{
			get { return entityData.IdTipoParametroSource; }
			set { entityData.IdTipoParametroSource = value; }
		}
		
		/// <summary>
		/// Represents the collection of LineaPlantillaAnalitica objects for the
		/// IdParametroCC foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
		{
			get { return entityData.LineaPlantillaAnaliticaCollection; }
			set { entityData.LineaPlantillaAnaliticaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of ParametrosEspecificaciones objects for the
		/// IdParametroCC foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<ParametrosEspecificaciones> ParametrosEspecificacionesCollection
		{
			get { return entityData.ParametrosEspecificacionesCollection; }
			set { entityData.ParametrosEspecificacionesCollection = value; }
		}

		/// <summary>
		/// Represents the collection of FormatoTexto objects for the
		/// IdFormatoTexto foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<FormatoTexto> IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro
		{
			get { return entityData.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro; }
			set { entityData.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro = value; }
		}

		/// <summary>
		/// Represents the collection of LineaAnalitica objects for the
		/// IdParametroCC foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<LineaAnalitica> LineaAnaliticaCollection
		{
			get { return entityData.LineaAnaliticaCollection; }
			set { entityData.LineaAnaliticaCollection = value; }
		}

		/// <summary>
		/// Represents the collection of FormatoTextoParametro objects for the
		/// IdParametroCC foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<FormatoTextoParametro> FormatoTextoParametroCollection
		{
			get { return entityData.FormatoTextoParametroCollection; }
			set { entityData.FormatoTextoParametroCollection = value; }
		}

		/// <summary>
		/// Represents the collection of ParametroMantenimiento objects for the
		/// IdParametroCC foreign key.
		/// </summary>
		[Bindable(BindableSupport.No)]
 		public virtual TList<ParametroMantenimiento> ParametroMantenimientoCollection
		{
			get { return entityData.ParametroMantenimientoCollection; }
			set { entityData.ParametroMantenimientoCollection = value; }
		}

		
	
		#endregion
		
		#region Rules

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validation rules to the object.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The maximum lengths are 5 for IdParametroCC, 150 for Parametro and ParametroWord,
			// 255 for DescripcionParametro and 100 for FormatoTextoMedia. Only IdParametroCC and
			// Parametro must be non-null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdParametroCC", "Id Parametro CC"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Parametro", "Parametro"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Parametro", "Parametro", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionParametro", "Descripcion Parametro", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormatoTextoMedia", "Formato Texto Media", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ParametroWord", "Parametro Word", 150));

			// The static hook runs after the built-in rules on every instance, so rules added by
			// subscribers apply to all ParametroCC entities.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Gets the name of the tabel associated with this business entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ParametroCC"; }
		}
		
		/// <summary>
		/// Gets the names of the columns mapped with this business entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is returned on each call, so callers may modify it without affecting
			// other callers.
			get { return new string[] {"IdParametroCC", "Parametro", "DescripcionParametro", "IdSysAxType", "IdTipoParametro", "FormatoTextoMedia", "AdmiteMedias", "ParametroWord", "Orden"}; }
		}
		#endregion
		
		#region Cancellation Event
		/// <summary>
		/// Occurs when adding a new item is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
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
		
		#region IEditableObject Members
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{		
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Binding sources may call
				// BeginEdit repeatedly, and a later snapshot would overwrite the pre-edit values
				// that CancelEdit restores.
				this.backupData = entityData.Clone() as ParametroCCEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <code>IEditableObject.BeginEdit()</code>.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data holder is swapped back, so EntityState, the related collections
				// and the Source references all return to the snapshot taken in BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row created through the binding list's AddNew and then cancelled is removed
				// from its parent collection, so the list does not keep an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ParametroCC)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// EndEdit does nothing without a matching BeginEdit, so duplicate calls from data
			// binding are harmless.
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// Because the object is an 'isnew' instance,
						// we're going to keep the entity state the same
						// so that when it is actually added, we know to treat
						// it as new.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}

				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Member
		
		/// <summary>
		/// Gets or sets the parent collection to which this object belongs.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				this.parentCollection = value as TList<ParametroCC>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Change notifications to the parent collection are held back during a binding edit
			// (inTxn), while events are suppressed and when the entity belongs to no
			// TList<ParametroCC>.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroCC);
			}
        }
		#endregion
		
		#region Object Copying

		/// <summary>
		/// Creates a memberwise copy of the object.
		/// </summary>
		protected virtual ParametroCC Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy. Passing the same map through
			// MakeCopyOf lets cyclic or shared references in the graph resolve to a single copy
			// instead of recursing forever.
			if(existingCopies == null)
			{				
				existingCopies = new Hashtable();
			}
			ParametroCC copy = new ParametroCC();
			
			// The copy is registered before related objects are copied, so a child that refers
			// back to this entity reuses this copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are filled in, so the copy raises no
			// ColumnChanging, ColumnChanged or PropertyChanged and does not notify a parent
			// collection.
			copy.SuppressEntityEvents = true;
				copy.IdParametroCC = this.IdParametroCC;
			copy.OriginalIdParametroCC = this.OriginalIdParametroCC;
			copy.Parametro = this.Parametro;
			copy.DescripcionParametro = this.DescripcionParametro;
			copy.IdSysAxType = this.IdSysAxType;
			copy.IdTipoParametro = this.IdTipoParametro;
			copy.FormatoTextoMedia = this.FormatoTextoMedia;
			copy.AdmiteMedias = this.AdmiteMedias;
			copy.ParametroWord = this.ParametroWord;
			copy.Orden = this.Orden;
			if(this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
				copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
			else
				copy.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
			if(this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource))
				copy.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
			else
				copy.IdTipoParametroSource = MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;
			// Custom fields are copied by value reference through SetPropertyValue. Their values
			// are not cloned.
			foreach(DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			
				copy.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>)MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
				copy.ParametrosEspecificacionesCollection = (TList<ParametrosEspecificaciones>)MakeCopyOf(this.ParametrosEspecificacionesCollection, existingCopies);
				copy.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro = (TList<FormatoTexto>)MakeCopyOf(this.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro, existingCopies);
				copy.LineaAnaliticaCollection = (TList<LineaAnalitica>)MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
				copy.FormatoTextoParametroCollection = (TList<FormatoTextoParametro>)MakeCopyOf(this.FormatoTextoParametroCollection, existingCopies);
				copy.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>)MakeCopyOf(this.ParametroMantenimientoCollection, existingCopies);
			
			// The state is copied last because the setters above may have moved it from Added. The
			// copy ends in the source's state, for example Unchanged.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a memberwise deep copy of the object.
		/// </summary>
		/// <returns></returns>
		public virtual ParametroCC Copy()
		{
			return this.Copy(null);
		}	

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a deep copy of the supplied object.
		/// </summary>
		/// <param name="x">An <see cref="Object"/>.</param>
		/// <returns>A deep copy of the <see cref="Object" /> supplied..</returns>
		/// <exception cref="NotSupportedException">Thrown when the <see cref="Object" /> 
		/// supplied does not implement <see cref="ICloneable" />.</exception>
		public static object MakeCopyOf(object x)
		{
			if( x == null ) 
				return null;
			else if ( x is ICloneable )
			{
				// This overload ignores the copy map, so shared references inside x are duplicated
				// rather than shared. It throws NotSupportedException for types that are not
				// ICloneable.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the supplied object, re-using objects that already exist in the Dictionary.
		/// </summary>
		/// <param name="x">An <see cref="Object"/>.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A deep copy of the <see cref="Object" /> supplied.</returns>
		/// <exception cref="NotSupportedException">Thrown when the <see cref="Object" /> 
		/// supplied does not implement <see cref="ICloneableEx" />.</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null ) 
				return null;
			else if( x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Makes the deep copy.
		/// </summary>
		/// <returns>A <code>ParametroCC</code> instance.</returns>
		public virtual ParametroCC DeepCopy()
		{
			return EntityHelper.Clone<ParametroCC>(this as ParametroCC);
		}
		#endregion
		
		#region Data Properties
		
		
		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// After the edit is cancelled, the values are reset to the last accepted snapshot.
			// With no snapshot, this returns to an empty holder in the Added state.
			this.entityData = null;
			if(this._originalData != null)
				this.entityData = this._originalData.Clone() as ParametroCCEntityData;
			else
			{
				this.entityData = new ParametroCCEntityData();
			}
		
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not leak into
			// _originalData.
			this._originalData = this.entityData.Clone() as ParametroCCEntityData;
		}

		/// <summary>
		/// Determines whether the value of the specified column has changed.
		/// </summary>
        /// <param name="column"><see cref="ParametroCCColumn"/> instance.</param>
		public bool IsPropertyChanged(ParametroCCColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ParametroCCColumn.IdParametroCC:
					// _originalData is null until AcceptChanges has run, so before then the
					// entity counts as changed. Unknown columns report false.
					return entityData.IdParametroCC != _originalData.IdParametroCC;						
				case ParametroCCColumn.Parametro:
					return entityData.Parametro != _originalData.Parametro;						
				case ParametroCCColumn.DescripcionParametro:
					return entityData.DescripcionParametro != _originalData.DescripcionParametro;						
				case ParametroCCColumn.IdSysAxType:
					return entityData.IdSysAxType != _originalData.IdSysAxType;						
				case ParametroCCColumn.IdTipoParametro:
					return entityData.IdTipoParametro != _originalData.IdTipoParametro;						
				case ParametroCCColumn.FormatoTextoMedia:
					return entityData.FormatoTextoMedia != _originalData.FormatoTextoMedia;						
				case ParametroCCColumn.AdmiteMedias:
					return entityData.AdmiteMedias != _originalData.AdmiteMedias;						
				case ParametroCCColumn.ParametroWord:
					return entityData.ParametroWord != _originalData.ParametroWord;						
				case ParametroCCColumn.Orden:
					return entityData.Orden != _originalData.Orden;						
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether data has been changed and there the PK does not exists in underlying datasource.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity
			// counts as changed.
			result = result || entityData.IdParametroCC != this._originalData.IdParametroCC; 
			result = result || entityData.Parametro != this._originalData.Parametro; 
			result = result || entityData.DescripcionParametro != this._originalData.DescripcionParametro; 
			result = result || entityData.IdSysAxType != this._originalData.IdSysAxType; 
			result = result || entityData.IdTipoParametro != this._originalData.IdTipoParametro; 
			result = result || entityData.FormatoTextoMedia != this._originalData.FormatoTextoMedia; 
			result = result || entityData.AdmiteMedias != this._originalData.AdmiteMedias; 
			result = result || entityData.ParametroWord != this._originalData.ParametroWord; 
			result = result || entityData.Orden != this._originalData.Orden; 
			return result;
		}

		/// <summary>
		/// Gets the original entity based on the EntityBase._content
		/// </summary>
        /// <returns><see cref="ParametroCC"/> instance.</returns>		
		public ParametroCC GetOriginalEntity()
		{
			// Without a snapshot, this returns a copy of the current values, including any unsaved
			// edits.
			if( _originalData != null)
				return CreateParametroCC(this._originalData.IdParametroCC, this._originalData.Parametro, this._originalData.DescripcionParametro, this._originalData.IdSysAxType, this._originalData.IdTipoParametro, this._originalData.FormatoTextoMedia, this._originalData.AdmiteMedias, this._originalData.ParametroWord, this._originalData.Orden);
			else
				return (ParametroCC)this.Clone();
		}
		
		#endregion

		#region Equals Method
		
		/// <summary>
		/// Determines whether the specified <see cref="T:Object"/> is equal to the current <see cref="T:Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="T:Object"/> to compare with the current <see cref="T:Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="T:Object"/> is equal to the current <see cref="T:Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals( object Object1 )
		{
			// DBNull is treated as unequal. Equality compares the column values only, so it
			// ignores EntityState, the related collections and the Source objects.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroCCBase )
				return ValueEquals(this, (ParametroCCBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is computed from the same nine columns that ValueEquals compares, so equal
			// entities hash alike. Because it changes whenever a column changes, an entity should
			// not be mutated while it is a key in a hashed collection.
			return (IdParametroCC == null ? string.Empty : IdParametroCC).GetHashCode() ^ 
					(Parametro == null ? string.Empty : Parametro).GetHashCode() ^ 
					((DescripcionParametro == null) ? string.Empty : DescripcionParametro.ToString()).GetHashCode() ^ 
					IdSysAxType.GetHashCode() ^ 
					((IdTipoParametro == null) ? string.Empty : IdTipoParametro.ToString()).GetHashCode() ^ 
					((FormatoTextoMedia == null) ? string.Empty : FormatoTextoMedia.ToString()).GetHashCode() ^ 
					AdmiteMedias.GetHashCode() ^ 
					((ParametroWord == null) ? string.Empty : ParametroWord.ToString()).GetHashCode() ^ 
					((Orden == null) ? string.Empty : Orden.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroCCBase"/> is equal to the current <see cref="T:Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametroCCBase"/> to compare with the current <see cref="T:Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="ParametroCCBase"/>is equal to the current <see cref="T:Object"/>; otherwise, false.
		/// </returns>
		public virtual bool Equals(ParametroCCBase toObject)
		{
			if( toObject == null )
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ParametroCCBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="T:ParametroCCBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="T:ParametroCCBase"/> to compare. </param>
		/// <returns>
		/// true if Object1 is equal to Object2; otherwise, false.
		/// </returns>
		public static bool ValueEquals(ParametroCCBase Object1, ParametroCCBase Object2)
		{
			// both are null		
			if ( Object1 == null && Object2 == null )
				return true;

			// one or the other is null, but no both
			else if (( Object1 == null && Object2 != null  ) || ( Object1 != null && Object2 == null ))
				return false;

			bool equal = true;
			if (Object1.IdParametroCC != Object2.IdParametroCC)
			{
				equal = false;
			}

			if (Object1.Parametro != Object2.Parametro)
			{
				equal = false;
			}

			// This null handling gives the same result as a plain != on strings and nullable ints:
			// two nulls are equal, one null is unequal. It is written out per column.
			if (Object1.DescripcionParametro != null && Object2.DescripcionParametro != null)
			{
				if (Object1.DescripcionParametro != Object2.DescripcionParametro)
				{
					equal = false;
				}
			}
			else if ( (Object1.DescripcionParametro == null) ^ (Object2.DescripcionParametro == null))
			{
				equal = false;
			}

			if (Object1.IdSysAxType != Object2.IdSysAxType)
			{
				equal = false;
			}

			if (Object1.IdTipoParametro != null && Object2.IdTipoParametro != null)
			{
				if (Object1.IdTipoParametro != Object2.IdTipoParametro)
				{
					equal = false;
				}
			}
			else if ( (Object1.IdTipoParametro == null) ^ (Object2.IdTipoParametro == null))
			{
				equal = false;
			}

			if (Object1.FormatoTextoMedia != null && Object2.FormatoTextoMedia != null)
			{
				if (Object1.FormatoTextoMedia != Object2.FormatoTextoMedia)
				{
					equal = false;
				}
			}
			else if ( (Object1.FormatoTextoMedia == null) ^ (Object2.FormatoTextoMedia == null))
			{
				equal = false;
			}

			if (Object1.AdmiteMedias != Object2.AdmiteMedias)
			{
				equal = false;
			}

			if (Object1.ParametroWord != null && Object2.ParametroWord != null)
			{
				if (Object1.ParametroWord != Object2.ParametroWord)
				{
					equal = false;
				}
			}
			else if ( (Object1.ParametroWord == null) ^ (Object2.ParametroWord == null))
			{
				equal = false;
			}

			if (Object1.Orden != null && Object2.Orden != null)
			{
				if (Object1.Orden != Object2.Orden)
				{
					equal = false;
				}
			}
			else if ( (Object1.Orden == null) ^ (Object2.Orden == null))
			{
				equal = false;
			}
   

			return equal;
		}
		#endregion
		#region IComparable Members
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns></returns>
		/// <exception cref="NotImplementedException"></exception>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		#endregion
		#region IComponent Members

		System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the <see cref="ParametroCCBase"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable( false )]
		public System.ComponentModel.ISite Site 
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
		/// Occurs when the component is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			// parentCollection is cleared before Disposed is raised, so Disposed handlers see an
			// entity already detached from its list.
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		/// <param name="disposing"> Managed resources will be explicitly released when true.</param>		
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				EventHandler handler = Disposed;
				if( handler != null ) handler( this, EventArgs.Empty );
			}
        }
		#endregion
		#region IEntityKey Members
		
		/// <summary>
		/// Gets or sets the key associated with this business entity.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroCCKey EntityId
		{
			get
			{
				if( _entityId == null )
				{
					// The key is created lazily and bound to this entity, so it reads the entity's
					// current values.
					_entityId = new ParametroCCKey(this);
				}

				return _entityId;
			}
			set
			{
				if( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region Misc

		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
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
		}


		/// <summary>
		/// Gets the tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "ParametroCC|ABC12". Later changes
				// to IdParametroCC do not update it, and a null IdParametroCC throws
				// NullReferenceException here. Assigning null is ignored.
				if( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("ParametroCC").Append("|").Append( this.IdParametroCC.ToString() ).ToString();

				return entityTrackingKey;
			}
			set
			{
				if( value != null )
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Gets a string representation of the ParametroCC.
		/// </summary>
		/// <returns>A string represenatation of the object</returns>
		public override string ToString()
		{
			// Index 10 is the runtime type name and index 9 is a newline. Null optional columns
			// print as empty text.
			return string.Format(CultureInfo.InvariantCulture, "{10}" +
							"{9}- IdParametroCC: {0}" + 
							"{9}- Parametro: {1}" + 
							"{9}- DescripcionParametro: {2}" + 
							"{9}- IdSysAxType: {3}" + 
							"{9}- IdTipoParametro: {4}" + 
							"{9}- FormatoTextoMedia: {5}" + 
							"{9}- AdmiteMedias: {6}" + 
							"{9}- ParametroWord: {7}" + 
							"{9}- Orden: {8}" + 
							"{9}",
			IdParametroCC,Parametro,DescripcionParametro == null ? string.Empty : DescripcionParametro.ToString(),IdSysAxType,IdTipoParametro == null ? string.Empty : IdTipoParametro.ToString(),FormatoTextoMedia == null ? string.Empty : FormatoTextoMedia.ToString(),AdmiteMedias,ParametroWord == null ? string.Empty : ParametroWord.ToString(),Orden == null ? string.Empty : Orden.ToString(), System.Environment.NewLine, this.GetType());
		}

		#endregion
				
		#region Methods

		/// <summary>
		/// Called when [column change].
		/// </summary>
		/// <param name="column"><see cref="ParametroCCColumn"/> instance</param>
		public virtual void OnColumnChanging(ParametroCCColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column change].
		/// </summary>
		/// <param name="column"><see cref="ParametroCCColumn"/> instance</param>
		public virtual void OnColumnChanged(ParametroCCColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column change].
		/// </summary>
		/// <param name="column"><see cref="ParametroCCColumn"/> instance</param>
		/// <param name="value">The column value</param>
		public virtual void OnColumnChanging(ParametroCCColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroCCEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new ParametroCCEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when [column change].
		/// </summary>
		/// <param name="column"><see cref="ParametroCCColumn"/> instance</param>
		/// <param name="value">The column value</param>
		public virtual void OnColumnChanged(ParametroCCColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroCCEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new ParametroCCEventArgs(column, value));
				}
			// OnEntityChanged runs only while entity events are not suppressed, so a copy built
			// with SuppressEntityEvents set never notifies its parent collection. It also returns
			// early during an IEditableObject edit, because it checks inTxn.
			OnEntityChanged();
			}
		}
		#endregion

		#region EntityData class

		/// <summary>
		/// Holds underlying data for <see cref="ParametroCC"/>.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroCCEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The _idparametrocc
			/// </summary>
			public string IdParametroCC;
			/// <summary>
			/// The _originalidparametrocc
			/// </summary>
			public string OriginalIdParametroCC;
			/// <summary>
			/// The _parametro
			/// </summary>
			public string Parametro = string.Empty;
			/// <summary>
			/// The _descripcionparametro
			/// </summary>
			public string DescripcionParametro = null;
			/// <summary>
			/// The _idsysaxtype
			/// </summary>
			public int IdSysAxType = 0;
			/// <summary>
			/// The _idtipoparametro
			/// </summary>
			public int? IdTipoParametro = null;
			/// <summary>
			/// The _formatotextomedia
			/// </summary>
			public string FormatoTextoMedia = null;
			/// <summary>
			/// The _admitemedias
			/// </summary>
			public bool AdmiteMedias = false;
			/// <summary>
			/// The _parametroword
			/// </summary>
			public string ParametroWord = null;
			/// <summary>
			/// The _orden
			/// </summary>
			public int? Orden = null;

			private AxType _idSysAxTypeSource = null; 
			private TipoParametro _idTipoParametroSource = null; 
			
			/// <summary>
			/// A strongly typed ECollection collection of LineaPlantillaAnalitica objects.
			/// </summary>
			private TList<LineaPlantillaAnalitica> _lineaPlantillaAnaliticaIdParametroCC;

			/// <summary>
			/// Represents the collection of LineaPlantillaAnalitica objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
			{
				get
				{
					if( _lineaPlantillaAnaliticaIdParametroCC == null )
					{
						_lineaPlantillaAnaliticaIdParametroCC = new TList<LineaPlantillaAnalitica>();
					}
					return _lineaPlantillaAnaliticaIdParametroCC;
				}
				set { _lineaPlantillaAnaliticaIdParametroCC = value; }
			}
			
			
			


			/// <summary>
			/// A strongly typed ECollection collection of ParametrosEspecificaciones objects.
			/// </summary>
			private TList<ParametrosEspecificaciones> _parametrosEspecificacionesIdParametroCC;

			/// <summary>
			/// Represents the collection of ParametrosEspecificaciones objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<ParametrosEspecificaciones> ParametrosEspecificacionesCollection
			{
				get
				{
					if( _parametrosEspecificacionesIdParametroCC == null )
					{
						_parametrosEspecificacionesIdParametroCC = new TList<ParametrosEspecificaciones>();
					}
					return _parametrosEspecificacionesIdParametroCC;
				}
				set { _parametrosEspecificacionesIdParametroCC = value; }
			}
			
			
			


			/// <summary>
			/// A strongly typed ECollection collection of FormatoTexto objects.
			/// </summary>
			private TList<FormatoTexto> idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro;

			/// <summary>
			/// Represents the collection of FormatoTexto objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<FormatoTexto> IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro
			{
				get
				{
					if( idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro == null )
					{
						idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro = new TList<FormatoTexto>();
					}
					return idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro;
				}
				set { idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro = value; }
			}
			
			
			


			/// <summary>
			/// A strongly typed ECollection collection of LineaAnalitica objects.
			/// </summary>
			private TList<LineaAnalitica> _lineaAnaliticaIdParametroCC;

			/// <summary>
			/// Represents the collection of LineaAnalitica objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<LineaAnalitica> LineaAnaliticaCollection
			{
				get
				{
					if( _lineaAnaliticaIdParametroCC == null )
					{
						_lineaAnaliticaIdParametroCC = new TList<LineaAnalitica>();
					}
					return _lineaAnaliticaIdParametroCC;
				}
				set { _lineaAnaliticaIdParametroCC = value; }
			}
			
			
			


			/// <summary>
			/// A strongly typed ECollection collection of FormatoTextoParametro objects.
			/// </summary>
			private TList<FormatoTextoParametro> _formatoTextoParametroIdParametroCC;

			/// <summary>
			/// Represents the collection of FormatoTextoParametro objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<FormatoTextoParametro> FormatoTextoParametroCollection
			{
				get
				{
					if( _formatoTextoParametroIdParametroCC == null )
					{
						_formatoTextoParametroIdParametroCC = new TList<FormatoTextoParametro>();
					}
					return _formatoTextoParametroIdParametroCC;
				}
				set { _formatoTextoParametroIdParametroCC = value; }
			}
			
			
			


			/// <summary>
			/// A strongly typed ECollection collection of ParametroMantenimiento objects.
			/// </summary>
			private TList<ParametroMantenimiento> _parametroMantenimientoIdParametroCC;

			/// <summary>
			/// Represents the collection of ParametroMantenimiento objects for the
			/// ParametroCC foreign key.
			/// </summary>
			public TList<ParametroMantenimiento> ParametroMantenimientoCollection
			{
				get
				{
					if( _parametroMantenimientoIdParametroCC == null )
					{
						_parametroMantenimientoIdParametroCC = new TList<ParametroMantenimiento>();
					}
					return _parametroMantenimientoIdParametroCC;
				}
				set { _parametroMantenimientoIdParametroCC = value; }
			}
			
			
			

			/// <summary>
			/// Gets or sets the IdSysAxTypeSource property. 
			/// </summary>
			[XmlIgnore, Browsable( false )]
			public virtual AxType IdSysAxTypeSource
			{
				get { return _idSysAxTypeSource; }
				set { _idSysAxTypeSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the IdTipoParametroSource property. 
			/// </summary>
			[XmlIgnore, Browsable( false )]
			public virtual TipoParametro IdTipoParametroSource
			{
				get { return _idTipoParametroSource; }
				set { _idTipoParametroSource = value; }
			}
			

			#region ICloneable Members
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				ParametroCCEntityData _tmp = new ParametroCCEntityData();
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.OriginalIdParametroCC = this.OriginalIdParametroCC;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.FormatoTextoMedia = this.FormatoTextoMedia;
				_tmp.AdmiteMedias = this.AdmiteMedias;
				_tmp.ParametroWord = this.ParametroWord;
				_tmp.Orden = this.Orden;
				// This overload drops the copy map, so each related object and collection is
				// cloned independently. Unloaded collections (null fields) stay null and are not
				// created.
				if(this.IdSysAxTypeSource != null)
					_tmp.IdSysAxTypeSource = ParametroCCBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
				if(this.IdTipoParametroSource != null)
					_tmp.IdTipoParametroSource = ParametroCCBase.MakeCopyOf(this.IdTipoParametroSource) as TipoParametro;
				if(this._lineaPlantillaAnaliticaIdParametroCC != null)
					_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>)ParametroCCBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection);
				if(this._parametrosEspecificacionesIdParametroCC != null)
					_tmp.ParametrosEspecificacionesCollection = (TList<ParametrosEspecificaciones>)ParametroCCBase.MakeCopyOf(this.ParametrosEspecificacionesCollection);
				if(this.idFormatoTextoFormatoTextoCollectionFromFormatoTextoParametro != null)
					_tmp.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro = (TList<FormatoTexto>)ParametroCCBase.MakeCopyOf(this.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro);
				if(this._lineaAnaliticaIdParametroCC != null)
					_tmp.LineaAnaliticaCollection = (TList<LineaAnalitica>)ParametroCCBase.MakeCopyOf(this.LineaAnaliticaCollection);
				if(this._formatoTextoParametroIdParametroCC != null)
					_tmp.FormatoTextoParametroCollection = (TList<FormatoTextoParametro>)ParametroCCBase.MakeCopyOf(this.FormatoTextoParametroCollection);
				if(this._parametroMantenimientoIdParametroCC != null)
					_tmp.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>)ParametroCCBase.MakeCopyOf(this.ParametroMantenimientoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies"><see cref="IDictionary"/> instance</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ParametroCCEntityData _tmp = new ParametroCCEntityData();
				_tmp.IdParametroCC = this.IdParametroCC;
				_tmp.OriginalIdParametroCC = this.OriginalIdParametroCC;
				_tmp.Parametro = this.Parametro;
				_tmp.DescripcionParametro = this.DescripcionParametro;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.IdTipoParametro = this.IdTipoParametro;
				_tmp.FormatoTextoMedia = this.FormatoTextoMedia;
				_tmp.AdmiteMedias = this.AdmiteMedias;
				_tmp.ParametroWord = this.ParametroWord;
				_tmp.Orden = this.Orden;
				if(this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					_tmp.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					_tmp.IdSysAxTypeSource = ParametroCCBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				if(this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource))
					_tmp.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
				else
					_tmp.IdTipoParametroSource = ParametroCCBase.MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;
				// Reading through the properties creates empty lists for unloaded collections, so
				// this clone always has all six collections non-null.
				_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>)ParametroCCBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
				_tmp.ParametrosEspecificacionesCollection = (TList<ParametrosEspecificaciones>)ParametroCCBase.MakeCopyOf(this.ParametrosEspecificacionesCollection, existingCopies);
				_tmp.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro = (TList<FormatoTexto>)ParametroCCBase.MakeCopyOf(this.IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro, existingCopies);
				_tmp.LineaAnaliticaCollection = (TList<LineaAnalitica>)ParametroCCBase.MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
				_tmp.FormatoTextoParametroCollection = (TList<FormatoTextoParametro>)ParametroCCBase.MakeCopyOf(this.FormatoTextoParametroCollection, existingCopies);
				_tmp.ParametroMantenimientoCollection = (TList<ParametroMantenimiento>)ParametroCCBase.MakeCopyOf(this.ParametroMantenimientoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region State
			
			/// <summary>
			/// Gets or sets the state of the entity this class is managing 
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{ 
				get
				{
					return this.currentEntityState;
				}
				set
				{
					this.currentEntityState = value;
				}
			}

			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		#region Entity Properties

		/// <summary>
		/// Gets a value indicating whether this object is internal.
		/// </summary>
		/// <value><c>true</c> if this object is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public ParametroCCEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}

		#endregion
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		/// <param name="sender">System object.</param>
		/// <param name="e">Event Argument.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
