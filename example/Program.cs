/*
 * Registers the dependency resolver, prints two options, then loads each assembly named in args,
 * printing its full name or the error message.
 */
namespace BinRolloverFix.Example
{
    using System;
    using System.Reflection;

    public static class Program
    {
        public static void Main(string[] args)
        {
            Resolver.RegisterDependencyResolver();
            ParamsRepair options = new ParamsRepair(true, false);
            Console.WriteLine("Repair: {0}, CheckEventRecord: {1}", options.Repair, options.CheckEventRecord);
            foreach (string name in args)
            {
                // A failed load prints its message and the loop goes on to the next name.
                try
                {
                    Console.WriteLine(Assembly.Load(name).FullName);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }
    }
}
