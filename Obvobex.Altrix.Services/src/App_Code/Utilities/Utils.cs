/*
 * Two static helpers. One copies up to four named properties from one object to another through
 * EntityUtil's by-name get and set calls. The other reads an application parameter and splits its
 * comma-separated value into a list of strings.
 */
using System;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using System.Linq;

namespace Obvobex.Altrix.Services.App_Code.Utilities
{
    public class Utils
    {
        #region Methods
        
        /// <summary>
        /// Copia en destination los campos de sostenibilidad que se encuentren en origin
        /// </summary>
        /// <param name="origin"></param>
        /// <param name="destination"></param>
        public static void CopySostenibilidadValues(object origin, object destination)
        {
            // If either object is null, nothing is copied and no error is raised.
            if (origin == null || destination == null) { return; }
            // A value is copied only when it is not null, so a null in origin never overwrites
            // what destination already holds; each property is read twice, once to test and once
            // to copy.
            if (Model.EntityUtil.GetAnyPropertyValue(origin, "CertificadoSostenibilidad") != null) { Model.EntityUtil.SetAnyPropertyValue(destination, "CertificadoSostenibilidad", Model.EntityUtil.GetAnyPropertyValue(origin, "CertificadoSostenibilidad"), true); }
            if (Model.EntityUtil.GetAnyPropertyValue(origin, "ProgramaSostenibilidad") != null) { Model.EntityUtil.SetAnyPropertyValue(destination, "ProgramaSostenibilidad", Model.EntityUtil.GetAnyPropertyValue(origin, "ProgramaSostenibilidad"), true); }
            if (Model.EntityUtil.GetAnyPropertyValue(origin, "OtroProgramaSostenibilidad") != null) { Model.EntityUtil.SetAnyPropertyValue(destination, "OtroProgramaSostenibilidad", Model.EntityUtil.GetAnyPropertyValue(origin, "OtroProgramaSostenibilidad"), true); }
            if (Model.EntityUtil.GetAnyPropertyValue(origin, "PrimaSostenibilidad") != null) { Model.EntityUtil.SetAnyPropertyValue(destination, "PrimaSostenibilidad", Model.EntityUtil.GetAnyPropertyValue(origin, "PrimaSostenibilidad"), true); }
            
        }

        /// <summary>
        /// Returns a parameter value as a list
        /// </summary>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        public static List<string> GetListFromApplicationParameter(string parameterName)
        {
            List <string> values = new List<string>();
            ParametroAplicacion param = ParametroAplicacionService.Instance.GetByNombreParametro(parameterName);
            // A missing parameter gives an empty list rather than null.
            if (param == null) { return values; }
            // All spaces are removed before splitting, and empty entries are kept: "A, B ,C" gives
            // A, B, C, while "A,,B" gives A, an empty string and B.
            return param.ValorParametro.Replace(" ", "").Split(',').ToList();
        }

        #endregion
    }
}
