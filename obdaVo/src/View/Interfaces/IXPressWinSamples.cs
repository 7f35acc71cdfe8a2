/*
 * Charting contract that keys every curve by a string name. Points are added, counted, removed by
 * count with an optional start index, or set via SetLinePoints, and markers are placed at a sample
 * number.
 */
using System.Collections.Generic;
using System.Drawing;

namespace obdaVo.View.Interfaces
{
    public interface IXPressWinSamples
    {
        void AddLine(PointF start, PointF end, string name, Color color, string tag);

        void AddPoints(List<PointF> pointList, string name);

        int GetPointCount(string name);

        void AutoScale();

        void SetupAxis(string xAchse, string yAchse);

        void RemovePoints(string name, int AnzahlPunkte);

        void RemovePoints(string name, int AnzahlPunkte, int StartIndex);

        string DiagrammTitel { set; }

        void AddMarker(string MarkerName, uint sampleNr);

        void SetLinePoints(string p, List<PointF> pointListStromgrenze);

        void SetLegend(string CurveName, string legend);
    }
}
