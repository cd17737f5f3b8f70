using System;
using System.Collections.Generic;
using System.Text;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Entidad representativa de la tabla Tabla
	/// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class Tabla : TablaBase
    {
		/// <summary>
		/// IdTabla of Pedidos.
		/// </summary>
		public const int Pedido = 311;

        private bool hasCustomFields;
		private bool? localizable;
		private string sysObjectField = null;
		private bool sysObjectSet = false;
		private string listaCamposPorDefectoLocalizada = null;
        private TList<LineaTabla> customFieldsCollection = new TList<LineaTabla>();
        private System.Reflection.Assembly customAssembly = null;

		#region Constructores

		public Tabla()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Campos personalizados de la tabla.
		/// </summary>
        public TList<LineaTabla> CustomFieldsCollection
        {
            get { return customFieldsCollection; }
            set { customFieldsCollection = value; }
        }

		/// <summary>
		/// Genera campos personalizados o no.
		/// </summary>
        public bool HasCustomFields
        {
            get { return this.hasCustomFields; }
            set { this.hasCustomFields = value; }
        }

		/// <summary>
		/// Obtiene o establece el nombre del campo para obtener instancias de los objetos del sistema.
		/// </summary>
		public string SysObjectField 
		{ 
			get {
                // The scan runs once and is cached; a table with no match still sets the flag, so
                // null is remembered.
                if (!sysObjectSet)
                {
                    foreach (LineaTabla lt in LineaTablaCollection)
                    {
                    	// A field named IdSysObject wins outright and stops the scan; otherwise
                    	// the last field whose default is the object series is kept.
                    	if (lt.Campo == "IdSysObject")
                    	{
                    		sysObjectField = lt.Campo;
                    		break;
                    	}
                    	else if (lt.ValorPorDefecto == "{serie:OBJECT}")
                    		sysObjectField = lt.Campo;
                    }
                    sysObjectSet = true;
                }
				return sysObjectField; 
			}
			set { 
				// Setting the value, even to null, disables the automatic scan.
				sysObjectSet = true;
				sysObjectField = value; 
			}
		}

		/// <summary>
		/// indica si la tabla es localizable o no.
		/// </summary>
		public bool Localizable
		{
			// An unset value reads as false.
			get { return this.localizable.GetValueOrDefault(false); }
			set { this.localizable = value; }
		}

		/// <summary>
		/// Obtiene o establece la lista de campos por defecto localizada; si no se ha establecido, devuelve la lista de campos por defecto.
		/// </summary>
		public string ListaCamposPorDefectoLocalizada
		{
			// Only null falls back to the default list; an explicitly set empty string is returned
			// as is.
			get { return this.listaCamposPorDefectoLocalizada==null?this.ListaCamposPorDefecto:this.listaCamposPorDefectoLocalizada; }
			set { this.listaCamposPorDefectoLocalizada = value; }
		}

		#endregion

		/// <summary>
		/// Obtiene la entidad representativa de la tabla Indice.
		/// </summary>
		/// <param name="nombre">Nombre del indice a recuperar.</param>
		public Indice Indice(string nombre)
		{
			foreach (Indice rv in this.IndiceCollection)
				if (rv.Nombre == nombre)
					return rv;
			
			return null;
		}

		public Indice GetPrimaryKey()
		{
			// Returns the first index marked primary, or null when the table has none.
			return this.IndiceCollection.Find(
				delegate(Indice match)
				{ return match.EsPrimaria; }
				);
		}

		/// <summary>
		/// Returns a boolean value indicating if a field is part of the Key or not.
		/// </summary>
		/// <param name="field">Field name.</param>
		public bool IsKey(string field)
		{
			Indice pk = GetPrimaryKey();
			if (pk != null) {
				// Field match here is case-sensitive, unlike GetField and IsNullable.
				foreach (LineaIndice li in pk.LineaIndiceCollection)
					if (li.Campo.Equals(field))
						return true;
			}
			return false;
		}

        /// <summary>
        /// Returns a string containing the Field Names that are part of the Primary Key, separated with pipe '|'.
        /// </summary>
        public string GetPrimaryKeyFieldNames()
        {
            return GetPrimaryKeyFieldNames('|');
        }

        /// <summary>
        /// Returns a string containing the Field Names that are part of the Primary Key, separated with the given separator.
        /// </summary>
        public string GetPrimaryKeyFieldNames(char separator)
        {
            StringBuilder result = new StringBuilder();
            Indice pk = GetPrimaryKey();
            if (pk != null) {
                foreach (LineaIndice li in pk.LineaIndiceCollection) {
                    // Separator goes between names only, so two key fields A and B give "A|B" and
                    // no key gives "".
                    if (result.Length > 0)
                        result.Append(separator);
                    result.Append(li.Campo);
                }
            }
            return result.ToString();
        }

		public string[] GetPrimaryKeyFieldsList()
		{
			List<string> TotalFields = new List<string>();
			Indice pk = GetPrimaryKey();
            if (pk != null) {
                foreach (LineaIndice li in pk.LineaIndiceCollection)
                    TotalFields.Add(li.Campo);
            }
			return TotalFields.ToArray();
		}

		/// <summary>
		/// Returns all the Field Names in the Table.
		/// </summary>
		/// <param name="hideSystemFields">If true, system fields are not included in the list.</param>
		public string[] GetFieldNames(bool hideSystemFields)
		{
			List<string> Tot = new List<string>();
			foreach (LineaTabla lt in LineaTablaCollection)
				if (!hideSystemFields || !lt.Campo.StartsWith("IdSys")) 
					Tot.Add(lt.Campo);

			string[] TotalFields = new string[Tot.Count];
			Tot.CopyTo(TotalFields);
			return TotalFields;
		}

		/// <summary>
		/// Gets the underlying Field (Campo) element of a field (LineaTabla) by name.
		/// </summary>
		public Campo GetField(string fieldName) 
		{
			LineaTabla line = LineaTablaCollection.Find(
				delegate(LineaTabla match)
				{ return match.Campo.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase); } 
				);

			if (line != null)
				return line.IdCampoSource;

			return null;
		}

		/// <summary>
		/// Gets a line of the Table associated to a field name
		/// </summary>
		public LineaTabla GetFieldLine(string fieldName) 
		{
			return LineaTablaCollection.Find(
				delegate(LineaTabla match)
				{ return match.Campo.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase); } 
				);
		}

		/// <summary>
		///  Gets a line of the Table associated to a line id
		/// </summary>
		public LineaTabla GetFieldLine(int idLinea) 
		{
			return LineaTablaCollection.Find(
				delegate(LineaTabla match)
				{ return match.IdLineaTabla == idLinea; } 
				);
		}

		/// <summary>
		/// Gets a line of the Table associated to a Campo id
		/// </summary>
		public LineaTabla GetFieldLineByIdCampo(int idCampo) 
		{
			return LineaTablaCollection.Find(
				delegate(LineaTabla match)
				{ return match.IdCampo == idCampo; } 
				);
		}

		/// <summary>
		/// Returns a boolean value indicating if a Field (LineaTabla) accepts NULLs or not.
		/// </summary>
		/// <param name="fieldName">Field Name to check for.</param>
		public bool IsNullable(string fieldName)
		{
			foreach (LineaTabla lt in this.LineaTablaCollection)
				if (lt.Campo.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase))
					return lt.PuedeSerNulo;
			// Unknown field names are reported as nullable.
			return true;
		}

		/// <summary>
		/// gets the current object instance type.
		/// </summary>
		public Type GetNetType()
		{
			// Looks in the calling assembly and core library first; only when not found there does
			// it try the custom assembly.
			Type Current = Type.GetType("Obvobex.Altrix.Model."+this.Tabla);
			if (Current == null)
				return CustomAssembly == null ? null : CustomAssembly.GetType("Obvobex.Altrix.Model." + this.Tabla);

			return Current;
		}

		/// <summary>
		/// creates an instance of the current object (Ex.: new AdmProveedores()). 
		/// </summary>
		public object CreateInstance()
		{
			Type type = GetNetType();
			// Returns null when the type is unknown; the type needs a public parameterless
			// constructor or Activator throws.
			if (type != null)
				return Activator.CreateInstance(type);
			
			return null;
		}

		/// <summary>
		/// Gets the loaded custom assembly
		/// </summary>
		public System.Reflection.Assembly CustomAssembly
		{
			get
			{
				string CustomAssemblyName= AltrixContext.Current.CustomAssemblyName;

				// The cache is refreshed whenever the context names a different assembly, so a
				// stale one is not reused.
				if (customAssembly == null || customAssembly.FullName != CustomAssemblyName)
				{
					// Only already loaded assemblies are searched; nothing is loaded from disk
					// here.
					System.Reflection.Assembly[] assemblies = System.AppDomain.CurrentDomain.GetAssemblies();

					foreach (System.Reflection.Assembly assembly in assemblies)
					{
						if (assembly.FullName == CustomAssemblyName)
						{
							customAssembly = assembly;
							break;
						}
					}
				}
				// May return null, or the previous assembly if no loaded one matches the new name.
				return customAssembly;

			}
		}
	}
}
