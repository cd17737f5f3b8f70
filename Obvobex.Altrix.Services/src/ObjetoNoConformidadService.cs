/*
 * Builds a filtered query over ObjetoNoConformidad rows for a given table and document and runs it
 * through the inherited Find. The filter combines the requested table and document with related
 * tables: the TipoActivo and ancestor Activo rows of an OrganizacionActivo, or the Familia and
 * SubFamilia of an Articulo. A shared singleton is exposed through Instance.
 */
namespace Obvobex.Altrix.Services
{
	using System;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Services.Utilities;

	/// <summary>
	///  This class is used to filter and query data 
	///  in the 'ObjetoNoConformidad'.
	/// </summary>
	[CLSCompliant(true)]
	public class ObjetoNoConformidadService : ObjetoNoConformidadServiceBase
	{
        private static ObjetoNoConformidadService instance;

		public ObjetoNoConformidadService()
		{
		}

		/// <summary>
		/// Passing null means the result is not restricted to any IdNoConformidad.
		/// </summary>
		public TList<ObjetoNoConformidad> GetByIdTablaIdDocumento(int idTabla, string idDocument)
		{
			return GetByIdTablaIdDocumentoIdNoConformidad(idTabla, idDocument, null);
		}

		public TList<ObjetoNoConformidad> GetByIdTablaIdDocumentoIdNoConformidad(int idTabla, string idDocument, int? idNoConformidad)
		{
			TList<ObjetoNoConformidad> datosCollection = null;
			ObjetoNoConformidadQuery filtroBusqueda = new ObjetoNoConformidadQuery();

            // When given, this condition is appended before the group below, so the group opens
            // with AND to join it.
            if (idNoConformidad.HasValue)
                filtroBusqueda.AppendEquals(ObjetoNoConformidadColumn.IdNoConformidad, idNoConformidad.ToString());

            filtroBusqueda.BeginGroup(idNoConformidad.HasValue ? SqlUtil.AND : string.Empty);

			// The first condition inside the outer group needs no junction, so an empty string is
			// passed.
			filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, idTabla.ToString());
			
			switch (idTabla)
			{
				case (int)TablasDetectoras.Articulo:
				case (int)TablasDetectoras.Activo:
                case (int)TablasDetectoras.OrganizacionActivo:
                    // A row with a null IdDocumento applies to every document of its table, so it
                    // matches alongside the exact document.
                    filtroBusqueda.BeginGroup();
                    filtroBusqueda.AppendIsNull(string.Empty, ObjetoNoConformidadColumn.IdDocumento);
                    filtroBusqueda.AppendEquals(SqlUtil.OR, ObjetoNoConformidadColumn.IdDocumento, idDocument);
                    filtroBusqueda.EndGroup();

                    if (idTabla == (int)TablasDetectoras.OrganizacionActivo)
                    {
                        // A null scalar means the OrganizacionActivo has no type, and the
                        // TipoActivo alternative is skipped.
                        Int32? idTipoActivo = QueryService.ExecuteScalar<Int32?>("OrganizacionActivo", "IdTipoActivo", idDocument);
                        if (idTipoActivo.HasValue)
                        {
                            filtroBusqueda.BeginGroup(SqlUtil.OR);
                            filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, ((int)TablasDetectoras.TipoActivo).ToString());
                            filtroBusqueda.AppendEquals(ObjetoNoConformidadColumn.IdDocumento, idTipoActivo.ToString());
                            filtroBusqueda.EndGroup();
                        }

                        Int32? idActivo = QueryService.ExecuteScalar<Int32?>("OrganizacionActivo", "IdActivo", idDocument);
                        if (idActivo.HasValue)
                        {
                            filtroBusqueda.BeginGroup(SqlUtil.OR);
                            filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, ((int)TablasDetectoras.Activo).ToString());
                            // The subquery reuses the parameter already holding idDocument, whose
                            // name shifts from @Param1 to @Param2 when the IdNoConformidad
                            // condition was appended first; changing the order of appends above
                            // would break this reference.
                            string documentoParamName = "@Param" + (idNoConformidad.HasValue ? "2" : "1");
                            // Matches each Activo whose nodepath is a prefix of the node's own
                            // asset nodepath, so non-conformities on that asset and on any of its
                            // ancestors are included.
                            string query = "select idactivo\r\n\t\t                    from activo\r\n\t\t                            where ( \r\n\t\t\t                            select activo.nodepath \r\n\t\t\t                            from organizacionactivo\r\n\t\t\t                            inner join activo on organizacionactivo.idactivo = activo.idactivo\r\n\t\t\t                            where idnode = " + documentoParamName + " ) like nodepath + '%'";
                            filtroBusqueda.AppendInQuery(ObjetoNoConformidadColumn.IdDocumento, query);
                            filtroBusqueda.EndGroup();
                        }
                    }
                    break;
			}

			#region Artículo
			// The switch already added the Articulo rows for this document; this block adds the
			// rows inherited from its family and subfamily.
			if (idTabla == (int)TablasDetectoras.Articulo)
			{
				if (!string.IsNullOrEmpty(idDocument))
				{
                    // The family and subfamily subqueries use the same idDocument parameter, named
                    // by the same rule as for OrganizacionActivo.
                    string queryParamName = "@Param" + (idNoConformidad.HasValue ? "2" : "1");
                    filtroBusqueda.BeginGroup(SqlUtil.OR);
					filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, ((int)TablasDetectoras.Familia_Articulo).ToString());
					filtroBusqueda.AppendInQuery(ObjetoNoConformidadColumn.IdDocumento, "SELECT IdFamilia FROM Articulos WHERE IdArticulo = " + queryParamName);
					filtroBusqueda.EndGroup();

                    filtroBusqueda.BeginGroup(SqlUtil.OR);
					filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, ((int)TablasDetectoras.SubFamiliaArticulos).ToString());
					filtroBusqueda.AppendInQuery(ObjetoNoConformidadColumn.IdDocumento, "SELECT IdSubFamilia FROM Articulos WHERE IdArticulo = " + queryParamName);
					filtroBusqueda.EndGroup();
				}

                // Articulo rows with no document are added here even when idDocument is empty and
                // the family lookups are skipped.
                filtroBusqueda.BeginGroup(SqlUtil.OR);
				filtroBusqueda.AppendEquals(string.Empty, ObjetoNoConformidadColumn.IdTabla, ((int)TablasDetectoras.Articulo).ToString());
				filtroBusqueda.AppendIsNull(ObjetoNoConformidadColumn.IdDocumento);
				filtroBusqueda.EndGroup();
			}
			#endregion

			// Closes the group opened before the IdTabla condition, so each OR alternative stays
			// inside it.
			filtroBusqueda.EndGroup();

			datosCollection = this.Find(filtroBusqueda);

			return datosCollection;
		}

        /// <summary>
        /// Created on first access and reused afterwards; new hides the Instance inherited from the
        /// base class.
        /// </summary>
        public static new ObjetoNoConformidadService Instance
        {
            get
            {
                if (instance == null)
                    instance = new ObjetoNoConformidadService();

                return instance;
            }
        }
	}
}
