using System;
using System.Reflection;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Business Service Facade class for <see cref="Articulos"/> (the half its callers use beside
	/// <see cref="ArticulosServiceBase"/>): code/internal id lookups, document line data and reception lots.
	/// </summary>
	[CLSCompliant(true)]
	public class ArticulosService : ArticulosServiceBase
	{
		private static ArticulosService instance;

		public ArticulosService()
		{
		}

		public static ArticulosService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ArticulosService();
				}
				return instance;
			}
		}

		/// <summary>
		/// Código del artículo de un identificador interno (IdSysObject).
		/// </summary>
		public string GetIdArticulo(long idSysArticulo)
		{
			Articulos articulo = GetByIdSysObject(idSysArticulo);
			return articulo == null ? null : articulo.IdArticulo;
		}

		/// <summary>
		/// Identificador interno (IdSysObject) de un código de artículo.
		/// </summary>
		public long GetIdSysArticulo(string idArticulo)
		{
			return GetByIdArticulo(idArticulo).IdSysObject;
		}

		/// <summary>
		/// Unidad base de un artículo.
		/// </summary>
		public string GetIdUnidadBase(string idArticulo)
		{
			Articulos articulo = GetByIdArticulo(idArticulo);
			return articulo == null ? null : articulo.IdUnidadBase;
		}

		/// <summary>
		/// Unidades por bulto (peso del saco) de un artículo.
		/// </summary>
		public decimal? GetUnidadesPorBulto(long idSysArticulo)
		{
			Articulos articulo = GetByIdSysObject(idSysArticulo);
			return articulo == null ? null : articulo.UnidadesPorBulto;
		}

		/// <summary>
		/// Pone en la línea de documento los datos del artículo para el tercero (cliente "CL" o
		/// proveedor "PR") indicado: su artículo de empresa y la descripción.
		/// </summary>
		public void SetDocumentLineData(EntityBase linea, string idArticulo, string idEmpresa, string claseEmpresa)
		{
			Empresas empresa = string.IsNullOrEmpty(idEmpresa) ? null : EmpresasService.Instance.GetByClaseEmpresaIdEmpresa(claseEmpresa, idEmpresa);
			SetDocumentLineData(linea, idArticulo, idEmpresa, empresa == null ? 0 : empresa.IdSysEmpresa, empresa == null ? null : empresa.IdIdioma);
		}

		/// <summary>
		/// Pone en la línea de documento los datos del artículo para la empresa <paramref name="idSysEmpresa"/>:
		/// su artículo de empresa (IdSysArticuloEmpresa) y la descripción (la de la empresa o, si no
		/// tiene, la del artículo).
		/// </summary>
		public void SetDocumentLineData(EntityBase linea, string idArticulo, string idEmpresa, long idSysEmpresa, string idIdioma)
		{
			Articulos articulo = GetByIdArticulo(idArticulo);
			if (articulo == null) return;

			string descripcion = articulo.DescripcionArticulo;
			ArticuloEmpresa articuloEmpresa = idSysEmpresa == 0 ? null : ArticuloEmpresaService.Instance.GetByIdArticuloIdSysEmpresa(idArticulo, idSysEmpresa);
			if (articuloEmpresa != null)
			{
				SetLineValue(linea, "IdSysArticuloEmpresa", articuloEmpresa.IdSysArticuloEmpresa);
				if (!string.IsNullOrEmpty(articuloEmpresa.DescripcionArticulo))
					descripcion = articuloEmpresa.DescripcionArticulo;
			}
			SetLineValue(linea, "DescripcionArticulo", descripcion);
		}

		private static void SetLineValue(EntityBase linea, string propertyName, object value)
		{
			PropertyInfo property = linea.GetType().GetProperty(propertyName);
			if (property != null && property.CanWrite)
				property.SetValue(linea, value, null);
		}

		/// <summary>
		/// Lote de recepción de un artículo: el siguiente valor de su serie de lotes de recepción si
		/// la tiene; si no, <paramref name="idSerieLote"/>.
		/// </summary>
		public string GetLoteRecepcion(Articulos articulo, string idSerieLote, bool nuevo)
		{
			if (nuevo && articulo != null && !string.IsNullOrEmpty(articulo.IdSerieLoteRecepcion))
				return SeriesService.Instance.GetNextValue(articulo.IdSerieLoteRecepcion);
			return idSerieLote;
		}

		/// <summary>
		/// Lote con el que se recibe el artículo: el indicado o, si el artículo lleva lote y no se
		/// indica ninguno, uno nuevo de recepción.
		/// </summary>
		public string ValidaLoteRecepcion(Articulos articulo, string idLote)
		{
			if (articulo != null && articulo.TratamientoLote && string.IsNullOrEmpty(idLote))
				return GetLoteRecepcion(articulo, idLote, true);
			return idLote;
		}
	}
}
