using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Globalization; 
using Obvobex.Altrix.Model.Validation;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base class for 'ValorCampo' Entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ValorCampoBase : EntityBase, IValorCampo, IEntityId<ValorCampoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged	{
		#region Entity Data Container Object
		/// <summary>
		/// Gets or sets the ValorCampoEntityData.
		/// </summary>
		/// <value>The ValorCampoEntityData instance.</value>
		private ValorCampoEntityData entityData;
		
		/// <summary>
		/// Holds the Original ValorCampoEntityData.
		/// </summary>
		private ValorCampoEntityData _originalData;
		
		/// <summary>
		/// Holds the ValorCampoEntityData while editing a record.
		/// </summary>
		private ValorCampoEntityData backupData;

		/// <summary>
		/// Holds state of edit mode.
		/// </summary>
		bool inTxn = false;

		/// <summary>
		/// Represents a ValorCampoEntityData.
		/// </summary>
		[Serializable]		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ValorCampoEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members
			public int IdValorCampo;
			public int IdCampo = (int)0;
			public string EsES = (string)string.Empty;
			public string Descripcion = (string)null;
			public string Valor = (string)string.Empty;
			/// <summary>
			/// The default is an empty array, not null, so the NotNull rule on IdSysStamp passes
			/// for new instances.
			/// </summary>
			public byte[] IdSysStamp = (byte[])new byte[0];
			public string EnUS = (string)null;
			public string CaES = (string)null;
			public bool EsPersonalizado = (bool)((bool)false);
			public int OriginalIdValorCampo;
			/// <summary>
			/// New data starts as Added. Only the property setters move it from Unchanged to
			/// Changed.
			/// </summary>
			private EntityState	currentEntityState = EntityState.Added;
			private Campo _idCampoSource = null;
			#endregion

			public ValorCampoEntityData()
			{
			}

			#region Clone Methods
			/// <summary>
			/// Strings are immutable and can be shared. IdSysStamp copies only the array reference,
			/// so the clone and the source share one byte array.
			/// </summary>
			public Object Clone()
			{
				ValorCampoEntityData entityData = new ValorCampoEntityData();
				entityData.IdValorCampo = this.IdValorCampo;
				entityData.OriginalIdValorCampo = this.OriginalIdValorCampo;
				entityData.IdCampo = this.IdCampo;
				entityData.EsES = this.EsES;
				entityData.Descripcion = this.Descripcion;
				entityData.Valor = this.Valor;
				entityData.IdSysStamp = this.IdSysStamp;
				entityData.EnUS = this.EnUS;
				entityData.CaES = this.CaES;
				entityData.EsPersonalizado = this.EsPersonalizado;
				if(this.IdCampoSource != null)
					entityData.IdCampoSource = ValorCampoBase.MakeCopyOf(this.IdCampoSource) as Campo;

				entityData.EntityState = this.EntityState;
				return entityData;
			}
			public Object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with a new one, so callers can pass null.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ValorCampoEntityData entityData = new ValorCampoEntityData();
				entityData.IdValorCampo = this.IdValorCampo;
				entityData.OriginalIdValorCampo = this.OriginalIdValorCampo;
				entityData.IdCampo = this.IdCampo;
				entityData.EsES = this.EsES;
				entityData.Descripcion = this.Descripcion;
				entityData.Valor = this.Valor;
				entityData.IdSysStamp = this.IdSysStamp;
				entityData.EnUS = this.EnUS;
				entityData.CaES = this.CaES;
				entityData.EsPersonalizado = this.EsPersonalizado;
				// A Campo that has already been copied is reused. This keeps shared references
				// shared and stops cycles from recursing forever. A null source stays null through
				// MakeCopyOf.
				if(this.IdCampoSource != null && existingCopies.Contains(this.IdCampoSource))
					entityData.IdCampoSource = existingCopies[this.IdCampoSource] as Campo;
				else entityData.IdCampoSource = ValorCampoBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo; 
				entityData.EntityState = this.EntityState;
				return entityData;
			}
			#endregion
			[XmlIgnore]
			[Browsable( false )]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value;}
			}
			/// <summary>
			/// Indicates navigation property which will be set to the instance of the class in JOIN queries or queries with prefetch paths.
			/// </summary>
			/// <value>An instance of Campo.</value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Campo IdCampoSource
			{
				get {return _idCampoSource;}
				set {_idCampoSource = value;}
			}
		}//End Struct Entity Data
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="ValorCampoBase"/> instance.
		/// </summary>
		public ValorCampoBase()
		{
			this.entityData = new ValorCampoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="ValorCampoBase"/> instance with the given values.
		/// </summary>
		public ValorCampoBase(int _idValorCampo, int _idCampo, string _esES, string _descripcion, string _valor, string _enUS, string _caES, bool _esPersonalizado)
		{
			this.entityData = new ValorCampoEntityData();
			this.backupData = null;

			this.IdValorCampo = _idValorCampo;
			this.IdCampo = _idCampo;
			this.EsES = _esES;
			this.Descripcion = _descripcion;
			this.Valor = _valor;
			this.EnUS = _enUS;
			this.CaES = _caES;
			this.EsPersonalizado = _esPersonalizado;
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Creates a new ValorCampo object.
		/// </summary>
		public static ValorCampo CreateValorCampo(int _idValorCampo, int _idCampo, string _esES, string _descripcion, string _valor, string _enUS, string _caES, bool _esPersonalizado)
		{
			ValorCampo entity= new ValorCampo();
			entity.IdValorCampo = _idValorCampo;
			entity.IdCampo = _idCampo;
			entity.EsES = _esES;
			entity.Descripcion = _descripcion;
			entity.Valor = _valor;
			entity.EnUS = _enUS;
			entity.CaES = _caES;
			entity.EsPersonalizado = _esPersonalizado;
			return entity;
		}//End Create

		#endregion



		#region Class Property Declarations
		/// <summary>
		/// Gets or sets the IdValorCampo property.<br/>
		/// </summary>
		/// <value>System.Int32</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdValorCampo
		{
			get {return entityData.IdValorCampo; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state is not
				// changed.
				if(entityData.IdValorCampo == value) return;
				// The Changing event carries the old value and the Changed event below carries the
				// new one.
				OnColumnChanging(ValorCampoColumn.IdValorCampo, entityData.IdValorCampo);
				entityData.IdValorCampo = value;
				// The cached key is kept in step with the id.
				this.EntityId.IdValorCampo = value;
				// Only Unchanged becomes Changed. An Added entity stays Added so it is still
				// inserted.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.IdValorCampo, entityData.IdValorCampo);
				OnPropertyChanged("IdValorCampo");
			}
		}
		/// <summary>
		/// Gets the original System.Int32 value of the IdValorCampo property.<br/>
		/// This value is only available when IsPropertyChanged(ValorCampoColumn.IdValorCampo) returns true.
		/// </summary>
		/// <value>System.Int32</value>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdValorCampo
		{
			get
			{
				return entityData.OriginalIdValorCampo;
			}
			set
			{
				entityData.OriginalIdValorCampo = value;
			}
		}
		/// <summary>
		/// Gets or sets the IdCampo property.<br/>
		/// </summary>
		/// <value>System.Int32</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdCampo
		{
			get {return entityData.IdCampo; }
			set
			{
				if(entityData.IdCampo == value) return;
				OnColumnChanging(ValorCampoColumn.IdCampo, entityData.IdCampo);
				entityData.IdCampo = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.IdCampo, entityData.IdCampo);
				OnPropertyChanged("IdCampo");
			}
		}
		/// <summary>
		/// Gets or sets the EsES property.<br/>
		/// </summary>
		/// <value>System.String</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String EsES
		{
			get {return entityData.EsES; }
			set
			{
				if(entityData.EsES == value) return;
				OnColumnChanging(ValorCampoColumn.EsES, entityData.EsES);
				entityData.EsES = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.EsES, entityData.EsES);
				OnPropertyChanged("EsES");
			}
		}
		/// <summary>
		/// Gets or sets the Descripcion property.<br/>
		/// </summary>
		/// <value>System.String</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Descripcion
		{
			get {return entityData.Descripcion; }
			set
			{
				if(entityData.Descripcion == value) return;
				OnColumnChanging(ValorCampoColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		/// <summary>
		/// Gets or sets the Valor property.<br/>
		/// </summary>
		/// <value>System.String</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Valor
		{
			get {return entityData.Valor; }
			set
			{
				if(entityData.Valor == value) return;
				OnColumnChanging(ValorCampoColumn.Valor, entityData.Valor);
				entityData.Valor = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.Valor, entityData.Valor);
				OnPropertyChanged("Valor");
			}
		}
		/// <summary>
		/// Gets or sets the IdSysStamp property.<br/>
		/// </summary>
		/// <value>System.Byte[]</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Byte[] IdSysStamp
		{
			get {return entityData.IdSysStamp; }
			set
			{
				// This compares array references, so a new array with the same bytes still counts
				// as a change.
				if(entityData.IdSysStamp == value) return;
				OnColumnChanging(ValorCampoColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		/// <summary>
		/// Gets or sets the EnUS property.<br/>
		/// </summary>
		/// <value>System.String</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String EnUS
		{
			get {return entityData.EnUS; }
			set
			{
				if(entityData.EnUS == value) return;
				OnColumnChanging(ValorCampoColumn.EnUS, entityData.EnUS);
				entityData.EnUS = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.EnUS, entityData.EnUS);
				OnPropertyChanged("EnUS");
			}
		}
		/// <summary>
		/// Gets or sets the CaES property.<br/>
		/// </summary>
		/// <value>System.String</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String CaES
		{
			get {return entityData.CaES; }
			set
			{
				if(entityData.CaES == value) return;
				OnColumnChanging(ValorCampoColumn.CaES, entityData.CaES);
				entityData.CaES = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.CaES, entityData.CaES);
				OnPropertyChanged("CaES");
			}
		}
		/// <summary>
		/// Gets or sets the EsPersonalizado property.<br/>
		/// </summary>
		/// <value>System.Boolean</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean EsPersonalizado
		{
			get {return entityData.EsPersonalizado; }
			set
			{
				if(entityData.EsPersonalizado == value) return;
				OnColumnChanging(ValorCampoColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ValorCampoColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}
		#region SourceEntity property(ies)
		/// <summary>
		/// Indicates navigation property which will be set to the instance of the class in ORM queries or queries using default paths.
		/// </summary>
		/// <value>An instance of Campo.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Campo IdCampoSource
		{
			get
			{
				return entityData.IdCampoSource;
			}
			set
			{
				entityData.IdCampoSource = value;
			}
		}
		#endregion
		#endregion
		#region ValidationRules Methods

		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Property 'EsES'
			ValidationRules.AddRule(CommonRules.NotNull
									, new ValidationRuleArgs("EsES", "Es ES"));
			// The length limits cap these strings at 75 characters (EsES, EnUS, CaES), 1024
			// (Descripcion) and 150 (Valor).
			ValidationRules.AddRule(CommonRules.StringMaxLength
									, new CommonRules.MaxLengthRuleArgs("EsES"
											, "Es ES", 75));
			// Property 'Descripcion'
			ValidationRules.AddRule(CommonRules.StringMaxLength
									, new CommonRules.MaxLengthRuleArgs("Descripcion"
											, "Descripcion", 1024));
			// Property 'Valor'
			ValidationRules.AddRule(CommonRules.NotNull
									, new ValidationRuleArgs("Valor", "Valor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength
									, new CommonRules.MaxLengthRuleArgs("Valor"
											, "Valor", 150));
			// Property 'IdSysStamp'
			ValidationRules.AddRule(CommonRules.NotNull
									, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// Property 'EnUS'
			ValidationRules.AddRule(CommonRules.StringMaxLength
									, new CommonRules.MaxLengthRuleArgs("EnUS"
											, "En US", 75));
			// Property 'CaES'
			ValidationRules.AddRule(CommonRules.StringMaxLength
									, new CommonRules.MaxLengthRuleArgs("CaES"
											, "Ca ES", 75));
			// This static hook runs for every instance after the built-in rules are added, so
			// subscribers can add more rules.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}//End AddRules

		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region ICloneable Members

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ValorCampo"; }
		}
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				// These are the column names; the language columns use underscores, unlike the
				// property names.
				return (new string[] {
				"IdValorCampo",
				"IdCampo",
				"es_ES",
				"Descripcion",
				"Valor",
				"IdSysStamp",
				"en_US",
				"ca_ES",
				"EsPersonalizado"
				});
			}
		}
		#endregion
		#region Events handling
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				} //End if
			} //End if
		}//End Method
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// This method is invoked when the user starts editing
		/// the object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored, so the backup always holds the state from
				// the first call.
				backupData = entityData.Clone() as ValorCampoEntityData;
				inTxn = true;
			}
		}
		/// <summary>
		/// This method is invoked when the user cancels editing the object.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit. An item added through binding and then
				// cancelled is also taken out of its list.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if( this.bindingIsNew )
				{
					if( this.parentCollection != null )
						this.parentCollection.Remove((ValorCampo)this);
				} //End if

			}
		}
		/// <summary>
		/// This method ends the edit transaction on the object
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped before the state is settled; after EndEdit, CancelEdit has
				// nothing to undo.
				backupData = null;
				if(this.IsDirty)
				{
					if ( bindingIsNew )
					{
						// A binding-created item that got edits is marked Added so it will be
						// inserted.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					} //End if
					else if(this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				} //End if				
				bindingIsNew = false;	
			
				inTxn = false;
			} //End if
		}//End Method
		#endregion
		#region Protected / Private Methods

		[NonSerialized]
		private TList<ValorCampo> parentCollection;

		[Browsable( false )]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Any object that is not a TList<ValorCampo> is stored as null.
				this.parentCollection = value as TList<ValorCampo>;
			}
		}//End Property

		/// <summary>
		/// Allows collection object to be notified when an item is changed.
		/// </summary>
		/// <remarks></remarks>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				// The list is not notified during an edit transaction, so edits in progress do not
				// reach it.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as ValorCampo);
					}
				}
			}
		}

		#endregion
		#region Copy Methods
		/// <summary>
		/// Creates new instance of <see cref="ValorCampo"/> Class based on  the current object.
		/// </summary>
		/// <returns>A new <see cref="ValorCampo"/> class.</returns> 
		protected virtual ValorCampo Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ValorCampo toReturn = new ValorCampo();
				// The copy is registered before related objects are copied, so a cycle back to
				// this entity finds the copy and does not recurse.
				if(!existingCopies.Contains(this))
					existingCopies.Add(this, toReturn);
			// Events are suppressed so that filling the copy raises no change notifications.
			toReturn.SuppressEntityEvents = true;
			toReturn.IdValorCampo = this.IdValorCampo;
			toReturn.OriginalIdValorCampo = this.OriginalIdValorCampo;
			toReturn.IdCampo = this.IdCampo;
			toReturn.EsES = this.EsES;
			toReturn.Descripcion = this.Descripcion;
			toReturn.Valor = this.Valor;
			toReturn.IdSysStamp = this.IdSysStamp;
			toReturn.EnUS = this.EnUS;
			toReturn.CaES = this.CaES;
			toReturn.EsPersonalizado = this.EsPersonalizado;
			if (this.IdCampoSource != null)
			{
				if(existingCopies.Contains(this.IdCampoSource))
					toReturn.IdCampoSource = existingCopies[this.IdCampoSource] as Campo; 
				else toReturn.IdCampoSource = ValorCampoBase.MakeCopyOf(this.IdCampoSource,  existingCopies) as Campo; 
			}
			// Custom fields are copied through SetPropertyValue using their keys as names.
			foreach(System.Collections.DictionaryEntry customField in this.CustomFields)
			{
				toReturn.SetPropertyValue(customField.Key.ToString(), customField.Value);
			}
			// The state is set last because the setters above leave a new instance as Added. This
			// makes the copy's state match the source's.
			toReturn.EntityState = this.EntityState;
			toReturn.SuppressEntityEvents = false;
			return toReturn;
		}

		/// <summary>
		/// Creates new instance of <see cref="ValorCampo"/> Class based on  the current object.
		/// </summary>
		/// <returns>A new <see cref="ValorCampo"/> class.</returns>
		public virtual ValorCampo Copy()
		{
			return Copy(null);
		} //End Method

		#region ICloneable implementation
		/// <summary>
		/// Returns copy of current <see cref="ValorCampo"/> Class.
		/// </summary>
		/// <returns>A new <see cref="ValorCampo"/> class.</returns> 
		/// <remarks>Implementing <see cref="ICloneable"></see></remarks>
		public object Clone()
		{
			return Copy(null);
		} //End Method

		/// <summary>
		/// Returns copy of current <see cref="ValorCampo"/> Class.
		/// </summary>
		/// <returns>A new <see cref="ValorCampo"/> class.</returns> 
		/// <remarks>Implementing <see cref="ICloneableEx"></see></remarks>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		} //End Method
		#endregion ICloneable implementation


		#region Helper functions
		/// <summary>
		/// Create a Clone of the provided Object
		/// </summary>
		/// <param name="x">An Object which implements the ICloneable interface.</param>
		/// <returns>A Copy of the object passed into the method.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. An object that is not ICloneable throws NotSupportedException.
			if(x == null) return null;
			else if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create/return a Clone of the provided Object
		/// </summary>
		/// <param name="x">An Object which implements the ICloneableEx interface.</param>
		/// <param name="existingCopies">A Dictionary, containing existing copies of Objects hashed on the original reference of the Object</param>
		/// <returns>A Copy of the object passed into the method.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the shared copy map passes through the object graph. A
			// plain ICloneable breaks that chain.
			if(x == null) return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Returns deep copy of current instance of <see cref="ValorCampo"/> Class based on  the current object.
		/// </summary>
		/// <returns>A new <see cref="ValorCampo"/> class.</returns> 
		public virtual ValorCampo DeepCopy()
		{
			return EntityHelper.Clone<ValorCampo>(this as ValorCampo);
		} //End Method
		#endregion

		#region IChangeTracking Members

		public override void CancelChanges()
		{
			IEditableObject iEditableObject = this as IEditableObject;
			// The edit transaction is closed first, so a later EndEdit cannot apply a stale
			// backup.
			iEditableObject.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ValorCampoEntityData;
			}
			else
			{
				// If AcceptChanges was never called, there is no snapshot, and the entity resets
				// to an empty new instance in the Added state.
				entityData = new ValorCampoEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to the entity do not change it.
			_originalData = entityData.Clone() as ValorCampoEntityData;
		}

		#endregion

		#region DirtyState Tracking Methods

		/// <summary>
		/// Before the first AcceptChanges _originalData is null and the entity counts as changed.
		/// Columns not listed return false.
		/// </summary>
		public bool IsPropertyChanged(ValorCampoColumn column)
		{
			bool toReturn = false;
			if(_originalData == null) return true;
			switch(column)
			{
				case ValorCampoColumn.IdValorCampo:
					toReturn = entityData.IdValorCampo != _originalData.IdValorCampo;
					break; 
				case ValorCampoColumn.IdCampo:
					toReturn = entityData.IdCampo != _originalData.IdCampo;
					break; 
				case ValorCampoColumn.EsES:
					toReturn = entityData.EsES != _originalData.EsES;
					break; 
				case ValorCampoColumn.Descripcion:
					toReturn = entityData.Descripcion != _originalData.Descripcion;
					break; 
				case ValorCampoColumn.Valor:
					toReturn = entityData.Valor != _originalData.Valor;
					break; 
				case ValorCampoColumn.IdSysStamp:
					toReturn = entityData.IdSysStamp != _originalData.IdSysStamp;
					break; 
				case ValorCampoColumn.EnUS:
					toReturn = entityData.EnUS != _originalData.EnUS;
					break; 
				case ValorCampoColumn.CaES:
					toReturn = entityData.CaES != _originalData.CaES;
					break; 
				case ValorCampoColumn.EsPersonalizado:
					toReturn = entityData.EsPersonalizado != _originalData.EsPersonalizado;
					break; 
				default:
					toReturn = false;
					break; 
			}
			return toReturn;
		}
		public bool HasDataChanged()
		{
			bool toReturn = false;
			if(_originalData == null) return true;
			// All fields are checked, not just the first changed one. IdSysStamp is compared by
			// reference.
			toReturn |= (entityData.IdValorCampo != _originalData.IdValorCampo);
			toReturn |= (entityData.IdCampo != _originalData.IdCampo);
			toReturn |= (entityData.EsES != _originalData.EsES);
			toReturn |= (entityData.Descripcion != _originalData.Descripcion);
			toReturn |= (entityData.Valor != _originalData.Valor);
			toReturn |= (entityData.IdSysStamp != _originalData.IdSysStamp);
			toReturn |= (entityData.EnUS != _originalData.EnUS);
			toReturn |= (entityData.CaES != _originalData.CaES);
			toReturn |= (entityData.EsPersonalizado != _originalData.EsPersonalizado);
			return toReturn;
		}


		[Browsable( false )]
		public ValorCampoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		public ValorCampo GetOriginalEntity()
		{
			// With no snapshot, this returns a copy of the current state. A rebuilt original is a
			// new entity in the Added state.
			return (_originalData != null)
				? ValorCampo.CreateValorCampo(_originalData.IdValorCampo, _originalData.IdCampo, _originalData.EsES, _originalData.Descripcion, _originalData.Valor, _originalData.EnUS, _originalData.CaES, _originalData.EsPersonalizado)
				: this.Clone() as ValorCampo;
		}
		#endregion

		#region Comparison Methods

		/// <summary>
		/// Compare the current object against another Object of the same Type.
		/// </summary>
		/// <returns>True if the objects are equal, False if they are not.</returns>
		public override bool Equals(object Object1) 
		{
			// DBNull and other types never count as equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ValorCampoBase)
				return ValueEquals(this, (ValorCampoBase)Object1); 
			else
				return false; 
		} //End method

		/// <summary>
		/// Returns a Hash Code for this instance.
		/// </summary>
		/// <returns>A Hash Code.</returns>
		public override int GetHashCode()
		{
			int toReturn = 0;
			toReturn ^= this.IdValorCampo.GetHashCode();
			toReturn ^= this.IdCampo.GetHashCode();
			// EsES, Valor and the other strings treat null as empty; a null IdSysStamp adds zero.
			toReturn ^= ((this.EsES == null) ? String.Empty : this.EsES.ToString()).GetHashCode();
			toReturn ^= ((this.Descripcion == null) ? String.Empty : this.Descripcion.ToString()).GetHashCode();
			toReturn ^= ((this.Valor == null) ? String.Empty : this.Valor.ToString()).GetHashCode();
			toReturn ^= ((this.IdSysStamp == null) ? 0 : this.IdSysStamp.GetHashCode());
			toReturn ^= ((this.EnUS == null) ? String.Empty : this.EnUS.ToString()).GetHashCode();
			toReturn ^= ((this.CaES == null) ? String.Empty : this.CaES.ToString()).GetHashCode();
			toReturn ^= this.EsPersonalizado.GetHashCode();
			return toReturn;
		}

		public virtual bool Equals(ValorCampoBase toObject) 
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject); 
		} //End method

		/// <summary>
		/// Compares the current object against another Object of the same Type and returns true if the value of each field are equal.
		/// </summary>
		/// <returns></returns>
		public static bool ValueEquals(ValorCampoBase Object1, ValorCampoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
		
			bool toReturn = true;
			if (Object1.IdValorCampo != Object2.IdValorCampo) toReturn = false;
			if (Object1.IdCampo != Object2.IdCampo) toReturn = false;
			if (Object1.EsES != Object2.EsES) toReturn = false;
			// Two null descriptions count as equal. The same holds for EnUS and CaES below.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion) toReturn = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				toReturn = false;
			}
			if (Object1.Valor != Object2.Valor) toReturn = false;
			// The stamp is compared by reference, not by its bytes.
			if (Object1.IdSysStamp != Object2.IdSysStamp) toReturn = false;
			if (Object1.EnUS != null && Object2.EnUS != null)
			{
				if (Object1.EnUS != Object2.EnUS) toReturn = false;
			}
			else if (Object1.EnUS == null ^ Object2.EnUS == null)
			{
				toReturn = false;
			}
			if (Object1.CaES != null && Object2.CaES != null)
			{
				if (Object1.CaES != Object2.CaES) toReturn = false;
			}
			else if (Object1.CaES == null ^ Object2.CaES == null)
			{
				toReturn = false;
			}
			if (Object1.EsPersonalizado != Object2.EsPersonalizado) toReturn = false;
			return toReturn; 
		}//End method


		#region IComparable Members
		/// <summary>
		/// CompareTo()
		/// </summary>
		public virtual int CompareTo(object obj) 
		{
			// Ordering is not supported. Use ValorCampoComparer to sort by a column.
			throw new NotSupportedException();
		}//End method
		#endregion

		#endregion
				
		#region IComponent Members
		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Gets or sets the ISite of ValorCampoBase.
		/// </summary>
		/// <value>The ISite instance.</value>
		[XmlIgnore, SoapIgnore, Browsable( false )]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion

		#region IDisposable Members
		[field: NonSerialized]
		/// <summary>
		/// Event wireup for <see cref="IDisposable"></see>.
		/// </summary>
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed is raised, so handlers see it
			// unparented.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);		
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}		
		}	
		#endregion
        #region GetEntity()

        /// <summary>
		/// Gets or sets the EntityId.
		/// </summary>
		/// <value>The EntityId instance.</value>
		[XmlIgnore]
		public virtual ValorCampoKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// The key is created lazily and bound to this entity.
					_entityId = new ValorCampoKey(this);
				}
				return _entityId;
			}
			set 
			{
				if(value != null)
				{
					// An assigned key is bound to this entity; a null value clears it and the next
					// read creates a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
        #endregion

		
        #region EntityState

		/// <summary>
		/// Gets/Sets the <see cref="EntityState"></see> of the ValorCampo.
		/// </summary>
		/// <value>The EntityState.</value>
		[Browsable( false )]
		[XmlIgnore]
		public override EntityState EntityState 
		{
			get{ return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
        #endregion EntityState

		#region "EntityTrackingKey"
		private string entityTrackingKey = null;
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// The key is built once, for example "ValorCampo|42" for IdValorCampo 42. Later id
				// changes do not rebuild it, and assigning null is ignored.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ValorCampo").Append("|").Append(this.IdValorCampo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region EntityId
		ValorCampoKey _entityId = null;
		#endregion
		


		#region ToString Methods
		public override string ToString()
		{
			// Placeholder 10 is the runtime type name, 9 is a newline, and InvariantCulture keeps
			// the output independent of the culture.
			String outputString =string.Format(
				CultureInfo.InvariantCulture, 
				"{10}{9}- IdValorCampo: {0}{9}- IdCampo: {1}{9}- EsES: {2}{9}- Descripcion: {3}{9}- Valor: {4}{9}- IdSysStamp: {5}{9}- EnUS: {6}{9}- CaES: {7}{9}- EsPersonalizado: {8}{9}", 
				this.IdValorCampo, 
				this.IdCampo, 
				this.EsES, 
				((this.Descripcion == null) ? String.Empty : this.Descripcion.ToString()), 
				this.Valor, 
				this.IdSysStamp, 
				((this.EnUS == null) ? String.Empty : this.EnUS.ToString()), 
				((this.CaES == null) ? String.Empty : this.CaES.ToString()), 
				this.EsPersonalizado, Environment.NewLine, this.GetType());

			return outputString;
		}
		#endregion
		#region Events
		[field: NonSerialized]
		public event ValorCampoEventHandler ColumnChanging;

		[field: NonSerialized]
		public event ValorCampoEventHandler ColumnChanged;

		/// <summary>
		/// Fires event when changing value.
		/// </summary>
		public virtual void OnColumnChanging(ValorCampoColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires event when changed value.
		/// </summary>
		public virtual void OnColumnChanged(ValorCampoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Fires event when changing value.
		/// </summary>
		public virtual void OnColumnChanging(ValorCampoColumn column, Object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ValorCampoEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new ValorCampoEventArgs(column,value));
				}
			}
		}
		/// <summary>
		/// Fires event when changed value.
		/// </summary>
		public virtual void OnColumnChanged(ValorCampoColumn column, Object value)
		{
			if(!this.SuppressEntityEvents)
			{
				ValorCampoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ValorCampoEventArgs(column,value));
				}
				// The list is notified only after the Changed handlers run, and only when events
				// are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

        #region IsInternal
        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
        #endregion IsInternal
    }//End self Class
}//End namespace
