/*
 * Turns type definitions kept in the database (AxType rows and their AxTypeMember rows) into real
 * .NET types by writing C# source for them, compiling it in memory and keeping the resulting
 * assembly in a static field. It also converts values between those types and strings, serializing
 * generated types as XML and parsing primitive types directly. Its expression helpers rewrite user
 * member names into the generated property names. Type definitions are loaded once into a static
 * cache and compiled lazily on the first lookup that needs a .NET type. Saving a type clears both
 * the cache and the assembly, so the next lookup reloads and recompiles everything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services.Utilities;
using System.CodeDom.Compiler;
using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Xml;
using System.ComponentModel.Design.Serialization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Globalization;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Service for AxType entities that also resolves type names and converts values. Almost all of
    /// its state is static, so every instance shares one compiled assembly and one type cache.
    /// </summary>
    [CLSCompliant(true)]
    public class AxTypeService : AxTypeServiceBase, ITypeResolution, IAxValueConverter
    {
		#region Constantes
		/// <summary>
		/// Id of the AxType that marks an enumeration. A type whose base type has this id is
		/// emitted as a C# enum instead of a class.
		/// </summary>
		const int ENUMTYPE = 5;
        /// <summary>
        /// Namespace that wraps all generated source. Save stores InternalTypeName with this
        /// prefix, so the stored name is also the full name of the compiled type.
        /// </summary>
        const string namespacePrefix = "Obvobex.Altrix.Model.Types";
        #endregion
		#region Campos
        /// <summary>
        /// Assembly from the last successful compile. Null means nothing has been compiled yet or
        /// Save has invalidated it, and lookups then trigger CompileTypes.
        /// </summary>
        static Assembly assemblyTypes = null;
        /// <summary>
        /// All AxType rows, loaded lazily through CacheTypes. Save resets it to null.
        /// </summary>
        static TList<AxType> cacheTypes = null;
		#endregion
		#region Constructor
        public AxTypeService()
            : base()
		{
		}
        #endregion
        #region Propiedades
        /// <summary>
        /// Lazily loads every AxType on first access and keeps the list for the process. Code that
        /// reads types through this cache sees new rows only after Save resets it.
        /// </summary>
        public static TList<AxType> CacheTypes
        {
            get { 
                if(cacheTypes == null)
                    cacheTypes = new AxTypeService().GetAll();
                return cacheTypes;
            }
        }

        #endregion
        #region Metodos Personalizados

        /// <summary>
        /// Clears both static caches before saving, so the next type lookup reloads the definitions
        /// and recompiles them. It also derives InternalTypeName from TypeName: a type named
        /// "Cliente" is stored as "Obvobex.Altrix.Model.Types.Cliente".
        /// </summary>
        public override AxType Save(AxType entity)
        {
            assemblyTypes = null;
            cacheTypes = null;

            entity.InternalTypeName = string.Format("{0}.{1}", namespacePrefix, entity.TypeName);

            return base.Save(entity);
        }

        /// <summary>
        /// Returns non-internal types and all members as two related tables. "Miembros" links a
        /// type to its members, and "Tipos" links a member to its declaring type.
        /// </summary>
        public DataSet GetTypesAsDataSet()
        {
            string sql = "SELECT * FROM AxType WHERE IdSysInternal = 0; SELECT * FROM AxTypeMember";

            DataSet ds = QueryService.ExecuteQuery(sql);
            // Turned off before the relations are added, so their constraints are not checked
            // against member rows whose declaring type was filtered out of Types, such as an
            // internal type.
            ds.EnforceConstraints = false;
            ds.Tables[0].TableName = "Types";
            ds.Tables[1].TableName = "Members";
            ds.Relations.AddRange(
                new DataRelation[]{
                    new DataRelation("Miembros", 
                        ds.Tables["Types"].Columns["IdSysAxType"],
                        ds.Tables["Members"].Columns["IdSysAxType"]),
                    new DataRelation("Tipos",
                        ds.Tables["Members"].Columns["IdSysAxDeclaringType"],
                        ds.Tables["Types"].Columns["IdSysAxType"])
                }
            );

            return ds;
        }

        /// <summary>
        /// Compiles every cached type into one assembly and stores it as the current assembly.
        /// </summary>
        public Assembly CompileTypes()
        {
            return Compile(CacheTypes);
        }

        /// <summary>
        /// Appends the source of every type to one buffer, wraps it in a single namespace and
        /// compiles it. Types can therefore refer to each other no matter what order they appear
        /// in.
        /// </summary>
        public Assembly Compile(TList<AxType> types)
        {
            StringBuilder sbSource = new StringBuilder();
            try
            {
                foreach (AxType type in types)
                {
                    Compile(type, sbSource);
                }

                CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp");
                CompilerParameters options = new CompilerParameters();
                // The model assembly is referenced from the directory of this service's assembly,
                // because the generated classes derive from its types.
                string dllPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				
                options.ReferencedAssemblies.Add("System.dll");
                options.ReferencedAssemblies.Add(Path.Combine(dllPath, "Obvobex.Altrix.Model.dll"));
                options.GenerateInMemory = true;
                // Any compiler warning in the generated source counts as a failure and raises the
                // exception below.
                options.TreatWarningsAsErrors = true;
                options.IncludeDebugInformation = false;
                options.CompilerOptions = "/optimize";

                string source = string.Format(@"
using System;
using System.ComponentModel;
using Obvobex.Altrix.Model;

namespace {0}
{{
{1}
}}
", namespacePrefix, sbSource);

                CompilerResults results = provider.CompileAssemblyFromSource(options, new string[] { source });
                if (results.Errors.Count > 0)
                {
                    StringBuilder sbErrors = new StringBuilder();
                    foreach (CompilerError error in results.Errors)
                    {
                        sbErrors.AppendLine(error.ErrorText);
                    }
                    // Joins every compiler message into one exception, one message per line.
                    throw new Exception(string.Format("Error compilando AX tipos:{0}{1}", Environment.NewLine, sbErrors.ToString()));
                }
                assemblyTypes = results.CompiledAssembly;
            }
			catch (Exception ee)
			{
                // Compile failures are logged as fatal and then rethrown. When that happens,
                // assemblyTypes keeps its previous value.
                AltrixApp.Logger.Fatal("Error compilando AX tipos", ee );
                throw;
			}
            return assemblyTypes;
        }

        /// <summary>
        /// Appends the C# declaration for one type to source and returns the type name to use for
        /// it. Null types return null. Internal types return their InternalTypeName and add no
        /// source. Types derived from the enum marker become enums. Every other type becomes a
        /// class with one property per member, ordered by Orden, plus a ToString override.
        /// </summary>
        public string Compile(AxType type, StringBuilder source)
        {
            if (type == null)
                return null;

            if (type.IdSysInternal)
                return type.InternalTypeName;

            // Category shown in property grids when neither the type nor the member sets one.
            string typeCategoryName = "Varios";
            if (type.IdSysAxTypeCategory != null)
                typeCategoryName = AxTypeCategoryService.Instance.GetByIdSysAxTypeCategory((int)type.IdSysAxTypeCategory).TypeCategory;

            // Reloads the members from the service every time, replacing any collection already
            // attached to the entity. The sort by Orden sets the order of fields, properties, enum
            // values and ToString output.
            type.AxTypeMemberCollectionGetByIdSysAxType = AxTypeMemberService.Instance.GetByIdSysAxType(type.IdSysAxType);
            type.AxTypeMemberCollectionGetByIdSysAxType.Sort("Orden");

            string inherits = "Obvobex.Altrix.Model.AxBaseType";
            if (type.IdSysAxBaseType != null)
            {
                // The base type comes from the static cache. A type whose base is another user
                // type inherits from that type's TableName, and otherwise inherits from
                // AxBaseType.
                AxType baseType = CacheTypes.Find(AxTypeColumn.IdSysAxType, type.IdSysAxBaseType);
                if (baseType.IdSysAxType == ENUMTYPE)
                    return CompileEnum(type, source);
                inherits = baseType.TableName;
            }

            StringBuilder sbSourcePropertyNames = new StringBuilder();
            StringBuilder sbSourceToString = new StringBuilder();
            StringBuilder sbSourceToStringArgs = new StringBuilder();
            int indexMembers = 0;

            foreach (AxTypeMember member in type.AxTypeMemberCollectionGetByIdSysAxType)
            {
                // Uses the declaring type already attached to the member when it is present, and
                // otherwise loads it by id.
                AxType typeMember = member.IdSysAxDeclaringTypeSource ?? GetByIdSysAxType(member.IdSysAxDeclaringType);
                bool isEnum = typeMember.IdSysAxBaseType == ENUMTYPE;
                string memberTypeCategoryName = typeCategoryName;
                if (member.IdSysAxTypeCategory != null)
                    memberTypeCategoryName = AxTypeCategoryService.Instance.GetByIdSysAxTypeCategory((int)member.IdSysAxTypeCategory).TypeCategory;

                // A calculated member with Orden 99 is hidden from property grids. Every other
                // member is browsable.
                string browsable = (member.EsCalculado && member.Orden == 99 ? "false" : "true");

                string netTypeName = GetPropertyTypeName(typeMember, member.PuedeSerNulo);

                // Description, category and display name are escaped before being placed inside
                // quoted attribute arguments. DisplayName carries the user's member name, which
                // GetPropertyIdByName later matches to find the generated property.
                string vAttributes = string.Format("[Browsable({4}), Description(\"{0}\"), Category(\"{1}\"), DisplayName(\"{2}\"), PropertyOrder({3}), Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]", EscapeLiteral(member.MemberDescription), EscapeLiteral(memberTypeCategoryName), EscapeLiteral(member.MemberName), member.Orden, browsable);

                // Internal and enum members become plain value properties. Any other member type
                // is a generated class and takes the lazily created branch below.
                if (typeMember.IdSysInternal || isEnum)
                {
                    if (member.EsCalculado)
                    {
                        sbSourcePropertyNames.AppendFormat("private {0} _{1};", netTypeName, member.IdSysAxTypeMember);
                        sbSourcePropertyNames.Append(vAttributes);
                        sbSourcePropertyNames.AppendLine();
                        // Calculated property. The getter evaluates the member's expression after
                        // GetExpression rewrites member names to property names, and returns
                        // default(T) if evaluation throws. The setter does nothing.
                        sbSourcePropertyNames.AppendFormat("public {0} _P_{1} {{ get {{ try {{ _{1} =  {2}; return _{1}; }} catch {{ return default({0}); }}}} set {{ ; }} }}", netTypeName, member.IdSysAxTypeMember, GetExpression(type, member.ValorPorDefecto));
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(member.ValorPorDefecto))
                        {
                            if (isEnum)
                            {
                                // An enum default is written either as a cast from an integer ("3"
                                // becomes "(Color)3") or as a named value, as handled below.
                                int defValue = 0;
                                if (int.TryParse(member.ValorPorDefecto, out defValue))
                                {
                                    sbSourcePropertyNames.AppendFormat("private {0} _{1} = ({2}){3};", netTypeName, member.IdSysAxTypeMember, netTypeName, member.ValorPorDefecto);                                    
                                }
                                else
                                {
                                    string valorDefecto = member.ValorPorDefecto;
                                    // Drops any qualifier up to the first dot, so "Color.Rojo" and
                                    // "Rojo" both produce "Color.Rojo". A leading dot (position 0)
                                    // is kept as is.
                                    int posicion = member.ValorPorDefecto.IndexOf(".");
                                    if (posicion > 0)
                                    {
                                        valorDefecto = valorDefecto.Substring(posicion + 1);
                                    }
                                    sbSourcePropertyNames.AppendFormat("private {0} _{1} = {0}.{2};", netTypeName, member.IdSysAxTypeMember, valorDefecto);
                                }
                            }
                            else
                            {
                                // Only string defaults are quoted. Other defaults go into the
                                // source exactly as stored, so "1.5" becomes a numeric literal and
                                // "hola" for a string becomes "\"hola\"".
                                sbSourcePropertyNames.AppendFormat("private {0} _{1} = {2}{3}{2};", netTypeName, member.IdSysAxTypeMember, netTypeName == "string" ? "\"" : "", member.ValorPorDefecto);
                            }
                        }
                        else 
                        {
                            sbSourcePropertyNames.AppendFormat("private {0} _{1};", netTypeName, member.IdSysAxTypeMember);
                        }

                        sbSourcePropertyNames.AppendLine();
                        sbSourcePropertyNames.Append(vAttributes);
                        sbSourcePropertyNames.AppendLine();
                        // Properties are named _P_ followed by the member id, for example _P_12.
                        // The setter returns early on an equal value and raises OnPropertyChanged
                        // only when the value changes.
                        sbSourcePropertyNames.AppendFormat("public {0} _P_{1} {{ get {{ return _{1}; }} set {{ if (_{1} == value) return; _{1} = value; OnPropertyChanged(\"_P_{1}\"); }} }}", netTypeName, member.IdSysAxTypeMember);
                    }
                }
                else
                {
                    sbSourcePropertyNames.AppendFormat("private {0} _{1};", netTypeName, member.IdSysAxTypeMember);
                    sbSourcePropertyNames.AppendLine();
                    sbSourcePropertyNames.Append(vAttributes);
                    sbSourcePropertyNames.AppendLine();
                    sbSourcePropertyNames.Append("[TypeConverter(typeof(AxTypeConverter))]");
                    sbSourcePropertyNames.AppendLine();
                    // A complex member is created on first read through its parameterless
                    // constructor, so the getter never returns null unless null is assigned.
                    sbSourcePropertyNames.AppendFormat("public {0} _P_{1} {{ get {{ if( _{1} == null ) _{1} = new {0}(); return _{1}; }} set {{ if (_{1} == value) return; _{1} = value; OnPropertyChanged(\"_P_{1}\"); }} }}", netTypeName, member.IdSysAxTypeMember);
                }
                sbSourcePropertyNames.AppendLine();

                // Builds the ToString format and its arguments side by side. For members "Nombre"
                // (id 7) and "Edad" (id 9) this gives "Nombre={0}; Edad={1}" with arguments
                // "_P_7,_P_9".
                if (indexMembers > 0)
                {
                    sbSourceToString.Append("; ");
                    sbSourceToStringArgs.Append(",");
                }
                sbSourceToString.AppendFormat("{0}={{{1}}}", member.MemberName, indexMembers++);
                sbSourceToStringArgs.AppendFormat("_P_{0}", member.IdSysAxTypeMember);;
            }

            // A type with no members gets an empty format and no argument list, so its ToString
            // returns an empty string.
            source.AppendFormat(@"public class {0} : {1}
            {{
                {2}

                public override string ToString()
                {{
                    return string.Format( ""{3}""
                        {4});
                }}
            }}
            ", type.TypeName, inherits, sbSourcePropertyNames, sbSourceToString, (sbSourceToStringArgs.Length > 0 ? "," + sbSourceToStringArgs.ToString() : ""));

            return type.TypeName;
        }

        /// <summary>
        /// Appends "?" only for nullable internal value types. A nullable member of internal type
        /// "decimal" becomes "decimal?", while string and generated class types are left unchanged.
        /// </summary>
        private static string GetPropertyTypeName(AxType type, bool nullable)
        {
            string netTypeName = type.InternalTypeName;
            if (nullable && type.IdSysInternal && netTypeName != "string")
            {
                netTypeName += "?";
            }
            return netTypeName;
        }

        /// <summary>
        /// Escapes backslashes first and quotes second, so the backslash added before a quote is
        /// not doubled again.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Replaces every word of the expression that is a member name of the type with that
        /// member's property name, matching whole words only. With members Precio (id 3) and
        /// Cantidad (id 4), "Precio * Cantidad" becomes "_P_3 * _P_4". Words that are not member
        /// names are kept.
        /// </summary>
        private static string GetExpression(AxType type, string expression)
        {
            Regex r = new Regex("(\\w\\w*)");
            string newExpression = expression;
            foreach (Match m in r.Matches(expression))
            {
                AxTypeMember member = type.AxTypeMemberCollectionGetByIdSysAxType.Find("MemberName", m.Value);
                if (member != null)
                {
                    newExpression = Regex.Replace(newExpression, "\\b" + Regex.Escape(member.MemberName) + "\\b", "_P_" + member.IdSysAxTypeMember.ToString());
                }
            }
            return newExpression;
        }

        /// <summary>
        /// Emits one enum value per member, in Orden order, using the member's default value as the
        /// number, for example "Rojo = 1,". Any source that reaches this point, including a base
        /// type of class kind, is not used.
        /// </summary>
        private static string CompileEnum(AxType type, StringBuilder source)
        {
            source.AppendFormat("public enum {0} {{", type.TypeName);
            foreach (AxTypeMember member in type.AxTypeMemberCollectionGetByIdSysAxType)
            {
                source.AppendFormat("{0} = {1},", member.MemberName, member.ValorPorDefecto);
            }
            source.Append("};");
            return type.TypeName;
        }

        /// <summary>
        /// Looks up a user type by its TypeName first. If none matches, falls back to .NET type
        /// names, case-insensitively: "Int32", "Int64" and "long" all map to AxInt.
        /// </summary>
        public static int GetIdSysAxTypeFromName(string name)
        {
            AxType type = CacheTypes.Find(AxTypeColumn.TypeName, name);
            if (type == null)
            {
                switch (name.ToLower())
                {
                    case "string": return (int)AxValueTypes.AxString;
                    case "int64": case "long": case "int32": return (int)AxValueTypes.AxInt;
                    case "decimal": return (int)AxValueTypes.AxFloat;
                    case "boolean": return (int)AxValueTypes.AxBoolean;
                    case "datetime": return (int)AxValueTypes.AxDateTime;
                }
            }
            return type.IdSysAxType;
        }

        /// <summary>
        /// Uses the short Type.Name, for example "Int64", not the namespace-qualified name.
        /// </summary>
        public static int GetIdSysAxTypeFromNetType(Type type)
        {
            return GetIdSysAxTypeFromName(type.Name);
        }

        public static int GetIdSysAxTypeFromValue(object value)
        {
            return GetIdSysAxTypeFromNetType(value.GetType());
        }

        /// <summary>
        /// Compiles the types if needed and looks up the definition by id. An unknown id passes
        /// null on and returns null.
        /// </summary>
        public static Type GetNetType(int idSysAxType)
        {
            if (assemblyTypes == null)
                new AxTypeService().CompileTypes();
            AxType axType = CacheTypes.Find(AxTypeColumn.IdSysAxType, idSysAxType);
            return GetNetType(axType);
        }

        /// <summary>
        /// Internal ids 0 to 4 map to String, Int64, Decimal, Boolean and DateTime. Every other
        /// type, including an internal one outside that range, is looked up by name in the compiled
        /// assembly.
        /// </summary>
        public static Type GetNetType(AxType axType)
        {
            if (axType == null)
                return null;

            if (axType.IdSysInternal)
            {
                switch (axType.IdSysAxType)
                {
                    case 0: return typeof(String);
                    case 1: return typeof(Int64);
                    case 2: return typeof(Decimal);
                    case 3: return typeof(Boolean);
                    case 4: return typeof(DateTime);
                }
            }

            return GetNetType(axType.TypeName);
        }

        /// <summary>
        /// Adds the namespace prefix when it is missing, so both "Cliente" and its full name
        /// resolve. Returns null instead of throwing when the assembly has no such type.
        /// </summary>
        public static Type GetNetType(string typeName)
        {
            if (assemblyTypes == null)
                Instance.CompileTypes();

            string newTypeName = null;
            if (typeName.StartsWith(namespacePrefix))
            {
                newTypeName = typeName;
            }
            else
            {
                newTypeName = string.Format("{0}.{1}", namespacePrefix, typeName);
            }
            Type type = assemblyTypes.GetType(newTypeName, false);
            return type;
        }

        /// <summary>
        /// Returns null when the id is not cached or the type cannot be resolved. Otherwise the
        /// type's parameterless constructor is called.
        /// </summary>
        public static object InstanciateType(int idSysAxType)
        {
            AxType axType = CacheTypes.Find(AxTypeColumn.IdSysAxType, idSysAxType);
            if( axType != null )
                return InstanciateType(axType);
            return null;
        }

        public static object InstanciateType(AxType axType)
        {
            object instance = null;
            Type t = GetNetType(axType);

            if (t != null)
                instance = Activator.CreateInstance(t);
            return instance;
        }

        public static object LoadValue(int idSysAxType, string value)
        {
            Type type = GetNetType(idSysAxType);
            return LoadValue(type, value);
        }

        /// <summary>
        /// Parses with TryLoadValue. If that fails, a non-empty value for a type that is not
        /// generated comes back as the original string, and anything else comes back as null.
        /// </summary>
        public static object LoadValue(Type type, string value)
        {
            object retVal = null;
            if (!TryLoadValue(type, value, out retVal))
            {
                if (string.IsNullOrEmpty(value) || (type != null && type.IsSubclassOf(typeof(AxBaseType))))
                {
                    retVal = null;
                }
                else 
                {
                    retVal = value;
                }
            }

            return retVal;

        }
        public static bool TryLoadValue(int idSysAxType, string value, out object retObject)
        {
            Type type = GetNetType(idSysAxType);

            return TryLoadValue(type, value, out retObject);

        }
        /// <summary>
        /// Returns false and sets retObject to null on any failure. An empty value yields a fresh
        /// instance: a new generated object, string.Empty, or the default of a value type (0,
        /// false). Generated types are read as XML, which is the format SaveValue writes.
        /// </summary>
        public static bool TryLoadValue(Type type, string value, out object retObject)
        {
            bool retValue = true;
            if (assemblyTypes == null)
                new AxTypeService().CompileTypes();
            bool isAxType = type != null && type.IsSubclassOf(typeof(AxBaseType));

            try
            {

                if (!string.IsNullOrEmpty(value))
                {
                    if (!isAxType)
                    {
                        if (type.IsEnum)
                        {
                            retObject = Enum.Parse(type, value);
                        }
                        else if (type.Name == "DateTime")
                        {
                            DateTime dateTimeValue;
                            if (DateTime.TryParse(value, out dateTimeValue))
                            {
                                retObject = (object)dateTimeValue;
                            }
                            else
                            { retObject = null; retValue = false; }
                        }
                        else if (type == typeof(decimal))
                        {
                            decimal decimalValue;
                            // Both "." and "," are treated as the decimal separator of the current
                            // culture, so "1.5" and "1,5" parse to the same value.
                            string DecimalValueParsed = value.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator)
                                                            .Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                            if (decimal.TryParse(DecimalValueParsed, out decimalValue))
                            {
                                retObject = (object)decimalValue;
                            }
                            else
                            { retObject = null; retValue = false; }
                        }
                        else
                        {
                            // Every other type goes through Convert.ChangeType, which uses the
                            // current culture.
                            retObject = Convert.ChangeType(value, type);
                        }
                    }
                    else
                    {
                        XmlSerializer ser = new XmlSerializer(type);
                        retObject = ser.Deserialize(new StringReader(value));
                    }
                }
                else
                {
                    if (isAxType)
                    {
                        retObject = assemblyTypes.CreateInstance(type.FullName);
                    }
                    else
                    {
                        retObject = type.Name == "String" ? (object)string.Empty : (object)Activator.CreateInstance(type);
                    }
                }

            }
            catch
            {
                retObject = null;
                retValue = false;
            }

            return retValue;
        }

        public static object GetDefaultValue(int idSysAxType, string value)
        {
            Type type = GetNetType(idSysAxType);
            return GetDefaultValue(type, value);
        }
        /// <summary>
        /// Only checks whether value is empty and never reads its content. An empty value returns
        /// null. A generated type returns string.Empty. An enum returns its first value from
        /// Enum.GetValues (lowest underlying value), or 0 when it has none. DateTime, decimal and
        /// bool return their defaults, string returns null, and other types return the boxed int 0.
        /// </summary>
        public static object GetDefaultValue(Type type, string value)
        {
            object retVal = true;
            if (assemblyTypes == null)
                new AxTypeService().CompileTypes();
            bool isAxType = type != null && type.IsSubclassOf(typeof(AxBaseType));

            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (!isAxType)
                    {
                        if (type.IsEnum)
                        {
                            if (Enum.GetValues(type).Length > 0)
                            {
                                return (object)(Enum.GetValues(type).GetValue(0));
                            }
                            else
                            {
                                return 0;
                            }
                            
                        }
                        else if (type.Name == "DateTime")
                        {
                            return (object)default(DateTime);
                        }
                        else if (type == typeof(decimal))
                        {
                            return (object)default(decimal);
                        }
                        else if (type == typeof(bool))
                        {
                            return (object)default(bool);
                        }
                        else if (type == typeof(string))
                        {
                            return null;
                        }
                        return 0;
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                return null;
            }
            catch
            {
                // Reached only when an exception is thrown, and then returns null.
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Null and DBNull both save as null. Primitive values use ToString, which follows the
        /// current culture. Generated types are written as XML with no declaration, using the xsi
        /// prefix for the schema-instance namespace, so TryLoadValue can read them back.
        /// </summary>
        public static string SaveValue(object value)
        {
            if (value != null && value != DBNull.Value)
            {
                if (!(value is AxBaseType))
                {
                    return value.ToString();
                }
                else
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    StringWriter sw = new StringWriter();
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.OmitXmlDeclaration = true;
                    XmlWriter w = XmlWriter.Create(sw, settings);
                    XmlSerializer ser = new XmlSerializer(value.GetType());
                    ser.Serialize(w, value, ns);
                    return sw.ToString();
                }
            }
            return null;
        }

        #endregion

        #region Implementacion de interfaces

        #region ITypeResolution Members

        /// <summary>
        /// Names with the generated namespace prefix resolve through the compiled assembly. A
        /// trailing "?" builds a Nullable name, so "System.Int64?" becomes
        /// "System.Nullable`1[System.Int64]". Any other name goes to Type.GetType, which needs an
        /// assembly-qualified name for types outside mscorlib and the calling assembly.
        /// </summary>
        public Type GetType(string typeName)
        {
            if (typeName.StartsWith(namespacePrefix))
            {
                return GetNetType(typeName);
            }
            else if (typeName.EndsWith("?"))
            {
                Type t = Type.GetType("System.Nullable`1[" + typeName.Substring(0, typeName.Length - 1) + "]");
                return t;
            }
            else
            {
                Type t = Type.GetType(typeName);
                return t;
            }
                
        }

        #endregion

        #region IAxValueConverter Members

        /// <summary>
        /// Converts the value to a string before parsing, so a value that is already of the right
        /// type is still re-parsed from text. A null value returns null.
        /// </summary>
        public object Read(Type type, object value)
        {
            if (value != null)
            {
                return LoadValue(type, value.ToString());
            }
            return null;
        }

        public string Write(object value)
        {
            return SaveValue(value);
        }

        #endregion

        #endregion
        #region Implementacion de los metodos estáticos
        public static string TranslateExpression(string expression)
        {
            return TranslateExpression(expression, false);
        }

        /// <summary>
        /// First replaces the words o/y (and O/Y) between spaces with or/and. It then rewrites each
        /// Tipo.Miembro pair to use the property name, for example "Cliente.Edad" becomes
        /// "Cliente._P_9". Pairs that do not resolve, such as the number "1.5", are left unchanged.
        /// Each replacement is a plain text replace of every occurrence of the pair.
        /// </summary>
        public static string TranslateExpression(string expression, bool returnNull)
        {
            expression = expression.Replace(" o ", " or ").Replace(" y ", " and ").Replace(" O ", " or ").Replace(" Y ", " and ");
            Regex r = new Regex("(\\w*)\\.(\\w*)");
            string newExpression = expression;
            foreach (Match m in r.Matches(expression))
            {
                string typeName = m.Groups[1].Value;
                string memberName = m.Groups[2].Value;
                string newMemberName = GetPropertyValue(typeName, memberName, returnNull);
                if (newMemberName != null)
                {
                    newExpression = newExpression.Replace(typeName + "." + memberName, typeName + "." + newMemberName);
                }
            }
            return newExpression;
        }

        public static string GetPropertyValueOrDefault(string typeName, string memberName)
        {
            return GetPropertyValue(typeName, memberName, false);
        }

        public static string GetPropertyValue(string typeName, string memberName, bool returnNull)
        {
            Type type = null;
            // A ParametroCC with this name decides the type and takes priority over an AxType of
            // the same name. The result is cached under "AxTypeParam|" plus the name. The 12
            // characters skipped by Substring match the length of that prefix.
            int? parametroTipo = AxCache.Get<int?>("AxTypeParam|" + typeName, (info => ParametroCCService.Instance.GetIdSysAxType(info.ToString().Substring(12))));
        
            if (parametroTipo != null)
            {
                type = GetNetType((int)parametroTipo);
            }
            else
            {
                type = GetNetType(typeName);
            }
            if (type != null)
            {
                PropertyInfo pi = GetPropertyIdByName(type, memberName);
                if (pi != null)
                {
                    // Unless returnNull is set, nullable properties get ".GetValueOrDefault()"
                    // appended, so the expression reads 0 or false instead of null.
                    if (!returnNull)
                    {
                        if (pi.PropertyType.IsGenericType)
                        {
                            if (pi.PropertyType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                            {
                                return pi.Name + ".GetValueOrDefault()";
                            }
                        }
                    }
                    return pi.Name;
                }
            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetPropertyValue but without the cache. The ParametroCC is read from the
        /// service on every call, and the property name is returned with nothing appended.
        /// </summary>
        public static string GetPropertyIdByName(string typeName, string memberName)
        {
            Type type = null;
            ParametroCC parametroCC = ParametroCCService.Instance.GetByParametro(typeName);
            if (parametroCC != null)
            {
                type = GetNetType(parametroCC.IdSysAxType);
            }
            else
            {
                type = GetNetType(typeName);
            }
            PropertyInfo pi = GetPropertyIdByName(type, memberName);
            if (pi != null)
            {
                return pi.Name;
            }
            return null;
        }
        /// <summary>
        /// Finds a property by comparing its DisplayName attribute with the name, ignoring case.
        /// This means it finds generated properties by the user's member name. Properties without
        /// DisplayName never match, and the first match wins.
        /// </summary>
        public static PropertyInfo GetPropertyIdByName(Type type, string name)
        {
            if (type != null)
            {
                PropertyInfo[] pis = type.GetProperties();
                foreach (PropertyInfo pi in pis)
                {
                    object[] attribs = pi.GetCustomAttributes(typeof(DisplayNameAttribute), false);
                    if (attribs != null && attribs.Length > 0 && ((DisplayNameAttribute)attribs[0]).DisplayName.Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return pi;
                    }
                }
            }
            return null;
        }
        #endregion
		#region Propiedades
        /// <summary>
        /// Lazily created shared instance, used by static methods that need an instance member such
        /// as CompileTypes.
        /// </summary>
        static AxTypeService instance = null;
		/// <summary>
		/// Hides the base class Instance so that callers get this derived service.
		/// </summary>
		public static new AxTypeService Instance
		{
			get { 
				if(instance == null)
					instance = new AxTypeService();
				return instance; 
			}
		}
		#endregion
	}
}
