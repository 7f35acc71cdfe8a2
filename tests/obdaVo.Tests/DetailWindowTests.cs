/*
 * Tests of the XPressDetail window. Each test builds a tool's memory image, opens the shared
 * window on a presenter over it, edits controls or clicks buttons found by name, and clicks
 * SaveButton. It then checks the bytes Save left in form.data, mostly by parsing them again
 * through a new presenter. Everything that touches the window goes through Ui.Run, which runs it
 * on one STA thread and rethrows any failure on the test thread. The tests share the single window
 * and Properties.Settings.Default.HabKey; the one test that changes the key restores it in a
 * finally block.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View;
using Xunit;

namespace obdaVo.Tests
{
    /// <summary>
    /// XPressDetail is a single window reused by every GetInstance call, so its tests run one
    /// after another, all on one UI thread.
    /// </summary>
    [CollectionDefinition(DetailWindowTests.Collection, DisableParallelization = true)]
    public class DetailWindowCollection
    {
    }

    /// <summary>
    /// Joining the collection below puts these tests in one non-parallel group, so no two of them
    /// use the shared window at once.
    /// </summary>
    [Collection(DetailWindowTests.Collection)]
    public class DetailWindowTests
    {
        /// <summary>
        /// Both the CollectionDefinition and the Collection attribute use this constant, so the two
        /// names cannot drift apart.
        /// </summary>
        public const string Collection = "Detail window";

        /// <summary>Tab page, serial box, total and delta counter boxes of each tool type.</summary>
        private static readonly string[][] Boxes =
        {
            new[] { "EK15", "EK15_ID", "EK15_PressTotal", "EK15_PressDelta" },
            new[] { "EK22", "EK22_ID", "EK22_PressTotal", "EK22_PressDelta" },
            new[] { "EK18V", "Smart_ID", "Smart_PressTotal", "Smart_PressDelta" },
            new[] { "tabPage2", "Akku_ID", "Akku_PressTotal", "Akku_PressDelta" },
            new[] { "tabPage26", "AkkuV2_ID", "AkkuV2_PressTotal", "AkkuV2_PressDelta" },
            new[] { "tabPageEK108", "Micro_ID", "Micro_PressTotal", "Micro_PressDelta" },
            new[] { "tabPageMini108", "Mini_ID", "Mini_CrimpTotal", "Mini_CrimpDelta" },
        };

        [Theory]
        [InlineData(GeraeteKlassen.EK15)]
        [InlineData(GeraeteKlassen.EK22)]
        [InlineData(GeraeteKlassen.EK22Smart)]
        [InlineData(GeraeteKlassen.Akkupumpe)]
        [InlineData(GeraeteKlassen.AkkupumpeV2)]
        [InlineData(GeraeteKlassen.Micro)]
        [InlineData(GeraeteKlassen.Mini108)]
        public void Window_ShowsTheToolsTabAndValues(GeraeteKlassen type)
        {
            // Indexes Boxes by the enum value, which assumes GeraeteKlassen runs EK15, EK22,
            // EK22Smart, Akkupumpe, AkkupumpeV2, Micro, Mini108 from 0. With any other order,
            // every check in this test reads the wrong row.
            string[] names = Boxes[(int)type];
            byte[] image = ToolImage.Build(type, 2, 20);
            // A serial containing the type name gives the ID box a value that no other case of the
            // theory produces.
            ToolImage.Text(image, ToolImage.SerialOffset(type), "SHOW-" + type, 32);

            // Asserts inside the lambda throw on the UI thread; Run catches them there and
            // rethrows them here.
            Ui.Run(() =>
            {
                XPressDetail form = Open(ToolImage.Presenter(image));

                // Only the tab matching the tool type should be selected when the window opens.
                Assert.Equal(names[0], ((TabControl)Find(form, "tabControl1")).SelectedTab.Name);
                Assert.Equal("SHOW-" + type, Find(form, names[1]).Text);
                Assert.Equal(ToolImage.Total.ToString(), Find(form, names[2]).Text);
                Assert.Equal(ToolImage.Delta.ToString(), Find(form, names[3]).Text);
                // The window is hidden rather than closed, because the next GetInstance call hands
                // out the same window again.
                form.Hide();
            });
        }

        /// <summary>
        /// One value edited in the window; Save (Speichern -> SchliessenUndSchreiben) gives the
        /// image with the value at its offset (text: ASCII, else the bytes given in hex), and the
        /// window opened again on that image saves it back unchanged (no drift on each Save).
        /// </summary>
        [Theory]
        [InlineData(GeraeteKlassen.EK15, "EK15_ID", "EDIT-EK15", 32, null)]
        [InlineData(GeraeteKlassen.EK22, "EK22_ID", "EDIT-EK22", 48, null)]
        [InlineData(GeraeteKlassen.EK22, "EK22_SampleDelay", "12.5", 34, "0C05")]
        [InlineData(GeraeteKlassen.EK22Smart, "Smart_ID", "EDIT-Smart", 48, null)]
        [InlineData(GeraeteKlassen.Akkupumpe, "Akku_ID", "EDIT-Akku", 48, null)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, "AkkuV2_ID", "EDIT-AkkuV2", 48, null)]
        [InlineData(GeraeteKlassen.Micro, "Micro_ID", "EDIT-Micro", 80, null)]
        [InlineData(GeraeteKlassen.Mini108, "Mini_ID", "EDIT-Mini", 304, null)]
        public void Save_GivesTheImageWithTheEditedValue(GeraeteKlassen type, string box, string value, int offset, string hex)
        {
            // Set inside the UI lambda and read only after Run has returned, once the work on the
            // other thread is done.
            byte[] data = null, again = null;
            DateTime now = DateTime.Now;
            // Cut to whole minutes because the maintenance date keeps no seconds. For example, at
            // 10:42:37 the stamp reads back as 10:42:00, so the lower bound must be 10:42:00.
            DateTime before = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);

            Ui.Run(() =>
            {
                XPressDetail form = Open(ToolImage.Presenter(ToolImage.Build(type, 2, 20)));
                // Cleared before Save, so a non-null value afterwards can only have come from this
                // click.
                form.data = null;
                Control control = Find(form, box);
                // NumericUpDown boxes are set through Value; all other controls through Text.
                // Parsing uses the invariant culture, so "12.5" reads the same on any machine.
                if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).Value = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    control.Text = value;
                }

                Click(form, "SaveButton");
                data = form.data;

                // The window opened on the saved image and saved unedited must give it back.
                form = Open(ToolImage.Presenter((byte[])data.Clone()));
                form.data = null;
                Click(form, "SaveButton");
                again = form.data;
                form.Hide();
            });

            Assert.NotNull(data);
            Assert.NotNull(again);
            // Each Save stamps the time of saving, and the two saves may fall in different
            // minutes. The 11 date bytes are therefore copied over before comparing, so the rest
            // of the image must match exactly.
            Array.Copy(data, ToolImage.MaintenanceDateOffset(type), again, ToolImage.MaintenanceDateOffset(type), 11);
            Assert.Equal(data, again);
            if (hex == null)
            {
                // Text values are checked as ASCII at their offset; the last argument is the
                // length read.
                Assert.Equal(value, ToolImage.ReadText(data, offset, 32));
            }
            else
            {
                Assert.Equal(hex, BitConverter.ToString(data, offset, hex.Length / 2).Replace("-", ""));
            }
            // Save stamps the maintenance date (ddMMyyHHmm) with the time of saving and leaves
            // the counters alone.
            MaschinenDaten info = ToolImage.Presenter((byte[])data.Clone()).MaschinenInformationen;
            // The stamp must lie between the minute the test started and now.
            Assert.InRange(info.WartungsDatum, before, DateTime.Now);
            Assert.Equal(ToolImage.Total, info.AnzahlPressungenTotal);
            Assert.Equal(ToolImage.MaxPress, info.ServiceIntervall);
            if (type == GeraeteKlassen.EK22)
                Assert.Equal(new byte[] { 204, 47 }, new[] { data[45], data[46] });    // calibration kept
        }

        /// <summary>
        /// A new tool of each type (the stand-in's blank image) opened in the window and saved
        /// without an edit gives its image back, but for the maintenance date that Save stamps and
        /// the energy counters, which the program rounds.
        /// </summary>
        [Theory]
        [InlineData("EK15", new int[0])]
        [InlineData("EK22", new[] { 92, 104 })]
        [InlineData("Smart", new[] { 92, 104 })]
        [InlineData("Akkupumpe", new[] { 92, 104 })]
        [InlineData("AkkupumpeV2", new[] { 92, 104 })]
        [InlineData("Micro", new int[0])]
        [InlineData("Mini108", new[] { 136, 148 })]
        public void SaveWithoutEdit_GivesANewToolsImageBack(string tool, int[] energy)
        {
            byte[] image, data = null;
            // The blank image of a new tool is read while its source is still open; disposing it
            // then ends that source before any window opens.
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2(tool))
            {
                image = pg2.Memory;
            }
            IEKDevicePresenter presenter = ToolImage.Presenter((byte[])image.Clone());
            // The tool is named by string here, so the date offset comes from the type the
            // presenter detects.
            int date = ToolImage.MaintenanceDateOffset(presenter.GerateTyp());

            Ui.Run(() =>
            {
                XPressDetail form = Open(presenter);
                form.data = null;
                Click(form, "SaveButton");
                data = form.data;
                form.Hide();
            });

            // Save may change only the date and the 4-byte energy counters at the listed offsets.
            // Those bytes are copied from the original so that the whole-image compare ignores
            // them.
            Array.Copy(image, date, data, date, 11);
            foreach (int offset in energy)
                Array.Copy(image, offset, data, offset, 4);
            Assert.Equal(image, data);
        }

        [Theory]
        [InlineData(GeraeteKlassen.EK15, "ResetDelta", false)]
        [InlineData(GeraeteKlassen.EK15, "ResetTotal", true)]
        [InlineData(GeraeteKlassen.EK22, "button7", false)]
        [InlineData(GeraeteKlassen.EK22, "button6", true)]
        [InlineData(GeraeteKlassen.EK22Smart, "Smart_ResetDelta", false)]
        [InlineData(GeraeteKlassen.EK22Smart, "Smart_ResetTotal", true)]
        [InlineData(GeraeteKlassen.Akkupumpe, "button5", false)]
        [InlineData(GeraeteKlassen.Akkupumpe, "button8", true)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, "button17", false)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, "button18", true)]
        [InlineData(GeraeteKlassen.Micro, "button1", false)]
        [InlineData(GeraeteKlassen.Micro, "button2", true)]
        [InlineData(GeraeteKlassen.Mini108, "Mini_ResetDelta", false)]
        [InlineData(GeraeteKlassen.Mini108, "Mini_ResetTotal", true)]
        public void ResetButton_ClearsTheCountersItNames(GeraeteKlassen type, string button, bool total)
        {
            string[] names = Boxes[(int)type];
            string shownTotal = null, shownDelta = null;
            byte[] data = null;

            Ui.Run(() =>
            {
                XPressDetail form = Open(ToolImage.Presenter(ToolImage.Build(type, 2, 20)));
                form.data = null;

                // Every reset button clears the delta counter; only the total buttons also clear
                // the total counter.
                Click(form, button);
                shownTotal = Find(form, names[2]).Text;
                shownDelta = Find(form, names[3]).Text;
                Click(form, "SaveButton");
                data = form.data;
                form.Hide();
            });

            // A delta-only reset must leave the total as built.
            uint expectedTotal = total ? 0 : ToolImage.Total;
            Assert.Equal(expectedTotal.ToString(), shownTotal);
            Assert.Equal("0", shownDelta);
            // The counters are checked twice: as shown in the boxes, and as parsed from the bytes
            // Save wrote.
            IEKDevicePresenter written = ToolImage.Presenter((byte[])data.Clone());
            Assert.Equal(expectedTotal, written.MaschinenInformationen.AnzahlPressungenTotal);
            Assert.Equal(0u, written.StatistikDatenDelta.PressungDaten.Press);
        }

        [Theory]
        [InlineData(GeraeteKlassen.EK22Smart, "Smart_PressPowerMin", "button3", false)]
        [InlineData(GeraeteKlassen.EK22Smart, "Smart_PressPowerMin", "button4", true)]
        [InlineData(GeraeteKlassen.Akkupumpe, "Akku_PressPowerMin", "button10", false)]
        [InlineData(GeraeteKlassen.Akkupumpe, "Akku_PressPowerMin", "button9", true)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, "AkkuV2_PressPowerMin", "button20", false)]
        [InlineData(GeraeteKlassen.AkkupumpeV2, "AkkuV2_PressPowerMin", "button19", true)]
        public void StatisticsResetButton_ClearsTheStatisticsItNames(GeraeteKlassen type, string minBox, string button, bool total)
        {
            // Pressure statistics (same offsets on all three): delta count 153..154, sum 149,
            // min 155, max 157, sum of squares 160; total count 228..229, sum 224, min 230,
            // max 232, sum of squares 233.
            byte[] image = ToolImage.Build(type, 2, 20);
            // These bytes give the delta and total pressure statistics non-zero values, so the min
            // boxes show something before the reset.
            image[154] = 4; image[151] = 0x01; image[152] = 0x90; image[155] = 90; image[157] = 110;
            image[161] = 0x9C; image[162] = 0xA4;
            image[229] = 10; image[226] = 0x03; image[227] = 0xE8; image[230] = 80; image[232] = 120;
            image[234] = 0x01; image[235] = 0x88; image[236] = 0x30;
            string shownDelta = null, shownTotal = null, deltaBefore = null, totalBefore = null;
            byte[] data = null;

            Ui.Run(() =>
            {
                XPressDetail form = Open(ToolImage.Presenter(image));
                form.data = null;
                deltaBefore = Find(form, minBox).Text;
                // Each total box is named after its delta box with "Total" appended.
                totalBefore = Find(form, minBox + "Total").Text;

                Click(form, button);
                shownDelta = Find(form, minBox).Text;
                shownTotal = Find(form, minBox + "Total").Text;
                Click(form, "SaveButton");
                data = form.data;
                form.Hide();
            });

            // ToString() with no culture formats the same way as the boxes on this machine, for
            // example "207.3" or "207,3".
            Assert.Equal(245f.ToString(), deltaBefore);
            Assert.Equal(207.3f.ToString(), totalBefore);
            Assert.Equal("0", shownDelta);
            // A delta reset must leave the total minimum as it was shown before.
            Assert.Equal(total ? "0" : totalBefore, shownTotal);
            IEKDevicePresenter written = ToolImage.Presenter((byte[])data.Clone());
            Assert.Equal(0f, written.StatistikDatenDelta.PressureValuesStatisticDelta.MinInBar);
            Assert.Equal(total ? 0f : 207.3f, written.StatistikDatenTotal.PressureValuesStatisticDelta.MinInBar);
            // Resetting the statistics must not touch the press count.
            Assert.Equal(ToolImage.Delta, written.StatistikDatenDelta.PressungDaten.Press);
        }

        /// <summary>
        /// The EEPROM buttons appear only with the HabKey edition; the image their save
        /// writes (EEPromAbbildErstellen) is read back by the load path (GetDevicePresenter +
        /// GetValues) with the same values.
        /// </summary>
        [Theory]
        [InlineData(GeraeteKlassen.EK15)]
        [InlineData(GeraeteKlassen.EK22)]
        [InlineData(GeraeteKlassen.EK22Smart)]
        [InlineData(GeraeteKlassen.Akkupumpe)]
        [InlineData(GeraeteKlassen.AkkupumpeV2)]
        [InlineData(GeraeteKlassen.Micro)]
        [InlineData(GeraeteKlassen.Mini108)]
        public void EEPromImage_IsReadBackWithTheSameValues(GeraeteKlassen type)
        {
            // The key is a user setting, so it is saved here and put back in finally even when an
            // assert fails.
            string habKey = Properties.Settings.Default.HabKey;
            byte[] saved = null;
            bool shownWithoutKey = true, shownWithKey = false;
            try
            {
                Ui.Run(() =>
                {
                    IEKDevicePresenter presenter = ToolImage.Presenter(ToolImage.Build(type, 2, 20));
                    // With an empty key, neither EEPROM button may be visible.
                    Properties.Settings.Default.HabKey = "";
                    XPressDetail form = Open(presenter);
                    shownWithoutKey = Find(form, "btnEEPromSpeichern").Visible || Find(form, "btnEEPromLaden").Visible;

                    Properties.Settings.Default.HabKey = "86470";
                    // The window is opened again after the key changes, so it reads the new value.
                    form = Open(presenter);
                    shownWithKey = Find(form, "btnEEPromSpeichern").Visible && Find(form, "btnEEPromLaden").Visible;
                    // A copy is taken, so later changes to the presenter's buffer cannot alter the
                    // bytes checked below.
                    saved = (byte[])presenter.EEPromAbbildErstellen().Clone();
                    form.Hide();
                });
            }
            finally
            {
                Properties.Settings.Default.HabKey = habKey;
            }

            Assert.False(shownWithoutKey);
            Assert.True(shownWithKey);
            // Reads the image back the same way a loaded file is read: detect the type, then parse
            // the values.
            IEKDevicePresenter loaded = EKDevicePresenter.GetDevicePresenter(saved, null);
            loaded.GetValues(saved);
            Assert.Equal(type, loaded.GerateTyp());
            MaschinenDaten info = loaded.MaschinenInformationen;
            Assert.Equal(ToolImage.Serial, info.Seriennummer);
            Assert.Equal(ToolImage.Total, info.AnzahlPressungenTotal);
            Assert.Equal(ToolImage.MaxPress, info.ServiceIntervall);
            Assert.Equal(ToolImage.Delta, loaded.StatistikDatenDelta.PressungDaten.Press);
        }

        private static XPressDetail Open(IEKDevicePresenter presenter)
        {
            // GetInstance returns the one shared window, now showing this presenter.
            XPressDetail form = XPressDetail.GetInstance(presenter);
            form.Show();
            // Processes pending messages, so that loading and layout are finished before controls
            // are read.
            Application.DoEvents();
            return form;
        }

        private static Control Find(Form form, string name)
        {
            // Searches all nested controls. A missing name, or a name matched more than once,
            // fails with that name in the message.
            Control[] found = form.Controls.Find(name, true);
            Assert.True(found.Length == 1, name);
            return found[0];
        }

        /// <summary>
        /// Brings the tab pages holding the button to the front, so that it is visible and
        /// PerformClick acts, then clicks it.
        /// </summary>
        private static void Click(Form form, string name)
        {
            Button button = (Button)Find(form, name);
            // Walks from the button up to the form, selecting every tab page on the way, so that
            // buttons on nested tabs also end up in front.
            for (Control c = button; c.Parent != null; c = c.Parent)
            {
                TabPage page = c as TabPage;
                if (page != null)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            Application.DoEvents();
            // PerformClick does nothing on a hidden or disabled button, so this assert makes a
            // silent no-op fail visibly.
            Assert.True(button.Visible && button.Enabled, name);
            button.PerformClick();
            // Lets any messages posted by the click handler run before the caller reads the
            // window.
            Application.DoEvents();
        }

        /// <summary>One thread that owns the window and runs every step that touches it.</summary>
        private static class Ui
        {
            /// <summary>
            /// An unbounded queue; Run adds one action at a time and waits for it to finish.
            /// </summary>
            private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

            static Ui()
            {
                // Created once, by the static constructor, so every test in the process shares
                // this thread.
                Thread thread = new Thread(() =>
                {
                    // Blocks while the queue is empty. Nothing ever completes the collection, so
                    // the loop runs for the life of the process.
                    foreach (Action action in Work.GetConsumingEnumerable())
                    {
                        action();
                    }
                });
                // A background thread does not keep the test process alive after the tests end.
                thread.IsBackground = true;
                // WinForms windows need a single-threaded apartment.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }

            public static void Run(Action action)
            {
                Exception error = null;
                using (ManualResetEventSlim done = new ManualResetEventSlim())
                {
                    Work.Add(() =>
                    {
                        try
                        {
                            action();
                        }
                        catch (Exception e)
                        {
                            // The exception is stored instead of escaping, because an unhandled
                            // exception would end the worker loop and with it every later test.
                            error = e;
                        }
                        // Set whether or not the action threw, so the wait below returns in both
                        // cases.
                        done.Set();
                    });
                    // Fails the test after two minutes if the action has not finished.
                    Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the window did not answer");
                }
                if (error != null)
                {
                    // Rethrows on the test thread with the original stack trace kept, so an
                    // assertion failure on the UI thread reports where it happened.
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
            }
        }
    }
}
