#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.FormMappers;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Servicio para tratar la entidad PlantillaIncidencia. Permite recuperar las plantillas existentes para poder crear incidencias a partir de ellas.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PlantillaIncidenciaService : PlantillaIncidenciaServiceBase
	{
		private static PlantillaIncidenciaService instance = null;

		public PlantillaIncidenciaService()
		{
		}
		
        /// <summary>
        /// Crea una instancia de una incidencia en base a una plantilla.
        /// </summary>
        public Incidencia CreaIncidencia(int idPlantilla)
        {
            //Creamos una nueva incidencia
            return this.AplicaPlantilla(AppService.Create<Incidencia>(), idPlantilla);
        }

        /// <summary>
        /// Aplica una plantilla dada sobre la incidencia del wizard y devuelve dicha incidencia.
        /// </summary>
        public Incidencia AplicaPlantillaWizard(IncidentWizardData wizard, int idPlantilla, object arg)
        {
            if (wizard.Incidencia == null)
                return null;

            PlantillaIncidencia plantilla = this.GetByIdPlantillaIncidencia(idPlantilla);
            if (plantilla == null)
                return wizard.Incidencia;

            // The template id is set before the lines are built, so it is also copied onto any
            // line that takes the incidence values.
            wizard.Incidencia.IdPlantillaIncidencia = idPlantilla;

            Tabla tableIncidencia = null;
            // The table is looked up by the argument's type name, so it is only found when that
            // name matches a repository table.
            if (arg != null)
                tableIncidencia = AltrixContext.Current.Repository.Tables[arg.GetType().Name];

            // Template lines are loaded here because the template read above does not bring its
            // line collection.
            DeepLoad(plantilla, false, DeepLoadType.IncludeChildren, typeof(TList<LineaPlantillaIncidencia>));

            //Copiamos las propiedades básicas
            wizard.Incidencia.IdTipoIncidencia = plantilla.IdTipoIncidencia;
            // The wizard path copies only the incidence type and the nonconformity type; severity,
            // responsible, subject and notes are left as the wizard had them.
            wizard.Incidencia.IdTipoNoConformidad = plantilla.IdTipoNoConformidad;

            //Copiamos las líneas de plantilla como nuevas líneas de incidencia
            foreach (LineaPlantillaIncidencia linea in plantilla.LineaPlantillaIncidenciaCollection)
            {
                LineaIncidencia newLinea = AppService.Create<LineaIncidencia>();
                // A template line with no document copies the incidence's own values first; a line
                // with a document only takes the incidence id, so it does not inherit other
                // incidence fields.
                if (String.IsNullOrEmpty(linea.IdDocumento))
                    EntityUtil.CopyEntityValues((IEntity)wizard.Incidencia, (IEntity)newLinea);
                else
                    newLinea.IdIncidencia = wizard.Incidencia.IdIncidencia;

                // Template line values are copied after the incidence values, so where both set a
                // field the template line wins.
                EntityUtil.CopyEntityValues((IEntity)linea, (IEntity)newLinea);

                //Si la línea está copiada a partir de la tabla de defectos, copiamos sus valores para mantener las relaciones de defecto con línea.
                if (tableIncidencia != null && linea.IdTabla == tableIncidencia.IdTabla && String.IsNullOrEmpty(linea.IdDocumento))
                    EntityUtil.CopyEntityValues((IEntity)wizard.NoConformidad, (IEntity)newLinea,
                        "IdNoConformidad", //Para mantener la relación entre la línea de incidencia y el defecto
                        "PrecioCoste",//Porque ya se habría sumado su coste en encaminamiento retrabajado o a otras operaciones con CopiarCoste
                        "IdUnidadPrecio"); //Para que no se copie la unidad de medida de la unidad del precio cuando es precio de coste.
                // The tag marks lines whose cost must be carried over, read by code that later
                // handles the line cost.
                if (linea.CopiarCoste)
                    newLinea.Tag = "COPIACOSTE";
                wizard.Incidencia.LineaIncidenciaCollection.Add(newLinea);
            }          

            return wizard.Incidencia;
        }

        /// <summary>
        /// Aplica una plantilla sobre una instancia de incidencia en memoria.
        /// </summary>
        public Incidencia AplicaPlantilla(Incidencia incidencia, int idPlantilla)
        {
            if (incidencia == null)
                return null;

            PlantillaIncidencia plantilla = this.GetByIdPlantillaIncidencia(idPlantilla);
            if (plantilla == null)
                return incidencia;

            DeepLoad(plantilla, false, DeepLoadType.IncludeChildren, typeof(TList<LineaPlantillaIncidencia>));

            // Set before the lines are built, so the template id is also copied onto each new line
            // from the incidence values.
            incidencia.IdPlantillaIncidencia = idPlantilla;

            //Copiamos las propiedades básicas
            incidencia.IdTipoNoConformidad = plantilla.IdTipoNoConformidad;
            incidencia.IdTipoGravedad = plantilla.IdTipoGravedad;
            incidencia.IdCargoRespIncidencia = plantilla.IdCargoRespIncidencia;
            incidencia.IdTipoIncidencia = plantilla.IdTipoIncidencia;
            incidencia.ResumenIncidencia = plantilla.Asunto;            
            // The responsible is only looked up when the template names a role; otherwise it is
            // cleared to null.
            incidencia.IdResponsableIncidencia = (plantilla.IdCargoRespIncidencia != null ? GetResponsableIncidencia(plantilla.IdCargoRespIncidencia) : null);
            incidencia.IdSysCentroProductivo = plantilla.IdSysCentroProductivo;
            incidencia.ObservacionesIncidencia = plantilla.Observaciones;

            //Copiamos las líneas de plantilla como nuevas líneas de incidencia
            foreach (LineaPlantillaIncidencia linea in plantilla.LineaPlantillaIncidenciaCollection)
            {
                LineaIncidencia newLinea = AppService.Create<LineaIncidencia>();
                
                // Every line takes the incidence values first, then the template line values on
                // top.
                EntityUtil.CopyEntityValues((IEntity)incidencia, (IEntity)newLinea);
                EntityUtil.CopyEntityValues((IEntity)linea, (IEntity)newLinea);

                if (linea.CopiarCoste)
                    newLinea.Tag = "COPIACOSTE"; 

                incidencia.LineaIncidenciaCollection.Add(newLinea);
            }
            
            return incidencia;
        }        

        public Incidencia CreaIncidencia(int idPlantilla, IList args)
        {
            return IncidenciaService.Instance.AplicaItems(CreaIncidencia(idPlantilla), args);
        }

        public Incidencia AplicaPlantilla(Incidencia incidencia, int idPlantilla, IList args)
        {
            return IncidenciaService.Instance.AplicaItems(AplicaPlantilla(incidencia, idPlantilla), args);
        }

        public Incidencia AplicaPlantillaWizard(IncidentWizardData wizard, int idPlantilla, IList args)
        {
            // Only the first argument drives the defect table match; the whole list is still
            // applied afterwards.
            return IncidenciaService.Instance.AplicaItems(AplicaPlantillaWizard(wizard, idPlantilla, (args != null && args.Count > 0 ? args[0] : null)), args);
        }

        public void CompletaAsunto(Incidencia incidencia)
        {
            if (incidencia.IdPlantillaIncidencia.HasValue)
                CompletaAsunto(incidencia, incidencia.IdPlantillaIncidencia.Value);
        }

        public void CompletaAsunto(Incidencia incidencia, int idPlantilla)
        {
            // The template is read through the cache rather than the database.
            CompletaAsunto(incidencia, AxCache.GetEntity<PlantillaIncidencia>("IdPlantillaIncidencia", idPlantilla, false));
        }

        public void CompletaAsunto(Incidencia incidencia, PlantillaIncidencia plantilla)
        {
            if (plantilla == null)
                return;

            // The template name is the fallback subject when the template has no subject of its
            // own.
            if (String.IsNullOrEmpty(plantilla.Asunto))
                incidencia.ResumenIncidencia = plantilla.Nombre;
            else
                incidencia.ResumenIncidencia = plantilla.Asunto;
        }

        /// <summary>
        /// Obtiene el empleado que corresponde con el cargo usado como indicador del responsable de una incidencia.
        /// </summary>
        private string GetResponsableIncidencia(string idCargoRespIncidencia)
        {
            string query = @"SELECT e.IdEmpleado
                           FROM Cargos c
                           INNER JOIN Empleados e ON e.IdCargo = c.IdCargo
                           WHERE e.Bloqueado = 0
                           AND c.IdCargo = '{0}'";
            // The role id is embedded in the SQL text, so each single quote is doubled to keep it
            // inside the string literal; a value like O'Neil becomes O''Neil.
            DataSet data = Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery(String.Format(query, idCargoRespIncidencia.Replace("'", "''")));
            // Only exactly one active employee with the role is taken as the responsible; with
            // none or several the incidence is left without a responsible and this returns null.
            if (data.Tables.Count > 0 && data.Tables[0].Rows.Count == 1)
            {
                return data.Tables[0].Rows[0]["IdEmpleado"].ToString();
            }
            return null;
        }
        
        #region Singleton
        public static PlantillaIncidenciaService Instance
        {
			get 
			{
				// The instance is created on first use with no locking, so concurrent first calls
				// may each build one.
				if (instance == null)
					instance = new PlantillaIncidenciaService();
				return instance;
			}
        }        
        #endregion        
    }
}
