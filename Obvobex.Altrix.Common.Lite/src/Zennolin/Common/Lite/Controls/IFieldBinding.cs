/*
 * Declares a control bound to a named field of a BindingSource, exposing its value, FieldState,
 * Enabled and ReadOnly flags, and a DisableAutoBind switch.
 */
using Obvobex.Zennolin.Core.Forms;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IFieldBinding
    {
        string FieldName { get; set; }
        BindingSource BindingSource { get; set; }
        FieldState State { get; set; }
        object Value { get; set; }
        bool Enabled { get; set; }
        bool ReadOnly { get; set; }
        bool DisableAutoBind { get; set; }
    }
}
