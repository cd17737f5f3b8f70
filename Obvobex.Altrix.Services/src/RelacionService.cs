namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Services.Utilities;

    using ISyncService = Obvobex.Altrix.Core.Services.ISyncService;

    /// <summary>								
	/// RelacionService 
	/// </summary>	
    [CLSCompliant(true)]
    public class RelacionService : RelacionServiceBase
	{
        #region private properties
        private static RelacionService instance = null;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RelacionService"/> class.
        /// </summary>
		public RelacionService()
		{
		}

        #region override methods

        /// <summary>
        /// Deletes a row in the data source using an instance of the <see cref="Relacion"/> class.
        /// </summary>
        /// <remarks>  
        ///     The properties marked as primary key or unique identifier are stored in an instance of the
        ///     <see cref="RelacionKey"/> class. The original values of the unique identifiers is stored  
        ///     in the EntityBackup property.
        /// </remarks>
        /// <param name="entity">A <see cref="Relacion" /> instance.</param>
        public override bool Delete(Relacion entity)
        {
            // The lines are deleted before the relation itself, inside one AxTransaction. If
            // base.Delete throws, Complete is never reached and the line deletions are not kept.
            // The result of base.Delete is not looked at, so this method returns true whenever no
            // exception escapes.
            using(AxTransaction t = new AxTransaction())
            {
                //delete lineas
                new LineaRelacionService().DeleteByIdRelacion(entity.IdRelacion);
                base.Delete(entity);
                t.Complete();
            }
            return true;
        }

        /// <summary>
        ///     Deletes an entity collection.
        /// </summary>
        public override TList<Relacion> Delete(TList<Relacion> entityCollection)
        {
            var lineaService = new LineaRelacionService();
            // All relations in the collection share one transaction. A failure on any item before
            // Complete leaves the whole batch, including its line deletions, uncompleted.
            using(AxTransaction t = new AxTransaction())
            {
                // Each relation's lines are deleted just before the relation itself, which is the
                // same order as the single-entity Delete above.
                foreach(Relacion entity in entityCollection)
                {
                    lineaService.DeleteByIdRelacion(entity.IdRelacion);
                    base.Delete(entity);
                }
                t.Complete();
            }
            return entityCollection;
        }
        #endregion

        #region Multitenant methods

        /// <summary>
        /// Habilita o deshabilita la restriccion FOREIGN KEY
        /// </summary>
        /// <param name="name"></param>
        /// <param name="enable"></param>
        public bool EnableCheckConstraint(string name, bool enable)
        {
            // The relation is looked up by its Nombre in the repository of the current context. If
            // no relation has that name, the overload below receives null and returns false
            // without running any SQL.
            var relacion = AltrixContext.Current.Repository.All.Relaciones.Find("Nombre", name);
            return EnableCheckConstraint(relacion, enable);            
        }
        /// <summary>
        /// Habilita o deshabilita la restriccion FOREIGN KEY
        /// </summary>
        /// <param name="relacion"></param>
        /// <param name="enable"></param>
        public bool EnableCheckConstraint(Relacion relacion, bool enable)
        {
            // Without a relation there is no table or key name to put in the statement, so the
            // method returns false and sends nothing to the database.
            if (relacion == null)
                return false;

            // Brackets around both names keep a table or key name with spaces or other special
            // characters as one identifier, after EscapeIdentifier has doubled any closing bracket
            // inside it. The first name is the table the relation points from, so the constraint
            // is looked up on that table. CHECK switches the key check back on and NOCHECK
            // switches it off.
            var sql = String.Format(@"ALTER TABLE [{0}] {1} CONSTRAINT [{2}]", EscapeIdentifier(relacion.IdTablaSource.Tabla), 
                (enable ? "CHECK" : "NOCHECK"),
                EscapeIdentifier(relacion.Nombre));                    

            // The statement runs through the shared query service, outside any AxTransaction
            // opened here. True only means that ExecuteNonQuery did not throw.
            Utilities.QueryService.ExecuteNonQuery(sql);
            return true;
        }

        /// <summary>
        /// Comprueba si el Foreign Key existe en la BD.
        /// </summary>
        /// <param name="relacion"></param>
        public bool CheckIfExistsInDatabase(Relacion relacion)
        {
            // A null relation reads as "not in the database" without a query.
            if (relacion == null)
                return false;

            // Both names are placed inside single-quoted literals, so EscapeLiteral doubles any
            // quote first. The join on constraint_name ties the referential constraint to the
            // table that owns it. A key with the right name on a different table is therefore not
            // counted.
            var sql = String.Format(@"SELECT count(*) FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS ref
                INNER JOIN INFORMATION_SCHEMA.TABLE_CONSTRAINTS fk ON ref.constraint_name = fk.constraint_name
                WHERE fk.table_name = '{0}' AND ref.constraint_name = '{1}'", EscapeLiteral(relacion.IdTablaSource.Tabla), EscapeLiteral(relacion.Nombre));
            int ret = Utilities.QueryService.ExecuteScalar<int>(sql);

            // Any count above zero means the key exists. A count above one can only come from
            // equal constraint names in more than one schema, and it still gives true.
            return ret > 0;
        }

        private static string EscapeIdentifier(string value)
        {
            // Doubling each closing bracket is the rule for writing a literal bracket inside a
            // bracketed SQL Server name. For example, a]b becomes a]]b and is read back as a]b.
            // Null passes through as null, and String.Format then writes it as an empty name.
            return value == null ? null : value.Replace("]", "]]");
        }

        private static string EscapeLiteral(string value)
        {
            // Doubling each single quote is the rule for writing a quote inside a SQL string
            // literal. For example, O'Neil becomes O''Neil. Null passes through and is formatted
            // as an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static RelacionService Instance 
        {  
            get 
            {
                // The instance is created on first use, and every later call gets that same
                // object.
                if(instance == null)
                    instance = new RelacionService();

                return instance;
            }
        }
        #endregion
        } // end class
} // end namespace
