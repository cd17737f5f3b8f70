/*
 * Caches localized text and tooltips for one culture, loaded from Recursos records filtered by
 * IdCulture, and serves lookups that fall back to a default when a key is missing. SelectLanguage
 * reloads the cache, sets the thread UI culture and the application context culture, then fires
 * the culture-changed event. ResourceItem holds each cached text and tooltip pair.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using System.Threading;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Core.Services
{
	public sealed class ResourcesService : IResourcesService
	{
		SortedDictionary<string, ResourceItem> resources = new SortedDictionary<string, ResourceItem>();

		CultureInfo currentCulture;
		/// <summary>
		/// Shared by all instances and filled once in the static constructor; GetAvailableLanguages
		/// returns its values.
		/// </summary>
		static Dictionary<string, CultureInfo> languages;

		static ResourcesService()
		{
			languages = new Dictionary<string, CultureInfo>();
			languages.Add("ca-es", new CultureInfo("ca-es"));
			languages.Add("es-ES", new CultureInfo("es-Es"));
			languages.Add("en-US", new CultureInfo("en-US"));
		}
		/// <summary>
		/// Only this constructor registers the instance with EventManager under the culture-changed
		/// event name; the culture overload loads resources instead.
		/// </summary>
		public ResourcesService()
		{
			EventManager.RegisterMethod(this, "event://OnCultureChangedEvent");
		}

		public ResourcesService(string culture) {
			Refresh(culture);
		}

		public string GetString(string key)
		{
			return GetString(key, key);
		}

		///<exclude/>
		public string GetString(string key, string defaultValue)
		{
			ResourceItem param;
			if (key != null && resources.TryGetValue(key, out param)) {
				return param.Text;
			}
			else
				return defaultValue;
		}

		public string GetToolTip(string key)
		{
			return GetToolTip(key, key);
		}

		public string GetToolTip(string key, string defaultValue)
		{
			ResourceItem param;

			if (resources.TryGetValue(key, out param)) {
				return param.Tooltip;
			}

			return defaultValue;
		}

		/// <summary>
		/// On a miss the text falls back to the key, the tooltip to an empty string, and the result
		/// is false.
		/// </summary>
		public bool GetStringAndTooltip(string key, out string text, out string tooltip)
		{
			ResourceItem param = null;
			if (key != null && resources.TryGetValue(key, out param)) {
				text = param.Text;
				tooltip = param.Tooltip;
				return true;
			}
			text = key;
			tooltip = "";
			return false;
		}

		public System.Collections.ICollection GetAvailableLanguages()
		{
			return languages.Values;
		}

		public string CurrentCulture
		{
			get { return currentCulture.Name; }
			set { SelectLanguage(value); }
		}

		public CultureInfo Culture
		{
			get { return currentCulture; }
		}

		public void SelectLanguage(string culture)
		{
			// Reloads when nothing is cached, no culture is set yet, or the name differs; the
			// comparison is case-sensitive, so with Name "es-ES" loaded, passing "es-es" still
			// reloads.
			if (resources.Count == 0 ||
				currentCulture == null ||
				currentCulture.Name != culture) {
				Refresh(culture);
				Thread.CurrentThread.CurrentUICulture = Culture;

				AltrixApp.Context.Culture = culture;
				OnCultureChanged();
			}
		}

		[EventPublisher("event://OnCultureChangedEvent")]
		public void OnCultureChanged()
		{
			EventManager.Fire(this, "event://OnCultureChangedEvent", EventArgs.Empty);
		}

		/// <summary>
		/// Vuelve a actualizar la caché de recursos. 
		/// </summary>
		public void Refresh()
		{
			Refresh(Thread.CurrentThread.CurrentUICulture.Name);
		}

		/// <summary>
		/// Vuelve a cargar los recursos de la memoria caché de un cultura determinada
		/// </summary>
		/// <param name="culture">Cultura seleccionada</param>
		public void Refresh(string culture)
		{
			// The culture is set before the cache is cleared, so if the query throws, the new
			// culture stays with an empty cache.
			currentCulture = new CultureInfo(culture);
			resources.Clear();
			// Single quotes are doubled so a quote in the culture name stays inside the filter's
			// string literal.
			TList<Recursos> recursos = RecursosService.Instance.Find(string.Format("IdCulture='{0}'", culture.Replace("'", "''")));
			foreach (Recursos rec in recursos) {
				// Add throws on a repeated IdResource, so resource keys must be unique within a
				// culture.
				resources.Add(rec.IdResource, new ResourceItem(rec));
			}
		}

		public string CreateLanguageResource(string key, string language, string value, bool createIfNotExists) {

			Recursos item = new Recursos();
			string returnValue = string.Empty;
			if (RecursosService.Instance.GetByIdResourceIdCulture(key, language) == null) { //No se encuentra la traducción
				if (createIfNotExists) {
					item.IdResource = key;
					item.IdCulture = language;
					item.Descripcion = value;
					RecursosService.Instance.Save(item);
				}
				// A missing translation yields a tab-separated line even when nothing is saved,
				// e.g. key "Save", value "Guardar", language "es-ES" gives "Save\tGuardar\tes-ES";
				// an existing translation yields an empty string.
				returnValue = key + "\t" + value + "\t" + language;
			}
			return returnValue;
		}
	}

	/** 
	* <summary>
	* Encapsula los datos de un elemento de la memoria caché de recursos
	* </summary>
	*/
	public class ResourceItem
	{
		private string text;
		private string tooltip;

		public ResourceItem(Recursos recurso)
		{
			text = recurso.Descripcion;
			tooltip = recurso.Tooltip;
		}
		public string Tooltip
		{
			get { return tooltip; }
			set { tooltip = value; }
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}
	}
}
