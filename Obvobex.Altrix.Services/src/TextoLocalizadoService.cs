using System;
using System.Reflection.Emit;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Adds lookup helpers on top of the generated base service, plus static shortcuts that go
	/// through the shared Instance.
	/// </summary>
	[CLSCompliant(true)]
		public class TextoLocalizadoService : TextoLocalizadoServiceBase
	{	
		
	    public TextoLocalizadoService():base(){}

        public TList<TextoLocalizado> GetLocalizedTexts(IEntity item)
        {
            // Unsaved or null entities have no stored translations yet, so an empty list is
            // returned without a query.
            if (item == null || item.IsNew)
                return new TList<TextoLocalizado>();

            // Entities that expose IdSysObject are matched by that id, as text; those without it
            // fall back to EntityTrackingKey.
            object o = EntityUtil.GetPropertyValue(item, "IdSysObject");
            TextoLocalizadoQuery q = new TextoLocalizadoQuery(true);
            if (o == null)
                q.AppendEquals(TextoLocalizadoColumn.IdSysKey, item.EntityTrackingKey);
            else
                q.AppendEquals(TextoLocalizadoColumn.IdSysObject, o.ToString());
            return this.Find(q);
        }
        #region Static members

        /// <summary>
        /// From Instance Method to Static Method:
        /// Metodo temporal que se usa para facilitar el uso de texto localizado desde XSP.
        /// Se busca en el idioma actual.
        /// </summary>
        /// <param name="item">Entidad cuyos datos localizables se estan solicitando.</param>
        /// <param name="field">Nombre del campo de la entidad a localizar.</param>
        public static string GetResourceText(IEntity item, string field)
        {
            // item must not be null here; there is no check before EntityTrackingKey is read.
            return GetCurrentResourceText(item.EntityTrackingKey, field, null);
        }

        /// <summary>
        /// From Instance Method to Static Method:
        /// Metodo temporal que se usa para facilitar el uso de texto localizado desde XSP.
        /// Se busca en el idioma actual.
        /// </summary>
        /// <param name="entityKey">Clave de la entidad cuyos datos localizables se estan solicitando.</param>
        /// <param name="field">Nombre del campo de la entidad a localizar.</param>
        public static string GetResourceText(string entityKey, string field)
        {
            return GetCurrentResourceText(entityKey, field, null);
        }

        /// <summary>
        /// From Instance Method to Static Method:
        /// Metodo temporal que se usa para facilitar el uso de texto localizado desde XSP.
        /// Se busca en el idioma actual.
        /// </summary>
        /// <param name="entityKey">Clave de la entidad cuyos datos localizables se estan solicitando.</param>
        /// <param name="field">Nombre del campo de la entidad a localizar.</param>
        /// <param name="defecto">Valor por defecto a devolver en caso de no encontrar la localizacion</param>
        public static string GetCurrentResourceText(string entityKey, string field, String defecto)
        {
            // The language is taken from the current context config on each call, so the result
            // depends on the caller's context.
            return GetResourceText(entityKey, AltrixContext.Current.Config.GetIdioma(), field, defecto);
        }

        /// <summary>
        /// From Instance Method to Static Method:
        /// Metodo temporal que se usa para facilitar el uso de texto localizado desde XSP.
        /// </summary>
        /// <param name="entityKey">Clave de la entidad cuyos datos localizables se estan solicitando.</param>
        /// <param name="field">Nombre del campo de la entidad a localizar.</param>
        public static string GetResourceText(string entityKey, string language, string field)
        {
            return GetResourceText(entityKey, language, field, null);
        }

        /// <summary>
        /// From Instance Method to Static Method:
        /// Metodo temporal que se usa para facilitar el uso de texto localizado desde XSP.
        /// </summary>
        /// <param name="defecto">Valor por defecto a devolver en caso de no encontrar la localizacion</param>
        public static string GetResourceText(string entityKey, string language, string field, string defecto)
        {
            // Only the first match is used; when no translation exists the caller's default is
            // returned, which may be null.
            TextoLocalizado texto = Instance.GetByIdSysKeyCampoIdIdioma(entityKey, field, language);
            if (texto != null)
                return texto.Texto;
            return defecto;
        }
        #endregion

        /// <summary>
        /// Obtiene el valor de traduccion en la relacion con el objeto sys_object dado, campo y el Id Idioma
        /// </summary>
        public string GetByIdSysObjectCampoIdIdioma(long idSysObject, string campo, string idIdioma)
        {
            // Values go into the SQL by string formatting, so single quotes in campo and idIdioma
            // are doubled first; idSysObject is a long and goes in as is. Null strings become
            // empty, so the query then matches only rows whose column is empty.
            const string SQL = "SELECT TOP 1 Texto FROM TextoLocalizado WHERE IdSysObject={0} AND Campo='{1}' AND IdIdioma='{2}'";
            string sql = string.Format(SQL, idSysObject, (campo ?? string.Empty).Replace("'", "''"), (idIdioma ?? string.Empty).Replace("'", "''"));
            // The scalar is cast with "as", so a missing row or a non-string value both come back
            // as null.
            string s = ConnectionScope.Current.DataProvider.ExecuteScalar(System.Data.CommandType.Text, sql) as string;
            return s;
        }

        private static TextoLocalizadoService instance;

        /// <summary>
        /// Get The Singleton static instance of the <see cref="TextoLocalizadoService"/>
        /// </summary>
        public static TextoLocalizadoService Instance
        {
            get
            {
                // Lazy creation without a lock; concurrent first calls may each build an instance,
                // and the last one assigned is kept.
                if (instance == null)
                {
                    instance = new TextoLocalizadoService();
                }
                return instance;
            }
        }
    }
    
}
