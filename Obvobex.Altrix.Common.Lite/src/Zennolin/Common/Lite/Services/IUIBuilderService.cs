/*
 * Declares the UI builder, an IInitializeService working with integer GUI IDs. It has default GUI
 * IDs, per-ID Initialize and LoadGUI, LoadCommands, ApplyPreferences, an int-keyed UI element
 * registry and an AfterShellInitialized event.
 */
using System;
using System.Collections.Generic;
using Obvobex.Zennolin.Core.Services;
using Obvobex.Zennolin.Model;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IUIBuilderService : IInitializeService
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
