/*
 * Holds one chart point: its plotted value and its marker's path markup.
 */
using System.Windows.Controls;

namespace WpfApplication1
{
    public class ChartData
    {
        public int YValue { get; set; }
        public string PointData { get; set; }
    }
}
