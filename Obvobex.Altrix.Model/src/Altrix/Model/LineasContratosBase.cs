#region Using Directives

using System;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Text;

using System.Collections;

using System.Xml;
using System.Xml.Serialization;


using Obvobex.Altrix.Model.Validation;


#endregion

namespace Obvobex.Altrix.Model

{
	/// <summary>
	///		This class represents a row within the 'LineasContratos' table.
	/// </summary>
	/// <remarks>
	///		This class must be inherited.
	/// </remarks>	
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineasContratosBase : EntityBase, Obvobex.Altrix.Model.ILineasContratos, Obvobex.Altrix.Model.IEntityId<LineasContratosKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region LineasContratosEntityData class

		/// <summary>
		/// Inner Data class.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class LineasContratosEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Data value for IdLineaContrato
			/// </summary>
			public System.Int64 IdLineaContrato = 0;

			/// <summary>
			/// Holds a 'Backup' copy of the deleted PrimaryKey to support Updateable PrimaryKey.			
			/// </summary>
			public System.Int64 OriginalIdLineaContrato = 0;

			/// <summary>
			/// Data value for EjercicioContrato
			/// </summary>
			public System.Int32 EjercicioContrato = (int)0;

			/// <summary>
			/// Data value for IdContrato
			/// </summary>
			public System.String IdContrato = string.Empty;

			/// <summary>
			/// Data value for IdArticulo
			/// </summary>
			public System.String IdArticulo = string.Empty;

			/// <summary>
			/// Data value for DescripcionArticulo
			/// </summary>
			public System.String DescripcionArticulo = null;

			/// <summary>
			/// Data value for Unidades
			/// </summary>
			public System.Decimal Unidades = 0.0M;

			/// <summary>
			/// Data value for PrecioVenta
			/// </summary>
			public System.Decimal PrecioVenta = (decimal)0;

			/// <summary>
			/// Data value for BaseImponible
			/// </summary>
			public System.Decimal BaseImponible = (decimal)0;

			/// <summary>
			/// Data value for ImporteTotal
			/// </summary>
			public System.Decimal ImporteTotal = (decimal)0;

			/// <summary>
			/// Data value for ImporteIVA
			/// </summary>
			public System.Decimal ImporteIVA = (decimal)0;

			/// <summary>
			/// Data value for IdUnidadBase
			/// </summary>
			public System.String IdUnidadBase = null;

			/// <summary>
			/// Data value for IVAIncluido
			/// </summary>
			public System.Boolean IVAIncluido = false;

			/// <summary>
			/// Data value for IdTipoIVA
			/// </summary>
			public System.String IdTipoIVA = null;

			/// <summary>
			/// Data value for ObservacionesLinea
			/// </summary>
			public System.String ObservacionesLinea = null;

			/// <summary>
			/// Data value for CantidadPedida
			/// </summary>
			public System.Decimal CantidadPedida = 0.0M;

			/// <summary>
			/// Data value for CantidadPendientePedir
			/// </summary>
			public System.Decimal CantidadPendientePedir = 0.0M;

			/// <summary>
			/// Data value for CantidadEntregada
			/// </summary>
			public System.Decimal CantidadEntregada = 0.0M;

			/// <summary>
			/// Data value for CantidadPendienteEntregar
			/// </summary>
			public System.Decimal CantidadPendienteEntregar = 0.0M;

			/// <summary>
			/// Data value for PrecioEXW
			/// </summary>
			public System.Decimal PrecioEXW = (decimal)0;

			/// <summary>
			/// Data value for IdTarifa
			/// </summary>
			public System.Nullable<System.Int64> IdTarifa = null;

			/// <summary>
			/// Data value for IdSysContrato
			/// </summary>
			public System.Nullable<System.Int64> IdSysContrato = null;

			/// <summary>
			/// Data value for IdUnidadPrecio
			/// </summary>
			public System.String IdUnidadPrecio = null;

			/// <summary>
			/// Data value for PrecioCoste
			/// </summary>
			public System.Decimal PrecioCoste = (decimal)0;

			/// <summary>
			/// Data value for IdSysArticuloEmpresa
			/// </summary>
			public System.Nullable<System.Int64> IdSysArticuloEmpresa = null;

			/// <summary>
			/// Data value for CosteMateriaPrima
			/// </summary>
			public System.Decimal? CosteMateriaPrima = null;

			/// <summary>
			/// Data value for CosteProduccion
			/// </summary>
			public System.Decimal? CosteProduccion = null;

			/// <summary>
			/// Data value for CosteFijoArticulo
			/// </summary>
			public System.Decimal? CosteFijoArticulo = null;

			/// <summary>
			/// Data value for IdArticuloOriginal
			/// </summary>
			public System.String IdArticuloOriginal = null;

			/// <summary>
			/// Data value for DescripcionArticuloOriginal
			/// </summary>
			public System.String DescripcionArticuloOriginal = null;

			/// <summary>
			/// Data value for UnidadesOriginal
			/// </summary>
			public System.Decimal? UnidadesOriginal = null;

			/// <summary>
			/// Data value for IdUnidadOriginal
			/// </summary>
			public System.String IdUnidadOriginal = null;

			/// <summary>
			/// Data value for PrecioVentaOriginal
			/// </summary>
			public System.Decimal? PrecioVentaOriginal = null;

			/// <summary>
			/// Data value for VersionEspecificaciones
			/// </summary>
			public System.Int32? VersionEspecificaciones = null;

			/// <summary>
			/// Data value for ValorRatio
			/// </summary>
			public System.Decimal? ValorRatio = null;

			/// <summary>
			/// Data value for IdSysPosicionActual
			/// </summary>
			public System.Nullable<System.Int64> IdSysPosicionActual = null;

			/// <summary>
			/// Data value for ValorPosicionActual
			/// </summary>
			public System.Decimal? ValorPosicionActual = null;

			/// <summary>
			/// Data value for TipoCambioActual
			/// </summary>
			public System.Decimal? TipoCambioActual = null;

			/// <summary>
			/// Data value for Prima
			/// </summary>
			public System.Decimal? Prima = null;

			/// <summary>
			/// Data value for IdSysPosicionInicial
			/// </summary>
			public System.Nullable<System.Int64> IdSysPosicionInicial = null;

			/// <summary>
			/// Data value for ValorPosicionInicial
			/// </summary>
			public System.Decimal? ValorPosicionInicial = null;

			/// <summary>
			/// Data value for TipoCambioInicial
			/// </summary>
			public System.Decimal? TipoCambioInicial = null;

			/// <summary>
			/// Data value for PosicionFijada
			/// </summary>
			public System.Boolean? PosicionFijada = null;

			/// <summary>
			/// Data value for FechaPosicionFijada
			/// </summary>
			public System.DateTime? FechaPosicionFijada = null;

			/// <summary>
			/// Data value for UsuarioPosicionFijada
			/// </summary>
			public System.String UsuarioPosicionFijada = null;

			/// <summary>
			/// Data value for PrecioEXWOriginal
			/// </summary>
			public System.Decimal PrecioEXWOriginal = 0;

			#region Foreign Key Properties

			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'ArticuloEmpresa' table via the
			///  FK_LineasContratos_ArticuloEmpresa Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the ArticuloEmpresaService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get {return _idSysArticuloEmpresaSource;}
				set {_idSysArticuloEmpresaSource = value;}
			}
	
			private Articulos _idArticuloSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Articulos' table via the
			///  FK_LineasContratos_Articulos Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the ArticulosService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get {return _idArticuloSource;}
				set {_idArticuloSource = value;}
			}
	
			private Articulos _idArticuloOriginalSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Articulos' table via the
			///  FK_LineasContratos_ArticulosOriginales Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the ArticulosService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Articulos IdArticuloOriginalSource
			{
				get {return _idArticuloOriginalSource;}
				set {_idArticuloOriginalSource = value;}
			}
	
			private Contratos _idSysContratoSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Contratos' table via the
			///  FK_LineasContratos_Contrato Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the ContratosService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Contratos IdSysContratoSource
			{
				get {return _idSysContratoSource;}
				set {_idSysContratoSource = value;}
			}
	
			private Tarifa _idTarifaSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Tarifa' table via the
			///  FK_LineasContratos_Tarifa Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the TarifaService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get {return _idTarifaSource;}
				set {_idTarifaSource = value;}
			}
	
			private TipoIVA _idTipoIVASource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'TipoIVA' table via the
			///  FK_LineasContratos_TiposIVA Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the TipoIVAService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get {return _idTipoIVASource;}
				set {_idTipoIVASource = value;}
			}
	
			private Unidades _idUnidadBaseSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Unidades' table via the
			///  FK_LineasContratos_Unidades Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the UnidadesService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get {return _idUnidadBaseSource;}
				set {_idUnidadBaseSource = value;}
			}
	
			private Unidades _idUnidadOriginalSource = null;

			/// <summary>
			/// This class represents a single row of the
			/// 'Unidades' table via the
			///  FK_LineasContratos_UnidadesOriginales Foreign Key Constraint.			
			/// </summary>
			/// <remarks>
			///		This object is similar to a row in a database.
			///		It is not linked to the database, for database access and manipulation,
			///		use the UnidadesService class.
			/// </remarks>
    		[XmlIgnore]
    		[System.ComponentModel.Browsable(false)]
			public virtual Unidades IdUnidadOriginalSource
			{
				get {return _idUnidadOriginalSource;}
				set {_idUnidadOriginalSource = value;}
			}
	
			private TList<LineasAlbaranes> _lineasAlbaranesIdLineaContrato;

			/// <summary>
			/// Represents a collection of LineasAlbaranes objects with a one-to-many relationship to LineasContratos objects.
			/// </summary>
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					// The list is created lazily, so readers never get null. Assigning null
					// through the setter makes the next read create a new empty list.
					if ( _lineasAlbaranesIdLineaContrato == null )
					{
						_lineasAlbaranesIdLineaContrato = new TList<LineasAlbaranes>();
					}

					return _lineasAlbaranesIdLineaContrato;
				}
				set	{ _lineasAlbaranesIdLineaContrato = value; }
			}

			private TList<LineasPedidos> _lineasPedidosIdLineaContrato;

			/// <summary>
			/// Represents a collection of LineasPedidos objects with a one-to-many relationship to LineasContratos objects.
			/// </summary>
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if ( _lineasPedidosIdLineaContrato == null )
					{
						_lineasPedidosIdLineaContrato = new TList<LineasPedidos>();
					}

					return _lineasPedidosIdLineaContrato;
				}
				set	{ _lineasPedidosIdLineaContrato = value; }
			}

			#endregion
	
			/// <summary>
			/// Deep copies the current settings to a new instance.
			/// </summary>
			public object Clone()
			{
				LineasContratosEntityData copy = new LineasContratosEntityData();
					copy.IdLineaContrato = this.IdLineaContrato;
					copy.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
					copy.EjercicioContrato = this.EjercicioContrato;
					copy.IdContrato = this.IdContrato;
					copy.IdArticulo = this.IdArticulo;
					copy.DescripcionArticulo = this.DescripcionArticulo;
					copy.Unidades = this.Unidades;
					copy.PrecioVenta = this.PrecioVenta;
					copy.BaseImponible = this.BaseImponible;
					copy.ImporteTotal = this.ImporteTotal;
					copy.ImporteIVA = this.ImporteIVA;
					copy.IdUnidadBase = this.IdUnidadBase;
					copy.IVAIncluido = this.IVAIncluido;
					copy.IdTipoIVA = this.IdTipoIVA;
					copy.ObservacionesLinea = this.ObservacionesLinea;
					copy.CantidadPedida = this.CantidadPedida;
					copy.CantidadPendientePedir = this.CantidadPendientePedir;
					copy.CantidadEntregada = this.CantidadEntregada;
					copy.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
					copy.PrecioEXW = this.PrecioEXW;
					copy.IdTarifa = this.IdTarifa;
					copy.IdSysContrato = this.IdSysContrato;
					copy.IdUnidadPrecio = this.IdUnidadPrecio;
					copy.PrecioCoste = this.PrecioCoste;
					copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
					copy.CosteMateriaPrima = this.CosteMateriaPrima;
					copy.CosteProduccion = this.CosteProduccion;
					copy.CosteFijoArticulo = this.CosteFijoArticulo;
					copy.IdArticuloOriginal = this.IdArticuloOriginal;
					copy.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
					copy.UnidadesOriginal = this.UnidadesOriginal;
					copy.IdUnidadOriginal = this.IdUnidadOriginal;
					copy.PrecioVentaOriginal = this.PrecioVentaOriginal;
					copy.VersionEspecificaciones = this.VersionEspecificaciones;
					copy.ValorRatio = this.ValorRatio;
					copy.IdSysPosicionActual = this.IdSysPosicionActual;
					copy.ValorPosicionActual = this.ValorPosicionActual;
					copy.TipoCambioActual = this.TipoCambioActual;
					copy.Prima = this.Prima;
					copy.IdSysPosicionInicial = this.IdSysPosicionInicial;
					copy.ValorPosicionInicial = this.ValorPosicionInicial;
					copy.TipoCambioInicial = this.TipoCambioInicial;
					copy.PosicionFijada = this.PosicionFijada;
					copy.FechaPosicionFijada = this.FechaPosicionFijada;
					copy.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
					copy.PrecioEXWOriginal = this.PrecioEXWOriginal;
					if (this.IdSysArticuloEmpresaSource != null) copy.IdSysArticuloEmpresaSource = LineasContratosBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
					if (this.IdArticuloSource != null) copy.IdArticuloSource = LineasContratosBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
					if (this.IdArticuloOriginalSource != null) copy.IdArticuloOriginalSource = LineasContratosBase.MakeCopyOf(this.IdArticuloOriginalSource) as Articulos;
					if (this.IdSysContratoSource != null) copy.IdSysContratoSource = LineasContratosBase.MakeCopyOf(this.IdSysContratoSource) as Contratos;
					if (this.IdTarifaSource != null) copy.IdTarifaSource = LineasContratosBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;
					if (this.IdTipoIVASource != null) copy.IdTipoIVASource = LineasContratosBase.MakeCopyOf(this.IdTipoIVASource) as TipoIVA;
					if (this.IdUnidadBaseSource != null) copy.IdUnidadBaseSource = LineasContratosBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
					if (this.IdUnidadOriginalSource != null) copy.IdUnidadOriginalSource = LineasContratosBase.MakeCopyOf(this.IdUnidadOriginalSource) as Unidades;
					// This checks the private field, not the property. Reading
					// LineasAlbaranesCollection would create an empty list on the source. If no
					// list exists, the copy also has none and creates its own on first read.
					if (this._lineasAlbaranesIdLineaContrato != null) copy.LineasAlbaranesCollection = (TList<Obvobex.Altrix.Model.LineasAlbaranes>) LineasContratosBase.MakeCopyOf(this.LineasAlbaranesCollection);
					if (this._lineasPedidosIdLineaContrato != null) copy.LineasPedidosCollection = (TList<Obvobex.Altrix.Model.LineasPedidos>) LineasContratosBase.MakeCopyOf(this.LineasPedidosCollection);
					copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Deep copies the current settings to a new instance.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A fresh map is used when the caller passes none. Objects already copied in this
				// call are then reused, but nothing is shared with other copy operations.
				if ( existingCopies == null ) existingCopies = new System.Collections.Hashtable();

				LineasContratosEntityData copy = new LineasContratosEntityData();
					copy.IdLineaContrato = this.IdLineaContrato;
					copy.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
					copy.EjercicioContrato = this.EjercicioContrato;
					copy.IdContrato = this.IdContrato;
					copy.IdArticulo = this.IdArticulo;
					copy.DescripcionArticulo = this.DescripcionArticulo;
					copy.Unidades = this.Unidades;
					copy.PrecioVenta = this.PrecioVenta;
					copy.BaseImponible = this.BaseImponible;
					copy.ImporteTotal = this.ImporteTotal;
					copy.ImporteIVA = this.ImporteIVA;
					copy.IdUnidadBase = this.IdUnidadBase;
					copy.IVAIncluido = this.IVAIncluido;
					copy.IdTipoIVA = this.IdTipoIVA;
					copy.ObservacionesLinea = this.ObservacionesLinea;
					copy.CantidadPedida = this.CantidadPedida;
					copy.CantidadPendientePedir = this.CantidadPendientePedir;
					copy.CantidadEntregada = this.CantidadEntregada;
					copy.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
					copy.PrecioEXW = this.PrecioEXW;
					copy.IdTarifa = this.IdTarifa;
					copy.IdSysContrato = this.IdSysContrato;
					copy.IdUnidadPrecio = this.IdUnidadPrecio;
					copy.PrecioCoste = this.PrecioCoste;
					copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
					copy.CosteMateriaPrima = this.CosteMateriaPrima;
					copy.CosteProduccion = this.CosteProduccion;
					copy.CosteFijoArticulo = this.CosteFijoArticulo;
					copy.IdArticuloOriginal = this.IdArticuloOriginal;
					copy.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
					copy.UnidadesOriginal = this.UnidadesOriginal;
					copy.IdUnidadOriginal = this.IdUnidadOriginal;
					copy.PrecioVentaOriginal = this.PrecioVentaOriginal;
					copy.VersionEspecificaciones = this.VersionEspecificaciones;
					copy.ValorRatio = this.ValorRatio;
					copy.IdSysPosicionActual = this.IdSysPosicionActual;
					copy.ValorPosicionActual = this.ValorPosicionActual;
					copy.TipoCambioActual = this.TipoCambioActual;
					copy.Prima = this.Prima;
					copy.IdSysPosicionInicial = this.IdSysPosicionInicial;
					copy.ValorPosicionInicial = this.ValorPosicionInicial;
					copy.TipoCambioInicial = this.TipoCambioInicial;
					copy.PosicionFijada = this.PosicionFijada;
					copy.FechaPosicionFijada = this.FechaPosicionFijada;
					copy.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
					copy.PrecioEXWOriginal = this.PrecioEXWOriginal;
					// If the source object is null, MakeCopyOf returns null. The copy then has no
					// related object rather than throwing.
					if (this.IdSysArticuloEmpresaSource != null && existingCopies.Contains(this.IdSysArticuloEmpresaSource)) copy.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa; else copy.IdSysArticuloEmpresaSource = LineasContratosBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
					if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos; else copy.IdArticuloSource = LineasContratosBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
					if (this.IdArticuloOriginalSource != null && existingCopies.Contains(this.IdArticuloOriginalSource)) copy.IdArticuloOriginalSource = existingCopies[this.IdArticuloOriginalSource] as Articulos; else copy.IdArticuloOriginalSource = LineasContratosBase.MakeCopyOf(this.IdArticuloOriginalSource, existingCopies) as Articulos;
					if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource)) copy.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as Contratos; else copy.IdSysContratoSource = LineasContratosBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as Contratos;
					if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource)) copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa; else copy.IdTarifaSource = LineasContratosBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
					if (this.IdTipoIVASource != null && existingCopies.Contains(this.IdTipoIVASource)) copy.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA; else copy.IdTipoIVASource = LineasContratosBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
					if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource)) copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades; else copy.IdUnidadBaseSource = LineasContratosBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
					if (this.IdUnidadOriginalSource != null && existingCopies.Contains(this.IdUnidadOriginalSource)) copy.IdUnidadOriginalSource = existingCopies[this.IdUnidadOriginalSource] as Unidades; else copy.IdUnidadOriginalSource = LineasContratosBase.MakeCopyOf(this.IdUnidadOriginalSource, existingCopies) as Unidades;
					// This overload reads the property, so an empty list is created on the source
					// when none existed. The copy therefore always receives a list, possibly
					// empty.
					copy.LineasAlbaranesCollection = (TList<Obvobex.Altrix.Model.LineasAlbaranes>) LineasContratosBase.MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
					copy.LineasPedidosCollection = (TList<Obvobex.Altrix.Model.LineasPedidos>) LineasContratosBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
					copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// A new data object counts as a row that is not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///		This property is used to represent the state of the item.
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion

				
		#region Variable Declarations

		/// <summary>
		/// entityData holds the live values. _originalData is the snapshot taken by AcceptChanges,
		/// and CancelChanges returns to it. backupData is the copy taken by BeginEdit, and
		/// CancelEdit returns to it. Each of these is a separate LineasContratosEntityData
		/// instance, so swapping one in replaces every column, the entity state and the related
		/// objects together.
		/// </summary>
		LineasContratosBase.LineasContratosEntityData entityData;
		private LineasContratosBase.LineasContratosEntityData _originalData;
		private LineasContratosBase.LineasContratosEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LineasContratos> parentCollection;
		private LineasContratosKey _entityId;

		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the LineasContratos class.
		/// </summary>
		public LineasContratosBase()
		{
			entityData = new LineasContratosBase.LineasContratosEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the LineasContratos class.
		/// </summary>
			public LineasContratosBase(System.Int32 _ejercicioContrato, System.String _idContrato, System.Int64 _idLineaContrato, System.String _idArticulo, System.String _descripcionArticulo, System.Decimal _unidades, System.Decimal _precioVenta, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.String _idUnidadBase, System.Boolean _iVAIncluido, System.String _idTipoIVA, System.String _observacionesLinea, System.Decimal _cantidadPedida, System.Decimal _cantidadPendientePedir, System.Decimal _cantidadEntregada, System.Decimal _cantidadPendienteEntregar, System.Decimal _precioEXW, System.Nullable<System.Int64> _idTarifa, System.Nullable<System.Int64> _idSysContrato, System.String _idUnidadPrecio, System.Decimal _precioCoste, System.Nullable<System.Int64> _idSysArticuloEmpresa, System.Nullable<decimal> _costeMateriaPrima, System.Nullable<decimal> _costeProduccion, System.Nullable<decimal> _costeFijoArticulo, System.String _idArticuloOriginal, System.String _descripcionArticuloOriginal, System.Nullable<decimal> _unidadesOriginal, System.String _idUnidadOriginal, System.Nullable<decimal> _precioVentaOriginal, System.Nullable<int> _versionEspecificaciones, System.Nullable<decimal> _valorRatio, System.Nullable<System.Int64> _idSysPosicionActual, System.Nullable<decimal> _valorPosicionActual, System.Nullable<decimal> _tipoCambioActual, System.Nullable<decimal> _prima, System.Nullable<System.Int64> _idSysPosicionInicial, System.Nullable<decimal> _valorPosicionInicial, System.Nullable<decimal> _tipoCambioInicial, System.Nullable<bool> _posicionFijada, System.Nullable<System.DateTime> _fechaPosicionFijada, System.String _usuarioPosicionFijada, System.Decimal _precioEXWOriginal)
			{
				entityData = new LineasContratosBase.LineasContratosEntityData();
				backupData = null;

				// The values go through the property setters, so column events fire. The new data
				// object starts as Added, so no setter moves the state to Changed.
				this.EjercicioContrato = _ejercicioContrato;
				this.IdContrato = _idContrato;
				this.IdLineaContrato = _idLineaContrato;
				this.IdArticulo = _idArticulo;
				this.DescripcionArticulo = _descripcionArticulo;
				this.Unidades = _unidades;
				this.PrecioVenta = _precioVenta;
				this.BaseImponible = _baseImponible;
				this.ImporteTotal = _importeTotal;
				this.ImporteIVA = _importeIVA;
				this.IdUnidadBase = _idUnidadBase;
				this.IVAIncluido = _iVAIncluido;
				this.IdTipoIVA = _idTipoIVA;
				this.ObservacionesLinea = _observacionesLinea;
				this.CantidadPedida = _cantidadPedida;
				this.CantidadPendientePedir = _cantidadPendientePedir;
				this.CantidadEntregada = _cantidadEntregada;
				this.CantidadPendienteEntregar = _cantidadPendienteEntregar;
				this.PrecioEXW = _precioEXW;
				this.IdTarifa = _idTarifa;
				this.IdSysContrato = _idSysContrato;
				this.IdUnidadPrecio = _idUnidadPrecio;
				this.PrecioCoste = _precioCoste;
				this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
				this.CosteMateriaPrima = _costeMateriaPrima;
				this.CosteProduccion = _costeProduccion;
				this.CosteFijoArticulo = _costeFijoArticulo;
				this.IdArticuloOriginal = _idArticuloOriginal;
				this.DescripcionArticuloOriginal = _descripcionArticuloOriginal;
				this.UnidadesOriginal = _unidadesOriginal;
				this.IdUnidadOriginal = _idUnidadOriginal;
				this.PrecioVentaOriginal = _precioVentaOriginal;
				this.VersionEspecificaciones = _versionEspecificaciones;
				this.ValorRatio = _valorRatio;
				this.IdSysPosicionActual = _idSysPosicionActual;
				this.ValorPosicionActual = _valorPosicionActual;
				this.TipoCambioActual = _tipoCambioActual;
				this.Prima = _prima;
				this.IdSysPosicionInicial = _idSysPosicionInicial;
				this.ValorPosicionInicial = _valorPosicionInicial;
				this.TipoCambioInicial = _tipoCambioInicial;
				this.PosicionFijada = _posicionFijada;
				this.FechaPosicionFijada = _fechaPosicionFijada;
				this.UsuarioPosicionFijada = _usuarioPosicionFijada;
				this.PrecioEXWOriginal = _precioEXWOriginal;
			}
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="LineasContratos"/> object.
		/// </summary>
			public static LineasContratos CreateLineasContratos(System.Int32 _ejercicioContrato, System.String _idContrato, System.Int64 _idLineaContrato, System.String _idArticulo, System.String _descripcionArticulo, System.Decimal _unidades, System.Decimal _precioVenta, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.String _idUnidadBase, System.Boolean _iVAIncluido, System.String _idTipoIVA, System.String _observacionesLinea, System.Decimal _cantidadPedida, System.Decimal _cantidadPendientePedir, System.Decimal _cantidadEntregada, System.Decimal _cantidadPendienteEntregar, System.Decimal _precioEXW, System.Nullable<System.Int64> _idTarifa, System.Nullable<System.Int64> _idSysContrato, System.String _idUnidadPrecio, System.Decimal _precioCoste, System.Nullable<System.Int64> _idSysArticuloEmpresa, System.Nullable<decimal> _costeMateriaPrima, System.Nullable<decimal> _costeProduccion, System.Nullable<decimal> _costeFijoArticulo, System.String _idArticuloOriginal, System.String _descripcionArticuloOriginal, System.Nullable<decimal> _unidadesOriginal, System.String _idUnidadOriginal, System.Nullable<decimal> _precioVentaOriginal, System.Nullable<int> _versionEspecificaciones, System.Nullable<decimal> _valorRatio, System.Nullable<System.Int64> _idSysPosicionActual, System.Nullable<decimal> _valorPosicionActual, System.Nullable<decimal> _tipoCambioActual, System.Nullable<decimal> _prima, System.Nullable<System.Int64> _idSysPosicionInicial, System.Nullable<decimal> _valorPosicionInicial, System.Nullable<decimal> _tipoCambioInicial, System.Nullable<bool> _posicionFijada, System.Nullable<System.DateTime> _fechaPosicionFijada, System.String _usuarioPosicionFijada, System.Decimal _precioEXWOriginal)
			{
				// The factory uses the setters in the same way as the constructor, so the result
				// is Added and raises column events on any listeners attached later.
				LineasContratos _lineasContratos = new LineasContratos();
				_lineasContratos.EjercicioContrato = _ejercicioContrato;
				_lineasContratos.IdContrato = _idContrato;
				_lineasContratos.IdLineaContrato = _idLineaContrato;
				_lineasContratos.IdArticulo = _idArticulo;
				_lineasContratos.DescripcionArticulo = _descripcionArticulo;
				_lineasContratos.Unidades = _unidades;
				_lineasContratos.PrecioVenta = _precioVenta;
				_lineasContratos.BaseImponible = _baseImponible;
				_lineasContratos.ImporteTotal = _importeTotal;
				_lineasContratos.ImporteIVA = _importeIVA;
				_lineasContratos.IdUnidadBase = _idUnidadBase;
				_lineasContratos.IVAIncluido = _iVAIncluido;
				_lineasContratos.IdTipoIVA = _idTipoIVA;
				_lineasContratos.ObservacionesLinea = _observacionesLinea;
				_lineasContratos.CantidadPedida = _cantidadPedida;
				_lineasContratos.CantidadPendientePedir = _cantidadPendientePedir;
				_lineasContratos.CantidadEntregada = _cantidadEntregada;
				_lineasContratos.CantidadPendienteEntregar = _cantidadPendienteEntregar;
				_lineasContratos.PrecioEXW = _precioEXW;
				_lineasContratos.IdTarifa = _idTarifa;
				_lineasContratos.IdSysContrato = _idSysContrato;
				_lineasContratos.IdUnidadPrecio = _idUnidadPrecio;
				_lineasContratos.PrecioCoste = _precioCoste;
				_lineasContratos.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
				_lineasContratos.CosteMateriaPrima = _costeMateriaPrima;
				_lineasContratos.CosteProduccion = _costeProduccion;
				_lineasContratos.CosteFijoArticulo = _costeFijoArticulo;
				_lineasContratos.IdArticuloOriginal = _idArticuloOriginal;
				_lineasContratos.DescripcionArticuloOriginal = _descripcionArticuloOriginal;
				_lineasContratos.UnidadesOriginal = _unidadesOriginal;
				_lineasContratos.IdUnidadOriginal = _idUnidadOriginal;
				_lineasContratos.PrecioVentaOriginal = _precioVentaOriginal;
				_lineasContratos.VersionEspecificaciones = _versionEspecificaciones;
				_lineasContratos.ValorRatio = _valorRatio;
				_lineasContratos.IdSysPosicionActual = _idSysPosicionActual;
				_lineasContratos.ValorPosicionActual = _valorPosicionActual;
				_lineasContratos.TipoCambioActual = _tipoCambioActual;
				_lineasContratos.Prima = _prima;
				_lineasContratos.IdSysPosicionInicial = _idSysPosicionInicial;
				_lineasContratos.ValorPosicionInicial = _valorPosicionInicial;
				_lineasContratos.TipoCambioInicial = _tipoCambioInicial;
				_lineasContratos.PosicionFijada = _posicionFijada;
				_lineasContratos.FechaPosicionFijada = _fechaPosicionFijada;
				_lineasContratos.UsuarioPosicionFijada = _usuarioPosicionFijada;
				_lineasContratos.PrecioEXWOriginal = _precioEXWOriginal;
				return _lineasContratos;
			}

		#endregion 

		#region Properties	
	
		#region EjercicioContrato
		/// <summary>
		///		Gets or sets the EjercicioContrato property.
		/// </summary>
		/// <value>This type is System.Int32.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 EjercicioContrato
		{
			get
			{
				return entityData.EjercicioContrato; 
			}
			
			set
			{
				// Assigning an equal value is a no-op: no events are raised and the state does not
				// change. For strings, == compares by value, so an equal but distinct string does
				// not count as a change.
				if (entityData.EjercicioContrato == value)
					return;
				
				// The old value is passed to ColumnChanging, and the new value is passed to
				// ColumnChanged.
				OnColumnChanging(LineasContratosColumn.EjercicioContrato, entityData.EjercicioContrato);
				entityData.EjercicioContrato = value;
				// Only Unchanged becomes Changed. Added rows stay Added so they are still
				// inserted, and Deleted rows stay Deleted.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.EjercicioContrato, entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}	
		#endregion	
		
		#region IdContrato
		/// <summary>
		///		Gets or sets the IdContrato property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdContrato
		{
			get
			{
				return entityData.IdContrato; 
			}
			
			set
			{
				if (entityData.IdContrato == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdContrato, entityData.IdContrato);
				entityData.IdContrato = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdContrato, entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}	
		#endregion	
		
		#region IdLineaContrato
		/// <summary>
		///		Gets or sets the IdLineaContrato property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdLineaContrato
		{
			get
			{
				return entityData.IdLineaContrato; 
			}
			
			set
			{
				if (entityData.IdLineaContrato == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdLineaContrato, entityData.IdLineaContrato);
				entityData.IdLineaContrato = value;
				// The key object is kept in step with the primary key. Reading EntityId creates
				// the key lazily from this entity, so it always refers back here.
				this.EntityId.IdLineaContrato = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdLineaContrato, entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
			}
		}

		/// <summary>
		///		Gets or sets the OriginalIdLineaContrato property.
		///		This property is used for tracking PrimaryKey updates.
		/// </summary>
		/// <value>This type is System.Int64.</value>
    	[System.ComponentModel.Browsable(false)]
		public virtual System.Int64 OriginalIdLineaContrato
		{
			get
			{
				return entityData.OriginalIdLineaContrato;
			}
			set
			{
				// This setter raises no events and does not change the state. It only records the
				// key value used to find the stored row after the key itself is changed.
				entityData.OriginalIdLineaContrato = value;
			}
		}
		#endregion	
		
		#region IdArticulo
		/// <summary>
		///		Gets or sets the IdArticulo property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return entityData.IdArticulo; 
			}
			
			set
			{
				if (entityData.IdArticulo == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}	
		#endregion	
		
		#region DescripcionArticulo
		/// <summary>
		///		Gets or sets the DescripcionArticulo property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String DescripcionArticulo
		{
			get
			{
				return entityData.DescripcionArticulo; 
			}
			
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}	
		#endregion	
		
		#region Unidades
		/// <summary>
		///		Gets or sets the Unidades property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
			}
			
			set
			{
				if (entityData.Unidades == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}	
		#endregion	
		
		#region PrecioVenta
		/// <summary>
		///		Gets or sets the PrecioVenta property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal PrecioVenta
		{
			get
			{
				return entityData.PrecioVenta; 
			}
			
			set
			{
				if (entityData.PrecioVenta == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}	
		#endregion	
		
		#region BaseImponible
		/// <summary>
		///		Gets or sets the BaseImponible property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal BaseImponible
		{
			get
			{
				return entityData.BaseImponible; 
			}
			
			set
			{
				if (entityData.BaseImponible == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}	
		#endregion	
		
		#region ImporteTotal
		/// <summary>
		///		Gets or sets the ImporteTotal property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal; 
			}
			
			set
			{
				if (entityData.ImporteTotal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}	
		#endregion	
		
		#region ImporteIVA
		/// <summary>
		///		Gets or sets the ImporteIVA property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVA
		{
			get
			{
				return entityData.ImporteIVA; 
			}
			
			set
			{
				if (entityData.ImporteIVA == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}	
		#endregion	
		
		#region IdUnidadBase
		/// <summary>
		///		Gets or sets the IdUnidadBase property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return entityData.IdUnidadBase; 
			}
			
			set
			{
				if (entityData.IdUnidadBase == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
		#endregion	
		
		#region IVAIncluido
		/// <summary>
		///		Gets or sets the IVAIncluido property.
		/// </summary>
		/// <value>This type is System.Boolean.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean IVAIncluido
		{
			get
			{
				return entityData.IVAIncluido; 
			}
			
			set
			{
				if (entityData.IVAIncluido == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IVAIncluido, entityData.IVAIncluido);
				entityData.IVAIncluido = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}	
		#endregion	
		
		#region IdTipoIVA
		/// <summary>
		///		Gets or sets the IdTipoIVA property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdTipoIVA
		{
			get
			{
				return entityData.IdTipoIVA; 
			}
			
			set
			{
				if (entityData.IdTipoIVA == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdTipoIVA, entityData.IdTipoIVA);
				entityData.IdTipoIVA = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}	
		#endregion	
		
		#region ObservacionesLinea
		/// <summary>
		///		Gets or sets the ObservacionesLinea property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ObservacionesLinea
		{
			get
			{
				return entityData.ObservacionesLinea; 
			}
			
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}	
		#endregion	
		
		#region CantidadPedida
		/// <summary>
		///		Gets or sets the CantidadPedida property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal CantidadPedida
		{
			get
			{
				return entityData.CantidadPedida; 
			}
			
			set
			{
				if (entityData.CantidadPedida == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CantidadPedida, entityData.CantidadPedida);
				entityData.CantidadPedida = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CantidadPedida, entityData.CantidadPedida);
				OnPropertyChanged("CantidadPedida");
			}
		}	
		#endregion	
		
		#region CantidadPendientePedir
		/// <summary>
		///		Gets or sets the CantidadPendientePedir property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal CantidadPendientePedir
		{
			get
			{
				return entityData.CantidadPendientePedir; 
			}
			
			set
			{
				if (entityData.CantidadPendientePedir == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CantidadPendientePedir, entityData.CantidadPendientePedir);
				entityData.CantidadPendientePedir = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CantidadPendientePedir, entityData.CantidadPendientePedir);
				OnPropertyChanged("CantidadPendientePedir");
			}
		}	
		#endregion	
		
		#region CantidadEntregada
		/// <summary>
		///		Gets or sets the CantidadEntregada property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal CantidadEntregada
		{
			get
			{
				return entityData.CantidadEntregada; 
			}
			
			set
			{
				if (entityData.CantidadEntregada == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CantidadEntregada, entityData.CantidadEntregada);
				entityData.CantidadEntregada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CantidadEntregada, entityData.CantidadEntregada);
				OnPropertyChanged("CantidadEntregada");
			}
		}	
		#endregion	
		
		#region CantidadPendienteEntregar
		/// <summary>
		///		Gets or sets the CantidadPendienteEntregar property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal CantidadPendienteEntregar
		{
			get
			{
				return entityData.CantidadPendienteEntregar; 
			}
			
			set
			{
				if (entityData.CantidadPendienteEntregar == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				entityData.CantidadPendienteEntregar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				OnPropertyChanged("CantidadPendienteEntregar");
			}
		}	
		#endregion	
		
		#region PrecioEXW
		/// <summary>
		///		Gets or sets the PrecioEXW property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal PrecioEXW
		{
			get
			{
				return entityData.PrecioEXW; 
			}
			
			set
			{
				if (entityData.PrecioEXW == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PrecioEXW, entityData.PrecioEXW);
				entityData.PrecioEXW = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PrecioEXW, entityData.PrecioEXW);
				OnPropertyChanged("PrecioEXW");
			}
		}	
		#endregion	
		
		#region IdTarifa
		/// <summary>
		///		Gets or sets the IdTarifa property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdTarifa
		{
			get
			{
				return entityData.IdTarifa; 
			}
			
			set
			{
				if (entityData.IdTarifa == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}	
		#endregion	
		
		#region IdSysContrato
		/// <summary>
		///		Gets or sets the IdSysContrato property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysContrato
		{
			get
			{
				return entityData.IdSysContrato; 
			}
			
			set
			{
				if (entityData.IdSysContrato == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}	
		#endregion	
		
		#region IdUnidadPrecio
		/// <summary>
		///		Gets or sets the IdUnidadPrecio property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadPrecio
		{
			get
			{
				return entityData.IdUnidadPrecio; 
			}
			
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}	
		#endregion	
		
		#region PrecioCoste
		/// <summary>
		///		Gets or sets the PrecioCoste property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal PrecioCoste
		{
			get
			{
				return entityData.PrecioCoste; 
			}
			
			set
			{
				if (entityData.PrecioCoste == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}	
		#endregion	
		
		#region IdSysArticuloEmpresa
		/// <summary>
		///		Gets or sets the IdSysArticuloEmpresa property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysArticuloEmpresa
		{
			get
			{
				return entityData.IdSysArticuloEmpresa; 
			}
			
			set
			{
				if (entityData.IdSysArticuloEmpresa == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}	
		#endregion	
		
		#region CosteMateriaPrima
		/// <summary>
		///		Gets or sets the CosteMateriaPrima property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? CosteMateriaPrima
		{
			get
			{
				return entityData.CosteMateriaPrima; 
			}
			
			set
			{
				if (entityData.CosteMateriaPrima == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CosteMateriaPrima, entityData.CosteMateriaPrima);
				entityData.CosteMateriaPrima = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CosteMateriaPrima, entityData.CosteMateriaPrima);
				OnPropertyChanged("CosteMateriaPrima");
			}
		}	
		#endregion	
		
		#region CosteProduccion
		/// <summary>
		///		Gets or sets the CosteProduccion property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? CosteProduccion
		{
			get
			{
				return entityData.CosteProduccion; 
			}
			
			set
			{
				if (entityData.CosteProduccion == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CosteProduccion, entityData.CosteProduccion);
				entityData.CosteProduccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CosteProduccion, entityData.CosteProduccion);
				OnPropertyChanged("CosteProduccion");
			}
		}	
		#endregion	
		
		#region CosteFijoArticulo
		/// <summary>
		///		Gets or sets the CosteFijoArticulo property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? CosteFijoArticulo
		{
			get
			{
				return entityData.CosteFijoArticulo; 
			}
			
			set
			{
				if (entityData.CosteFijoArticulo == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.CosteFijoArticulo, entityData.CosteFijoArticulo);
				entityData.CosteFijoArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.CosteFijoArticulo, entityData.CosteFijoArticulo);
				OnPropertyChanged("CosteFijoArticulo");
			}
		}	
		#endregion	
		
		#region IdArticuloOriginal
		/// <summary>
		///		Gets or sets the IdArticuloOriginal property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdArticuloOriginal
		{
			get
			{
				return entityData.IdArticuloOriginal; 
			}
			
			set
			{
				if (entityData.IdArticuloOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
				entityData.IdArticuloOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
				OnPropertyChanged("IdArticuloOriginal");
			}
		}	
		#endregion	
		
		#region DescripcionArticuloOriginal
		/// <summary>
		///		Gets or sets the DescripcionArticuloOriginal property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String DescripcionArticuloOriginal
		{
			get
			{
				return entityData.DescripcionArticuloOriginal; 
			}
			
			set
			{
				if (entityData.DescripcionArticuloOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.DescripcionArticuloOriginal, entityData.DescripcionArticuloOriginal);
				entityData.DescripcionArticuloOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.DescripcionArticuloOriginal, entityData.DescripcionArticuloOriginal);
				OnPropertyChanged("DescripcionArticuloOriginal");
			}
		}	
		#endregion	
		
		#region UnidadesOriginal
		/// <summary>
		///		Gets or sets the UnidadesOriginal property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? UnidadesOriginal
		{
			get
			{
				return entityData.UnidadesOriginal; 
			}
			
			set
			{
				if (entityData.UnidadesOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.UnidadesOriginal, entityData.UnidadesOriginal);
				entityData.UnidadesOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.UnidadesOriginal, entityData.UnidadesOriginal);
				OnPropertyChanged("UnidadesOriginal");
			}
		}	
		#endregion	
		
		#region IdUnidadOriginal
		/// <summary>
		///		Gets or sets the IdUnidadOriginal property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String IdUnidadOriginal
		{
			get
			{
				return entityData.IdUnidadOriginal; 
			}
			
			set
			{
				if (entityData.IdUnidadOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdUnidadOriginal, entityData.IdUnidadOriginal);
				entityData.IdUnidadOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdUnidadOriginal, entityData.IdUnidadOriginal);
				OnPropertyChanged("IdUnidadOriginal");
			}
		}	
		#endregion	
		
		#region PrecioVentaOriginal
		/// <summary>
		///		Gets or sets the PrecioVentaOriginal property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? PrecioVentaOriginal
		{
			get
			{
				return entityData.PrecioVentaOriginal; 
			}
			
			set
			{
				if (entityData.PrecioVentaOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PrecioVentaOriginal, entityData.PrecioVentaOriginal);
				entityData.PrecioVentaOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PrecioVentaOriginal, entityData.PrecioVentaOriginal);
				OnPropertyChanged("PrecioVentaOriginal");
			}
		}	
		#endregion	
		
		#region VersionEspecificaciones
		/// <summary>
		///		Gets or sets the VersionEspecificaciones property.
		/// </summary>
		/// <value>This type is System.Int32.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? VersionEspecificaciones
		{
			get
			{
				return entityData.VersionEspecificaciones; 
			}
			
			set
			{
				if (entityData.VersionEspecificaciones == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.VersionEspecificaciones, entityData.VersionEspecificaciones);
				entityData.VersionEspecificaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.VersionEspecificaciones, entityData.VersionEspecificaciones);
				OnPropertyChanged("VersionEspecificaciones");
			}
		}	
		#endregion	
		
		#region ValorRatio
		/// <summary>
		///		Gets or sets the ValorRatio property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? ValorRatio
		{
			get
			{
				return entityData.ValorRatio; 
			}
			
			set
			{
				if (entityData.ValorRatio == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ValorRatio, entityData.ValorRatio);
				entityData.ValorRatio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ValorRatio, entityData.ValorRatio);
				OnPropertyChanged("ValorRatio");
			}
		}	
		#endregion	
		
		#region IdSysPosicionActual
		/// <summary>
		///		Gets or sets the IdSysPosicionActual property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysPosicionActual
		{
			get
			{
				return entityData.IdSysPosicionActual; 
			}
			
			set
			{
				if (entityData.IdSysPosicionActual == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdSysPosicionActual, entityData.IdSysPosicionActual);
				entityData.IdSysPosicionActual = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdSysPosicionActual, entityData.IdSysPosicionActual);
				OnPropertyChanged("IdSysPosicionActual");
			}
		}	
		#endregion	
		
		#region ValorPosicionActual
		/// <summary>
		///		Gets or sets the ValorPosicionActual property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? ValorPosicionActual
		{
			get
			{
				return entityData.ValorPosicionActual; 
			}
			
			set
			{
				if (entityData.ValorPosicionActual == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ValorPosicionActual, entityData.ValorPosicionActual);
				entityData.ValorPosicionActual = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ValorPosicionActual, entityData.ValorPosicionActual);
				OnPropertyChanged("ValorPosicionActual");
			}
		}	
		#endregion	
		
		#region TipoCambioActual
		/// <summary>
		///		Gets or sets the TipoCambioActual property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? TipoCambioActual
		{
			get
			{
				return entityData.TipoCambioActual; 
			}
			
			set
			{
				if (entityData.TipoCambioActual == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.TipoCambioActual, entityData.TipoCambioActual);
				entityData.TipoCambioActual = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.TipoCambioActual, entityData.TipoCambioActual);
				OnPropertyChanged("TipoCambioActual");
			}
		}	
		#endregion	
		
		#region Prima
		/// <summary>
		///		Gets or sets the Prima property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? Prima
		{
			get
			{
				return entityData.Prima; 
			}
			
			set
			{
				if (entityData.Prima == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.Prima, entityData.Prima);
				entityData.Prima = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.Prima, entityData.Prima);
				OnPropertyChanged("Prima");
			}
		}	
		#endregion	
		
		#region IdSysPosicionInicial
		/// <summary>
		///		Gets or sets the IdSysPosicionInicial property.
		/// </summary>
		/// <value>This type is System.Int64.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysPosicionInicial
		{
			get
			{
				return entityData.IdSysPosicionInicial; 
			}
			
			set
			{
				if (entityData.IdSysPosicionInicial == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.IdSysPosicionInicial, entityData.IdSysPosicionInicial);
				entityData.IdSysPosicionInicial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.IdSysPosicionInicial, entityData.IdSysPosicionInicial);
				OnPropertyChanged("IdSysPosicionInicial");
			}
		}	
		#endregion	
		
		#region ValorPosicionInicial
		/// <summary>
		///		Gets or sets the ValorPosicionInicial property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? ValorPosicionInicial
		{
			get
			{
				return entityData.ValorPosicionInicial; 
			}
			
			set
			{
				if (entityData.ValorPosicionInicial == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.ValorPosicionInicial, entityData.ValorPosicionInicial);
				entityData.ValorPosicionInicial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.ValorPosicionInicial, entityData.ValorPosicionInicial);
				OnPropertyChanged("ValorPosicionInicial");
			}
		}	
		#endregion	
		
		#region TipoCambioInicial
		/// <summary>
		///		Gets or sets the TipoCambioInicial property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal? TipoCambioInicial
		{
			get
			{
				return entityData.TipoCambioInicial; 
			}
			
			set
			{
				if (entityData.TipoCambioInicial == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.TipoCambioInicial, entityData.TipoCambioInicial);
				entityData.TipoCambioInicial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.TipoCambioInicial, entityData.TipoCambioInicial);
				OnPropertyChanged("TipoCambioInicial");
			}
		}	
		#endregion	
		
		#region PosicionFijada
		/// <summary>
		///		Gets or sets the PosicionFijada property.
		/// </summary>
		/// <value>This type is System.Boolean.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean? PosicionFijada
		{
			get
			{
				return entityData.PosicionFijada; 
			}
			
			set
			{
				if (entityData.PosicionFijada == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PosicionFijada, entityData.PosicionFijada);
				entityData.PosicionFijada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PosicionFijada, entityData.PosicionFijada);
				OnPropertyChanged("PosicionFijada");
			}
		}	
		#endregion	
		
		#region FechaPosicionFijada
		/// <summary>
		///		Gets or sets the FechaPosicionFijada property.
		/// </summary>
		/// <value>This type is System.DateTime.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime? FechaPosicionFijada
		{
			get
			{
				return entityData.FechaPosicionFijada; 
			}
			
			set
			{
				if (entityData.FechaPosicionFijada == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.FechaPosicionFijada, entityData.FechaPosicionFijada);
				entityData.FechaPosicionFijada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.FechaPosicionFijada, entityData.FechaPosicionFijada);
				OnPropertyChanged("FechaPosicionFijada");
			}
		}	
		#endregion	
		
		#region UsuarioPosicionFijada
		/// <summary>
		///		Gets or sets the UsuarioPosicionFijada property.
		/// </summary>
		/// <value>This type is System.String.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String UsuarioPosicionFijada
		{
			get
			{
				return entityData.UsuarioPosicionFijada; 
			}
			
			set
			{
				if (entityData.UsuarioPosicionFijada == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.UsuarioPosicionFijada, entityData.UsuarioPosicionFijada);
				entityData.UsuarioPosicionFijada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.UsuarioPosicionFijada, entityData.UsuarioPosicionFijada);
				OnPropertyChanged("UsuarioPosicionFijada");
			}
		}	
		#endregion	
		
		#region PrecioEXWOriginal
		/// <summary>
		///		Gets or sets the PrecioEXWOriginal property.
		/// </summary>
		/// <value>This type is System.Decimal.</value>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Decimal PrecioEXWOriginal
		{
			get
			{
				return entityData.PrecioEXWOriginal; 
			}
			
			set
			{
				if (entityData.PrecioEXWOriginal == value)
					return;
				
				OnColumnChanging(LineasContratosColumn.PrecioEXWOriginal, entityData.PrecioEXWOriginal);
				entityData.PrecioEXWOriginal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineasContratosColumn.PrecioEXWOriginal, entityData.PrecioEXWOriginal);
				OnPropertyChanged("PrecioEXWOriginal");
			}
		}	
		#endregion	
		
		#region Source Properties

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> class.
		///		This object will be linked with the <see cref="IdSysArticuloEmpresa"/>
		///		object via the FK_LineasContratos_ArticuloEmpresa Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the ArticuloEmpresaService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get {return entityData.IdSysArticuloEmpresaSource; }
			set {entityData.IdSysArticuloEmpresaSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Articulos"/> class.
		///		This object will be linked with the <see cref="IdArticulo"/>
		///		object via the FK_LineasContratos_Articulos Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the ArticulosService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get {return entityData.IdArticuloSource; }
			set {entityData.IdArticuloSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Articulos"/> class.
		///		This object will be linked with the <see cref="IdArticuloOriginal"/>
		///		object via the FK_LineasContratos_ArticulosOriginales Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the ArticulosService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Articulos IdArticuloOriginalSource
		{
			get {return entityData.IdArticuloOriginalSource; }
			set {entityData.IdArticuloOriginalSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Contratos"/> class.
		///		This object will be linked with the <see cref="IdSysContrato"/>
		///		object via the FK_LineasContratos_Contrato Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the ContratosService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Contratos IdSysContratoSource
		{
			get {return entityData.IdSysContratoSource; }
			set {entityData.IdSysContratoSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Tarifa"/> class.
		///		This object will be linked with the <see cref="IdTarifa"/>
		///		object via the FK_LineasContratos_Tarifa Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the TarifaService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get {return entityData.IdTarifaSource; }
			set {entityData.IdTarifaSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.TipoIVA"/> class.
		///		This object will be linked with the <see cref="IdTipoIVA"/>
		///		object via the FK_LineasContratos_TiposIVA Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the TipoIVAService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TipoIVA IdTipoIVASource
		{
			get {return entityData.IdTipoIVASource; }
			set {entityData.IdTipoIVASource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Unidades"/> class.
		///		This object will be linked with the <see cref="IdUnidadBase"/>
		///		object via the FK_LineasContratos_Unidades Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the UnidadesService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get {return entityData.IdUnidadBaseSource; }
			set {entityData.IdUnidadBaseSource = value; }
		}

		/// <summary>
		///		Holds an instance of the <see cref="Obvobex.Altrix.Model.Unidades"/> class.
		///		This object will be linked with the <see cref="IdUnidadOriginal"/>
		///		object via the FK_LineasContratos_UnidadesOriginales Foreign Key Constraint.	
		/// </summary>
		/// <remarks>
		///		This object is similar to a row in a database.
		///		It is not linked to the database, for database access and manipulation,
		///		use the UnidadesService class.
		/// </remarks>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Unidades IdUnidadOriginalSource
		{
			get {return entityData.IdUnidadOriginalSource; }
			set {entityData.IdUnidadOriginalSource = value; }
		}

		/// <summary>
		///		Represents a collection of LineasAlbaranes objects with a one-to-many relationship to LineasContratos objects.
		///	</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get
			{
				return entityData.LineasAlbaranesCollection; 
			}
			set
			{
				entityData.LineasAlbaranesCollection = value;
			}
		}

		/// <summary>
		///		Represents a collection of LineasPedidos objects with a one-to-many relationship to LineasContratos objects.
		///	</summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get
			{
				return entityData.LineasPedidosCollection; 
			}
			set
			{
				entityData.LineasPedidosCollection = value;
			}
		}		
		#endregion
		#endregion
		
		#region Validation Methods

		/// <summary>
		/// Adds the validation rules that are checked before saving.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdContrato and IdArticulo must not be null. IdContrato may be at most 15 characters
			// and IdArticulo at most 20.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdContrato", "Id Contrato"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			// The other text columns have length limits only and may be null. The limits are 150
			// for the descriptions, 10 for the unit and VAT-type ids, 2048 for observations, and
			// 50 for the user.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloOriginal", "Id Articulo Original", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticuloOriginal", "Descripcion Articulo Original", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadOriginal", "Id Unidad Original", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UsuarioPosicionFijada", "Usuario Posicion Fijada", 50));
			// Handlers on the static AfterAddValidationRules event run after the built-in rules.
			// They can add further rules for every instance of this type.
			if (AfterAddValidationRules != null) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Helper Properites
		/// <summary>
		///		Gets the name of the table.
		/// </summary>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			get {return "LineasContratos";}
		}

		/// <summary>
		/// Gets the names of the table columns.
		/// </summary>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The names are in column order, starting with EjercicioContrato and ending with
				// PrecioEXWOriginal. A new array is returned on each call, so callers may change
				// it.
				return new string[]{
					"EjercicioContrato",					"IdContrato",					"IdLineaContrato",					"IdArticulo",					"DescripcionArticulo",					"Unidades",					"PrecioVenta",					"BaseImponible",					"ImporteTotal",					"ImporteIVA",					"IdUnidadBase",					"IVAIncluido",					"IdTipoIVA",					"ObservacionesLinea",					"CantidadPedida",					"CantidadPendientePedir",					"CantidadEntregada",					"CantidadPendienteEntregar",					"PrecioEXW",					"IdTarifa",					"IdSysContrato",					"IdUnidadPrecio",					"PrecioCoste",					"IdSysArticuloEmpresa",					"CosteMateriaPrima",					"CosteProduccion",					"CosteFijoArticulo",					"IdArticuloOriginal",					"DescripcionArticuloOriginal",					"UnidadesOriginal",					"IdUnidadOriginal",					"PrecioVentaOriginal",					"VersionEspecificaciones",					"ValorRatio",					"IdSysPosicionActual",					"ValorPosicionActual",					"TipoCambioActual",					"Prima",					"IdSysPosicionInicial",					"ValorPosicionInicial",					"TipoCambioInicial",					"PosicionFijada",					"FechaPosicionFijada",					"UsuarioPosicionFijada",					"PrecioEXWOriginal",				};
			}
		}
		#endregion
		/// <summary>
		/// Event fired before an AddNew operation.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// The event is not raised while entity events are suppressed.
			if (!SuppressEntityEvents && CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}

		#region IEditableObject Members
		/// <summary>
		///		Occurs before changes are made to the item.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// Only the first BeginEdit of a transaction takes a snapshot. Data binding can
				// call BeginEdit again on each field, and a fresh snapshot then would overwrite
				// the state the user expects to cancel back to.
				backupData = entityData.Clone() as LineasContratosEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		///		Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole backup object becomes the live data. That restores every column, the
				// entity state, and the related entities and collections as they were cloned at
				// BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that data binding created through AddNew and then cancelled is taken out
				// of its parent list. A row that already existed only has its values rolled back.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((Obvobex.Altrix.Model.LineasContratos)(object)this);
				}
			}
		}

		/// <summary>
		///		Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling DataTable.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				if (this.IsDirty)
				{
					// A row that binding added and edited becomes Added when the edit is
					// committed, whatever its state was before.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared even if nothing was edited, so a later CancelEdit no
				// longer removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		private bool inTxn = false;
		
		#region ICloneable Members
		/// <summary>
		///		The Parent Collection that contains this entity.
		/// </summary>
    	[XmlIgnore]
    	[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList of LineasContratos leaves the parent unset. That
				// includes null.
				this.parentCollection = value as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>;
			}
		}

		/// <summary>
		/// Fires the OnChildChanged event if appropriate.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent list is notified only outside an edit transaction and only while events
			// are not suppressed. This avoids one notification per field while binding is still
			// editing the row.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Obvobex.Altrix.Model.LineasContratos);
			}
		}	
		
		/// <summary>
		/// 	Deep copies the entity object to a new entity. No keys are set.
		/// </summary>
		/// <returns>A new LineasContratos object.</returns>
		protected virtual Obvobex.Altrix.Model.LineasContratos Copy(System.Collections.IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{	
				existingCopies = new System.Collections.Hashtable();
			}
	
			Obvobex.Altrix.Model.LineasContratos copy = new Obvobex.Altrix.Model.LineasContratos();
			// The copy is registered before any related object is copied. If a related entity
			// points back to this line, its own copy finds this entry and reuses the same copy
			// instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are switched off while the fields are set, so copying raises no
			// ColumnChanging, ColumnChanged or parent-list notifications. A new entity starts as
			// Added and the setters only move Unchanged to Changed, so the copy's state stays
			// Added until it is set from the source further down.
			copy.SuppressEntityEvents = true;
				copy.EjercicioContrato = this.EjercicioContrato;
				copy.IdContrato = this.IdContrato;
				copy.IdLineaContrato = this.IdLineaContrato;
				copy.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
				copy.IdArticulo = this.IdArticulo;
				copy.DescripcionArticulo = this.DescripcionArticulo;
				copy.Unidades = this.Unidades;
				copy.PrecioVenta = this.PrecioVenta;
				copy.BaseImponible = this.BaseImponible;
				copy.ImporteTotal = this.ImporteTotal;
				copy.ImporteIVA = this.ImporteIVA;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.IVAIncluido = this.IVAIncluido;
				copy.IdTipoIVA = this.IdTipoIVA;
				copy.ObservacionesLinea = this.ObservacionesLinea;
				copy.CantidadPedida = this.CantidadPedida;
				copy.CantidadPendientePedir = this.CantidadPendientePedir;
				copy.CantidadEntregada = this.CantidadEntregada;
				copy.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
				copy.PrecioEXW = this.PrecioEXW;
				copy.IdTarifa = this.IdTarifa;
				copy.IdSysContrato = this.IdSysContrato;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.PrecioCoste = this.PrecioCoste;
				copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				copy.CosteMateriaPrima = this.CosteMateriaPrima;
				copy.CosteProduccion = this.CosteProduccion;
				copy.CosteFijoArticulo = this.CosteFijoArticulo;
				copy.IdArticuloOriginal = this.IdArticuloOriginal;
				copy.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
				copy.UnidadesOriginal = this.UnidadesOriginal;
				copy.IdUnidadOriginal = this.IdUnidadOriginal;
				copy.PrecioVentaOriginal = this.PrecioVentaOriginal;
				copy.VersionEspecificaciones = this.VersionEspecificaciones;
				copy.ValorRatio = this.ValorRatio;
				copy.IdSysPosicionActual = this.IdSysPosicionActual;
				copy.ValorPosicionActual = this.ValorPosicionActual;
				copy.TipoCambioActual = this.TipoCambioActual;
				copy.Prima = this.Prima;
				copy.IdSysPosicionInicial = this.IdSysPosicionInicial;
				copy.ValorPosicionInicial = this.ValorPosicionInicial;
				copy.TipoCambioInicial = this.TipoCambioInicial;
				copy.PosicionFijada = this.PosicionFijada;
				copy.FechaPosicionFijada = this.FechaPosicionFijada;
				copy.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
				copy.PrecioEXWOriginal = this.PrecioEXWOriginal;
				// A related entity that has already been copied during this deep copy is shared
				// rather than copied again. For example, if IdArticuloSource and
				// IdArticuloOriginalSource are the same object, the copy also gets a single shared
				// object for both.
				if (this.IdSysArticuloEmpresaSource != null && existingCopies.Contains(this.IdSysArticuloEmpresaSource))
					copy.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as Obvobex.Altrix.Model.ArticuloEmpresa;
				else
					copy.IdSysArticuloEmpresaSource = LineasContratosBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as Obvobex.Altrix.Model.ArticuloEmpresa;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Obvobex.Altrix.Model.Articulos;
				else
					copy.IdArticuloSource = LineasContratosBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if (this.IdArticuloOriginalSource != null && existingCopies.Contains(this.IdArticuloOriginalSource))
					copy.IdArticuloOriginalSource = existingCopies[this.IdArticuloOriginalSource] as Obvobex.Altrix.Model.Articulos;
				else
					copy.IdArticuloOriginalSource = LineasContratosBase.MakeCopyOf(this.IdArticuloOriginalSource, existingCopies) as Obvobex.Altrix.Model.Articulos;
				if (this.IdSysContratoSource != null && existingCopies.Contains(this.IdSysContratoSource))
					copy.IdSysContratoSource = existingCopies[this.IdSysContratoSource] as Obvobex.Altrix.Model.Contratos;
				else
					copy.IdSysContratoSource = LineasContratosBase.MakeCopyOf(this.IdSysContratoSource, existingCopies) as Obvobex.Altrix.Model.Contratos;
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Obvobex.Altrix.Model.Tarifa;
				else
					copy.IdTarifaSource = LineasContratosBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Obvobex.Altrix.Model.Tarifa;
				if (this.IdTipoIVASource != null && existingCopies.Contains(this.IdTipoIVASource))
					copy.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as Obvobex.Altrix.Model.TipoIVA;
				else
					copy.IdTipoIVASource = LineasContratosBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as Obvobex.Altrix.Model.TipoIVA;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Obvobex.Altrix.Model.Unidades;
				else
					copy.IdUnidadBaseSource = LineasContratosBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
				if (this.IdUnidadOriginalSource != null && existingCopies.Contains(this.IdUnidadOriginalSource))
					copy.IdUnidadOriginalSource = existingCopies[this.IdUnidadOriginalSource] as Obvobex.Altrix.Model.Unidades;
				else
					copy.IdUnidadOriginalSource = LineasContratosBase.MakeCopyOf(this.IdUnidadOriginalSource, existingCopies) as Obvobex.Altrix.Model.Unidades;
						// Custom fields are applied through SetPropertyValue by name, while events
						// are still suppressed.
						foreach (DictionaryEntry field in this.CustomFields)
							copy.SetPropertyValue(field.Key.ToString(), field.Value);
				copy.LineasAlbaranesCollection = (TList<Obvobex.Altrix.Model.LineasAlbaranes>) Obvobex.Altrix.Model.LineasContratosBase.MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
				copy.LineasPedidosCollection = (TList<Obvobex.Altrix.Model.LineasPedidos>) Obvobex.Altrix.Model.LineasContratosBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			// The state is copied last because the setters above may have run while the copy was
			// Added. The copy ends with exactly the source's state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is complete, so listeners never see a
			// partly filled copy.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// 	Deep copies the entity object to a new entity. No keys are set.
		/// </summary>
		/// <returns>A new LineasContratos object.</returns>
		public virtual LineasContratos Copy()
		{
			return this.Copy(null);
		}


		/// <summary>
		///  Deep copy an object.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///  Deep copy an object.
		/// </summary>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///		Called to make a clone.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			// Any non-null object that is not cloneable stops the copy with NotSupportedException.
			// Null is passed through.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///		Called to make a clone.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the map of existing copies travels down the graph.
			// Plain ICloneable copies the object without that map, so any cycles beneath it are
			// not resolved.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		/// <summary>
		/// 	Deep copies the entity object.
		/// </summary>
		/// <returns>A new LineasContratos object.</returns>
		public virtual Obvobex.Altrix.Model.LineasContratos DeepCopy()
		{
			return EntityHelper.Clone<Obvobex.Altrix.Model.LineasContratos>(this as Obvobex.Altrix.Model.LineasContratos);
		}
		#endregion		

		#region Revert methods
		/// <summary>
		/// This method reverts the changes to the current entity.
		/// </summary>
		/// <remarks>
		///  Any changes to the entity since the last AcceptChanges call will be lost, once you call this method.
		/// </remarks>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject iEditable = this;
			// Any open binding transaction is closed first. Otherwise a later CancelEdit would put
			// its backup over the values restored here.
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// A clone of the snapshot is used, so the same revert can be repeated and later
				// edits never change the snapshot itself.
				entityData = _originalData.Clone() as LineasContratosEntityData;
			}
			else 
			{
				// If AcceptChanges was never called, reverting leaves a blank row with default
				// values and the Added state.
				entityData = new LineasContratosEntityData();
			}
		}
		
		/// <summary>
		/// This method sets a snapshot of the current entity, could be used then on the next <see cref="CancelChanges"/> call.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot is taken afterwards, so it holds the state
			// the base call leaves behind.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a deep copy that includes the related entities and collections.
			// Later edits to the live data do not reach it.
			this._originalData = entityData.Clone() as LineasContratosEntityData;
		}
		
		/// <summary>
		/// Determines whether or not the specified <see cref="LineasContratosColumn"/> property has changed.
		/// </summary>
		/// <param name="column">The name of the column to check.</param>
		/// <returns>true if the column property has changed; otherwise false.</returns>
		public bool IsPropertyChanged(LineasContratosColumn column)
		{
			// Without a snapshot from AcceptChanges, every column counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case LineasContratosColumn.EjercicioContrato:
					// Each case compares the live value with the snapshot taken by AcceptChanges,
					// not with the value before the latest set. Setting a column back to its
					// accepted value therefore reports it as unchanged.
					return entityData.EjercicioContrato != _originalData.EjercicioContrato;
				case LineasContratosColumn.IdContrato:
					return entityData.IdContrato != _originalData.IdContrato;
				case LineasContratosColumn.IdLineaContrato:
					return entityData.IdLineaContrato != _originalData.IdLineaContrato;
				case LineasContratosColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case LineasContratosColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case LineasContratosColumn.Unidades:
					return entityData.Unidades != _originalData.Unidades;
				case LineasContratosColumn.PrecioVenta:
					return entityData.PrecioVenta != _originalData.PrecioVenta;
				case LineasContratosColumn.BaseImponible:
					return entityData.BaseImponible != _originalData.BaseImponible;
				case LineasContratosColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case LineasContratosColumn.ImporteIVA:
					return entityData.ImporteIVA != _originalData.ImporteIVA;
				case LineasContratosColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineasContratosColumn.IVAIncluido:
					return entityData.IVAIncluido != _originalData.IVAIncluido;
				case LineasContratosColumn.IdTipoIVA:
					return entityData.IdTipoIVA != _originalData.IdTipoIVA;
				case LineasContratosColumn.ObservacionesLinea:
					return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineasContratosColumn.CantidadPedida:
					return entityData.CantidadPedida != _originalData.CantidadPedida;
				case LineasContratosColumn.CantidadPendientePedir:
					return entityData.CantidadPendientePedir != _originalData.CantidadPendientePedir;
				case LineasContratosColumn.CantidadEntregada:
					return entityData.CantidadEntregada != _originalData.CantidadEntregada;
				case LineasContratosColumn.CantidadPendienteEntregar:
					return entityData.CantidadPendienteEntregar != _originalData.CantidadPendienteEntregar;
				case LineasContratosColumn.PrecioEXW:
					return entityData.PrecioEXW != _originalData.PrecioEXW;
				case LineasContratosColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case LineasContratosColumn.IdSysContrato:
					return entityData.IdSysContrato != _originalData.IdSysContrato;
				case LineasContratosColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineasContratosColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineasContratosColumn.IdSysArticuloEmpresa:
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case LineasContratosColumn.CosteMateriaPrima:
					return entityData.CosteMateriaPrima != _originalData.CosteMateriaPrima;
				case LineasContratosColumn.CosteProduccion:
					return entityData.CosteProduccion != _originalData.CosteProduccion;
				case LineasContratosColumn.CosteFijoArticulo:
					return entityData.CosteFijoArticulo != _originalData.CosteFijoArticulo;
				case LineasContratosColumn.IdArticuloOriginal:
					return entityData.IdArticuloOriginal != _originalData.IdArticuloOriginal;
				case LineasContratosColumn.DescripcionArticuloOriginal:
					return entityData.DescripcionArticuloOriginal != _originalData.DescripcionArticuloOriginal;
				case LineasContratosColumn.UnidadesOriginal:
					return entityData.UnidadesOriginal != _originalData.UnidadesOriginal;
				case LineasContratosColumn.IdUnidadOriginal:
					return entityData.IdUnidadOriginal != _originalData.IdUnidadOriginal;
				case LineasContratosColumn.PrecioVentaOriginal:
					return entityData.PrecioVentaOriginal != _originalData.PrecioVentaOriginal;
				case LineasContratosColumn.VersionEspecificaciones:
					return entityData.VersionEspecificaciones != _originalData.VersionEspecificaciones;
				case LineasContratosColumn.ValorRatio:
					return entityData.ValorRatio != _originalData.ValorRatio;
				case LineasContratosColumn.IdSysPosicionActual:
					return entityData.IdSysPosicionActual != _originalData.IdSysPosicionActual;
				case LineasContratosColumn.ValorPosicionActual:
					return entityData.ValorPosicionActual != _originalData.ValorPosicionActual;
				case LineasContratosColumn.TipoCambioActual:
					return entityData.TipoCambioActual != _originalData.TipoCambioActual;
				case LineasContratosColumn.Prima:
					return entityData.Prima != _originalData.Prima;
				case LineasContratosColumn.IdSysPosicionInicial:
					return entityData.IdSysPosicionInicial != _originalData.IdSysPosicionInicial;
				case LineasContratosColumn.ValorPosicionInicial:
					return entityData.ValorPosicionInicial != _originalData.ValorPosicionInicial;
				case LineasContratosColumn.TipoCambioInicial:
					return entityData.TipoCambioInicial != _originalData.TipoCambioInicial;
				case LineasContratosColumn.PosicionFijada:
					return entityData.PosicionFijada != _originalData.PosicionFijada;
				case LineasContratosColumn.FechaPosicionFijada:
					return entityData.FechaPosicionFijada != _originalData.FechaPosicionFijada;
				case LineasContratosColumn.UsuarioPosicionFijada:
					return entityData.UsuarioPosicionFijada != _originalData.UsuarioPosicionFijada;
				case LineasContratosColumn.PrecioEXWOriginal:
					return entityData.PrecioEXWOriginal != _originalData.PrecioEXWOriginal;
				default:
					// Any column not listed here reports false.
					return false;
			}
		}

		/// <summary>
		/// Determines whether any data in the current entity has been changed.
		/// </summary>
		/// <returns>True if entity has changed, else false.</returns>
		public bool HasDataChanged()
		{
			// Without a snapshot from AcceptChanges, the entity counts as changed.
			if (_originalData == null)
				return true;
			bool hasChanged = false;
			// |= evaluates every column without stopping early. The result is true if any column
			// differs from the accepted snapshot.
			hasChanged |= entityData.EjercicioContrato != _originalData.EjercicioContrato;
			hasChanged |= entityData.IdContrato != _originalData.IdContrato;
			hasChanged |= entityData.IdLineaContrato != _originalData.IdLineaContrato;
			hasChanged |= entityData.IdArticulo != _originalData.IdArticulo;
			hasChanged |= entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			hasChanged |= entityData.Unidades != _originalData.Unidades;
			hasChanged |= entityData.PrecioVenta != _originalData.PrecioVenta;
			hasChanged |= entityData.BaseImponible != _originalData.BaseImponible;
			hasChanged |= entityData.ImporteTotal != _originalData.ImporteTotal;
			hasChanged |= entityData.ImporteIVA != _originalData.ImporteIVA;
			hasChanged |= entityData.IdUnidadBase != _originalData.IdUnidadBase;
			hasChanged |= entityData.IVAIncluido != _originalData.IVAIncluido;
			hasChanged |= entityData.IdTipoIVA != _originalData.IdTipoIVA;
			hasChanged |= entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			hasChanged |= entityData.CantidadPedida != _originalData.CantidadPedida;
			hasChanged |= entityData.CantidadPendientePedir != _originalData.CantidadPendientePedir;
			hasChanged |= entityData.CantidadEntregada != _originalData.CantidadEntregada;
			hasChanged |= entityData.CantidadPendienteEntregar != _originalData.CantidadPendienteEntregar;
			hasChanged |= entityData.PrecioEXW != _originalData.PrecioEXW;
			hasChanged |= entityData.IdTarifa != _originalData.IdTarifa;
			hasChanged |= entityData.IdSysContrato != _originalData.IdSysContrato;
			hasChanged |= entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			hasChanged |= entityData.PrecioCoste != _originalData.PrecioCoste;
			hasChanged |= entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			hasChanged |= entityData.CosteMateriaPrima != _originalData.CosteMateriaPrima;
			hasChanged |= entityData.CosteProduccion != _originalData.CosteProduccion;
			hasChanged |= entityData.CosteFijoArticulo != _originalData.CosteFijoArticulo;
			hasChanged |= entityData.IdArticuloOriginal != _originalData.IdArticuloOriginal;
			hasChanged |= entityData.DescripcionArticuloOriginal != _originalData.DescripcionArticuloOriginal;
			hasChanged |= entityData.UnidadesOriginal != _originalData.UnidadesOriginal;
			hasChanged |= entityData.IdUnidadOriginal != _originalData.IdUnidadOriginal;
			hasChanged |= entityData.PrecioVentaOriginal != _originalData.PrecioVentaOriginal;
			hasChanged |= entityData.VersionEspecificaciones != _originalData.VersionEspecificaciones;
			hasChanged |= entityData.ValorRatio != _originalData.ValorRatio;
			hasChanged |= entityData.IdSysPosicionActual != _originalData.IdSysPosicionActual;
			hasChanged |= entityData.ValorPosicionActual != _originalData.ValorPosicionActual;
			hasChanged |= entityData.TipoCambioActual != _originalData.TipoCambioActual;
			hasChanged |= entityData.Prima != _originalData.Prima;
			hasChanged |= entityData.IdSysPosicionInicial != _originalData.IdSysPosicionInicial;
			hasChanged |= entityData.ValorPosicionInicial != _originalData.ValorPosicionInicial;
			hasChanged |= entityData.TipoCambioInicial != _originalData.TipoCambioInicial;
			hasChanged |= entityData.PosicionFijada != _originalData.PosicionFijada;
			hasChanged |= entityData.FechaPosicionFijada != _originalData.FechaPosicionFijada;
			hasChanged |= entityData.UsuarioPosicionFijada != _originalData.UsuarioPosicionFijada;
			hasChanged |= entityData.PrecioEXWOriginal != _originalData.PrecioEXWOriginal;
			return hasChanged;
		}

		/// <summary>
		/// Gets the original copy of the entity.
		/// </summary>
		/// <returns></returns>
		public LineasContratos GetOriginalEntity()
		{
			// The original entity is rebuilt from the snapshot's columns only. Related entities
			// and collections are not carried over, and the result is a new entity in the Added
			// state.
			if ( _originalData != null )
				return LineasContratos.CreateLineasContratos(_originalData.EjercicioContrato, _originalData.IdContrato, _originalData.IdLineaContrato, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.PrecioVenta, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.IdUnidadBase, _originalData.IVAIncluido, _originalData.IdTipoIVA, _originalData.ObservacionesLinea, _originalData.CantidadPedida, _originalData.CantidadPendientePedir, _originalData.CantidadEntregada, _originalData.CantidadPendienteEntregar, _originalData.PrecioEXW, _originalData.IdTarifa, _originalData.IdSysContrato, _originalData.IdUnidadPrecio, _originalData.PrecioCoste, _originalData.IdSysArticuloEmpresa, _originalData.CosteMateriaPrima, _originalData.CosteProduccion, _originalData.CosteFijoArticulo, _originalData.IdArticuloOriginal, _originalData.DescripcionArticuloOriginal, _originalData.UnidadesOriginal, _originalData.IdUnidadOriginal, _originalData.PrecioVentaOriginal, _originalData.VersionEspecificaciones, _originalData.ValorRatio, _originalData.IdSysPosicionActual, _originalData.ValorPosicionActual, _originalData.TipoCambioActual, _originalData.Prima, _originalData.IdSysPosicionInicial, _originalData.ValorPosicionInicial, _originalData.TipoCambioInicial, _originalData.PosicionFijada, _originalData.FechaPosicionFijada, _originalData.UsuarioPosicionFijada, _originalData.PrecioEXWOriginal);
			// Without a snapshot, the caller gets a deep copy of the current values instead.
			return (LineasContratos) this.Clone();
		}
		#endregion
		
		/// <summary>
		///		Determines whether the specified object is equal to the current object.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull counts as not equal. Any LineasContratosBase, including another subclass, is
			// compared column by column.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineasContratosBase)
				return LineasContratosBase.ValueEquals(this, (LineasContratosBase) Object1);
			return false;
		}

		/// <summary>
		///		Returns a hash code for the current object.
		/// </summary>
		public override int GetHashCode()
		{
			// The column hashes are combined with XOR. Equal contributions cancel out: if
			// CantidadPedida and CantidadEntregada are both 5, their two terms give 0. Nullable
			// values hash through their string form, and an empty value hashes as an empty string.
			int _hashCode = 
				this.EjercicioContrato.GetHashCode() ^
				((this.IdContrato == null ? string.Empty : this.IdContrato.ToString()).GetHashCode()) ^
				this.IdLineaContrato.GetHashCode() ^
				((this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode()) ^
				((this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()).GetHashCode()) ^
				this.Unidades.GetHashCode() ^
				this.PrecioVenta.GetHashCode() ^
				this.BaseImponible.GetHashCode() ^
				this.ImporteTotal.GetHashCode() ^
				this.ImporteIVA.GetHashCode() ^
				((this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode()) ^
				this.IVAIncluido.GetHashCode() ^
				((this.IdTipoIVA == null ? string.Empty : this.IdTipoIVA.ToString()).GetHashCode()) ^
				((this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode()) ^
				this.CantidadPedida.GetHashCode() ^
				this.CantidadPendientePedir.GetHashCode() ^
				this.CantidadEntregada.GetHashCode() ^
				this.CantidadPendienteEntregar.GetHashCode() ^
				this.PrecioEXW.GetHashCode() ^
				(!this.IdTarifa.HasValue ? string.Empty : IdTarifa.ToString()).GetHashCode() ^
				(!this.IdSysContrato.HasValue ? string.Empty : IdSysContrato.ToString()).GetHashCode() ^
				((this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode()) ^
				this.PrecioCoste.GetHashCode() ^
				(!this.IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString()).GetHashCode() ^
				(!this.CosteMateriaPrima.HasValue ? string.Empty : CosteMateriaPrima.ToString()).GetHashCode() ^
				(!this.CosteProduccion.HasValue ? string.Empty : CosteProduccion.ToString()).GetHashCode() ^
				(!this.CosteFijoArticulo.HasValue ? string.Empty : CosteFijoArticulo.ToString()).GetHashCode() ^
				((this.IdArticuloOriginal == null ? string.Empty : this.IdArticuloOriginal.ToString()).GetHashCode()) ^
				((this.DescripcionArticuloOriginal == null ? string.Empty : this.DescripcionArticuloOriginal.ToString()).GetHashCode()) ^
				(!this.UnidadesOriginal.HasValue ? string.Empty : UnidadesOriginal.ToString()).GetHashCode() ^
				((this.IdUnidadOriginal == null ? string.Empty : this.IdUnidadOriginal.ToString()).GetHashCode()) ^
				(!this.PrecioVentaOriginal.HasValue ? string.Empty : PrecioVentaOriginal.ToString()).GetHashCode() ^
				(!this.VersionEspecificaciones.HasValue ? string.Empty : VersionEspecificaciones.ToString()).GetHashCode() ^
				(!this.ValorRatio.HasValue ? string.Empty : ValorRatio.ToString()).GetHashCode() ^
				(!this.IdSysPosicionActual.HasValue ? string.Empty : IdSysPosicionActual.ToString()).GetHashCode() ^
				(!this.ValorPosicionActual.HasValue ? string.Empty : ValorPosicionActual.ToString()).GetHashCode() ^
				(!this.TipoCambioActual.HasValue ? string.Empty : TipoCambioActual.ToString()).GetHashCode() ^
				(!this.Prima.HasValue ? string.Empty : Prima.ToString()).GetHashCode() ^
				(!this.IdSysPosicionInicial.HasValue ? string.Empty : IdSysPosicionInicial.ToString()).GetHashCode() ^
				(!this.ValorPosicionInicial.HasValue ? string.Empty : ValorPosicionInicial.ToString()).GetHashCode() ^
				(!this.TipoCambioInicial.HasValue ? string.Empty : TipoCambioInicial.ToString()).GetHashCode() ^
				(!this.PosicionFijada.HasValue ? string.Empty : PosicionFijada.ToString()).GetHashCode() ^
				(!this.FechaPosicionFijada.HasValue ? string.Empty : FechaPosicionFijada.ToString()).GetHashCode() ^
				((this.UsuarioPosicionFijada == null ? string.Empty : this.UsuarioPosicionFijada.ToString()).GetHashCode()) ^
				this.PrecioEXWOriginal.GetHashCode();			
			// The hash depends on every column, so changing any column changes the hash. An entity
			// stored as a key in a hashed collection must not be edited while it is there.
			return _hashCode;
		}
		
		#region IEquatable<LineasContratos> Members

		/// <summary>
		///		Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="toObject">An object to compare to this instance.</param>
		/// <returns>true if obj has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(Obvobex.Altrix.Model.LineasContratosBase toObject)
		{
			if ( toObject == null ) return false;
			return LineasContratosBase.ValueEquals(this, toObject);
		}

		/// <summary>
		///		Compares two values to determine equality. Override this method to provide 
		///     Value equality between two objects.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>
		///		<c>true</c> if the two values are the same; otherwise, <c>false</c>.
		/// </returns>
		
		public static bool ValueEquals(LineasContratosBase Object1, LineasContratosBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as different.
			if ( Object1 == null && Object2 == null ) return true;
			if ( (Object1 == null) ^ (Object2 == null) ) return false;
			
			// Every column is checked even after a difference is found. Only the final flag
			// matters.
			bool equal = true;
					if (Object1.EjercicioContrato != Object2.EjercicioContrato)
						equal = false;
					if (Object1.IdContrato != Object2.IdContrato)
						equal = false;
					if (Object1.IdLineaContrato != Object2.IdLineaContrato)
						equal = false;
					if (Object1.IdArticulo != Object2.IdArticulo)
						equal = false;
					// Two null strings are equal. A null string and an empty string are different.
					if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
					{
						if (Object1.DescripcionArticulo != Object2.DescripcionArticulo)
							equal = false;
					}
					else if (Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null)
					{
						equal = false;
					}
					if (Object1.Unidades != Object2.Unidades)
						equal = false;
					if (Object1.PrecioVenta != Object2.PrecioVenta)
						equal = false;
					if (Object1.BaseImponible != Object2.BaseImponible)
						equal = false;
					if (Object1.ImporteTotal != Object2.ImporteTotal)
						equal = false;
					if (Object1.ImporteIVA != Object2.ImporteIVA)
						equal = false;
					if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
					{
						if (Object1.IdUnidadBase != Object2.IdUnidadBase)
							equal = false;
					}
					else if (Object1.IdUnidadBase == null ^ Object2.IdUnidadBase == null)
					{
						equal = false;
					}
					if (Object1.IVAIncluido != Object2.IVAIncluido)
						equal = false;
					if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null)
					{
						if (Object1.IdTipoIVA != Object2.IdTipoIVA)
							equal = false;
					}
					else if (Object1.IdTipoIVA == null ^ Object2.IdTipoIVA == null)
					{
						equal = false;
					}
					if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
					{
						if (Object1.ObservacionesLinea != Object2.ObservacionesLinea)
							equal = false;
					}
					else if (Object1.ObservacionesLinea == null ^ Object2.ObservacionesLinea == null)
					{
						equal = false;
					}
					if (Object1.CantidadPedida != Object2.CantidadPedida)
						equal = false;
					if (Object1.CantidadPendientePedir != Object2.CantidadPendientePedir)
						equal = false;
					if (Object1.CantidadEntregada != Object2.CantidadEntregada)
						equal = false;
					if (Object1.CantidadPendienteEntregar != Object2.CantidadPendienteEntregar)
						equal = false;
					if (Object1.PrecioEXW != Object2.PrecioEXW)
						equal = false;
					// Two nullable values without a value are equal. A value on only one side
					// makes the objects differ.
					if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
					{
						if (Object1.IdTarifa != Object2.IdTarifa)
							equal = false;
					}
					else if (!Object1.IdTarifa.HasValue ^ !Object2.IdTarifa.HasValue)
					{
						equal = false;
					}
					if (Object1.IdSysContrato.HasValue && Object2.IdSysContrato.HasValue)
					{
						if (Object1.IdSysContrato != Object2.IdSysContrato)
							equal = false;
					}
					else if (!Object1.IdSysContrato.HasValue ^ !Object2.IdSysContrato.HasValue)
					{
						equal = false;
					}
					if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
					{
						if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
							equal = false;
					}
					else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
					{
						equal = false;
					}
					if (Object1.PrecioCoste != Object2.PrecioCoste)
						equal = false;
					if (Object1.IdSysArticuloEmpresa.HasValue && Object2.IdSysArticuloEmpresa.HasValue)
					{
						if (Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa)
							equal = false;
					}
					else if (!Object1.IdSysArticuloEmpresa.HasValue ^ !Object2.IdSysArticuloEmpresa.HasValue)
					{
						equal = false;
					}
					if (Object1.CosteMateriaPrima.HasValue && Object2.CosteMateriaPrima.HasValue)
					{
						if (Object1.CosteMateriaPrima != Object2.CosteMateriaPrima)
							equal = false;
					}
					else if (!Object1.CosteMateriaPrima.HasValue ^ !Object2.CosteMateriaPrima.HasValue)
					{
						equal = false;
					}
					if (Object1.CosteProduccion.HasValue && Object2.CosteProduccion.HasValue)
					{
						if (Object1.CosteProduccion != Object2.CosteProduccion)
							equal = false;
					}
					else if (!Object1.CosteProduccion.HasValue ^ !Object2.CosteProduccion.HasValue)
					{
						equal = false;
					}
					if (Object1.CosteFijoArticulo.HasValue && Object2.CosteFijoArticulo.HasValue)
					{
						if (Object1.CosteFijoArticulo != Object2.CosteFijoArticulo)
							equal = false;
					}
					else if (!Object1.CosteFijoArticulo.HasValue ^ !Object2.CosteFijoArticulo.HasValue)
					{
						equal = false;
					}
					if (Object1.IdArticuloOriginal != null && Object2.IdArticuloOriginal != null)
					{
						if (Object1.IdArticuloOriginal != Object2.IdArticuloOriginal)
							equal = false;
					}
					else if (Object1.IdArticuloOriginal == null ^ Object2.IdArticuloOriginal == null)
					{
						equal = false;
					}
					if (Object1.DescripcionArticuloOriginal != null && Object2.DescripcionArticuloOriginal != null)
					{
						if (Object1.DescripcionArticuloOriginal != Object2.DescripcionArticuloOriginal)
							equal = false;
					}
					else if (Object1.DescripcionArticuloOriginal == null ^ Object2.DescripcionArticuloOriginal == null)
					{
						equal = false;
					}
					if (Object1.UnidadesOriginal.HasValue && Object2.UnidadesOriginal.HasValue)
					{
						if (Object1.UnidadesOriginal != Object2.UnidadesOriginal)
							equal = false;
					}
					else if (!Object1.UnidadesOriginal.HasValue ^ !Object2.UnidadesOriginal.HasValue)
					{
						equal = false;
					}
					if (Object1.IdUnidadOriginal != null && Object2.IdUnidadOriginal != null)
					{
						if (Object1.IdUnidadOriginal != Object2.IdUnidadOriginal)
							equal = false;
					}
					else if (Object1.IdUnidadOriginal == null ^ Object2.IdUnidadOriginal == null)
					{
						equal = false;
					}
					if (Object1.PrecioVentaOriginal.HasValue && Object2.PrecioVentaOriginal.HasValue)
					{
						if (Object1.PrecioVentaOriginal != Object2.PrecioVentaOriginal)
							equal = false;
					}
					else if (!Object1.PrecioVentaOriginal.HasValue ^ !Object2.PrecioVentaOriginal.HasValue)
					{
						equal = false;
					}
					if (Object1.VersionEspecificaciones.HasValue && Object2.VersionEspecificaciones.HasValue)
					{
						if (Object1.VersionEspecificaciones != Object2.VersionEspecificaciones)
							equal = false;
					}
					else if (!Object1.VersionEspecificaciones.HasValue ^ !Object2.VersionEspecificaciones.HasValue)
					{
						equal = false;
					}
					if (Object1.ValorRatio.HasValue && Object2.ValorRatio.HasValue)
					{
						if (Object1.ValorRatio != Object2.ValorRatio)
							equal = false;
					}
					else if (!Object1.ValorRatio.HasValue ^ !Object2.ValorRatio.HasValue)
					{
						equal = false;
					}
					if (Object1.IdSysPosicionActual.HasValue && Object2.IdSysPosicionActual.HasValue)
					{
						if (Object1.IdSysPosicionActual != Object2.IdSysPosicionActual)
							equal = false;
					}
					else if (!Object1.IdSysPosicionActual.HasValue ^ !Object2.IdSysPosicionActual.HasValue)
					{
						equal = false;
					}
					if (Object1.ValorPosicionActual.HasValue && Object2.ValorPosicionActual.HasValue)
					{
						if (Object1.ValorPosicionActual != Object2.ValorPosicionActual)
							equal = false;
					}
					else if (!Object1.ValorPosicionActual.HasValue ^ !Object2.ValorPosicionActual.HasValue)
					{
						equal = false;
					}
					if (Object1.TipoCambioActual.HasValue && Object2.TipoCambioActual.HasValue)
					{
						if (Object1.TipoCambioActual != Object2.TipoCambioActual)
							equal = false;
					}
					else if (!Object1.TipoCambioActual.HasValue ^ !Object2.TipoCambioActual.HasValue)
					{
						equal = false;
					}
					if (Object1.Prima.HasValue && Object2.Prima.HasValue)
					{
						if (Object1.Prima != Object2.Prima)
							equal = false;
					}
					else if (!Object1.Prima.HasValue ^ !Object2.Prima.HasValue)
					{
						equal = false;
					}
					if (Object1.IdSysPosicionInicial.HasValue && Object2.IdSysPosicionInicial.HasValue)
					{
						if (Object1.IdSysPosicionInicial != Object2.IdSysPosicionInicial)
							equal = false;
					}
					else if (!Object1.IdSysPosicionInicial.HasValue ^ !Object2.IdSysPosicionInicial.HasValue)
					{
						equal = false;
					}
					if (Object1.ValorPosicionInicial.HasValue && Object2.ValorPosicionInicial.HasValue)
					{
						if (Object1.ValorPosicionInicial != Object2.ValorPosicionInicial)
							equal = false;
					}
					else if (!Object1.ValorPosicionInicial.HasValue ^ !Object2.ValorPosicionInicial.HasValue)
					{
						equal = false;
					}
					if (Object1.TipoCambioInicial.HasValue && Object2.TipoCambioInicial.HasValue)
					{
						if (Object1.TipoCambioInicial != Object2.TipoCambioInicial)
							equal = false;
					}
					else if (!Object1.TipoCambioInicial.HasValue ^ !Object2.TipoCambioInicial.HasValue)
					{
						equal = false;
					}
					if (Object1.PosicionFijada.HasValue && Object2.PosicionFijada.HasValue)
					{
						if (Object1.PosicionFijada != Object2.PosicionFijada)
							equal = false;
					}
					else if (!Object1.PosicionFijada.HasValue ^ !Object2.PosicionFijada.HasValue)
					{
						equal = false;
					}
					if (Object1.FechaPosicionFijada.HasValue && Object2.FechaPosicionFijada.HasValue)
					{
						if (Object1.FechaPosicionFijada != Object2.FechaPosicionFijada)
							equal = false;
					}
					else if (!Object1.FechaPosicionFijada.HasValue ^ !Object2.FechaPosicionFijada.HasValue)
					{
						equal = false;
					}
					if (Object1.UsuarioPosicionFijada != null && Object2.UsuarioPosicionFijada != null)
					{
						if (Object1.UsuarioPosicionFijada != Object2.UsuarioPosicionFijada)
							equal = false;
					}
					else if (Object1.UsuarioPosicionFijada == null ^ Object2.UsuarioPosicionFijada == null)
					{
						equal = false;
					}
					if (Object1.PrecioEXWOriginal != Object2.PrecioEXWOriginal)
						equal = false;
			return equal;
		}
		#endregion

		/// <summary>
		///	Implementation of ISite
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		///		Holds the component's site.
		/// </summary>
    	[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
    	[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{return _site;}
			set{_site = value;}
		}
		
		
		/// <summary>
		///		Holds the event to support IComponents.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Call this method to trigger the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed fires, so handlers already see the entity
			// detached from its list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///		Fires the Disposed event.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose call, never from a finalizer.
			if(disposing && Disposed != null)
			{
				this.Disposed(this, EventArgs.Empty);
			}
		}

		#region IEntityKey Members

		/// <summary>
		/// 	Gets the EntityId of this object
		/// </summary>
    	[XmlIgnore]
		public virtual LineasContratosKey EntityId 
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new LineasContratosKey(this);
				}
				return this._entityId;	
			}
			set
			{
				// The key is pointed back at this entity before it is stored, so the key and the
				// entity refer to each other.
				if ( value != null )
					value.Entity = this;

				this._entityId = value;
			}
		}
		#endregion

		#region IEntityTrackingKey Members
		
		/// <summary>
		///		Gets or sets the EntityState property.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
    	[XmlIgnore]
		public override EntityState EntityState
		{
			// The entity state is stored inside the data object rather than on the entity. So
			// whenever CancelEdit or CancelChanges swaps entityData, the state also goes back to
			// whatever the restored copy held.
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		/// <summary>
		///		Gets or sets the Tracking Key property.
		/// </summary>
		/// <value>Use the value when tracking this object in a shared cached such as <seealso cref="System.Web.Caching.Cache"/>.</value>
    	[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached. For an IdLineaContrato of 42 it is
				// "LineasContratos|42". A later change of IdLineaContrato does not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("LineasContratos").Append("|").Append( this.IdLineaContrato.ToString()).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key is kept.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		/// <summary>
		///		Returns a string that represents the current object.
		/// </summary>
	    public override string ToString()
        {
            // Index 45 is the line break that ends each line, and index 46 is the runtime type
            // name on the first line. Numbers use the invariant culture, and absent values print
            // as empty.
            return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{46}{45}- EjercicioContrato: {0}{45}- IdContrato: {1}{45}- IdLineaContrato: {2}{45}- IdArticulo: {3}{45}- DescripcionArticulo: {4}{45}- Unidades: {5}{45}- PrecioVenta: {6}{45}- BaseImponible: {7}{45}- ImporteTotal: {8}{45}- ImporteIVA: {9}{45}- IdUnidadBase: {10}{45}- IVAIncluido: {11}{45}- IdTipoIVA: {12}{45}- ObservacionesLinea: {13}{45}- CantidadPedida: {14}{45}- CantidadPendientePedir: {15}{45}- CantidadEntregada: {16}{45}- CantidadPendienteEntregar: {17}{45}- PrecioEXW: {18}{45}- IdTarifa: {19}{45}- IdSysContrato: {20}{45}- IdUnidadPrecio: {21}{45}- PrecioCoste: {22}{45}- IdSysArticuloEmpresa: {23}{45}- CosteMateriaPrima: {24}{45}- CosteProduccion: {25}{45}- CosteFijoArticulo: {26}{45}- IdArticuloOriginal: {27}{45}- DescripcionArticuloOriginal: {28}{45}- UnidadesOriginal: {29}{45}- IdUnidadOriginal: {30}{45}- PrecioVentaOriginal: {31}{45}- VersionEspecificaciones: {32}{45}- ValorRatio: {33}{45}- IdSysPosicionActual: {34}{45}- ValorPosicionActual: {35}{45}- TipoCambioActual: {36}{45}- Prima: {37}{45}- IdSysPosicionInicial: {38}{45}- ValorPosicionInicial: {39}{45}- TipoCambioInicial: {40}{45}- PosicionFijada: {41}{45}- FechaPosicionFijada: {42}{45}- UsuarioPosicionFijada: {43}{45}- PrecioEXWOriginal: {44}{45}", EjercicioContrato,IdContrato,IdLineaContrato,IdArticulo,(this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()),Unidades,PrecioVenta,BaseImponible,ImporteTotal,ImporteIVA,(this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()),IVAIncluido,(this.IdTipoIVA == null ? string.Empty : this.IdTipoIVA.ToString()),(this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()),CantidadPedida,CantidadPendientePedir,CantidadEntregada,CantidadPendienteEntregar,PrecioEXW,(!this.IdTarifa.HasValue ? string.Empty : IdTarifa.ToString()),(!this.IdSysContrato.HasValue ? string.Empty : IdSysContrato.ToString()),(this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()),PrecioCoste,(!this.IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString()),(!this.CosteMateriaPrima.HasValue ? string.Empty : CosteMateriaPrima.ToString()),(!this.CosteProduccion.HasValue ? string.Empty : CosteProduccion.ToString()),(!this.CosteFijoArticulo.HasValue ? string.Empty : CosteFijoArticulo.ToString()),(this.IdArticuloOriginal == null ? string.Empty : this.IdArticuloOriginal.ToString()),(this.DescripcionArticuloOriginal == null ? string.Empty : this.DescripcionArticuloOriginal.ToString()),(!this.UnidadesOriginal.HasValue ? string.Empty : UnidadesOriginal.ToString()),(this.IdUnidadOriginal == null ? string.Empty : this.IdUnidadOriginal.ToString()),(!this.PrecioVentaOriginal.HasValue ? string.Empty : PrecioVentaOriginal.ToString()),(!this.VersionEspecificaciones.HasValue ? string.Empty : VersionEspecificaciones.ToString()),(!this.ValorRatio.HasValue ? string.Empty : ValorRatio.ToString()),(!this.IdSysPosicionActual.HasValue ? string.Empty : IdSysPosicionActual.ToString()),(!this.ValorPosicionActual.HasValue ? string.Empty : ValorPosicionActual.ToString()),(!this.TipoCambioActual.HasValue ? string.Empty : TipoCambioActual.ToString()),(!this.Prima.HasValue ? string.Empty : Prima.ToString()),(!this.IdSysPosicionInicial.HasValue ? string.Empty : IdSysPosicionInicial.ToString()),(!this.ValorPosicionInicial.HasValue ? string.Empty : ValorPosicionInicial.ToString()),(!this.TipoCambioInicial.HasValue ? string.Empty : TipoCambioInicial.ToString()),(!this.PosicionFijada.HasValue ? string.Empty : PosicionFijada.ToString()),(!this.FechaPosicionFijada.HasValue ? string.Empty : FechaPosicionFijada.ToString()),(this.UsuarioPosicionFijada == null ? string.Empty : this.UsuarioPosicionFijada.ToString()),PrecioEXWOriginal,Environment.NewLine,GetType());
        }

		#region OnChanging / OnChanged METHODS

		/// <summary>
		/// Modifies an incoming value before it sets the <see cref="LineasContratos"/> column. Override this to put your own custom behavior here.
		/// </summary>
		/// <param name="column">The column to check for.</param>
		public virtual void OnColumnChanging(LineasContratosColumn column)
		{
			// The overloads without a value pass null as the value to the handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Sets supplemental information after a value has been changed to the <see cref="LineasContratos"/> object. Override this to put your own custom behavior here.
		/// </summary>
		/// <param name="column">The column to check for.</param>
		public virtual void OnColumnChanged(LineasContratosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Modifies an incoming value before it sets the <see cref="LineasContratos"/> column. Override this to put your own custom behavior here.
		/// </summary>
		/// <param name="column">The name of the column to check for.</param>
		/// <param name="value">The column values.</param>
		public virtual void OnColumnChanging(LineasContratosColumn column, object value)
		{
			// While events are suppressed, neither the handlers nor the parent list are notified,
			// as during a copy.
			if (!SuppressEntityEvents)
			{
				LineasContratosEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineasContratosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Sets supplemental information after a value has been changed to the <see cref="LineasContratos"/> object. Override this to put your own custom behavior here.
		/// </summary>
		/// <param name="column">The name of the column to check for.</param>
		/// <param name="value">The column values.</param>
		public virtual void OnColumnChanged(LineasContratosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineasContratosEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineasContratosEventArgs(column, value));
				}

				// The parent list is notified after the ColumnChanged handlers and only when
				// events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region ILineasContratos Members

		/// <summary>
		///		Holds the original value container object.
		///		Do not set any values into this property as changes to this object are not tracked.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public LineasContratosEntityData OriginalData
		{
			// This returns the live snapshot object, not a copy. Writing to it changes what
			// CancelChanges and the change checks compare against.
			get { return this._originalData; }
		}
		#endregion

		#region IEntity Members
		/// <summary>
		/// 	Gets the value of the <see cref="IsInternal"/> property.
		/// </summary>
		/// <value>whether object is internally used.</value>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Custom Events
		/// <summary>
		///		Event handler to handle static Validators
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Called when a bound value on a <see cref="LineasContratos"/> object is changing.
		/// </summary>
		[field: NonSerialized]
		public event LineasContratosEventHandler ColumnChanging;
		
		/// <summary>
		/// Called when a bound value on a <see cref="LineasContratos"/> object is changed.
		/// </summary>
		[field: NonSerialized]
		public event LineasContratosEventHandler ColumnChanged;

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
		
	}//End of Class
} // End of namespace
