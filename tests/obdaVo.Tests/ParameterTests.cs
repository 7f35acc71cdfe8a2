/*
 * Exercises the parameter dialog and the main window through their private controls, fields and
 * handlers, reached with the reflection helpers Field, SetField and Method from ReportTests.
 * Dialog tests edit sets, save the file and load it again to check the result. Device tests open a
 * PG2 device prepared by DeviceStandIn through HIDCommunication and hand it to the presenter with
 * Connect. They then drive the write button or the scanner input and check the device memory, the
 * settings and the log. Each test runs under SavedSettings and a Modal created with the
 * DialogResult its dialogs should give, and deletes its temporary files at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EKClasses;
using obdaVo.Presenter;
using obdaVo.View.Interfaces;
using obdaVo.XPressWin;
using XPressUSBCommunication;
using Xunit;
using static obdaVo.Tests.ReportTests;

namespace obdaVo.Tests
{
    /// <summary>
    /// Parameter file, parameter dialog, writing a set, log file and the barcode scanner. These
    /// are Lizenz2 jobs and the licence stays at Level0: the tests give the main window's
    /// presenter the state the Lizenz2 start would give it (licence level, parameter list,
    /// log file) and go on from there through the program's own handlers.
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class ParameterTests
    {
        [Fact]
        public void ParameterDialog_SetEditedAndSaved_ReadsBackChanged()
        {
            // Works on a temporary copy, so the example file itself is never changed.
            string file = CopyOfExample();
            using (new SavedSettings())
            using (var modal = new Modal(DialogResult.Yes))
            using (var dlg = new parameterDlg(EKParameterList.Load(file)))
            {
                // Points the setting at the copy before the Save menu item runs, so the save goes
                // to the copy.
                Properties.Settings.Default.ParameterFile = file;
                ListBox smart = Field<ListBox>(dlg, "listSmart");
                // FindIndex gives -1 if the alias is missing, and that clears the selection
                // instead of throwing.
                smart.SelectedIndex = smart.Items.Cast<EK>().ToList().FindIndex(ek => ek.Alias == "HE.1003");
                // The set is opened in the grid by the list's double click, raised here through
                // the protected OnDoubleClick.
                Method(smart, "OnDoubleClick").Invoke(smart, new object[] { EventArgs.Empty });
                DataGridView grid = Field<DataGridView>(dlg, "gridSmart");
                // The first column holds parameter names and the second their values. Single
                // throws if MaintanceValue.MaxPress is missing or appears twice.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "MaintanceValue.MaxPress").Cells[1].Value = "25000";
                // Storing the set into the list has to come before saving the file, otherwise the
                // file would get the unedited set.
                Click(Field<Button>(dlg, "btnParametersatzSpeichernSmart"));
                Click(Field<ToolStripMenuItem>(dlg, "menuDateiSpeichern"));

                Smart saved = EKParameterList.Load(file).EKDevices.OfType<Smart>().Single();
                Assert.Equal("HE.1003", saved.Alias);
                Assert.Equal(25000u, saved.Pressmax);
                // The limits were not edited and must come back unchanged.
                Assert.Equal(153, saved.LowerLimit);
                Assert.Equal(845, saved.UpperLimit);
                Assert.Contains(modal.Texts, t => t.Contains("HE.1003"));                  // overwrite? Yes
                File.Delete(file);
            }
        }

        /// <summary>
        /// A dialog started without a file: after Save As has written to a file, plain Save writes
        /// there too.
        /// </summary>
        [Fact]
        public void ParameterDialog_SaveAfterSaveAs_WritesToTheChosenFile()
        {
            // A fresh name in the temp folder, so the file does not exist until Save As writes it.
            string file = Path.Combine(Path.GetTempPath(), "obdaVo-neu-" + Guid.NewGuid().ToString("N") + ".par");
            using (new SavedSettings())
            using (var modal = new Modal(DialogResult.OK))
            using (var dlg = new parameterDlg(null))
            {
                ParameterPresenter presenter = Field<ParameterPresenter>(dlg, "presenter");
                try
                {
                    dlg.ParamNameSmart = "HE.2001";
                    Click(Field<Button>(dlg, "btnParametersatzSpeichernSmart"));
                    // What Save As does once its file dialog has given the name.
                    Assert.True((bool)Method(presenter, "SaveEKParameterFile").Invoke(presenter, new object[] { file }));
                    // A second set stored after the file name is known; the plain Save that
                    // follows must write both sets there.
                    dlg.ParamNameSmart = "HE.2002";
                    Click(Field<Button>(dlg, "btnParametersatzSpeichernSmart"));
                    Click(Field<ToolStripMenuItem>(dlg, "menuDateiSpeichern"));

                    // No dialog was recorded, so plain Save went to the known file without asking
                    // for a name.
                    Assert.Empty(modal.Texts);
                    // The sets come back in the order they were stored.
                    Assert.Equal(new[] { "HE.2001", "HE.2002" }, EKParameterList.Load(file).EKDevices.Select(ek => ek.Alias));
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Each row gives the tool kind, the alias of its only set, the offset of the 32-byte
        /// serial number field, one byte offset with its expected value, and the type written to
        /// the log. For Smart, byte 135 must be 153, the same LowerLimit the dialog test reads for
        /// HE.1003.
        /// </summary>
        [Theory]
        [InlineData("Smart", "HE.1003", 48, 135, 153, "EK22Smart")]                         // LowerLimit
        [InlineData("EK15", "HE.1001", 32, 9, 25, "EK15")]                                  // Time1
        public void WriteParameter_WritesTheSetAndTheNextSerialNumber_AndLogsIt(string tool, string alias, int serialOffset, int offset, byte value, string type)
        {
            using (new SavedSettings())
            using (new Modal(DialogResult.OK))
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2(tool))
            using (var hid = new HIDCommunication())
            using (var win = new XPressWinForm(null))
            {
                // GetTempFileName creates an empty file, so the log's last line is the one this
                // write adds.
                string log = Path.GetTempFileName();
                XPressWinPresenter presenter = Connect(win, hid, pg2, log);
                try
                {
                    ListBox list = Field<ListBox>(win, "paraList");
                    Assert.Equal(new[] { alias }, list.Items.Cast<EK>().Select(ek => ek.Alias));       // the tool's sets
                    // The automatic serial number starts at 5000. After one write the counter is
                    // 5001, both in the settings and in the window's numeric field.
                    Properties.Settings.Default.SN = 5000;
                    Field<CheckBox>(win, "autoSNBox").Checked = true;
                    list.SelectedIndex = 0;

                    presenter.btnSchreibeParameter_Click(win, EventArgs.Empty);

                    byte[] memory = pg2.Memory;
                    // The serial number field may be padded with NUL or spaces, so both are
                    // trimmed.
                    Assert.Equal("5000", Encoding.ASCII.GetString(memory, serialOffset, 32).Trim('\0', ' '));
                    Assert.Equal(value, memory[offset]);
                    Assert.Equal(5001, Properties.Settings.Default.SN);
                    Assert.Equal(5001, Field<NumericUpDown>(win, "numAutoSN").Value);
                    // The log line holds the date and time, then W, the serial number, the type
                    // and the alias, separated by semicolons. Last() throws if nothing was logged.
                    Assert.Matches(@"^\d\d\.\d\d\.\d{4} [\d:]{8};W;5000;" + type + ";" + alias + ";", File.ReadAllLines(log).Last());
                }
                finally
                {
                    // In finally, so a failed assertion still stops the timers before the next
                    // test.
                    StopTimers(presenter);
                    File.Delete(log);
                }
            }
        }

        /// <summary>
        /// The scanner's lines arrive in pieces; a parameter number counts only after a serial
        /// number, and then selects its set and writes it with that serial number.
        /// </summary>
        [Fact]
        public void Scan_SerialNumberThenParameterNumber_SelectsTheSetAndWritesIt()
        {
            using (new SavedSettings())
            using (new Modal(DialogResult.OK))
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (var hid = new HIDCommunication())
            using (var win = new XPressWinForm(null))
            {
                string log = Path.GetTempFileName();
                XPressWinPresenter presenter = Connect(win, hid, pg2, log);
                try
                {
                    ListBox list = Field<ListBox>(win, "paraList");
                    // No serial number has been scanned yet, so this parameter number selects
                    // nothing.
                    Scan(presenter, "HE.1003\r\n");
                    Assert.Null(list.SelectedItem);

                    // The pieces are fed one by one, so the presenter has to keep a partial line
                    // until CR LF: "SN 7"+"77" makes "SN 777", then "HE.10"+"03" makes "HE.1003".
                    Scan(presenter, "SN 7", "77\r\n", "HE.10", "03\r\n");

                    Assert.Equal("HE.1003", ((EK)list.SelectedItem).Alias);
                    Assert.Equal("HE.1003", Field<TextBox>(win, "txtHENummer").Text);
                    // The scanned serial number lands in the same 32-byte field at 48 as in the
                    // Smart theory row.
                    Assert.Equal("SN 777", Encoding.ASCII.GetString(pg2.Memory, 48, 32).Trim('\0', ' '));
                }
                finally
                {
                    StopTimers(presenter);
                    File.Delete(log);
                }
            }
        }

        /// <summary>
        /// Walks up from the test binaries' folder to the first directory that holds
        /// obdaVo/examples/Parameter.par and returns a uniquely named copy in the temp folder,
        /// which the caller must delete. Reaching the root without a match throws
        /// FileNotFoundException.
        /// </summary>
        private static string CopyOfExample()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string example = Path.Combine(d.FullName, "obdaVo", "examples", "Parameter.par");
                if (File.Exists(example))
                {
                    string copy = Path.Combine(Path.GetTempPath(), "obdaVo-" + Guid.NewGuid().ToString("N") + ".par");
                    File.Copy(example, copy);
                    return copy;
                }
            }
            throw new FileNotFoundException("obdaVo/examples/Parameter.par");
        }

        /// <summary>
        /// The presenter as the Lizenz2 start leaves it (example file loaded, log file), the filter
        /// on all devices; then the adapter is handed over and a poll reads the tool.
        /// </summary>
        private static XPressWinPresenter Connect(XPressWinForm win, HIDCommunication hid, DeviceStandIn pg2, string log)
        {
            string file = CopyOfExample();
            XPressWinPresenter presenter = Field<XPressWinPresenter>(win, "presenter");
            SetField(presenter, "lizenz", XPressLizenz.Lizenz2);
            SetField(presenter, "ekparamlist", EKParameterList.Load(file));
            SetField(presenter, "logfile", log);
            // The list is already loaded into memory, so the copy can be deleted at once.
            File.Delete(file);
            Field<ComboBox>(win, "paraFilter").SelectedIndex = (int)DeviceClasses.alleGeraete;
            string errmsg;
            // Opens the device by its path; the presenter is given the already opened adapter.
            Assert.True(hid.Init(0, pg2.DevicePath, out errmsg), errmsg);
            presenter.SetupPGA1(hid);
            // The loop stops at the first tick that sets connected, and the assertion after it
            // fails the test if neither tick did.
            for (int i = 0; i < 2 && !Field<bool>(presenter, "connected"); i++)           // an EK15 on the second poll
                Method(presenter, "connectTimer_Tick").Invoke(presenter, new object[] { null, EventArgs.Empty });
            Assert.True(Field<bool>(presenter, "connected"));
            return presenter;
        }

        private static void Scan(XPressWinPresenter presenter, params string[] pieces)
        {
            // Each piece goes to ProcessComData as a separate reception, in the given order.
            foreach (string piece in pieces)
                Method(presenter, "ProcessComData").Invoke(presenter, new object[] { piece });
        }

        private static void Click(object control)
        {
            // OnClick is protected, so it is invoked by reflection; it raises Click as a user's
            // click would.
            Method(control, "OnClick").Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>The presenter's polling and clock timers would tick in later tests' message loops.</summary>
        private static void StopTimers(XPressWinPresenter presenter)
        {
            foreach (string name in new[] { "connectTimer", "RTCAutoTickTimer" })
            {
                // Field may give null for a timer that was never created, so only an existing
                // timer is disabled, which stops its ticks.
                Timer timer = Field<Timer>(presenter, name);
                if (timer != null)
                    timer.Enabled = false;
            }
        }
    }
}
