/*
 * Collects toolbox types from assemblies given by name or as Assembly objects; Items lists the
 * collected types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace Obvobex.Altrix.Common.Services
{
    public interface IToolboxDesignerItemsService
    {
        List<Type> Items { get; }
        void AddAssembly(string assemblyName);
        void AddAssembly(Assembly assembly);
    }
}
