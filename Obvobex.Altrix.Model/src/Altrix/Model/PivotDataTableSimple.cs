/*
 * Specializes the pivot table for a single value field, where each distinct column-field value
 * becomes one column named by that value alone. The table also acts as its own type resolver and
 * value converter, passing Read and Write to the converter given, if any.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Obtém uma nova estrutura a partir da tabela original 
    /// </summary>
    public class PivotDataTableSimple : PivotDataTable, ITypeResolution, IAxValueConverter
    {
        private string valueField;
        private string typeField;
        private ITypeResolution typeResolution;
        private IAxValueConverter valueConverter;

        public PivotDataTableSimple() { }

        public PivotDataTableSimple(object datasource, string columnField, string[] rowFields, string valueField)
            : this(datasource, columnField, rowFields, valueField, null) { }

        public PivotDataTableSimple(object datasource, string columnField, string[] rowFields, string valueField, string typeField)
            : this(datasource, columnField, rowFields, valueField, typeField, null) { }

        public PivotDataTableSimple(object datasource, string columnField, string[] rowFields, string valueField, string typeField, ITypeResolution typeResolution)
            : this(datasource, columnField, rowFields, valueField, typeField, typeResolution, null) { }

        /// <summary>
        /// The base constructor sets DataSource and so builds the table before these assignments
        /// run. That build uses the one-element arrays passed to it, and virtual calls such as
        /// GetPivotColumnName already reach this class's override. A null typeResolution in the
        /// array falls back to the base table during the fill.
        /// </summary>
        public PivotDataTableSimple(object datasource, string columnField, string[] rowFields, string valueField, string typeField, ITypeResolution typeResolution, IAxValueConverter valueConverter) 
            : base(datasource, columnField, rowFields, new[] { valueField }, new[] { typeField }, new[] { typeResolution }, new[] { valueConverter })
        {
            this.ValueField = valueField;
            this.TypeField = typeField;
            this.TypeResolution = typeResolution ?? this;
            this.ValueConverter = valueConverter;
        }

        public string ValueField
        {
            get { return valueField; }
            set { valueField = value; }
        }

        public string TypeField
        {
            get { return typeField; }
            set { typeField = value; }
        }

        public ITypeResolution TypeResolution
        {
            get { return typeResolution; }
            set { typeResolution = value; }
        }

        public IAxValueConverter ValueConverter
        {
            get { return valueConverter; }
            set { valueConverter = value; }
        }

        /// <summary>
        /// Example: column value North gives column North; valueField and suffix are ignored.
        /// </summary>
        protected override string GetPivotColumnName(string valueField, object data, string suffix)
        {
            return data.ToString();
        }

        /// <summary>
        /// Hides the base method with the same lookup; an unknown name gives null.
        /// </summary>
        public new Type GetType(string typeName)
        {
            return Type.GetType(typeName, false);
        }

        /// <summary>
        /// Without a converter, Read returns the value as is and Write returns its ToString text,
        /// with null staying null.
        /// </summary>
        public object Read(Type type, object value)
        {
            if (valueConverter != null)
                return valueConverter.Read(type, value);

            return value;
        }

        public string Write(object value)
        {
            if (valueConverter != null)
                return valueConverter.Write(value);

            return value == null ? null : value.ToString();
        }
    }
}
