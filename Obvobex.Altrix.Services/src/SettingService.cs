/*
 * Stores arbitrary objects in Setting records as binary-serialized bytes with their runtime type
 * name, reads them back through a type binder, and edits a setting's description with a direct SQL
 * update; Instance gives a lazily created shared service.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// SettingService
	/// </summary>
	[CLSCompliant(true)]
	public class SettingService : SettingServiceBase
	{
		private static SettingService instance;

		/// <summary>
		/// Initializes a new instance of the SettingService class. 
		/// </summary>
		public SettingService() : base()
		{}

		public void Serialize(long idSetting, object data)
		{
			Serialize(GetByIdSetting(idSetting), data);
		}

		public void Serialize(Setting setting, object data)
		{
			// A null setting or null data is ignored without saving anything.
			if (setting == null ||
			    data == null)
			{
				return;
			}

			Type type = data.GetType();
			// TypeName records the runtime type's full name next to the serialized bytes in
			// SettingsValue before the setting is saved.
			setting.TypeName = type.FullName;

			BinaryFormatter bf = new BinaryFormatter();
			using (var ms = new MemoryStream())
			{
				bf.Serialize(ms, data);
				ms.Seek(0, SeekOrigin.Begin);
				setting.SettingsValue = ms.ToArray();
			}

			Save(setting);
		}

		public object Deserialize(long idSetting)
		{
			return Deserialize(GetByIdSetting(idSetting));
		}

		public object Deserialize(Setting setting)
		{
			if (setting == null) { return null; }

			object o = null;
			BinaryFormatter bf = new BinaryFormatter();
			// The binder is the registered ITypeResolver; if it is absent or not a
			// SerializationBinder, the as-cast leaves Binder null.
			bf.Binder = AltrixApp.Services.Get<ITypeResolver>() as SerializationBinder;
			using (var ms = new MemoryStream(setting.SettingsValue))
			{
				o = bf.Deserialize(ms);
			}

			return o;
		}

		public bool UpdateDescription(long idSetting, string description)
		{
			var safeDescription = description?.Replace("'", "''");
			var command = string.Format("UPDATE Setting SET Descripcion = '{1}' WHERE IdSetting = {0}", idSetting, safeDescription);
			var result = (int) QueryService.ExecuteNonQuery(command);
			// True only when exactly one row was changed.
			return result == 1;
		}
		public static SettingService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new SettingService();
				}

				return instance;
			}
		}
	}
}
