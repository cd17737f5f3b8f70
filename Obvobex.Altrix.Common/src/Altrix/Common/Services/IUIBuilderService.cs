/*
 * Contract for a service that is initializable and disposable and that loads commands and GUIs
 * identified by integer id. It keeps registered UI elements in an int-keyed dictionary, applies
 * Preferencias and raises AfterShellInitialized.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Services
{   
    public interface IUIBuilderService : IInitializeService, IDisposable
    {
        int DefaultTaskPanelGUI { get; set; }
        int DefaultGUI { get; set; }

        void ApplyPreferences(Preferencias preferencias);
        void RegisterUIElement(int key, object element);
        void Initialize(int idGUI);

        void LoadCommands();
        void LoadGUI(int idGUI);

        Dictionary<int, object> UIElements { get; }

        event EventHandler AfterShellInitialized;
    }
}
