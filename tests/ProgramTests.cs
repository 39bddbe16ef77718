/*
 * Invokes the peltaVel entry point in process and checks its exit code, 1 for a single argument
 * and 0 for a conversion whose PDF text contains a page count of two.
 */
using System.IO;
using System.Reflection;
using Xunit;

namespace peltaVel.Tests
{
    public class ProgramTests
    {
        static object Run(params string[] args)
        {
            return Assembly.Load("peltaVel").EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void OneArgumentPrintsUsage()
        {
            Assert.Equal(1, Run("deck.pptx"));
        }

        [Fact]
        public void ConvertsDeckToPdf()
        {
            string pdf = Path.GetTempFileName();
            Assert.Equal(0, Run("deck.pptx", pdf));
            Assert.Contains("/Count 2", File.ReadAllText(pdf));
        }
    }
}
