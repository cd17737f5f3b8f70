/*
 * Builds a linked in-memory schema model from a RepositoryData snapshot and then answers schema
 * questions against it. The constructor wires every loaded item to its parent through Id lookups,
 * in a fixed order: field values, table lines and relation lines, indices, relations, then trigger
 * lines. Between the index and relation passes it precomputes localized default column lists for
 * tables that gained the Localizable flag. The remaining methods read that graph. They rewrite SQL
 * column expressions for the context culture, resolve foreign and primary-key tables, map field
 * types to CLR and SQL types, translate stored values, and strip aliases from field lists. The
 * AltrixContext is optional; without it or its Config, localization returns input unchanged or
 * null.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Utiliza una instancia de la clase Repository para acceder al contenido de los objetos.
	/// </summary>
	public class Repository
	{
		#region Constructor

		/// <summary>
		/// Crea un repositorio con los datos proporcionados
		/// </summary>
		/// <param name="data"></param>
		public Repository(RepositoryData data) : this(null, data) { }
    /// <summary>
    /// Supplies Config and Culture for localization; it is null when the single-argument
    /// constructor is used.
    /// </summary>
    private AltrixContext context = null;
    /// <summary>
    /// Crea un repositorio con los datos proporcionados
    /// </summary>
    /// <param name="data"></param>

    public Repository(AltrixContext context, RepositoryData data)
    {
      // The context must be stored before the wiring loops, because LocalizaCampos near the end of
      // the constructor reads it.
      this.context = context;
      // Inicializar los procesos automáticos
      all = data;

      // Desactiva los eventos de los objetos a la vez
      all.RaiseListChangedEvents = false;

      // Asocia las colecciones

      // Asocia el elemento a su Coleccion correspondiente
      fields = new CampoCollection(this);
      // Both collections are created before any loop, because every later pass resolves parents
      // through their ItemById lookups.
      tables = new TablaCollection(this);

      // Each ValorCampo is attached to the field named by its IdCampo; GetTextoValorCampo later
      // searches these per-field lists.
      foreach (ValorCampo valor in all.Valores)
      {
        this.fields.ItemById(valor.IdCampo).ValorCampoCollection.Add(valor);
      }

      // Collects only tables that change to Localizable during this pass; a table already flagged
      // in the data is never added, so it gets no precomputed localized list.
      List<Tabla> tablasLocalizables = new List<Tabla>();
      foreach (LineaTabla lineaTabla in all.LineasTabla)
      {
        Tabla tabla = tables.ItemById(lineaTabla.IdTabla);

        // Asignar la tabla
        lineaTabla.IdTablaSource = tabla;
        lineaTabla.IdCampoSource = fields.ItemById(lineaTabla.IdCampo);

        // Asignar la tabla
        tabla.LineaTablaCollection.Add(lineaTabla);

        // A customized table marks all its lines as customized; lines can also arrive customized
        // on their own.
        if (tabla.EsPersonalizado)
          lineaTabla.EsPersonalizado = true;

        if (lineaTabla.EsPersonalizado)
        {
          tabla.CustomFieldsCollection.Add(lineaTabla);
          tabla.HasCustomFields = true;
        }

        // Asociar la relación a la clave primaria o foránea
        foreach (LineaRelacion linea in all.LineasRelacion)
        {
          // Each relation line is scanned once per table line, binding whichever side (primary or
          // foreign) refers to this line.
          if (linea.IdLineaTablaPrimaria == lineaTabla.IdLineaTabla)
            linea.IdLineaTablaPrimariaSource = lineaTabla;
          else if (linea.IdLineaTablaForanea == lineaTabla.IdLineaTabla)
            linea.IdLineaTablaForaneaSource = lineaTabla;
        }

        if (lineaTabla.Localizable && !tabla.Localizable)
        {
          tabla.Localizable = true;
          tablasLocalizables.Add(tabla);
        }

        // A column named IdSysObject always wins; a column whose default value is "{serie:OBJECT}"
        // is used only while no IdSysObject column has been seen, so column order matters only in
        // the second case.
        if (lineaTabla.Campo == "IdSysObject")
          tabla.SysObjectField = lineaTabla.Campo;
        else if (tabla.SysObjectField != "IdSysObject" && lineaTabla.ValorPorDefecto == "{serie:OBJECT}")
          tabla.SysObjectField = lineaTabla.Campo;
      }

      // Indices are wired after all table lines, because GetFieldLine resolves index lines through
      // the lines already attached to the table.
      foreach (Indice indice in all.Indices)
      {
        Tabla tabla = tables.ItemById(indice.IdTabla);

        indice.IdTablaSource = tabla;

        // Asociar un índice a su tabla
        tabla.IndiceCollection.Add(indice);

        // Añadir las líneas de índice
        foreach (LineaIndice lineaIndice in all.LineasIndice)
        {
          // Only index lines with this index's IdIndice are attached; the whole LineasIndice list
          // is scanned for each index.
          if (indice.IdIndice != lineaIndice.IdIndice)
            continue;

          if (indice.EsPersonalizado)
            lineaIndice.EsPersonalizado = true;

          lineaIndice.IdLineaTablaSource = tabla.GetFieldLine(lineaIndice.IdLineaTabla);

          // Asociar una línea de índice a su índice
          indice.LineaIndiceCollection.Add(lineaIndice);
        }
      }

      // Runs only after every table line is attached and every Localizable flag is set; it does
      // nothing without a context and Config.
      LocalizaCampos(tablasLocalizables);

      // Each relation is registered twice, on its own table and on its foreign table, so it can be
      // found from either side.
      foreach (Relacion relacion in all.Relaciones)
      {
        Tabla tabla = tables.ItemById(relacion.IdTabla);
        Tabla tablaForanea = tables.ItemById(relacion.IdTablaForanea);

        relacion.IdTablaSource = tabla;
        relacion.IdTablaForaneaSource = tablaForanea;

        // Asociar una relación a su tabla
        tabla.RelacionCollectionGetByIdTabla.Add(relacion);
        tablaForanea.RelacionCollectionGetByIdTablaForanea.Add(relacion);

        // Añadir las líneas de relación
        foreach (LineaRelacion linea in data.LineasRelacion)
        {
          if (relacion.IdRelacion != linea.IdRelacion)
            continue;

          if (relacion.EsPersonalizado)
            linea.EsPersonalizado = true;

          // Asociar una línea de relación a su relación
          relacion.LineaRelacionCollection.Add(linea);
        }
      }

      foreach (LineaTrigger lineaTrigger in all.LineasTrigger)
      {
        // Finds the owning trigger by IdTrigger with a linear search over all triggers for each
        // trigger line.
        Trigger trigger = all.Triggers.Find(delegate(Trigger match)
        {
          return lineaTrigger.IdTrigger == match.IdTrigger;
        });

        trigger.LineaTriggerCollection.Add(lineaTrigger);
        lineaTrigger.IdTriggerSource = trigger;
      }

      // Reactivar los eventos de los objetos de forma individualizada.
      all.RaiseListChangedEvents = true;
    }

		#endregion

		#region Propiedades públicas

		private CampoCollection fields;

		/// <summary>
		/// Campos del repositorio
		/// </summary>
		public CampoCollection Fields
		{
			get { return fields; }
			set { fields = value; }
		}

		private TablaCollection tables;

		/// <summary>
		/// Tablas del respositorio
		/// </summary>
		public TablaCollection Tables
		{
			get { return tables; }
			set { tables = value; }
		}

		// Almacenamiento y carga de los datos
		private RepositoryData all;

		/// <summary>
		/// Contiene los objetos de Altrix en forma de colecciones
		/// </summary>
		public RepositoryData All
		{
			get { return all; }
			set { all = value; }
		}

		/// <summary>
		/// Stores, per table, its default field list rewritten with localization calls, using ';'
		/// as the separator.
		/// </summary>
		private void LocalizaCampos(List<Tabla> tablas)
		{
			if (context != null && context.Config != null)
      {
        for (int iCount = 0; iCount < tablas.Count; iCount++)
        {
          tablas[iCount].ListaCamposPorDefectoLocalizada = GetCamposLocalizados(tablas[iCount], tablas[iCount].ListaCamposPorDefecto);
        }
      }
		}

		public string GetCamposLocalizados(Tabla tabla, string listaCampos)
		{
			return GetCamposLocalizados(tabla, listaCampos, ';');
		}

		public string GetCamposLocalizados(Tabla tabla, string listaCampos, char splitChar)
		{
			// Null or empty input comes back unchanged, before any context check; otherwise the
			// list is split and handed to the array overload.
			if (string.IsNullOrEmpty(listaCampos))
				return listaCampos;

			return GetCamposLocalizados(tabla, listaCampos.Split(splitChar), splitChar);
		}

		public string GetCamposLocalizados(Tabla tabla, string[] listaCampos)
		{
			return GetCamposLocalizados(tabla, listaCampos, ';');
		}

		public string GetCamposLocalizados(Tabla tabla, string[] listaCampos, char splitChar)
		{
      // Without a context or Config the result is null, not the input list.
      if (this.context == null || this.context.Config == null)
        return null;

			// Localizes only when the culture's language differs from the database default.
			// Otherwise it rejoins the items, so "A;B AS C" comes back as "A;B AS C", and a null
			// array gives an empty string.
			if (context.Config.IdIdiomaDefecto != context.Config.GetIdioma(context.Culture) && listaCampos != null && listaCampos.GetLength(0) > 0 && context != null && context.Config != null)
			{
				string[] cadenaFuente = InternalGetListaCamposLocalizada(tabla, listaCampos);

				// Si el idioma de defecto de la base de datos no es el de la cultura, localizar campos

				return string.Join(splitChar.ToString(), cadenaFuente);
			}
			else
				return listaCampos != null ? string.Join(splitChar.ToString(), listaCampos) : string.Empty;

		}

		/// <summary>
		/// Returns the same array instance when no localization applies or the array is null or
		/// empty; otherwise a new array.
		/// </summary>
		public string[] GetListaCamposLocalizada(Tabla tabla, string[] listaCampos)
		{
			// Si el idioma de defecto de la base de datos no es el de la cultura, localizar campos
			if (context == null || context.Config == null || context.Config.IdIdiomaDefecto == context.Config.GetIdioma(context.Culture))
				return listaCampos;

			if( !( listaCampos != null && listaCampos.GetLength(0) > 0 ) )
				return listaCampos;

			return InternalGetListaCamposLocalizada(tabla, listaCampos);
		}

		public string GetCampoLocalizado(Tabla tabla, string campo)
		{
			// Si el idioma de defecto de la base de datos no es el de la cultura, localizar campos
			if (context == null || context.Config == null || context.Config.IdIdiomaDefecto == context.Config.GetIdioma(context.Culture))
				return campo;

			return InternalGetCampoLocalizado(tabla, campo);
		}

		/// <summary>
		/// Builds a new array of the same length, so the caller's array is not modified.
		/// </summary>
		private string[] InternalGetListaCamposLocalizada(Tabla tabla, string[] listaCampos)
		{
			string[] listaCamposResultado = new string[listaCampos.GetLength(0)];

			for (int iCount = 0; iCount < listaCampos.GetLength(0); iCount++)
			{
				listaCamposResultado[iCount] = InternalGetCampoLocalizado(tabla, listaCampos[iCount]);
			}

			return listaCamposResultado;
		}

		private string InternalGetCampoLocalizado(Tabla tabla, string campo)
		{
			string alias = campo;
			string fuente = campo;
			string resultado = campo;
			// The first " AS " is matched case-insensitively and must not be at position 0. For
			// "Nombre AS N" this gives fuente "Nombre" and alias "N"; without a match both stay as
			// the whole text.
			int aliasIndex = campo.IndexOf(" AS ", StringComparison.CurrentCultureIgnoreCase);
			if (aliasIndex > 0)
			{
				alias = campo.Substring(aliasIndex + " AS ".Length);
				fuente = campo.Substring(0, aliasIndex);
			}

			LineaTabla lineaTabla = tabla.GetFieldLine(fuente);
			// Only localizable columns of the table are rewritten. For fuente Nombre, alias N and
			// SysObjectField IdSysObject the result is dbo.GetLocalizedText(IdSysObject, Nombre,
			// 'Nombre', '<language>') AS N. Tables without such a field use GetResourceText with
			// the table name and its primary-key field names.
			if (lineaTabla != null && lineaTabla.Localizable)
				if (!string.IsNullOrEmpty(tabla.SysObjectField))
					resultado = string.Format("dbo.GetLocalizedText({1}, {0}, '{0}', '{3}') AS {2}", fuente, tabla.SysObjectField, alias, context.Config.GetIdioma(context.Culture));
				else
					resultado = string.Format("dbo.GetResourceText('{1}', {2}, '{0}', '{4}') AS {3}", fuente, tabla.Tabla, tabla.GetPrimaryKeyFieldNames(), alias, context.Config.GetIdioma(context.Culture));


			return resultado;

		}

		#endregion

		#region Funciones auxiliares

		/// <summary>
		/// Resolves both names through the indexers; a missing table falls through to a primary-key
		/// search.
		/// </summary>
		public Tabla GetForeignTable(string tableName, string field)
		{
			return GetForeignTable(this.Tables[tableName], this.Fields[field]);
		}

		public Tabla GetForeignTable(Tabla tabla, Campo campo)
		{
			if (tabla == null)
				return GetTableFromPrimaryKey(campo);

			if (campo == null)
				return null;

			string fieldName = campo.Campo;

			// Takes the first relation of this table that has exactly one line whose primary field
			// matches the name, ignoring case. It returns that relation's foreign table, looked up
			// by Id if the source link is unset.
			for (int i = 0; i < tabla.RelacionCollectionGetByIdTabla.Count; ++i)
			{
				Relacion relacion = tabla.RelacionCollectionGetByIdTabla[i];
				if (relacion.LineaRelacionCollection.Count == 1 && 
					relacion.LineaRelacionCollection[0].CampoPrimario.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase))
					return relacion.IdTablaForaneaSource == null ? tables.ItemById(relacion.IdTablaForanea) : relacion.IdTablaForaneaSource;
			}
			return null;
		}

		public Tabla GetTableFromPrimaryKey(string fieldName)
		{
			return GetTableFromPrimaryKey(this.Fields[fieldName]);
		}

		public Tabla GetTableFromPrimaryKey(Campo field)
		{
			return GetTableFromPrimaryKey(field, null);
		}

		public Tabla GetTableFromPrimaryKey(Campo field, Tabla excludeTable)
		{
			if (field == null)
				return null;

			// IdEmpresa is mapped directly to the Empresas table, bypassing the key search.
			if (field.Campo.Equals("IdEmpresa"))
				return this.Tables["Empresas"];

			// Takes the first table, other than excludeTable, whose primary key has a single
			// column equal to the field's base name, ignoring case.
			for (int i = 0; i < this.Tables.Count; ++i)
				if (this.Tables[i] != excludeTable)
				{
					Indice indice = this.Tables[i].GetPrimaryKey();
					if (indice != null && indice.LineaIndiceCollection.Count == 1 && indice.LineaIndiceCollection[0].Campo.Equals(field.GetBaseName(), StringComparison.CurrentCultureIgnoreCase))
						return indice.IdTablaSource == null ? tables.ItemById(indice.IdTabla) : indice.IdTablaSource;
				}

			return null;
		}

		/// <summary>
		/// Retorna el tipo equivalente del campo
		/// </summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public Type GetFieldType(string fieldName)
		{
			// Any TipoDato not handled below maps to object.
			Type result = typeof(object);

			Campo field = Fields[fieldName];

      switch((TipoDato)field.TipoDato)
			{
				case TipoDato.text:
					result = typeof(string);
					break;
				case TipoDato.datetime:
					result = typeof(DateTime);
					break;
        // Numeric fields map by precision: Decimales 2 gives decimal, Decimales 0 with Longitud 10
        // gives long, and Longitud 8 gives int.
        case TipoDato.numeric:
          if (field.Decimales > 0)
            result = typeof(decimal);
          else if (field.Longitud > 8)
            result = typeof(long);
          else
            result = typeof(int);
					break;
				case TipoDato.currency:
					result = typeof(decimal);
					break;
				case TipoDato.boolean:
					result = typeof(bool);
					break;
				case TipoDato.image:
				case TipoDato.binary:
					result = typeof(byte[]);
					break;
			}

			return result;
		}

		public string GetDataType(Campo field)
		{
			string result;
			// Mirrors GetFieldType in SQL terms: Longitud 10 and Decimales 2 gives
			// "numeric(10,2)", and a numeric with no decimals gives int, or bigint when Longitud
			// exceeds 8.
			switch((TipoDato)field.TipoDato)
			{
        case TipoDato.numeric:
          if (field.Decimales > 0) {
            result = string.Format("numeric({0},{1})", field.Longitud, field.Decimales);
          } else {
            result = "int";
            if (field.Longitud > 8) {
              result = "bigint";
            }
          }
					break;
        case TipoDato.boolean:
          result = "bit";
          break;
        case TipoDato.datetime:
          result = "datetime";
          break;
				case TipoDato.binary:
				case TipoDato.image:
					result = "image";
					break;
				case TipoDato.currency:
					result = "money";
					break;
				// Every other type, including text, is Unicode text: Longitud 0 gives ntext, and
				// Longitud 50 gives nvarchar(50).
				default:
					if (field.Longitud == 0)
					{
						result = "ntext";
					}
					else
					{
						result = "nvarchar(" + field.Longitud + ")";
					}
					break;
			}
			return result;
		}

		public string GetTextoValorCampo(string fieldName, string valor)
		{
			return GetTextoValorCampo( Fields[fieldName], valor);
		}

		public string GetTextoValorCampo(Campo fieldType, string valor)
		{
			string result = null;

			if (fieldType != null)
			{
				// Looks up the stored value among the field's ValorCampo entries loaded by the
				// constructor.
				ValorCampo local = fieldType.ValorCampoCollection.Find(ValorCampoColumn.Valor, valor);

				if (local != null)
				{
					// The culture name becomes a property name: "es-ES" turns into "esES" and then
					// "EsES", which is read from the matching ValorCampo.
					string currentCulture = context.Culture.Replace("-", String.Empty);
					result = EntityUtil.GetPropertyValue<string>(local, char.ToUpper(currentCulture[0]) + currentCulture.Substring(1));
				}
			}

			// Without a field, a match or a translation, the original value is returned.
			return result ?? valor;

		}

		public string[] RemoveExpressionFromFields(string fieldsList)
		{
			return RemoveExpressionFromFields( fieldsList, ';');
		}

    public string[] RemoveExpressionFromFields(string fieldsList, char fieldSeparator)
		{
      return RemoveExpressionFromFields( fieldsList.Split(fieldSeparator));
		}

		public string[] RemoveExpressionFromFields(string[] fields)
		{
      // Eliminar la entre nombre del campo y la expresión
      for (int iCount = 0; iCount < fields.Length; iCount++)
      {
        string currentField = fields[iCount];
        // Uses the last " as ", ignoring case, so "a + b as Total" yields "Total" after trimming;
        // items with no alias, or with it at position 0, are kept.
        int asIndex = currentField.LastIndexOf(" as ", StringComparison.InvariantCultureIgnoreCase);

        // Si tiene expresión no la consideramos
        if (asIndex > 0)
          fields[iCount] = currentField.Substring(asIndex + 3).TrimStart();
      }

			// Returns the same array it received, modified in place; the string overloads pass a
			// freshly split array.
			return fields;
		}

    #endregion

  }
}
