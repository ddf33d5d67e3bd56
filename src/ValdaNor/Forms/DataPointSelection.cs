/*
 * Mutable holder for a chart point selection: an index starting at -1, two flags starting false,
 * and a DataPoint.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace ValdaNor.Forms
{
    public class DataPointSelection
    {
        public int SelectedIndex = -1;
        public bool IsMemory = false;
        public bool IsLog = false;
        public DataPoint dataPoint = null;
    }
}
