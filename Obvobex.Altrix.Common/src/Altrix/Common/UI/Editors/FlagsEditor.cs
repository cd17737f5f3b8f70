using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Obvobex.Altrix.Common.UI.Editors
{
    /// <summary>
    /// Editor de propiedades para enumeraciones [Flags]: despliega una lista con una casilla por
    /// valor y devuelve la combinación marcada.
    /// </summary>
    public class FlagsEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider == null || value == null || !value.GetType().IsEnum)
                return value;

            IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (editorService == null)
                return value;

            Type enumType = value.GetType();
            long current = Convert.ToInt64(value);
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.BorderStyle = BorderStyle.None;
            foreach (object item in Enum.GetValues(enumType))
            {
                long flag = Convert.ToInt64(item);
                // Only the single-bit values get a box; combinations such as All follow from them.
                if (flag == 0 || (flag & (flag - 1)) != 0)
                    continue;
                list.Items.Add(item, (current & flag) == flag);
            }

            editorService.DropDownControl(list);

            long result = 0;
            foreach (object item in list.CheckedItems)
                result |= Convert.ToInt64(item);
            return Enum.ToObject(enumType, result);
        }
    }
}
