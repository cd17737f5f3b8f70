using System;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Core.Utilities
{
    /// <summary>
    /// Static helpers that forward filter, SQL and expression work to AppService.
    /// </summary>
    public static class EntityDataUtil
    {
        /// <summary>
        /// Same as the overload below with ignoreNull set to false.
        /// </summary>
        public static string GetFilterExpression(object data, string[] relations)
        {
            return GetFilterExpression(data, relations, false);
        }

        public static string GetFilterExpression(object data, string[] relations, bool ignoreNull)
        {
            return AppService.GetFilterExpression(data, relations, ignoreNull);
        }

        public static string GetFilterExpression(object relatedEntity, string filterPattern)
        {
            return AppService.GetFilterExpression(relatedEntity, filterPattern);
        }

        /// <summary>
        /// Retorna la expresión en SQL a partir de un filter pattern
        /// </summary>
        public static Expression GetSQLExpression(Type itemType, string filterPattern)
        {
            return AppService.GetSQLExpression(itemType, filterPattern);
        }
        
        /// <summary>
        /// Retorna el string en SQL a partir de una expresión
        /// </summary>
        public static string GetSQLFilterExpression(Type itemType, Expression expression)
        {
            return AppService.GetSQLFilterExpression(itemType, expression);
        }

        /// <summary>
        /// Retorna el string en SQL a partir de un filter pattern
        /// </summary>
        public static string GetSQLFilterExpression(Type itemType, string filterPattern)
        {
            return AppService.GetSQLFilterExpression(itemType, filterPattern);
        }

        /// <summary>
        /// Retorna la expresión en SQL a partir de un filter pattern
        /// </summary>
        public static Expression GetSQLExpression(String entityName, string filterPattern)
        {
            // The entity name is qualified with the Obvobex.Altrix.Model namespace, so "Cliente"
            // is resolved as "Obvobex.Altrix.Model.Cliente"; pass the short type name, not a full
            // one.
            return GetSQLExpression(EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", entityName)), filterPattern);
        }
        
        /// <summary>
        /// Retorna el string en SQL a partir de un filter pattern
        /// </summary>
        public static string GetSQLFilterExpression(String entityName, string filterPattern)
        {
            // Uses the same namespace prefix as GetSQLExpression(String, string).
            return GetSQLFilterExpression(EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", entityName)), filterPattern);
        }

        /// <summary>
        /// Retorna el string en SQL a partir de una expresión
        /// </summary>
        public static string GetSQLFilterExpression(String entityName, Expression expression)
        {
            // Uses the same namespace prefix as GetSQLExpression(String, string).
            return GetSQLFilterExpression(EntityUtil.GetType(string.Format("Obvobex.Altrix.Model.{0}", entityName)), expression);
        }

        public static string GetGlobalVariable(string variable)
        {
            return AppService.GetGlobalVariable(variable);
        }

        public static string ParseExpressionText(string text)
        {
            // Forwards to the params overload with a null argument; that overload returns text
            // unchanged unless it contains "{".
            return ParseExpressionText(text, null);
        }

        public static string ParseExpressionText(string text, params object[] values)
        {
            // Null text, or text without any "{" placeholder, is returned as is without calling
            // AppService, so plain strings skip parsing.
            if (text == null || text.IndexOf("{") < 0) return text;
            return AppService.ParseExpressionText(text, values);
        }

        public static bool BelongsTo(object item, IList lista, string StrFilter)
        {
            return AppService.BelongsTo(item, lista, StrFilter);
        }

        public static bool BelongsTo(object item, IList lista, Expression expression)
        {
            return AppService.BelongsTo(item, lista, expression);
        }

        public static Expression ExpandExpression(Type itemType, Expression filterExpression)
        {
            return AppService.ExpandExpression(itemType, filterExpression);
        }
    }
}
