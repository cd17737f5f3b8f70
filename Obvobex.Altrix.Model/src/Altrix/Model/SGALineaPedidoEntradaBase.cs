using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;





#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Abstract base class for the <see cref="SGALineaPedidoEntrada"/> business entity.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class SGALineaPedidoEntradaBase : EntityBase, ISGALineaPedidoEntrada, IEntityId<SGALineaPedidoEntradaKey>
	{
		#region Variable Declarations
		private SGALineaPedidoEntradaEntityData entityData;
		private SGALineaPedidoEntradaEntityData _originalData;
		private SGALineaPedidoEntradaEntityData backupData;
		private string entityTrackingKey;
[NonSerialized]
		private TList<SGALineaPedidoEntrada> parentCollection;
		private SGALineaPedidoEntradaKey _entityId;
		private bool inTxn = false;
		#endregion

		#region Events

		/// <summary>
		///		Static <see cref="AfterAddValidationRules"/> event handler.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		///		Occurs before this instance changes the value of a field.
		/// </summary>
		[field: NonSerialized]
		public event SGALineaPedidoEntradaEventHandler ColumnChanging;
			
		/// <summary>
		///		Occurs after this instance changes the value of a field.
		/// </summary>
		[field: NonSerialized]
		public event SGALineaPedidoEntradaEventHandler ColumnChanged;
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="SGALineaPedidoEntradaBase"></see> class.
		/// </summary>
		public SGALineaPedidoEntradaBase()
  		{
   			entityData = new SGALineaPedidoEntradaEntityData();
  			backupData = null;
  		}

		/// <summary>
		///     Initializes a new instance of the <see cref="SGALineaPedidoEntradaBase"></see> class.
		/// </summary>
		public SGALineaPedidoEntradaBase(long _idLineaPedidoEntrada, long _idPedidoEntrada, long? _idLineaDocumento, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal? _unidadesReal, string _idUnidadBase, string _idLote, int? _idTipoControlCalidad, int? _bultos, int? _bultosReal, decimal? _unidadesPorBulto, int? _palets, int? _paletsReal, decimal? _unidadesPorPalet, string _observacionesLinea, int _estadoLineaPE, int? _idSysAlmacen, long? _idLineaPedidoSalida, int? _idSysCentroLineaPedidoSalida)
		{
			entityData = new SGALineaPedidoEntradaEntityData();
			backupData = null;

			this.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			this.IdPedidoEntrada = _idPedidoEntrada;
			this.IdLineaDocumento = _idLineaDocumento;
			this.IdArticulo = _idArticulo;
			this.DescripcionArticulo = _descripcionArticulo;
			this.Unidades = _unidades;
			this.UnidadesReal = _unidadesReal;
			this.IdUnidadBase = _idUnidadBase;
			this.IdLote = _idLote;
			this.IdTipoControlCalidad = _idTipoControlCalidad;
			this.Bultos = _bultos;
			this.BultosReal = _bultosReal;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.Palets = _palets;
			this.PaletsReal = _paletsReal;
			this.UnidadesPorPalet = _unidadesPorPalet;
			this.ObservacionesLinea = _observacionesLinea;
			this.EstadoLineaPE = _estadoLineaPE;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdLineaPedidoSalida = _idLineaPedidoSalida;
			this.IdSysCentroLineaPedidoSalida = _idSysCentroLineaPedidoSalida;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="SGALineaPedidoEntradaBase"/> object.
		/// </summary>
		public static SGALineaPedidoEntrada CreateSGALineaPedidoEntrada(long _idLineaPedidoEntrada, long _idPedidoEntrada, long? _idLineaDocumento, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal? _unidadesReal, string _idUnidadBase, string _idLote, int? _idTipoControlCalidad, int? _bultos, int? _bultosReal, decimal? _unidadesPorBulto, int? _palets, int? _paletsReal, decimal? _unidadesPorPalet, string _observacionesLinea, int _estadoLineaPE, int? _idSysAlmacen, long? _idLineaPedidoSalida, int? _idSysCentroLineaPedidoSalida)
		{
			SGALineaPedidoEntrada newSGALineaPedidoEntrada = new SGALineaPedidoEntrada();
			newSGALineaPedidoEntrada.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
			newSGALineaPedidoEntrada.IdPedidoEntrada = _idPedidoEntrada;
			newSGALineaPedidoEntrada.IdLineaDocumento = _idLineaDocumento;
			newSGALineaPedidoEntrada.IdArticulo = _idArticulo;
			newSGALineaPedidoEntrada.DescripcionArticulo = _descripcionArticulo;
			newSGALineaPedidoEntrada.Unidades = _unidades;
			newSGALineaPedidoEntrada.UnidadesReal = _unidadesReal;
			newSGALineaPedidoEntrada.IdUnidadBase = _idUnidadBase;
			newSGALineaPedidoEntrada.IdLote = _idLote;
			newSGALineaPedidoEntrada.IdTipoControlCalidad = _idTipoControlCalidad;
			newSGALineaPedidoEntrada.Bultos = _bultos;
			newSGALineaPedidoEntrada.BultosReal = _bultosReal;
			newSGALineaPedidoEntrada.UnidadesPorBulto = _unidadesPorBulto;
			newSGALineaPedidoEntrada.Palets = _palets;
			newSGALineaPedidoEntrada.PaletsReal = _paletsReal;
			newSGALineaPedidoEntrada.UnidadesPorPalet = _unidadesPorPalet;
			newSGALineaPedidoEntrada.ObservacionesLinea = _observacionesLinea;
			newSGALineaPedidoEntrada.EstadoLineaPE = _estadoLineaPE;
			newSGALineaPedidoEntrada.IdSysAlmacen = _idSysAlmacen;
			newSGALineaPedidoEntrada.IdLineaPedidoSalida = _idLineaPedidoSalida;
			newSGALineaPedidoEntrada.IdSysCentroLineaPedidoSalida = _idSysCentroLineaPedidoSalida;
			return newSGALineaPedidoEntrada;			
		}
		#endregion	
	
		#region Table Metadata

		#region IdLineaPedidoEntrada

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdLineaPedidoEntrada
		{
			get
			{
				return entityData.IdLineaPedidoEntrada;
			}
			set
			{
				// Setting a column to its current value returns early, raising no events and
				// leaving EntityState untouched.
				if(entityData.IdLineaPedidoEntrada == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged the new one, because
				// each is read from entityData on its own side of the assignment.
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdLineaPedidoEntrada, entityData.IdLineaPedidoEntrada);
				entityData.IdLineaPedidoEntrada = value;
				// The key object is kept in step with the primary key column, so EntityId always
				// reflects the current IdLineaPedidoEntrada.
				EntityId.IdLineaPedidoEntrada = value;				
				// Only an Unchanged entity moves to Changed; an Added or Deleted entity keeps its
				// state, so a new row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdLineaPedidoEntrada, entityData.IdLineaPedidoEntrada);
				OnPropertyChanged("IdLineaPedidoEntrada");						
			}
		}

		/// <summary>
		/// Used in Disconnected Disconnected scenarios, represents the original value of the property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaPedidoEntrada
		{
			get { return entityData.OriginalIdLineaPedidoEntrada; }
			set { entityData.OriginalIdLineaPedidoEntrada = value;	}
		}						

		#endregion
		
		#region IdPedidoEntrada

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdPedidoEntrada
		{
			get
			{
				return entityData.IdPedidoEntrada;
			}
			set
			{
				if(entityData.IdPedidoEntrada == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
				entityData.IdPedidoEntrada = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdPedidoEntrada, entityData.IdPedidoEntrada);
				OnPropertyChanged("IdPedidoEntrada");						
			}
		}

		#endregion
		
		#region IdLineaDocumento

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdLineaDocumento
		{
			get
			{
				return entityData.IdLineaDocumento;
			}
			set
			{
				if(entityData.IdLineaDocumento == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				entityData.IdLineaDocumento = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				OnPropertyChanged("IdLineaDocumento");						
			}
		}

		#endregion
		
		#region IdArticulo

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo;
			}
			set
			{
				if(entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");						
			}
		}

		#endregion
		
		#region DescripcionArticulo

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DescripcionArticulo
		{
			get
			{
				return entityData.DescripcionArticulo;
			}
			set
			{
				if(entityData.DescripcionArticulo == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");						
			}
		}

		#endregion
		
		#region Unidades

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades;
			}
			set
			{
				if(entityData.Unidades == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");						
			}
		}

		#endregion
		
		#region UnidadesReal

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? UnidadesReal
		{
			get
			{
				return entityData.UnidadesReal;
			}
			set
			{
				if(entityData.UnidadesReal == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.UnidadesReal, entityData.UnidadesReal);
				entityData.UnidadesReal = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.UnidadesReal, entityData.UnidadesReal);
				OnPropertyChanged("UnidadesReal");						
			}
		}

		#endregion
		
		#region IdUnidadBase

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase;
			}
			set
			{
				if(entityData.IdUnidadBase == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");						
			}
		}

		#endregion
		
		#region IdLote

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get
			{
				return entityData.IdLote;
			}
			set
			{
				if(entityData.IdLote == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");						
			}
		}

		#endregion
		
		#region IdTipoControlCalidad

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdTipoControlCalidad
		{
			get
			{
				return entityData.IdTipoControlCalidad;
			}
			set
			{
				if(entityData.IdTipoControlCalidad == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				entityData.IdTipoControlCalidad = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				OnPropertyChanged("IdTipoControlCalidad");						
			}
		}

		#endregion
		
		#region Bultos

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Bultos
		{
			get
			{
				return entityData.Bultos;
			}
			set
			{
				if(entityData.Bultos == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");						
			}
		}

		#endregion
		
		#region BultosReal

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? BultosReal
		{
			get
			{
				return entityData.BultosReal;
			}
			set
			{
				if(entityData.BultosReal == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.BultosReal, entityData.BultosReal);
				entityData.BultosReal = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.BultosReal, entityData.BultosReal);
				OnPropertyChanged("BultosReal");						
			}
		}

		#endregion
		
		#region UnidadesPorBulto

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? UnidadesPorBulto
		{
			get
			{
				return entityData.UnidadesPorBulto;
			}
			set
			{
				if(entityData.UnidadesPorBulto == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");						
			}
		}

		#endregion
		
		#region Palets

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? Palets
		{
			get
			{
				return entityData.Palets;
			}
			set
			{
				if(entityData.Palets == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.Palets, entityData.Palets);
				entityData.Palets = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.Palets, entityData.Palets);
				OnPropertyChanged("Palets");						
			}
		}

		#endregion
		
		#region PaletsReal

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? PaletsReal
		{
			get
			{
				return entityData.PaletsReal;
			}
			set
			{
				if(entityData.PaletsReal == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.PaletsReal, entityData.PaletsReal);
				entityData.PaletsReal = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.PaletsReal, entityData.PaletsReal);
				OnPropertyChanged("PaletsReal");						
			}
		}

		#endregion
		
		#region UnidadesPorPalet

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal? UnidadesPorPalet
		{
			get
			{
				return entityData.UnidadesPorPalet;
			}
			set
			{
				if(entityData.UnidadesPorPalet == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				entityData.UnidadesPorPalet = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				OnPropertyChanged("UnidadesPorPalet");						
			}
		}

		#endregion
		
		#region ObservacionesLinea

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesLinea
		{
			get
			{
				return entityData.ObservacionesLinea;
			}
			set
			{
				if(entityData.ObservacionesLinea == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");						
			}
		}

		#endregion
		
		#region EstadoLineaPE

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoLineaPE
		{
			get
			{
				return entityData.EstadoLineaPE;
			}
			set
			{
				if(entityData.EstadoLineaPE == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.EstadoLineaPE, entityData.EstadoLineaPE);
				entityData.EstadoLineaPE = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.EstadoLineaPE, entityData.EstadoLineaPE);
				OnPropertyChanged("EstadoLineaPE");						
			}
		}

		#endregion
		
		#region IdSysAlmacen

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				if(entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");						
			}
		}

		#endregion
		
		#region IdLineaPedidoSalida

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdLineaPedidoSalida
		{
			get
			{
				return entityData.IdLineaPedidoSalida;
			}
			set
			{
				if(entityData.IdLineaPedidoSalida == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				entityData.IdLineaPedidoSalida = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdLineaPedidoSalida, entityData.IdLineaPedidoSalida);
				OnPropertyChanged("IdLineaPedidoSalida");						
			}
		}

		#endregion
		
		#region IdSysCentroLineaPedidoSalida

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysCentroLineaPedidoSalida
		{
			get
			{
				return entityData.IdSysCentroLineaPedidoSalida;
			}
			set
			{
				if(entityData.IdSysCentroLineaPedidoSalida == value)
					return;
					
				OnColumnChanging(SGALineaPedidoEntradaColumn.IdSysCentroLineaPedidoSalida, entityData.IdSysCentroLineaPedidoSalida);
				entityData.IdSysCentroLineaPedidoSalida = value;				
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(SGALineaPedidoEntradaColumn.IdSysCentroLineaPedidoSalida, entityData.IdSysCentroLineaPedidoSalida);
				OnPropertyChanged("IdSysCentroLineaPedidoSalida");						
			}
		}

		#endregion
	
		#region Source Navigation Property

		/// <summary>
		/// Setting a related object does not change the matching id column and raises no change
		/// events.
		/// </summary>
		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
		
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			set
			{
				entityData.IdSysAlmacenSource = value;
			}
		}	
		#endregion
	
		#region Source Navigation Property

		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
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
		#endregion
	
		#region Source Navigation Property

		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
		public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource
		{
		
			get
			{
				return entityData.IdLineaPedidoSalidaSource;
			}
			set
			{
				entityData.IdLineaPedidoSalidaSource = value;
			}
		}	
		#endregion
	
		#region Source Navigation Property

		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
		public virtual SGAPedidoEntrada IdPedidoEntradaSource
		{
		
			get
			{
				return entityData.IdPedidoEntradaSource;
			}
			set
			{
				entityData.IdPedidoEntradaSource = value;
			}
		}	
		#endregion
	
		#region Source Navigation Property

		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
		
			get
			{
				return entityData.IdTipoControlCalidadSource;
			}
			set
			{
				entityData.IdTipoControlCalidadSource = value;
			}
		}	
		#endregion
	
		#region Source Navigation Property

		[Browsable(false), XmlIgnore, Bindable(BindableSupport.No)]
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
		#endregion
				
		#region SGARecepcionPedidoCollection	
				
		/// <summary>
		///  Holds Collection of related SGARecepcionPedidoCollection objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get 
			{
				return entityData.SGARecepcionPedidoCollection;
			}
			set
			{
				entityData.SGARecepcionPedidoCollection = value;
			}
		}
		#endregion	

		#endregion
		
		#region Validation

		/// <summary>
		///		Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// 
		///		Override this method to add validation rules to the object.
		///		For example, Validation Rules can be added like this to add rule to the Properties.
		///		<code>
		///		// Add base class validataion rules.
		///		base.AddValidationRules();
		///		
		///		// Add custom rules.
		///		ValidationRules.AddRule(CommonRules.StringRequired, "Description");
		///		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 40));
		///
		///		// Add some dependent property rules.
		///		ValidationRules.AddDependentProperty("Description", "Description2", true);
		///		
		///		ValidationRules.AddRule(
		///			// adding the same rule as an example.
		///			new ValidationRuleHandler(CommonRules.StringMaxLength),
		///			// Pass in the argument as we want to use a different max length then the one defined on
		///			// the table which would be set by default.
		///			new CommonRules.MaxLengthRuleArgs("Description2", 3500));
		///
		///
		///		// Adding our own event handlers for additional validation logic.
		///		ValidationRules.AddRule(
		///			delegate(object target, ValidationRuleArgs args)
		///				{		
		///					// Cast to our object type.
		///					SGALineaPedidoEntrada targetObject = (SGALineaPedidoEntrada) target;
		///					
		///					// Return false if Description is equal to "CodeSmith".
		///					return (targetObject.Description == "CodeSmith");
		///				}, 
		///			
		///			// We will pass in an instance of CommonRules.StringBaseRuleArgs which is
		///			// a subclass of ValidationRuleArgs. It takes the property name and a max length
		///			new CommonRules.StringBaseRuleArgs("Description", "Description cannot be set to CodeSmith!")			
		///		);
		/// 	</code>
		/// </remarks>
		protected override void AddValidationRules()
		{
			
				// The length limits below match the column sizes: 20 for IdArticulo, 150 for
				// DescripcionArticulo, 10 for IdUnidadBase, 30 for IdLote and 2048 for
				// ObservacionesLinea. IdLote and ObservacionesLinea may be null.
				ValidationRules.AddRule(CommonRules.NotNull, 
					new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			
				ValidationRules.AddRule(	
					new ValidationRuleHandler(CommonRules.StringMaxLength), 
					new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
				ValidationRules.AddRule(CommonRules.NotNull, 
					new ValidationRuleArgs("DescripcionArticulo", "Descripcion Articulo"));
			
				ValidationRules.AddRule(	
					new ValidationRuleHandler(CommonRules.StringMaxLength), 
					new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			
				ValidationRules.AddRule(CommonRules.NotNull, 
					new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			
				ValidationRules.AddRule(	
					new ValidationRuleHandler(CommonRules.StringMaxLength), 
					new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
				ValidationRules.AddRule(	
					new ValidationRuleHandler(CommonRules.StringMaxLength), 
					new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			
				ValidationRules.AddRule(	
					new ValidationRuleHandler(CommonRules.StringMaxLength), 
					new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
					
			
			// This will fire after all properties are added so implementors can customize the rule set.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Source Metadata

		/// <summary>
		///		Gets the name of the source database table that contains this entity.
		/// </summary>
		/// <value>The name of the source database table that contains this entity.</value>
		[Browsable(false), XmlIgnore]
		public override String TableName
		{
			get
			{
				// Get table name.
				return "SGALineaPedidoEntrada";
			}		
		}

		/// <summary>
		///		Gets the table columns of the source database table that contains this entity.
		/// </summary>
		/// <value>The name of the source database table that contains this entity.</value>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Get columns of this table.
				return new string[] {"IdLineaPedidoEntrada", "IdPedidoEntrada", "IdLineaDocumento", "IdArticulo", "DescripcionArticulo", "Unidades", "UnidadesReal", "IdUnidadBase", "IdLote", "IdTipoControlCalidad", "Bultos", "BultosReal", "UnidadesPorBulto", "Palets", "PaletsReal", "UnidadesPorPalet", "ObservacionesLinea", "EstadoLineaPE", "IdSysAlmacen", "IdLineaPedidoSalida", "IdSysCentroLineaPedidoSalida"};
			}
		}
		#endregion
		
		#region Rule Engine
		
		/// <summary>
		///		Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		///		The CancelAddNew event handler.
		/// </summary>
		/// <remarks>
		///		In Web Solutions the Grid can generate AddNew instances when the user cancels an edit.
		///		To be able to associate a cancel with an implementation that should delete our object 
		///		instance we have to implement this. A default hander is provided in our DTO classes which 
		///		this base class can pivot from to implement the standard behavior.
		///	</remarks>
		[field: NonSerialized]
		public event SGALineaPedidoEntradaBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///		Raises the CancelAddNew event and notifies all subscribers to be able to take action.
		/// </summary>
		/// <remarks>
		///		In Web Solutions the Grid can generate AddNew instances when the user cancels an edit.
		///		To be able to associate a cancel with an implementation that should delete our object 
		///		instance we have to implement this. A default hander is provided in our DTO classes which 
		///		this base class can pivot from to implement the standard behavior.
		///	</remarks>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// Nothing is raised while entity events are suppressed, for example while Copy
				// fills a new instance.
				SGALineaPedidoEntradaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		
		#endregion Rule Engine
		
		#region IEditableObject Members
		
		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			if(!inTxn)
			{
  				// The snapshot is taken only on the first BeginEdit; nested BeginEdit calls while
  				// an edit is open keep the first backup, so CancelEdit always rolls back to the
  				// state before the outermost edit began.
  				backupData = entityData.Clone() as SGALineaPedidoEntradaEntityData;
  				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Restoring swaps the whole data object, which also restores EntityState, because
				// the state is stored inside the data object and not on the entity.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is removed from its owning
				// list, so a cancelled new grid row leaves no entry behind.
				if(bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((SGALineaPedidoEntrada)this);						
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				backupData = null;
				
				// EndEdit marks the entity Added only when a binding-created row was actually
				// changed; an untouched new row keeps its current state and only loses its new-row
				// flag.
				if(IsDirty)
				{
					if(bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				
				// The new-row flag is cleared whether or not anything changed, so a later edit of
				// the same row is treated as an edit of an existing row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent
		
		/// <summary>
		/// Returns parent collection if one is available. Required for databinding.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of this entity type is stored as null.
			set { parentCollection = value as TList<SGALineaPedidoEntrada>;	}
		}
		
		/// <summary>
		/// Forwards a change notice to the owning list only when events are not suppressed and no
		/// IEditableObject edit is open, so a bound list sees one change per committed edit instead
		/// of one per keystroke.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{	
				parentCollection.EntityChanged((SGALineaPedidoEntrada)this);
			}
		}
		
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// 	Static Clone method.
		/// </summary>
		protected virtual SGALineaPedidoEntrada Copy(IDictionary existingCopies)
		{
			// The map from source objects to their copies is shared through the whole recursive
			// copy, so an object reached by two paths is copied once and cycles end.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SGALineaPedidoEntrada copy = new SGALineaPedidoEntrada();
			// The copy is registered before related objects are copied, so a related object that
			// points back to this line reuses this copy instead of recursing without end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed while the copy is filled, so the property setters raise no
			// column events and do not notify a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
			copy.OriginalIdLineaPedidoEntrada = this.OriginalIdLineaPedidoEntrada;
			copy.IdPedidoEntrada = this.IdPedidoEntrada;
			copy.IdLineaDocumento = this.IdLineaDocumento;
			copy.IdArticulo = this.IdArticulo;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.Unidades = this.Unidades;
			copy.UnidadesReal = this.UnidadesReal;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IdLote = this.IdLote;
			copy.IdTipoControlCalidad = this.IdTipoControlCalidad;
			copy.Bultos = this.Bultos;
			copy.BultosReal = this.BultosReal;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			copy.Palets = this.Palets;
			copy.PaletsReal = this.PaletsReal;
			copy.UnidadesPorPalet = this.UnidadesPorPalet;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.EstadoLineaPE = this.EstadoLineaPE;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			copy.IdSysCentroLineaPedidoSalida = this.IdSysCentroLineaPedidoSalida;
			
			// A related object that was already copied earlier in the same pass is reused;
			// otherwise it is copied now and recorded in the same map.
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
			else
				copy.IdSysAlmacenSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
			
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
			else
				copy.IdArticuloSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
			
			if (IdLineaPedidoSalidaSource != null && existingCopies.Contains(IdLineaPedidoSalidaSource))
				copy.IdLineaPedidoSalidaSource = existingCopies[IdLineaPedidoSalidaSource] as Obvobex.Altrix.Model.SGALineaPedidoSalida;
			else
				copy.IdLineaPedidoSalidaSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdLineaPedidoSalidaSource, existingCopies) as Obvobex.Altrix.Model.SGALineaPedidoSalida;
			
			if (IdPedidoEntradaSource != null && existingCopies.Contains(IdPedidoEntradaSource))
				copy.IdPedidoEntradaSource = existingCopies[IdPedidoEntradaSource] as Obvobex.Altrix.Model.SGAPedidoEntrada;
			else
				copy.IdPedidoEntradaSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdPedidoEntradaSource, existingCopies) as Obvobex.Altrix.Model.SGAPedidoEntrada;
			
			if (IdTipoControlCalidadSource != null && existingCopies.Contains(IdTipoControlCalidadSource))
				copy.IdTipoControlCalidadSource = existingCopies[IdTipoControlCalidadSource] as Obvobex.Altrix.Model.TipoControlCalidad;
			else
				copy.IdTipoControlCalidadSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdTipoControlCalidadSource, existingCopies) as Obvobex.Altrix.Model.TipoControlCalidad;
			
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				copy.IdUnidadBaseSource = SGALineaPedidoEntradaBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
			
			// Copy Custom Properties
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			#region  Related Properties
		
			copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) SGALineaPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			#endregion			
			// The state is copied last because each setter above moves an Unchanged copy to
			// Changed; this line puts back the source's real state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// 	Creates a deep copy, i.e a copy that does not contain references to the current instance (except if it 
		///		is required;ex. the parent is recursive).
		///		<para>
		///		This method is more intelligent than a regular deep copy, the net effect is smaller instances (less references to objects)
		///		if only 5 out 6 related objects have been loaded.
		///		The method first checks if the object is available before recursing down the object graph. 
		///		This allows the result to retain "internal state" somewhat that a regular DeepCopy() would not.
		///		</para>
		/// </summary>
		/// <returns>A copy of the referenced object.</returns>
		public virtual SGALineaPedidoEntrada Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// 	Creates a deep copy, i.e a copy that does not contain references to the current instance (except if it 
		///		is required;ex. the parent is recursive).
		///		<para>
		///		This method is more intelligent than a regular deep copy, the net effect is smaller instances (less references to objects)
		///		if only 5 out 6 related objects have been loaded.
		///		The method first checks if the object is available before recursing down the object graph. 
		///		This allows the result to retain "internal state" somewhat that a regular DeepCopy() would not.
		///		</para>
		/// </summary>
		/// <returns>A copy of the referenced object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// 	Static Clone method.  Takes any object that implements the ICloneable interface.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, so callers can pass related objects that were never loaded.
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
		/// 	Static Clone method.  Takes any object that implements the ICloneable interface.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Types that implement ICloneableEx get the shared copy map so cycles are handled;
			// types with only ICloneable are copied without it, and any other type throws
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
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
		/// 	Creates a deep copy, i.e a copy that does not contain references to the current instance (except if it 
		///		is required;ex. the parent is recursive).
		///		<para>
		///		This method is more intelligent than a regular deep copy, the net effect is smaller instances (less references to objects)
		///		if only 5 out 6 related objects have been loaded.
		///		The method first checks if the object is available before recursing down the object graph. 
		///		This allows the result to retain "internal state" somewhat that a regular DeepCopy() would not.
		///		</para>
		/// </summary>
		/// <returns>A copy of the referenced object.</returns>
		public virtual SGALineaPedidoEntrada DeepCopy()
		{
			return EntityHelper.Clone<SGALineaPedidoEntrada>(this as SGALineaPedidoEntrada);
		}
		#endregion
		
		#region Data Properties
		
		/// <summary>
		///     Cancel all changes made to this object's properties since <see cref="EntityBase.AcceptChanges"></see>
		///     was last called.
		/// </summary>
		public override void CancelChanges()
		{	
			// Get editable object support.
			IEditableObject obj = this as IEditableObject;
			
			// Cancel any pending edits.
			obj.CancelEdit();
			
			// Clear any data.
			entityData = null;	
			

			// With no snapshot the entity falls back to a fresh data object, so CancelChanges
			// before any AcceptChanges resets every column to its default and the state to Added.
			if (this._originalData != null)
			{
				// Create a copy of the original object and initialize it with the cached data.
				// We don't use createEntity() here to avoid OnEntityItemAdded from being fired.
				entityData = _originalData.Clone() as SGALineaPedidoEntradaEntityData;
			}
			else
			{
				// Initialize an empty object and initialize it with default values.
				entityData = new SGALineaPedidoEntradaEntityData();
			}
		}
		
		/// <summary>
		///     Accepts all changes made to this object since the last time <see cref="EntityBase.AcceptChanges"></see>()
		///     was called. Since we want to optimize database access don't call this method to save any (inherited) 
		///     changes made in a derived class, please call it only to save changes made in this class.
		/// </summary>
		/// <remarks>
		///    If the object's <see cref="EntityState"></see> is deleted, this method will mark the object as a new instance. 
		///    If the object's <see cref="EntityState"></see> is added, this method will remove _originalData cache.
		/// </remarks> 
		public override void AcceptChanges()
		{	
			// base record stuff!
			base.AcceptChanges();
			
			// Clear any the cached data.
			_originalData = null;
			
			
			// Update the original cache with the current data.
			_originalData = entityData.Clone() as SGALineaPedidoEntradaEntityData;
		}	
		
		/// <summary>
		///     Determines whether a specified column value has been changed since <see cref="EntityBase.AcceptChanges"></see>()
		///     was last called. 
		/// </summary>
		/// <param name="column">SGALineaPedidoEntradaColumn.</param>
		/// <returns>true if changed; false is not changed</returns>
		public  bool IsPropertyChanged(SGALineaPedidoEntradaColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case SGALineaPedidoEntradaColumn.IdLineaPedidoEntrada:
					// Before the first AcceptChanges _originalData is null and the entity counts as
					// changed.
					return entityData.IdLineaPedidoEntrada != _originalData.IdLineaPedidoEntrada;
				case SGALineaPedidoEntradaColumn.IdPedidoEntrada:
					return entityData.IdPedidoEntrada != _originalData.IdPedidoEntrada;
				case SGALineaPedidoEntradaColumn.IdLineaDocumento:
					return entityData.IdLineaDocumento != _originalData.IdLineaDocumento;
				case SGALineaPedidoEntradaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case SGALineaPedidoEntradaColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case SGALineaPedidoEntradaColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case SGALineaPedidoEntradaColumn.UnidadesReal:
					return entityData.UnidadesReal != _originalData.UnidadesReal;
				case SGALineaPedidoEntradaColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case SGALineaPedidoEntradaColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case SGALineaPedidoEntradaColumn.IdTipoControlCalidad:
					return entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
				case SGALineaPedidoEntradaColumn.Bultos:
					return entityData.Bultos != _originalData.Bultos;
				case SGALineaPedidoEntradaColumn.BultosReal:
					return entityData.BultosReal != _originalData.BultosReal;
				case SGALineaPedidoEntradaColumn.UnidadesPorBulto:
					return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
				case SGALineaPedidoEntradaColumn.Palets:
					return entityData.Palets != _originalData.Palets;
				case SGALineaPedidoEntradaColumn.PaletsReal:
					return entityData.PaletsReal != _originalData.PaletsReal;
				case SGALineaPedidoEntradaColumn.UnidadesPorPalet:
					return entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet;
				case SGALineaPedidoEntradaColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case SGALineaPedidoEntradaColumn.EstadoLineaPE:
					return entityData.EstadoLineaPE != _originalData.EstadoLineaPE;
				case SGALineaPedidoEntradaColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case SGALineaPedidoEntradaColumn.IdLineaPedidoSalida:
					return entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida;
				case SGALineaPedidoEntradaColumn.IdSysCentroLineaPedidoSalida:
					return entityData.IdSysCentroLineaPedidoSalida != _originalData.IdSysCentroLineaPedidoSalida;
				default:
					break;
			}
			
			return false;			
		}
		#endregion
		
		#region Data Properties
		
		/// <summary>
		///    Determines whether any properties changed from the way they currently are 
		///    in the database
		/// </summary>
		/// <returns>true if <see cref="SGALineaPedidoEntradaEntityData"></see> Cache is changed; false otherwise.</returns> 
		public bool HasDataChanged()
		{
			// Compares each column against the snapshot taken by the last AcceptChanges; before the
			// first one the entity counts as changed.
			bool result = false;
			if (_originalData == null)
				return true;
			
			// The OR chain stops comparing after the first differing column; the result is the
			// same as comparing every column.
			result = result || entityData.IdLineaPedidoEntrada != _originalData.IdLineaPedidoEntrada;
			result = result || entityData.IdPedidoEntrada != _originalData.IdPedidoEntrada;
			result = result || entityData.IdLineaDocumento != _originalData.IdLineaDocumento;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.UnidadesReal != _originalData.UnidadesReal;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdTipoControlCalidad != _originalData.IdTipoControlCalidad;
			result = result || entityData.Bultos != _originalData.Bultos;
			result = result || entityData.BultosReal != _originalData.BultosReal;
			result = result || entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
			result = result || entityData.Palets != _originalData.Palets;
			result = result || entityData.PaletsReal != _originalData.PaletsReal;
			result = result || entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet;
			result = result || entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			result = result || entityData.EstadoLineaPE != _originalData.EstadoLineaPE;
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result = result || entityData.IdLineaPedidoSalida != _originalData.IdLineaPedidoSalida;
			result = result || entityData.IdSysCentroLineaPedidoSalida != _originalData.IdSysCentroLineaPedidoSalida;

			return result;
		}
		#endregion
		
		#region Original EntityObject
		
		/// <summary>
		///     Get a object representing the original data assoicated with this object.
		/// </summary>
		/// <returns>SGALineaPedidoEntrada.</returns> 
		public SGALineaPedidoEntrada GetOriginalEntity()
		{
			// With no snapshot there is no original state to rebuild, so a copy of the current
			// entity is returned instead.
			if(this._originalData != null)
				return SGALineaPedidoEntrada.CreateSGALineaPedidoEntrada(_originalData.IdLineaPedidoEntrada, _originalData.IdPedidoEntrada, _originalData.IdLineaDocumento, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.UnidadesReal, _originalData.IdUnidadBase, _originalData.IdLote, _originalData.IdTipoControlCalidad, _originalData.Bultos, _originalData.BultosReal, _originalData.UnidadesPorBulto, _originalData.Palets, _originalData.PaletsReal, _originalData.UnidadesPorPalet, _originalData.ObservacionesLinea, _originalData.EstadoLineaPE, _originalData.IdSysAlmacen, _originalData.IdLineaPedidoSalida, _originalData.IdSysCentroLineaPedidoSalida);
			else
				// No delta, retun a new copy
				return (SGALineaPedidoEntrada) this.Clone();
		}
		#endregion
		
		
				
		#region IComparable Members
		
		/// <summary>
		///     Determines whether the specified <see cref="System.Object"></see> is equal to the current instance.
		/// </summary>
		/// <param name="Object1">An <see cref="System.Object"></see> object to compare to the current instance.</param>
		/// <returns>true if the object is equal to this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types count as not equal; matching objects are compared
			// column by column and not by reference.
			if (Object1 != null && !(Object1 == System.DBNull.Value) && Object1 is SGALineaPedidoEntradaBase)
				return SGALineaPedidoEntradaBase.ValueEquals(this, (SGALineaPedidoEntradaBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		///     Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XOR of the hashes of every column, so the hash changes whenever any column changes;
			// an entity used as a dictionary or hash set key must not be edited while stored. Null
			// nullable columns hash as the empty string.
			return this.IdLineaPedidoEntrada.GetHashCode() ^ this.IdPedidoEntrada.GetHashCode() ^  (this.IdLineaDocumento == null ? string.Empty : this.IdLineaDocumento.ToString()).GetHashCode() ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^  (this.UnidadesReal == null ? string.Empty : this.UnidadesReal.ToString()).GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^  (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^  (this.IdTipoControlCalidad == null ? string.Empty : this.IdTipoControlCalidad.ToString()).GetHashCode() ^  (this.Bultos == null ? string.Empty : this.Bultos.ToString()).GetHashCode() ^  (this.BultosReal == null ? string.Empty : this.BultosReal.ToString()).GetHashCode() ^  (this.UnidadesPorBulto == null ? string.Empty : this.UnidadesPorBulto.ToString()).GetHashCode() ^  (this.Palets == null ? string.Empty : this.Palets.ToString()).GetHashCode() ^  (this.PaletsReal == null ? string.Empty : this.PaletsReal.ToString()).GetHashCode() ^  (this.UnidadesPorPalet == null ? string.Empty : this.UnidadesPorPalet.ToString()).GetHashCode() ^  (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^ this.EstadoLineaPE.GetHashCode() ^  (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^  (this.IdLineaPedidoSalida == null ? string.Empty : this.IdLineaPedidoSalida.ToString()).GetHashCode() ^  (this.IdSysCentroLineaPedidoSalida == null ? string.Empty : this.IdSysCentroLineaPedidoSalida.ToString()).GetHashCode();
		}
		
		/// <summary>
		///     Determines whether the specified <see cref="System.Object"></see> is equal to the current <see cref="System.Object"></see>.
		/// </summary>
		/// <param name="toObject">Specifies the object to compare to this instance.</param>
		/// <returns>true if the object is equal to this instance; otherwise, false.</returns>
		public virtual bool Equals(SGALineaPedidoEntradaBase toObject)
		{
			if (toObject == null)
				return false;

			return SGALineaPedidoEntradaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		///     Determines whether the specified <see cref="System.Object"></see> is equal to the current <see cref="System.Object"></see>.
		/// </summary>
		/// <param name="Object1">Specifies the first object in the comparison operation.</param>
		/// <param name="Object2">Specifies the second object in the comparison operation.</param>
		/// <returns>true if the objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(SGALineaPedidoEntradaBase Object1, SGALineaPedidoEntradaBase Object2)
		{
			// Two null references count as equal, and exactly one null counts as not equal.
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// Every column is compared even after a difference is found; the result is the same as
			// stopping early.
			bool eq = true;			

			// Compare IdLineaPedidoEntrada			
			if (Object1.IdLineaPedidoEntrada != Object2.IdLineaPedidoEntrada) eq = false;

			// Compare IdPedidoEntrada			
			if (Object1.IdPedidoEntrada != Object2.IdPedidoEntrada) eq = false;

			// Compare IdLineaDocumento
			if (Object1.IdLineaDocumento != null && Object2.IdLineaDocumento != null)
			{
				// For nullable columns, two nulls count as equal and a null against a value counts
				// as different.
				if (Object1.IdLineaDocumento != Object2.IdLineaDocumento) eq = false;
			}
			else if (Object1.IdLineaDocumento == null ^ Object2.IdLineaDocumento == null)
			{
				eq = false;
			}

			// Compare IdArticulo			
			if (Object1.IdArticulo != Object2.IdArticulo) eq = false;

			// Compare DescripcionArticulo			
			if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) eq = false;

			// Compare Unidades			
			if (Object1.Unidades != Object2.Unidades) eq = false;

			// Compare UnidadesReal
			if (Object1.UnidadesReal != null && Object2.UnidadesReal != null)
			{
				if (Object1.UnidadesReal != Object2.UnidadesReal) eq = false;
			}
			else if (Object1.UnidadesReal == null ^ Object2.UnidadesReal == null)
			{
				eq = false;
			}

			// Compare IdUnidadBase			
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) eq = false;

			// Compare IdLote
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) eq = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				eq = false;
			}

			// Compare IdTipoControlCalidad
			if (Object1.IdTipoControlCalidad != null && Object2.IdTipoControlCalidad != null)
			{
				if (Object1.IdTipoControlCalidad != Object2.IdTipoControlCalidad) eq = false;
			}
			else if (Object1.IdTipoControlCalidad == null ^ Object2.IdTipoControlCalidad == null)
			{
				eq = false;
			}

			// Compare Bultos
			if (Object1.Bultos != null && Object2.Bultos != null)
			{
				if (Object1.Bultos != Object2.Bultos) eq = false;
			}
			else if (Object1.Bultos == null ^ Object2.Bultos == null)
			{
				eq = false;
			}

			// Compare BultosReal
			if (Object1.BultosReal != null && Object2.BultosReal != null)
			{
				if (Object1.BultosReal != Object2.BultosReal) eq = false;
			}
			else if (Object1.BultosReal == null ^ Object2.BultosReal == null)
			{
				eq = false;
			}

			// Compare UnidadesPorBulto
			if (Object1.UnidadesPorBulto != null && Object2.UnidadesPorBulto != null)
			{
				if (Object1.UnidadesPorBulto != Object2.UnidadesPorBulto) eq = false;
			}
			else if (Object1.UnidadesPorBulto == null ^ Object2.UnidadesPorBulto == null)
			{
				eq = false;
			}

			// Compare Palets
			if (Object1.Palets != null && Object2.Palets != null)
			{
				if (Object1.Palets != Object2.Palets) eq = false;
			}
			else if (Object1.Palets == null ^ Object2.Palets == null)
			{
				eq = false;
			}

			// Compare PaletsReal
			if (Object1.PaletsReal != null && Object2.PaletsReal != null)
			{
				if (Object1.PaletsReal != Object2.PaletsReal) eq = false;
			}
			else if (Object1.PaletsReal == null ^ Object2.PaletsReal == null)
			{
				eq = false;
			}

			// Compare UnidadesPorPalet
			if (Object1.UnidadesPorPalet != null && Object2.UnidadesPorPalet != null)
			{
				if (Object1.UnidadesPorPalet != Object2.UnidadesPorPalet) eq = false;
			}
			else if (Object1.UnidadesPorPalet == null ^ Object2.UnidadesPorPalet == null)
			{
				eq = false;
			}

			// Compare ObservacionesLinea
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) eq = false;
			}
			else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
			{
				eq = false;
			}

			// Compare EstadoLineaPE			
			if (Object1.EstadoLineaPE != Object2.EstadoLineaPE) eq = false;

			// Compare IdSysAlmacen
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) eq = false;
			}
			else if (Object1.IdSysAlmacen == null ^ Object2.IdSysAlmacen == null)
			{
				eq = false;
			}

			// Compare IdLineaPedidoSalida
			if (Object1.IdLineaPedidoSalida != null && Object2.IdLineaPedidoSalida != null)
			{
				if (Object1.IdLineaPedidoSalida != Object2.IdLineaPedidoSalida) eq = false;
			}
			else if (Object1.IdLineaPedidoSalida == null ^ Object2.IdLineaPedidoSalida == null)
			{
				eq = false;
			}

			// Compare IdSysCentroLineaPedidoSalida
			if (Object1.IdSysCentroLineaPedidoSalida != null && Object2.IdSysCentroLineaPedidoSalida != null)
			{
				if (Object1.IdSysCentroLineaPedidoSalida != Object2.IdSysCentroLineaPedidoSalida) eq = false;
			}
			else if (Object1.IdSysCentroLineaPedidoSalida == null ^ Object2.IdSysCentroLineaPedidoSalida == null)
			{
				eq = false;
			}
			return eq;
		}
		
		/// <summary>
		///		Compares the current instance with another object of the same type.
		///		Ordering is not supported for this entity.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <exception cref="System.NotSupportedException">
		///     Always thrown.
		/// </exception>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported, so sorting a list of these entities by default comparison
			// throws.
			throw new System.NotSupportedException();
		}
		
		#endregion
		
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>.
		/// </summary>
		/// <returns>
		/// The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.
		/// </returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			set { _site = value; }
			get { return _site; }
		}

		
		/// <summary>
		///	Occurs when the component is disposed by a call to the <see cref="SGALineaPedidoEntradaBase.Dispose()"></see> method.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before Disposed is raised, so a disposed
			// entity no longer sends change notices to that list.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
			
		/// <summary>
		/// Releases the unmanaged resources used by the 
		/// <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>
		/// and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// true to release both managed and unmanaged resources; 
		/// false to release only unmanaged resources.
		///	</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region IEntity Members

		/// <summary>
		///     Gets or sets the unique identifier of this instance, which represents a read-only
		///     collection of one or more properties of the object instance whose values collectively 
		///     distinguish this <see cref="SGALineaPedidoEntrada">SGALineaPedidoEntrada</see> instance from other SGALineaPedidoEntradaBase objects.
		/// </summary>
		/// <value type="SGALineaPedidoEntradaKey">SGALineaPedidoEntradaKey</value>
		[XmlIgnore]
		public virtual SGALineaPedidoEntradaKey EntityId
		{
			get
			{
				// The key is created lazily from this entity on first read.
				if (_entityId == null)
				{
					_entityId = new SGALineaPedidoEntradaKey(this);
				}
					
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound back to this entity so both sides point at each
					// other.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		/// <summary>
		/// 	Represents the state of the underlying entity data.
		/// </summary>
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the unique key uniquely identifying the instance which is suitable for Tracking Services.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once, as "SGALineaPedidoEntrada|" followed by the id,
				// for example "SGALineaPedidoEntrada|42" for id 42. It is cached, so changing
				// IdLineaPedidoEntrada later leaves the old key in place.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("SGALineaPedidoEntrada").Append("|").Append( IdLineaPedidoEntrada.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so an assigned key cannot be cleared back to the
				// id-based value.
				if(value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Index 21 is the newline placed between fields and index 22 is the runtime type name
			// shown first. Null nullable values print as empty, and InvariantCulture keeps
			// decimals the same on every machine.
			return String.Format(CultureInfo.InvariantCulture, "{22}{21}- IdLineaPedidoEntrada: {0}{21}- IdPedidoEntrada: {1}{21}- IdLineaDocumento: {2}{21}- IdArticulo: {3}{21}- DescripcionArticulo: {4}{21}- Unidades: {5}{21}- UnidadesReal: {6}{21}- IdUnidadBase: {7}{21}- IdLote: {8}{21}- IdTipoControlCalidad: {9}{21}- Bultos: {10}{21}- BultosReal: {11}{21}- UnidadesPorBulto: {12}{21}- Palets: {13}{21}- PaletsReal: {14}{21}- UnidadesPorPalet: {15}{21}- ObservacionesLinea: {16}{21}- EstadoLineaPE: {17}{21}- IdSysAlmacen: {18}{21}- IdLineaPedidoSalida: {19}{21}- IdSysCentroLineaPedidoSalida: {20}{21}",IdLineaPedidoEntrada, IdPedidoEntrada, (IdLineaDocumento == null ? string.Empty : IdLineaDocumento.ToString()), IdArticulo, DescripcionArticulo, Unidades, (UnidadesReal == null ? string.Empty : UnidadesReal.ToString()), IdUnidadBase, (IdLote == null ? string.Empty : IdLote.ToString()), (IdTipoControlCalidad == null ? string.Empty : IdTipoControlCalidad.ToString()), (Bultos == null ? string.Empty : Bultos.ToString()), (BultosReal == null ? string.Empty : BultosReal.ToString()), (UnidadesPorBulto == null ? string.Empty : UnidadesPorBulto.ToString()), (Palets == null ? string.Empty : Palets.ToString()), (PaletsReal == null ? string.Empty : PaletsReal.ToString()), (UnidadesPorPalet == null ? string.Empty : UnidadesPorPalet.ToString()), (ObservacionesLinea == null ? string.Empty : ObservacionesLinea.ToString()), EstadoLineaPE, (IdSysAlmacen == null ? string.Empty : IdSysAlmacen.ToString()), (IdLineaPedidoSalida == null ? string.Empty : IdLineaPedidoSalida.ToString()), (IdSysCentroLineaPedidoSalida == null ? string.Empty : IdSysCentroLineaPedidoSalida.ToString()), Environment.NewLine, GetType());
		}

		#endregion

	

		#region	Events Trigger
		
		/// <summary>
		/// 	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="SGALineaPedidoEntradaColumn"/> values.</param>
		public virtual void OnColumnChanging(SGALineaPedidoEntradaColumn column)
  		{
			OnColumnChanging(column, null);
  		}
  	
		/// <summary>
		/// 	Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="SGALineaPedidoEntradaColumn"/> values.</param>
		public virtual void OnColumnChanged(SGALineaPedidoEntradaColumn column)
  		{
			OnColumnChanged(column, null);
  		}
		
		/// <summary>
		/// 	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">One of the <see cref="SGALineaPedidoEntradaColumn"/> values.</param>
		/// <param name="value">Value set to the associated column.</param>
		public virtual void OnColumnChanging(SGALineaPedidoEntradaColumn column, object value)
  		{
			if (!SuppressEntityEvents)
			{
				// The delegate is copied into a local first, so a handler removed on another
				// thread between the null check and the call cannot cause a null reference.
				SGALineaPedidoEntradaEventHandler handler = this.ColumnChanging;
				if(handler != null)
  				{
  					handler(this, new SGALineaPedidoEntradaEventArgs(column, value));
  				}
			}
  		}
  	
		/// <summary>
		/// 	Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="SGALineaPedidoEntradaColumn"/> values.</param>
		/// <param name="value">Value set to the associated column.</param>
		public virtual void OnColumnChanged(SGALineaPedidoEntradaColumn column, object value)
  		{
			if (!SuppressEntityEvents)
			{
				SGALineaPedidoEntradaEventHandler handler = this.ColumnChanged;
				if(handler != null)
  				{
  					handler(this, new SGALineaPedidoEntradaEventArgs(column, value));
  				}
			}
			// The parent list is notified even when there are no ColumnChanged subscribers;
			// OnEntityChanged itself checks for suppression and for an open edit.
			OnEntityChanged();
  		}

		#endregion

		#region IOriginalData Implementation
		
		[Browsable(false)]
		public SGALineaPedidoEntradaEntityData OriginalData { get { return this._originalData; } }
		
		#endregion

		#region IEntityInternal Implementation

		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion

		#region SGALineaPedidoEntradaEntityData Structure

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class  SGALineaPedidoEntradaEntityData : ICloneable, ICloneableEx
		{
			#region Public Properties
			public System.Int64 IdLineaPedidoEntrada = (long)0;
			/// <summary>
			/// The original key is stored in the data object, so Clone and the snapshot made by
			/// AcceptChanges both keep it.
			/// </summary>
			public System.Int64 OriginalIdLineaPedidoEntrada = (long)0;
			public System.Int64 IdPedidoEntrada = (long)0;
			public System.Int64? IdLineaDocumento = null;
			/// <summary>
			/// Required strings start empty and optional ones start null, which matches the NotNull
			/// rules on IdArticulo, DescripcionArticulo and IdUnidadBase.
			/// </summary>
			public System.String IdArticulo = string.Empty;
			public System.String DescripcionArticulo = string.Empty;
			public System.Decimal Unidades = 0.0M;
			public System.Decimal? UnidadesReal = null;
			public System.String IdUnidadBase = string.Empty;
			public System.String IdLote = (string)null;
			public System.Int32? IdTipoControlCalidad = null;
			public System.Int32? Bultos = null;
			public System.Int32? BultosReal = null;
			public System.Decimal? UnidadesPorBulto = null;
			public System.Int32? Palets = null;
			public System.Int32? PaletsReal = null;
			public System.Decimal? UnidadesPorPalet = null;
			public System.String ObservacionesLinea = (string)null;
			public System.Int32 EstadoLineaPE = (int)0;
			public System.Int32? IdSysAlmacen = null;
			public System.Int64? IdLineaPedidoSalida = null;
			public System.Int32? IdSysCentroLineaPedidoSalida = null;
			
			#endregion

			#region Children/Source

			private	TList<SGARecepcionPedido> _sGARecepcionPedidoIdLineaPedidoEntrada;
			private Almacen _idSysAlmacenSource = null;
			private Articulos _idArticuloSource = null;
			private SGALineaPedidoSalida _idLineaPedidoSalidaSource = null;
			private SGAPedidoEntrada _idPedidoEntradaSource = null;
			private TipoControlCalidad _idTipoControlCalidadSource = null;
			private Unidades _idUnidadBaseSource = null;

			
			[XmlIgnore, Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value;}
			}			
			
			[XmlIgnore, Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value;}
			}			
			
			[XmlIgnore, Browsable(false)]
			public virtual SGALineaPedidoSalida IdLineaPedidoSalidaSource
			{
				get { return _idLineaPedidoSalidaSource; }
				set { _idLineaPedidoSalidaSource = value;}
			}			
			
			[XmlIgnore, Browsable(false)]
			public virtual SGAPedidoEntrada IdPedidoEntradaSource
			{
				get { return _idPedidoEntradaSource; }
				set { _idPedidoEntradaSource = value;}
			}			
			
			[XmlIgnore, Browsable(false)]
			public virtual TipoControlCalidad IdTipoControlCalidadSource
			{
				get { return _idTipoControlCalidadSource; }
				set { _idTipoControlCalidadSource = value;}
			}			
			
			[XmlIgnore, Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value;}
			}
			
			public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				get
				{
					// The child list is created lazily on first read, so this property never
					// returns null.
					if(_sGARecepcionPedidoIdLineaPedidoEntrada == null)
					{
						_sGARecepcionPedidoIdLineaPedidoEntrada = new TList<SGARecepcionPedido>();
					}
					return _sGARecepcionPedidoIdLineaPedidoEntrada;
				}
				set {_sGARecepcionPedidoIdLineaPedidoEntrada = value;}
			}


			#endregion

			#region	Clone Methods

		#region ICloneable Members

		/// <summary>
		/// When implemented by a class, creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
		
			SGALineaPedidoEntradaBase.SGALineaPedidoEntradaEntityData _tmp = new SGALineaPedidoEntradaBase.SGALineaPedidoEntradaEntityData();
			
			_tmp.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
			_tmp.OriginalIdLineaPedidoEntrada = this.OriginalIdLineaPedidoEntrada;
			_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
			_tmp.IdLineaDocumento = this.IdLineaDocumento;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.DescripcionArticulo = this.DescripcionArticulo;
			_tmp.Unidades = this.Unidades;
			_tmp.UnidadesReal = this.UnidadesReal;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.IdLote = this.IdLote;
			_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
			_tmp.Bultos = this.Bultos;
			_tmp.BultosReal = this.BultosReal;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			_tmp.Palets = this.Palets;
			_tmp.PaletsReal = this.PaletsReal;
			_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
			_tmp.ObservacionesLinea = this.ObservacionesLinea;
			_tmp.EstadoLineaPE = this.EstadoLineaPE;
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			_tmp.IdSysCentroLineaPedidoSalida = this.IdSysCentroLineaPedidoSalida;
			// This overload copies each related object on its own, with no shared map, so two
			// references to one object become two separate copies.
			if (this.IdSysAlmacenSource != null)
				_tmp.IdSysAlmacenSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenSource) as Obvobex.Altrix.Model.Almacen;
			if (this.IdArticuloSource != null)
				_tmp.IdArticuloSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdArticuloSource) as Obvobex.Altrix.Model.Articulos;
			if (this.IdLineaPedidoSalidaSource != null)
				_tmp.IdLineaPedidoSalidaSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdLineaPedidoSalidaSource) as Obvobex.Altrix.Model.SGALineaPedidoSalida;
			if (this.IdPedidoEntradaSource != null)
				_tmp.IdPedidoEntradaSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdPedidoEntradaSource) as Obvobex.Altrix.Model.SGAPedidoEntrada;
			if (this.IdTipoControlCalidadSource != null)
				_tmp.IdTipoControlCalidadSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdTipoControlCalidadSource) as Obvobex.Altrix.Model.TipoControlCalidad;
			if (this.IdUnidadBaseSource != null)
				_tmp.IdUnidadBaseSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdUnidadBaseSource) as Obvobex.Altrix.Model.Unidades;

			#region Children
			// The child list is copied only when it was actually loaded; reading the property
			// instead would create an empty list on the source.
			if (this._sGARecepcionPedidoIdLineaPedidoEntrada != null)
				_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)SGALineaPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection);
			#endregion

			_tmp.EntityState = this.EntityState;

			return _tmp;
		}

			#endregion

		#region ICloneableEx Members

			/// <summary>
			/// Initializes a new instance of the <see cref="SGALineaPedidoEntradaBase.SGALineaPedidoEntradaEntityData" /> class.
			/// </summary>
			public SGALineaPedidoEntradaEntityData()
			{
			}

		/// <summary>
		/// Update an existing IDictionary implementation using deep copied instances.
		/// </summary>
		/// <param name="existingCopies">IDictionary implementation to be updated.</param>
		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			SGALineaPedidoEntradaBase.SGALineaPedidoEntradaEntityData _tmp = new SGALineaPedidoEntradaBase.SGALineaPedidoEntradaEntityData();
			
			_tmp.IdLineaPedidoEntrada = this.IdLineaPedidoEntrada;
			_tmp.OriginalIdLineaPedidoEntrada = this.OriginalIdLineaPedidoEntrada;
			_tmp.IdPedidoEntrada = this.IdPedidoEntrada;
			_tmp.IdLineaDocumento = this.IdLineaDocumento;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.DescripcionArticulo = this.DescripcionArticulo;
			_tmp.Unidades = this.Unidades;
			_tmp.UnidadesReal = this.UnidadesReal;
			_tmp.IdUnidadBase = this.IdUnidadBase;
			_tmp.IdLote = this.IdLote;
			_tmp.IdTipoControlCalidad = this.IdTipoControlCalidad;
			_tmp.Bultos = this.Bultos;
			_tmp.BultosReal = this.BultosReal;
			_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
			_tmp.Palets = this.Palets;
			_tmp.PaletsReal = this.PaletsReal;
			_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
			_tmp.ObservacionesLinea = this.ObservacionesLinea;
			_tmp.EstadoLineaPE = this.EstadoLineaPE;
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.IdLineaPedidoSalida = this.IdLineaPedidoSalida;
			_tmp.IdSysCentroLineaPedidoSalida = this.IdSysCentroLineaPedidoSalida;
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Obvobex.Altrix.Model.Almacen;
			else
				_tmp.IdSysAlmacenSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Obvobex.Altrix.Model.Almacen;
			
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
			else
				_tmp.IdArticuloSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
			
			if (this.IdLineaPedidoSalidaSource != null && existingCopies.Contains(this.IdLineaPedidoSalidaSource))
				_tmp.IdLineaPedidoSalidaSource = existingCopies[this.IdLineaPedidoSalidaSource] as Obvobex.Altrix.Model.SGALineaPedidoSalida;
			else
				_tmp.IdLineaPedidoSalidaSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdLineaPedidoSalidaSource, existingCopies) as Obvobex.Altrix.Model.SGALineaPedidoSalida;
			
			if (this.IdPedidoEntradaSource != null && existingCopies.Contains(this.IdPedidoEntradaSource))
				_tmp.IdPedidoEntradaSource = existingCopies[this.IdPedidoEntradaSource] as Obvobex.Altrix.Model.SGAPedidoEntrada;
			else
				_tmp.IdPedidoEntradaSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdPedidoEntradaSource, existingCopies) as Obvobex.Altrix.Model.SGAPedidoEntrada;
			
			if (this.IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource))
				_tmp.IdTipoControlCalidadSource = existingCopies[this.IdTipoControlCalidadSource] as Obvobex.Altrix.Model.TipoControlCalidad;
			else
				_tmp.IdTipoControlCalidadSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as Obvobex.Altrix.Model.TipoControlCalidad;
			
			if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
			else
				_tmp.IdUnidadBaseSource = SGALineaPedidoEntradaBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;

			#region Children
				// Here the child list is read through its property, which creates an empty list on
				// the source when none was loaded, and that empty list is copied too.
				_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)SGALineaPedidoEntradaBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			#endregion

			_tmp.EntityState = this.EntityState;

			return _tmp;
		}

		#endregion

		#endregion
			
		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get { return currentEntityState;}
			set { currentEntityState = value;}
		}
		/// <summary>
		/// A new data object starts as Added, so an entity built with the default constructor
		/// counts as a new row until AcceptChanges or a state change.
		/// </summary>
		private EntityState currentEntityState =  EntityState.Added; 
			
		}
		#endregion SGALineaPedidoEntradaEntityData Structure
	}
}
