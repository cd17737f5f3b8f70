/*
 * Builds typed objects from the rows of a DataSet's first table by reflection. MapDs creates one
 * instance per row through the parameterless constructor and hands it to MapRow. MapRow copies
 * each public property whose name matches a column, using SetValue to convert the cell to the
 * property's type before assigning it.
 */
using Obvobex.Altrix.Model.App_Code.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;


namespace Obvobex.Altrix.Services.App_Code.Utilities
{
    public static class GenericDSMapper
    {
        public static List<T> MapDs<T>(DataSet ds)
        {
            List<T> list = new List<T>();

            // A DataSet with no tables, or with an empty first table, yields an empty list rather
            // than null; any later tables are ignored.
            if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                return list;
            }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // T needs a public parameterless constructor, otherwise Activator.CreateInstance
                // throws.
                T t = (T)Activator.CreateInstance(typeof(T));
                list.Add(MapRow<T>(t, row));
            }

            return list;
        }

        public static T MapRow<T>(T obj, DataRow values)
        {
            Type t = typeof(T);
            PropertyInfo[] properties = t.GetProperties();

            foreach (PropertyInfo pi in properties)
            {
                // Properties with no column of the same name keep whatever value the object
                // already had.
                if (values.Table.Columns.Contains(pi.Name) && values[pi.Name] != null)
                {
                    SetValue(obj, pi, values[pi.Name]);
                }
            }

            return obj;
        }

        private static void SetValue(object source, PropertyInfo property, Object valueToSet)
        {
            Type pType = property.PropertyType;

            // Nullable properties convert to their underlying type because Convert.ChangeType
            // cannot target Nullable<X>; e.g. an int? property given a long cell of 5 receives int
            // 5.
            Type unType = IsNullableType(pType) ? Nullable.GetUnderlyingType(pType) : pType;

            // Enum properties take the raw column value. A DBNull here becomes null.
            if (unType.IsEnum)
            {
                if (valueToSet == DBNull.Value)
                {
                    valueToSet = null;
                }
                else if (valueToSet != null)
                {
                    valueToSet = Enum.ToObject(unType, valueToSet);
                }
            }
            else if (valueToSet == DBNull.Value)
            {
                valueToSet = null;
            }
            else
            {
                // A cell that cannot be converted, such as the string "abc" for an int property,
                // throws here, and the exception leaves MapDs unhandled.
                valueToSet = Convert.ChangeType(valueToSet, unType);
            }

            property.SetValue(source, valueToSet, null);
        }

        private static bool IsNullableType(Type type)
        {
            // True only for a closed Nullable<X>: int? gives true, List<int> gives false.
            return type.IsGenericType
              && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }
    }
}
