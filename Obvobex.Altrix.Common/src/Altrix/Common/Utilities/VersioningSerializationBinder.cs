using System;
using System.Runtime.Serialization;
using System.Reflection;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common.Utilities
{
	public class VersioningSerializationBinder : SerializationBinder
	{
		public override Type BindToType( string assemblyName, string typeName )
		{
			Type typeToDeserialize = null;

			try
			{
				string _current = assemblyName.Split( ',' )[ 0 ];

				var assemblies = AppDomain.CurrentDomain.GetAssemblies();
				foreach ( Assembly assembly in assemblies )
				{
					if ( assembly.FullName.Split( ',' )[ 0 ] == _current )
					{
						// Only the first loaded assembly with a matching name is searched. GetType
						// returns null when that assembly lacks the type.
						typeToDeserialize = assembly.GetType( typeName );
						break;
					}
				}
			}
			catch ( Exception ex )
			{
				// Failures are logged at debug level and the method returns null, which leaves the
				// formatter to resolve the type on its own.
				AltrixApp.Logger.DebugFormat( "VersioningSerializationBinder. Assembly {0}, type {1}\nError {2}", assemblyName, typeName, ex.Message );
			}

			return typeToDeserialize;
		}
	}
}
