/*
 * Registers designer forms by integer id; AddForm supplies the description and the type that the
 * two id-keyed dictionaries expose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
{
    public interface IFormsDesignerService
    {
        Dictionary<int, string> FormsDescription { get; }
        Dictionary<int, Type> FormsType { get; }

        void AddForm(int id, string description, Type type);
    }
}
