/*
 * Contract for emitting database DDL one model object at a time: tables, keys, indexes, foreign
 * keys and fields from Tabla, Indice, Campo and LineaTabla, plus transaction and
 * database-selection steps. IDatabaseService exposes an implementation as ScriptProvider.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    public interface IDatabaseScriptProvider
  {
    /// <summary>
    /// A read-write flag on the provider; IDatabaseService.GenerateDDL takes a replaceObjects
    /// argument separately.
    /// </summary>
    bool ReplaceObjects { get; set; }

        void BeginTransaction();
        void Commit();
        void SimpleComment(string comment);
        void UseDatabase(string database);
        void DefaultScriptSettings();
        void DeleteTable(Tabla table);
        void DeleteKeys(Tabla table);
        void DeleteIndexes(Obvobex.Altrix.Model.Tabla table);
        void DeleteForeignKeys(Tabla table);
        void CreateTable(Repository repository, Tabla table);
	    void CreateKeys(Obvobex.Altrix.Model.Repository repository, Obvobex.Altrix.Model.Tabla table);
	    void CreateTableKeys(Repository repository, Tabla table);
	    void CreatePrimaryKey(Obvobex.Altrix.Model.Tabla table, Obvobex.Altrix.Model.Indice key);
        void CreateIndex(Obvobex.Altrix.Model.Tabla table, Obvobex.Altrix.Model.Indice key);
        void CreateForeignKeys(Repository repository, Tabla table);
        void CreateField(Repository repository, Tabla table, LineaTabla fieldRef);
        /// <summary>
        /// The only member that returns a value; it maps a Campo to a type string.
        /// </summary>
        string GetDataType(Campo field);
  }
}
