/*
 * Detaches Infragistics handlers held in static events, found through reflection on non-public
 * fields, releasing the references those events keep. ClearStaticEvents covers only the
 * style-changed handlers, and color-scheme cleanup is a separate public call. Each method reads
 * the static delegate, walks its invocation list and unsubscribes chosen handlers. It returns
 * quietly when the field is missing or holds no delegate.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

using StyleManager=Infragistics.Win.AppStyling.StyleManager;
using Infragistics.Win.AppStyling;
namespace Obvobex.Altrix.Common.Controls
{

    public static class InfragisticsEventCleaner
    {
        public static void ClearStaticEvents()
        {
            RemoveStyleChangedHandlers();
        }

        public static void RemoveStyleChangedHandlers()
        {
            Type type = typeof(StyleManager);

            FieldInfo delegeateField = type.GetField(
                "styleChangedDelegate",
                BindingFlags.Static | BindingFlags.NonPublic);

            if (delegeateField == null)
                return;

            MulticastDelegate multicastDelegate = delegeateField.GetValue(null) as MulticastDelegate;
            if (multicastDelegate == null)
                return;

            // GetInvocationList returns a copy, so removing handlers inside the loop does not
            // disturb the iteration.
            foreach (Delegate handler in multicastDelegate.GetInvocationList())
            {
                // Control => Remove on unload
                Control targetControl = handler.Target as Control;
                // A control with no parent counts as unloaded, and its handler is removed.
                // Controls that still have a parent keep theirs.
                if (targetControl != null && targetControl.Parent == null)
                {
                    StyleManager.StyleChanged -= (StyleChangedEventHandler)(Delegate)handler;
                    continue;
                }

                // Control Role => Dispose control or remove details
                if (handler.Target is UltraControlRole)
                {
                    UltraControlRole role = handler.Target as UltraControlRole;
                    targetControl = role.Component as Control;
                    if (targetControl != null && targetControl.Parent == null)
                    {
                        if (!targetControl.IsDisposed)
                        {
                            targetControl.Dispose();
                        }
                        else
                        {
                            //Ready to remove Event from styleChangedDelegate
                            StyleManager.StyleChanged -= (StyleChangedEventHandler)(Delegate)handler;
                        }
                    }

                    if (role.Component == null)
                    {
                        //Ready to remove Event from styleChangedDelegate
                        StyleManager.StyleChanged -= (StyleChangedEventHandler)(Delegate)handler;
                    }
                }
            }
        }

        public static void RemoveOrphanedColorSchemeChangedHandlers()
        {
            Type type = typeof(Infragistics.Win.Office2007ColorTable);
            BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;

            FieldInfo colorSchemeChangedField = type.GetField("colorSchemeChanged", flags);

            if (colorSchemeChangedField == null)
                return;

            MulticastDelegate multicastDelegate = colorSchemeChangedField.GetValue(null) as MulticastDelegate;
            if (multicastDelegate == null)
                return;

            // A handler stays while its target is not IDisposable or not reported disposed, unless
            // the target is an UltraCalendarLook. Handlers with a null target are always removed.
            foreach (Delegate handler in multicastDelegate.GetInvocationList())
            {
                object obj = handler.Target;

                if (obj != null)
                {
                    IDisposable disposable = obj as IDisposable;
                    if ((disposable == null || !IsObjectDisposed(disposable))
                        && !(obj is UltraCalendarLook))
                    {
                        continue;
                    }
                }

                Infragistics.Win.Office2007ColorTable.ColorSchemeChanged -= (EventHandler)handler;
            }
        }

        /// <summary>
        /// GetField without DeclaredOnly still misses private fields declared in base classes, so a
        /// "disposed" field inherited from a base type is not found and the result is false. The
        /// field must also be a bool.
        /// </summary>
        private static bool IsObjectDisposed(IDisposable obj)
        {
            FieldInfo disposedField = obj.GetType().
                GetField("disposed", BindingFlags.Instance | BindingFlags.NonPublic);

            return (disposedField != null)
                && (disposedField.FieldType == typeof(bool))
                && (bool)disposedField.GetValue(obj);
        }
    }
}
