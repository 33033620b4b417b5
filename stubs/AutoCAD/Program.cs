// Stands in for AutoCAD's and Civil 3D's .NET API: this is the host stand-in's start. It loads a
// plug-in as NETLOAD does and runs typed lines as AutoCAD's command line does: a command name runs
// its [CommandMethod], "(Name arg …)" calls its [LispFunction] and prints the result as LISP
// would, and LIST lists model space. Lines come from standard input and run on a Windows Forms
// message loop, so the plug-in's modeless windows stay usable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace AutoCADHost
{
    public static class Host
    {
        static readonly HashSet<Assembly> loaded = new HashSet<Assembly>();
        static readonly Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, MethodInfo> functions = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        static readonly Queue<string> sent = new Queue<string>();
        static int depth;                 // commands and functions now running
        static bool atLineStart = true;   // whether the command line's last output ended a line
        static Control loop;              // set while Main's message loop runs

        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono AutoCAD.exe path/to/plugin.dll");
                return 2;
            }
            // As NETLOAD does, the plug-in's own references load from its folder, whatever version
            // they were asked for (its resources ask for System.Resources.Extensions 4.0.0.0).
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            try { Load(Assembly.LoadFrom(Path.GetFullPath(args[0]))); }
            catch (System.Exception ex)
            {
                Console.Error.WriteLine("Cannot load " + args[0] + ": " + ex.Message);
                return 1;
            }

            loop = new Control();
            var handle = loop.Handle; // lets the reader thread post to this thread
            var typed = new Queue<string>();
            bool inputEnded = false;
            Action pump = () =>
            {
                while (depth == 0 && typed.Count > 0) Execute(typed.Dequeue());
                if (inputEnded && depth == 0 && typed.Count == 0 && Application.OpenForms.Count == 0) Application.ExitThread();
            };
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) => pump();
            timer.Start();
            new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    string text = line;
                    loop.BeginInvoke((Action)(() => { typed.Enqueue(text); pump(); }));
                }
                loop.BeginInvoke((Action)(() => { inputEnded = true; pump(); }));
            }) { IsBackground = true }.Start();
            // A window's handler that throws is reported as a command's error is, and the host goes on.
            Application.ThreadException += (s, e) => WriteLine("; error: " + e.Exception.Message);
            Application.Run();
            timer.Stop();
            return 0;
        }

        /// <summary>Registers the plug-in's commands and LISP functions; a second call does nothing.</summary>
        public static void Load(Assembly plugin)
        {
            if (!loaded.Add(plugin)) return;
            Type[] types;
            try { types = plugin.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
            foreach (var type in types)
            {
                MethodInfo[] methods;
                try { methods = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly); }
                catch (System.Exception) { continue; }
                foreach (var method in methods)
                {
                    object[] attributes;
                    try { attributes = method.GetCustomAttributes(false); }
                    catch (System.Exception) { continue; }
                    foreach (var attribute in attributes)
                    {
                        if (attribute is CommandMethodAttribute command && !commands.ContainsKey(command.GlobalName))
                            commands[command.GlobalName] = method;
                        if (attribute is LispFunctionAttribute function && !functions.ContainsKey(function.GlobalName))
                            functions[function.GlobalName] = method;
                    }
                }
            }
        }

        /// <summary>Gives the host a new empty drawing, with system variables as at start.</summary>
        public static void Reset()
        {
            AcApp.NewDrawing();
            instances.Clear(); // AutoCAD keeps one instance of a command class per document
            sent.Clear();
            atLineStart = true;
        }

        /// <summary>
        /// Runs one typed line on this thread; text the plug-in sends meanwhile with
        /// SendStringToExecute runs, in order, before this returns.
        /// </summary>
        public static void Execute(string line)
        {
            depth++;
            try { Run(line); }
            finally { depth--; }
            Drain();
        }

        // ---- the command line ----

        /// <summary>Writes to the command line (Console.Out, as it is at this moment).</summary>
        internal static void Write(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            Console.Out.Write(text);
            atLineStart = text.EndsWith("\n");
        }

        static void WriteLine(string text)
        {
            if (!atLineStart) Console.Out.WriteLine();
            Console.Out.WriteLine(text);
            atLineStart = true;
        }

        /// <summary>
        /// SendStringToExecute: shows the text, then runs it when nothing is running — after the
        /// current Execute, from the message loop, or at once when neither is there.
        /// </summary>
        internal static void SendString(string text)
        {
            WriteLine("Command: " + text.Trim());
            sent.Enqueue(text);
            if (depth > 0) return;
            if (loop != null) loop.BeginInvoke((Action)Drain);
            else Drain();
        }

        static void Drain()
        {
            while (depth == 0 && sent.Count > 0)
            {
                string text = sent.Dequeue();
                depth++;
                try { Run(text); }
                finally { depth--; }
            }
        }

        static void Run(string text)
        {
            foreach (string item in Split(text))
            {
                try
                {
                    if (item.StartsWith("(")) CallFunction(item);
                    else RunCommand(item);
                }
                catch (System.Exception ex)
                {
                    while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    WriteLine("; error: " + ex.Message);
                }
            }
        }

        /// <summary>Splits a line into its top-level items: parenthesised expressions and words.</summary>
        static List<string> Split(string text)
        {
            var items = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                if (char.IsWhiteSpace(text[i])) { i++; continue; }
                int start = i;
                if (text[i] == '(')
                {
                    int level = 0;
                    bool inString = false;
                    for (; i < text.Length; i++)
                    {
                        char c = text[i];
                        if (inString) { if (c == '\\') i++; else if (c == '"') inString = false; }
                        else if (c == '"') inString = true;
                        else if (c == '(') level++;
                        else if (c == ')' && --level == 0) { i++; break; }
                    }
                }
                else
                {
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '(') i++;
                }
                items.Add(text.Substring(start, Math.Min(i, text.Length) - start));
            }
            return items;
        }

        static void RunCommand(string word)
        {
            string name = word.TrimStart('_', '.');
            if (string.Equals(name, "LIST", StringComparison.OrdinalIgnoreCase)) { List(); return; }
            if (commands.TryGetValue(name, out var command)) { Invoke(command, null); return; }
            // A LISP function named C:NAME is a command too.
            if (functions.TryGetValue("C:" + name, out var function)) { Invoke(function, null); return; }
            WriteLine("Unknown command \"" + name.ToUpperInvariant() + "\".");
        }

        static void CallFunction(string text)
        {
            int position = 0;
            var expression = Lisp.Read(text, ref position) as List<object>;
            if (expression == null || expression.Count == 0) throw new System.Exception("bad function: nil");
            if (!(expression[0] is Lisp.Symbol name)) throw new System.Exception("bad function: " + expression[0]);
            if (!functions.TryGetValue(name.Name, out var function))
                throw new System.Exception("no function definition: " + name.Name.ToUpperInvariant());
            ResultBuffer arguments = null;
            if (expression.Count > 1)
            {
                arguments = new ResultBuffer();
                foreach (var argument in expression.Skip(1)) Lisp.AddArgument(arguments, argument);
            }
            object result = Invoke(function, arguments);
            WriteLine(function.ReturnType == typeof(void) ? "nil" : Lisp.Print(result));
        }

        static object Invoke(MethodInfo method, ResultBuffer arguments)
        {
            object target = null;
            if (!method.IsStatic && !instances.TryGetValue(method.DeclaringType, out target))
                instances[method.DeclaringType] = target = Activator.CreateInstance(method.DeclaringType);
            var parameters = method.GetParameters().Length == 0 ? new object[0] : new object[] { arguments };
            return method.Invoke(target, parameters);
        }

        // ---- LIST ----

        /// <summary>LIST: every entity of the active drawing's model space with its properties.</summary>
        static void List()
        {
            var database = AcApp.DocumentManager.MdiActiveDocument.Database;
            foreach (var entity in database.ModelSpaceRecord.Entities)
            {
                WriteLine(entity.ListName + "  Layer: \"" + entity.Layer + "\"  Handle = " + entity.ObjectId.Number.ToString("x"));
                foreach (var line in entity.ListDetails()) WriteLine("  " + line);
            }
        }
    }
}
