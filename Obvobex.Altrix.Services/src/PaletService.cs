/*
 * Builds, looks up, validates and deletes Palet records for transport and purchase-delivery
 * documents, on top of the base data service. Lines of a document, either entities or DataRows,
 * are read by property name. For each line whose article is flagged EnPalets, palets are either
 * reused from the database by article and lot, or generated by splitting the line's packages into
 * full palets plus a remainder. Every CreatePalet overload ends in one of two that fill a new
 * Palet, copy lot and warehouse fields from the line through a mapping list, and link it to its
 * owner either by document type and id or by table id and unique key. ValidaBultos checks palet
 * package totals against each line, and a lazily created shared instance is reached through
 * Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Clase que encapsula el acceso a datos para Palet.
	/// </summary>		
	
	[System.CLSCompliant(true)]
	public class PaletService: PaletServiceBase
	{
		#region Variables Estaticas
		/// <summary>
		/// Backing field for Instance; it is created on the first read of that property and shared
		/// by every caller afterwards, including GetProductionDate(long).
		/// </summary>
		private static PaletService instance = null;
		#endregion

		#region Constructor
		public PaletService()
		{
		}
		#endregion

		#region GetTableWithProperties

        public PivotDataTableSimple  GetTableWithProperties(string idArticulo, long? idSysEmpresa, string idLote)
        {
            return null;
        }

		#endregion

		#region Palets

		/// <summary>
		/// Both conditions go into one query handed to the base Find, so only palets matching
		/// article and lot together are returned.
		/// </summary>
		public TList<Palet> GetByIdArticuloIdLote(string idArticulo, string idLote)
		{
			PaletQuery filter = new PaletQuery();
			filter.Append(PaletColumn.IdArticulo, idArticulo);
			filter.Append(PaletColumn.IdLote, idLote);
			return Find(filter);
		}

		/// <summary>
		/// Removes the Palet rows linked to a document through TipoDocumento and IdDocumento, the
		/// two fields CreatePalet sets from IDocument.DocType and IdDocument; both values are
		/// embedded as quoted literals after EscapeSql.
		/// </summary>
		public void DeleteByDocument(string documentsType, string idDocumento)
		{
			string sql  = string.Format("DELETE Palet WHERE TipoDocumento = '{0}' AND IdDocumento = '{1}'", EscapeSql(documentsType), EscapeSql(idDocumento));
			QueryService.ExecuteNonQuery(sql);
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
		/// becomes a''b; null stays null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion
		
		#region ValidaBultos
		public bool ValidaBultos(Transporte transporte, TList<Palet> palets)
		{
			return ValidaBultos(transporte.LineaTransporteCollection, palets);
		}

		public bool ValidaBultos(AlbaranCompra albaran, TList<Palet> palets)
		{
			return ValidaBultos(albaran.LineaAlbaranCompraCollection, palets);
		}

		/// <summary>
		/// Returns false only when the lines or the palets are null; otherwise it returns true or
		/// throws. Lines whose article is not flagged EnPalets are skipped, so an empty list, or
		/// one with no such articles, gives true.
		/// </summary>
		private bool ValidaBultos(IList lista, TList<Palet> palets)
		{
			if (lista == null || palets == null)
			{
				return false;
			}

			foreach (IEntity item in lista)
			{
				string idArticulo = EntityUtil.GetPropertyValue<string>(item, "IdArticulo");
				// One scalar lookup per line reads the article's EnPalets flag.
				bool enPalets = QueryService.ExecuteScalar<bool>("Articulos", "EnPalets", idArticulo);
				if (enPalets)
				{
					int bultosReal ;
					int? idSysAlmacen;
					string idLote = EntityUtil.GetPropertyValue<string>(item, "IdLote");

					// Transport lines are matched on their destination warehouse and destination
					// lot, which overrides the IdLote read above, and a missing BultosReal counts
					// as one package.
					if (item is LineaTransporte)
					{
						bultosReal = (item as LineaTransporte).BultosReal ?? 1;
						idSysAlmacen = (item as LineaTransporte).IdSysAlmacenDestino;
						idLote = EntityUtil.GetPropertyValue<string>(item, "IdLoteDestino");
					}
					else if (item is LineaAlbaranCompra)
					{
						bultosReal = (item as LineaAlbaranCompra).Bultos;
						idSysAlmacen = (item as LineaAlbaranCompra).IdSysAlmacen;
					}
					else
					{
						// Other line types are read by property name: a missing Bultos counts as
						// one package and a missing warehouse stays null.
						bultosReal = EntityUtil.GetPropertyValue<int?>(item, "Bultos") ?? 1;
						idSysAlmacen = EntityUtil.GetPropertyValue<int?>(item, "IdSysAlmacen");
					}

					// The first mismatching line aborts the whole check with an Exception whose
					// message gives the expected count, the article and the lot.
					if (!ValidaBultos(idArticulo, idLote, idSysAlmacen, bultosReal, palets))
						throw new Exception(string.Format("El número de bultos de la recepción ({0}), no coincide con los bultos de los palets, para el artículo {1} lote {2}", bultosReal, EntityUtil.GetPropertyValue<string>(item, "IdArticulo"), idLote));
				}
			}
			return true;
		}

		/// <summary>
		/// Sums Bultos over the palets that match article, lot and warehouse exactly, with null
		/// matching null. Example: palets of 8, 8 and 4 packages for one article, lot and warehouse
		/// give true against bultosReal 20 and false against 18.
		/// </summary>
		private bool ValidaBultos(string idArticulo, string idLote, int? idSysAlmacen, int bultosReal, TList<Palet> palets)
		{
			int bultos = 0;
			foreach (Palet palet in palets)
			{
				if (idArticulo == palet.IdArticulo && idLote == palet.IdLote && idSysAlmacen == palet.IdSysAlmacen)
				{
					bultos += palet.Bultos;
				}
			}
			return bultos == bultosReal;
		}
		#endregion
		
		#region General
		/// <summary>
		/// These GetPalets overloads reuse stored palets where they exist, while CreaPalets always
		/// builds new ones.
		/// </summary>
		public TList<Palet> GetPalets(Transporte transporte)
		{
			return CreatePaletsFromList(transporte, transporte.LineaTransporteCollection, false);
		}
		public TList<Palet> GetPalets(AlbaranCompra albaran)
		{
			return CreatePaletsFromList(albaran, albaran.LineaAlbaranCompraCollection, false);
		}
		public TList<Palet> GetPalets(Transporte transporte, ICollection coleccion)
		{
			return CreatePaletsFromList(transporte, coleccion, false);
		}
		public TList<Palet> GetPalets(AlbaranCompra albaran, ICollection coleccion)
		{
			return CreatePaletsFromList(albaran, coleccion, false);
		}
		
		private TList<Palet> GetPalets(IDocument documento, IList lista)
		{
			return CreatePaletsFromList(documento, lista, false);
		}

		public TList<Palet> CreaPalets(Transporte transporte)
		{
			return CreatePaletsFromList(transporte, transporte.LineaTransporteCollection, true);
		}
		public TList<Palet> CreaPalets(AlbaranCompra albaran)
		{
			return CreatePaletsFromList(albaran, albaran.LineaAlbaranCompraCollection, true);
		}

		/// <summary>
		/// With onlyCreate false, a line whose article and lot already have palets in the database
		/// contributes those stored palets and gets no new ones. Otherwise, or when onlyCreate is
		/// true, palets are generated from the line. Lines whose article is not EnPalets contribute
		/// nothing, and the results of all lines go into one list.
		/// </summary>
		private TList<Palet> CreatePaletsFromList(IDocument documento, ICollection lista, bool onlyCreate)
		{
			TList<Palet> coleccion = new TList<Palet>();

			foreach (var entity in lista)
			{
				string idArticulo = GetObjectPropertyValue<string>(entity, "IdArticulo");
				bool enPalets = QueryService.ExecuteScalar<bool>("Articulos", "EnPalets", idArticulo);
				if (enPalets)
				{
					if (!onlyCreate)
					{
						// The destination lot is preferred when present, so a transport line looks
						// up palets by the lot it arrives in.
						string idLote = GetObjectPropertyValue<string>(entity, "IdLoteDestino") ?? GetObjectPropertyValue<string>(entity, "IdLote");
						TList<Palet> tmp = Search(string.Format("IdArticulo='{0}' AND IdLote='{1}'", EscapeSql(idArticulo), EscapeSql(idLote)), null) as TList<Palet>;
						if (tmp.Count > 0)
						{
							foreach (var p in tmp)
							{
								coleccion.Add(p);
							}
							// Skips generation so the same line is not covered by both stored and
							// new palets.
							continue;
						}
					}

					CreatePaletsFromList(documento, entity, coleccion);
				}
			}
			return coleccion;
		}

		private void CreatePaletsFromList(IDocument documento, object entity, TList<Palet> lista)
		{
			//Obtenemos la cantidad de la unidad base
			decimal unidadesdecimal = GetObjectPropertyValue<decimal>(entity, "Unidades");
			string idUnidadBase = GetObjectPropertyValue<string>(entity, "IdUnidadBase");

			string idArticulo = GetObjectPropertyValue<string>(entity, "IdArticulo");
			// Per-line package and palet sizes take priority. When they are absent, they come from
			// the article, converted from the article's base unit into the line's unit.
			decimal? unidadesPorBulto = GetObjectPropertyValue<decimal?>(entity, "UnidadesPorBulto");
			decimal? unidadesPorPalet = GetObjectPropertyValue<decimal?>(entity, "UnidadesPorPalet");
			int? bultosReal = GetObjectPropertyValue<int?>(entity, "BultosReal");
			// The package count falls back from BultosReal to Bultos, and then to one.
			bultosReal = bultosReal ?? GetObjectPropertyValue<int?>(entity, "Bultos") ?? 1;

			Articulos articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);

			unidadesPorBulto = unidadesPorBulto ?? ConversionUnidadesService.GetQuantity(articulo.UnidadesPorBulto ?? 1, articulo.IdUnidadBase, idUnidadBase);
			unidadesPorPalet = unidadesPorPalet ?? ConversionUnidadesService.GetQuantity(articulo.UnidadesPorPalet ?? 1, articulo.IdUnidadBase, idUnidadBase);
			// Both sizes are clamped to at least one, so the division below is never by zero.
			unidadesPorBulto = Math.Max(unidadesPorBulto.Value, 1);
			unidadesPorPalet = Math.Max(unidadesPorPalet.Value, 1);

			// The number of whole packages that fit on a palet, at least one. Example: 100 units
			// per palet and 12 per package give (int)8.33 = 8.
			int bultosPorPalet = Math.Max((int)(unidadesPorPalet.Value / unidadesPorBulto.Value), 1);

			// Mapping for CopyEntityValues. A plain name copies the same field; for transports,
			// "IdLoteDestino=IdLote" copies the line's destination lot and warehouse into the
			// palet's IdLote and IdSysAlmacen.
			string[] campos = new[] { "IdLote", "IdSysAlmacen" };
			if (documento is Transporte)
			{
				campos[0] = "IdLoteDestino=IdLote";
				campos[1] = "IdSysAlmacenDestino=IdSysAlmacen";
			}

			// Se crea un palet por cada set de bultos y uno con el resto
			int i, j;
			// Adds one full palet per whole multiple of bultosPorPalet, numbered i /
			// bultosPorPalet, while j counts the full palets. Example: with 20 packages and 8 per
			// palet, i takes the values 8 and 16, giving palets 1 and 2, and j ends at 2.
			for (i = bultosPorPalet, j = 0; i <= bultosReal.Value; i += bultosPorPalet, j++)
			{
				lista.Add(CreatePalet(documento, i / bultosPorPalet, idArticulo, bultosPorPalet, unidadesPorBulto.Value, entity, campos));
			}

			// Leftover packages form one extra palet, numbered one past the list's current count.
			// Continuing the example, 20 - 2*8 = 4 packages go on palet 3 when the list started
			// empty.
			if (bultosReal.Value - (j * bultosPorPalet) > 0)
			{
				lista.Add(CreatePalet(documento, lista.Count + 1, idArticulo, bultosReal.Value - (j * bultosPorPalet), unidadesPorBulto.Value, entity, campos));
			}
		}

		public Palet CreatePalet(IDocument documento, int idPalet, object entity)
		{
			string idArticulo = GetObjectPropertyValue<string>(entity, "IdArticulo");				
			return CreatePalet(documento, idPalet, idArticulo, entity);
		}

		/// <summary>
		/// Builds one full-size palet. Sizes come only from the article, converted into the line's
		/// unit (falling back to the article's unit, then "U") and clamped to at least one, and the
		/// package count is the number that fills a palet.
		/// </summary>
		public Palet CreatePalet(IDocument documento, int idPalet, string idArticulo, object entity)
		{
			Articulos articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);

			string idUnidadBase = GetObjectPropertyValue<string>(entity, "IdUnidadBase") ?? articulo.IdUnidadBase ?? "U";
			decimal unitsperpacking = ConversionUnidadesService.GetQuantity(articulo.UnidadesPorBulto ?? 1, articulo.IdUnidadBase ?? "U", idUnidadBase);
			decimal unitsperpalet = ConversionUnidadesService.GetQuantity(articulo.UnidadesPorPalet ?? 1, articulo.IdUnidadBase ?? "U", idUnidadBase);
			unitsperpacking = Math.Max(unitsperpacking, 1);
			unitsperpalet = Math.Max(unitsperpalet, 1);

			int itemsperpalet = Math.Max((int)(unitsperpalet / unitsperpacking), 1);

			string[] campos = new[] { "IdLote", "IdSysAlmacen" };
			if (documento is Transporte)
			{
				campos[0] = "IdLoteDestino=IdLote";
				campos[1] = "IdSysAlmacenDestino=IdSysAlmacen";
			}
			return CreatePalet(documento, idPalet, idArticulo, itemsperpalet, unitsperpacking, entity, campos);
		}

		/// <summary>
		/// Marks the palet Existe with EstadoPalet 0 and copies the mapped line fields. When a
		/// document is given, it also records the DocType and IdDocument; a null entity or document
		/// leaves those fields unset.
		/// </summary>
		public Palet CreatePalet(IDocument documento, int idPalet, string idArticulo, int bultos, decimal unitxbulto, object entity, string[] campos)
		{
			Palet palet = AppService.Create<Palet>();
			palet.IdPalet = idPalet.ToString();
			palet.IdArticulo = idArticulo;
			palet.Bultos = bultos;
			palet.UnidadesPorBulto = unitxbulto;
			palet.Existe = true;
			palet.EstadoPalet = 0;

			if (entity != null)
			{
				CopyEntityValues(entity, palet, campos);
			}

			if (documento != null)
			{
				palet.TipoDocumento = documento.DocType;
				palet.IdDocumento = documento.IdDocument;
			}


			return palet;
		}

		/// <summary>
		/// Uses the same sizing as the IDocument overload, but takes a string palet id and any
		/// IEntity as owner, which is linked by table and key in the overload below.
		/// </summary>
		public Palet CreatePalet(IEntity documento, string idPalet, string idArticulo, object entity, string[] campos)
		{
			Articulos articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);

			string idUnidadBase = GetObjectPropertyValue<string>(entity, "IdUnidadBase") ?? articulo.IdUnidadBase ?? "U";
			decimal unitsperpacking = ConversionUnidadesService.GetQuantity(articulo.UnidadesPorBulto ?? 1, articulo.IdUnidadBase ?? "U", idUnidadBase);
			decimal unitsperpalet = ConversionUnidadesService.GetQuantity(articulo.UnidadesPorPalet ?? 1, articulo.IdUnidadBase ?? "U", idUnidadBase);
			unitsperpacking = Math.Max(unitsperpacking, 1);
			unitsperpalet = Math.Max(unitsperpalet, 1);

			int itemsperpalet = Math.Max((int)(unitsperpalet / unitsperpacking), 1);
			return CreatePalet(documento, idPalet, idArticulo, itemsperpalet, unitsperpacking, entity, campos);
		}

		public Palet CreatePalet(IEntity documento, string idPalet, string idArticulo, int bultos, decimal unitxbulto, object entity, string[] campos)
		{
			Palet palet = AppService.Create<Palet>();
			palet.IdPalet = idPalet;
			palet.IdArticulo = idArticulo;
			palet.Bultos = bultos;
			palet.UnidadesPorBulto = unitxbulto;
			palet.Existe = true;
			palet.EstadoPalet = 0;
			
			if (entity != null)
			{
				CopyEntityValues(entity, palet, campos);
			}

			if (documento != null)
			{
				// IdTabla is the repository id of the owner's table. IdUnico is the owner's single
				// primary-key value or, for a composite key, its EntityTrackingKey.
				palet.IdTabla = AltrixApp.Context.Repository.Tables [documento.TableName].IdTabla;
				string[] primary = AltrixApp.Context.Repository.Tables[documento.TableName].GetPrimaryKeyFieldsList();

				if (primary.Length == 1)
				{
					palet.IdUnico = EntityUtil.GetPropertyValue<string>(documento, primary[0]);
				}
				else
				{
					palet.IdUnico = documento.EntityTrackingKey;
				}

				// Owners that also expose a document type and id get the same TipoDocumento and
				// IdDocumento link that the IDocument overload sets.
				if (documento is IDocumentId)
				{
					palet.TipoDocumento = (documento as IDocumentId).DocType;
					palet.IdDocumento = (documento as IDocumentId).IdDocument;
				}
			}

			return palet;
		}
		
		/// <summary>
		/// Looks up palets by the table and unique-key link written by the IEntity CreatePalet
		/// overload.
		/// </summary>
		public TList<Palet> GetByIdTablaIdUnico(int idTabla, string idUnico)
		{
			return Search(string.Format("IdTabla={0} AND IdUnico='{1}'", idTabla, EscapeSql(idUnico)), null) as TList<Palet>;
		}

		/// <summary>
		/// Finds palets linked to the lines of one purchase delivery. IdTabla must equal the fixed
		/// value shown, and IdUnico must be one of the IdLineaAlbaran values returned by the
		/// subquery.
		/// </summary>
		public TList<Palet> GetByIdSysAlbaranCompra(long idSysAlbaranCompra)
		{
			PaletQuery filtro = new PaletQuery();
			filtro.AppendEquals(PaletColumn.IdTabla, "86");
			filtro.AppendInQuery(PaletColumn.IdUnico, string.Format("SELECT IdLineaAlbaran FROM LineaAlbaranCompra WHERE IdSysAlbaran={0}", idSysAlbaranCompra));
			return Find(filtro);
		}

		private T GetObjectPropertyValue<T>(object item, string propertyName)
		{
			T value = (T)GetNullablePropertyValue<T>(item, propertyName);
			return value;
		}

		/// <summary>
		/// For a DataRow, a missing column gives null. A DBNull value gives null for a nullable T
		/// and default(T) otherwise. A present value is cast straight to T, so the stored type must
		/// match T. Any other object is read through EntityUtil.
		/// </summary>
		private object GetNullablePropertyValue<T>(object item, string propertyName)
		{
			if (item is DataRow)
			{
				if (!(item as DataRow).Table.Columns.Contains(propertyName))
				{
					return null;
				}
				if ((item as DataRow)[propertyName] != DBNull.Value)
				{
					return (T)(item as DataRow)[propertyName];
				}
				if (typeof(T).IsGenericType && typeof(T).GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
				{
					return null;
				}
				return default(T);
			}

			return EntityUtil.GetPropertyValue<T>(item, propertyName, true);
		}

		/// <summary>
		/// Each mapping entry is "source=destination", or a single name used for both; the left
		/// side is read from the source and the right side is set on dest. For a DataRow, a missing
		/// or DBNull source column sets the destination to null. Plain objects are copied property
		/// by property, and entities or ICustomTypeDescriptor sources go to
		/// EntityUtil.CopyEntityValues.
		/// </summary>
		private void CopyEntityValues(object source, object dest, params string[] mapping)
		{
			if (source is DataRow)
			{
				DataRow sourceRow = source as DataRow;
				string campoPalet;
				string campoEntidad;
				int pos;

				foreach (string map in mapping)
				{
					pos = map.IndexOf('=');
					if (pos >= 0)
					{
						campoPalet = map.Substring(0, pos).Trim();
						campoEntidad = map.Substring(pos + 1).Trim();
					}
					else
					{
						campoPalet = map.Trim();
						campoEntidad = campoPalet;
					}

					// Se comprueba que el campo exista y no esté a null
					if (sourceRow.Table.Columns.Contains(campoPalet) && sourceRow[campoPalet] != DBNull.Value)
					{
						EntityUtil.SetPropertyValue(dest, campoEntidad, sourceRow[campoPalet]);
					}
					else
					{
						EntityUtil.SetPropertyValue(dest, campoEntidad, null);
					}
				}

				return;
			}

			if (!(source is IEntity) && !(source is ICustomTypeDescriptor))
			{
				string campoPalet;
				string campoEntidad;
				int pos;

				foreach (string map in mapping)
				{
					pos = map.IndexOf('=');
					if (pos >= 0)
					{
						campoPalet = map.Substring(0, pos).Trim();
						campoEntidad = map.Substring(pos + 1).Trim();
					}
					else
					{
						campoPalet = map.Trim();
						campoEntidad = campoPalet;
					}

					EntityUtil.SetPropertyValue(dest, campoEntidad, EntityUtil.GetPropertyValue(source, campoPalet));
				}
				return;
			}

			EntityUtil.CopyEntityValues(source, dest, mapping);
		}
		#endregion

		#region Get Production Date

	    /// <summary>
	    /// Returns null when no palet has that id; otherwise it applies the rule in the overload
	    /// below.
	    /// </summary>
	    public DateTime? GetProductionDate(long idSysPalet)
	    {
            Palet palet = Instance.GetByIdSysPalet(idSysPalet);
	        if (palet == null)
	            return null;
            return GetProductionDate(palet);
	    }

		/// <summary>
		/// Returns the palet's FechaAlta as soon as any of its PaletLineaOF links has a
		/// LineaParteOF with that id and TipoArticuloParte=1. A palet with no such link gives null.
		/// </summary>
		public DateTime? GetProductionDate(Palet palet)
		{
			//Si el palet tiene partes de producción la fecha es la del palet
			TList<PaletLineaOF> lista = PaletLineaOFService.Instance.GetByIdSysPalet(palet.IdSysPalet);
			TList<LineaParteOF> listaParte = null;
			foreach (PaletLineaOF paletOf in lista)
			{
				listaParte = LineaParteOFService.Instance.Find(String.Format("IdLineaParteOF={0} AND TipoArticuloParte=1", paletOf.IdLineaParteOF));
				if (listaParte != null && listaParte.Count > 0)
				{
					return palet.FechaAlta;
				}
			}
			return null;
		}

		#endregion

		#region Propiedades publicas
		///<summary>
		/// Retorna una Instancia de PaletService
		///</summary>
		public static PaletService Instance
		{
			// Creates the instance on first access and returns that same instance on every later
			// access.
			get
			{
				if (instance == null)
					instance = new PaletService();
				return instance;
			}
		}
		#endregion
	}
}
