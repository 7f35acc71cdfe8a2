using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using obdaVo.Model.EKDevices.Interfaces;
using obdaVo.Presenter;
using obdaVo.Presenter.EKDevices.Interfaces;
using obdaVo.View.Interfaces;
using XPressUSBCommunication;
using ZedGraph;

namespace obdaVo.XPressWin
{
    /// <summary>
    /// Curves window: the channel is chosen, "Start" lets the XPressWinSamplePresenter read the
    /// samples of the next pressing from the tool and plot them; the plot can be saved as an image.
    /// A tool without curves (EK15) gets DialogResult.Cancel in the constructor and is not shown.
    /// </summary>
    public partial class Samples : Form, IXPressWinSamples
    {
        /// <summary>
        /// One entry of the channel list.
        /// </summary>
        private sealed class KanalEintrag
        {
            public readonly SampleChannels Kanal;
            private readonly string text;

            public KanalEintrag(SampleChannels kanal, string text)
            {
                Kanal = kanal;
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }

        private readonly IUSBCommunication usbCom;
        private readonly IEKDeviceModel devModel;
        private readonly bool DruckPSI;
        private readonly IEKDevicePresenter devicePresenter;
        private XPressWinSamplePresenter samplePresenter;

        public Samples(IUSBCommunication usbCom, IEKDeviceModel devModel, bool DruckPSI, IEKDevicePresenter devicePresenter)
        {
            InitializeComponent();

            this.usbCom = usbCom;
            this.devModel = devModel;
            this.DruckPSI = DruckPSI;
            this.devicePresenter = devicePresenter;

            GraphPane pane = zedGraph.GraphPane;
            pane.Title.Text = string.Empty;
            pane.XAxis.Title.Text = string.Empty;
            pane.YAxis.Title.Text = string.Empty;
            pane.Legend.Position = LegendPos.Bottom;

            // BT ohne Stromkurven: an EK15 records no curves.
            if (usbCom == null || devModel == null || devicePresenter == null
                || devicePresenter.GerateTyp() == GeraeteKlassen.EK15)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // Current is sampled on every tool with curves; only the pumps and the EK22 Smart have
            // a pressure sensor (the other models give no pressure values).
            cmbKanal.Items.Add(new KanalEintrag(SampleChannels.I10, Properties.Resources.Current + " (10 A)"));
            cmbKanal.Items.Add(new KanalEintrag(SampleChannels.I50, Properties.Resources.Current + " (50 A)"));
            switch (devicePresenter.GerateTyp())
            {
                case GeraeteKlassen.Akkupumpe:
                case GeraeteKlassen.AkkupumpeV2:
                case GeraeteKlassen.EK22Smart:
                    cmbKanal.Items.Add(new KanalEintrag(SampleChannels.P20, Properties.Resources.Pressure + " (20 bar)"));
                    cmbKanal.Items.Add(new KanalEintrag(SampleChannels.P750, Properties.Resources.Pressure + " (750 bar)"));
                    break;
            }
            cmbKanal.SelectedIndex = 0;
        }

        /// <summary>
        /// Starts one recording on the chosen channel; the channel cannot be changed afterwards.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            KanalEintrag eintrag = cmbKanal.SelectedItem as KanalEintrag;
            if (eintrag == null || samplePresenter != null)
            {
                return;
            }
            cmbKanal.Enabled = false;
            btnStart.Enabled = false;

            // The presenter resumes the communication when the samples are read or when it is
            // disposed.
            usbCom.SuspendCommunication();
            samplePresenter = new XPressWinSamplePresenter(this, devicePresenter, usbCom, devModel, eintrag.Kanal, DruckPSI);
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }

        private void btnBildSpeichern_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp";
                dlg.DefaultExt = "png";
                dlg.AddExtension = true;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    BildSpeichern(dlg.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Resources.ErrorSaveImage, Properties.Resources.Error, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Saves the plot as shown; the format follows the file extension (PNG otherwise).
        /// </summary>
        private void BildSpeichern(string dateiname)
        {
            ImageFormat format = ImageFormat.Png;
            switch (Path.GetExtension(dateiname).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    format = ImageFormat.Jpeg;
                    break;
                case ".bmp":
                    format = ImageFormat.Bmp;
                    break;
            }
            using (Image bild = zedGraph.MasterPane.GetImage())
            {
                bild.Save(dateiname, format);
            }
        }

        private void Samples_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the sample timer and gives the communication back to the main window.
            if (samplePresenter != null)
            {
                samplePresenter.Dispose();
                samplePresenter = null;
            }
        }

        /// <summary>
        /// The newest curve with this tag (the presenter's curve name); a curve whose legend is the
        /// name is taken when no tag fits. Null when there is none.
        /// </summary>
        private LineItem FindeKurve(string name)
        {
            CurveList kurven = zedGraph.GraphPane.CurveList;
            for (int i = kurven.Count - 1; i >= 0; i--)
            {
                if (kurven[i].Tag is string && (string)kurven[i].Tag == name)
                {
                    return kurven[i] as LineItem;
                }
            }
            for (int i = kurven.Count - 1; i >= 0; i--)
            {
                if (kurven[i].Label.Text == name)
                {
                    return kurven[i] as LineItem;
                }
            }
            return null;
        }

        private static PointPairList Punkte(CurveItem kurve)
        {
            PointPairList punkte = kurve.Points as PointPairList;
            if (punkte == null)
            {
                punkte = new PointPairList(kurve.Points);
                kurve.Points = punkte;
            }
            return punkte;
        }

        #region IXPressWinSamples

        /// <summary>
        /// A new curve from start to end; a line from a point to itself is an empty curve that the
        /// points are added to later.
        /// </summary>
        public void AddLine(PointF start, PointF end, string name, Color color, string tag)
        {
            PointPairList punkte = new PointPairList();
            if (start != end)
            {
                punkte.Add(start.X, start.Y);
                punkte.Add(end.X, end.Y);
            }
            LineItem kurve = zedGraph.GraphPane.AddCurve(name, punkte, color, SymbolType.None);
            kurve.Tag = tag;
            kurve.Line.Width = tag == "Data" ? 2f : 1.5f;
            zedGraph.Invalidate();
        }

        public void AddPoints(List<PointF> pointList, string name)
        {
            LineItem kurve = FindeKurve(name);
            if (kurve == null || pointList == null)
            {
                return;
            }
            PointPairList punkte = Punkte(kurve);
            foreach (PointF p in pointList)
            {
                punkte.Add(p.X, p.Y);
            }
            zedGraph.Invalidate();
        }

        public int GetPointCount(string name)
        {
            LineItem kurve = FindeKurve(name);
            return kurve == null ? 0 : kurve.Points.Count;
        }

        public void AutoScale()
        {
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }

        public void SetupAxis(string xAchse, string yAchse)
        {
            zedGraph.GraphPane.XAxis.Title.Text = xAchse;
            zedGraph.GraphPane.YAxis.Title.Text = yAchse;
            zedGraph.Invalidate();
        }

        /// <summary>
        /// Removes the first AnzahlPunkte points.
        /// </summary>
        public void RemovePoints(string name, int AnzahlPunkte)
        {
            RemovePoints(name, AnzahlPunkte, 0);
        }

        public void RemovePoints(string name, int AnzahlPunkte, int StartIndex)
        {
            LineItem kurve = FindeKurve(name);
            if (kurve == null || AnzahlPunkte <= 0 || StartIndex < 0)
            {
                return;
            }
            PointPairList punkte = Punkte(kurve);
            if (StartIndex >= punkte.Count)
            {
                return;
            }
            punkte.RemoveRange(StartIndex, Math.Min(AnzahlPunkte, punkte.Count - StartIndex));
            zedGraph.Invalidate();
        }

        public string DiagrammTitel
        {
            set
            {
                zedGraph.GraphPane.Title.Text = value;
                zedGraph.Invalidate();
            }
        }

        /// <summary>
        /// A dashed vertical line at the sample number over the whole height of the chart.
        /// </summary>
        public void AddMarker(string MarkerName, uint sampleNr)
        {
            LineObj marker = new LineObj(Color.Gray, sampleNr, 0, sampleNr, 1);
            marker.Location.CoordinateFrame = CoordType.XScaleYChartFraction;
            marker.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            marker.IsClippedToChartRect = true;
            marker.ZOrder = ZOrder.E_BehindCurves;
            marker.Tag = MarkerName;
            zedGraph.GraphPane.GraphObjList.Add(marker);
            zedGraph.Invalidate();
        }

        public void SetLinePoints(string p, List<PointF> pointListStromgrenze)
        {
            LineItem kurve = FindeKurve(p);
            if (kurve == null)
            {
                return;
            }
            PointPairList punkte = new PointPairList();
            if (pointListStromgrenze != null)
            {
                foreach (PointF punkt in pointListStromgrenze)
                {
                    punkte.Add(punkt.X, punkt.Y);
                }
            }
            kurve.Points = punkte;
            zedGraph.Invalidate();
        }

        public void SetLegend(string CurveName, string legend)
        {
            LineItem kurve = FindeKurve(CurveName);
            if (kurve == null)
            {
                return;
            }
            kurve.Label.Text = legend;
            zedGraph.Invalidate();
        }

        #endregion
    }
}
