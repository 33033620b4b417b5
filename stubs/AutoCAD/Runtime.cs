// Stands in for AutoCAD's and Civil 3D's .NET API (written here, in memory, so the plug-in can be
// built and run without AutoCAD): the attributes that mark commands and LISP functions, and the
// exception AutoCAD throws with an ErrorStatus.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Marks a method as a typed command; the host runs it when its name is entered.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }

    /// <summary>Marks a method as a LISP function; the host calls it for "(Name arg …)".</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class LispFunctionAttribute : Attribute
    {
        public LispFunctionAttribute(string globalName) { GlobalName = globalName; }
        public string GlobalName { get; }
    }

    /// <summary>The failures this stand-in reports.</summary>
    public enum ErrorStatus
    {
        OK,
        FileNotFound,
        KeyNotFound,
        DuplicateRecordName,
        InvalidInput,
        NullObjectId,
        WasErased,
        NotOpenForWrite,
        NotInDatabase,
        NotApplicable,
    }

    /// <summary>What AutoCAD throws when an API call fails; the message is "e" and the status.</summary>
    public class Exception : System.Exception
    {
        public Exception(ErrorStatus errorStatus) : base("e" + errorStatus) { ErrorStatus = errorStatus; }
        public Exception(ErrorStatus errorStatus, string message) : base(message) { ErrorStatus = errorStatus; }
        public ErrorStatus ErrorStatus { get; }
    }
}
