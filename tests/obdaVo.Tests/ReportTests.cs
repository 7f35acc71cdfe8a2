/*
 * Tests the service and project report dialogs end to end: each test builds a tool presenter from
 * a made-up device memory image, opens a dialog subclass whose report path is moved to a chosen
 * folder, clicks the create button by reflection and then reads the PDF written to the temp folder
 * as ASCII to find the report's fields as literal text. Modal answers the message boxes that
 * appear while the button runs, and SavedSettings restores the settings and cultures a test
 * changes. The reflection helpers Field, SetField and Method reach members of the program's
 * classes that are not public.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using obdaVo.Model;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View;
using obdaVo.View.Interfaces;
using obdaVo.XPressWin;
using Xunit;

namespace obdaVo.Tests
{
    /// <summary>
    /// Service report and project report: the dialogs' presenters render the PDF into
    /// the temp folder. The presenters look for view\Reports under Application.StartupPath, which in
    /// the test host is the SDK's test host folder; the dialogs here are the program's own, only
    /// their report path is moved to a folder the test names (the output folder, where the .rdlc
    /// files are copied, or an empty one).
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class ReportTests
    {
        /// <summary>
        /// The test output folder; Umleiten joins view and Reports to it, where the tests expect
        /// the copied .rdlc files.
        /// </summary>
        private static readonly string OutputFolder = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void ServiceReport_PdfHoldsTheEnteredDataSerialAndCounters()
        {
            // Total counter 345 and delta 67 reappear below as AnzahlPressungen; the project is
            // empty and no last pressure is stored.
            IEKDevicePresenter tool = Presenter(SmartImage("SN 4711", 345, 67, "", 0, 0));
            using (var dlg = new ServiceDlg(tool, OutputFolder))
            using (new Modal(DialogResult.OK))                 // opening the PDF fails on Mono: a message
            {
                // The dialog's file name is kept so the PDF path built on the next line matches
                // the file the presenter writes.
                dlg.ProjektAngaben = new ServiceReportParameter { Dateiname = dlg.ProjektAngaben.Dateiname, Firma = "Testfirma", Bearbeiter = "Meier" };
                string pdf = Pdf(dlg.ProjektAngaben.Dateiname);
                try
                {
                    // Calls the presenter's handler directly, so the report is made without a
                    // click on the dialog.
                    Field<ServiceReportPresenter>(dlg, "presenter").ReportErstellen_Click(dlg, EventArgs.Empty);

                    // ASCII is enough because every asserted field is plain text inside a PDF
                    // string literal.
                    string text = File.ReadAllText(pdf, Encoding.ASCII);
                    Assert.StartsWith("%PDF-1.4", text);
                    Assert.Contains("(MaschinenInformationen.Seriennummer: SN 4711)", text);
                    Assert.Contains("(MaschinenInformationen.AnzahlPressungen: 345)", text);
                    Assert.Contains("(AuswertungDelta.AnzahlPressungen: 67)", text);
                    Assert.Contains("(AuswertungTotal.AnzahlPressungen: 345)", text);
                    Assert.Contains("(AllgemeineAngaben.Firma: Testfirma)", text);
                    Assert.Contains("(AllgemeineAngaben.Bediener: Meier)", text);
                }
                finally
                {
                    File.Delete(pdf);
                }
            }
        }

        [Fact]
        public void ProjectReport_PdfHoldsTheToolsProjectAndTheDialogEndsWithOk()
        {
            IEKDevicePresenter tool = Presenter(SmartImage("SN 815", 120, 20, "Bruecke Nord", 7, 0));
            // A time zone where it is now 15:xx, which a 12-hour clock would give as 03.
            string tz = Environment.GetEnvironmentVariable("TZ");
            // Worked example: at 10 UTC, (15 - 10 + 36) % 24 - 12 = 5; at 20 UTC it gives -5. The
            // result always lies between -12 and 11.
            int offset = (15 - DateTime.UtcNow.Hour + 36) % 24 - 12;
            // Etc/GMT zones have inverted signs: an offset of 5 becomes Etc/GMT-5, which is UTC+5,
            // so local time is 15:xx.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" : "+") + Math.Abs(offset));
            // Without this, TimeZoneInfo would keep the local zone it had already cached and
            // ignore the new TZ.
            TimeZoneInfo.ClearCachedData();
            try
            {
                using (var dlg = new ProjektDlg(tool, OutputFolder))
                using (new Modal(DialogResult.OK))
                {
                    // 1[56] still matches if the hour passes 16:00 between computing the offset
                    // and the dialog building the name.
                    Assert.Matches(@"^SN 815_\d{6}_1[56]\d{4}$", dlg.ProjektAngaben.Dateiname);
                    Assert.Equal("Bruecke Nord", dlg.ProjektAngaben.Projekt);
                    string pdf = Pdf(dlg.ProjektAngaben.Dateiname);
                    try
                    {
                        // ReportErstellen is not public, so it is found by walking the dialog's
                        // type hierarchy.
                        Method(dlg, "ReportErstellen").Invoke(dlg, new object[] { dlg, EventArgs.Empty });

                        Assert.Equal(DialogResult.OK, dlg.DialogResult);
                        string text = File.ReadAllText(pdf, Encoding.ASCII);
                        Assert.Contains("(AllgemeineAngaben.Projekt: Bruecke Nord)", text);
                        Assert.Contains("(MaschinenInformationen.Seriennummer: SN 815)", text);
                        Assert.Contains("(Auswertung.AnzahlPressungen: 7)", text);
                        Assert.Contains("(Logo2: )", text);           // manufacturer 0: no second logo
                    }
                    finally
                    {
                        File.Delete(pdf);
                    }
                }
            }
            finally
            {
                // Put back even when an assertion fails, so later tests see the host's own zone.
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }

        /// <summary>
        /// The report reads the model more than once (refresh, then render); the last pressures
        /// of the project must come out converted to psi once.
        /// </summary>
        [Fact]
        public void ProjectReport_InPsiConvertsTheLastPressuresOnce()
        {
            using (new SavedSettings())
            {
                // Switched on inside SavedSettings, which writes the old value back when it is
                // disposed.
                Properties.Settings.Default.DruckPSI = true;
                IEKDevicePresenter tool = Presenter(SmartImage("SN 816", 10, 1, "Psi", 1, 130));
                // The value in bar as the model holds it before any report reads it; this is the
                // expected input for the single conversion.
                float bar = tool.ProjektDaten.Value.Last100PressValues[0].PressureInBar;
                using (var dlg = new ProjektDlg(tool, OutputFolder))
                using (new Modal(DialogResult.OK))
                {
                    string pdf = Pdf(dlg.ProjektAngaben.Dateiname);
                    try
                    {
                        Method(dlg, "ReportErstellen").Invoke(dlg, new object[] { dlg, EventArgs.Empty });

                        string line = File.ReadAllText(pdf, Encoding.ASCII).Split('\n')
                            .Single(l => l.Contains("(Letzten100DruckWerte[0]:"));
                        // 15 is the length of "PressureInBar: ", so the substring starts at the
                        // number and runs up to the closing parenthesis.
                        string psi = line.Substring(line.IndexOf("PressureInBar: ") + 15).Split(')')[0];
                        // A pressure well away from zero, so a missing or doubled conversion would
                        // differ by far more than the tolerance.
                        Assert.InRange(bar, 100f, 700f);
                        // 14.50377 psi per bar. Precision 0 compares both values rounded to whole
                        // numbers. The text is parsed with the current culture, so its decimal
                        // separator must match the one the report printed.
                        Assert.Equal(bar * 14.50377, double.Parse(psi, CultureInfo.CurrentCulture), 0);
                    }
                    finally
                    {
                        File.Delete(pdf);
                    }
                }
            }
        }

        /// <summary>
        /// Without its .rdlc the service report ends in its catch (a message with the error, no
        /// PDF); the project report has no catch of its own: the error leaves the button handler and
        /// the dialog stays open.
        /// </summary>
        [Fact]
        public void MissingReportDefinition_EndsInEachPresentersErrorPath()
        {
            // A fresh, empty folder, so view\Reports under it holds no report definition.
            string empty = Path.Combine(Path.GetTempPath(), "obdaVo-noreports-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(empty);
            IEKDevicePresenter tool = Presenter(SmartImage("SN 817", 10, 1, "Leer", 1, 0));
            try
            {
                using (var dlg = new ServiceDlg(tool, empty))
                using (var modal = new Modal(DialogResult.OK))
                {
                    Field<ServiceReportPresenter>(dlg, "presenter").ReportErstellen_Click(dlg, EventArgs.Empty);

                    // The message text is read by Modal from the message box form; it must name
                    // both the exception type and the missing file.
                    Assert.Contains(modal.Texts, t => t.Contains("FileNotFoundException") && t.Contains("ReportService.rdlc"));
                    Assert.False(File.Exists(Pdf(dlg.ProjektAngaben.Dateiname)));
                }
                using (var dlg = new ProjektDlg(tool, empty))
                using (var modal = new Modal(DialogResult.OK))
                {
                    // MethodInfo.Invoke wraps the handler's exception, so the
                    // FileNotFoundException arrives as the inner exception.
                    var e = Assert.Throws<TargetInvocationException>(() => Method(dlg, "ReportErstellen").Invoke(dlg, new object[] { dlg, EventArgs.Empty }));

                    Assert.IsType<FileNotFoundException>(e.InnerException);
                    // None shows that the handler left before it could close the dialog.
                    Assert.Equal(DialogResult.None, dlg.DialogResult);
                    Assert.Empty(modal.Texts);
                    Assert.False(File.Exists(Pdf(dlg.ProjektAngaben.Dateiname)));
                }
            }
            finally
            {
                // Recursive, so the folder goes even if something was written into it.
                Directory.Delete(empty, true);
            }
        }

        #region made-up tool, dialogs with a chosen report folder

        /// <summary>
        /// An EK22 Smart (id 4) with firmware 2.6 (project option), the serial number, the press
        /// counters (total, delta), a project (name, pressings) and, when pressureAd is not 0, one
        /// last project pressure.
        /// </summary>
        internal static byte[] SmartImage(string serial, uint total, uint delta, string projekt, uint projektPressungen, byte pressureAd)
        {
            // Every byte not set below stays zero. The offsets and values follow the summary above
            // and are kept as they stand.
            byte[] m = new byte[1280];
            m[118] = 4;
            m[247] = 2;
            m[248] = 6;
            // The serial is padded with spaces to a fixed 32-byte field. A longer serial would
            // overrun the field, because PadRight never shortens.
            Encoding.ASCII.GetBytes(serial.PadRight(32)).CopyTo(m, 48);
            BigEndian(m, 84, delta);
            BigEndian(m, 96, total);
            // Padded to 31 bytes at 0x300; as with the serial, longer names are not cut.
            Encoding.ASCII.GetBytes(projekt.PadRight(31)).CopyTo(m, 0x300);
            BigEndian(m, 416, projektPressungen);
            // With 0, no pressure entry is written and the image holds no last project pressure.
            if (pressureAd != 0)
            {
                m[0x200] = 1;
                m[0x201] = pressureAd;
            }
            return m;
        }

        private static void BigEndian(byte[] m, int offset, uint value)
        {
            // Most significant byte first: 345 (0x159) becomes 00 00 01 59.
            m[offset] = (byte)(value >> 24);
            m[offset + 1] = (byte)(value >> 16);
            m[offset + 2] = (byte)(value >> 8);
            m[offset + 3] = (byte)value;
        }

        internal static IEKDevicePresenter Presenter(byte[] image)
        {
            // The presenter is chosen from the image; GetValues then fills it from the same bytes,
            // so the project data is available to the dialogs.
            IEKDevicePresenter p = EKDevicePresenter.GetDevicePresenter(image, null);
            p.GetValues(image);
            return p;
        }

        private static string Pdf(string dateiname)
        {
            // The temp folder path where the tests look for the presenters' output and delete it
            // afterwards.
            return Path.Combine(Path.GetTempPath(), dateiname + ".pdf");
        }

        /// <summary>The report file the presenter chose, taken from the folder named.</summary>
        private static void Umleiten(LocalReport report, string folder)
        {
            // Backslashes are turned into slashes first, so GetFileName also finds the bare name
            // on systems where only '/' separates paths; only that name is kept and joined under
            // folder\view\Reports.
            report.ReportPath = Path.Combine(Path.Combine(Path.Combine(folder, "view"), "Reports"), Path.GetFileName(report.ReportPath.Replace('\\', '/')));
        }

        /// <summary>
        /// Re-implements the parameter interface's DataSource so that, after the base dialog takes
        /// the model, its report path is moved to the test's folder before anything renders.
        /// </summary>
        private sealed class ServiceDlg : ReportViewerDlg, IServiceReportParameter
        {
            private readonly string folder;

            public ServiceDlg(IEKDevicePresenter tool, string folder) : base(tool)
            {
                this.folder = folder;
            }

            ReportServiceModel IServiceReportParameter.DataSource
            {
                set
                {
                    DataSource = value;
                    Umleiten(ReportViewer.LocalReport, folder);
                }
            }
        }

        /// <summary>
        /// The same redirection for the project dialog; false is passed to the base constructor as
        /// it stands.
        /// </summary>
        private sealed class ProjektDlg : ProjektReportAngaben, IProjektParameter
        {
            private readonly string folder;

            public ProjektDlg(IEKDevicePresenter tool, string folder) : base(tool, false)
            {
                this.folder = folder;
            }

            ReportProjektModel IProjektParameter.DataSource
            {
                set
                {
                    DataSource = value;
                    Umleiten(ReportViewer.LocalReport, folder);
                }
            }
        }

        #endregion

        #region shared by the report, curve and parameter tests

        internal static T Field<T>(object o, string name)
        {
            return (T)FieldInfo(o.GetType(), name).GetValue(o);
        }

        internal static void SetField(object o, string name, object value)
        {
            FieldInfo(o.GetType(), name).SetValue(o, value);
        }

        private static FieldInfo FieldInfo(Type t, string name)
        {
            // Type.GetField does not return private fields of base classes, so each class up the
            // hierarchy is asked in turn.
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f;
            }
            // Reached only when no class in the chain has the field.
            throw new MissingFieldException(name);
        }

        internal static MethodInfo Method(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // DeclaredOnly together with the walk returns the most derived declaration of the
                // name.
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m;
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Answers every modal window this thread opens (MessageBoxes) with the given result, from
        /// a timer that ticks in the window's own message loop; Texts keeps caption and message.
        /// </summary>
        internal sealed class Modal : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks only while a message loop runs, which includes the loop
            /// of a modal dialog or message box, so it can close windows that block the test
            /// thread.
            /// </summary>
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            public readonly List<string> Texts = new List<string>();

            public Modal(DialogResult answer)
            {
                timer.Tick += delegate
                {
                    // Copied to a list first, because closing a form changes Application.OpenForms
                    // during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal forms on this thread that are still unanswered are handled,
                        // so each window is recorded and answered once.
                        if (f.Modal && !f.InvokeRequired && f.DialogResult == DialogResult.None)
                        {
                            // Read by reflection when the form has such a field; any other form
                            // adds an empty message after the '|'.
                            FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            Texts.Add(f.Text + "|" + (message == null ? "" : message.GetValue(f)));
                            f.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Stops the ticks; a message box shown after this is no longer answered.
                timer.Dispose();
            }
        }

        /// <summary>Puts back the program's settings and the thread's cultures as they were.</summary>
        internal sealed class SavedSettings : IDisposable
        {
            private readonly Dictionary<string, object> values = new Dictionary<string, object>();
            private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

            public SavedSettings()
            {
                // Takes a snapshot of every setting's current value when the object is created.
                foreach (SettingsProperty p in Properties.Settings.Default.Properties)
                    values[p.Name] = Properties.Settings.Default[p.Name];
            }

            public void Dispose()
            {
                bool changed = false;
                foreach (KeyValuePair<string, object> v in values)
                {
                    // The static Equals also handles settings whose value is null.
                    if (!Equals(Properties.Settings.Default[v.Key], v.Value))
                    {
                        Properties.Settings.Default[v.Key] = v.Value;
                        changed = true;
                    }
                }
                // The settings are saved only if a value was put back, so a test that changed
                // nothing writes nothing.
                if (changed)
                    Properties.Settings.Default.Save();
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        #endregion
    }
}
