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
