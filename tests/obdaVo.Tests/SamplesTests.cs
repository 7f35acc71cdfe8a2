using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.XPressWin;
using XPressUSBCommunication;
using Xunit;
using ZedGraph;
using static obdaVo.Tests.ReportTests;

namespace obdaVo.Tests
{
    /// <summary>
    /// Curves window: an EK22 Smart behind the PG2 stand-in sends the samples of a pressing
    /// on the chosen channel; the window's presenter plots them in its own timer's ticks.
    /// </summary>
    [Collection(DeviceStandIn.Collection)]
    public class SamplesTests
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int signal);

        /// <summary>
        /// SIGSTOP suspends the process without ending it, so the device stops sending while it
        /// stays open.
        /// </summary>
        private const int SIGSTOP = 19;

        [Fact]
        public void PressureCurve_HasEachSampleOnceAndTheModelsLimits_AndIsSavedAsImage()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                IEKDevicePresenter tool = ReadTool(hid);
                IEKDeviceModel model = tool.getModel();
                using (Samples samples = new Samples(hid, model, false, tool))
                {
                    // The P750 channel with nothing run alongside, so the full pressing including
                    // its end mark is recorded.
                    XPressWinSamplePresenter presenter = Record(samples, SampleChannels.P750, null);
                    byte[] buffer = Field<byte[]>(presenter, "samplebuffer");
                    int count = Field<int>(presenter, "samplecount");

                    // The zero at the end of the stream marks its end and is not plotted, so Data
                    // has one point fewer than the buffer.
                    Assert.Equal(0, buffer[count - 1]);                             // the stream's end mark
                    List<double> data = Curve(samples, "Data").Select(p => p.Y).ToList();
                    Assert.Equal(count - 1, data.Count);
                    for (int i = 0; i < data.Count; i++)
                        Near(model.ADValueToP750Bar(buffer[i]), data[i]);
                    // The three limit curves are flat lines at the model's lower limit, upper
                    // limit and minimum pressing pressure.
                    Assert.All(Curve(samples, "Schranke1"), p => Near(model.DruckGrenzeUntenInBar(), p.Y));
                    Assert.All(Curve(samples, "Schranke2"), p => Near(model.DruckGrenzeObenInBar(), p.Y));
                    Assert.All(Curve(samples, "Sicherung"), p => Near(model.DruckMindestpressdruckInBar(), p.Y));
                    Assert.False(Field<bool>(hid, "suspended"));                    // polling may go on

                    string png = Path.Combine(Path.GetTempPath(), "obdaVo-curve-" + Guid.NewGuid().ToString("N") + ".png");
                    try
                    {
                        // Saves the graph as PNG through the window's own save method; a size over
                        // 100 pixels shows the chart was drawn, not an empty image.
                        Method(samples, "BildSpeichern").Invoke(samples, new object[] { png });
                        using (Image image = Image.FromFile(png))
                        {
                            Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
                            Assert.True(image.Width > 100 && image.Height > 100);
                        }
                    }
                    finally
                    {
                        File.Delete(png);
                    }
                }
            }
        }

        /// <summary>
        /// The tool stops sending in the middle of the pressing (no end mark): what came is
        /// plotted, reading ends and the communication is given back.
        /// </summary>
        [Fact]
        public void StreamEndingEarly_PlotsWhatCameAndGivesTheCommunicationBack()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                IEKDevicePresenter tool = ReadTool(hid);
                using (Samples samples = new Samples(hid, tool.getModel(), false, tool))
                {
                    // The pressing starts 0.3 s after the channel is set and lasts about 1 s.
                    int pid = Field<Process>(pg2, "process").Id;
                    // Stopping at 0.8 s leaves about 0.5 s of the pressing, so some samples
                    // arrived but the end mark did not.
                    XPressWinSamplePresenter presenter = Record(samples, SampleChannels.P750, () => { Thread.Sleep(800); kill(pid, SIGSTOP); });
                    byte[] buffer = Field<byte[]>(presenter, "samplebuffer");
                    int count = Field<int>(presenter, "samplecount");

                    // The bounds allow for timing jitter; the last byte is not 0, so every
                    // received sample is plotted.
                    Assert.InRange(count, 8, 100);
                    Assert.NotEqual(0, buffer[count - 1]);
                    Assert.Equal(count, Curve(samples, "Data").Count);
                    // Even without an end mark, reading ends and the communication is given back.
                    Assert.False(Field<bool>(hid, "suspended"));
                }
            }
        }

        /// <summary>
        /// The window is closed after the last samples came, before the next tick gives the
        /// communication back: closing gives it back.
        /// </summary>
        [Fact]
        public void ClosedRightAfterTheLastSamples_GivesTheCommunicationBack()
        {
            using (DeviceStandIn pg2 = DeviceStandIn.StartPG2("Smart"))
            using (HIDCommunication hid = Open(pg2))
            {
                IEKDevicePresenter tool = ReadTool(hid);
                using (Samples samples = new Samples(hid, tool.getModel(), false, tool))
                {
                    // Starts the recording directly instead of going through Record, because the
                    // test must stop in between, before the timer stops.
                    Method(samples, "btnStart_Click").Invoke(samples, new object[] { samples, EventArgs.Empty });
                    XPressWinSamplePresenter presenter = Field<XPressWinSamplePresenter>(samples, "samplePresenter");
                    Stopwatch watch = Stopwatch.StartNew();
                    // Pumps the loop until the presenter no longer waits for samples, with a 15 s
                    // limit.
                    while (Field<bool>(presenter, "wait4samples") && watch.Elapsed < TimeSpan.FromSeconds(15))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // The timer still runs, so the tick that would give the communication back has
                    // not come yet.
                    Assert.True(Field<System.Windows.Forms.Timer>(presenter, "connectTimer").Enabled);

                    // Disposing the presenter stands for closing the window and must clear
                    // suspended by itself.
                    presenter.Dispose();

                    Assert.False(Field<bool>(hid, "suspended"));
                }
            }
        }

        private static HIDCommunication Open(DeviceStandIn pg2)
        {
            HIDCommunication hid = new HIDCommunication();
            string errmsg;
            Assert.True(hid.Init(0, pg2.DevicePath, out errmsg), errmsg);
            return hid;
        }

        private static IEKDevicePresenter ReadTool(HIDCommunication hid)
        {
            // The image is read into a 2560-byte buffer through ref and handed to the same
            // presenter factory the report tests use.
            byte[] image = new byte[2560];
            Assert.True(hid.GetBuffer(ref image));
            return ReportTests.Presenter(image);
        }

        /// <summary>
        /// Chooses the channel and presses Start as the window does, then runs the message loop
        /// (at most 15 s) until the presenter's timer has stopped; meanwhile runs alongside.
        /// </summary>
        private static XPressWinSamplePresenter Record(Samples samples, SampleChannels channel, Action meanwhile)
        {
            ComboBox kanal = Field<ComboBox>(samples, "cmbKanal");
            // Selects the entry whose private Kanal field matches; with no match the index is -1
            // and nothing is selected.
            kanal.SelectedIndex = kanal.Items.Cast<object>().ToList().FindIndex(k => Field<SampleChannels>(k, "Kanal") == channel);
            Method(samples, "btnStart_Click").Invoke(samples, new object[] { samples, EventArgs.Empty });
            XPressWinSamplePresenter presenter = Field<XPressWinSamplePresenter>(samples, "samplePresenter");
            System.Windows.Forms.Timer timer = Field<System.Windows.Forms.Timer>(presenter, "connectTimer");
            // The meanwhile action runs on its own thread so the UI thread can keep pumping
            // messages and the timer can tick.
            Thread other = meanwhile == null ? null : new Thread(() => meanwhile());
            if (other != null)
                other.Start();
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                // Application.DoEvents lets the timer's ticks run on this thread; the sleep keeps
                // the loop from spinning.
                while (timer.Enabled && watch.Elapsed < TimeSpan.FromSeconds(15))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.False(timer.Enabled, "the curve was not finished within 15 s");
            }
            finally
            {
                if (other != null)
                    other.Join();
                presenter.Dispose();
            }
            // Returned after disposal; the callers read only its sample fields, which are still
            // there.
            return presenter;
        }

        private static PointPairList Curve(Samples samples, string tag)
        {
            // Tags are the names the window gives its curves, such as "Data" and the three limit
            // lines; Single also asserts each exists once.
            CurveItem curve = Field<ZedGraphControl>(samples, "zedGraph").GraphPane.CurveList.Single(c => (string)c.Tag == tag);
            return (PointPairList)curve.Points;
        }

        /// <summary>Plotted pressures are rounded to 2 decimals.</summary>
        private static void Near(double expected, double actual)
        {
            // Rounding to 2 decimals moves a value by at most 0.005; 0.006 leaves room for float
            // error.
            Assert.InRange(actual, expected - 0.006, expected + 0.006);
        }
    }
}
