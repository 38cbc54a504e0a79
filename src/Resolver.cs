/*
 * Supplies dependency assemblies from resources embedded in the executing assembly when normal
 * resolution fails. RegisterDependencyResolver attaches OnResolve to the current AppDomain's
 * AssemblyResolve event, and a flag keeps later calls from attaching it again.
 */
namespace BinRolloverFix
{
    using System;
    using System.Reflection;

    public static class Resolver
    {
        private static volatile bool _loaded;

        public static void RegisterDependencyResolver()
        {
            if (!_loaded)
            {
                AppDomain.CurrentDomain.AssemblyResolve += Resolver.OnResolve;
                _loaded = true;
            }
        }

        private static Assembly OnResolve(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            string name = string.Format("{0}.{1}.dll", executingAssembly.GetName().Name, new AssemblyName(args.Name).Name);
            using (System.IO.Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name))
            {
                if (manifestResourceStream == null)
                {
                    // Returning null leaves the assembly unresolved by this handler.
                    return null;
                }
                int offset = 0;
                int length = (int)manifestResourceStream.Length;
                byte[] buffer = new byte[length];
                // Read may return fewer bytes than requested, so reading repeats until the buffer
                // is full.
                do
                {
                    int read = manifestResourceStream.Read(buffer, offset, buffer.Length - offset);
                    length -= read;
                    offset += read;
                }
                while (length > 0);
                return Assembly.Load(buffer);
            }
        }
    }
}
