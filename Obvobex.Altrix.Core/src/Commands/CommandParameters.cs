using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Core.Commands
{
    /// <summary>
    /// Diccionario fuertemente tipado para los parámetros del comando
    /// </summary>
    public sealed class CommandParameters : Dictionary<string, string>
    {
        #region Summary ([static]Create)
        /// <summary>
        /// Crea un listado de parámetros a partir de una cadena de consulta estilo http.
        /// </summary>
        /// <param name="uri">Ruta del Comando</param>
        /// <remarks>
        /// ej:
        /// <code>
        /// Uri uri = new Uri("Command://Parameter1=value1&Parameter2=value2");
        /// CommandParameters parms = CommandParameters.Create(uri);
        /// </code>
        /// Resultado:
        /// <list type="bullet">
        /// <item><description>Host: "Command://"</description></item>
        /// <item><description>Parms["Parameter1"] = "value1"</description></item>
        /// <item><description>Parms["Parameter2"] = "value2"</description></item>
        /// </list>
        /// </remarks>
        #endregion
        public static CommandParameters Create(Uri uri)
        {
            // Only the query part is read; scheme, host and path are ignored.
            Guard.ArgumentNotNull(uri, "Uri");

            if (string.IsNullOrEmpty(uri.Query))
            {
                return new CommandParameters();
            }

            // The leading '?' is stripped and the whole query is decoded before it is split, so an
            // encoded '&' or '=' inside a value acts as a separator. For example "?a=1%262" gives
            // a=1 and a second key "2".
            string s = System.Web.HttpUtility.UrlDecode(uri.Query.Substring(1));
            return Create(s);
        }

        #region Summary ([static]Create)
        /// <summary>
        /// Crea un listado de parámetros a partir de una cadena de consulta estilo http.
        /// </summary>
        /// <param name="query">Cadena estilo http</param>
        /// <remarks>
        /// ej:
        /// <code>
        /// CommandParameters parms = CommandParameters.Create("Parameter1=value1&Parameter2=value2");
        /// </code>
        /// Resultado:
        /// <list type="bullet">
        /// <item><description>Parms["Parameter1"] = "value1"</description></item>
        /// <item><description>Parms["Parameter2"] = "value2"</description></item>
        /// </list>
        /// </remarks>
        #endregion
        public static CommandParameters Create(string query)
        {
            return Create(query, '&');
        }

        #region Summary ([static]Create)
        /// <summary>
        /// Crea un listado de parámetros a partir de una cadena de consulta.
        /// </summary>
        /// <param name="query">Cadena query</param>
        /// <param name="separator">Separador de valores en la cadena query</param>
        /// <remarks>
        /// ej:
        /// <code>
        /// CommandParameters parms = CommandParameters.Create("Parameter1=value1;Parameter2=value2", ';');
        /// </code>
        /// Resultado:
        /// <list type="bullet">
        /// <item><description>Parms["Parameter1"] = "value1"</description></item>
        /// <item><description>Parms["Parameter2"] = "value2"</description></item>
        /// </list>
        /// </remarks>
        #endregion
        public static CommandParameters Create(string query, char separator)
        {
            CommandParameters cp = new CommandParameters();

            if (string.IsNullOrEmpty(query))
            {
                return cp;
            }

            // Empty pieces such as those from "a=1&&b=2" become a key "" with an empty value.
            string[] pair = query.Split(separator);

            string key, value;
            foreach (string p in pair)
            {
                // Only the first '=' splits; "k=a=b" gives key "k" and value "a=b".
                int n = p.IndexOf('=');
                if (n >= 0)
                {
                    key = p.Substring(0, n);
                    value = p.Substring(n + 1);
                }
                else
                {
                    key = p;
                    value = string.Empty;
                }
                // Add throws on a repeated key, so "a=1&a=2" fails instead of keeping one value.
                cp.Add(key, value);
            }

            return cp;
        }

        #region Summary (ToString)
        /// <summary>
        /// Retorna la representación en string (cadena query) de los parámetros actuales.
        /// </summary>
        #endregion
        public override string ToString()
        {
            // Keys and values are written without encoding, so the output may not parse back the
            // same way when they contain '&' or '='.
            StringBuilder sb = new StringBuilder();

            // "Parameter1=value1&Parameter2=value2"
            foreach (KeyValuePair<string, string> kvp in this)
            {
                if (sb.Length > 0)
                {
                    sb.Append("&");
                }
                sb.AppendFormat("{0}={1}", kvp.Key, kvp.Value);
            }

            return sb.ToString();
        }

        #region Summary (GetBoolValue (overrides))
        /// <summary>
        /// Retorna el valor del parámatro (si es valor booleano).
        /// </summary>
        #endregion
        public bool GetBoolValue(string key)
        {
            return this.GetBoolValue(key, false);
        }

        #region Summary (GetBoolValue (overrides))
        /// <summary>
        /// Retorna el valor del parámatro (si es valor booleano) o un valor por defecto.
        /// </summary>
        #endregion
        public bool GetBoolValue(string key, bool def)
        {
            string stringValue;
            if (TryGetValue(key, out stringValue))
            {
                // A key that is present must hold "True" or "False" in any case; otherwise Parse
                // throws instead of returning the default.
                return Boolean.Parse(stringValue);
            }
            return def;
        }

        #region Summary    (Get (overrides))
        /// <summary>
        /// Retorna el valor del parámetro indicando, un valor por defecto, o bien el tipo del parámetro (genérico)
        /// ej:
        /// <code>
        /// myCtrl.Visible = parms.Get{bool}("Visible", Visible);
        /// </code>
        /// </summary>
        /// <param name="parameter">Nombre del parámetro</param>
        /// <returns></returns>
        #endregion
        public T Get<T>(string parameter)
        {
            return this.Get<T>(parameter, default(T));
        }

        #region Summary    (Get (overrides))
        /// <summary>
        /// Retorna el valor del parámetro indicando, un valor por defecto, o bien el tipo del parámetro (genérico).
        /// ej:
        /// <code>
        /// myCtrl.Visible = parms.Get{bool}("Visible", Visible);
        /// </code>
        /// </summary>
        /// <param name="parameter">Nombre del parámetro</param>
        /// <param name="def">Valor por defecto</param>
        #endregion
        public T Get<T>(string parameter, T def)
        {
            string str = GetParameter(parameter);
            if (str != null)
            {
                Type resultType = typeof(T);
                // Generic target types such as Nullable<int> are converted through the type
                // argument's converter, and an empty string gives the default.
                if (resultType.IsGenericType)
                {
                    if (str == string.Empty)
                    {
                        return def;
                    }

                    Type[] resultTypes = resultType.GetGenericArguments();
                    // A generic type with more than one argument, or one whose argument cannot be
                    // converted from a string, falls through to the default.
                    if (resultTypes.Length == 1)
                    {
                        TypeConverter converter = TypeDescriptor.GetConverter(resultTypes[0]);
                        if (converter.CanConvertFrom(typeof(string)))
                        {
                            return (T)converter.ConvertFromString(str);
                        }
                    }
                }
                else
                {
                    // Non-generic types use Convert.ChangeType, which throws on text that does not
                    // parse, such as "abc" for int.
                    return (T)Convert.ChangeType(str, resultType);
                }
            }
            return def;
        }

        #region Summary    ( GetParameter )
        /// <summary>
        /// Retorna el valor del parámetro.
        /// </summary>
        /// <param name="parameter">Nombre del parámetro</param>
        /// <returns></returns>
        #endregion
        public string GetParameter(string parameter)
        {
            // Returns null when the key is absent, which Get<T> relies on to choose the default.
            string value = null;
            TryGetValue(parameter, out value);
            return value;
        }

        #region Summary    ( GetParameter )
        /// <summary>
        /// Retorna el valor del parámetro.
        /// </summary>
        /// <param name="parameter">Nombre del parámetro</param>
        /// <param name="defecto">Valor por defecto</param>
        /// <returns></returns>
        #endregion
        public string GetParameter(string parameter, string defecto)
        {
            String value = null;
            if (TryGetValue(parameter, out value))
                return value;
            return defecto;
        }
    }
}
