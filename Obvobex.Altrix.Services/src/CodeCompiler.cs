/*
 * Compiles C# source text into an assembly with CodeDom. It references a fixed set of framework
 * assemblies plus whichever Altrix assemblies sit beside the running assembly. Any compiler
 * diagnostic becomes an exception whose message lists every diagnostic text.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.CodeDom.Compiler;

namespace Obvobex.Altrix.Services
{
    public class CodeCompiler
    {
        public static Assembly Compile(string code)
        {
            // A null name leaves OutputAssembly unset, so the assembly gets no fixed file name.
            return Compile(null, code);
        }

        public static Assembly Compile(string assemblyName, string code)
        {
            CodeDomProvider prov = CodeDomProvider.CreateProvider("CSharp");

            CompilerParameters param = new CompilerParameters();
            param.ReferencedAssemblies.Add("System.dll");
            param.ReferencedAssemblies.Add("System.Data.dll");
            param.ReferencedAssemblies.Add("System.Drawing.dll");
            param.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            param.ReferencedAssemblies.Add("System.Xml.dll");
            
            // CodeBase is a URI, so it is converted to a local path before its directory is taken.
            string currentDir = System.IO.Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
            string filePath = Path.Combine(currentDir, "Obvobex.Altrix.Core.dll");
            // A missing Altrix assembly is skipped rather than failing here, so scripts that use
            // its types will then fail to compile.
            if (File.Exists(filePath))
            {
                param.ReferencedAssemblies.Add(filePath);
            }

            filePath = Path.Combine(currentDir, "Obvobex.Altrix.Common.dll");
            if (File.Exists(filePath))
            {
                param.ReferencedAssemblies.Add(filePath);
            }

            filePath = Path.Combine(currentDir, "Obvobex.Altrix.Data.dll");
            if (File.Exists(filePath))
            {
                param.ReferencedAssemblies.Add(filePath);
            }

            filePath = Path.Combine(currentDir, "Obvobex.Altrix.Model.dll");
            if (File.Exists(filePath))
            {
                param.ReferencedAssemblies.Add(filePath);
            }
            
            filePath = Path.Combine(currentDir, "Obvobex.Altrix.Services.dll");
            if (File.Exists(filePath))
            {
                param.ReferencedAssemblies.Add(filePath);
            }
            
            param.GenerateInMemory = true;
            // With warnings treated as errors, any warning fails the compilation.
            param.TreatWarningsAsErrors = true;
            param.IncludeDebugInformation = false;
            param.CompilerOptions = "/optimize";

            if (assemblyName != null)
            {
                string target = Path.GetDirectoryName(assemblyName);
                // Example: for out\a.dll a missing out folder is created; if the folder exists, or
                // the name has no folder, an existing a.dll is deleted first.
                if (!string.IsNullOrEmpty(target) && !Directory.Exists(target)) Directory.CreateDirectory(target);
                else
                    if (File.Exists(assemblyName)) File.Delete(assemblyName);
                param.OutputAssembly = assemblyName;
            }

            CompilerResults result = prov.CompileAssemblyFromSource(param, code);
            // Errors also holds warnings, so any diagnostic causes the throw and no assembly is
            // returned.
            if (result.Errors.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (CompilerError err in result.Errors)
                {
                    sb.AppendLine(err.ErrorText);
                }
                throw new Exception(sb.ToString());
            }
            
            return result.CompiledAssembly;


        }
    }
}
