// Stands in for AutoCAD's and Civil 3D's .NET API (written here, in memory, so the plug-in can be
// built and run without AutoCAD): the application with its one open document, system variables,
// dialogs, and the editor that writes to the command line.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using AcException = Autodesk.AutoCAD.Runtime.Exception;
using ErrorStatus = Autodesk.AutoCAD.Runtime.ErrorStatus;

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        static Application() { NewDrawing(); }

        /// <summary>Starts over with one new empty drawing and the system variables as at start.</summary>
        internal static void NewDrawing()
        {
            variables.Clear();
            variables["TEXTSTYLE"] = "Standard";
            DocumentManager = new DocumentCollection(new Document("Drawing1.dwg"));
        }

        public static DocumentCollection DocumentManager { get; private set; }

        public static HostWindow MainWindow { get; } = new HostWindow();

        /// <summary>The variable's value; DWGNAME is the active drawing's name.</summary>
        public static object GetSystemVariable(string name)
        {
            if (string.Equals(name, "DWGNAME", StringComparison.OrdinalIgnoreCase)) return DocumentManager.MdiActiveDocument.Name;
            if (name == null || !variables.TryGetValue(name, out var value)) throw new AcException(ErrorStatus.InvalidInput);
            return value;
        }

        public static void SetSystemVariable(string name, object value)
        {
            if (name == null || !variables.ContainsKey(name)) throw new AcException(ErrorStatus.InvalidInput);
            variables[name] = value;
        }

        /// <summary>Draws nothing: the stand-in has no renderer (LIST shows what the drawing holds).</summary>
        public static void UpdateScreen() { }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;

        public static DialogResult ShowModalDialog(Form formToShow) => formToShow.ShowDialog();

        public static void ShowModelessDialog(Form formToShow) { formToShow.Show(); }
    }

    /// <summary>The application's main window; only its state is kept.</summary>
    public sealed class HostWindow
    {
        public FormWindowState WindowState { get; set; } = FormWindowState.Normal;
    }

    public sealed class DocumentCollection
    {
        Document active;

        internal DocumentCollection(Document first) { MdiActiveDocument = first; }

        /// <summary>The active document; making one active makes its database the working one.</summary>
        public Document MdiActiveDocument
        {
            get => active;
            set
            {
                active = value;
                HostApplicationServices.WorkingDatabase = value.Database;
            }
        }
    }

    public sealed class Document
    {
        int locks;

        internal Document(string name)
        {
            Name = name;
            Database = new Database(true, false) { Filename = name };
            Editor = new Editor(this);
        }

        public string Name { get; }
        public Database Database { get; }
        public Editor Editor { get; }

        public DocumentLock LockDocument()
        {
            locks++;
            return new DocumentLock(() => locks--);
        }

        /// <summary>
        /// Hands the text to the host's command line, which shows it as "Command: …" and runs it
        /// once the command or function now running has returned.
        /// </summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            AutoCADHost.Host.SendString(command);
        }
    }

    public sealed class DocumentLock : IDisposable
    {
        Action release;
        internal DocumentLock(Action release) { this.release = release; }
        public void Dispose()
        {
            release?.Invoke();
            release = null;
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public sealed class Editor
    {
        internal Editor(ApplicationServices.Document document) { Document = document; }

        public ApplicationServices.Document Document { get; }

        /// <summary>Writes the message to the command line as given (formatted when parameters follow).</summary>
        public void WriteMessage(string message, params object[] parameter)
        {
            AutoCADHost.Host.Write(parameter != null && parameter.Length > 0 ? string.Format(message, parameter) : message);
        }
    }
}
