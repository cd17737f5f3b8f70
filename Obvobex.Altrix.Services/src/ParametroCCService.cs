/*
 * Loads parameter definitions with their type metadata into DataSets whose tables are renamed and
 * linked by relations, so callers can walk from a parameter to its type, the type's members and
 * each member's declaring type. The tree-for-stats variant reshapes a DataSet produced by the base
 * class the same way. A scalar lookup returns one parameter's type id, and a lazily created shared
 * instance is exposed.
 */
using System;
using System.Data;
using Obvobex.Altrix.Services.Utilities;


namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class ParametroCCService
        : ParametroCCServiceBase
    {
        private static ParametroCCService instance;

        public ParametroCCService()
        {

        }
 
        public DataSet GetParametersTree()
        {
            string sql = "SELECT * "
            + "FROM ParametroCC "
            + "ORDER BY Parametro; "
            + "SELECT * FROM AxType WHERE IdSysInternal = 0; "
            + "SELECT * FROM AxTypeMember"; 
            // The three statements return three result tables in order, which the index-based
            // renaming below depends on.
            DataSet ds = QueryService.ExecuteQuery(sql);
            // Turned off so the constraints that the relations create are not checked against the
            // loaded rows.
            ds.EnforceConstraints = false;
            ds.Tables[0].TableName = "Parameters";
            ds.Tables[1].TableName = "Types";
            ds.Tables[2].TableName = "Members";


            ds.Relations.AddRange(new DataRelation[]{
            new DataRelation("Parametros",
            ds.Tables["Parameters"].Columns["IdSysAxType"],
            ds.Tables["Types"].Columns["IdSysAxType"]),
            new DataRelation("Miembros",
            ds.Tables["Types"].Columns["IdSysAxType"],
            ds.Tables["Members"].Columns["IdSysAxType"]),
            new DataRelation("Tipos",
            ds.Tables["Members"].Columns["IdSysAxDeclaringType"],
            ds.Tables["Types"].Columns["IdSysAxType"])});
                             
            return ds;
        }

        public DataSet GetParametersTreeForStats()
        {
            return GetParametersTreeForStats(null);
        }

        public override DataSet GetParametersTreeForStats(string idParametroCC)
        {
            // The base result must hold at least two tables, parameters first and members second,
            // or the renaming fails.
            DataSet ds = base.GetParametersTreeForStats(idParametroCC);
            ds.EnforceConstraints = false;
            ds.Tables[0].TableName = "Parameters";
            ds.Tables[1].TableName = "Members";
                             

            ds.Relations.AddRange(new DataRelation[]{
            new DataRelation("Parametros",
            ds.Tables["Parameters"].Columns["IdSysAxType"],
            ds.Tables["Members"].Columns["IdSysAxType"])});

            return ds;
        }

        public int? GetIdSysAxType(string parameterName)
        {
            // Doubles single quotes so the name stays one SQL literal, e.g. a'b becomes a''b; a
            // null name formats as an empty literal.
            string safeName = parameterName == null ? null : parameterName.Replace("'", "''");
            string sql = string.Format("SELECT IdSysAxType FROM ParametroCC WHERE Parametro = '{0}'", safeName);
            return QueryService.ExecuteScalar<int?>(sql);
        }

        public static ParametroCCService Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new ParametroCCService();
                }
                return instance;
            }
        }
    }
}
