namespace Obvobex.Altrix.Model
{
	#region using directives

using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

using System.Text;
using System.Globalization;



using Obvobex.Altrix.Model.Validation;

	#endregion
	/// <summary>
	///	This type represents the base class for the <see cref="SGALineaOrdenReetiquetado"/> type.
	/// </summary>
	/// <remarks>
	/// The methods in this class is the base of all methods in the SGALineaOrdenReetiquetado class.  
    /// <para>
    /// This file contains all generated code and should '<b>NOT</b>' be modified.
    /// </para>
    /// <para>
    /// Please make changes to the 'SGALineaOrdenReetiquetado' class instead.
    /// </para>
	/// </remarks>
	/// <seealso cref="SGALineaOrdenReetiquetado"/>
	/// <seealso cref="SGALineaOrdenReetiquetadoKey"/>
	[Serializable]
  [CLSCompliant(true)]
	public abstract class SGALineaOrdenReetiquetadoBase : EntityBase, ISGALineaOrdenReetiquetado, IEntityId<SGALineaOrdenReetiquetadoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region SGALineaOrdenReetiquetadoEntityData Class
		
		/// <summary>
		/// Stores latest copy of Business data.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Serializable]
		public class SGALineaOrdenReetiquetadoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// New data starts in the Added state, so an entity built in code is treated as new
			/// until something changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#region State Properties
			/// <summary>
			/// Gets or sets the current <see cref="SGALineaOrdenReetiquetadoBase.EntityState"/> for this instance.
			/// </summary>   
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			#endregion

			#region Public Internal Fields	
		
			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdLineaOrdenReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdLineaOrdenReetiquetado"/>
			/// </summary>
			public long IdLineaOrdenReetiquetado;


			/// <summary>
			/// Internal field for the IdLineaOrdenReetiquetado key custom property.
			/// </summary>
			public long OriginalIdLineaOrdenReetiquetado;
 
			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdOrdenReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdOrdenReetiquetado"/>
			/// </summary>
			public long IdOrdenReetiquetado = 0;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.EsPaleOrigenOrdenReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.EsPaleOrigenOrdenReetiquetado"/>
			/// </summary>
			public bool EsPaleOrigenOrdenReetiquetado = false;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdArticulo"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdArticulo"/>
			/// </summary>
			public string IdArticulo = string.Empty;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdLote"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdLote"/>
			/// </summary>
			public string IdLote = string.Empty;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.Matricula"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.Matricula"/>
			/// </summary>
			public string Matricula = string.Empty;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.UnidadesInicio"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.UnidadesInicio"/>
			/// </summary>
			public decimal UnidadesInicio = .0M;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.UnidadesFin"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.UnidadesFin"/>
			/// </summary>
			public decimal UnidadesFin = .0M;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdUnidadBase"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdUnidadBase"/>
			/// </summary>
			public string IdUnidadBase = string.Empty;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.NumUT"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.NumUT"/>
			/// </summary>
			public int NumUT = 0;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.FechaAlta"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.FechaAlta"/>
			/// </summary>
			public DateTime FechaAlta = DateTime.MinValue;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.FechaReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.FechaReetiquetado"/>
			/// </summary>
			public DateTime? FechaReetiquetado = null;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdUsuarioReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdUsuarioReetiquetado"/>
			/// </summary>
			public string IdUsuarioReetiquetado = null;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.EstadoLineaOrdenReetiquetado"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.EstadoLineaOrdenReetiquetado"/>
			/// </summary>
			public int EstadoLineaOrdenReetiquetado = 0;

			/// <summary>
			/// Internal field for the <see cref="SGALineaOrdenReetiquetado.IdSysPalet"/> property.
            /// <see cref="SGALineaOrdenReetiquetado.IdSysPalet"/>
			/// </summary>
			public long? IdSysPalet = null;
 			 			 			 			 
			#endregion
			#region Navigation Association Properties
			
			private Articulos _idArticuloSource = null;
            /// <summary>
            /// One to one association from SGALineaOrdenReetiquetado to Articulos.
            /// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Articulos IdArticuloSource
			{
				get
				{
					return _idArticuloSource;
				}
				set
				{
					_idArticuloSource = value;
				}
			}
			
			
			private Palet _idSysPaletSource = null;
            /// <summary>
            /// One to one association from SGALineaOrdenReetiquetado to Palet.
            /// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Palet IdSysPaletSource
			{
				get
				{
					return _idSysPaletSource;
				}
				set
				{
					_idSysPaletSource = value;
				}
			}
			
			
			private SGAOrdenReetiquetado _idOrdenReetiquetadoSource = null;
            /// <summary>
            /// One to one association from SGALineaOrdenReetiquetado to SGAOrdenReetiquetado.
            /// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual SGAOrdenReetiquetado IdOrdenReetiquetadoSource
			{
				get
				{
					return _idOrdenReetiquetadoSource;
				}
				set
				{
					_idOrdenReetiquetadoSource = value;
				}
			}
			
			
			private Unidades _idUnidadBaseSource = null;
            /// <summary>
            /// One to one association from SGALineaOrdenReetiquetado to Unidades.
            /// </summary>
			[Browsable(false)]
			[XmlIgnore]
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

			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Shallow copy of the entity for the purpose of implementing IClonable
			/// </summary>
			/// <returns>
			/// Member by member copy of the entity
			/// </returns>
			public object Clone()
			{
				SGALineaOrdenReetiquetadoEntityData _clone = new SGALineaOrdenReetiquetadoEntityData();
				
                _clone.IdLineaOrdenReetiquetado = IdLineaOrdenReetiquetado;
				_clone.OriginalIdLineaOrdenReetiquetado = OriginalIdLineaOrdenReetiquetado;

				_clone.IdOrdenReetiquetado = IdOrdenReetiquetado;

				_clone.EsPaleOrigenOrdenReetiquetado = EsPaleOrigenOrdenReetiquetado;

				_clone.IdArticulo = IdArticulo;

				_clone.IdLote = IdLote;

				_clone.Matricula = Matricula;

				_clone.UnidadesInicio = UnidadesInicio;

				_clone.UnidadesFin = UnidadesFin;

				_clone.IdUnidadBase = IdUnidadBase;

				_clone.NumUT = NumUT;

				_clone.FechaAlta = FechaAlta;

				_clone.FechaReetiquetado = FechaReetiquetado;

				_clone.IdUsuarioReetiquetado = IdUsuarioReetiquetado;

				_clone.EstadoLineaOrdenReetiquetado = EstadoLineaOrdenReetiquetado;

				_clone.IdSysPalet = IdSysPalet;
 				
 				// This overload copies each related entity through plain MakeCopyOf. Related
 				// entities are not shared across the copy, and a null reference stays null.
 				if (IdArticuloSource != null) _clone.IdArticuloSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdArticuloSource) as Articulos;
 				if (IdSysPaletSource != null) _clone.IdSysPaletSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdSysPaletSource) as Palet;
 				if (IdOrdenReetiquetadoSource != null) _clone.IdOrdenReetiquetadoSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdOrdenReetiquetadoSource) as SGAOrdenReetiquetado;
 				if (IdUnidadBaseSource != null) _clone.IdUnidadBaseSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdUnidadBaseSource) as Unidades;

                // The state is copied along with the data. A snapshot therefore restores the state
                // as well as the values.
                _clone.EntityState = this.EntityState;
				
                return _clone;
			}
			
			#endregion			
			#region ICloneableEx Members
			
			/// <summary>
			/// Copy of the entity by using the existing copies .
			/// </summary>
			/// <returns>
			/// Member by member copy of the entity
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
			    // A null map is replaced by an empty one, so a lone call still tracks the copies
			    // made beneath it.
			    if (existingCopies == null)
			        existingCopies = new Hashtable();
			
				SGALineaOrdenReetiquetadoEntityData _clone = new SGALineaOrdenReetiquetadoEntityData();
				
                _clone.IdLineaOrdenReetiquetado = IdLineaOrdenReetiquetado;
				_clone.OriginalIdLineaOrdenReetiquetado = OriginalIdLineaOrdenReetiquetado;

				_clone.IdOrdenReetiquetado = IdOrdenReetiquetado;

				_clone.EsPaleOrigenOrdenReetiquetado = EsPaleOrigenOrdenReetiquetado;

				_clone.IdArticulo = IdArticulo;

				_clone.IdLote = IdLote;

				_clone.Matricula = Matricula;

				_clone.UnidadesInicio = UnidadesInicio;

				_clone.UnidadesFin = UnidadesFin;

				_clone.IdUnidadBase = IdUnidadBase;

				_clone.NumUT = NumUT;

				_clone.FechaAlta = FechaAlta;

				_clone.FechaReetiquetado = FechaReetiquetado;

				_clone.IdUsuarioReetiquetado = IdUsuarioReetiquetado;

				_clone.EstadoLineaOrdenReetiquetado = EstadoLineaOrdenReetiquetado;

				_clone.IdSysPalet = IdSysPalet;
 				// A related entity already in the map is reused. Otherwise it is copied with the
 				// same map. When the reference is null, MakeCopyOf returns null.
 				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
 					_clone.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
 				else
 					_clone.IdArticuloSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
 
 				if (IdSysPaletSource != null && existingCopies.Contains(IdSysPaletSource))
 					_clone.IdSysPaletSource = existingCopies[IdSysPaletSource] as Palet;
 				else
 					_clone.IdSysPaletSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdSysPaletSource, existingCopies) as Palet;
 
 				if (IdOrdenReetiquetadoSource != null && existingCopies.Contains(IdOrdenReetiquetadoSource))
 					_clone.IdOrdenReetiquetadoSource = existingCopies[IdOrdenReetiquetadoSource] as SGAOrdenReetiquetado;
 				else
 					_clone.IdOrdenReetiquetadoSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdOrdenReetiquetadoSource, existingCopies) as SGAOrdenReetiquetado;
 
 				if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
 					_clone.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
 				else
 					_clone.IdUnidadBaseSource = SGALineaOrdenReetiquetadoBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;

                _clone.EntityState = this.EntityState;				

			    return _clone;
			}
			
			#endregion			
		}
		#endregion
			
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoBase"/> class.
		/// </summary>
		public SGALineaOrdenReetiquetadoBase()
		{
			// A null backup means no IEditableObject edit is open.
			entityData = new SGALineaOrdenReetiquetadoEntityData();
			backupData = null;
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoBase"/> class.
		/// </summary>
		public SGALineaOrdenReetiquetadoBase(long _idLineaOrdenReetiquetado, long _idOrdenReetiquetado, bool _esPaleOrigenOrdenReetiquetado, string _idArticulo, string _idLote, string _matricula, decimal _unidadesInicio, decimal _unidadesFin, string _idUnidadBase, int _numUT, DateTime _fechaAlta, DateTime? _fechaReetiquetado, string _idUsuarioReetiquetado, int _estadoLineaOrdenReetiquetado, long? _idSysPalet)
		{
			entityData = new SGALineaOrdenReetiquetadoEntityData();
			backupData = null;

			
			// The values go through the property setters. This raises the change events and
			// updates the key. The state remains Added, because the setters only change an
			// Unchanged entity.
			this.IdLineaOrdenReetiquetado = _idLineaOrdenReetiquetado;
			this.IdOrdenReetiquetado = _idOrdenReetiquetado;
			this.EsPaleOrigenOrdenReetiquetado = _esPaleOrigenOrdenReetiquetado;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.Matricula = _matricula;
			this.UnidadesInicio = _unidadesInicio;
			this.UnidadesFin = _unidadesFin;
			this.IdUnidadBase = _idUnidadBase;
			this.NumUT = _numUT;
			this.FechaAlta = _fechaAlta;
			this.FechaReetiquetado = _fechaReetiquetado;
			this.IdUsuarioReetiquetado = _idUsuarioReetiquetado;
			this.EstadoLineaOrdenReetiquetado = _estadoLineaOrdenReetiquetado;
			this.IdSysPalet = _idSysPalet;
		}
		/// <summary>
		/// Creates a new <see cref="SGALineaOrdenReetiquetado"/> object.
		/// </summary>
		/// <remarks>
		/// This is usefull for object/relational mapping tools.
		/// </remarks>        
		public static SGALineaOrdenReetiquetado CreateSGALineaOrdenReetiquetado(long _idLineaOrdenReetiquetado, long _idOrdenReetiquetado, bool _esPaleOrigenOrdenReetiquetado, string _idArticulo, string _idLote, string _matricula, decimal _unidadesInicio, decimal _unidadesFin, string _idUnidadBase, int _numUT, DateTime _fechaAlta, DateTime? _fechaReetiquetado, string _idUsuarioReetiquetado, int _estadoLineaOrdenReetiquetado, long? _idSysPalet)
		{
			// The factory also uses the setters, so the new entity is Added and its key matches
			// the given id.
			SGALineaOrdenReetiquetado newSGALineaOrdenReetiquetado = new SGALineaOrdenReetiquetado();

            newSGALineaOrdenReetiquetado.IdLineaOrdenReetiquetado = _idLineaOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdOrdenReetiquetado = _idOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.EsPaleOrigenOrdenReetiquetado = _esPaleOrigenOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdArticulo = _idArticulo;
			newSGALineaOrdenReetiquetado.IdLote = _idLote;
			newSGALineaOrdenReetiquetado.Matricula = _matricula;
			newSGALineaOrdenReetiquetado.UnidadesInicio = _unidadesInicio;
			newSGALineaOrdenReetiquetado.UnidadesFin = _unidadesFin;
			newSGALineaOrdenReetiquetado.IdUnidadBase = _idUnidadBase;
			newSGALineaOrdenReetiquetado.NumUT = _numUT;
			newSGALineaOrdenReetiquetado.FechaAlta = _fechaAlta;
			newSGALineaOrdenReetiquetado.FechaReetiquetado = _fechaReetiquetado;
			newSGALineaOrdenReetiquetado.IdUsuarioReetiquetado = _idUsuarioReetiquetado;
			newSGALineaOrdenReetiquetado.EstadoLineaOrdenReetiquetado = _estadoLineaOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdSysPalet = _idSysPalet;
			
			return newSGALineaOrdenReetiquetado;
		}
		
		#endregion Constructors
		
		#region Properties			
			
		/// <value>Maps to Id_Linea_Orden_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  long IdLineaOrdenReetiquetado
		{
			get
			{
				return entityData.IdLineaOrdenReetiquetado; 
			}
			set
			{
				// Assigning a value equal to the current one does nothing: no events are raised
				// and the state does not change.
				if (entityData.IdLineaOrdenReetiquetado != value)
				{
					// ColumnChanging receives the old value, read before the assignment.
					// ColumnChanged below receives the new value.
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdLineaOrdenReetiquetado, entityData.IdLineaOrdenReetiquetado);
					entityData.IdLineaOrdenReetiquetado = value;
					// Changing the primary key also updates the cached key object. This keeps
					// EntityId consistent with the column. The tracking key is not updated here:
					// once it has been read, it keeps the old id.
					this.EntityId.IdLineaOrdenReetiquetado = value;
					// Only Unchanged moves to Changed. Added and Deleted entities keep their state
					// through edits.
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdLineaOrdenReetiquetado, entityData.IdLineaOrdenReetiquetado);
					OnPropertyChanged("IdLineaOrdenReetiquetado");
				}
			} 
		}
		/// <value>Maps to Id_Linea_Orden_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[Browsable(false)]
		public virtual long OriginalIdLineaOrdenReetiquetado
		{
			get
			{
				return entityData.OriginalIdLineaOrdenReetiquetado; 
			}
			set
			{
				// The original key is stored without events or a state change. It records the key
				// the row had when it was loaded, so it can differ from the current key.
				entityData.OriginalIdLineaOrdenReetiquetado = value;
			} 
		}
		/// <value>Maps to Id_Orden_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  long IdOrdenReetiquetado
		{
			get
			{
				return entityData.IdOrdenReetiquetado; 
			}
			set
			{
				if (entityData.IdOrdenReetiquetado != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdOrdenReetiquetado, entityData.IdOrdenReetiquetado);
					entityData.IdOrdenReetiquetado = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdOrdenReetiquetado, entityData.IdOrdenReetiquetado);
					OnPropertyChanged("IdOrdenReetiquetado");
				}
			} 
		}
		/// <value>Maps to Es_Pale_Origen_Orden_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  bool EsPaleOrigenOrdenReetiquetado
		{
			get
			{
				return entityData.EsPaleOrigenOrdenReetiquetado; 
			}
			set
			{
				if (entityData.EsPaleOrigenOrdenReetiquetado != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.EsPaleOrigenOrdenReetiquetado, entityData.EsPaleOrigenOrdenReetiquetado);
					entityData.EsPaleOrigenOrdenReetiquetado = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.EsPaleOrigenOrdenReetiquetado, entityData.EsPaleOrigenOrdenReetiquetado);
					OnPropertyChanged("EsPaleOrigenOrdenReetiquetado");
				}
			} 
		}
		/// <value>Maps to Id_Articulo column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  string IdArticulo
		{
			get
			{
				return entityData.IdArticulo; 
			}
			set
			{
				if (entityData.IdArticulo != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdArticulo, entityData.IdArticulo);
					entityData.IdArticulo = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdArticulo, entityData.IdArticulo);
					OnPropertyChanged("IdArticulo");
				}
			} 
		}
		/// <value>Maps to Id_Lote column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  string IdLote
		{
			get
			{
				return entityData.IdLote; 
			}
			set
			{
				if (entityData.IdLote != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdLote, entityData.IdLote);
					entityData.IdLote = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdLote, entityData.IdLote);
					OnPropertyChanged("IdLote");
				}
			} 
		}
		/// <value>Maps to Matricula column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  string Matricula
		{
			get
			{
				return entityData.Matricula; 
			}
			set
			{
				if (entityData.Matricula != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.Matricula, entityData.Matricula);
					entityData.Matricula = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.Matricula, entityData.Matricula);
					OnPropertyChanged("Matricula");
				}
			} 
		}
		/// <value>Maps to Unidades_Inicio column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  decimal UnidadesInicio
		{
			get
			{
				return entityData.UnidadesInicio; 
			}
			set
			{
				if (entityData.UnidadesInicio != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.UnidadesInicio, entityData.UnidadesInicio);
					entityData.UnidadesInicio = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.UnidadesInicio, entityData.UnidadesInicio);
					OnPropertyChanged("UnidadesInicio");
				}
			} 
		}
		/// <value>Maps to Unidades_Fin column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  decimal UnidadesFin
		{
			get
			{
				return entityData.UnidadesFin; 
			}
			set
			{
				if (entityData.UnidadesFin != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.UnidadesFin, entityData.UnidadesFin);
					entityData.UnidadesFin = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.UnidadesFin, entityData.UnidadesFin);
					OnPropertyChanged("UnidadesFin");
				}
			} 
		}
		/// <value>Maps to Id_Unidad_Base column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  string IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase; 
			}
			set
			{
				if (entityData.IdUnidadBase != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdUnidadBase, entityData.IdUnidadBase);
					entityData.IdUnidadBase = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			} 
		}
		/// <value>Maps to Num_UT column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  int NumUT
		{
			get
			{
				return entityData.NumUT; 
			}
			set
			{
				if (entityData.NumUT != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.NumUT, entityData.NumUT);
					entityData.NumUT = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.NumUT, entityData.NumUT);
					OnPropertyChanged("NumUT");
				}
			} 
		}
		/// <value>Maps to Fecha_Alta column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  DateTime FechaAlta
		{
			get
			{
				return entityData.FechaAlta; 
			}
			set
			{
				if (entityData.FechaAlta != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.FechaAlta, entityData.FechaAlta);
					entityData.FechaAlta = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.FechaAlta, entityData.FechaAlta);
					OnPropertyChanged("FechaAlta");
				}
			} 
		}
		/// <value>Maps to Fecha_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  DateTime? FechaReetiquetado
		{
			get
			{
				return entityData.FechaReetiquetado; 
			}
			set
			{
				if (entityData.FechaReetiquetado != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.FechaReetiquetado, entityData.FechaReetiquetado);
					entityData.FechaReetiquetado = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.FechaReetiquetado, entityData.FechaReetiquetado);
					OnPropertyChanged("FechaReetiquetado");
				}
			} 
		}
		/// <value>Maps to TV_Id_Usuario_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  string IdUsuarioReetiquetado
		{
			get
			{
				return entityData.IdUsuarioReetiquetado; 
			}
			set
			{
				if (entityData.IdUsuarioReetiquetado != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado, entityData.IdUsuarioReetiquetado);
					entityData.IdUsuarioReetiquetado = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado, entityData.IdUsuarioReetiquetado);
					OnPropertyChanged("IdUsuarioReetiquetado");
				}
			} 
		}
		/// <value>Maps to Estado_Linea_Orden_Reetiquetado column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  int EstadoLineaOrdenReetiquetado
		{
			get
			{
				return entityData.EstadoLineaOrdenReetiquetado; 
			}
			set
			{
				if (entityData.EstadoLineaOrdenReetiquetado != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.EstadoLineaOrdenReetiquetado, entityData.EstadoLineaOrdenReetiquetado);
					entityData.EstadoLineaOrdenReetiquetado = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.EstadoLineaOrdenReetiquetado, entityData.EstadoLineaOrdenReetiquetado);
					OnPropertyChanged("EstadoLineaOrdenReetiquetado");
				}
			} 
		}
		/// <value>Maps to SYS_id_Palet column in the SGALineaOrdenReetiquetado table.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual  long? IdSysPalet
		{
			get
			{
				return entityData.IdSysPalet; 
			}
			set
			{
				if (entityData.IdSysPalet != value)
				{
					OnColumnChanging(SGALineaOrdenReetiquetadoColumn.IdSysPalet, entityData.IdSysPalet);
					entityData.IdSysPalet = value;
					if(EntityState == EntityState.Unchanged)
						EntityState=EntityState.Changed;
					OnColumnChanged(SGALineaOrdenReetiquetadoColumn.IdSysPalet, entityData.IdSysPalet);
					OnPropertyChanged("IdSysPalet");
				}
			} 
		}
		/// <value>This type represents the one to one relationship from table SGALineaOrdenReetiquetado to table Articulos.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get
			{
				return entityData.IdArticuloSource;
			}
			set
			{
			    entityData.IdArticuloSource = value;
			}
		}

		/// <value>This type represents the one to one relationship from table SGALineaOrdenReetiquetado to table Palet.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Palet IdSysPaletSource
		{
			get
			{
				return entityData.IdSysPaletSource;
			}
			set
			{
			    entityData.IdSysPaletSource = value;
			}
		}

		/// <value>This type represents the one to one relationship from table SGALineaOrdenReetiquetado to table SGAOrdenReetiquetado.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual SGAOrdenReetiquetado IdOrdenReetiquetadoSource
		{
			get
			{
				return entityData.IdOrdenReetiquetadoSource;
			}
			set
			{
			    entityData.IdOrdenReetiquetadoSource = value;
			}
		}

		/// <value>This type represents the one to one relationship from table SGALineaOrdenReetiquetado to table Unidades.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			set
			{
			    entityData.IdUnidadBaseSource = value;
			}
		}
		
		#endregion Properties
				
		#region Validation Rules
		/// <summary>
		/// This event is raised when the rule is added.
		/// </summary>		
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds validation rules.
		/// </summary>		
		protected override void AddValidationRules()
		{                                                
			// Strings that must not be null are given a NotNull rule. Every string column also has
			// a length limit: IdArticulo 20, IdLote 30, Matricula 50, IdUnidadBase 10.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", @"Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo",@"Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", @"Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote",@"Id Lote", 30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Matricula", @"Matricula"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Matricula",@"Matricula", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", @"Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase",@"Id Unidad Base", 10));
			// IdUsuarioReetiquetado has only a length limit of 50, so null is allowed for it.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuarioReetiquetado",@"Id Usuario Reetiquetado", 50));
            
			// The event is raised after the generated rules are added, so handlers can add rules
			// of their own on top of them.
			if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Meta Data
		
		#region TableName
		 
		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		/// <value>Returns the database table name.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "SGALineaOrdenReetiquetado";
			}
		}

		#endregion TableName

 		#region TableColumns
		 
		/// <summary>
		/// Gets the column collection for this table type.
		/// </summary>
		/// <value>Returns the column collection for this table type.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
			     // The names are in the same order as the constructor parameters, and ToString
			     // uses that order too.
			     return new string[] {"IdLineaOrdenReetiquetado", "IdOrdenReetiquetado", "EsPaleOrigenOrdenReetiquetado", "IdArticulo", "IdLote", "Matricula", "UnidadesInicio", "UnidadesFin", "IdUnidadBase", "NumUT", "FechaAlta", "FechaReetiquetado", "IdUsuarioReetiquetado", "EstadoLineaOrdenReetiquetado", "IdSysPalet"};
			}
		}

		#endregion TableColumns
		
		#endregion Table Meta Data
		
		#region ICloneable Members
		#region SGALineaOrdenReetiquetadoEntityData

		private SGALineaOrdenReetiquetadoEntityData entityData;
		private SGALineaOrdenReetiquetadoEntityData _originalData;
		private SGALineaOrdenReetiquetadoEntityData backupData;
		private string entityTrackingKey;
		
		#endregion
		
		#region Cancel

        /// <summary>
        /// Raised when the object is successfully cancelled after calling CancelAddNew method on the parent collection and supporesEvents is set to false.
        /// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
		    // No handler runs while entity events are suppressed.
		    if(!SuppressEntityEvents)
		    {
				// The delegate is copied into a local before the null test. A handler removed
				// between the test and the call then cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{ 
					handler(this, EventArgs.Empty); 
				}
		    }
		}
		#endregion
		
		private bool inTxn = false;
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls while an edit is open
				// are ignored, so CancelEdit always returns to the state from before the outer
				// BeginEdit.
				this.backupData = entityData.Clone() as SGALineaOrdenReetiquetadoEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup replaces the live data as a whole. This restores the field values,
				// the navigation references and the entity state in one step.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that a binding list added and that is now cancelled is removed from its
				// parent collection. This mirrors cancelling an add-new in a grid.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null) 
					    this.parentCollection.Remove((SGALineaOrdenReetiquetado)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// The snapshot is dropped whether or not anything changed. After EndEdit the edits
				// cannot be undone through CancelEdit.
				this.backupData = null;
				if(this.IsDirty) 
				{
					// A new binding row that has changes becomes Added. An existing row moves from
					// Unchanged to Changed. Added and Deleted rows keep their state.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					
					else if(this.EntityState == EntityState.Unchanged) 
					    this.EntityState = EntityState.Changed;
				}
			    
			    // The add-new flag and the open-edit flag are cleared even when nothing changed,
			    // so the next BeginEdit starts a fresh edit.
			    this.bindingIsNew = false;
			    this.inTxn = false;
			}
		}
		#endregion ICloneable Members
		
		#region Parent Collection
		[NonSerialized]
		private	TList<SGALineaOrdenReetiquetado> parentCollection;

		/// <summary>
		/// Gets or sets the current parent <see cref="TList{SGALineaOrdenReetiquetado}"/> object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{ 
				return this.parentCollection; 
			}
			set
			{ 
				// Any value that is not a TList of this entity type is stored as null, which
				// detaches the entity.
				this.parentCollection = value as TList<SGALineaOrdenReetiquetado>; 
			}
		}
		
		private void OnEntityChanged()
		{
            // No change notice reaches the parent collection while an IEditableObject edit is open
            // or while events are suppressed. A collection therefore only hears about changes made
            // outside an edit.
            if(!SuppressEntityEvents && !inTxn)
            {
			    if (this.parentCollection != null)
			        this.parentCollection.EntityChanged(this as SGALineaOrdenReetiquetado);
			}
		}
			
        #endregion

		#region Copy methods
		
		/// <summary>
        /// Creates a new <see cref="SGALineaOrdenReetiquetado"/> instance copying the values from this object.
		/// </summary>
		/// <remarks>This is a shallow copy of the object.</remarks> 
        /// <returns>A copy of the entity.</returns>		
		protected virtual SGALineaOrdenReetiquetado Copy(IDictionary existingCopies)
		{
		    if(existingCopies == null)
		    {
				existingCopies = new Hashtable();
		    }
		    
			SGALineaOrdenReetiquetado newSGALineaOrdenReetiquetado = new SGALineaOrdenReetiquetado();
			// The new copy is registered before any related entity is copied. A related entity
			// that points back to this one then finds it in the map and reuses this copy, so a
			// cycle ends here instead of recursing without end. An entity already in the map keeps
			// its earlier copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this,newSGALineaOrdenReetiquetado);
			// Events stay off while the copy is filled. Each setter below would otherwise raise
			// ColumnChanging, ColumnChanged and PropertyChanged on an object that nobody observes
			// yet.
			newSGALineaOrdenReetiquetado.SuppressEntityEvents = true;
				
			newSGALineaOrdenReetiquetado.IdLineaOrdenReetiquetado = this.IdLineaOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.OriginalIdLineaOrdenReetiquetado = this.OriginalIdLineaOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdOrdenReetiquetado = this.IdOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.EsPaleOrigenOrdenReetiquetado = this.EsPaleOrigenOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdArticulo = this.IdArticulo;
			newSGALineaOrdenReetiquetado.IdLote = this.IdLote;
			newSGALineaOrdenReetiquetado.Matricula = this.Matricula;
			newSGALineaOrdenReetiquetado.UnidadesInicio = this.UnidadesInicio;
			newSGALineaOrdenReetiquetado.UnidadesFin = this.UnidadesFin;
			newSGALineaOrdenReetiquetado.IdUnidadBase = this.IdUnidadBase;
			newSGALineaOrdenReetiquetado.NumUT = this.NumUT;
			newSGALineaOrdenReetiquetado.FechaAlta = this.FechaAlta;
			newSGALineaOrdenReetiquetado.FechaReetiquetado = this.FechaReetiquetado;
			newSGALineaOrdenReetiquetado.IdUsuarioReetiquetado = this.IdUsuarioReetiquetado;
			newSGALineaOrdenReetiquetado.EstadoLineaOrdenReetiquetado = this.EstadoLineaOrdenReetiquetado;
			newSGALineaOrdenReetiquetado.IdSysPalet = this.IdSysPalet;
			
 				if (IdArticuloSource != null)
 				{
 					if (existingCopies.Contains(IdArticuloSource))
 						newSGALineaOrdenReetiquetado.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
 					else
 						newSGALineaOrdenReetiquetado.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
 				}
 				if (IdSysPaletSource != null)
 				{
 					if (existingCopies.Contains(IdSysPaletSource))
 						newSGALineaOrdenReetiquetado.IdSysPaletSource = existingCopies[IdSysPaletSource] as Palet;
 					else
 						newSGALineaOrdenReetiquetado.IdSysPaletSource = MakeCopyOf(IdSysPaletSource, existingCopies) as Palet;
 				}
 				if (IdOrdenReetiquetadoSource != null)
 				{
 					if (existingCopies.Contains(IdOrdenReetiquetadoSource))
 						newSGALineaOrdenReetiquetado.IdOrdenReetiquetadoSource = existingCopies[IdOrdenReetiquetadoSource] as SGAOrdenReetiquetado;
 					else
 						newSGALineaOrdenReetiquetado.IdOrdenReetiquetadoSource = MakeCopyOf(IdOrdenReetiquetadoSource, existingCopies) as SGAOrdenReetiquetado;
 				}
 				if (IdUnidadBaseSource != null)
 				{
 					if (existingCopies.Contains(IdUnidadBaseSource))
 						newSGALineaOrdenReetiquetado.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
 					else
 						newSGALineaOrdenReetiquetado.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
 				}		

			// Custom fields are copied by name through SetPropertyValue, so the copy carries any
			// extra values held beside the typed columns.
			foreach (DictionaryEntry pair in this.CustomFields)
			{
				newSGALineaOrdenReetiquetado.SetPropertyValue(pair.Key.ToString(), pair.Value);
			}

			// The state is copied after every field has been assigned. The setters move a copy
			// from Unchanged to Changed, so setting the state first would let them overwrite it.
			// Setting it last makes the copy report the same state as the source.
			newSGALineaOrdenReetiquetado.EntityState = this.EntityState;			
			// Events are turned back on only after the copy is complete. Any handler attached
			// later sees the finished object.
			newSGALineaOrdenReetiquetado.SuppressEntityEvents = false; 
		    return newSGALineaOrdenReetiquetado;
		}

		/// <summary>
		/// Creates a new <see cref="SGALineaOrdenReetiquetado"/> instance copying the values from this object.
		/// </summary>
		/// <remarks>This is a shallow copy of the object.</remarks>
		/// <returns>A copy of the entity.</returns>
		public virtual SGALineaOrdenReetiquetado Copy()
		{
		    return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public Object Clone()
		{
		    return this.Copy(null);
		}
		
		
		/// <summary>
        /// Creates a new <see cref="SGALineaOrdenReetiquetado"/> instance copying the values from this object.
		/// </summary>
		/// <remarks>This is a shallow copy of the object.</remarks>
        /// <returns>A copy of the entity.</returns>		
		/// <returns>A new object that is a copy of this instance.</returns>
		public Object Clone(IDictionary existingCopies)
		{
		    return this.Copy(existingCopies);
		}		
		
		/// <summary>
		/// Copy the object (if the object implement the ICloneable interface).
		/// Otherwise thrown a NotSupportedException exception.
		/// </summary>
		public static Object MakeCopyOf(Object x)
		{
			// Null passes through as null, so callers may hand over an unset reference without
			// checking it first.
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else 
			{
				// Anything that cannot be cloned throws NotSupportedException instead of being
				// shared between the source and the copy.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}		
		}
		
		/// <summary>
		/// Copy the object (if the object implement the IClonableEx interface).
		/// Otherwise thrown a NotSupportedException exception.
		/// </summary>
		public static Object MakeCopyOf(Object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is preferred because it passes the shared map on. Entities reached more
			// than once then map to a single copy. Plain ICloneable is the fallback and starts its
			// own copy graph.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}		
		}
		#endregion	

		#region Misc

        #region DeepCopy
		/// <summary>
		/// Creates a new <see cref="SGALineaOrdenReetiquetado"/> instance performing a deep copy of this object.
		/// </summary>	
        /// <returns>A deep copy of the entity.</returns>		
		public virtual SGALineaOrdenReetiquetado DeepCopy()
		{
		    // The deep copy is delegated to EntityHelper rather than built from the Copy methods
		    // in this class.
		    return EntityHelper.Clone<SGALineaOrdenReetiquetado>(this as SGALineaOrdenReetiquetado);
		}		        
        #endregion

		#region CancelChanges
		/// <summary>
		/// Cancel current changes.
		/// </summary>
		public override void CancelChanges()
		{
		    // Any open edit is cancelled first. Its backup then cannot be reapplied over the
		    // restored data later.
		    System.ComponentModel.IEditableObject t = this as System.ComponentModel.IEditableObject;
		    t.CancelEdit();
		    
		    // After AcceptChanges the data returns to the accepted snapshot. An entity that was
		    // never accepted gets fresh empty data instead, and fresh data is in the Added state.
		    if(_originalData != null)
		    {
		        entityData = null;
				// The snapshot is cloned rather than shared. Later edits must not alter
				// _originalData, because CancelChanges, IsPropertyChanged and HasDataChanged
				// compare against it.
				entityData = _originalData.Clone() as SGALineaOrdenReetiquetadoEntityData;
			}
			else
			{
			    entityData = null;
			    entityData = new SGALineaOrdenReetiquetadoEntityData();
			}
		}
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Commit all current changes.
		/// </summary>
		public override void AcceptChanges()
		{
            // The base class runs first. The snapshot is taken afterwards, so it holds whatever
            // state the base leaves on the entity.
            base.AcceptChanges();
            
            this._originalData = null;
			// The snapshot is a clone of the current data. It becomes the baseline for
			// IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges.
			this._originalData = entityData.Clone() as SGALineaOrdenReetiquetadoEntityData;
		}
		#endregion

		#region IsPropertyChanged
		/// <summary>
		/// When overridden in a derived class, deteremines whether the specific propety on this object has changed since it was loaded.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(SGALineaOrdenReetiquetadoColumn column)
		{
			// Each column is compared with the accepted snapshot. Nullable columns use
			// Nullable.Equals, so two nulls count as unchanged. Any column not listed reports
			// false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case SGALineaOrdenReetiquetadoColumn.IdLineaOrdenReetiquetado:
					// This reads _originalData; before the first AcceptChanges the entity counts
					// as changed.
					return !(entityData.IdLineaOrdenReetiquetado== _originalData.IdLineaOrdenReetiquetado);
				case SGALineaOrdenReetiquetadoColumn.IdOrdenReetiquetado:
					return !(entityData.IdOrdenReetiquetado== _originalData.IdOrdenReetiquetado);
				case SGALineaOrdenReetiquetadoColumn.EsPaleOrigenOrdenReetiquetado:
					return !(entityData.EsPaleOrigenOrdenReetiquetado== _originalData.EsPaleOrigenOrdenReetiquetado);
				case SGALineaOrdenReetiquetadoColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case SGALineaOrdenReetiquetadoColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case SGALineaOrdenReetiquetadoColumn.Matricula:
					return entityData.Matricula != _originalData.Matricula;
				case SGALineaOrdenReetiquetadoColumn.UnidadesInicio:
					return entityData.UnidadesInicio != _originalData.UnidadesInicio;
				case SGALineaOrdenReetiquetadoColumn.UnidadesFin:
					return entityData.UnidadesFin != _originalData.UnidadesFin;
				case SGALineaOrdenReetiquetadoColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case SGALineaOrdenReetiquetadoColumn.NumUT:
					return !(entityData.NumUT== _originalData.NumUT);
				case SGALineaOrdenReetiquetadoColumn.FechaAlta:
					return entityData.FechaAlta != _originalData.FechaAlta;
				case SGALineaOrdenReetiquetadoColumn.FechaReetiquetado:
					return !(Nullable.Equals(entityData.FechaReetiquetado, _originalData.FechaReetiquetado));
				case SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado:
					return entityData.IdUsuarioReetiquetado != _originalData.IdUsuarioReetiquetado;
				case SGALineaOrdenReetiquetadoColumn.EstadoLineaOrdenReetiquetado:
					return !(entityData.EstadoLineaOrdenReetiquetado== _originalData.EstadoLineaOrdenReetiquetado);
				case SGALineaOrdenReetiquetadoColumn.IdSysPalet:
					return !(Nullable.Equals(entityData.IdSysPalet, _originalData.IdSysPalet));
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged

		/// <summary>
		/// Property indicating the Entity has one or more data columns updated.
		/// </summary>
		public bool HasDataChanged()
		{
		    bool hasChanged = false;
			if (_originalData == null)
				return true;
		
			// Each test is or-ed into the result, so once one column differs the result stays
			// true. Like IsPropertyChanged, this reads _originalData.
			hasChanged = hasChanged || !(entityData.IdLineaOrdenReetiquetado== _originalData.IdLineaOrdenReetiquetado);
			hasChanged = hasChanged || !(entityData.IdOrdenReetiquetado== _originalData.IdOrdenReetiquetado);
			hasChanged = hasChanged || !(entityData.EsPaleOrigenOrdenReetiquetado== _originalData.EsPaleOrigenOrdenReetiquetado);
			hasChanged = hasChanged || entityData.IdArticulo != _originalData.IdArticulo;
			hasChanged = hasChanged || entityData.IdLote != _originalData.IdLote;
			hasChanged = hasChanged || entityData.Matricula != _originalData.Matricula;
			hasChanged = hasChanged || entityData.UnidadesInicio != _originalData.UnidadesInicio;
			hasChanged = hasChanged || entityData.UnidadesFin != _originalData.UnidadesFin;
			hasChanged = hasChanged || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			hasChanged = hasChanged || !(entityData.NumUT== _originalData.NumUT);
			hasChanged = hasChanged || entityData.FechaAlta != _originalData.FechaAlta;
			// Nullable.Equals treats null against null as equal, and null against a value as
			// changed.
			hasChanged = hasChanged || !(Nullable.Equals(entityData.FechaReetiquetado, _originalData.FechaReetiquetado));
			hasChanged = hasChanged || entityData.IdUsuarioReetiquetado != _originalData.IdUsuarioReetiquetado;
			hasChanged = hasChanged || !(entityData.EstadoLineaOrdenReetiquetado== _originalData.EstadoLineaOrdenReetiquetado);
			hasChanged = hasChanged || !(Nullable.Equals(entityData.IdSysPalet, _originalData.IdSysPalet));
			
			return hasChanged;
		}		
		#endregion

		#region GetOriginalEntity
		/// <summary>
		/// Return the original representation of this entity before changes where appplied.
		/// </summary>
		/// <remarks>As we retrieved from the database.</remarks>
		public SGALineaOrdenReetiquetado GetOriginalEntity()
		{
		    if(_originalData != null)
		    {
                // The original entity is rebuilt through the factory, so it is a new object in the
                // Added state. It carries only column values: no navigation references, no custom
                // fields.
                return CreateSGALineaOrdenReetiquetado(_originalData.IdLineaOrdenReetiquetado, _originalData.IdOrdenReetiquetado, _originalData.EsPaleOrigenOrdenReetiquetado, _originalData.IdArticulo, _originalData.IdLote, _originalData.Matricula, _originalData.UnidadesInicio, _originalData.UnidadesFin, _originalData.IdUnidadBase, _originalData.NumUT, _originalData.FechaAlta, _originalData.FechaReetiquetado, _originalData.IdUsuarioReetiquetado, _originalData.EstadoLineaOrdenReetiquetado, _originalData.IdSysPalet);
            }
            else
                return (SGALineaOrdenReetiquetado) this.Clone();
		}
		#endregion
		
		#region Equals
		/// <summary>
		/// Overrides the Equals method. The code analysis suggest doing this with we used the == and != operators.
		/// </summary>        
		/// <param name="Object1">The first object to compare.</param>
		/// <returns>The value <c>true</c> if the objects have the same value; otherwise, the value <c>false</c>.</returns>		
		public override bool Equals(object Object1)
		{
			// DBNull and any object not derived from this base compare unequal. Everything else is
			// compared field by field in ValueEquals.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SGALineaOrdenReetiquetadoBase)
				return ValueEquals(this, (SGALineaOrdenReetiquetadoBase) Object1);
            else
				return false;
		}
		
		/// <summary>
		/// Returns the hash code for the property values of the object.
		/// </summary>
		/// <returns>An hash code for the object.</returns>
		public override int GetHashCode()
		{
			// The column hashes are combined with XOR. Equal values give equal hashes, because
			// ValueEquals compares the same fields. Nullable and reference columns are hashed
			// through their string form, and null becomes the empty string. So FechaReetiquetado
			// null and IdUsuarioReetiquetado "" hash the same way.
			return IdLineaOrdenReetiquetado.GetHashCode()^IdOrdenReetiquetado.GetHashCode()^EsPaleOrigenOrdenReetiquetado.GetHashCode()^(IdArticulo == null ? String.Empty : IdArticulo.ToString()).GetHashCode()^(IdLote == null ? String.Empty : IdLote.ToString()).GetHashCode()^(Matricula == null ? String.Empty : Matricula.ToString()).GetHashCode()^UnidadesInicio.GetHashCode()^UnidadesFin.GetHashCode()^(IdUnidadBase == null ? String.Empty : IdUnidadBase.ToString()).GetHashCode()^NumUT.GetHashCode()^FechaAlta.GetHashCode()^(FechaReetiquetado == null ? String.Empty : FechaReetiquetado.ToString()).GetHashCode()^(IdUsuarioReetiquetado == null ? String.Empty : IdUsuarioReetiquetado.ToString()).GetHashCode()^EstadoLineaOrdenReetiquetado.GetHashCode()^(IdSysPalet == null ? String.Empty : IdSysPalet.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>True if the value is this instance is the same as the instance in the toObject parameter; otherwise, the value False.</returns>
		public virtual bool Equals(SGALineaOrdenReetiquetadoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Test for equality.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>True is the objects contain the same value, otherwise False.</returns>
		public static bool ValueEquals(SGALineaOrdenReetiquetadoBase Object1, SGALineaOrdenReetiquetadoBase Object2)
		{
			// Two null references count as equal. Exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
			else
			{
				// Every field is checked even after a mismatch is found. The result is false as
				// soon as any single field differs.
				bool equal = true;
				
				if (Object1.IdLineaOrdenReetiquetado != Object2.IdLineaOrdenReetiquetado)
					equal = false;
				if (Object1.IdOrdenReetiquetado != Object2.IdOrdenReetiquetado)
					equal = false;
				if (Object1.EsPaleOrigenOrdenReetiquetado != Object2.EsPaleOrigenOrdenReetiquetado)
					equal = false;
				if (Object1.IdArticulo != Object2.IdArticulo)
					equal = false;
				if (Object1.IdLote != Object2.IdLote)
					equal = false;
				if (Object1.Matricula != Object2.Matricula)
					equal = false;
				if (Object1.UnidadesInicio != Object2.UnidadesInicio)
					equal = false;
				if (Object1.UnidadesFin != Object2.UnidadesFin)
					equal = false;
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					equal = false;
				if (Object1.NumUT != Object2.NumUT)
					equal = false;
				if (Object1.FechaAlta != Object2.FechaAlta)
					equal = false;
				// Nullable fields match when both are null, or when both hold the same value. A
				// null on one side only is a mismatch.
				if (Object1.FechaReetiquetado != null && Object2.FechaReetiquetado != null)
				{
					if (Object1.FechaReetiquetado != Object2.FechaReetiquetado)
						equal = false;
				}
				else if (Object1.FechaReetiquetado == null ^ Object2.FechaReetiquetado == null)
				{
					equal = false;
				}
				if (Object1.IdUsuarioReetiquetado != null && Object2.IdUsuarioReetiquetado != null)
				{
					if (Object1.IdUsuarioReetiquetado != Object2.IdUsuarioReetiquetado)
						equal = false;
				}
				else if (Object1.IdUsuarioReetiquetado == null ^ Object2.IdUsuarioReetiquetado == null)
				{
					equal = false;
				}
				if (Object1.EstadoLineaOrdenReetiquetado != Object2.EstadoLineaOrdenReetiquetado)
					equal = false;
				if (Object1.IdSysPalet != null && Object2.IdSysPalet != null)
				{
					if (Object1.IdSysPalet != Object2.IdSysPalet)
						equal = false;
				}
				else if (Object1.IdSysPalet == null ^ Object2.IdSysPalet == null)
				{
					equal = false;
				}
				
				return equal;
			}
		}
		#endregion Equals

		#region ISite Members

		private ISite _site = null;

        /// <summary>
        /// Gets or sets the site of the <see cref="SGALineaOrdenReetiquetado"/> instance.
        /// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}

		#endregion ISite Members

		#region IDisposable Members

/// <summary>
/// Occurs when the component is disposed by a call to the Dispose method.
/// </summary>
[field:NonSerialized]
public event EventHandler Disposed;

/// <summary>
/// Releases the resources used by the component.
/// </summary>
public virtual void Dispose()
{
	// The entity is detached from its collection before Disposed is raised, so handlers never see
	// it still listed there.
	this.parentCollection = null;
	
	this.Dispose(true);
	GC.SuppressFinalize(this);
}

///  <summary>
/// 	Releases the resources used by the component.
///  </summary>
///  <param name="disposing">true if Dispose was called by the consumer code
/// 		explicitly; otherwise, false when called by the runtime from
///  	inside the finalizer and you should not reference
/// 		other objects. Only unmanaged resources can be disposed
/// 		when false is passed in.</param>
 protected virtual void Dispose(bool disposing) 
{
	//Managed cleanup code here, while managed refs still valid
	if (disposing){
		// Disposed is raised only on an explicit Dispose, never from a finalizer.
		EventHandler handler = Disposed; 
        if (handler != null) handler(this, EventArgs.Empty); 
	}
}
		#endregion IDisposable Members
				
		#endregion Misc
				
		#region EntityKey		
		
		#region EntityKey Struct
		/// <summary>
		/// Entity key.
		/// </summary>
		[XmlIgnore]
		public virtual SGALineaOrdenReetiquetadoKey EntityId
		{
			get
			{
				// The key object is created on first use and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new SGALineaOrdenReetiquetadoKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		private SGALineaOrdenReetiquetadoKey _entityId;
		#endregion EntityKey
				
		#region EntityState

		/// <summary>
		/// Gets or sets the current status of the object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside the data container. Replacing entityData, whether by cancel
			// or undo, replaces the state with it.
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		#endregion EntityState
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built on first read and then cached. For id 42 it is
				// "SGALineaOrdenReetiquetado|42". Later changes to IdLineaOrdenReetiquetado do not
				// rebuild it.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("SGALineaOrdenReetiquetado")
					.Append("|").Append(this.IdLineaOrdenReetiquetado.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so this setter can never clear the cached key. The
				// next read returns the previous value.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
				
		#region ToString Method

		/// <summary>
		/// Returns the <see cref="object.ToString"/> for this instance. 
		/// <seealso cref="object.ToString"/>
		/// </summary>
		/// <returns>The value of the <see cref="object.ToString"/> for this instance.</returns>
		public override string ToString()
		{
			  // {16} is the runtime type name, written as a header. {15} is the newline after each
			  // line. Nulls are shown as empty text.
			  return string.Format(
			      CultureInfo.InvariantCulture
			  , @"{16}{15}- IdLineaOrdenReetiquetado: {0}{15}- IdOrdenReetiquetado: {1}{15}- EsPaleOrigenOrdenReetiquetado: {2}{15}- IdArticulo: {3}{15}- IdLote: {4}{15}- Matricula: {5}{15}- UnidadesInicio: {6}{15}- UnidadesFin: {7}{15}- IdUnidadBase: {8}{15}- NumUT: {9}{15}- FechaAlta: {10}{15}- FechaReetiquetado: {11}{15}- IdUsuarioReetiquetado: {12}{15}- EstadoLineaOrdenReetiquetado: {13}{15}- IdSysPalet: {14}{15}", IdLineaOrdenReetiquetado , IdOrdenReetiquetado , EsPaleOrigenOrdenReetiquetado , IdArticulo , IdLote , Matricula , UnidadesInicio , UnidadesFin , IdUnidadBase , NumUT , FechaAlta , (FechaReetiquetado == null ? string.Empty : FechaReetiquetado.ToString()) , (IdUsuarioReetiquetado == null ? string.Empty : IdUsuarioReetiquetado.ToString()) , EstadoLineaOrdenReetiquetado , (IdSysPalet == null ? string.Empty : IdSysPalet.ToString()), Environment.NewLine,  GetType());
		}

		#endregion
		
		#region OnColumnChanging Methods

		/// <summary>
		/// Raised when the value of a column is changed.
		/// </summary>
		/// <seealso cref="SGALineaOrdenReetiquetadoEventArgs"/>		
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>		
		[field:NonSerialized]
		public event SGALineaOrdenReetiquetadoEventHandler ColumnChanging;

		/// <summary>
		/// Raised when the value of a column is changed.
		/// </summary>
		/// <seealso cref="SGALineaOrdenReetiquetadoEventArgs"/>		
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>		
		[field:NonSerialized]
		public event SGALineaOrdenReetiquetadoEventHandler ColumnChanged;

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// A <see cref="SGALineaOrdenReetiquetadoColumn"/> instance that is the name of the column that is equply to the property in this class.
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
		/// </param>
		public virtual void OnColumnChanging(SGALineaOrdenReetiquetadoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		/// A <see cref="SGALineaOrdenReetiquetadoColumn"/> instance that is the name of the column that is equply to the property in this class.
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
		/// </param>
		public virtual void OnColumnChanged(SGALineaOrdenReetiquetadoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// A <see cref="SGALineaOrdenReetiquetadoColumn"/> instance that is the name of the column that is equply to the property in this class.
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
		/// </param>
		/// <param name="value">The value to being set to.</param>		
		public virtual void OnColumnChanging(SGALineaOrdenReetiquetadoColumn column, object value)
		{
		    // While events are suppressed, neither the column events nor the notice to the parent
		    // collection are raised.
		    if(!SuppressEntityEvents)
		    {
			    SGALineaOrdenReetiquetadoEventHandler handler = this.ColumnChanging;
			    if (handler != null)
			    {
			        handler(this, new SGALineaOrdenReetiquetadoEventArgs(column, value));
			    }
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		/// A <see cref="SGALineaOrdenReetiquetadoColumn"/> instance that is the name of the column that is equply to the property in this class.
		/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
		/// </param>
		/// <param name="value">
		/// The changed value.
		/// </param>		
		public virtual void OnColumnChanged(SGALineaOrdenReetiquetadoColumn column, object value)
		{
		    if(!SuppressEntityEvents)
		    {
			    SGALineaOrdenReetiquetadoEventHandler handler = this.ColumnChanged;
			    if (handler != null)
			    {
			        handler(this, new SGALineaOrdenReetiquetadoEventArgs(column, value));
			    }
			    
			    // fire event at SGALineaOrdenReetiquetado level
			    this.OnEntityChanged();
			 }   
		}

		#endregion OnColumnChanging Methods
		
        #region OriginalData Property

		/// <summary>
		/// Gets the Original Data container.
		/// </summary>		
		/// <value>An <see cref="SGALineaOrdenReetiquetadoBase.SGALineaOrdenReetiquetadoEntityData"/> object.</value>
		[Browsable(false)]
		public SGALineaOrdenReetiquetadoEntityData OriginalData
		{
			// This is null until AcceptChanges has run. It is the same object the comparisons use,
			// so callers should not modify it.
			get {return this._originalData;}
		}
		#endregion
		
		/// <summary>
		/// Gets a value indicating if the object is read-only.
		/// </summary>
		/// <value>True if this instance is read-only, otherwise False.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Instances are never read-only.
			get {return false;}
		}
		
		#region CancelAddNewEventHandler

		/// <summary>
		/// Represents the method that will handle the <see cref="SGALineaOrdenReetiquetadoBase.CancelAddNew"/>.
		/// </summary>
		/// <seealso cref="SGALineaOrdenReetiquetadoBase.CancelAddNew"/>		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion CancelAddNewEventHandler
	}		
}
