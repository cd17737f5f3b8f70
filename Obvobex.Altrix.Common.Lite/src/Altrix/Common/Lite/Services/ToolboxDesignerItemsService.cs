/*
 * Maintains the control types offered in the designer toolbox, kept in ascending order by type
 * name. Items builds a default set on first access and sorts it. AddAssembly merges in every
 * Control subclass of an assembly, given directly or loaded from a file path, and inserts each one
 * at its sorted position.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Lite.Common;

namespace Obvobex.Altrix.Common.Lite.Services
{
    /// <summary>
    /// Esta clase permite registrar los controles en la caja de herramientas que los usuarios podrán utilizar para diseñar su propia aplicación.
    /// </summary>
    public sealed class ToolboxDesignerItemsService : IToolboxDesignerItemsService
    {
        private List<Type> items;

        public List<Type> Items
        {
            get
            {
                // The defaults are built on first access even when that access comes from
                // AddAssembly, so added controls always join the built-in set.
                if(items == null) CreateDefaultToolbox();
                return items;
            }
        }
        
        public void AddAssembly(string assemblyName)
        {
            if (String.IsNullOrEmpty(assemblyName)) return;
            // Empty or missing paths are ignored without an error; Assembly.LoadFile expects an
            // absolute path.
            if (!File.Exists(assemblyName)) return;
            Assembly assembly = Assembly.LoadFile(assemblyName);
            AddAssembly(assembly);
        }

        public void AddAssembly(Assembly assembly)
        {
            if (assembly == null) return;
            Type tBase = typeof(Control);
            // GetTypes throws ReflectionTypeLoadException when some of the assembly's types cannot
            // be loaded.
            Type[] types = assembly.GetTypes();
            foreach (Type type in types)
            {
                // Direct and indirect subclasses of Control qualify, and Control itself does not.
                if (type.IsSubclassOf(tBase))
                {
                    // Finds the first entry whose name sorts after the new type. For example, with
                    // [Button, Panel] a type named Label gets index 1, giving [Button, Label,
                    // Panel]. Equal names land after existing ones, and no match (-1) appends at
                    // the end.
                    int index = Items.FindIndex((Type match) => type.Name.CompareTo(match.Name) < 0);
                    if (index < 0) Items.Add(type);
                    else Items.Insert(index, type);
                }
            }
        }

        private void CreateDefaultToolbox()
        {
            items = new List<Type>(new Type[]{
                typeof(Controls.Label),
                typeof(PictureBox),
                typeof(TextField),
                typeof(RelationField),
                typeof(CheckBoxField),
                typeof(OptionSetField),
                typeof(DateTimeField),
                typeof(ListField),
                typeof(AxButton),
                typeof(TabControlEx),
                typeof(Controls.DataGrid),
                typeof(AxGroupBox),
                typeof(AxExpandableGroupBox),
                typeof(ImageField),
                typeof(RichTextField),
                typeof(ColorField),
                typeof(Panel),
                typeof(Controls.Wizard.Wizard),
                typeof(ChildForm),
                typeof(Controls.Splitter),
                typeof(DataTree),
                typeof(ExtendedPropertyGrid),
                typeof(DigitalDisplay),
                typeof(ChartControl),
                typeof(UI.Views.GenericFilterView),
                typeof(ObjectTextField),
                typeof(UI.Views.TaskSchedulerView),
                typeof(CalendarInfo),
                typeof(PropertyTextField),
                typeof(CustomBindingSource),
            });

            // Uses the same name comparison as the insertion in AddAssembly, so the defaults and
            // added types share one ordering.
            items.Sort(delegate(Type x, Type y) { return x.Name.CompareTo(y.Name); });
        }
    }
}
