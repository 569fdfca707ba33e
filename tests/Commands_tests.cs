/*
 * Runs the TEST command as the host finds it, by its CommandMethod name, and captures what it
 * writes to Console.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.Runtime;
using UI_Functions;
using Xunit;

namespace UI_Functions.Tests
{
    public class Commands_tests
    {
        /// <summary>
        /// TEST runs as AutoCAD joins it: the method named by CommandMethod, on a new Commands.
        /// </summary>
        [Fact]
        public void test_command_prints_greeting_on_command_line()
        {
            // Single throws unless exactly one public method carries the GlobalName TEST.
            MethodInfo method = typeof(Commands).GetMethods()
                .Single(m => m.GetCustomAttribute<CommandMethodAttribute>()?.GlobalName == "TEST");
            TextWriter console = Console.Out;
            var command_line = new StringWriter();
            Console.SetOut(command_line);
            try
            {
                method.Invoke(new Commands(), null);
            }
            finally
            {
                // Restored in finally, so a throwing Invoke doesn't leave later tests writing into
                // the StringWriter.
                Console.SetOut(console);
            }
            Assert.Equal("hello, developer!\n", command_line.ToString());
        }
    }
}
