using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    /// <summary>
    /// Servicio de base de datos
    /// </summary>
    public interface IDatabaseService
    {
        /// <summary>
        /// Retorna el proveedor del script de la base de datos.
        /// </summary>
        IDatabaseScriptProvider ScriptProvider { get; }

        /// <summary>
        /// Generates the DDL script for every table known to the repository.
        /// </summary>
        string GenerateDDL(bool replaceObjects);

        string GenerateDDL(IList<Tabla> objects, bool replaceObjects);

        /// <summary>
        /// Creates the objects directly on an open connection instead of returning a script.
        /// </summary>
        void CreateObjects(DbConnection connection, IList<Tabla> objects, bool replaceObjects);
    }
}
