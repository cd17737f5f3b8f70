/*
 * Keeps named settings per user in one binary file, and keeps whole objects as separate files
 * under a shared application-data folder. SettingsItem stores each value as text: plain values go
 * through ToString, and other objects are binary-serialized and Base64-encoded.
 * SettingsItemsCollection finds items by user id and name. SettingsService loads the collection
 * lazily on first access through Items and rewrites the whole file on every Set and every
 * successful Remove. The …Local methods use a null user id. The other methods use the current
 * context user. Objects saved through SaveObject live in a folder per user.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Services
{
    /// <summary>
    /// Serializable because the whole list is written to, and read back from, the settings file
    /// with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class SettingsItemsCollection: List<SettingsItem>
    {
        #region Constructors
        public SettingsItemsCollection()
        {
            
        }
        #endregion


        #region Methods
        /// <summary>
        /// Works as an upsert. When an item for the same user and name exists, only its value is
        /// replaced; otherwise a new item is appended. Through this path each user and name pair
        /// appears at most once.
        /// </summary>
        public void Add(string idUser, string name, object value)
        {
            SettingsItem item = InternalGet(idUser, name, true);
            if (item == null)
            {
                item = new SettingsItem(idUser, name);
                base.Add(item);
            }
            item.SetValue(value);
        }

        /// <summary>
        /// Removes the first matching item and returns whether one was found, so a missing setting
        /// gives false rather than an exception.
        /// </summary>
        public bool Remove(string idUser, string name)
        {
            SettingsItem item = InternalGet(idUser, name, false);
            if ( item != null ) base.Remove(item);
            return item != null;
        }

        /// <summary>
        /// Plain values come back as the stored string. For example, after Add(u, "n", 5), Get
        /// returns "5", not the int 5. Objects are decoded from Base64 and deserialized into a
        /// fresh instance on every call.
        /// </summary>
        public object Get(string idUser, string name)
        {
            SettingsItem item = InternalGet(idUser, name, false);
            if (item == null) return null;
            if (!item.IsObject) return item.Value;

            byte[] bytes = Convert.FromBase64String(item.Value);
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return formatter.Deserialize(ms);
            }
        }
        /// <summary>
        /// Linear scan that returns the first match. Names and user ids are compared with string
        /// equality, so a null idUser matches only items stored with a null id.
        /// </summary>
        public SettingsItem InternalGet( string idUser, string name, bool onlyUserItem )
        {
            foreach (SettingsItem item in this)
                if (item.Name == name && item.IdUser == idUser)
                    return item;

            return null;
        }

        #endregion

    }

    [Serializable]
    public class SettingsItem
    {
        #region Fields

        string idUser;

        string name;
        string value;
        /// <summary>
        /// Tells Get whether Value holds Base64 of a serialized object or plain text.
        /// </summary>
        bool isObject;
        #endregion
        #region Constructors
        public SettingsItem(){}
        public SettingsItem(string idUser, string name)
        {
            this.idUser = idUser;
            this.name = name;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Value types and strings are stored through ToString, which uses the current culture. For
        /// example, decimal 1.5 becomes "1,5" under a Spanish culture, and it reads back through
        /// Get&lt;T&gt; with that same current culture. Any other object is binary-serialized, so
        /// its type must be serializable.
        /// </summary>
        public void SetValue(object value)
        {
            // Reset first, so that a setting that used to hold an object and now gets a plain
            // value is not later decoded as Base64.
            IsObject = false;
            if (value is ValueType || value is string )
                Value = value.ToString();
            else
            {
                BinaryFormatter formatter = new BinaryFormatter();
                using (MemoryStream ms = new MemoryStream())
                {
                    formatter.Serialize(ms, value);
                    Value = Convert.ToBase64String(ms.ToArray());
                }
                IsObject = true;
            }
        }
        
        #endregion
        #region Properties
        public bool IsObject
        {
            get { return isObject; }
            set { isObject = value; }
        }
        public string IdUser
        {
            get { return idUser; }
            set { idUser = value; }
        }
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        #endregion
    }

    public sealed class SettingsService : ISettingsService
    {
        /// <summary>
        /// Null until the first access through Items triggers Load. After that, it is the in-memory
        /// copy that Save writes out.
        /// </summary>
        private SettingsItemsCollection items = null;
        private const string FileName = "AlxSettings.dat";
        /// <summary>
        /// Static cache filled by StoragePath, shared by every instance for the lifetime of the
        /// process.
        /// </summary>
        private static string storagePath = null;
        
        #region Methods
        
		#region ISettingsService Members

        public object GetLocal(string name)
        {
            return this.Get( null, name );
        }

        public object Get(string name)
        {

            return this.Get(this.IdUser, name);
        }   
        
        /// <summary>
        /// Any failure while loading, decoding or deserializing is logged and turned into null, so
        /// callers see an unreadable setting the same way as a missing one.
        /// </summary>
        public object Get(string idUser, string name)
        {
            object value; 
            try
            {
                value = Items.Get(idUser, name);
            }
            catch (Exception ex)
            {
                LogError(name, ex);
                value = null;
            }
            return value;
        }

        public T GetLocal<T>(string name)
        {
            return this.Get<T>( null, name );
        }

        public T Get<T>(string name)
        {
            return this.Get<T>(this.IdUser, name);
        }

        /// <summary>
        /// A stored string is converted with Convert.ChangeType unless it already is a T. For
        /// example, "5" with T = int gives 5, and with T = string it is returned as is. Objects are
        /// cast directly. A missing setting, or any failed conversion, yields default(T) through
        /// the catch.
        /// </summary>
        public T Get<T>(string idUser, string name)
        {
            T value; 
            try
            {
                object raw = this.Get(idUser, name);
                value = (raw is string && !(raw is T)) ? (T)Convert.ChangeType(raw, typeof(T)) : (T)raw;
            }
            catch (Exception ex)
            {
                LogError(name, ex);
                return default(T);
            }
            return value;
        }

        public void SetLocal(string name, object value)
        {
            this.Set( null, name, value );
        }

        public void Set(string name, object value)
        {
            this.Set(this.IdUser, name, value);
        }

        /// <summary>
        /// Every Set rewrites the whole settings file. If the first access to Items fails in Load,
        /// that exception comes out of this method.
        /// </summary>
        public void Set(string idUser, string name, object value)
        {
            Items.Add(idUser, name, value);
            Save();
        }

        public bool RemoveLocal(string name)
        {
            return this.Remove( null, name );
        }
        
        public bool Remove(string name)
        {
            return this.Remove(this.IdUser, name);

         } 

        /// <summary>
        /// Writes the file only when something was actually removed.
        /// </summary>
        public bool Remove(string idUser, string name)
        {
            bool res = Items.Remove(idUser, name);
            if (res) Save();
            return res;
        }
        
        /// <summary>
        /// The file is the folder from GetStorageFileNew combined with name, so the name must be a
        /// valid file name. A missing file returns default(T) without logging. Read or
        /// deserialization errors are logged and also give default(T).
        /// </summary>
        public T GetObjectNew<T>(string name, bool isMachineConfig)
        {
            
            try
            {
                string directorio = this.GetStorageFileNew(isMachineConfig);
                string tempDirectory = Path.Combine(directorio, name);
                if (!System.IO.File.Exists(tempDirectory))
                    return default(T);

                using (Stream stream = new FileStream(tempDirectory, FileMode.Open, FileAccess.Read))
                {
                    IFormatter formatter = new BinaryFormatter();
                    return (T)(formatter.Deserialize(stream));
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
                return default(T);
            }
        }

        /// <summary>
        /// GetFileNames treats name as a search pattern, and the first file that matches is opened
        /// and deserialized.
        /// </summary>
        public T GetObject<T>(string name, bool isMachineConfig)
        {
            try
            {
                using (IsolatedStorageFile isolatedStore = this.GetStorageFile(isMachineConfig))
                {
                    string[] fileNames = isolatedStore.GetFileNames(name);
                    if (fileNames.Length > 0)
                    {
                        object rootDirectory = EntityUtil.GetPropertyValue(isolatedStore, "RootDirectory",
                                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty);


                        using (IsolatedStorageFileStream fs =
                                new IsolatedStorageFileStream(fileNames[0], FileMode.Open, isolatedStore))
                        {
                            IFormatter formatter = new BinaryFormatter();
                            return (T)(formatter.Deserialize(fs));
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

        /// <summary>
        /// With isMachine false, this always reads from the per-user folder under StoragePath.
        /// </summary>
        public T GetObject<T>(string name)
        {
            bool isMachine = false;
            if (isMachine)
                return this.GetObject<T>( name, isMachine );
            else
                return this.GetObjectNew<T>(name, isMachine);
        }

        public void SaveObject(string name, object info)
        {
            bool isMachine = false;
            if (isMachine)
                SaveObject(name, info, isMachine);
            else
                SaveObjectNew(name, info, isMachine);
        }
        /// <summary>
        /// FileMode.Create replaces any existing file of that name. Errors are logged and not
        /// thrown, so the caller cannot tell that the save failed.
        /// </summary>
        public void SaveObjectNew(string name, object info, bool isMachineConfig)
        {
            try
            {
                string carpeta = this.GetStorageFileNew(isMachineConfig);
                string tempDirectory = Path.Combine(carpeta, name);
                using (Stream stream = new FileStream(tempDirectory, FileMode.Create, FileAccess.Write))
                {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, info);
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike SaveObjectNew, exceptions from the isolated store are not caught here and reach
        /// the caller.
        /// </summary>
        public void SaveObject(string name, object info, bool isMachineConfig)
        {
            using (IsolatedStorageFile isolatedStore = this.GetStorageFile(isMachineConfig))
            {
                using (IsolatedStorageFileStream fs =
                        new IsolatedStorageFileStream(name, FileMode.Create, isolatedStore))
                {
                    IFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, info);
                }
            }
        }

        public bool RemoveObject(string name)
        {
            bool isMachine = false;
            if (isMachine)
                return RemoveObject(name, isMachine);
            else
                return RemoveObjectNew(name, isMachine);
        }
        /// <summary>
        /// Returns true even when no file existed, and false only when the path or the delete
        /// throws.
        /// </summary>
        public bool RemoveObjectNew(string name, bool isMachineConfig)
        {
            try
            {
                string carpeta = this.GetStorageFileNew(isMachineConfig);
                string tempDirectory = Path.Combine(carpeta, name);
                if ( System.IO.File.Exists(tempDirectory) )
                    System.IO.File.Delete(tempDirectory);

                return true;
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// DeleteFile throws when the file does not exist, so an absent name gives false here after
        /// being logged.
        /// </summary>
        public bool RemoveObject(string name, bool isMachineConfig)
        {
            try
            {
                using (IsolatedStorageFile isolatedStore = this.GetStorageFile(isMachineConfig))
                {
                    isolatedStore.DeleteFile(name);
                    return true;
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
                return false;
            }
        }

		#endregion

            
        /// <summary>
        /// Both stores are scoped to the application domain. The flag picks the one shared by all
        /// users of the machine or the current user's store.
        /// </summary>
        private IsolatedStorageFile GetStorageFile(bool isMachineConfig)
        {
            return(isMachineConfig)
                ? IsolatedStorageFile.GetMachineStoreForDomain()
                : IsolatedStorageFile.GetUserStoreForDomain();
        }
        /// <summary>
        /// Obtiene la ruta del archivo aislado
        /// </summary>
        /// <param name="isMachineConfig"></param>
        /// <returns></returns>
        public static string GetIsolatedStorageFilePath(bool isMachineConfig)
        {
            // The root folder of the store is read from its non-public RootDirectory property
            // through EntityUtil. The method returns null when that property yields nothing.
            IsolatedStorageFile isolatedStore = null;
            if (isMachineConfig)
                isolatedStore = IsolatedStorageFile.GetMachineStoreForDomain();
            else
                isolatedStore = IsolatedStorageFile.GetUserStoreForDomain();

                object rootDirectory = EntityUtil.GetPropertyValue(isolatedStore, "RootDirectory",
                         BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty);

            if (rootDirectory == null)
                return null;

            return (string)rootDirectory.ToString();
        }
        /// <summary>
        /// Obtiene la ruta del local data app
        /// </summary>
        /// <param name="isMachineConfig"></param>
        /// <returns></returns>
        public static string GetStorageFilePath(bool isMachineConfig)
        {
            // Uses the same path rule as GetStorageFileNew but does not create the folder. For
            // example, user id "U1" gives StoragePath\U1.
            if (isMachineConfig)
                return StoragePath;
            else
                return Path.Combine(StoragePath, AltrixApp.Context.IdUsuario);
        }

        /// <summary>
        /// Computed once and then cached. If the "AltrixEnterprise" variable is absent, its default
        /// is registered first so that other readers see the same folder name. Changing the
        /// variable afterwards does not move the cached path.
        /// </summary>
        protected static string StoragePath {
            get {
                if (!string.IsNullOrEmpty(SettingsService.storagePath))
                    return SettingsService.storagePath;

                if (!AltrixApp.Variables.ContainsKey("AltrixEnterprise"))
                    AltrixApp.Variables.Add("AltrixEnterprise", "Altrix Enterprise");

                string dirLocalDataApp = AltrixApp.Variables["AltrixEnterprise"];
                SettingsService.storagePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), dirLocalDataApp);

                return SettingsService.storagePath;
            }
        }
        /// <summary>
        /// Creates the folder on demand, so the first save for a new user succeeds. The read and
        /// remove methods also create it as a side effect.
        /// </summary>
        private string GetStorageFileNew(bool isMachineConfig)
        {
            string carpeta = null;
            if (isMachineConfig)
                carpeta = StoragePath;
            else
                carpeta = Path.Combine(StoragePath, AltrixApp.Context.IdUsuario);

            if (!Directory.Exists(carpeta))
                Directory.CreateDirectory(carpeta);

            return carpeta;
        }

        /// <summary>
        /// Returns null when the key is absent from appSettings.
        /// </summary>
        public string GetAppKey(string name)
        {
            return ConfigurationManager.AppSettings[name];
        }

        #endregion
        #region Properties
        private void LogError( string name, Exception ex)
        {
            AltrixApp.Logger.ErrorFormat("Error Reading Setting {0}", name, ex);
        }
        /// <summary>
        /// Read on every call, so Get and Set use whichever user is current at that moment, not the
        /// user current when the service was created.
        /// </summary>
        private string IdUser
        {
            get { return AltrixContext.Current.IdUsuario; }
        }

        /// <summary>
        /// The "DataPath" variable wins when present. Otherwise the folder is "..\data" relative to
        /// the application base. For example, base C:\App\bin\ gives
        /// C:\App\bin\..\data\AlxSettings.dat, which is C:\App\data.
        /// </summary>
        private string SettingsFileName
        {
            get
            {
                string fileSettings;
                if (! AltrixApp.Variables.TryGetValue("DataPath", out fileSettings))
                    fileSettings = Path.Combine(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, @"..\data" );

                return Path.Combine( fileSettings, SettingsService.FileName );
            }
        }

        /// <summary>
        /// Lazy load. Every public Get, Set and Remove reaches the file through here, so the first
        /// one to run pays for Load.
        /// </summary>
        private SettingsItemsCollection Items
        {
            get
            {
                if (items == null) Load();
                return items;
            }
        }  
        #endregion
        #region Private Methods
        /// <summary>
        /// Loads the settings from the data file
        /// </summary>
        private void Load()
        {
            // When the file is missing, an empty collection is used and nothing is written until
            // the first Set.
            if ( File.Exists(this.SettingsFileName)){
                try
                {
                    using (FileStream file = new FileStream(this.SettingsFileName, FileMode.Open))
                    {
                        items = new BinaryFormatter().Deserialize(file) as SettingsItemsCollection;
                    }
                }
                catch (Exception ex)
                {
                    // The empty collection is kept even though the method then throws. Later calls
                    // use it, and the next Set overwrites the unreadable file with it.
                    items = new SettingsItemsCollection();
                    throw new Exception("No se ha podido cargar la configuracion\n\rSe utilizará una nueva", ex);
                }
            }
            else
                items = new SettingsItemsCollection();

        }
        /// <summary>
        /// FileMode.Create truncates and rewrites the whole collection. FileStream does not create
        /// folders, so the data folder must already exist.
        /// </summary>
        private void Save()
        {
            using (FileStream file = new FileStream(this.SettingsFileName, FileMode.Create))
            {
                    new BinaryFormatter().Serialize(file, items);
            }
        }
        #endregion

    }
}
