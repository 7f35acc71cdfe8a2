/*
 * Plots one sampled channel of a connected tool in a chart dialog. The constructor picks the
 * hardware channel, draws the limit lines for that channel and starts a 100 ms Windows Forms
 * timer. Each tick reads the bytes received so far into a fixed buffer. It converts the new bytes
 * to amps, bar or psi and appends them, with matching limit points, to the view's series keyed
 * "Data", "Schranke1", "Schranke2" and "Sicherung". Marker sequences in the byte stream announce a
 * new current limit or a return stop pressure; these are drawn as lines and the marker bytes are
 * dropped from the data. Sampling ends when the reader reports no more samples or after 100 idle
 * ticks, and the next tick or Dispose then calls ResumeCommunication.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using obdaVo.View;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.View.Interfaces;

using XPressUSBCommunication;

namespace obdaVo.Presenter
{
    /// <summary>
    /// Presentation part for Sampling dialog.
    /// </summary>
    public class XPressWinSamplePresenter : IDisposable
    {
        private     IXPressWinSamples view;
        /// <summary>
        /// Polls for samples every 100 ms; as a Windows Forms timer it raises Tick through the
        /// message loop, so the handler and its view calls run on that loop's thread.
        /// </summary>
        private     System.Windows.Forms.Timer connectTimer;
        private     XPressUSBCommunication.IUSBCommunication usbCom;
        private     IEKDeviceModel model;
        private     XPressUSBCommunication.SampleChannels channel;
        /// <summary>
        /// Buffer position up to which bytes have already been processed; each tick handles only
        /// the range from here to samplecount.
        /// </summary>
        private     Int32 oldSampleCount = 0;
        private     const UInt32 SAMPLE_BUFFERSIZE = 100 * 1000;    // 100000
        /// <summary>
        /// Fixed receive buffer handed to ReadSamples by ref; samplecount says how many of its
        /// bytes are valid.
        /// </summary>
        private     byte[] samplebuffer = new byte[SAMPLE_BUFFERSIZE];
        private     Int32 samplecount = 0;
        /// <summary>
        /// When true, pressure values and labels are shown in psi, otherwise in bar; see
        /// DruckUmgerechnet.
        /// </summary>
        private     Boolean DruckInPSI;
        private     IEKDevicePresenter devicePresenter;
        /// <summary>
        /// Marker bytes: 204 then 26 start both marker sequences, a third byte of 221 announces a
        /// new current limit and 238 a return stop pressure, and the byte after that carries the
        /// value as an AD reading.
        /// </summary>
        private     const Byte LS100_COMMAND_0 = 204;
        private     const Byte LS100_COMMAND_1 = 26;
        private     const Byte RUECKLAUFSTOPP_COMMAND_2 = 238;
        private     const Byte LS100_COMMAND_2 = 221;

        /// <summary>
        /// Consecutive ticks without new bytes; reaching 100 ends sampling, about ten seconds at
        /// the 100 ms interval.
        /// </summary>
        private     UInt16 IdleCount = 0;
        /// <summary>
        /// Running x coordinate of the data series, incremented per plotted byte across all ticks;
        /// it counts only plotted bytes, so it can differ from the buffer index.
        /// </summary>
        private     UInt32 SampleIndex = 0;
        /// <summary>
        /// Stays true while sampling runs; it is set from ReadSamples' result and by the idle
        /// check, and once it is false the next tick stops the timer and resumes communication.
        /// </summary>
        private     Boolean wait4samples = true;
        /// <summary>
        /// Set once a new current limit marker is seen on I10 or I50 and never reset, so later
        /// markers are not checked; the index holds where the marker bytes sit in Data, with -1
        /// meaning no removal pending.
        /// </summary>
        private     Boolean NeueStromgrenzeVorhanden = false;
        private     float NeueStromgrenzeInAmpere = 0;
        private     Int32 NeueStromgrenzeVorhandenIndex = -1;
        /// <summary>
        /// Progress through the marker sequences, 0 to 3. Being static, the state persists across
        /// ticks, so a marker split between two reads still matches; it is also shared by all
        /// instances and not reset by the constructor.
        /// </summary>
        private     static Byte sequenceLS100 = 0;
        private     static Byte sequence = 0;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="view"></param>
        public XPressWinSamplePresenter(IXPressWinSamples view, IEKDevicePresenter devicePresenter,
            IUSBCommunication usbCom, IEKDeviceModel model, XPressUSBCommunication.SampleChannels channel, Boolean DruckInPSI)
        {
            this.view = view;
            this.usbCom = usbCom;
            this.model = model;
            this.channel = channel;
            this.DruckInPSI = DruckInPSI;
            connectTimer = new System.Windows.Forms.Timer();
            connectTimer.Interval = 100;
            connectTimer.Tick += connectTimer_Tick;
            // Hardware channel number sent to the reader: Micro devices always use 2, other
            // devices map I10 to 2, I50 to 1, P20 to 4 and P750 to 3, and an unlisted channel
            // keeps the default 1.
            Int16 channelnumber = 1;
            this.devicePresenter = devicePresenter;

            if (devicePresenter.GerateTyp() == GeraeteKlassen.Micro)
            {
                channelnumber = 2;
            }
            else         // Power
            {
                switch (channel)
                {
                    case SampleChannels.I10:    // 0
                        channelnumber = 2;
                        break;
                    case SampleChannels.I50:    // 1
                        channelnumber = 1;
                        break;
                    case SampleChannels.P20:    // 2
                        channelnumber = 4;
                        break;
                    case SampleChannels.P750:    // 3
                        channelnumber = 3;
                        break;
                }
            }
            usbCom.SetSampleChannel(channelnumber);

            // Tick is raised through the message loop, so when the presenter is built on the UI
            // thread the chart is set up by InitSampleChannel before the first tick runs.
            connectTimer.Enabled = true;
            InitSampleChannel(channel);
            IdleCount = 0;
        }

        /// <summary>
        /// Converts bar to psi when DruckInPSI is set and rounds to two decimals through decimal;
        /// for example 20 bar gives 290.07548 and then 290.08 psi.
        /// </summary>
        private float DruckUmgerechnet(float DruckInBar)
        {
            if (DruckInPSI)
            {
                DruckInBar = DruckInBar * 14.503774f;
            }
            DruckInBar = (float)Math.Round((decimal)DruckInBar, 2);
            return DruckInBar;
        }

        /// <summary>
        /// Initializes sample channel according to provided parameters.
        /// </summary>
        /// <param name="channel"></param>
        private void InitSampleChannel(XPressUSBCommunication.SampleChannels channel)
        {
            // Unit text for the pressure legends, matching the conversion done by
            // DruckUmgerechnet.
            string einheit = "Bar";
            if (DruckInPSI)
            {
                einheit = "PSI";
            }
            // The presample marker is added for every channel, even one that falls to the default
            // case and gets no axis or lines.
            view.AddMarker("Presamle", model.PresampleDelayInSamples());
            switch (channel)
            {
                default:
                    break;
                case XPressUSBCommunication.SampleChannels.I10:
                case XPressUSBCommunication.SampleChannels.I50:     // PowerFinS
                    // Horizontal reference lines spanning x 0 to 100 at the model's lower limit,
                    // upper limit and fuse current, plus an empty Data series; these keys are the
                    // ones the tick handler appends to.
                    view.SetupAxis("Samples t", "I in A");
                    view.AddLine(new PointF(0, model.StromGrenzeUntenInA()), new PointF(100, model.StromGrenzeUntenInA()),
                        Properties.Resources.Schranke1 + " (" + Math.Round(model.StromGrenzeUntenInA(), 2).ToString() + "A)", Color.Green, "Schranke1");
                    view.AddLine(new PointF(0, model.StromGrenzeObenInA()), new PointF(100, model.StromGrenzeObenInA()),
                        Properties.Resources.Schranke2 + " (" + Math.Round(model.StromGrenzeObenInA(), 2).ToString() + "A)", Color.Yellow, "Schranke2");
                    view.AddLine(new PointF(0, model.StromSicherungInA()), new PointF(100, model.StromSicherungInA()),
                        Properties.Resources.Sicherung + " (" + Math.Round(model.StromSicherungInA(), 2).ToString() + "A)", Color.Red, "Sicherung");
                    view.AddLine(new PointF(0, 0), new PointF(0, 0),
                        Properties.Resources.Stromverlauf, Color.Blue, "Data");
                    // The title names the 50 A range by default and is replaced for I10.
                    string strTitel = Properties.Resources.Tool + " " + devicePresenter.MaschinenInformationen.Seriennummer + ", " +
                                      Properties.Resources.Current + " (50A)";
                    if (channel == XPressUSBCommunication.SampleChannels.I10)
                    {
                        strTitel = Properties.Resources.Tool + " " + devicePresenter.MaschinenInformationen.Seriennummer + ", " +
                                      Properties.Resources.Current + " (10A)";
                    }
                    view.DiagrammTitel = strTitel;
                    break;

                case XPressUSBCommunication.SampleChannels.P20:     // Power
                    // The title states the full-scale range in the display unit, rounded to whole
                    // units; for example 20 bar becomes 290.08 and then 290 psi.
                    string strDruck = Properties.Resources.Tool + " " + devicePresenter.MaschinenInformationen.Seriennummer + ", " +
                                      Properties.Resources.Pressure + " (" + Math.Round(DruckUmgerechnet(20f), 0).ToString();
                    if (DruckInPSI)
                    {
                        strDruck = strDruck + " psi)";
                        view.SetupAxis("Samples t", "P in PSI");
                    }
                    else
                    {
                        strDruck = strDruck + " bar)";
                        view.SetupAxis("Samples t", "P in Bar");
                    }
                    // Lower and upper pressure limits, converted to the display unit for both
                    // their position and their legend.
                    view.AddLine(new PointF(0, DruckUmgerechnet(model.DruckGrenzeUntenInBar())), new PointF(100, DruckUmgerechnet(model.DruckGrenzeUntenInBar())),
                        Properties.Resources.Schranke1 + " (" + DruckUmgerechnet(model.DruckGrenzeUntenInBar()).ToString() + einheit + ")", Color.Green, "Schranke1");
                    view.AddLine(new PointF(0, DruckUmgerechnet(model.DruckGrenzeObenInBar())), new PointF(100, DruckUmgerechnet(model.DruckGrenzeObenInBar())),
                        Properties.Resources.Schranke2 + " (" + DruckUmgerechnet(model.DruckGrenzeObenInBar()).ToString() + einheit + ")", Color.Yellow, "Schranke2");
                    view.AddLine(new PointF(0, 0), new PointF(0, 0),
                        Properties.Resources.Druckverlauf, Color.Blue, "Data");
                    view.DiagrammTitel = strDruck;
                    break;

                case XPressUSBCommunication.SampleChannels.P750:  // Power
                    // 750 bar shows as 10878 psi: 10877.8305 rounds to 10877.83 and then to 10878.
                    string strDruck2 = Properties.Resources.Tool + " " + devicePresenter.MaschinenInformationen.Seriennummer + ", " +
                                      Properties.Resources.Pressure + " (" + Math.Round(DruckUmgerechnet(750f), 0).ToString();
                    if (DruckInPSI)
                    {
                        strDruck2 = strDruck2 + " psi)";
                        view.SetupAxis("Samples t", "P in PSI");
                    }
                    else
                    {
                        strDruck2 = strDruck2 + " bar)";
                        view.SetupAxis("Samples t", "P in Bar");
                    }
                    view.AddLine(new PointF(0, DruckUmgerechnet(model.DruckGrenzeUntenInBar())), new PointF(100, DruckUmgerechnet(model.DruckGrenzeUntenInBar())),
                        Properties.Resources.Schranke1 + " (" + DruckUmgerechnet(model.DruckGrenzeUntenInBar()).ToString() + einheit + ")", Color.Green, "Schranke1");
                    view.AddLine(new PointF(0, DruckUmgerechnet(model.DruckGrenzeObenInBar())), new PointF(100, DruckUmgerechnet(model.DruckGrenzeObenInBar())),
                        Properties.Resources.Schranke2 + " (" + DruckUmgerechnet(model.DruckGrenzeObenInBar()).ToString() + einheit + ")", Color.Yellow, "Schranke2");
                    // The minimum press pressure line is keyed Sicherung, so the tick handler's
                    // third limit series extends it.
                    view.AddLine(new PointF(0, DruckUmgerechnet(model.DruckMindestpressdruckInBar())), new PointF(100, DruckUmgerechnet(model.DruckMindestpressdruckInBar())),
                        Properties.Resources.MindPressdruck + " (" + DruckUmgerechnet(model.DruckMindestpressdruckInBar()).ToString() + einheit + ")", Color.Red, "Sicherung");
                    view.AddLine(new PointF(0, 0), new PointF(0, 0),
                        Properties.Resources.Druckverlauf, Color.Blue, "Data");
                    view.DiagrammTitel = strDruck2;
                    break;
            }
        }

        /// <summary>
        /// Handler called in case of timer event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connectTimer_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("connectTimer_Tick");
            if (wait4samples)
            {
                // ReadSamples fills the buffer and count by ref; its result decides whether later
                // ticks keep reading.
                wait4samples = usbCom.ReadSamples(ref samplebuffer, ref samplecount);

                List<PointF> points = new List<PointF>();

                // The stream's closing 0 is its end mark, not a sample, and is not plotted.
                for (Int32 i = oldSampleCount; i < samplecount && samplebuffer[i] != 0; i++)
                {
                    SampleIndex++;
                    obdaVo.Presenter.EKDevices.Interfaces.GeraeteKlassen gtype = devicePresenter.GerateTyp();

                    switch (channel)
                    {
                        case XPressUSBCommunication.SampleChannels.I10:     // PowerFinS
                            points.Add(new PointF(SampleIndex, model.ADValueToI10A(samplebuffer[i])));
                            // Until a limit has been found, each byte feeds the marker state
                            // machine; the byte itself has already been plotted above.
                            if (NeueStromgrenzeVorhanden == false)
                            {
                                NeueStromgrenzeVorhanden = CheckNeueStromgrenze(samplebuffer[i], samplecount, ref NeueStromgrenzeInAmpere);
                                if (NeueStromgrenzeVorhanden && NeueStromgrenzeVorhandenIndex == -1)
                                {
                                    // Detection fires on the value byte, the fourth of 204, 26,
                                    // 221 and the value, so subtracting 4 from SampleIndex points
                                    // just before the first of those four plotted points; they are
                                    // removed from Data once this tick's points have been added.
                                    NeueStromgrenzeVorhandenIndex = (int)SampleIndex - 4;
                                }
                            }
                            break;
                        case XPressUSBCommunication.SampleChannels.I50:      // PowerFinS
                            points.Add(new PointF(SampleIndex, model.ADValueToI50A(samplebuffer[i])));
                            if (NeueStromgrenzeVorhanden == false)
                            {
                                NeueStromgrenzeVorhanden = CheckNeueStromgrenze(samplebuffer[i], samplecount, ref NeueStromgrenzeInAmpere);
                                if (NeueStromgrenzeVorhanden && NeueStromgrenzeVorhandenIndex == -1)
                                {
                                    NeueStromgrenzeVorhandenIndex = (int)SampleIndex - 4;
                                }
                            }
                            break;

                        case XPressUSBCommunication.SampleChannels.P20:     // Power
                            points.Add(new PointF(SampleIndex, DruckUmgerechnet(model.ADValueToP20Bar(samplebuffer[i]))));
                            // When the return stop marker completes, the last four points (three
                            // marker bytes and the value) are dropped. They are dropped only from
                            // this tick's list and only when it holds more than four points, so
                            // marker bytes plotted in an earlier tick stay.
                            if (CheckRuecklaufstoppGrenze(samplebuffer[i], samplecount))
                            {
                                if (points.Count > 4)
                                {
                                    points.RemoveRange(points.Count - 4, 4);
                                }
                            }
                            break;
                        case XPressUSBCommunication.SampleChannels.P750:    // Power
                            // P750 has no marker check.
                            points.Add(new PointF(SampleIndex, DruckUmgerechnet(model.ADValueToP750Bar(samplebuffer[i]))));
                            break;
                    }
                }

                // Limit series are extended over the same buffer range, using the buffer index
                // rather than SampleIndex as x and without stopping at a 0 byte.
                List<PointF> pointsSchranke1 = new List<PointF>();
                List<PointF> pointsSchranke2 = new List<PointF>();
                List<PointF> pointsSicherung = new List<PointF>();
                for (Int32 i = oldSampleCount; i < samplecount; i++)
                {
                    switch (channel)
                    {
                        case XPressUSBCommunication.SampleChannels.I10:     // PowerFinS
                        case XPressUSBCommunication.SampleChannels.I50:
                            // After a new limit, both limit lines follow the single new value
                            // while the fuse line keeps the model value.
                            if (NeueStromgrenzeVorhanden)
                            {
                                pointsSchranke1.Add(new PointF(i, NeueStromgrenzeInAmpere));
                                pointsSchranke2.Add(new PointF(i, NeueStromgrenzeInAmpere));
                                pointsSicherung.Add(new PointF(i, model.StromSicherungInA()));
                            }
                            else
                            {
                                pointsSchranke1.Add(new PointF(i, model.StromGrenzeUntenInA()));
                                pointsSchranke2.Add(new PointF(i, model.StromGrenzeObenInA()));
                                pointsSicherung.Add(new PointF(i, model.StromSicherungInA()));
                            }
                            break;

                        case XPressUSBCommunication.SampleChannels.P20:     // Power
                        case XPressUSBCommunication.SampleChannels.P750:    // Power
                            pointsSchranke1.Add(new PointF(i, DruckUmgerechnet(model.DruckGrenzeUntenInBar())));
                            pointsSchranke2.Add(new PointF(i, DruckUmgerechnet(model.DruckGrenzeObenInBar())));
                            pointsSicherung.Add(new PointF(i, DruckUmgerechnet(model.DruckMindestpressdruckInBar())));
                            break;
                    }
                }

                // Idle detection: 100 consecutive ticks without new bytes end sampling, and any
                // new byte resets the count to 0.
                if (oldSampleCount == samplecount)
                {
                    if (++IdleCount == 100)
                    {
                        wait4samples = false;
                    }
                }
                else
                {
                    IdleCount = 0;
                }
                // Marks everything up to samplecount as handled, including any bytes after a 0 end
                // mark that the plotting loop did not reach.
                oldSampleCount = samplecount;

                view.AddPoints(points, "Data");
                view.AddPoints(pointsSchranke1, "Schranke1");
                view.AddPoints(pointsSchranke2, "Schranke2");
                view.AddPoints(pointsSicherung, "Sicherung");
                // Removal runs once, after this tick's points have been sent, and then the pending
                // index is cleared.
                if (NeueStromgrenzeVorhanden && NeueStromgrenzeVorhandenIndex > 0)
                {
                    view.RemovePoints("Data", 4, NeueStromgrenzeVorhandenIndex);
                    NeueStromgrenzeVorhandenIndex = -1;
                }
                view.AutoScale();
            }
            else
            {
                // Reached on the first tick after sampling ends; the timer stops here, so
                // communication is resumed only once from this branch.
                connectTimer.Enabled = false;
                usbCom.ResumeCommunication();
            }
        }

        /// <summary>
        /// State machine for the new current limit marker: 204, 26 and 221 advance the state from 1
        /// to 3, and in state 3 any byte is taken as the limit's AD value. A byte that does not fit
        /// the current state resets it to 0 without being rechecked as a start, so 204 204 26 221 v
        /// does not match.
        /// </summary>
        private Boolean CheckNeueStromgrenze(byte p, int count, ref float NeueStromgrenzeInAmpere)
        {
            Boolean found = false;
            if (sequenceLS100 == 0 && p == Presenter.XPressWinSamplePresenter.LS100_COMMAND_0)
                sequenceLS100 = 1;
            else
                if (sequenceLS100 == 1 && p == Presenter.XPressWinSamplePresenter.LS100_COMMAND_1)
                    sequenceLS100 = 2;
                else
                    if (sequenceLS100 == 2 && p == Presenter.XPressWinSamplePresenter.LS100_COMMAND_2)
                        sequenceLS100 = 3;
                    else
                        if (sequenceLS100 == 3)
                        {
                            sequenceLS100 = 0;
                            List<PointF> linePoints = new List<PointF>();
                            // The value is converted on the channel's own scale, I50 or otherwise
                            // I10, and written through ref into the caller's field.
                            NeueStromgrenzeInAmpere = (channel == XPressUSBCommunication.SampleChannels.I50) ? model.ADValueToI50A(p) : model.ADValueToI10A(p);
                            // The replacement line spans x 0 to count + 2, where count is the
                            // total number of bytes received.
                            for (int i = 0; i < count + 3; i++)
                            {
                                linePoints.Add(new PointF(i, NeueStromgrenzeInAmpere));
                            }
                            // Both limit lines are redrawn at the same value, and their legends
                            // are relabeled with it rounded to two decimals.
                            view.SetLinePoints(("Schranke1"), linePoints);
                            view.SetLinePoints(("Schranke2"), linePoints);
                            view.SetLegend("Schranke1", Properties.Resources.Schranke1 + " (" + Math.Round(NeueStromgrenzeInAmpere, 2).ToString() + "A)");
                            view.SetLegend("Schranke2", Properties.Resources.Schranke2 + " (" + Math.Round(NeueStromgrenzeInAmpere, 2).ToString() + "A)");
                            found = true;
                        }
                        else
                            sequenceLS100 = 0;
            return found;
        }

        /// <summary>
        /// Same state machine for the return stop marker, with 238 as the third byte and its own
        /// static state; the value byte is read on the P20 scale. On a match a new dark orange line
        /// keyed Rücklaufstopp is added and filled over x 0 to count + 2.
        /// </summary>
        private Boolean CheckRuecklaufstoppGrenze(byte p, int count)
        {
            Boolean found = false;
            if (p == Presenter.XPressWinSamplePresenter.LS100_COMMAND_0 && sequence == 0)
            {
                sequence = 1;
            }
            else
            {
                if (sequence == 1 && p == Presenter.XPressWinSamplePresenter.LS100_COMMAND_1)
                {
                    sequence = 2;
                }
                else
                {
                    if (sequence == 2 && p == Presenter.XPressWinSamplePresenter.RUECKLAUFSTOPP_COMMAND_2)
                    {
                        sequence = 3;
                    }
                    else
                    {
                        if (sequence == 3)
                        {
                            sequence = 0;
                            List<PointF> linePoints = new List<PointF>();

                            for (int i = 0; i < count + 3; i++)
                            {
                                linePoints.Add(new PointF(i, DruckUmgerechnet(model.ADValueToP20Bar(p))));
                            }
                            string strEinheit = "Bar";
                            if (DruckInPSI)
                            {
                                strEinheit = "PSI";
                            }
                            view.AddLine(new PointF(0, 0), new PointF(0, 0),
                                Properties.Resources.Ruecklaufstopp + " (" + DruckUmgerechnet((float)Math.Round(model.ADValueToP20Bar(p), 1)) + " " + strEinheit + ")", Color.DarkOrange, "Rücklaufstopp");
                            view.AddPoints(linePoints, "Rücklaufstopp"); 
                            found = true;
                        }
                        else
                            sequence = 0;
                    }
                }
            }
            return found;
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Resumes only if the tick handler has not already resumed communication. This avoids
            // a second ResumeCommunication.
            if (wait4samples == true || connectTimer.Enabled)
            {
                usbCom.ResumeCommunication();       // unlock as we won't read samples anymore
                wait4samples = false;
            }
            // Disabling the timer here keeps a pending tick from calling ResumeCommunication again
            // after this method has.
            connectTimer.Enabled = false;
            connectTimer.Dispose();
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only records that disposal happened; both the public Dispose and the finalizer end up
        /// here, and no resources are released here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                disposed = true;
            }
        }
        #endregion

        /// <summary>
        /// Set by Dispose(bool) and read only there.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// The finalizer only marks the object disposed; stopping the timer and resuming USB
        /// communication happen only in the public Dispose.
        /// </summary>
        ~XPressWinSamplePresenter()
        {
            Dispose(false);
        }
    }
}
