// Stand-in for the native time-chart control (which cannot be had on Linux): the settings of
// printing and of saving the chart as an image, which programs create with new.
using System;

namespace GarleVia
{
    /// <summary>What part of the chart to print and on what paper.</summary>
    public class PrintInfoClass : PrintInfo
    {
        public object StartTime { get; set; }

        public object FinishTime { get; set; }

        public object StartIndex { get; set; }

        public object FinishIndex { get; set; }

        public object StartColumn { get; set; }

        public object FinishColumn { get; set; }

        public TivPaperSize PaperSize { get; set; }

        /// <summary>Room above and below the chart on every page, in centimetres.</summary>
        public float HeaderHeight { get; set; }

        public float FooterHeight { get; set; }

        public TivPrintOrientation Orientation { get; set; }

        public LineFormat ChartBorder { get; } = new LineFormatImpl(null, TivLineStyle.tivLineNull, Values.SysWindowText);

        /// <summary>Text printed in black whatever its colour.</summary>
        public bool MonochromeText { get; set; }

        /// <summary>Percent of the chart's size on screen; 0 or less fits the chart to the paper's width.</summary>
        public short Magnification { get; set; }

        /// <summary>Print the times as far as they are given, not out to whole scale steps; the stand-in
        /// always prints them as given.</summary>
        public bool JustClippingToScale { get; set; }
    }

    /// <summary>What part of the chart to save.</summary>
    public class OutputInfoClass : OutputInfo
    {
        public object StartTime { get; set; }

        public object FinishTime { get; set; }

        public object StartIndex { get; set; }

        public object FinishIndex { get; set; }

        public object StartColumn { get; set; }

        public object FinishColumn { get; set; }
    }
}
