/*
 * Declares a list of toolbox item types that is filled by adding assemblies by name or by Assembly
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IToolboxDesignerItemsService
    {
        List<Type> Items { get; }
        void AddAssembly(string assemblyName);
        void AddAssembly(Assembly assembly);
    }
}
