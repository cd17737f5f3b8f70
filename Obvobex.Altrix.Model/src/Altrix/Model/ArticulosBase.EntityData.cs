using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	An instance of this class models the data in the nivel "Articulos" architecture entity.
	///	</summary>
	public abstract partial class ArticulosBase : EntityBase, IArticulos, IEntityId< ArticulosKey >
	{
		///	<summary>
		///	This class is used for serialization purposes. It contains all the persistent properties
		///	of the <see cref="Articulos"/> as public fields.
		///	</summary>
		public partial class ArticulosEntityData : ICloneable, ICloneableEx
		{
			private Model.EntityState currentEntityState = Model.EntityState.Added;

			///<summary>
			///The id of this object for serialization purposes
			///</summary>
			public long IdSysObject = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.DescripcionArticulo"/> property.
			///	</summary>
			public System.String DescripcionArticulo = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdFamilia"/> property.
			///	</summary>
			public System.String IdFamilia = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.TipoArticulo"/> property.
			///	</summary>
			public System.Int32 TipoArticulo = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdArancelario"/> property.
			///	</summary>
			public System.String IdArancelario = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdArticulo2"/> property.
			///	</summary>
			public System.String IdArticulo2 = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.DescripcionImpresion"/> property.
			///	</summary>
			public System.String DescripcionImpresion = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.MargenVentas"/> property.
			///	</summary>
			public System.Decimal MargenVentas = 0.0M;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PrecioCoste"/> property.
			///	</summary>
			public System.Decimal PrecioCoste = 0M;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.DtoVentas"/> property.
			///	</summary>
			public System.Decimal DtoVentas = 0.0M;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PrecioVenta"/> property.
			///	</summary>
			public System.Decimal PrecioVenta = 0M;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTipoIVA"/> property.
			///	</summary>
			public System.String IdTipoIVA = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.SituacionArticulo"/> property.
			///	</summary>
			public System.Int32 SituacionArticulo = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PeriodoVida"/> property.
			///	</summary>
			public System.Nullable<System.Int32> PeriodoVida = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.StockMinimo"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> StockMinimo = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.RespuestaACaducidad"/> property.
			///	</summary>
			public System.Int32 RespuestaACaducidad = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.RespuestaARoturaStock"/> property.
			///	</summary>
			public System.Int32 RespuestaARoturaStock = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.TratamientoLote"/> property.
			///	</summary>
			public System.Boolean TratamientoLote = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Fabricado"/> property.
			///	</summary>
			public System.Boolean Fabricado = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PesoBruto"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> PesoBruto = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PesoNeto"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> PesoNeto = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Alto"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> Alto = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Ancho"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> Ancho = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Largo"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> Largo = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdDepartamento"/> property.
			///	</summary>
			public System.String IdDepartamento = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadBase"/> property.
			///	</summary>
			public System.String IdUnidadBase = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadPrecio"/> property.
			///	</summary>
			public System.String IdUnidadPrecio = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.ControlStock"/> property.
			///	</summary>
			public System.Boolean ControlStock = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.CantidadReposicion"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> CantidadReposicion = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdMoneda"/> property.
			///	</summary>
			public System.String IdMoneda = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IVAIncluido"/> property.
			///	</summary>
			public System.Boolean IVAIncluido = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.UnidadesPorBulto"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> UnidadesPorBulto = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.UnidadesPorPalet"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> UnidadesPorPalet = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.CuentaCompras"/> property.
			///	</summary>
			public System.Nullable<System.Int64> CuentaCompras = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.CuentaVentas"/> property.
			///	</summary>
			public System.Nullable<System.Int64> CuentaVentas = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSubFamilia"/> property.
			///	</summary>
			public System.String IdSubFamilia = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdFabricante"/> property.
			///	</summary>
			public System.String IdFabricante = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.ObservacionesArticulo"/> property.
			///	</summary>
			public System.String ObservacionesArticulo = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdEnvase"/> property.
			///	</summary>
			public System.String IdEnvase = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdProveedor"/> property.
			///	</summary>
			public System.String IdProveedor = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTarifa"/> property.
			///	</summary>
			public System.Nullable<System.Int64> IdTarifa = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.InspeccionCC"/> property.
			///	</summary>
			public System.Nullable<System.Boolean> InspeccionCC = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.TiempoInspeccion"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> TiempoInspeccion = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadCC"/> property.
			///	</summary>
			public System.String IdUnidadCC = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EnPalets"/> property.
			///	</summary>
			public System.Boolean EnPalets = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSysFormula"/> property.
			///	</summary>
			public System.Nullable<System.Int64> IdSysFormula = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.AplicaComision"/> property.
			///	</summary>
			public System.Boolean AplicaComision = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EsCompuesto"/> property.
			///	</summary>
			public System.Boolean EsCompuesto = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.CalculoPrecioCompuesto"/> property.
			///	</summary>
			public System.Int32 CalculoPrecioCompuesto = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.CalculoStockCompuesto"/> property.
			///	</summary>
			public System.Int32 CalculoStockCompuesto = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IncluirComponentes"/> property.
			///	</summary>
			public System.Boolean IncluirComponentes = false;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.TipoAsignacionLote"/> property.
			///	</summary>
			public System.Int32 TipoAsignacionLote = 0;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSerieLoteRecepcion"/> property.
			///	</summary>
			public System.String IdSerieLoteRecepcion = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdEnvasePalet"/> property.
			///	</summary>
			public System.String IdEnvasePalet = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdFormula"/> property.
			///	</summary>
			public System.String IdFormula = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.StockMaximo"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> StockMaximo = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSysAlmacen"/> property.
			///	</summary>
			public System.Nullable<System.Int32> IdSysAlmacen = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EAN13Venta"/> property.
			///	</summary>
			public System.String EAN13Venta = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EAN13Interno"/> property.
			///	</summary>
			public System.String EAN13Interno = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EAN14Venta"/> property.
			///	</summary>
			public System.String EAN14Venta = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.EAN14Interno"/> property.
			///	</summary>
			public System.String EAN14Interno = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PrecioMedio"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> PrecioMedio = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTipoControlCalidad"/> property.
			///	</summary>
			public System.Nullable<System.Int32> IdTipoControlCalidad = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Bloqueado"/> property.
			///	</summary>
			public System.Nullable<System.Boolean> Bloqueado = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.VersionEspecificaciones"/> property.
			///	</summary>
			public System.Nullable<System.Int32> VersionEspecificaciones = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.VersionEspecificacionesUE"/> property.
			///	</summary>
			public System.Nullable<System.Int32> VersionEspecificacionesUE = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdOrigenTorta"/> property.
			///	</summary>
			public System.String IdOrigenTorta = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadPeriodoVida"/> property.
			///	</summary>
			public System.String IdUnidadPeriodoVida = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.Caducidad"/> property.
			///	</summary>
			public System.Nullable<System.Int32> Caducidad = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadCaducidad"/> property.
			///	</summary>
			public System.String IdUnidadCaducidad = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PesoPlasticoNoReciclado"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> PesoPlasticoNoReciclado = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.PesoPlasticoTotal"/> property.
			///	</summary>
			public System.Nullable<System.Decimal> PesoPlasticoTotal = null;

			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSysAlmacenSource"/> property.
			///	</summary>
			private Almacen _idSysAlmacenSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdDepartamentoSource"/> property.
			///	</summary>
			private Departamentos _idDepartamentoSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdEnvaseSource"/> property.
			///	</summary>
			private Envase _idEnvaseSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdEnvasePaletSource"/> property.
			///	</summary>
			private Envase _idEnvasePaletSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdFamiliaSource"/> property.
			///	</summary>
			private Familias _idFamiliaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSysFormulaSource"/> property.
			///	</summary>
			private Formula _idSysFormulaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdMonedaSource"/> property.
			///	</summary>
			private Monedas _idMonedaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdOrigenTortaSource"/> property.
			///	</summary>
			private Origen _idOrigenTortaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdFabricanteSource"/> property.
			///	</summary>
			private Proveedor _idFabricanteSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdProveedorSource"/> property.
			///	</summary>
			private Proveedor _idProveedorSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSerieLoteRecepcionSource"/> property.
			///	</summary>
			private Series _idSerieLoteRecepcionSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdSubFamiliaSource"/> property.
			///	</summary>
			private Subfamilias _idSubFamiliaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTarifaSource"/> property.
			///	</summary>
			private Tarifa _idTarifaSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTipoControlCalidadSource"/> property.
			///	</summary>
			private TipoControlCalidad _idTipoControlCalidadSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdTipoIVASource"/> property.
			///	</summary>
			private TipoIVA _idTipoIVASource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadBaseSource"/> property.
			///	</summary>
			private Unidades _idUnidadBaseSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadPrecioSource"/> property.
			///	</summary>
			private Unidades _idUnidadPrecioSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadCCSource"/> property.
			///	</summary>
			private Unidades _idUnidadCCSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadCaducidadSource"/> property.
			///	</summary>
			private Unidades _idUnidadCaducidadSource = null;
			///	<summary>
			///	This field contains the data for the <see cref="Articulos.IdUnidadPeriodoVidaSource"/> property.
			///	</summary>
			private Unidades _idUnidadPeriodoVidaSource = null;

			///<summary>
			///The default constructor
			///</summary>
			public ArticulosEntityData()
			{
			}

		} //ArticulosEntityData
		#region DelegateCode

		///	<summary>
		///	Represents the method that handles the <see cref="Articulos.CancelAddNew"/> event of the <see cref="Articulos"/>.
		///	</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
