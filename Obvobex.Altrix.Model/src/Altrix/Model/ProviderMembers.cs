// Members of entities that the data providers (Obvobex.Altrix.Data) call and that no slice of the entity
// holds: the parent ("XSource") properties the deep load fills and the deep save reads, and the keys
// of AlmacenNodo and HistoricoActivoNodo, written like their siblings (see SectoresKey, SectoresBase).
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	public abstract partial class OFBase
	{
		private Articulos _idArticuloSource;

		/// <summary>The Articulos this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Articulos IdArticuloSource
		{
			get { return _idArticuloSource; }
			set { _idArticuloSource = value; }
		}

		private Clientes _idClienteSource;

		/// <summary>The Clientes this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Clientes IdClienteSource
		{
			get { return _idClienteSource; }
			set { _idClienteSource = value; }
		}

		private Empleados _idEmpleadoSource;

		/// <summary>The Empleados this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Empleados IdEmpleadoSource
		{
			get { return _idEmpleadoSource; }
			set { _idEmpleadoSource = value; }
		}

		private Formula _idSysFormulaSource;

		/// <summary>The Formula this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Formula IdSysFormulaSource
		{
			get { return _idSysFormulaSource; }
			set { _idSysFormulaSource = value; }
		}

		private Unidades _idUnidadBaseSource;

		/// <summary>The Unidades this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}

		private Usuarios _idUsuarioSource;

		/// <summary>The Usuarios this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Usuarios IdUsuarioSource
		{
			get { return _idUsuarioSource; }
			set { _idUsuarioSource = value; }
		}
	}

	public abstract partial class HistoricoActivoNodoBase
	{
		private Activo _idActivoSource;

		/// <summary>The Activo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Activo IdActivoSource
		{
			get { return _idActivoSource; }
			set { _idActivoSource = value; }
		}

		private OrganizacionActivo _idNodeSource;

		/// <summary>The OrganizacionActivo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}
	}

	public abstract partial class GPOperacionGranulacionBase
	{
		private OrganizacionActivo _idNodeSource;

		/// <summary>The OrganizacionActivo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}

		private OF _idOFSource;

		/// <summary>The OF this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual OF IdOFSource
		{
			get { return _idOFSource; }
			set { _idOFSource = value; }
		}

		private GPArticulo _idSysArticuloSource;

		/// <summary>The GPArticulo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return _idSysArticuloSource; }
			set { _idSysArticuloSource = value; }
		}

		private Formula _idSysFormulaSource;

		/// <summary>The Formula this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Formula IdSysFormulaSource
		{
			get { return _idSysFormulaSource; }
			set { _idSysFormulaSource = value; }
		}

		private GPSilo _idSysSiloDestinoSource;

		/// <summary>The GPSilo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPSilo IdSysSiloDestinoSource
		{
			get { return _idSysSiloDestinoSource; }
			set { _idSysSiloDestinoSource = value; }
		}

		private GPSilo _idSysSiloOrigenSource;

		/// <summary>The GPSilo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPSilo IdSysSiloOrigenSource
		{
			get { return _idSysSiloOrigenSource; }
			set { _idSysSiloOrigenSource = value; }
		}
	}

	public abstract partial class PropiedadTablaBase
	{
		private AxType _idSysAxTypeSource;

		/// <summary>The AxType this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual AxType IdSysAxTypeSource
		{
			get { return _idSysAxTypeSource; }
			set { _idSysAxTypeSource = value; }
		}

		private Tabla _idTablaSource;

		/// <summary>The Tabla this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Tabla IdTablaSource
		{
			get { return _idTablaSource; }
			set { _idTablaSource = value; }
		}
	}

	public abstract partial class PackBase
	{
		private LineasAlbaranes _idLineaAlbaranSource;

		/// <summary>The LineasAlbaranes this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual LineasAlbaranes IdLineaAlbaranSource
		{
			get { return _idLineaAlbaranSource; }
			set { _idLineaAlbaranSource = value; }
		}

		private LineasPedidos _idLineaPedidoSource;

		/// <summary>The LineasPedidos this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get { return _idLineaPedidoSource; }
			set { _idLineaPedidoSource = value; }
		}

		private OF _idOFSource;

		/// <summary>The OF this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual OF IdOFSource
		{
			get { return _idOFSource; }
			set { _idOFSource = value; }
		}

		private GPReceta _idRecetaSource;

		/// <summary>The GPReceta this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPReceta IdRecetaSource
		{
			get { return _idRecetaSource; }
			set { _idRecetaSource = value; }
		}
	}

	public abstract partial class AlmacenNodoBase
	{
		private OrganizacionActivo _idNodeSource;

		/// <summary>The OrganizacionActivo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}

		private Almacen _idSysAlmacenSource;

		/// <summary>The Almacen this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return _idSysAlmacenSource; }
			set { _idSysAlmacenSource = value; }
		}
	}

	public abstract partial class LineasPedidosBase
	{
		private Domicilios _idDomicilioEnvioSource;

		/// <summary>The Domicilios this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			get { return _idDomicilioEnvioSource; }
			set { _idDomicilioEnvioSource = value; }
		}

		private Almacen _idSysAlmacenDestinoSource;

		/// <summary>The Almacen this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return _idSysAlmacenDestinoSource; }
			set { _idSysAlmacenDestinoSource = value; }
		}

		private Almacen _idSysAlmacenSource;

		/// <summary>The Almacen this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return _idSysAlmacenSource; }
			set { _idSysAlmacenSource = value; }
		}

		private ArticuloEmpresa _idSysArticuloEmpresaSource;

		/// <summary>The ArticuloEmpresa this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return _idSysArticuloEmpresaSource; }
			set { _idSysArticuloEmpresaSource = value; }
		}

		private Pedidos _idSysPedidoSource;

		/// <summary>The Pedidos this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Pedidos IdSysPedidoSource
		{
			get { return _idSysPedidoSource; }
			set { _idSysPedidoSource = value; }
		}

		private Tarifa _idTarifaSource;

		/// <summary>The Tarifa this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Tarifa IdTarifaSource
		{
			get { return _idTarifaSource; }
			set { _idTarifaSource = value; }
		}

		private TipoControlCalidad _idTipoControlCalidadSource;

		/// <summary>The TipoControlCalidad this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual TipoControlCalidad IdTipoControlCalidadSource
		{
			get { return _idTipoControlCalidadSource; }
			set { _idTipoControlCalidadSource = value; }
		}

		private TipoIVA _idTipoIVASource;

		/// <summary>The TipoIVA this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual TipoIVA IdTipoIVASource
		{
			get { return _idTipoIVASource; }
			set { _idTipoIVASource = value; }
		}

		private Unidades _idUnidadBaseSource;

		/// <summary>The Unidades this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return _idUnidadBaseSource; }
			set { _idUnidadBaseSource = value; }
		}
	}

	public abstract partial class GPDetalleBatchBase
	{
		private GPBatch _idBatchSource;

		/// <summary>The GPBatch this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPBatch IdBatchSource
		{
			get { return _idBatchSource; }
			set { _idBatchSource = value; }
		}

		private GPDosificador _idDosificadorSource;

		/// <summary>The GPDosificador this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPDosificador IdDosificadorSource
		{
			get { return _idDosificadorSource; }
			set { _idDosificadorSource = value; }
		}

		private GPArticulo _idSysArticuloSource;

		/// <summary>The GPArticulo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return _idSysArticuloSource; }
			set { _idSysArticuloSource = value; }
		}

		private Formula _idSysFormulaSource;

		/// <summary>The Formula this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual Formula IdSysFormulaSource
		{
			get { return _idSysFormulaSource; }
			set { _idSysFormulaSource = value; }
		}

		private GPSilo _idSysSiloSource;

		/// <summary>The GPSilo this row points at (loaded by a deep load).</summary>
		[XmlIgnore]
		public virtual GPSilo IdSysSiloSource
		{
			get { return _idSysSiloSource; }
			set { _idSysSiloSource = value; }
		}
	}

	public abstract partial class AlmacenNodoBase : IEntityId<AlmacenNodoKey>
	{
		private AlmacenNodoKey _entityId;

		[XmlIgnore]
		public virtual AlmacenNodoKey EntityId
		{
			get
			{
				if (this._entityId == null)
					this._entityId = new AlmacenNodoKey(this);
				return this._entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
	}

	[Serializable, CLSCompliant(true)]
	public class AlmacenNodoKey : EntityKeyBase
	{
		private AlmacenNodoBase _entity;
		private int _idSysAlmacen;
		private int _idNode;

		public AlmacenNodoKey()
		{
		}

		public AlmacenNodoKey(AlmacenNodoBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysAlmacen = entity.IdSysAlmacen;
				this.IdNode = entity.IdNode;
			}
		}

		public AlmacenNodoKey(int _idSysAlmacen, int _idNode)
		{
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdNode = _idNode;
		}

		public AlmacenNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdSysAlmacen
		{
			get { return _idSysAlmacen; }
			set
			{
				if (this.Entity != null) this.Entity.IdSysAlmacen = value;
				_idSysAlmacen = value;
			}
		}

		public int IdNode
		{
			get { return _idNode; }
			set
			{
				if (this.Entity != null) this.Entity.IdNode = value;
				_idNode = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.IdSysAlmacen = values["IdSysAlmacen"] != null ? (int)EntityUtil.ChangeType(values["IdSysAlmacen"], typeof(int)) : 0;
				this.IdNode = values["IdNode"] != null ? (int)EntityUtil.ChangeType(values["IdNode"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysAlmacen", this.IdSysAlmacen);
			values.Add("IdNode", this.IdNode);
			return values;
		}

		public override string ToString()
		{
			return string.Format("IdSysAlmacen: {0}{1}IdNode: {2}{3}", this.IdSysAlmacen, System.Environment.NewLine, this.IdNode, System.Environment.NewLine);
		}
	}

	public abstract partial class HistoricoActivoNodoBase : IEntityId<HistoricoActivoNodoKey>
	{
		private HistoricoActivoNodoKey _entityId;

		[XmlIgnore]
		public virtual HistoricoActivoNodoKey EntityId
		{
			get
			{
				if (this._entityId == null)
					this._entityId = new HistoricoActivoNodoKey(this);
				return this._entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
	}

	[Serializable, CLSCompliant(true)]
	public class HistoricoActivoNodoKey : EntityKeyBase
	{
		private HistoricoActivoNodoBase _entity;
		private long _idHistoricoActivoNodo;

		public HistoricoActivoNodoKey()
		{
		}

		public HistoricoActivoNodoKey(HistoricoActivoNodoBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdHistoricoActivoNodo = entity.IdHistoricoActivoNodo;
			}
		}

		public HistoricoActivoNodoKey(long _idHistoricoActivoNodo)
		{
			this.IdHistoricoActivoNodo = _idHistoricoActivoNodo;
		}

		public HistoricoActivoNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdHistoricoActivoNodo
		{
			get { return _idHistoricoActivoNodo; }
			set
			{
				if (this.Entity != null) this.Entity.IdHistoricoActivoNodo = value;
				_idHistoricoActivoNodo = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.IdHistoricoActivoNodo = values["IdHistoricoActivoNodo"] != null ? (long)EntityUtil.ChangeType(values["IdHistoricoActivoNodo"], typeof(long)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdHistoricoActivoNodo", this.IdHistoricoActivoNodo);
			return values;
		}

		public override string ToString()
		{
			return string.Format("IdHistoricoActivoNodo: {0}{1}", this.IdHistoricoActivoNodo, System.Environment.NewLine);
		}
	}

	public abstract partial class NotificacionesItemsBase : IEntityId<NotificacionesItemsKey>
	{
	}
}
