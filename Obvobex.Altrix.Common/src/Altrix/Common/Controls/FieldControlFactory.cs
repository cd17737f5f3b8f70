/*
 * Chooses which input control to create for a data field from the repository's field definitions.
 * A field with listed values gets a ListField, a boolean a CheckBoxField, a date-time a
 * DateTimeField, an image an ImageField, and anything else a TextField. A field that links to
 * another table gets a RelationField, configured with the foreign table, the joined value column
 * and a filter on a blocked column. GetControlType holds the type rules, and the string overloads
 * resolve names through AltrixApp.Repository before reaching them.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Controls
{
    public class FieldControlFactory
    {
        /// <summary>
        /// When the repository lookup yields null, the Campo overload returns null.
        /// </summary>
        public static Control CreateControl(string fieldName)
        {
            var field = AltrixApp.Repository.Fields[fieldName];

            return FieldControlFactory.CreateControl(field);
        }

        /// <summary>
        /// The type name is resolved with Type.GetType, which returns null for an empty or
        /// unresolvable name, giving a TextField. Unlike the Campo overload, this one sets
        /// FieldName on the control.
        /// </summary>
        public static Control CreateControl(PropertySpec prop)
        {
            if (prop == null)
            {
                return null;
            }

            Type systemType = null;
            if (!string.IsNullOrEmpty(prop.TypeName))
            {
                systemType = Type.GetType(prop.TypeName);
            }

            IFieldBinding fieldControl = null;

            if (systemType == typeof(Boolean))
            {
                fieldControl = new CheckBoxField();
            }
            else if (systemType == typeof(DateTime))
            {
                fieldControl = new DateTimeField();
            }
            else
            {
                fieldControl = new TextField();
            }

            fieldControl.FieldName = prop.Name;

            return fieldControl as Control;
        }
        /// <summary>
        /// Returns a control with FieldName unset. Callers such as the four-argument overload set
        /// it.
        /// </summary>
        public static Control CreateControl(Obvobex.Altrix.Model.Campo field)
        {
            if (field == null)
            {
                return null;
            }

            // GetControlType gives ImageField for image fields.
            Type controlType = FieldControlFactory.GetControlType(field);

            if (controlType == typeof(ListField))
            {
                return new ListField();
            }
            else if (controlType == typeof(CheckBoxField))
            {
                return new CheckBoxField();
            }
            else if (controlType == typeof(DateTimeField))
            {
                return new DateTimeField();
            }
            else if (controlType == typeof(Obvobex.Altrix.Common.Controls.ImageField))
            {
                return new Obvobex.Altrix.Common.Controls.ImageField();
            }
            else
            {
                return new TextField();
            }
        }

        /// <summary>
        /// With no table name, a field that is some table's primary key gets a RelationField.
        /// Otherwise the repository's foreign-table lookup for the given table decides. The
        /// RelationField returned here is not configured.
        /// </summary>
        public static Control CreateControl(string fieldName, string tableName)
        {
            if (string.IsNullOrEmpty(tableName) && AltrixApp.Repository.GetTableFromPrimaryKey(fieldName) != null)
            {
                return new RelationField();
            }
            else if (AltrixApp.Repository.GetForeignTable(tableName, fieldName) != null)
            {
                return new RelationField();
            }
            else
            {
                return CreateControl(fieldName);
            }
        }

        public static Control CreateControl(string fieldName, string tableName, bool initialize)
        {
            return CreateControl(fieldName, tableName, initialize, false);
        }

        /// <summary>
        /// Tries a relation control first, then the plain field control, then a TextField when
        /// createDefault is true. The cast requires the result to implement IFieldBinding.
        /// </summary>
        public static Control CreateControl(string fieldName, string tableName, bool initialize, bool createDefault)
        {
            Control ctl = CreateRelationControl(fieldName, tableName, initialize);

            if (ctl == null)
            {
                ctl = CreateControl(fieldName);
            }

            if (ctl == null && createDefault)
            {
                ctl = new TextField();
            }

            if (ctl != null)
            {
                ((IFieldBinding)ctl).FieldName = fieldName;
            }

            return ctl;
        }

        /// <summary>
        /// The table is found from the primary key when no table name is given, then from the
        /// foreign-key lookup. A control is made when a table is found, or when a table name was
        /// given and the field is not a list field. In the latter case only ForeignTableName is
        /// set.
        /// </summary>
        public static RelationField CreateRelationControl(string fieldName, string tableName, bool initialize)
        {
            RelationField ctl = null;
            Tabla tabla = null;

            if (string.IsNullOrEmpty(tableName))
            {
                tabla = AltrixApp.Repository.GetTableFromPrimaryKey(fieldName);
            }
            if (tabla == null)
            {
                tabla = AltrixApp.Repository.GetForeignTable(tableName, fieldName);
            }

            if ((tabla != null) ||
                (!string.IsNullOrEmpty(tableName) && FieldControlFactory.GetControlType(fieldName) != typeof(ListField)))
            {
                ctl = new RelationField() { FieldName = fieldName };

                // ValueField is set only by a relation from the given table with exactly one
                // column pair whose primary column matches the field name, ignoring case. If
                // several match, the last one wins.
                if (tabla != null)
                {
                    // The value is the column that the field's relation joins: the key, or the
                    // column the model reads the row by (a customer's IdSysEmpresa).
                    foreach (Relacion relacion in tabla.RelacionCollectionGetByIdTablaForanea)
                        if (relacion.IdTablaSource == AltrixApp.Repository.Tables[tableName] && relacion.LineaRelacionCollection.Count == 1 && relacion.LineaRelacionCollection[0].CampoPrimario.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
                            ctl.FieldSettings.ValueField = relacion.LineaRelacionCollection[0].CampoForaneo;
                    ctl.FieldSettings.ForeignTable = tabla;
                }
                else
                {
                    ctl.FieldSettings.ForeignTableName = tableName;
                }
                #region Solo Mostar No Dados de Baja
                // A column named "bloqueado" in any casing adds the filter Bloqueado=false to the
                // control.
                if (tabla != null && tabla.LineaTablaCollection != null)
                    foreach (LineaTabla lt in tabla.LineaTablaCollection)
                    {
                        if (lt.Campo.ToLower() == "bloqueado")
                        {
                            ctl.VisibleFilter = "Bloqueado=false";
                        }
                    }
                #endregion

                // ConfigureRelation runs only when initialize is true.
                if (initialize)
                {
                    ctl.ConfigureRelation();
                }

            }

            return ctl;
        }

        public static Type GetControlType(string fieldName)
        {
            return FieldControlFactory.GetControlType(AltrixApp.Repository.Fields[fieldName]);
        }

        /// <summary>
        /// Listed values take precedence over TipoDato, so a boolean field with listed values still
        /// gets a ListField. A null field gets a TextField.
        /// </summary>
        public static Type GetControlType(Campo fieldType)
        {
            if (fieldType == null)
            {
                return typeof(TextField);
            }

            if (fieldType.ValorCampoCollection.Count > 0)
            {
                return typeof(ListField);
            }

            switch (fieldType.TipoDato)
            {
                case (int)TipoDato.boolean:
                    return typeof(CheckBoxField);

                case (int)TipoDato.datetime:
                    return typeof(DateTimeField);

                case (int)TipoDato.image:
                    return typeof(ImageField);

                default:
                    return typeof(TextField);
            }
        }

        /// <summary>
        /// Checks only the foreign-table lookup. Unlike CreateControl(fieldName, tableName), it
        /// does not test for a primary key when the table name is empty.
        /// </summary>
        public static Type GetControlType(string fieldName, string tableName)
        {
            if (AltrixApp.Repository.GetForeignTable(tableName, fieldName) != null)
            {
                return typeof(RelationField);
            }
            else
            {
                return GetControlType(fieldName);
            }
        }
    }
}
