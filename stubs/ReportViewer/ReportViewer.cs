// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), written for this project
// from what obdaVo calls; it is not that component. A report definition (.rdlc) is read only for
// its title (Report/Description), its declared parameters, and its data sets with their fields.
// The report is the list of lines "title", "parameter: value" and the data rows of each data set,
// drawn into the control by RefreshReport and written as a plain PDF (built-in Helvetica) by
// LocalReport.Render("PDF", ...).

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Render reports no warnings; the array it hands out is empty.</summary>
    public sealed class Warning
    {
    }

    public sealed class ReportParameter
    {
        internal readonly string Name, Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// Value is one object (one row) or an IEnumerable of objects (one row each; a BindingSource
    /// is one). A row's columns are its public properties and fields.
    /// </summary>
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class LocalReport
    {
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        /// <summary>Not checked when set; Refresh, Render and RefreshReport fail on a missing file.</summary>
        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                this.parameters[p.Name] = p.Value;
        }

        /// <summary>Loads the definition and checks parameters and data sources; throws as Render does.</summary>
        public void Refresh()
        {
            BuildLines();
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only the PDF format can be rendered, not " + format + ".");
            byte[] pdf = Pdf.Write(BuildLines(), deviceInfo);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];
            return pdf;
        }

        /// <summary>
        /// Throws InvalidOperationException when no path is set, FileNotFoundException when the file
        /// is missing, ArgumentException for a parameter the report does not declare, and
        /// InvalidOperationException when a declared data set has no data source.
        /// </summary>
        internal List<Line> BuildLines()
        {
            if (string.IsNullOrEmpty(ReportPath))
                throw new InvalidOperationException("The report definition has not been specified.");
            // The callers build Windows paths ("view\\Reports\\x.rdlc"); elsewhere '\' is no separator.
            string path = Path.DirectorySeparatorChar == '/' ? ReportPath.Replace('\\', '/') : ReportPath;
            if (!File.Exists(path))
                throw new FileNotFoundException("The report definition file was not found: " + ReportPath, ReportPath);
            var doc = new XmlDocument();
            doc.Load(path);
            if (doc.DocumentElement.LocalName != "Report")
                throw new InvalidDataException("Not a report definition: " + ReportPath);

            var lines = new List<Line>();
            XmlNode title = doc.SelectSingleNode("/*/*[local-name()='Description']");
            Line.Add(lines, title != null ? title.InnerText : Path.GetFileNameWithoutExtension(path), 16, true);

            var declared = doc.SelectNodes("//*[local-name()='ReportParameter']").Cast<XmlElement>()
                .Select(e => e.GetAttribute("Name")).ToList();
            foreach (string name in parameters.Keys.Where(n => !declared.Contains(n)))
                throw new ArgumentException("The report does not declare the parameter '" + name + "'.");
            foreach (string name in declared)
            {
                string value;
                parameters.TryGetValue(name, out value);
                Line.Add(lines, name + ": " + value, 10, false);
            }

            foreach (XmlElement set in doc.SelectNodes("//*[local-name()='DataSet']"))
            {
                string name = set.GetAttribute("Name");
                ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new InvalidOperationException("No data source has been supplied for the data set '" + name + "'.");
                var fields = set.SelectNodes(".//*[local-name()='Field']/*[local-name()='DataField']").Cast<XmlNode>()
                    .Select(n => n.InnerText.Trim()).ToList();
                List<object> rows = source.Value is IEnumerable && !(source.Value is string)
                    ? ((IEnumerable)source.Value).Cast<object>().ToList()
                    : new List<object> { source.Value };
                rows.RemoveAll(r => r == null);
                for (int i = 0; i < rows.Count; i++)
                {
                    Line.Add(lines, "", 10, false);
                    Line.Add(lines, rows.Count == 1 ? name : name + " " + (i + 1), 12, true);
                    var members = Members(rows[i]);
                    if (fields.Count > 0)
                        members = fields.Select(f => members.FirstOrDefault(m => m.Key == f)).Where(m => m.Key != null).ToList();
                    foreach (var m in members)
                        Emit(lines, m.Key, m.Value, 0);
                }
            }
            return lines;
        }

        /// <summary>
        /// Simple values give "name: value", byte arrays (images) their size, lists one line per
        /// element, other objects one line per member ("name.member: value").
        /// </summary>
        private static void Emit(List<Line> lines, string name, object value, int depth)
        {
            if (value == null || IsSimple(value) || depth > 3)
                Line.Add(lines, name + ": " + Text(value), 10, false);
            else if (value is byte[])
                Line.Add(lines, name + ": (" + ((byte[])value).Length + " bytes)", 10, false);
            else if (value is IEnumerable)
            {
                int i = 0;
                foreach (object item in (IEnumerable)value)
                    Line.Add(lines, name + "[" + i++ + "]: " + (item == null || IsSimple(item) ? Text(item)
                        : string.Join(", ", Members(item).Select(m => m.Key + ": " + Text(m.Value)))), 10, false);
            }
            else
                foreach (var m in Members(value))
                    Emit(lines, name + "." + m.Key, m.Value, depth + 1);
        }

        private static bool IsSimple(object value)
        {
            return value is IConvertible || value is IFormattable;
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Public properties, then public fields. A getter that throws leaves its member out.</summary>
        private static List<KeyValuePair<string, object>> Members(object o)
        {
            var result = new List<KeyValuePair<string, object>>();
            Type type = o.GetType();
            IEnumerable<MemberInfo> members = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Concat<MemberInfo>(type.GetFields(BindingFlags.Public | BindingFlags.Instance));
            foreach (MemberInfo m in members)
            {
                try
                {
                    var p = m as PropertyInfo;
                    result.Add(new KeyValuePair<string, object>(m.Name, p != null ? p.GetValue(o) : ((FieldInfo)m).GetValue(o)));
                }
                catch (TargetInvocationException)
                {
                }
            }
            return result;
        }
    }

    internal sealed class Line
    {
        public readonly string Text;
        public readonly int Size;
        public readonly bool Bold;

        private Line(string text, int size, bool bold)
        {
            Text = text;
            Size = size;
            Bold = bold;
        }

        /// <summary>One line per text line; tabs become spaces, other control characters (NUL padding) go.</summary>
        public static void Add(List<Line> lines, string text, int size, bool bold)
        {
            foreach (string part in text.Replace("\r", "").Replace('\t', ' ').Split('\n'))
                lines.Add(new Line(new string(part.Where(c => c >= ' ').ToArray()), size, bold));
        }
    }

    /// <summary>Shows the report's lines; scrolls when they do not fit.</summary>
    public class ReportViewer : ScrollableControl
    {
        private List<Line> lines = new List<Line>();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            BackColor = Color.White;
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public LocalReport LocalReport { get; }

        /// <summary>An error (e.g. a missing report file) is shown in the control instead of the report.</summary>
        public void RefreshReport()
        {
            try
            {
                lines = LocalReport.BuildLines();
            }
            catch (Exception e)
            {
                lines = new List<Line>();
                Line.Add(lines, e.Message, 10, false);
            }
            AutoScrollMinSize = new Size(0, (int)lines.Sum(l => l.Size * 1.6f) + 20);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = AutoScrollPosition.Y + 10;
            foreach (Line line in lines)
            {
                using (var font = new Font(FontFamily.GenericSansSerif, line.Size, line.Bold ? FontStyle.Bold : FontStyle.Regular))
                    e.Graphics.DrawString(line.Text, font, Brushes.Black, AutoScrollPosition.X + 10, y);
                y += line.Size * 1.6f;
            }
        }
    }

    /// <summary>A PDF 1.4 file of text lines: Helvetica (bold for headings), WinAnsi encoding.</summary>
    internal static class Pdf
    {
        // Windows-1252 characters 0x80..0x9F (WinAnsiEncoding); C1 controls stand at the unused places.
        private const string Cp1252High = "€\u0081‚ƒ„…†‡ˆ‰Š‹Œ\u008DŽ\u008F\u0090‘’“”•–—˜™š›œ\u009DžŸ";

        public static byte[] Write(List<Line> lines, string deviceInfo)
        {
            // Page size and margins from the device info, in points; default A4 with 0.5 in margins.
            float width = Length(deviceInfo, "PageWidth", 595.28f), height = Length(deviceInfo, "PageHeight", 841.89f);
            float left = Length(deviceInfo, "MarginLeft", 36), right = Length(deviceInfo, "MarginRight", 36);
            float top = Length(deviceInfo, "MarginTop", 36), bottom = Length(deviceInfo, "MarginBottom", 36);

            var pages = new List<StringBuilder>();
            StringBuilder page = null;
            float y = 0;
            foreach (Line line in lines)
            {
                // Helvetica averages about 0.55 em per character.
                foreach (string part in Wrap(line.Text, (int)((width - left - right) / (line.Size * 0.55f))))
                {
                    float step = line.Size * 1.3f;
                    if (page == null || y - step < bottom)
                    {
                        page = new StringBuilder();
                        pages.Add(page);
                        y = height - top;
                    }
                    y -= step;
                    page.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1} Tf {2:0.##} {3:0.##} Td ({4}) Tj ET\n",
                        line.Bold ? "F2" : "F1", line.Size, left, y, Escape(part));
                }
            }

            // Objects: 1 catalog, 2 page tree, 3 and 4 fonts, then each page and its content stream.
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (5 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
            };
            foreach (StringBuilder content in pages)
            {
                objects.Add(string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>",
                    width, height, objects.Count + 2));
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream");
            }

            // Everything is ASCII, so character positions are byte offsets.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n")
                .Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>A length such as "21cm", "0.25in", "5mm" or "12pt" in points.</summary>
        private static float Length(string deviceInfo, string element, float fallback)
        {
            Match m = Regex.Match(deviceInfo ?? "", "<" + element + @">\s*([0-9.]+)\s*(cm|mm|in|pt)\s*</" + element + ">");
            if (!m.Success)
                return fallback;
            float value = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value)
            {
                case "cm": return value * 72 / 2.54f;
                case "mm": return value * 72 / 25.4f;
                case "in": return value * 72;
                default: return value;
            }
        }

        /// <summary>Breaks at the last space that fits; continuation lines are indented.</summary>
        private static IEnumerable<string> Wrap(string text, int max)
        {
            max = Math.Max(max, 20);
            while (text.Length > max)
            {
                int cut = text.LastIndexOf(' ', max);
                if (cut <= 4)
                    cut = max;
                yield return text.Substring(0, cut);
                text = "    " + text.Substring(cut).TrimStart();
            }
            yield return text;
        }

        /// <summary>A PDF string body in WinAnsi: ( ) \ escaped, codes above 127 as octal, the rest as '?'.</summary>
        private static string Escape(string text)
        {
            var s = new StringBuilder();
            foreach (char c in text)
            {
                int code = c < 0x80 || (c >= 0xA0 && c <= 0xFF) ? c
                    : c > 0xFF && Cp1252High.IndexOf(c) >= 0 ? 0x80 + Cp1252High.IndexOf(c) : '?';
                if (code == '(' || code == ')' || code == '\\')
                    s.Append('\\').Append((char)code);
                else if (code < 0x80)
                    s.Append((char)code);
                else
                    s.Append('\\').Append(Convert.ToString(code, 8));
            }
            return s.ToString();
        }
    }
}
