/*
 * Extends the generated service for analytic templates with a lazily created shared instance, a
 * delete that removes a template's lines before the template itself, and a copy routine.
 * CopiaPlantilla makes sure the source template's lines and article links are loaded. It then
 * builds a new template whose name is prefixed with "Copia de" and whose four listed values are
 * copied from the source. Each line and article link is cloned onto the new template, and one deep
 * save stores the template with both child collections.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services 
{
	/// <summary>
	/// An component type implementation of the 'PlantillaAnalitica' table.
	/// </summary>
	[CLSCompliant(true)]
	public class PlantillaAnaliticaService : PlantillaAnaliticaServiceBase
	{		
        #region Singleton
        /// <summary>
        /// Backing field for Instance, filled on first read and then returned on every later call.
        /// </summary>
        private static PlantillaAnaliticaService instance;
        /// <summary>
        /// Shared instance of the service.
        /// </summary>
        public static PlantillaAnaliticaService Instance
        {
            get {
                if( null == instance )
                {
                    instance = new PlantillaAnaliticaService();
                }
                return instance;
            }
        }
	    #endregion

        /// <summary>
        /// Creates the service.
        /// </summary>
        public PlantillaAnaliticaService()
		{
		}

        #region Custom Operations

        /// <summary>
        /// Elimina una plantilla junto con sus líneas
        /// </summary>
        /// <param name="entity">Plantilla a eliminar</param>
        /// <returns></returns>
        public override bool Delete(PlantillaAnalitica entity)
        {
            bool resultado = true;
            // The lines are deleted first, inside the AxTransaction scope, so no line still points
            // at the template when base.Delete removes it.
            using (new AxTransaction())
            {
                TList<LineaPlantillaAnalitica> lineas = LineaPlantillaAnaliticaService.Instance.GetByIdPlantillaAnalitica(entity.IdPlantillaAnalitica);
                LineaPlantillaAnaliticaService.Instance.Delete(lineas);
                resultado = base.Delete(entity);
            }
            // Only the base delete's outcome is returned; the result of deleting the lines is not
            // reflected here.
            return resultado;
        }

        /// <summary>
        /// Copia una instancia de plantilla
        /// </summary>
        /// <param name="plantilla">Instancia de plantilla original</param>
        /// <returns></returns>
        public PlantillaAnalitica CopiaPlantilla(PlantillaAnalitica plantilla)
        {
            // A null template gives null back, with no loading or saving.
            if (plantilla == null)
                return null;

            // Each child collection is loaded only when it is not already loaded, so both loops
            // below see its rows.
            if (!plantilla.LineaPlantillaAnaliticaCollection.IsLoaded)
                DeepLoad(plantilla, false, DeepLoadType.IncludeChildren, typeof(TList<LineaPlantillaAnalitica>));

            if (!plantilla.PlantillaAnaliticaArticuloCollection.IsLoaded)
                DeepLoad(plantilla, false, DeepLoadType.IncludeChildren, typeof(TList<PlantillaAnaliticaArticulo>));

            PlantillaAnalitica nuevaPlantilla = AppService.Create<PlantillaAnalitica>();
            // For example, a template named "X" is copied as "Copia de X".
            nuevaPlantilla.PlantillaAnalitica = string.Format("Copia de {0}", plantilla.PlantillaAnalitica);
            // Only these four values are copied; every other field keeps what Create gave it.
            EntityUtil.CopyEntityValues(plantilla, nuevaPlantilla, new string[] { "DescripcionAnalitica", "ObservacionesAnalitica", "IdTipoPlantillaAnalitica", "RequiereSiembra" });

            // y sus líneas
            foreach (LineaPlantillaAnalitica linea in plantilla.LineaPlantillaAnaliticaCollection)
            {
                LineaPlantillaAnalitica nuevaLinea = AppService.Create<LineaPlantillaAnalitica>();
                nuevaLinea.IdParametroCC = linea.IdParametroCC;
                nuevaLinea.ValorPropiedad = linea.ValorPropiedad;
                nuevaLinea.IdUnidadBase = linea.IdUnidadBase;
                nuevaLinea.IdSysAxType = linea.IdSysAxType;
                // The id is read from the new template before it has been saved.
                nuevaLinea.IdPlantillaAnalitica = nuevaPlantilla.IdPlantillaAnalitica;

                nuevaPlantilla.LineaPlantillaAnaliticaCollection.Add(nuevaLinea);
            }

            // y sus artículos
            foreach (PlantillaAnaliticaArticulo articulo in plantilla.PlantillaAnaliticaArticuloCollection)
            {
                PlantillaAnaliticaArticulo nuevoArticulo = AppService.Create<PlantillaAnaliticaArticulo>();
                nuevoArticulo.IdArticulo = articulo.IdArticulo;
                nuevoArticulo.IdPlantillaAnalitica = nuevaPlantilla.IdPlantillaAnalitica;

                nuevaPlantilla.PlantillaAnaliticaArticuloCollection.Add(nuevoArticulo);
            }

            // Stores the new template together with its cloned lines and article links, limited to
            // these two child types.
            DeepSave(nuevaPlantilla, DeepSaveType.IncludeChildren, typeof(TList<LineaPlantillaAnalitica>), typeof(TList<PlantillaAnaliticaArticulo>));

            return nuevaPlantilla;
        }
        #endregion
	}
}
