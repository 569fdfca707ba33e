// Stand-in for AutoCAD: it is not AutoCAD and offers only the members the plug-in calls. Its
// command line is the console, and its Main loads a plug-in and runs its commands, as NETLOAD and
// AutoCAD's command line do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Marks a public method as the command named GlobalName.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }

        public string GlobalName { get; }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class Editor
    {
        /// <summary>Writes to the command line, which the console stands for.</summary>
        public void WriteMessage(string message) { Console.Write(message); }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Transaction : IDisposable
    {
        public void Commit() { }

        public void Dispose() { }
    }

    public class TransactionManager
    {
        public Transaction StartTransaction() { return new Transaction(); }
    }

    public class Database
    {
        public TransactionManager TransactionManager { get; } = new TransactionManager();
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.EditorInput;

    public class Document
    {
        public Database Database { get; } = new Database();

        public Editor Editor { get; } = new Editor();
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    using Autodesk.AutoCAD.Runtime;

    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>Loads the plug-in at args[0] and runs the commands read from standard input.</summary>
        public static void Main(string[] args)
        {
            Type[] types;
            try
            {
                types = Assembly.LoadFrom(args[0]).GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                // Under Mono the types built on WPF classes can't load; the others still can.
                types = e.Types.Where(t => t != null).ToArray();
            }
            var commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (MethodInfo method in types.SelectMany(t => t.GetMethods()))
            {
                CommandMethodAttribute command = method.GetCustomAttribute<CommandMethodAttribute>();
                if (command != null)
                {
                    commands[command.GlobalName] = method;
                }
            }
            Console.Write("Command: ");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string name = line.Trim();
                MethodInfo method;
                if (commands.TryGetValue(name, out method))
                {
                    method.Invoke(method.IsStatic ? null : Activator.CreateInstance(method.DeclaringType), null);
                }
                else
                {
                    Console.WriteLine($"Unknown command \"{name}\".");
                }
                Console.Write("Command: ");
            }
        }
    }
}
