/*
 * Declares a settings contract in which get, set and remove each come in three scopes: local, by
 * name alone, and keyed by a user id, with gets offered untyped or as a generic typed read.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    public interface ISettingsService
    {
        object GetLocal(string name);
        object Get(string name);
        object Get(string idUser, string name);

        T GetLocal<T>(string name);
        T Get<T>(string name);
        T Get<T>(string idUser, string name);

        void SetLocal(string name, object value);
        void Set(string name, object value);
        void Set(string idUser, string name, object value);

        bool RemoveLocal(string name);
        bool Remove(string name);
        bool Remove(string idUser, string name);

        T GetObject<T>(string name);
        void SaveObject(string name, object info);
        bool RemoveObject(string name);

        /// <summary>
        /// These repeat the object calls above with an isMachineConfig flag chosen by the caller.
        /// </summary>
        T GetObject<T>(string name, bool isMachineConfig);
        void SaveObject(string name, object info, bool isMachineConfig);
        bool RemoveObject(string name, bool isMachineConfig);

        string GetAppKey(string name);
    }
}
