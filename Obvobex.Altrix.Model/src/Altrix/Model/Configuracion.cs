/*
 * Resolves a language id for a culture name from this configuration's IdIdioma properties. The
 * parameterless GetIdioma passes the current context culture to the culture overload, which reads
 * es-ES, en-US and ca-ES from fixed properties and any other culture from a property whose name it
 * builds.
 */
using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// 配置
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class Configuracion : ConfiguracionBase
    {
        /// <summary>
        /// How estimated invoices are made (ModoFacturacionEstimada, ModoFacturacionCompraEstimada); the
        /// default 0 invoices per article. No data gives the number: picked one.
        /// </summary>
        public enum ModoFacturacionEstimadaEnum
        {
            PorContrato = 1
        }

        public Configuracion()
            : base()
        {
        }

        /// <summary>
        /// 获取当前文化的语言的语系ID
        /// </summary>
        public string GetIdioma()
        {
            // The culture is read from the shared context on each call.
            return GetIdioma(Obvobex.Altrix.Model.AltrixContext.Current.Culture);
        }

        /// <summary>
        /// 获取指定文化的语言的语系ID
        /// </summary>
        /// <param name="culture">文化的名称</param>
        public string GetIdioma(string culture)
        {
            string idioma;

            switch (culture)
            {
                case "es-ES":
                    idioma = this.IdIdiomaEsES;
                    break;
                case "en-US":
                    idioma = this.IdIdiomaEnUS;
                    break;
                case "ca-ES":
                    idioma = this.IdIdiomaCaES;
                    break;
                default:
                    // Builds the property name from the culture: "fr-FR" gives 'F' + "rFR", so
                    // "IdIdiomaFrFR", the same pattern as the three fixed cases. A null or empty
                    // culture throws here before any lookup.
                    idioma =
                        EntityUtil.GetPropertyValue<string>(this, String.Format("IdIdioma{0}",
                                                                                culture.ToUpper()[0] +
                                                                                culture.Substring(1).Replace("-",
                                                                                                             string.Empty)));
                    break;
            }
            return idioma;
        }
    }
}
