using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;
using System;
using System.Configuration;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Common.Services
{
	/// <summary>
	/// Servicio de configuración de la aplicación
	/// </summary>
	public sealed class SettingsService : ISettingsService
	{
		private SettingsItemsCollection items;
		private const string FileName = "AlxSettings.dat";

		/// <summary>
		/// Obtiene el valor del parámetro asociado a  las configuraciones del usuario actual  
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public object GetLocal(string name)
		{
			return Get(null, name);
		}

		/// <summary>
		/// Obtiene el valor del parámetro asociado a  las configuraciones del usuario actual.
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public object Get(string name)
		{
			return Get(this.IdUser, name);
		}

		/// <summary>
		/// Obtiene el valor del parámetro para un usuario específico
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public object Get(string idUser, string name)
		{
			try
			{
				return Items.Get(idUser, name);
			}
			catch (Exception ex)
			{
				LogError(name, ex);
			}
			return null;
		}

		/// <summary>
		/// Obtiene el valor del parámetro asociado a  las configuraciones del usuario actual  
		/// </summary>
		/// <typeparam name="T">Tipo del resultado</typeparam>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public T GetLocal<T>(string name)
		{
			return Get<T>(null, name);
		}

		/// <summary>
		/// Obtiene el valor del parámetro asociado a  las configuraciones del usuario actual.
		/// </summary>
		/// <typeparam name="T">Tipo del resultado</typeparam>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public T Get<T>(string name)
		{
			return Get<T>(this.IdUser, name);
		}

		/// <summary>
		/// Obtiene el valor del parámetro para un usuari específico
		/// </summary>
		/// <typeparam name="T">Tipo del resultado</typeparam>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Valor</returns>
		public T Get<T>(string idUser, string name)
		{
			try
			{
				object raw = Get(idUser, name);
				return (raw is string && !(raw is T)) ? (T)Convert.ChangeType(raw, typeof(T)) : (T)raw;
			}
			catch (Exception ex)
			{
				LogError(name, ex);
			}
			return default(T);
		}

		/// <summary>
		/// Establece el valor de las configuraciones del usuario actual
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="value">Valor</param>
		public void SetLocal(string name, object value)
		{
			this.Set(null, name, value);
		}

		/// <summary>
		/// Establece el valor del parámetro asociado a  las configuraciones del usuario actual.
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="value">Valor</param>
		public void Set(string name, object value)
		{
			this.Set(IdUser, name, value);
		}

		/// <summary>
		/// Establece un valor del parámetro para un usuario específico
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="value">Valor</param>
		public void Set(string idUser, string name, object value)
		{
			Items.Add(idUser, name, value);
			this.Save();
		}

		/// <summary>
		/// Elimina un parámetro de las configuraciones del usuario actual
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Devuelve false si el parámetro no existe.</returns>
		public bool RemoveLocal(string name)
		{
			return Remove(null, name);
		}

		/// <summary>
		/// Elimina un parámetro de las configuraciones del usuario actual
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Devuelve false si el parámetro no existe.</returns>
		public bool Remove(string name)
		{
			return Remove(this.IdUser, name);
		}

		

		/// <summary>
		/// Elimina un parámetro
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Devuelve false si el parámetro no existe.</returns>
		public bool Remove(string idUser, string name)
		{
			bool flag = Items.Remove(idUser, name);
			if (flag)
			{
				Save();
			}
			return flag;
		}

		/// <summary>
		/// Devuelve un objeto Nuevo
		/// </summary>
		public T GetObjectNew<T>(string name, bool isMachineConfig)
		{
			try
			{
				string filename = Path.Combine(GetStorageFileNew(isMachineConfig), name);
				if (!File.Exists(filename))
					return default(T);
				using (FileStream stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
				{
					IFormatter binaryFormatter = new BinaryFormatter();
					return (T)binaryFormatter.Deserialize(stream);
				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
				return default(T);
			}
		}

		/// <summary>
		/// Obtiene un objeto asociado al usuario actual
		/// </summary>
		/// <typeparam name="T">Tipo del objeto a recuperar</typeparam>
		/// <param name="name">Nombre del objeto</param>
		/// <param name="isMachineConfig">Indica si el objeto corresponde a las máquina o al usuario</param>
		/// <returns>Devuelve el objeto recuperado</returns>
		public T GetObject<T>(string name, bool isMachineConfig)
		{
			try
			{
				using (IsolatedStorageFile storageFile = GetStorageFile(isMachineConfig))
				{
					string[] storageFileNames = storageFile.GetFileNames(name);
					if (storageFileNames.Length != 0)
					{
						object propertyValue = EntityUtil.GetPropertyValue(storageFile, "RootDirectory", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty);
						using (IsolatedStorageFileStream streamRead = new IsolatedStorageFileStream(storageFileNames[0], FileMode.Open, storageFile))
						{
							IFormatter binaryFormatter = new BinaryFormatter();
							return (T)binaryFormatter.Deserialize(streamRead);
						}
					}
					return default(T);
				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
				return default(T);
			}
		}

		public T GetObject<T>(string name)
		{
			return GetObjectNew<T>(name, false);
		}

		public void SaveObject(string name, object info)
		{
			SaveObjectNew(name, info, false);
		}

		public void SaveObjectNew(string name, object info, bool isMachineConfig)
		{
			try
			{
				string filename = Path.Combine(GetStorageFileNew(isMachineConfig), name);
				using (var stream = new FileStream(filename, FileMode.Create, FileAccess.Write))
				{
					IFormatter binaryFormatter = new BinaryFormatter();
					binaryFormatter.Serialize(stream, info);
				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
			}
		}


		/// <summary>
		/// Salva un objeto para el usuario actual
		/// </summary>
		/// <param name="name">Nombre del objeto</param>
		/// <param name="info">Objeto a salvar</param>
		/// <param name="isMachineConfig">Indica si el objeto corresponde a las máquina o al usuario</param>
		public void SaveObject(string name, object info, bool isMachineConfig)
		{
			using (IsolatedStorageFile storageFile = GetStorageFile(isMachineConfig))
			{
				using (IsolatedStorageFileStream streamWrite = new IsolatedStorageFileStream(name, FileMode.Create, storageFile))
				{
					IFormatter binaryFormatter = new BinaryFormatter();
					binaryFormatter.Serialize(streamWrite, info);
				}
			}
		}

		public bool RemoveObject(string name)
		{
			return RemoveObjectNew(name, false);
		}

		/// <summary>
		/// Elimina un objeto específico.
		/// </summary>
		/// <param name="name">Identificador del objeto</param>
		/// <param name="isMachineConfig">Indica si el objeto corresponde a las configuraciones del usuario o de la máquina</param>
		/// <returns>Devuelve true</returns>
		public bool RemoveObjectNew(string name, bool isMachineConfig)
		{
			try
			{
				string filename = Path.Combine(GetStorageFileNew(isMachineConfig), name);
				if (System.IO.File.Exists(filename))
				{
					System.IO.File.Delete(filename);
				}
				
				return true;
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// Elimina un objeto específico.
		/// </summary>
		/// <param name="name">Identificador del objeto</param>
		/// <param name="isMachineConfig">Indica si el objeto corresponde a las configuraciones del usuario o de la máquina</param>
		/// <returns>Devuelve true</returns>
		public bool RemoveObject(string name, bool isMachineConfig)
		{
			try
			{
				using (IsolatedStorageFile storageFile = GetStorageFile(isMachineConfig))
				{
					storageFile.DeleteFile(name);
					return true;
				}
			}
			catch (Exception ex)
			{
				AltrixApp.Logger.Error(ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// Devuelve el archivo de almacenamiento aislado
		/// </summary>
		/// <param name="isMachineConfig">Indica si el objeto corresponde a las configuraciones del usuario o de la máquina</param>
		private IsolatedStorageFile GetStorageFile(bool isMachineConfig)
		{
			if (isMachineConfig)
			{
				return IsolatedStorageFile.GetMachineStoreForDomain();
			}
			return IsolatedStorageFile.GetUserStoreForDomain();
		}

		/// <summary>
		/// Obtiene la ruta donde se almacenan los objetos aislados
		/// </summary>
		public static string GetIsolatedStorageFilePath(bool isMachineConfig)
		{
			IsolatedStorageFile isolatedStorageFile = null;
			if (isMachineConfig)
			{
				isolatedStorageFile = IsolatedStorageFile.GetMachineStoreForDomain();
			}
			else
			{
				isolatedStorageFile = IsolatedStorageFile.GetUserStoreForDomain();
			}
			object propertyValue = EntityUtil.GetPropertyValue(isolatedStorageFile, "RootDirectory", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetProperty);
			if (propertyValue == null)
			{
				return null;
			}
			return propertyValue.ToString();
		}

		/// <summary>
		/// Obtiene la ruta de entrada a un útil aislado.
		/// </summary>
		public static string GetStorageFilePath(bool isMachineConfig)
		{
			if (isMachineConfig)
			{
				return StoragePath;
			}
			return Path.Combine(StoragePath, AltrixApp.Context.IdUsuario);
		}

		private static string storagePath;
		/// <summary>
		/// Propiedad que devuelve la ruta de almacenamiento.
		/// </summary>
		protected static string StoragePath
		{
			get
			{
				if (!String.IsNullOrEmpty(storagePath))
				{
					return storagePath;
				}

				if (!AltrixApp.Variables.ContainsKey("AltrixEnterprise"))
				{
					AltrixApp.Variables.Add("AltrixEnterprise", "Altrix Enterprise");
				}

				string appName = AltrixApp.Variables["AltrixEnterprise"];
				
				storagePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appName);
				return storagePath;
			}
		}

		private string GetStorageFileNew(bool isMachineConfig)
		{
			string path = null;
			if (isMachineConfig)
			{
				path = StoragePath;
			}
			else
			{
				path = Path.Combine(StoragePath, AltrixApp.Context.IdUsuario);
			}

			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);

			return path;
		}

		/// <summary>
		/// Obtiene un valor desde app.config
		/// </summary>
		/// <param name="name">Nombre</param>
		public string GetAppKey(string name)
		{
			return ConfigurationManager.AppSettings[name];
		}

		/// <summary>
		/// Manejador de error
		/// </summary>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="ex">Exception</param>
		private void LogError(string name, Exception ex)
		{
			AltrixApp.Logger.ErrorFormat("Error Reading Setting {0}", name, ex);
		}

		/// <summary>
		/// Devuelve la propiedad UserID del contexto Actual
		/// </summary>
		private string IdUser
		{
			get
			{
				return AltrixContext.Current.IdUsuario;
			}
		}

		/// <summary>
		/// Propiedad que devuelve el nombre del archivo de configuración
		/// </summary>
		private string SettingsFileName
		{
			get
			{
				string path;
                if (!AltrixApp.Variables.TryGetValue("DataPath", out path))
				{
					path = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, @"..\data");
					}

				return System.IO.Path.Combine(path, FileName);
			}
		}

		/// <summary>
		/// Propiedad que Devuelve la lista de elementos de configuración
		/// </summary>
		private SettingsItemsCollection Items
		{
			get
			{
				if (items == null)
				{
					Load();
				}
				return items;
			}
		}

		private void Load()
		{
			if (System.IO.File.Exists(SettingsFileName))
			{
				try
				{
					using (FileStream stream = new System.IO.FileStream(SettingsFileName, System.IO.FileMode.Open))
					{
						this.items = new BinaryFormatter().Deserialize(stream) as SettingsItemsCollection;
					}
				}
				catch (Exception ex)
				{

					items = new SettingsItemsCollection();
					throw new Exception("No se ha podido cargar la configuracion\n\rSe utilizará una nueva", ex);
				}
			}
			else
			{
				items = new SettingsItemsCollection();
			}
		}

		private void Save()
		{
			using (FileStream fileStream = new System.IO.FileStream(SettingsFileName, System.IO.FileMode.Create))
			{
				new BinaryFormatter().Serialize(fileStream, items);
			}
		}
	}
}
