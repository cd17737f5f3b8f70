/*
 * Supplies the sorted list of control types offered in the designer toolbox. The list is built
 * with a fixed default set the first time Items is read. AddAssembly adds every Control subclass
 * from an assembly, given either as a file path or as a loaded Assembly. Each type is inserted at
 * the position that keeps the list in name order.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Common.Controls;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
{
	public sealed class ToolboxDesignerItemsService : IToolboxDesignerItemsService
	{
		List<Type> items;
	
      /// <summary>
      /// Reading Items is what triggers the default list, so AddAssembly fills it before inserting
      /// anything.
      /// </summary>
      public List<Type> Items
		{
			get
			{
				if (items == null)
					CreateDefaultToolbox();
				return items;
			}
		}

		public void AddAssembly(string assemblyName)
      {
		    // An empty path, or a file that does not exist, is ignored silently. Load errors from
		    // LoadFile are not caught here.
		    if (string.IsNullOrEmpty(assemblyName))
		    {
                return;
		    }

            if (!System.IO.File.Exists(assemblyName))
            {
                return;
            }

		    var assembly = System.Reflection.Assembly.LoadFile(assemblyName);
		    AddAssembly(assembly);
		}

        public void AddAssembly(System.Reflection.Assembly assembly)
        {
            if (assembly == null)
            {
                return;
            }

            var controlType = typeof(System.Windows.Forms.Control);
            var types = assembly.GetTypes();
            foreach (var type in types)
            {
                // Direct and indirect subclasses of Control are taken; Control itself is not.
                // Nothing checks for types that are already listed, so adding the same assembly
                // twice lists its controls twice.
                if (type.IsSubclassOf(controlType))
                {
                    // Finds the first entry whose name sorts after the new one. For example,
                    // inserting "MyGrid" into [Label, Panel] gives position 1, just before Panel.
                    // A name equal to an existing one goes after it, and a name that sorts last is
                    // appended.
                    var position = Items.FindIndex(match => type.Name.CompareTo(match.Name) < 0);
                    if (position < 0)
                    {
                        Items.Add(type);
                    }

                    else
                    {
                        Items.Insert(position, type);
                    }
                }
            }
        }
    
        private void CreateDefaultToolbox()
		{
			// The defaults are sorted with the same Name comparison that AddAssembly uses, so
			// every later insertion lands in name order.
			items = new List<Type>(new Type[] {
			typeof(Controls.Label),
			typeof(System.Windows.Forms.PictureBox),
			typeof(TextField), typeof(RelationField), typeof(CheckBoxField), typeof(OptionSetField), 
            typeof(DateTimeField), typeof(ListField), typeof(AxButton), typeof(TabControlEx), 
            typeof(Controls.DataGrid), typeof(AxGroupBox), typeof(AxExpandableGroupBox), typeof(ImageField), typeof(RichTextField), typeof(ColorField),
            typeof(System.Windows.Forms.Panel), typeof(Controls.Wizard.Wizard), typeof(ChildForm),typeof(Controls.Splitter),typeof(DataTree), typeof(ExtendedPropertyGrid),
            typeof(DigitalDisplay), typeof(ChartControl),typeof(Obvobex.Altrix.Common.UI.Views.GenericFilterView),typeof(ObjectTextField),
            typeof(Obvobex.Altrix.Common.UI.Views.TaskSchedulerView), typeof(CalendarInfo), typeof(PropertyTextField),
            typeof(CustomBindingSource)
			});

            /* Ordenamos los controles por su nombre */
			items.Sort(delegate(Type x, Type y) { return x.Name.CompareTo(y.Name); });
		}
	}
}
