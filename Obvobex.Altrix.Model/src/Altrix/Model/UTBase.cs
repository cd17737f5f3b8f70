using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents the 'UT'-table. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UTBase: EntityBase, IUT, IEntityId<UTKey>
	{
	
		
		#region Variables

			#region UTEntityData	
			
				[Serializable]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public class UTEntityData: ICloneable, ICloneableEx
				{
					#region Constructor
					public UTEntityData()
					{
					}
					#endregion

					#region Clone Methods

					public object Clone()
					{
						UTEntityData _tmp = new UTEntityData();
						_tmp.IdUT = this.IdUT;
						_tmp.OriginalIdUT = this.OriginalIdUT;
						_tmp.FechaAlta = this.FechaAlta;
						_tmp.Descripcion = this.Descripcion;
						_tmp.IdTipoUT = this.IdTipoUT;
						_tmp.IdSysAlmacen = this.IdSysAlmacen;
						_tmp.EstadoUT = this.EstadoUT;
						_tmp.Unidades = this.Unidades;
						_tmp.IdUnidadBase = this.IdUnidadBase;
						_tmp.IdDocumento = this.IdDocumento;
						_tmp.TipoDocumento = this.TipoDocumento;
						_tmp.NumUT = this.NumUT;
						// The source field is tested instead of StockUTCollection so that cloning
						// does not create an empty list on the source. The clone gets a list only
						// if the source had one.
						if (this.IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = UTBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
						if (this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = UTBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
						if (this._stockUTIdUT != null) _tmp.StockUTCollection = (Obvobex.Altrix.Model.TList<StockUT>) UTBase.MakeCopyOf(this.StockUTCollection);
						_tmp.EntityState = this.EntityState;
						return _tmp;
					}
					
					public object Clone(IDictionary existingCopies)
					{
						// A null map is replaced with a fresh Hashtable, so callers may pass null
						// to start a new copy graph.
						if (existingCopies == null) existingCopies = new Hashtable();
						UTEntityData _tmp = new UTEntityData();
						_tmp.IdUT = this.IdUT;
						_tmp.OriginalIdUT = this.OriginalIdUT;
						_tmp.FechaAlta = this.FechaAlta;
						_tmp.Descripcion = this.Descripcion;
						_tmp.IdTipoUT = this.IdTipoUT;
						_tmp.IdSysAlmacen = this.IdSysAlmacen;
						_tmp.EstadoUT = this.EstadoUT;
						_tmp.Unidades = this.Unidades;
						_tmp.IdUnidadBase = this.IdUnidadBase;
						_tmp.IdDocumento = this.IdDocumento;
						_tmp.TipoDocumento = this.TipoDocumento;
						_tmp.NumUT = this.NumUT;
						// A related object already copied in this graph is reused, so shared
						// references stay shared in the copy. A null source goes to MakeCopyOf,
						// which returns null.
						if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource)) _tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
						else _tmp.IdSysAlmacenSource = UTBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
						if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
						else _tmp.IdUnidadBaseSource = UTBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
						// Unlike Clone(), this reads the property, which lazily creates an empty
						// list on the source when none exists.
						_tmp.StockUTCollection = (Obvobex.Altrix.Model.TList<StockUT>) UTBase.MakeCopyOf(this.StockUTCollection, existingCopies);

						_tmp.EntityState = this.EntityState;
						return _tmp;
					}

					
					#endregion
					
					#region Data Properties

					 	public long IdUT;
					 	public long OriginalIdUT;
					 	private 		TList<StockUT> 			_stockUTIdUT;
						
						/// <summary>
						/// 	Get source of IdSysAlmacen.
						/// </summary>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Almacen IdSysAlmacenSource
						{
							get
							{
								return _idSysAlmacenSource;
							}
							set
							{
								_idSysAlmacenSource = value;
							}
						}
						
						/// <summary>
						/// 	Get source of IdUnidadBase.
						/// </summary>
						[XmlIgnore]
						[Browsable(false)]
						public virtual Unidades IdUnidadBaseSource
						{
							get
							{
								return _idUnidadBaseSource;
							}
							set
							{
								_idUnidadBaseSource = value;
							}
						}
						
						
						[Browsable(false)]
						[XmlIgnore]
						public Obvobex.Altrix.Model.EntityState EntityState
						{
							get
							{
								return currentEntityState;
							}						
							set
							{
								currentEntityState = value;
							}
						}
						
						/// <summary>
						/// New data starts as Added, so a fresh entity is treated as an insert
						/// until its state is changed.
						/// </summary>
						private EntityState currentEntityState = EntityState.Added;	
						
						public System.DateTime FechaAlta = DateTime.MinValue;
						public System.String Descripcion = null;
						public System.Int32 IdTipoUT = (int)0;
						public System.Nullable<System.Int32> IdSysAlmacen = null;
						public System.Int32 EstadoUT = (int)0;
						public System.Decimal Unidades = 0.0m;
						public System.String IdUnidadBase = null;
						public System.String IdDocumento = null;
						public System.String TipoDocumento = null;
						public System.Nullable<System.Int32> NumUT = null;
						
						/// <summary>
						///  Gets or sets a collection of StockUT.
						/// </summary>
						public 	TList<StockUT> StockUTCollection
						{
							get 
							{
								// The list is created on first read, so this getter returns null
								// only after null has been assigned explicitly.
								if(_stockUTIdUT == null)
								{
									_stockUTIdUT = new TList<StockUT>();
								}
								return _stockUTIdUT;
							}
							set	{ _stockUTIdUT = value; }
						}
						
						private Almacen _idSysAlmacenSource = null;
						private Unidades _idUnidadBaseSource = null;
					#endregion 
				}			
			#endregion
		#endregion

		#region Static Properties

		
		#endregion Static Properties

		#region Static Fields
		/// <summary>
		/// Occurs after default ValidationRules are created. 
		/// </summary>
		/// <remarks>Use this event to add your custom validation rules.</remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Static Fields

		#region Constructors

		///<summary>
		/// Creates a new <see cref="UTBase"/> instance.
		///</summary>
		public UTBase()
		{
			// A null backup means no BeginEdit transaction is open.
			entityData = new UTBase.UTEntityData();
			backupData = null;			
		}
		
		///<summary>
		/// Creates a new <see cref="UTBase"/> instance.
		///</summary>
		public UTBase(System.Int64 _idUT, System.DateTime _fechaAlta, System.String _descripcion, System.Int32 _idTipoUT, System.Nullable<System.Int32> _idSysAlmacen, System.Int32 _estadoUT, System.Decimal _unidades, System.String _idUnidadBase, System.String _idDocumento, System.String _tipoDocumento, System.Nullable<System.Int32> _numUT)
		{
			entityData = new UTBase.UTEntityData();
			backupData = null;
			
			this.IdUT = _idUT;
			this.FechaAlta = _fechaAlta;
			this.Descripcion = _descripcion;
			this.IdTipoUT = _idTipoUT;
			this.IdSysAlmacen = _idSysAlmacen;
			this.EstadoUT = _estadoUT;
			this.Unidades = _unidades;
			this.IdUnidadBase = _idUnidadBase;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.NumUT = _numUT;
		}		
		#endregion 
		
		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="UT"/> object.
		/// </summary>
		public static UT CreateUT(System.Int64 _idUT, System.DateTime _fechaAlta, System.String _descripcion, System.Int32 _idTipoUT, System.Nullable<System.Int32> _idSysAlmacen, System.Int32 _estadoUT, System.Decimal _unidades, System.String _idUnidadBase, System.String _idDocumento, System.String _tipoDocumento, System.Nullable<System.Int32> _numUT)
		{
			// The setters run on a fresh UT with no listeners attached. Its state stays Added
			// because the setters only promote Unchanged to Changed.
			UT newUT = new UT();
			newUT.IdUT = _idUT;
			newUT.FechaAlta = _fechaAlta;
			newUT.Descripcion = _descripcion;
			newUT.IdTipoUT = _idTipoUT;
			newUT.IdSysAlmacen = _idSysAlmacen;
			newUT.EstadoUT = _estadoUT;
			newUT.Unidades = _unidades;
			newUT.IdUnidadBase = _idUnidadBase;
			newUT.IdDocumento = _idDocumento;
			newUT.TipoDocumento = _tipoDocumento;
			newUT.NumUT = _numUT;
			return newUT;
		}

		#endregion Factory Methods		
		
		#region Properties						
			#region IdUT
			/// <summary>
			/// 	Gets or sets the IdUT property. 
			/// </summary>
			/// <value>This type is System.Int64.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Int64 IdUT
			{
				get
				{
					return entityData.IdUT;
				}
				
				set
				{
					// Assigning the current value is a no-op: no events fire and the state is
					// kept. The same early return applies in every column setter below.
					if (entityData.IdUT == value) return;

					// The Changing event carries the old value and the Changed event carries the
					// new one. Added and Deleted states are kept; only Unchanged becomes Changed.
					OnColumnChanging(UTColumn.IdUT, entityData.IdUT);
					this.entityData.IdUT = value;
					// The key object is kept in step with the column. Reading EntityId creates the
					// key lazily on first use.
					EntityId.IdUT = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.IdUT, entityData.IdUT);
					OnPropertyChanged("IdUT");
				}
			}  
			
			/// <summary>
			/// 	Gets or sets the original IdUT property. 
			/// </summary>
			/// <value>This type is System.Int64.</value>
			/// <remarks>
			///		This property is used when the 'IdUT' column is a part of the primary key in < c>UTBase</c>	 and was modified.
			/// </remarks>
			[Browsable(false)]
			virtual public System.Int64 OriginalIdUT
			{
				get { return entityData.OriginalIdUT; }
				set	{ entityData.OriginalIdUT = value; }
			}
			
			#endregion

			#region FechaAlta
			/// <summary>
			/// 	Gets or sets the FechaAlta property. 
			/// </summary>
			/// <value>This type is System.DateTime.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.DateTime FechaAlta
			{
				get
				{
					return entityData.FechaAlta;
				}
				
				set
				{
					if (entityData.FechaAlta == value) return;

					OnColumnChanging(UTColumn.FechaAlta, entityData.FechaAlta);
					this.entityData.FechaAlta = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.FechaAlta, entityData.FechaAlta);
					OnPropertyChanged("FechaAlta");
				}
			}  
			#endregion

			#region Descripcion
			/// <summary>
			/// 	Gets or sets the Descripcion property. 
			/// </summary>
			/// <value>This type is System.String.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.String Descripcion
			{
				get
				{
					return entityData.Descripcion;
				}
				
				set
				{
					if (entityData.Descripcion == value) return;

					OnColumnChanging(UTColumn.Descripcion, entityData.Descripcion);
					this.entityData.Descripcion = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.Descripcion, entityData.Descripcion);
					OnPropertyChanged("Descripcion");
				}
			}  
			#endregion

			#region IdTipoUT
			/// <summary>
			/// 	Gets or sets the IdTipoUT property. 
			/// </summary>
			/// <value>This type is System.Int32.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Int32 IdTipoUT
			{
				get
				{
					return entityData.IdTipoUT;
				}
				
				set
				{
					if (entityData.IdTipoUT == value) return;

					OnColumnChanging(UTColumn.IdTipoUT, entityData.IdTipoUT);
					this.entityData.IdTipoUT = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.IdTipoUT, entityData.IdTipoUT);
					OnPropertyChanged("IdTipoUT");
				}
			}  
			#endregion

			#region IdSysAlmacen
			/// <summary>
			/// 	Gets or sets the IdSysAlmacen property. 
			/// </summary>
			/// <value>This type is System.Int32.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Nullable<System.Int32> IdSysAlmacen
			{
				get
				{
					return entityData.IdSysAlmacen;
				}
				
				set
				{
					if (entityData.IdSysAlmacen == value) return;

					OnColumnChanging(UTColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					this.entityData.IdSysAlmacen = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					OnPropertyChanged("IdSysAlmacen");
				}
			}  
			#endregion

			#region EstadoUT
			/// <summary>
			/// 	Gets or sets the EstadoUT property. 
			/// </summary>
			/// <value>This type is System.Int32.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Int32 EstadoUT
			{
				get
				{
					return entityData.EstadoUT;
				}
				
				set
				{
					if (entityData.EstadoUT == value) return;

					OnColumnChanging(UTColumn.EstadoUT, entityData.EstadoUT);
					this.entityData.EstadoUT = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.EstadoUT, entityData.EstadoUT);
					OnPropertyChanged("EstadoUT");
				}
			}  
			#endregion

			#region Unidades
			/// <summary>
			/// 	Gets or sets the Unidades property. 
			/// </summary>
			/// <value>This type is System.Decimal.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Decimal Unidades
			{
				get
				{
					return entityData.Unidades;
				}
				
				set
				{
					if (entityData.Unidades == value) return;

					OnColumnChanging(UTColumn.Unidades, entityData.Unidades);
					this.entityData.Unidades = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.Unidades, entityData.Unidades);
					OnPropertyChanged("Unidades");
				}
			}  
			#endregion

			#region IdUnidadBase
			/// <summary>
			/// 	Gets or sets the IdUnidadBase property. 
			/// </summary>
			/// <value>This type is System.String.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.String IdUnidadBase
			{
				get
				{
					return entityData.IdUnidadBase;
				}
				
				set
				{
					if (entityData.IdUnidadBase == value) return;

					OnColumnChanging(UTColumn.IdUnidadBase, entityData.IdUnidadBase);
					this.entityData.IdUnidadBase = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			}  
			#endregion

			#region IdDocumento
			/// <summary>
			/// 	Gets or sets the IdDocumento property. 
			/// </summary>
			/// <value>This type is System.String.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.String IdDocumento
			{
				get
				{
					return entityData.IdDocumento;
				}
				
				set
				{
					if (entityData.IdDocumento == value) return;

					OnColumnChanging(UTColumn.IdDocumento, entityData.IdDocumento);
					this.entityData.IdDocumento = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.IdDocumento, entityData.IdDocumento);
					OnPropertyChanged("IdDocumento");
				}
			}  
			#endregion

			#region TipoDocumento
			/// <summary>
			/// 	Gets or sets the TipoDocumento property. 
			/// </summary>
			/// <value>This type is System.String.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.String TipoDocumento
			{
				get
				{
					return entityData.TipoDocumento;
				}
				
				set
				{
					if (entityData.TipoDocumento == value) return;

					OnColumnChanging(UTColumn.TipoDocumento, entityData.TipoDocumento);
					this.entityData.TipoDocumento = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.TipoDocumento, entityData.TipoDocumento);
					OnPropertyChanged("TipoDocumento");
				}
			}  
			#endregion

			#region NumUT
			/// <summary>
			/// 	Gets or sets the NumUT property. 
			/// </summary>
			/// <value>This type is System.Int32.</value>
			/// <remarks>
			///		
			/// </remarks>			
			[Description("")]
			[Bindable(BindableSupport.Yes)]
			virtual public System.Nullable<System.Int32> NumUT
			{
				get
				{
					return entityData.NumUT;
				}
				
				set
				{
					if (entityData.NumUT == value) return;

					OnColumnChanging(UTColumn.NumUT, entityData.NumUT);
					this.entityData.NumUT = value;
					
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					
					
					OnColumnChanged(UTColumn.NumUT, entityData.NumUT);
					OnPropertyChanged("NumUT");
				}
			}  
			#endregion

			#region IdSysAlmacenSource	

			/// <summary>
			/// 	Gets or sets the IdSysAlmacenSource property.
			/// 	Reference Table Almacen.Id_Sys_Almacen	
			/// </summary>
			[Bindable(BindableSupport.No), XmlIgnore]
			[Browsable(false)]
			virtual public Almacen IdSysAlmacenSource
			{
				get { return entityData.IdSysAlmacenSource; }
				set { entityData.IdSysAlmacenSource = value; }
			}
			#endregion	
			
			#region IdUnidadBaseSource	

			/// <summary>
			/// 	Gets or sets the IdUnidadBaseSource property.
			/// 	Reference Table Unidades.Id_Unidad_Base	
			/// </summary>
			[Bindable(BindableSupport.No), XmlIgnore]
			[Browsable(false)]
			virtual public Unidades IdUnidadBaseSource
			{
				get { return entityData.IdUnidadBaseSource; }
				set { entityData.IdUnidadBaseSource = value; }
			}
			#endregion	
			
			#region StockUTCollection	
				/// <summary>
				/// 	Gets or sets the StockUTCollection property.
				/// </summary>
				[Bindable(BindableSupport.No)]
				virtual public TList<StockUT> StockUTCollection
				{
					get { return entityData.StockUTCollection; }
					set { entityData.StockUTCollection = value; }
				}
			#endregion
			
			
		#endregion 
		
		#region ValidationRules
			/// <summary>
			/// 	Add one or many <see cref="IValidationRule"/> to the <see cref="UT"/>.
			/// </summary>
			protected override void AddValidationRules()
			{
				//Max Length Rule
				this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
				// These maximum lengths are 255, 10, 30 and 2 characters. A TipoDocumento of "ABC"
				// fails validation.
				this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
				this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
				this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
				
				
				// The static event fires for every instance that builds its rules, so a handler
				// added here applies to all UT entities.
				if (AfterAddValidationRules != null)
				{
					AfterAddValidationRules(this, new EntityEventArgs(this));
				}
			}
		#endregion
		
		#region Source Properties
		#endregion
		
		#region Custom Properties
		#endregion
		
		#region General Methods
			
		#endregion
		
		#region String Property Methods
		#endregion	
		
		#region Reference Properties
		#endregion	
		
		#region Collections	
		#endregion
		
		#region Table Metadata		
		/// <summary>
		/// 	Gets a value indicating the table name including schema.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "UT"; }
		}
		
		/// <summary>
		/// 	Gets a value indicating columns name.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
				// The column names are listed in the same order as the constructor and CreateUT
				// parameters.
				return new string[]{
					"IdUT"
					,"FechaAlta"
					,"Descripcion"
					,"IdTipoUT"
					,"IdSysAlmacen"
					,"EstadoUT"
					,"Unidades"
					,"IdUnidadBase"
					,"IdDocumento"
					,"TipoDocumento"
					,"NumUT"
					};
			}
		}
		#endregion
		
		#region ICloneable members
		/// <summary>
		///		Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		///		Occurs when the addition of a new instance is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// 	Raises the CancelAddNew event.
		/// </summary>
		/// <remarks>Raises the <see cref="CancelAddNew"/> event.</remarks>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				// The delegate is copied to a local so that a handler removed between the null
				// check and the call cannot cause a null invocation.
				CancelAddNewEventHandler temp = this.CancelAddNew;
				if ( temp != null )
				{
					temp(this, System.EventArgs.Empty);
				}
			}	
		}
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls are ignored, so
				// CancelEdit always returns to the state from before the first BeginEdit.
				this.backupData = this.entityData.Clone() as UTEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup object itself becomes the current data. It was a Clone, so edits made
				// during the transaction never touched it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row created through the binding list's AddNew that is cancelled is removed
				// from its parent list, so cancelled new rows do not linger.
				if (this.bindingIsNew && this.parentCollection != null)
				{
					this.parentCollection.Remove((UT)(object)this);
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				this.backupData = null;
				
				if ( this.IsDirty)
				{
					// A row added through binding becomes Added rather than Changed, so it is
					// inserted and not updated.
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
				    else
				    if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// This flag is cleared even when nothing changed, so a later CancelEdit no longer
				// removes the row from its parent list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Binding Code
		/// <summary>Parent object</summary>
		[NonSerialized]
		private TList<UT> parentCollection;
		
		/// <summary>
		/// 	Gets or sets the parent object ( <see cref="TList"/> )
		/// 	which contains a collection of this object.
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
				// Any value that is not a TList<UT> is stored as null.
				this.parentCollection = value as TList<UT>;
			}
		}
		
		/// <summary>
		/// 	Notifies the parent collection that this entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent list is not notified while an edit transaction is open, or when events
			// are suppressed.
			if ( this.SuppressEntityEvents == false && !inTxn )
			{
				if ( this.parentCollection != null )
				{
					this.parentCollection.EntityChanged( this as UT );				
				}
			}
		}
		#endregion
				
		#region Copy methods
		/// <summary>
		/// 	Creates a new object that is a deep-copy of the current instance.
		/// </summary>
		/// <returns>
		/// 	A new object that is a deep-copy of this instance.
		/// </returns>
		protected virtual UT Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			UT copy = new UT();
			// The copy is registered before the related objects are copied, so a cycle that leads
			// back to this entity resolves to this copy instead of recursing. The map is a
			// Hashtable and so uses Equals/GetHashCode, which are value based. If a different but
			// value-equal UT is already registered, this copy is not added.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed on the copy so that the setters below raise no
			// ColumnChanging/ColumnChanged and do not notify a parent collection. The copy starts
			// as Added, and the setters leave that state alone; the source state is applied at the
			// end.
			copy.SuppressEntityEvents = true;
					copy.IdUT = this.IdUT;
					copy.OriginalIdUT = this.OriginalIdUT;
					copy.FechaAlta = this.FechaAlta;
					copy.Descripcion = this.Descripcion;
					copy.IdTipoUT = this.IdTipoUT;
					copy.IdSysAlmacen = this.IdSysAlmacen;
					copy.EstadoUT = this.EstadoUT;
					copy.Unidades = this.Unidades;
					copy.IdUnidadBase = this.IdUnidadBase;
					copy.IdDocumento = this.IdDocumento;
					copy.TipoDocumento = this.TipoDocumento;
					copy.NumUT = this.NumUT;
					if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
						copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
					if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
						copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
					
					// Custom fields are carried over through SetPropertyValue keyed by the string
					// form of each key.
					foreach (System.Collections.DictionaryEntry de in this.CustomFields)
					 	copy.SetPropertyValue(de.Key.ToString(), de.Value );
				
					// The collection is read through the property, so an unloaded list on the
					// source is created empty before it is copied.
					copy.StockUTCollection = (Obvobex.Altrix.Model.TList<StockUT>) MakeCopyOf(this.StockUTCollection, existingCopies);

			// Copying the state last means the copy ends in exactly the source's state, for
			// example Unchanged, and not in whatever the setters left.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///		Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// 	A new object that is a copy of this instance.
		/// </returns>		
		public virtual UT Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///		Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// 	A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///		Creates a new object that is a deep-copy of the current instance.
		/// </summary>
		/// <returns>
		/// 	A new object that is a copy of this instance.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// 	Create a clone of the input <see cref="System.Collections.ICollection"/> object.
		/// </summary>
		/// <param name="x">The input object to clone.</param>
		/// <returns>Returns a clone of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Objects that are not ICloneable throw
			// NotSupportedException.
			if ( x == null )
				return null;

			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// 	Create a clone of the input <see cref="System.Collections.ICollection"/> object.
		/// </summary>
		/// <param name="x">The input object to clone.</param>
		/// <returns>Returns a clone of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so that the shared existingCopies map reaches nested
			// objects. Plain ICloneable objects are copied without the map. Anything else throws
			// NotSupportedException.
			if ( x == null )
				return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// 	Returns a typed <see cref="UT"/> instance which is a deep copy of the current instance.
		/// </summary>
		/// <returns> Returns a typed <see cref="UT"/> instance which is a deep copy of the current instance. </returns>
		public virtual UT DeepCopy()
		{
			return EntityHelper.Clone<UT>(this as UT);
		}		
		#endregion	
		
		#region Changed methods
		
		/// <summary>
		/// 	Cancels the current edit, restoring transactional fields from backup.
		/// </summary>
		/// <seealso cref="System.ComponentModel.IEditableObject.CancelEdit"/>		
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// CancelEdit runs first so that any open transaction is closed and its backup dropped
			// before the data is replaced.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// A clone is restored so that later edits do not alter the stored original. With
				// no original, the entity resets to blank data in the Added state.
				this.entityData = this._originalData.Clone() as UTEntityData;
			}
			else
			{
				this.entityData = new UTEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes by resetting the OriginalData and then call <see cref="EntityBase.AcceptChanges"/>.
		/// </summary>
		/// <seealso cref="Obvobex.Altrix.Model.EntityBase.AcceptChanges"/>
		/// <seealso cref="IEditableObject.EndEdit"/>
		public override void AcceptChanges()
		{
			// The base method runs first, then the current values are snapshotted as the new
			// original. The snapshot is a clone, so later edits do not leak into it.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as UTEntityData;
		}
		
		/// <summary>
		/// 	Determines the value in the specified <see cref="UTColumn"/> 
		/// 	is change or not.
		/// </summary>
		/// <param name="column">The column to determine.</param>
		/// <returns>
		/// 	<c>true</c> if the value of the specified 
		/// 	<see cref="UTColumn"/> was changed; 
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(UTColumn column)
		{
			// This reads _originalData, which is set only by AcceptChanges in this class; before
			// that the entity counts as changed. Unknown columns report false.
			if (this._originalData == null)
				return true;
			switch (column)
			{
			case UTColumn.IdUT:
				return  !(this.entityData.IdUT == this._originalData.IdUT);
			case UTColumn.FechaAlta:
				return !object.Equals(this.entityData.FechaAlta, this._originalData.FechaAlta);
			case UTColumn.Descripcion:
				return !object.Equals(this.entityData.Descripcion, this._originalData.Descripcion);
			case UTColumn.IdTipoUT:
				return  !(this.entityData.IdTipoUT == this._originalData.IdTipoUT);
			case UTColumn.IdSysAlmacen:
				return  this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
			case UTColumn.EstadoUT:
				return  !(this.entityData.EstadoUT == this._originalData.EstadoUT);
			case UTColumn.Unidades:
				return  (this.entityData.Unidades != this._originalData.Unidades);
			case UTColumn.IdUnidadBase:
				return !object.Equals(this.entityData.IdUnidadBase, this._originalData.IdUnidadBase);
			case UTColumn.IdDocumento:
				return !object.Equals(this.entityData.IdDocumento, this._originalData.IdDocumento);
			case UTColumn.TipoDocumento:
				return !object.Equals(this.entityData.TipoDocumento, this._originalData.TipoDocumento);
			case UTColumn.NumUT:
				return  this.entityData.NumUT != this._originalData.NumUT;
				default:
				return false;
			}
		}		

		/// <summary>
		/// 	Determines any data was changed in the current instance 
		/// 	or not by comparing the Current Values against the original
		/// 	values of the <see cref="UTBase.UTEntityData"/>.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any properties value was changed; 
		///		otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// Only the scalar columns are compared. Changes to related objects or to
			// StockUTCollection are not detected. Like IsPropertyChanged, this method counts
			// the entity as changed while _originalData is null.
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || !(this.entityData.IdUT == this._originalData.IdUT);
			result = result || !object.Equals(this.entityData.FechaAlta, this._originalData.FechaAlta);
			result = result || !object.Equals(this.entityData.Descripcion, this._originalData.Descripcion);
			result = result || !(this.entityData.IdTipoUT == this._originalData.IdTipoUT);
			result = result || this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
			result = result || !(this.entityData.EstadoUT == this._originalData.EstadoUT);
			result = result || (this.entityData.Unidades != this._originalData.Unidades);
			result = result || !object.Equals(this.entityData.IdUnidadBase, this._originalData.IdUnidadBase);
			result = result || !object.Equals(this.entityData.IdDocumento, this._originalData.IdDocumento);
			result = result || !object.Equals(this.entityData.TipoDocumento, this._originalData.TipoDocumento);
			result = result || this.entityData.NumUT != this._originalData.NumUT;
			return result;
		}


		
		/// <summary>
		/// 	Gets the original entity instance with the original values.
		/// </summary>
		/// <returns>
		/// 	An instance of <see cref="UT"/> containing the original values.
		/// </returns>
		public UT GetOriginalEntity()
		{
			// With an original snapshot, a new UT is built from it; through CreateUT it is in the
			// Added state and has no relations. Without one, the result is a copy of the current
			// values.
			if ( this._originalData != null)
				return UT.CreateUT(this._originalData.IdUT, this._originalData.FechaAlta, this._originalData.Descripcion, this._originalData.IdTipoUT, this._originalData.IdSysAlmacen, this._originalData.EstadoUT, this._originalData.Unidades, this._originalData.IdUnidadBase, this._originalData.IdDocumento, this._originalData.TipoDocumento, this._originalData.NumUT);
			else
				return (UT) this.Clone();
		}
		#endregion
		
		#region object overrides
				
		/// <summary>
		/// 	Compares this instance to a specified object and returns an 
		/// 	integer that indicates whether the value of this instance is equal to the 
		/// 	value of the specified <see cref="System.Object"/> instance.
		/// </summary>
		/// <param name="Object1">A <see cref="System.Object"/> instance or null.
		/// </param>
		/// <returns>
		/// 	<c>true</c> if obj is <see cref="UTBase"/> and its value
		/// 	is the same as this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is excluded explicitly, so a database null never compares equal to an
			// entity. Any other non-UTBase argument also yields false.
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is UTBase))
				return ValueEquals(this, (UTBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		///		Returns a hash code for the current instance. 
		/// </summary>
		/// <returns>A hash code for the current instance.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hash of every scalar column, which are the same fields ValueEquals
			// compares, so value-equal entities hash alike. Null strings and empty nullables hash
			// as string.Empty. Changing any property changes the hash, so an entity must not be
			// mutated while it is used as a key in a Hashtable such as the existingCopies map.
			return this.IdUT.GetHashCode() ^ 
				this.FechaAlta.GetHashCode() ^ 
				(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ 
				this.IdTipoUT.GetHashCode() ^ 
				(!this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
				this.EstadoUT.GetHashCode() ^ 
				this.Unidades.GetHashCode() ^ 
				(this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
				(this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ 
				(this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString()).GetHashCode() ^ 
				(!this.NumUT.HasValue ? string.Empty : this.NumUT.ToString()).GetHashCode();
		}
		
		/// <summary>
		///		Determines whether the specified <see cref="UTBase"/> instance
		///		is considered equal to another <see cref="UTBase"/> or
		///		Null if the optional arguments are not specified.
		/// </summary>
		/// <param name="toObject">
		/// 	A <see cref="UTBase"/> instance or null.
		/// </param>
		/// <returns>
		///		<c>true</c> if the current instance seems to be equal 
		///		to the specified instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(UTBase toObject)
		{
			if ( toObject == null )
				return false;
			
			return ValueEquals( this, toObject);
		}

		/// <summary>
		///		Determines whether the specified <see cref="UTBase"/>, 
		///		are both considered equal to another <see cref="UTBase"/> or
		///		Nulls.
		/// </summary>
		/// <param name="Object1">
		///		A <see cref="UTBase"/> instance or null.
		///</param>
		///<param name="Object2">
		///		A <see cref="UTBase"/> instance or null.
		///</param>
		/// <returns>
		///     <c>true</c> if they seems to be equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(UTBase Object1, UTBase Object2)
		{
			// both are null
			if ((Object1 == null) && (Object2 == null)) 
				return true;
			// one is null, but not both          
			if ((Object1 == null || Object2 == null)) 
				return false;

			// Every column is checked without returning early. Two nulls count as equal, while a
			// null and a value do not.
			bool equal = true;
			
			if (!(Object1.IdUT == Object2.IdUT))
				equal = false;
			// DateTime equality compares ticks only, so values that differ only in Kind count as
			// equal.
			if (!(Object1.FechaAlta == Object2.FechaAlta))
				equal = false;
			if (Object1.Descripcion != null  && Object2.Descripcion != null)
			{
				if (!(Object1.Descripcion == Object2.Descripcion))
					equal = false;
			}
			else if (!(Object1.Descripcion == null  && Object2.Descripcion == null))
			{
				equal = false;
			}
			if (!(Object1.IdTipoUT == Object2.IdTipoUT))
				equal = false;
			if (Object1.IdSysAlmacen != null  && Object2.IdSysAlmacen != null)
			{
				if (!(Object1.IdSysAlmacen.Value == Object2.IdSysAlmacen.Value))
					equal = false;
			}
			else if (!(Object1.IdSysAlmacen == null  && Object2.IdSysAlmacen == null))
			{
				equal = false;
			}
			if (!(Object1.EstadoUT == Object2.EstadoUT))
				equal = false;
			if (!(Object1.Unidades == Object2.Unidades))
				equal = false;
			if (Object1.IdUnidadBase != null  && Object2.IdUnidadBase != null)
			{
				if (!(Object1.IdUnidadBase == Object2.IdUnidadBase))
					equal = false;
			}
			else if (!(Object1.IdUnidadBase == null  && Object2.IdUnidadBase == null))
			{
				equal = false;
			}
			if (Object1.IdDocumento != null  && Object2.IdDocumento != null)
			{
				if (!(Object1.IdDocumento == Object2.IdDocumento))
					equal = false;
			}
			else if (!(Object1.IdDocumento == null  && Object2.IdDocumento == null))
			{
				equal = false;
			}
			if (Object1.TipoDocumento != null  && Object2.TipoDocumento != null)
			{
				if (!(Object1.TipoDocumento == Object2.TipoDocumento))
					equal = false;
			}
			else if (!(Object1.TipoDocumento == null  && Object2.TipoDocumento == null))
			{
				equal = false;
			}
			if (Object1.NumUT != null  && Object2.NumUT != null)
			{
				if (!(Object1.NumUT.Value == Object2.NumUT.Value))
					equal = false;
			}
			else if (!(Object1.NumUT == null  && Object2.NumUT == null))
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <see cref="IComponent"/>.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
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
		private ISite _site = null;

		#endregion	
		
		#region IDisposable Members

		/// <summary>
		/// 	Occurs when Disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		///		Free the current instance.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent link is dropped first so that a disposed entity no longer notifies its
			// list.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}	
		
		/// <summary>
		/// 	Free the current instance.
		/// </summary>
		/// <param name="disposing">A value indicating whether or not to free by calling Dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on the explicit dispose path.
			if ( disposing && this.Disposed != null)
				this.Disposed(this, System.EventArgs.Empty);
		}
	
		#endregion
		
		#region IEntityId<UTKey> Members
		private UTKey _entityId;
		
		/// <summary>
		/// Gets or sets the entity id associated with the object.
		/// </summary>
		[XmlIgnore()]
		virtual public UTKey EntityId
		{
			get 
			{
				if (_entityId == null)
				{
					_entityId = new UTKey(this);
				}

				return _entityId;
			}
			set
			{ 				
				// The key is given a back-reference to this entity before it is stored.
				if (value != null)
				{
					value.Entity  = this;
				}
				
				_entityId = value;
			}
		}
		#endregion	
		
		#region IEntity Members

		/// <summary>
		///		Gets or sets the current state used to determine
		///		the action when calling the Save method on objects 
		///		that are the <see cref="Obvobex.Altrix.Model.IEntity"/> type.
		/// </summary>
		/// <remarks>
		///		This property is used by the client not by the DataLayer 
		///		in order to specify the action by calling the Save method.
		/// </remarks>
		/// <value>The state.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges also restore it.
			get { return this.entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		///		A unique value that identify the current instance.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from IdUT, for example "UT|42", and cached. A
				// later change to IdUT does not refresh it.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder()
					.Append("UT")
					.Append("|")
					.Append(this.IdUT.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can only be replaced, not cleared.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
	
		#endregion
		
		#region Public Variables
			private string entityTrackingKey;
			
			
		#endregion
		
		#region ICustomTypeDescriptor Members
		/// <summary>
		/// 	Convert the current instance public properties to the string type.
		/// </summary>
		/// <returns>String representation of property values in the current object.</returns>
		public override string ToString()
		{
			// Argument 12, the runtime type, is printed first, and argument 11 is the newline
			// between fields. Null strings and empty nullables print as empty.
			return string.Format(CultureInfo.InvariantCulture,
					"{12}{11}- IdUT: {0}{11}- FechaAlta: {1}{11}- Descripcion: {2}{11}- IdTipoUT: {3}{11}- IdSysAlmacen: {4}{11}- EstadoUT: {5}{11}- Unidades: {6}{11}- IdUnidadBase: {7}{11}- IdDocumento: {8}{11}- TipoDocumento: {9}{11}- NumUT: {10}{11}"
					, this.IdUT
					, this.FechaAlta
					, this.Descripcion == null ? string.Empty : this.Descripcion.ToString()
					, this.IdTipoUT
					, !this.IdSysAlmacen.HasValue ? string.Empty : this.IdSysAlmacen.ToString()
					, this.EstadoUT
					, this.Unidades
					, this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()
					, this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()
					, this.TipoDocumento == null ? string.Empty : this.TipoDocumento.ToString()
					, !this.NumUT.HasValue ? string.Empty : this.NumUT.ToString()
					, System.Environment.NewLine, this.GetType()
				);
		}
		#endregion
		
		#region Events
		/// <summary>
		/// 	Occurs before <see cref="UT"/> property value
		/// 	on the specified <see cref="UTColumn"/> column value changes.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(UTColumn column)
		{
			// These overloads pass null as the column value to handlers.
			this.OnColumnChanging(column, null);
		}
		

		/// <summary>
		/// 	Occurs after <see cref="UT"/> property value changed
		/// 	on the specified <see cref="UTColumn"/> column value.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(UTColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// 	Occurs before <see cref="UT"/> property value
		/// 	on the specified <see cref="UTColumn"/> column value changes.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The <see cref="UTColumn"/> column value.</param>
		public virtual void OnColumnChanging(UTColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{					
				UTEventHandler handler = this.ColumnChanging;						
				if (handler != null)
				{
					handler(this, new UTEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// 	Occurs after <see cref="UT"/> property value changed
		/// 	on the specified <see cref="UTColumn"/> column value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The <see cref="UTColumn"/> column value.</param>
		public virtual void OnColumnChanged(UTColumn column, object value)
		{
			// The parent list is notified only when events are not suppressed, after the
			// ColumnChanged handlers have run.
			if (!this.SuppressEntityEvents)
			{					
				UTEventHandler handler = this.ColumnChanged;						
				if (handler != null)
				{
					handler(this, new UTEventArgs(column, value));
				}
				// Notify container that an entity property changed
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// 	Occurs before <see cref="UT"/> property value changes.
		/// </summary>
		/// <seealso cref="UTColumn"/>
		[field: NonSerialized]
		public event UTEventHandler ColumnChanging;
		
		
		/// <summary>
		/// 	Occurs after <see cref="UT"/> property value changed.
		/// </summary>
		/// <seealso cref="UTColumn"/>
		[field: NonSerialized]
		public event UTEventHandler ColumnChanged;
		#endregion

		#region EntityBase Overrides

		/// <summary>
		/// Indicates whether an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;
		
		

		/// <summary>
		///		The transactional data.
		/// </summary>		
		private UTEntityData entityData;
		
		/// <summary>
		///		The original data when entity was created or 
		///		changes accepted.
		/// </summary>		
		private UTEntityData _originalData;
		
		/// <summary>
		///		The transactional data backup.
		/// </summary>		
		private UTEntityData backupData;
		
		/// <summary>
		///		Gets original data when entity was created or when the entity was changed and committed.
		/// </summary>		
		[Browsable(false)]
		public UTEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		///		In the context of an interactive/disconnected operation uses
		///		to determine whether the entity is suppose to behave 
		///		as internal or external object.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
