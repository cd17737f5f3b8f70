/*
 * Stores settings as a list of items keyed by user id and name, where an item with a null user id
 * acts as the default for every user. Add and Remove look up only the exact user and name pair
 * through InternalGet. Get falls back to the null-user item and, for items flagged as objects,
 * turns the stored Base64 text back into an object with BinaryFormatter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Common.Services
{
	/// <summary>
	/// Colección de Configuración
	/// </summary>
	[Serializable]
	public class SettingsItemsCollection : List<SettingsItem>
	{
		public SettingsItemsCollection()
		{

		}

		/// <summary>
		/// Adiciona un elemento de configuración
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="value">Valor del parámetro</param>
		public void Add(string idUser, string name, object value)
		{
			// The match is exact, so adding for a user creates a user-specific item instead of
			// overwriting the shared null-user default; an existing pair is updated in place and
			// never duplicated.
			SettingsItem settingsItem = this.InternalGet(idUser, name, true);
			if (settingsItem == null)
			{
				settingsItem = new SettingsItem(idUser, name);
				base.Add(settingsItem);
			}
			settingsItem.SetValue(value);
		}

		/// <summary>
		/// Elimina un elemento de configuración
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <returns>Devuelve false si el parámetro no existe</returns>
		public bool Remove(string idUser, string name)
		{
			SettingsItem settingsItem = InternalGet(idUser, name, true);
			if (settingsItem != null)
			{
				base.Remove(settingsItem);
			}
			return settingsItem != null;
		}

		/// <summary>
		/// Obtiene el valor de un parámetro
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		public object Get(string idUser, string name)
		{
			SettingsItem settingsItem = this.InternalGet(idUser, name, false);
			if (settingsItem == null)
			{
				return null;
			}
			if (!settingsItem.IsObject)
			{
				return settingsItem.Value;
			}

			// Object items hold a Base64 BinaryFormatter stream, which is decoded and deserialized
			// again on every call.
			byte[] buffer = Convert.FromBase64String(settingsItem.Value);

			BinaryFormatter binary = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream(buffer))
			{
				return binary.Deserialize(stream);
			}
		}

		/// <summary>
		/// Obtiene un ítem de configuración
		/// </summary>
		/// <param name="idUser">Id del usuario</param>
		/// <param name="name">Nombre del parámetro</param>
		/// <param name="onlyUserItem">Indica si se devuelve solamente el elemento asociado al usuario</param>
		public SettingsItem InternalGet(string idUser, string name, bool onlyUserItem)
		{
			foreach (SettingsItem current in this)
			{
				if (current.Name == name && current.IdUser == idUser)
				{
					return current;
				}
			}
			// For example, Get("u1","Theme") with only (null,"Theme") stored misses on the first
			// pass and then returns the null-user item; a null idUser has already searched the
			// defaults, so it stops here.
			if (!onlyUserItem && idUser != null)
			{
				return this.InternalGet(null, name, true);
			}
			return null;
		}
	}
}
