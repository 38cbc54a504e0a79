namespace BinRolloverFix.Tests
{
    using System.IO;
    using System.Reflection;
    using Xunit;

    public class ResolverTests
    {
        [Fact]
        public void LoadsMissingAssemblyFromResourceWhateverVersion()
        {
            Resolver.RegisterDependencyResolver();
            // Only the simple name is compared, so any version returned passes.
            Assert.Equal("NLog", Assembly.Load("NLog, Version=1.0.0.0").GetName().Name);
        }

        [Fact]
        public void LeavesNameWithoutResourceToRuntimeFailure()
        {
            Resolver.RegisterDependencyResolver();
            Assert.Throws<FileNotFoundException>(() => Assembly.Load("NoSuchLib"));
        }
    }
}
