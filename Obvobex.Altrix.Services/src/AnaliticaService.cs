/*
 * Manages quality analyses (Analitica) together with their parameter lines (LineaAnalitica) and
 * the quality samples (MuestraCalidad) they point to. It covers soft-deleting and purging
 * analyses, creating them from templates or from wizard data, and recording measured results. It
 * also runs report queries: a pivoted data-entry grid, comment and blocked-line lists,
 * per-parameter averages and per-parameter history. Most reads build SQL text and run it through
 * QueryService, and writes that touch several tables run inside one AxTransaction. Dish numbers
 * (Recipiente) are numbered per calendar day by ObtieneRecipiente, and CreaAnaliticas carries the
 * numbering forward in memory while it builds unsaved analyses.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.FormMappers;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the 'Service' class for the 'Analitica' table.
    /// Contains all data access operations. (stored procedures and ad hoc querys).
    /// </summary>
    [System.CLSCompliant( true )]
    public class AnaliticaService : AnaliticaServiceBase
    {
        #region Variables

        /// <summary>
        /// Backing field for the lazily created singleton returned by Instance.
        /// </summary>
        static AnaliticaService instance;

		#endregion

        #region API
        /// <summary>
        /// Soft-deletes one analysis by setting IdSysDeleted to 1, so the data-entry and report
        /// queries below stop showing it. Rows are only removed later by RemoveAllMarkedForDelete.
        /// </summary>
        public void MarkForDelete( long idAnalitica )
        {
            // The id is a long, so the concatenated text is always numeric.
            QueryService.ExecuteNonQuery( "UPDATE Analitica SET IdSysDeleted = 1 WHERE IdAnalitica = " + idAnalitica );

            // Generación de Auditoría
            AuditTableService.Instance.Audit( "_Analitica_AfterUpdate_", "Analitica", idAnalitica.ToString(), "IdSysDeleted: 0 -> 1" );
        }

        /// <summary>
        /// Reverses MarkForDelete by setting IdSysDeleted back to 0 and auditing the change as 1
        /// -&gt; 0.
        /// </summary>
        public void UnMarkForDelete( long idAnalitica )
        {
            QueryService.ExecuteNonQuery( "UPDATE Analitica SET IdSysDeleted = 0 WHERE IdAnalitica = " + idAnalitica );

            // Generación de Auditoría
            AuditTableService.Instance.Audit( "_Analitica_AfterUpdate_", "Analitica", idAnalitica.ToString(), "IdSysDeleted: 1 -> 0" );
        }

        /// <summary>
        /// Physically removes every analysis flagged with IdSysDeleted = 1, together with its lines
        /// and any sample that no unflagged analysis still uses.
        /// </summary>
        public void RemoveAllMarkedForDelete()
        {
            // The constraint is switched off because MuestraCalidad rows are deleted while
            // Analitica rows that still reference them exist. It is switched back on only after
            // the transaction completes.
            RelacionService.Instance.EnableCheckConstraint( "FK_Analitica_MuestraCalidad", false );

            using( AxTransaction scope = new AxTransaction() )
            {
                // Samples go first while the flagged Analitica rows still exist to identify them.
                // A sample shared with an analysis whose flag is 0 is kept.
                QueryService.ExecuteNonQuery( @"DELETE FROM MuestraCalidad 
                    WHERE IdMuestraCC IN ( SELECT IdMuestraCC FROM Analitica WHERE IdSysDeleted = 1 ) AND
                        IdMuestraCC NOT IN ( SELECT IdMuestraCC FROM Analitica WHERE IdSysDeleted = 0 )" );
                // Lines are removed before their parent Analitica rows.
                QueryService.ExecuteNonQuery( "DELETE FROM LineaAnalitica WHERE IdAnalitica IN ( SELECT IdAnalitica FROM Analitica WHERE IdSysDeleted = 1 )" );
                QueryService.ExecuteNonQuery( "DELETE FROM Analitica WHERE IdSysDeleted = 1" );

                scope.Complete();
            }

            RelacionService.Instance.EnableCheckConstraint( "FK_Analitica_MuestraCalidad", true );
        }

        /// <summary>
        /// Deletes one analysis and its lines in a single transaction. When borrarMuestra is true,
        /// it also deletes the sample if no other analysis refers to it.
        /// </summary>
        public void Delete( long idAnalitica, bool borrarMuestra )
        {
            using( AxTransaction scope = new AxTransaction() )
            {
                Analitica analitica = GetByIdAnalitica( idAnalitica );
                // The sample id is read before the analysis row is deleted, because it is needed
                // afterwards.
                long? idMuestraCC = analitica.IdMuestraCC;

                TList<LineaAnalitica> lines = LineaAnaliticaService.Instance.GetByIdAnalitica( idAnalitica );
                LineaAnaliticaService.Instance.Delete( lines );
                Delete( analitica );

                // The reference count is taken after Delete(analitica), inside the same
                // transaction, so the analysis just removed is not counted.
                if( borrarMuestra && idMuestraCC != null && GetByIdMuestraCC( idMuestraCC ).Count == 0 )
                {
                    MuestraCalidadService.Instance.Delete( idMuestraCC.Value );
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Builds an IN list from the ids, e.g. { 5, 7 } gives "Analitica.IdAnalitica IN ( 5, 7 )",
        /// and returns the non-deleted data-entry grid for them.
        /// </summary>
        public PivotDataTableSimple GetDataEntryByIdAnalitica( params long[] analiticas )
        {
            StringBuilder filter = new StringBuilder( "Analitica.IdAnalitica IN ( " );
            for( int i = 0; i < analiticas.Length; i++ )
            {
                if( i > 0 )
                {
                    filter.Append( ", " );
                }
                filter.Append( analiticas[i] );
            }
            filter.Append( " )" );

            return GetDataEntry( filter.ToString(), false );
        }

        /// <summary>
        /// Joins the given criteria with AND, e.g. article A1 and state 2 give
        /// "MuestraCalidad.IdArticulo = 'A1' AND Analitica.IdEstadoAnalitica = 2". With no criteria
        /// the filter is empty, and GetDataEntry then filters only on the deleted flag.
        /// </summary>
        public PivotDataTableSimple GetDataEntryByArticuloLote( string idArticulo, string idLote, int? idEstadoAnalitica )
        {
            StringBuilder filter = new StringBuilder();
            if( !string.IsNullOrEmpty( idArticulo ) )
            {
                filter.AppendFormat( "MuestraCalidad.IdArticulo = '{0}'", EscapeSql( idArticulo ) );
            }

            if( !string.IsNullOrEmpty( idLote ) )
            {
                if( filter.Length > 0 )
                    filter.Append( " AND " );

                filter.AppendFormat( "MuestraCalidad.IdLote = '{0}'", EscapeSql( idLote ) );
            }

            if( idEstadoAnalitica != null )
            {
                if( filter.Length > 0 )
                    filter.Append( " AND " );

                filter.AppendFormat( "Analitica.IdEstadoAnalitica = {0}", idEstadoAnalitica );
            }            
            return GetDataEntry( filter.ToString(), false );
        }

        /// <summary>
        /// Returns one row per analysis line, pivoted through PivotDataTableSimple. Only rows whose
        /// IdSysDeleted matches viewDeleted are included.
        /// </summary>
        public PivotDataTableSimple GetDataEntry( string filter, bool viewDeleted )
        {
            // The left joins keep analyses that have no sample or no lines. The ORDER BY groups
            // every line of one analysis together.
            string columnFilter = @"
select Analitica.FechaAnalitica, muestracalidad.IdMuestraCC, muestracalidad.IdArticulo, Ar.DescripcionArticulo, muestracalidad.Idlote, muestracalidad.Nombre, 
muestracalidad.IdProyecto, Analitica.Recipiente, Analitica.IdEstadoAnalitica, p.Parametro, la.ValorPropiedad, AxType.InternalTypeName, Analitica.IdAnalitica, 
MuestraCalidad.IdNode,
CASE WHEN OA.NODETAG IS NULL OR OA.NODETAG = '' then oa.Path ELSE oa.NodeTag END Nodo
from analitica
left join muestracalidad on muestracalidad.idmuestracc = Analitica.idmuestracc
left join lineaanalitica la on Analitica.idanalitica = la.idanalitica
left join parametrocc p on p.idparametrocc = la.idparametrocc
left join AxType on AxType.IdSysAxType = p.IdSysAxType
left join OrganizacionActivo oa ON oa.IdNode = MuestraCalidad.IdNode
left join Articulos Ar on ar.idarticulo = muestracalidad.idarticulo
order by Analitica.IdAnalitica, Analitica.FechaAnalitica, muestracalidad.IdArticulo, muestracalidad.Idlote, Analitica.recipiente, p.parametro
";
            string fixedFilter = viewDeleted ? "Analitica.IdSysDeleted = 1" : "Analitica.IdSysDeleted = 0";
            // The caller's filter is wrapped in parentheses so an OR inside it cannot bypass the
            // deleted-flag condition.
            filter = string.IsNullOrEmpty( filter ) ? fixedFilter : "(" + filter + ") AND " + fixedFilter;

            DataSet data;

            // The timeout lives on the shared provider of the current ConnectionScope, so the old
            // value is saved here and restored in finally. Otherwise later commands would keep the
            // 120 setting.
            int defaultCommandTimeout = ConnectionScope.Current.DataProvider.DefaultCommandTimeout;
            try
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = 120;
                data = QueryService.ExecuteQuery( columnFilter, filter );
            }
            catch
            {
                throw;
            }
            finally
            {
                ConnectionScope.Current.DataProvider.DefaultCommandTimeout = defaultCommandTimeout;
            }

            AxTypeService service = new AxTypeService();            
            // The key column names listed here must match the column names selected above. The
            // same AxTypeService instance is passed in both of the last two argument positions.
            PivotDataTableSimple transformed = new PivotDataTableSimple(
                data,
                "Parametro", new string[] { "IdAnalitica", "FechaAnalitica", "IdMuestraCC", "IdArticulo", "DescripcionArticulo", "IdLote", "Nombre", "IdProyecto", "Recipiente", "IdEstadoAnalitica", "IdNode", "Nodo" },
                "ValorPropiedad",
                "InternalTypeName",
                service,
                service );

            return transformed;
        }

        /// <summary>
        /// Lists, for non-deleted analyses, each line that has an observation. The inner joins drop
        /// analyses that have no lines.
        /// </summary>
        public DataTable GetComments( string filter )
        {
            string columnFilter = @"
select Analitica.IdAnalitica, p.Parametro, la.Observaciones
from analitica
left join muestracalidad on muestracalidad.idmuestracc = Analitica.idmuestracc
inner join lineaanalitica la on Analitica.idanalitica = la.idanalitica
inner join parametrocc p on p.idparametrocc = la.idparametrocc
where la.Observaciones is not null and analitica.idsysdeleted = 0
";            
            DataSet data;
            data = QueryService.ExecuteQuery( columnFilter, filter );
            return data.Tables[0];
        }

        /// <summary>
        /// Same shape as GetComments, but returns the lines flagged Bloqueado = 1 instead.
        /// </summary>
        public DataTable GetBlocked( string filter )
        {
            string columnFilter = @"
select Analitica.IdAnalitica, p.Parametro
from analitica
left join muestracalidad on muestracalidad.idmuestracc = Analitica.idmuestracc
inner join lineaanalitica la on Analitica.idanalitica = la.idanalitica
inner join parametrocc p on p.idparametrocc = la.idparametrocc
where la.Bloqueado = 1 and analitica.idsysdeleted = 0
";
            DataSet data;
            data = QueryService.ExecuteQuery( columnFilter, filter );
            return data.Tables[0];
        }

        /// <summary>
        /// Union of GetComments and GetBlocked in one query, with both Observaciones and Bloqueado
        /// returned for each line.
        /// </summary>
        public DataTable GetCommentsAndBlocked( string filter )
        {
            string columnFilter = @"
select Analitica.IdAnalitica, p.Parametro, la.Observaciones, la.Bloqueado
from analitica
left join muestracalidad on muestracalidad.idmuestracc = Analitica.idmuestracc
inner join lineaanalitica la on Analitica.idanalitica = la.idanalitica
inner join parametrocc p on p.idparametrocc = la.idparametrocc
where (la.Observaciones is not null or la.Bloqueado = 1) and analitica.idsysdeleted = 0
";
            DataSet data;
            data = QueryService.ExecuteQuery( columnFilter, filter );
            return data.Tables[0];
        }

        /// <summary>
        /// Builds samples and analyses from the wizard data in memory and saves them all in one
        /// transaction. It returns the number of analyses created, or 0 without touching the
        /// database when none qualify.
        /// </summary>
        public int CreaAnaliticas( CreateAnalyticsWizardData data )
        {
            TList<MuestraCalidad> samples = new TList<MuestraCalidad>();
            TList<Analitica> analiticas = new TList<Analitica>();
            // Holds the next dish number once one analysis has received a dish. Nothing is saved
            // until the end, so ObtieneRecipiente would keep returning the same number; this keeps
            // numbers consecutive within the call.
            int? lastRecipiente = null;

            foreach( CreateAnalyticsWizardData.Articulo articulo in data.Articulos )
            {
                // Frecuencia must be nonzero, because the modulo throws DivideByZeroException
                // otherwise. For example, Elementos 10 and Frecuencia 3 give last 1 and muestras
                // 4.
                int last = ( articulo.Elementos % articulo.Frecuencia );
                int muestras = (int) Math.Ceiling( articulo.Elementos / (double) articulo.Frecuencia );
                Tabla tb = AltrixContext.Current.Repository.Tables.ItemById( articulo.IdTabla );

                if( last == 1 )
                {
                    // A single leftover element is folded into the previous group instead of
                    // getting its own sample, so the example drops to 3 groups.
                    muestras--;
                }

                MuestraCalidad muestra = null; 
                if( data.IdMuestraCC != null )
                    muestra = MuestraCalidadService.Instance.GetByIdMuestraCC( data.IdMuestraCC.Value );

                // An existing sample is reused for every group only when the given IdMuestraCC is
                // found. Otherwise each group i gets a fresh sample, shared by all selected
                // templates of that group.
                bool saveNewSample = ( data.IdMuestraCC == null || ( data.IdMuestraCC != null && muestra == null ) );
                for( int i = 1; i <= muestras; i++ )
                {
                    if( saveNewSample )
                        muestra = null;

                    foreach( CreateAnalyticsWizardData.Plantilla plantilla in articulo.Plantillas )
                    {
                        if( plantilla.Seleccionar )
                        {
                            // An empty or null ListaMuestras means the template applies to every
                            // group. Otherwise it applies only to the group numbers listed.
                            if( plantilla.ListaMuestras == null || plantilla.ListaMuestras.Count == 0 || plantilla.ListaMuestras.Contains( i ) )
                            {
                                if( muestra == null )
                                {
                                    muestra = AppService.Create<MuestraCalidad>();
                                    muestra.Nombre = articulo.Nombre;
                                    if( data.GenerarNombre )
                                    {
                                        // With Elementos 10 and Frecuencia 4, the groups are named
                                        // (1-4), (5-8) and (9-10), because Math.Min caps the last
                                        // group at Elementos.
                                        if( last != 1 || i != muestras )
                                        {
                                            muestra.Nombre = string.Format( "({0}-{1})", ( i - 1 ) * articulo.Frecuencia + 1, Math.Min( i * articulo.Frecuencia, articulo.Elementos ) );
                                        }
                                        else
                                        {
                                            // This is the folded last group: with Elementos 10 and
                                            // Frecuencia 3, group 3 is named (7-10) instead of
                                            // (7-9).
                                            muestra.Nombre = string.Format( "({0}-{1})", ( i - 1 ) * articulo.Frecuencia + 1, i * articulo.Frecuencia + 1 );
                                        }
                                    }
                                    muestra.IdArticulo = articulo.IdArticulo;
                                    muestra.IdLote = articulo.IdLote;
                                    muestra.IdTabla = articulo.IdTabla;
                                    muestra.TipoDocumento = articulo.TipoDocumento;
                                    muestra.IdDocumento = articulo.IdDocumento;

                                    // Only newly built samples are queued for saving. An existing
                                    // sample loaded by id is never added to this list.
                                    samples.Add( muestra );
                                }

                                // FechaAnalitica must have a value, since .Value throws on null.
                                Analitica analitica = CreaAnalitica( plantilla, data.FechaAnalitica.Value, muestra.IdMuestraCC, lastRecipiente );
                                analiticas.Add( analitica );

                                if( analitica.Recipiente != null )
                                    lastRecipiente = analitica.Recipiente + 1;
                            }
                        }
                    }
                }
            }

            if( analiticas.Count > 0 )
            {
                using( AxTransaction scope = new AxTransaction() )
                {
                    // Samples are saved before the analyses that point to them, and the analyses
                    // are deep-saved together with their LineaAnalitica children.
                    MuestraCalidadService.Instance.Save( samples );
                    DeepSave( analiticas, DeepSaveType.IncludeChildren, typeof( TList<LineaAnalitica> ) );

                    scope.Complete();
                }
            }

            return analiticas.Count;
        }

        /// <summary>
        /// Loads the template by id and builds an unsaved analysis from it.
        /// </summary>
        public Analitica CreaAnalitica( int idPlantilla )
        {
            return CreaAnalitica( PlantillaAnaliticaService.Instance.GetByIdPlantillaAnalitica( idPlantilla ) );
        }

        /// <summary>
        /// Builds an unsaved analysis whose lines copy each template line's parameter, default
        /// value and base unit.
        /// </summary>
        public Analitica CreaAnalitica( PlantillaAnalitica plantilla )
        {
            // Loads the template's lines first; without this the loop below would have no lines to
            // copy.
            PlantillaAnaliticaService.Instance.DeepLoad( plantilla, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, typeof( TList<LineaPlantillaAnalitica> ) );
            Analitica analitica = AppService.Create<Analitica>();
            analitica.RequiereSiembra = plantilla.RequiereSiembra;
            if( plantilla.RequiereSiembra )
            {
                // A dish number is only assigned when the template requires seeding
                // (RequiereSiembra).
                analitica.Recipiente = ObtieneRecipiente( analitica.FechaAnalitica );
            }
            foreach( LineaPlantillaAnalitica lineaPl in plantilla.LineaPlantillaAnaliticaCollection )
            {
                LineaAnalitica lineaAnalitica = AppService.Create<LineaAnalitica>();
                lineaAnalitica.IdParametroCC = lineaPl.IdParametroCC;
                lineaAnalitica.ValorPropiedad = lineaPl.ValorPropiedad;
                lineaAnalitica.IdUnidadBase = lineaPl.IdUnidadBase;
                lineaAnalitica.IdAnalitica = analitica.IdAnalitica;
                analitica.LineaAnaliticaCollection.Add( lineaAnalitica );
            }
            return analitica;
        }

        /// <summary>
        /// Builds an unsaved analysis for one wizard template. Only parameter ids are copied, with
        /// no default values.
        /// </summary>
        public Analitica CreaAnalitica( CreateAnalyticsWizardData.Plantilla plantillaWizard, DateTime fecha, long? idMuestraCC, int? recipiente )
        {
            // Reads the RequiereSiembra flag of the template row directly by id.
            bool requiereSiembra = QueryService.ExecuteScalar<bool>( "PlantillaAnalitica", "RequiereSiembra", plantillaWizard.IdPlantillaAnalitica );

            Analitica analitica = AppService.Create<Analitica>();
            analitica.IdMuestraCC = idMuestraCC;
            analitica.FechaAnalitica = fecha;
            analitica.RequiereSiembra = requiereSiembra;
            if( requiereSiembra )
            {
                // A dish number carried in from the caller takes precedence. The database is only
                // asked for one when none is given.
                analitica.Recipiente = ( recipiente.HasValue ? recipiente.Value : ObtieneRecipiente( analitica.FechaAnalitica ) );
            }
            foreach( CreateAnalyticsWizardData.Parametro param in plantillaWizard.Parametros )
            {
                LineaAnalitica lineaAnalitica = AppService.Create<LineaAnalitica>();
                lineaAnalitica.IdParametroCC = param.IdParametroCC;
                lineaAnalitica.IdAnalitica = analitica.IdAnalitica;
                analitica.LineaAnaliticaCollection.Add( lineaAnalitica );
            }

            return analitica;
        }

        /// <summary>
        /// Returns the next dish number for the calendar day of fecha: the highest stored
        /// Recipiente that day plus 1, or 1 when the day has none. For example, dishes 1 to 4
        /// already used give 5.
        /// </summary>
        public int ObtieneRecipiente( DateTime fecha )
        {
            // Style 112 renders the date as yyyymmdd, so the time of day is ignored when
            // comparing.
            string queryForNextDish = string.Format(
                "select coalesce(max(recipiente), 0) + 1 from analitica where convert( char(8), fechaanalitica , 112) = '{0:yyyyMMdd}'",
                fecha );

            return QueryService.ExecuteScalar<int>( queryForNextDish );
        }

        /// <summary>
        /// Writes measured values, keyed by dish number, into the matching parameter line of the
        /// analyses of one day. It throws a descriptive exception as soon as the parameter, an
        /// analysis, a dish or a line is missing.
        /// </summary>
        public void UpdateParametersResults( ParameterDataEntryData info )
        {
            if( string.IsNullOrEmpty( info.IdParametroCC ) )
                throw new Exception( "Falta informar el parámetro!" );

            string filterString = string.Format( "convert( char(8), FechaAnalitica, 112) = '{0:yyyyMMdd}'", info.FechaAnalitica );
            // Selects every analysis whose date falls on the same calendar day, whatever its time.
            TList<Analitica> analiticas = Instance.Search( filterString, null ) as TList<Analitica>;

            if( analiticas.Count == 0 )
                throw new Exception( string.Format( "No existe ninguna analítica en fecha {0:dd/MM/yyyy}", info.FechaAnalitica ) );

            foreach( ParameterDataEntryData.Medicion medicion in info.Mediciones )
            {
                // Finds the analysis by dish number; the first match is used.
                Analitica analitica = analiticas.Find( AnaliticaColumn.Recipiente, medicion.Recipiente );
                if( analitica == null )
                    throw new Exception( string.Format( "No existe el recipiente {0}!\nModifíquelo o elimínelo para poder grabar los datos.", medicion.Recipiente ) );

                // Lines are loaded only when the collection is not already loaded, so lines
                // already in memory are reused.
                if( !analitica.LineaAnaliticaCollection.IsLoaded )
                    analitica.LineaAnaliticaCollection = LineaAnaliticaService.Instance.GetByIdAnalitica( analitica.IdAnalitica );

                LineaAnalitica linea = analitica.LineaAnaliticaCollection.Find( "IdParametroCC", info.IdParametroCC );
                if( linea == null )
                    throw new Exception( string.Format( "No existe el parámetro {0} del recipiente {1}!\nAñádelo para poder grabar los datos.", info.Parametro, medicion.Recipiente ) );

                // Each line is stamped with the current time and user, and saved on its own. Lines
                // saved before a later exception remain saved.
                linea.FechaMedicion = DateTime.Now;
                linea.IdUsuario = AltrixContext.Current.IdUsuario;
                linea.ValorPropiedad = AxTypeService.SaveValue( medicion.Valor );

                LineaAnaliticaService.Instance.Save( linea );
            }
        }

        /// <summary>
        /// Adds a line for each parameter id not already stored on the analysis. Only stored lines
        /// are checked, so an id repeated within parameters produces two new lines.
        /// </summary>
        public void AddParameters( long idAnalitica, params string[] parameters )
        {
            TList<LineaAnalitica> param = LineaAnaliticaService.Instance.GetByIdAnalitica( idAnalitica );
            TList<LineaAnalitica> add = new TList<LineaAnalitica>();
            foreach( string item in parameters )
            {
                if( param.Find( "IdParametroCC", item ) == null )
                {
                    LineaAnalitica line = AppService.Create<LineaAnalitica>();
                    line.IdAnalitica = idAnalitica;
                    line.IdParametroCC = item;

                    add.Add( line );
                }
            }

            if( add.Count > 0 )
            {
                LineaAnaliticaService.Instance.Save( add );
            }
        }

        /// <summary>
        /// Adds the parameters of every selected template to an existing analysis. A null data
        /// argument does nothing.
        /// </summary>
        public void AddParameters( long idAnalitica, CreateAnalyticsWizardData.Articulo data )
        {
            if( data == null )
                return;

            foreach( CreateAnalyticsWizardData.Plantilla plantilla in data.Plantillas )
            {
                if( plantilla.Seleccionar )
                {
                    List<string> parametrosNuevos = new List<string>();
                    foreach( CreateAnalyticsWizardData.Parametro param in plantilla.Parametros )
                    {
                        parametrosNuevos.Add( param.IdParametroCC );
                    }
                    // Called once per template, and each call reloads the stored lines. A
                    // parameter shared by two templates is therefore added only once.
                    AddParameters( idAnalitica, parametrosNuevos.ToArray() );
                }
            }
        }
        
        /// <summary>
        /// Deletes the line for one parameter of one analysis directly in the database.
        /// </summary>
        public void RemoveParameter( long idAnalitica, string idParametroCC )
        {
            string commandText = string.Format( "DELETE FROM LineaAnalitica WHERE IdAnalitica = {0} AND IdParametroCC = '{1}'", idAnalitica, EscapeSql( idParametroCC ) );
            QueryService.ExecuteNonQuery( commandText );
        }

        /// <summary>
        /// Takes a comma-separated id list and returns the distinct parameters used by those
        /// analyses, ordered by name. A null or empty input returns null instead of a DataSet.
        /// </summary>
        public DataSet GetParameters( string analiticas )
        {
            if( string.IsNullOrEmpty( analiticas ) )
                return null;

            // Empty entries are dropped, so "3, 8,,12" becomes the list "3, 8, 12".
            string[] ids = analiticas.Split( new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
            StringBuilder idList = new StringBuilder();
            for( int i = 0; i < ids.Length; i++ )
            {
                if( i > 0 )
                {
                    idList.Append( ", " );
                }
                // long.Parse throws FormatException on any non-numeric entry, so only numbers
                // reach the SQL text.
                idList.Append( long.Parse( ids[i].Trim() ) );
            }

            string commandText = string.Format(
                @"SELECT DISTINCT LineaAnalitica.IdParametroCC, Parametro FROM LineaAnalitica 
                INNER JOIN ParametroCC ON ParametroCC.IdParametroCC = LineaAnalitica.IdParametroCC
                WHERE IdAnalitica IN ( {0} )
                ORDER BY Parametro", idList.ToString() );

            return QueryService.ExecuteQuery( commandText );
        }

        /// <summary>
        /// Finds analyses whose sample has the given article and lot, through an IN subquery on
        /// IdMuestraCC.
        /// </summary>
        public TList<Analitica> GetByIdArticuloIdLote( string idArticulo, string idLote )
        {
            AnaliticaQuery filter = new AnaliticaQuery();
            string subquery = string.Format( "SELECT IdMuestraCC FROM MuestraCalidad WHERE IdArticulo = '{0}' AND IdLote = '{1}'", EscapeSql( idArticulo ), EscapeSql( idLote ) );
            filter.AppendInQuery( AnaliticaColumn.IdMuestraCC, subquery );

            return Find( filter );
        }

        /// <summary>
        /// Same as the overload below, with no restriction on parameters.
        /// </summary>
        public DataTable GetMedian( string idArticulo, string idLote, int? idEstadoAnalitica )
        {
            return GetMedian( idArticulo, idLote, idEstadoAnalitica, null );
        }

        /// <summary>
        /// Returns one row per parameter with its average (Valor, and Media as text), the count of
        /// values, the numeric minimum and maximum, and ParametroWord. Only values of parameters
        /// that allow averages (AdmiteMedias), from non-deleted analyses, are used; parametros,
        /// when given, further limits the result to those parameter names.
        /// </summary>
        public DataTable GetMedian( string idArticulo, string idLote, int? idEstadoAnalitica, TList<ParametroCC> parametros )
        {
            string  queryFilter = 
@"select p.Parametro, la.ValorPropiedad, AxType.InternalTypeName, p.FormatoTextoMedia, p.ParametroWord
from analitica
left join muestracalidad on muestracalidad.idmuestracc = Analitica.idmuestracc
left join lineaanalitica la on Analitica.idanalitica = la.idanalitica
left join parametrocc p on p.idparametrocc = la.idparametrocc
left join AxType on AxType.IdSysAxType = p.IdSysAxType
where ValorPropiedad IS NOT NULL AND p.AdmiteMedias = 1 AND analitica.IdSysDeleted = 0 ";
            if( !string.IsNullOrEmpty( idArticulo ) )
            {
                queryFilter += string.Format( " AND MuestraCalidad.IdArticulo = '{0}'", EscapeSql( idArticulo ) );
            }

            if( !string.IsNullOrEmpty( idLote ) )
            {
                queryFilter += string.Format( " AND MuestraCalidad.IdLote = '{0}'", EscapeSql( idLote ) );
            }

            if( idEstadoAnalitica != null )
            {
                queryFilter += string.Format( " AND Analitica.IdEstadoAnalitica = {0}", idEstadoAnalitica );
            }

            IFormatProvider provider = new AxTypeFormatProvider();
            DataTable tab = QueryService.ExecuteQuery( queryFilter ).Tables[0];
            DataTable parameters = new DataTable();
            parameters.Columns.Add( "Parametro", typeof( string ) );
            parameters.Columns.Add( "Media", typeof( string ) );
            parameters.Columns.Add( "Valor", typeof( object ) );
            parameters.Columns.Add( "Formato", typeof( object ) );
            parameters.Columns.Add( "Cuenta", typeof( int ) );
            parameters.Columns.Add( "Mínimo", typeof( decimal ) );
            parameters.Columns.Add( "Máximo", typeof( decimal ) );
            parameters.Columns.Add( "ParametroWord", typeof( string ) );
            // Parametro is the primary key so Rows.Find can pick up the accumulator row for a
            // parameter.
            parameters.PrimaryKey = new DataColumn[] { parameters.Columns["Parametro"] };

            foreach( DataRow rowLine in tab.Rows )
            {
                if( parametros == null || parametros.Find( "Parametro", rowLine["Parametro"].ToString() ) != null )
                {
                    DataRow rowParams = parameters.Rows.Find( rowLine["Parametro"] );
                    Type type = AxTypeService.Instance.GetType( rowLine["InternalTypeName"].ToString() );
                    object value = AxTypeService.LoadValue( type, rowLine["ValorPropiedad"].ToString() );
                    AxBaseType analytic = (value as AxBaseType);
                    // A FormatoTextoMedia of N2 gives the format string "{0:N2}". A null or empty
                    // value gives the plain "{0}".
                    String format = (rowLine["FormatoTextoMedia"] != DBNull.Value && !string.IsNullOrEmpty(rowLine["FormatoTextoMedia"].ToString())) ? "{0:" + rowLine["FormatoTextoMedia"].ToString() + "}" : "{0}";
                    String strValue = String.Format( provider, format, value );
                    decimal? dblValue = null;
                    if( analytic != null )
                    {
                        decimal auxDecimal = 0;
                        // An AxBaseType value counts as numeric only if its formatted text parses
                        // as a decimal. Otherwise dblValue stays null and the value is not used
                        // for the minimum or maximum.
                        if( Decimal.TryParse( strValue, out auxDecimal ) )
                        {
                            dblValue = auxDecimal;
                        }
                    }
                    else
                    {
                        // Values that are not AxBaseType are converted to decimal directly.
                        dblValue = Convert.ToDecimal( value );
                    }
                    if( rowParams == null )
                    {
                        rowParams = parameters.NewRow();
                        rowParams["Parametro"] = rowLine["Parametro"];
                        rowParams["ParametroWord"] = rowLine["ParametroWord"];
                        // The first value for a parameter seeds the sum, count, format and, when
                        // numeric, the minimum and maximum.
                        rowParams["Valor"] = (dblValue != null ? dblValue.Value : value);
                        rowParams["Formato"] = format;
                        rowParams["Cuenta"] = 1;
                        if( dblValue != null )
                        {
                            rowParams["Mínimo"] = dblValue;
                            rowParams["Máximo"] = dblValue;
                        }
                        parameters.Rows.Add( rowParams );
                    }
                    else
                    {
                        if( dblValue != null || analytic == null )
                        {
                            // Numeric values add to the running decimal sum.
                            rowParams["Valor"] = (( dblValue != null ? dblValue.Value : 0 ) + Convert.ToDecimal( rowParams["Valor"] ));

                        }
                        else
                        {
                            // Non-numeric AxBaseType values are summed with the AxBaseType
                            // addition operator.
                            rowParams["Valor"] = ( analytic + (AxBaseType) rowParams["Valor"] );
                        }
                        if( dblValue != null )
                        {
                            decimal min = Convert.ToDecimal( rowParams["Mínimo"] );
                            decimal max = Convert.ToDecimal( rowParams["Máximo"] );
                            if( dblValue < min )
                                rowParams["Mínimo"] = dblValue;
                            if( dblValue > max )
                                rowParams["Máximo"] = dblValue;
                        }
                        rowParams["Cuenta"] = (int) rowParams["Cuenta"] + 1;
                    }
                }
            }
            foreach( DataRow row in parameters.Rows )
            {
                object valueMedian = row["Valor"];
                AxBaseType valueAB = (valueMedian as AxBaseType);
                if( valueAB == null )
                {
                    // Sum divided by count, rounded to one decimal and parsed back to decimal when
                    // possible. For example, 2.0, 3.0 and 4.5 give 9.5 / 3 = 3.1666..., shown as
                    // "3.2" and stored as 3.2.
                    row["Valor"] = String.Format( "{0:N1}", Convert.ToDecimal( valueMedian ) / ((decimal)(int)row["Cuenta"]) );
                    decimal temp;
                    if( Decimal.TryParse( row["Valor"].ToString(), out temp ) )
                    {
                        row["Valor"] = Decimal.Parse( row["Valor"].ToString() );
                    }
                    row["Media"] = row["Valor"];
                }
                else
                {
                    // AxBaseType sums are divided by the count as a long, and Media is formatted
                    // with the parameter's own format string.
                    row["Valor"] = valueAB / ((long)(int) row["Cuenta"]);
                    row["Media"] = String.Format( provider, row["Formato"].ToString(), row["Valor"] );
                }
                if( row["Parametro"].ToString() == "Aerobios" )
                {
                    // For the parameter named Aerobios, the average is rounded to the nearest
                    // hundred, with ties going to the even hundred: 1234 becomes 1200 and 1350
                    // becomes 1400.
                    row["Valor"] = ( Math.Round( Convert.ToDecimal( row["Valor"] ) / 100 ) * 100 );
                }
            }
            return parameters;
        }

        /// <summary>
        /// Returns the AnalyticsStats() rows for one parameter, optionally limited to a date range
        /// and an extra filtro, ordered by FechaMedicion. It adds a typed Valor column and a
        /// row-number Id column.
        /// </summary>
        public DataTable GetParameterData( string idParametroCC, DateTime? desde, DateTime? hasta, string filtro )
        {
            SqlStringBuilder dateFilter = new SqlStringBuilder( true );
            dateFilter.AppendEquals( "IdParametroCC", idParametroCC );
            if( desde.HasValue )
                dateFilter.AppendGreaterThanOrEqual( "FechaMedicion", desde.Value.ToString( "yyyyMMdd 00:00:00" ) );
            if( hasta.HasValue )
                dateFilter.AppendLessThanOrEqual( "FechaMedicion", hasta.Value.ToString( "yyyyMMdd 23:59:59" ) );

            string query = string.Format(
@"SELECT * from AnalyticsStats()
                where {0}
                order by FechaMedicion", dateFilter );

            // The parameter's AxType decides the .NET type that every ValorPropiedad string is
            // loaded into.
            int iType = QueryService.ExecuteScalar<int>( "ParametroCC", "IdSysAxType", idParametroCC );
            Type type = AxTypeService.GetNetType( iType );
            long i = 0;
            DataTable temp = QueryService.ExecuteQuery( query, filtro ).Tables[0];

            temp.Columns.Add( "Id", typeof( long ) );
            temp.Columns.Add( "Valor", typeof( object ) );
            foreach( DataRow row in temp.Rows )
            {
                row["Valor"] = AxTypeService.LoadValue( type, row["ValorPropiedad"].ToString() );
                // Id numbers the rows from 0 in fetch order and serves as the table's primary key.
                row["Id"] = i++;
            }
            temp.PrimaryKey = new DataColumn[] { temp.Columns["Id"] };

            return temp;
        }

        private static string EscapeSql( string value )
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal, e.g. ab'c
            // becomes ab''c. A null value stays null.
            return value == null ? null : value.Replace( "'", "''" );
        }
        
        #endregion

        #region Singleton Implementation

		/// <summary>
		/// Gets a singleton instance of type <see cref="AnaliticaService"/>.
		/// </summary>
        public static AnaliticaService Instance 
        {
            get 
            { 
                // The instance is created on the first access and shared afterwards.
                if( instance == null )
                    instance = new AnaliticaService();
                
                return instance;
            }                
        }

        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static AnaliticaService()
        {
        }

        #endregion Singleton Implementation
    }
}
