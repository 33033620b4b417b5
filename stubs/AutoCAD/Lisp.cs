// Stands in for AutoCAD's and Civil 3D's .NET API: the host stand-in's LISP reader and printer.
// It reads the arguments of a typed "(Name arg …)" call and types them as AutoCAD types them for a
// .NET function, and prints a function's result as LISP prints it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace AutoCADHost
{
    /// <summary>
    /// Turns the text of a LISP call into values: Read gives longs, doubles, strings, symbols and
    /// nested lists of these. AddArgument then types each value into a ResultBuffer, nesting lists
    /// between ListBegin and ListEnd. Print turns a result back into LISP text, whether the result
    /// is a buffer, a typed value or a plain object, and it closes any list still open at the end.
    /// </summary>
    static class Lisp
    {
        internal sealed class Symbol
        {
            public string Name;
            public override string ToString() => Name.ToUpperInvariant();
        }

        /// <summary>Reads one value: a list, "text", a number or a symbol ('x reads as x).</summary>
        internal static object Read(string text, ref int i)
        {
            while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
            if (i >= text.Length) throw new System.Exception("malformed list on input");
            char c = text[i];
            if (c == '\'') { i++; return Read(text, ref i); }
            if (c == '(')
            {
                i++;
                var list = new List<object>();
                while (true)
                {
                    while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                    if (i >= text.Length) throw new System.Exception("malformed list on input");
                    if (text[i] == ')') { i++; return list; }
                    list.Add(Read(text, ref i));
                }
            }
            if (c == ')') throw new System.Exception("extra right paren on input");
            if (c == '"')
            {
                var s = new StringBuilder();
                for (i++; i < text.Length && text[i] != '"'; i++)
                {
                    if (text[i] == '\\' && i + 1 < text.Length)
                    {
                        char e = text[++i];
                        // Only the escapes n, t, r and e become control characters. Any other
                        // escaped character, digits included, is kept as it stands, so AutoCAD's
                        // octal escapes of the form backslash and three digits are not read as
                        // character codes here.
                        s.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'r' ? '\r' : e == 'e' ? '\x1b' : e);
                    }
                    else s.Append(text[i]);
                }
                if (i >= text.Length) throw new System.Exception("malformed string on input");
                i++;
                return s.ToString();
            }
            int start = i;
            while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '(' && text[i] != ')') i++;
            string atom = text.Substring(start, i - start);
            if (long.TryParse(atom, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long integer)) return integer;
            if (double.TryParse(atom, NumberStyles.Float, CultureInfo.InvariantCulture, out double real)) return real;
            return new Symbol { Name = atom };
        }

        /// <summary>Adds one argument typed as AutoCAD types it for a .NET function.</summary>
        internal static void AddArgument(ResultBuffer buffer, object value)
        {
            switch (value)
            {
                case long n when n >= short.MinValue && n <= short.MaxValue:
                    buffer.Add(new TypedValue((int)LispDataType.Int16, (short)n)); break;
                case long n when n >= int.MinValue && n <= int.MaxValue:
                    buffer.Add(new TypedValue((int)LispDataType.Int32, (int)n)); break;
                case long n:
                    buffer.Add(new TypedValue((int)LispDataType.Double, (double)n)); break;
                case double d:
                    buffer.Add(new TypedValue((int)LispDataType.Double, d)); break;
                case string s:
                    buffer.Add(new TypedValue((int)LispDataType.Text, s)); break;
                case Symbol t when string.Equals(t.Name, "T", StringComparison.OrdinalIgnoreCase):
                    buffer.Add(new TypedValue((int)LispDataType.T_atom, (short)-1)); break;
                case Symbol _: // nil, or a variable: the host keeps none, so it is nil
                    buffer.Add(new TypedValue((int)LispDataType.Nil, (short)-1)); break;
                case List<object> list when list.Count == 0:
                    buffer.Add(new TypedValue((int)LispDataType.Nil, (short)-1)); break;
                case List<object> list when list.Count == 3 && list.All(x => x is long || x is double):
                    var xyz = list.Select(x => Convert.ToDouble(x, CultureInfo.InvariantCulture)).ToArray();
                    buffer.Add(new TypedValue((int)LispDataType.Point3d, new Point3d(xyz[0], xyz[1], xyz[2]))); break;
                case List<object> list:
                    buffer.Add(new TypedValue((int)LispDataType.ListBegin, (short)-1));
                    foreach (var item in list) AddArgument(buffer, item);
                    buffer.Add(new TypedValue((int)LispDataType.ListEnd, (short)-1));
                    break;
            }
        }

        /// <summary>A result as LISP prints it.</summary>
        internal static string Print(object result)
        {
            switch (result)
            {
                case null: return "nil";
                case ResultBuffer buffer: return Print(buffer.AsArray());
                case TypedValue value: return Print(new[] { value });
                default: return Atom(result);
            }
        }

        static string Print(TypedValue[] values)
        {
            var top = new List<string>();
            var open = new Stack<List<string>>();
            var current = top;
            Action<bool> close = dotted =>
            {
                string text = dotted && current.Count >= 2
                    ? "(" + string.Join(" ", current.Take(current.Count - 1)) + " . " + current[current.Count - 1] + ")"
                    : "(" + string.Join(" ", current) + ")";
                current = open.Pop();
                current.Add(text);
            };
            foreach (var value in values)
            {
                switch ((LispDataType)value.TypeCode)
                {
                    case LispDataType.ListBegin: open.Push(current); current = new List<string>(); break;
                    case LispDataType.ListEnd: if (open.Count > 0) close(false); break;
                    case LispDataType.DottedPair: if (open.Count > 0) close(true); break;
                    case LispDataType.None:
                    case LispDataType.Void: break;
                    default: current.Add(Atom(value)); break;
                }
            }
            while (open.Count > 0) close(false);
            return top.Count == 0 ? "nil" : top.Count == 1 ? top[0] : "(" + string.Join(" ", top) + ")";
        }

        static string Atom(TypedValue value)
        {
            switch ((LispDataType)value.TypeCode)
            {
                case LispDataType.Nil: return "nil";
                case LispDataType.T_atom: return "T";
                case LispDataType.Double:
                case LispDataType.Angle:
                case LispDataType.Orientation: return Real(Convert.ToDouble(value.Value, CultureInfo.InvariantCulture));
                case LispDataType.Int16:
                case LispDataType.Int32: return Convert.ToInt64(value.Value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                case LispDataType.Text: return Quote(Convert.ToString(value.Value, CultureInfo.InvariantCulture));
                default: return Atom(value.Value);
            }
        }

        static string Atom(object value)
        {
            switch (value)
            {
                case null: return "nil";
                case bool b: return b ? "T" : "nil";
                case string s: return Quote(s);
                case double d: return Real(d);
                case float f: return Real(f);
                case Point3d p: return "(" + Real(p.X) + " " + Real(p.Y) + " " + Real(p.Z) + ")";
                case Point2d p: return "(" + Real(p.X) + " " + Real(p.Y) + ")";
                case ObjectId id: return id.IsNull ? "nil" : "<Entity name: " + id.Number.ToString("x") + ">";
                case TypedValue tv: return Atom(tv);
                case ResultBuffer rb: return Print(rb);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A real as AutoCAD prints it: 6 significant digits, always with a decimal point.</summary>
        static string Real(double d)
        {
            string s = d.ToString("G6", CultureInfo.InvariantCulture);
            if (double.IsNaN(d) || double.IsInfinity(d)) return s;
            int e = s.IndexOf('E');
            string mantissa = e < 0 ? s : s.Substring(0, e);
            if (!mantissa.Contains(".")) mantissa += ".0";
            return e < 0 ? mantissa : mantissa + "e" + s.Substring(e + 1);
        }

        static string Quote(string s) =>
            "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r").Replace("\t", "\\t") + "\"";
    }
}
