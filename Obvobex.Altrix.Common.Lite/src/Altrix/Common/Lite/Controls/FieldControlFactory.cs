/*
 * Chooses and creates the editor control for a field, using field and table definitions from
 * AltrixApp.Repository. A RelationField is used when a table is reached from the field as a
 * primary or foreign key. Otherwise a list, check box, date-time, image or text editor is picked
 * from the field definition. GetControlType holds the type rules and the Campo overload of
 * CreateControl maps them to instances. The four-argument overload combines the relation lookup,
 * the type lookup and an optional TextField fallback, then sets FieldName.
 */
using System;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Common.Core;
using Obvobex.Altrix.Model.Utilities;
using Infragistics.Win.UltraWinEditors;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class FieldControlFactory
    {
        public static Control CreateControl(string fieldName)
        {
            return CreateControl(AltrixApp.Repository.Fields[fieldName]);
        }

        /// <summary>
        /// For a PropertySpec, only the Boolean and DateTime type names get special controls. An
        /// empty TypeName, or one that Type.GetType cannot resolve, leaves t null and gives a
        /// TextField.
        /// </summary>
        public static Control CreateControl(PropertySpec prop)
        {
            if (prop == null) return null;
            Type t = null;
            if (!string.IsNullOrEmpty(prop.TypeName))
                t = Type.GetType(prop.TypeName);
            
            IFieldBinding c = null;
            if (t == typeof(Boolean)) c = new CheckBoxField();
            else if (t == typeof(DateTime)) c = new DateTimeField();
            else c = new TextField();
            
            c.FieldName = prop.Name;

            return c as Control;
            
        }

        public static Control CreateControl(Campo field)
        {
            if (field == null) return null;

            Type controlType = GetControlType(field);

            // ImageField is returned only if GetControlType gives that type; the Campo branch
            // below gives it for TipoDato 6.
            if (controlType == typeof(ListField)) return new ListField();
            else if (controlType == typeof(CheckBoxField)) return new CheckBoxField();
            else if (controlType == typeof(DateTimeField)) return new DateTimeField();
            else if (controlType == typeof(ImageField)) return new ImageField();
            return new TextField();
        }

        /// <summary>
        /// A RelationField is chosen when no table is given and the field is some table's primary
        /// key, or when the field is a foreign key in tableName. Otherwise the single-name overload
        /// decides.
        /// </summary>
        public static Control CreateControl(string fieldName, string tableName)
        {
            if (string.IsNullOrEmpty(tableName) && AltrixApp.Repository.GetTableFromPrimaryKey(fieldName) != null)
                return new RelationField();
            if (AltrixApp.Repository.GetForeignTable(tableName, fieldName) != null)
                return new RelationField();

            return CreateControl(fieldName);
        }

        public static Control CreateControl(string fieldName, string tableName, bool initialize)
        {
            return CreateControl(fieldName, tableName, initialize, false);
        }

        public static Control CreateControl(string fieldName, string tableName, bool initialize, bool createDefault)
        {
            Control control = CreateRelationControl(fieldName, tableName, initialize);
            if (control == null) control = CreateControl(fieldName);
            // With createDefault set, a TextField is used when neither lookup yields a control.
            if (control == null & createDefault) control = new TextField();
            // FieldName is set on whichever control is returned, including the fallback.
            if (control != null) ((IFieldBinding)control).FieldName = fieldName;
            return control;
        }

        /// <summary>
        /// Returns a RelationField when a related table is found, or when a table name was given
        /// and the field is not a value-list field, and null otherwise. For example, with a
        /// tableName, no foreign table and a field with no listed values, the result has only
        /// ForeignTableName set.
        /// </summary>
        public static RelationField CreateRelationControl(string fieldName, string tableName, bool initialize)
        {   
            RelationField control = null;
            Tabla table = null;

            if (string.IsNullOrEmpty(tableName)) table = AltrixApp.Repository.GetTableFromPrimaryKey(fieldName);
            if (table == null) table = AltrixApp.Repository.GetForeignTable(tableName, fieldName);
            if (table != null || (!string.IsNullOrEmpty(tableName) && GetControlType(fieldName) != typeof(ListField)))
            {
                control = new RelationField();
                control.FieldName = fieldName;

                if (table != null) control.FieldSettings.ForeignTable = table;
                else control.FieldSettings.ForeignTableName = tableName;

                if (table != null && table.LineaTablaCollection != null)
                {
                    foreach (LineaTabla linea in table.LineaTablaCollection)
                    {
                        // A column named bloqueado, in any letter case, makes the editor hide rows
                        // where Bloqueado is true.
                        if (linea.Campo.ToLower() == "bloqueado")
                            control.VisibleFilter = "Bloqueado=false";
                    }
                }

                if (initialize) control.ConfigureRelation();
            }

            return control;
        }

        public static Type GetControlType(string fieldName)
        {
            return GetControlType(AltrixApp.Repository.Fields[fieldName]);
        }

        /// <summary>
        /// The rules apply in order. A null definition gives TextField, and any listed values give
        /// ListField whatever TipoDato is. After that, TipoDato 3, 2 and 6 give CheckBoxField,
        /// DateTimeField and ImageField, and any other code gives TextField.
        /// </summary>
        public static Type GetControlType(Campo fieldType)
        {
            if(fieldType == null)
            {
                return typeof (TextField);
            }
            else if (fieldType.ValorCampoCollection.Count > 0)
            {
                return typeof (ListField);
            }
            else
            {
                switch(fieldType.TipoDato)
                {
                    case 3:
                        return typeof (CheckBoxField);
                    case 2:
                        return typeof (DateTimeField);
                    case 6:
                        return typeof (ImageField);
                }
                return typeof (TextField);
            }
        }

        /// <summary>
        /// Unlike CreateRelationControl, this overload checks only for a foreign table, not for a
        /// primary key.
        /// </summary>
        public static Type GetControlType(string fieldName, string tableName)
        {
            if (AltrixApp.Repository.GetForeignTable(tableName, fieldName) != null)
                return typeof(RelationField);

            return GetControlType(fieldName);
        }
    }
}
