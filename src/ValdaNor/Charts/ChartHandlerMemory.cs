/*
 * Provides a static memory-chart helper whose CrossCorrelation takes a memory list and a log list
 * and returns an integer.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdaNor.Charts
{
    public static class ChartHandlerMemory
    {
        public static int CrossCorrelation(List<object> memory, List<object> log)
        {
            return 0;
        }
    }
}
