using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Interfaz base que deben implementar todos los servicios que se comunican directamente
    /// con la capa de presentación.
    /// </summary>
    public interface IEntityServiceModel
    {
        /// <summary>
        /// Obtener todas las instancias de un objeto model
        /// </summary>
        /// <returns>Colección de instancias de objetos model</returns>
        IList Get();

        /// <summary>
        /// Devolver una instancia nueva de un objeto model
        /// </summary>
        /// <returns>Nueva instancia del objeto model</returns>
        object Add();

        /// <summary>
        /// Guardar una entidad dada en BBDD
        /// </summary>
        /// <param name="entity">Instancia de objeto model que implemente la interfaz IEntity</param>
        void SaveEntity(object entity);

        /// <summary>
        /// Borrar una entidad dada de BBDD
        /// </summary>
        /// <param name="entity">Instancia de objeto model que implemente la interfaz IEntity</param>
        /// <returns>true si se ha eliminado correctamente</returns>
        bool DeleteEntity(object entity);

        /// <summary>
        /// Cancelar los cambios realizados sobre una entidad, refrescando su estado desde BBDD
        /// </summary>
        /// <param name="entity"></param>
        void Cancel(object entity);

        /// <summary>
        /// Obtener una instancia model a partir de su clave primaria en BBDD
        /// </summary>
        /// <param name="key">Identificador único de BBDD</param>
        /// <returns>Instancia de model buscada o null si no se ha encontrado</returns>
        object GetByPrimaryKey(object key);

        /// <summary>
        /// Obtener instancias de model a partir de una condición
        /// </summary>
        /// <param name="whereClause">Condición para comparar en el WHERE de la select</param>
        /// <param name="orderBy">Cláusula ORDER BY para ordenar los resultados</param>
        /// <returns>Colección de instancias de objetos model</returns>
        IList Search(string whereClause, string orderBy);

        /// <summary>
        /// Obtener el tipo de la entidad que gestiona el servicio
        /// </summary>
        Type GetEntityType();
    }
}
