/*
 * Turns type name strings into Type objects and also acts as the serialization binder. Lookup
 * first tries Type.GetType. Next it tries the assembly named after the first comma, taken from the
 * loaded assemblies or from a dll in the CodePath variable. Last it searches every loaded assembly
 * by the bare type name. Case is ignored at each step.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	public class TypeResolver : SerializationBinder, ITypeResolver
	{
		public Type Resolve(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
			{
				return null;
			}
			var type = Type.GetType(typeName, false, true);
			if (type == null)
			{
				var assembly = GetAssembly(typeName);
				if (assembly != null)
				{
					type = assembly.GetType(typeName, false, true);
				}
				if (type == null)
				{
					// Example: "A.B, Lib" searches each loaded assembly for "A.B", and the first
					// match wins.
					var name = typeName.Split(',')[0];
					foreach (var ass in AppDomain.CurrentDomain.GetAssemblies())
					{
						type = ass.GetType(name, false, true);
						if (type != null)
						{
							break;
						}
					}
				}
			}
			return type;
		}

		public Assembly GetAssembly(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
			{
				return null;
			}
			var parts = typeName.Split(',');
			if (parts.Length > 1)
			{
				var assemblyName = parts[1].Trim();
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					try
					{
						if (assembly.GetName().Name == assemblyName)
						{
							return assembly;
						}
					}
					catch { }
				}
			}
			if (AltrixApp.Variables.ContainsKey("CodePath"))
			{
				// The text before the first comma is used as the file name, so "A.B, Lib" looks
				// for "A.B.dll".
				var simpleName = parts[0];
				string path = Path.Combine(AltrixApp.Variables["CodePath"], simpleName + ".dll");
				if (File.Exists(path))
				{
					return Assembly.Load(File.ReadAllBytes(path));
				}
			}
			return null;
		}

		/// <summary>
		/// The assemblyName argument is ignored; only typeName is resolved.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName)
		{
			var t = Resolve(typeName);
			return t;

		}
	}
}
