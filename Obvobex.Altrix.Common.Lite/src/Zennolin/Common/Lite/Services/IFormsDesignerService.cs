/*
 * Declares two int-keyed dictionaries of form descriptions and form types, and AddForm, which
 * takes an ID, a description and a Type.
 */
using System;
using Obvobex.Zennolin.Core.Services;
using System.Windows.Forms; 

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IFormsDesignerService
    {
        System.Collections.Generic.Dictionary<int, string> FormsDescription { get; }
        System.Collections.Generic.Dictionary<int, Type> FormsType { get; }
        void AddForm(int id, string description, Type type);
    }
}
