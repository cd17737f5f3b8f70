/*
 * Shows editor color values and holds a bound control's data settings. The data filter turns
 * stored OLE color integers into Color values for display and passes all other traffic through
 * untouched. ControlFieldSettings uses the control's FieldName and BindingSource to look up field,
 * table and foreign table metadata in AltrixApp.Repository on first read. Lookups feed each other
 * in order: ForeignTable reads Field, which reads the control, and Table needs both Field and
 * TableName. Lookups can also fill in ValueField and DisplayField when they are empty, so which
 * property is read first decides their defaults.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

using Infragistics.Win;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Controls
{
  public class OleColorDataFilter : IEditorDataFilter
  {
    object IEditorDataFilter.Convert (EditorDataFilterConvertArgs conversionArgs)
    {
      // Only the display direction is converted; values going back to the editor are left for
      // other handling, with Handled set to false.
      if (conversionArgs.Direction == ConversionDirection.EditorToDisplay)
      {
        if (conversionArgs.Value == null || conversionArgs.Value is System.DBNull) return conversionArgs.Value;
        if (conversionArgs.Value is System.Drawing.Color) return conversionArgs.Value;
        
        // Any other value is unboxed as an int, so it must be a boxed Int32 for the cast to
        // succeed.
        int ole          = (int)conversionArgs.Value;
        System.Drawing.Color c = System.Drawing.ColorTranslator.FromOle (ole);
        conversionArgs.Handled = true;

        return c;
      }

      conversionArgs.Handled = false;
      return conversionArgs.Value;
    }
  }

  public class ControlFieldSettings
  {
    IFieldBinding    control;
    Campo            fieldType;
    string           tableName;
    string           foreignTableName;
    Tabla            tableType;
    Tabla            foreignTable;
    string           valueField;
    string           displayField;
    string[]         relationFilter;
    bool             copySameRelationFields;
    string           selectFields;
    string           whereFilter;
    string           orderBy;
    string[]         copyFieldsMapping;
    bool             allowNestedCopy;
    string           relationExpression;
    bool             autoFetchData = true;

    public ControlFieldSettings (IFieldBinding control)
    {
      this.control = control;
    }

    [Browsable (false)]
    public Campo Field
    {
      get
      {
        // The result is cached only when the lookup finds a field, so a missing field is looked up
        // again on every read.
        if (fieldType == null && !string.IsNullOrEmpty (control.FieldName) && AltrixApp.Repository != null)
        {
          this.fieldType = AltrixApp.Repository.Fields[control.FieldName];
          // This fills ValueField before ForeignTable's setter can, so once Field has been read
          // the primary-key default in that setter no longer applies.
          if (string.IsNullOrEmpty (valueField)) valueField = fieldType != null ? fieldType.GetBaseName() : control.FieldName;
        }

        return fieldType;
      }
    }

    [Browsable (false)]
    public bool IsPrimaryKey
    {
      get
      {
        if (Table != null) return Table.IsKey (control.FieldName);
        return false;
      }
    }

    [Browsable (false)]
    public bool IsForeignKey 
    {
      get
      {
        return ForeignTable != null;
      }
    }

    [Browsable (false)]
    public Tabla Table
    {
      get
      {
        // Table is resolved only after Field resolves, and it looks up the table by the name
        // TableName derives from the binding source.
        if (tableType == null && Field != null) tableType = AltrixApp.Repository.Tables[TableName];
        return tableType;
      }
    }

    [Browsable (false)] 
    [DefaultValue (null)] 
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public Tabla ForeignTable
    {
      get
      {
        // Each branch assigns through the setter, so a resolved table also fills in
        // ForeignTableName, DisplayField and ValueField. A null result is not cached, so the
        // lookup runs again on the next read.
        if (foreignTable == null)
        {
          if (!String.IsNullOrEmpty (foreignTableName))
          {
            ForeignTable = AltrixApp.Repository.Tables[foreignTableName];
          }
          else 
          {
            if (Field != null)
            {
              // With a known owning table, the relation is found from that table and field;
              // without one, the field is treated as a primary key to find its table.
              if (TableName != null) ForeignTable = AltrixApp.Repository.GetForeignTable (Table, Field);
              else                   ForeignTable = AltrixApp.Repository.GetTableFromPrimaryKey (Field);
            }
          }
        }

        return this.foreignTable;
      }
      set
      {
        foreignTable = value;

        if (foreignTable != null)
        {
          foreignTableName                = foreignTable.Tabla;
          if (string.IsNullOrEmpty (displayField)) displayField = foreignTable.CampoPorDefecto;
          // La clave primaria es la por defecto
          if (string.IsNullOrEmpty(valueField) && foreignTable.GetPrimaryKey() != null) valueField = foreignTable.GetPrimaryKey().LineaIndiceCollection[0].Campo;
          // El primer campo es plan B
          if (string.IsNullOrEmpty (valueField)) valueField = foreignTable.LineaTablaCollection[0].Campo;
        }
      }
    }

    [Browsable (false)]
    public string TableName
    {
      get
      {
        // The name is cached only once it is non-empty. For example, a DataSource of List<Cliente>
        // gives "Cliente", and a Type placed directly as DataSource gives that type's own name.
        if (string.IsNullOrEmpty (tableName))
        {
          if (control.BindingSource != null && control.BindingSource.DataSource != null) 
          {
            Type type = control.BindingSource.DataSource as Type;
            if (type != null)
            {
              this.tableName = type.Name;
            }
            else
            {
              type = control.BindingSource.DataSource.GetType ();
              if (type.IsGenericType) tableName = type.GetGenericArguments()[0].Name;
              else                    tableName = type.Name;
            }
          }
        }

        return tableName;
      }
    }

    [DefaultValue (null)]
    public string  ForeignTableName
    {
      get 
      { 
        return this.foreignTableName; 
      }
      set 
      { 
        this.foreignTableName = value;
        // Clearing the cache makes the next ForeignTable read look up the new name. DisplayField
        // and ValueField keep any earlier values, because the setter only fills them when they are
        // empty.
        this.foreignTable     = null;
      }
    }
    
    [DefaultValue (null)]
    public string  ValueField
    {
      get 
      { 
        return this.valueField;
      }
      set 
      { 
        this.valueField = value; 
      }
    }
    
    [DefaultValue (null)]
    public string[] RelationFilter
    {
      get 
      { 
        return this.relationFilter; 
      }
      set 
      { 
        // Empty arrays are stored as null, so a single null check covers both the unset and the
        // empty case.
        relationFilter = value != null && value.Length != 0 ? value : null; 
      }
    }

    [DefaultValue (false)]
    public bool CopySameNamedFields
    {
      get 
      { 
        return copySameRelationFields; 
      }
      set 
      { 
        this.copySameRelationFields = value; 
      }
    }

    [DefaultValue (false)]
    public bool AllowNestedCopy
    {
      get
      {
        return allowNestedCopy;
      }
      set
      {
        allowNestedCopy = value;
      }
    }

    [DefaultValue (null)]
    public string DisplayField
    {
      get 
      { 
        return this.displayField; 
      }
      set
      { 
        displayField = value;
      }
    }

    [DefaultValue (null)]
    public string SelectFields
    {
      get 
      { 
        return this.selectFields; 
      }
      set
      { 
        this.selectFields = value;
      }
    }

    [DefaultValue (null)]
    public string WhereFilter
    {
      get 
      { 
        return this.whereFilter; 
      }
      set
      { 
        this.whereFilter = value;
      }
    }

    [DefaultValue (null)]
    public string OrderBy
    {
      get 
      { 
        return this.orderBy; 
      }
      set
      { 
        this.orderBy = value;
      }
    }

    [DefaultValue (null)]
    public string[] CopyFieldsMapping
    {
      get 
      { 
        return copyFieldsMapping;
      }
      set 
      { 
        // As with RelationFilter, an empty mapping is normalised to null.
        if (value == null || value.Length == 0) copyFieldsMapping = null;
        else                                     copyFieldsMapping = value;
      }
    }

    /// <summary>
    /// The default matches the field initializer, so data fetching is on unless it is turned off.
    /// </summary>
    [DefaultValue (true)]
    public bool AutoFetchData
    {
      get
      {
        return this.autoFetchData;
      }
      set
      {
        this.autoFetchData = value;
      }
    }
      
    [DefaultValue (null)]
    public string RelationExpression
    {
      get
      {
        return this.relationExpression;
      }
      set
      {
        this.relationExpression = value;
      }
    }
  }
}
