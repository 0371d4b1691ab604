// Stand-in for the charting library that Window1 uses, which no package registry serves.
// It holds only the members that the program calls and draws the chart with plain WPF shapes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Draws one line series of its items' YValue in its chart area.
    /// </summary>
    public class RadChart : Decorator
    {
        private IEnumerable itemsSource;

        public RadChart()
        {
            DefaultView = new ChartView();
            Child = DefaultView.ChartArea;
            DefaultView.ChartArea.SizeChanged += delegate { Draw(); };
        }

        public LineSeriesDefinition DefaultSeriesDefinition { get; set; }

        public ChartView DefaultView { get; private set; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set { itemsSource = value; Draw(); }
        }

        private void Draw()
        {
            DefaultView.ChartArea.Draw(itemsSource, DefaultSeriesDefinition);
        }
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public delegate void ItemToolTipEventHandler(ItemToolTip2D tooltip, ItemToolTipEventArgs e);

    public class LineSeriesDefinition
    {
        public Style PointMarkItemStyle { get; set; }
        public bool ShowItemToolTips { get; set; }
    }

    public class ChartView
    {
        public ChartView()
        {
            ChartArea = new ChartArea();
        }

        public ChartArea ChartArea { get; private set; }
    }

    public class DataPoint
    {
        public double YValue { get; set; }
    }

    public class ItemToolTip2D : ToolTip
    {
    }

    public class ItemToolTipEventArgs : EventArgs
    {
        public ItemToolTipEventArgs(DataPoint dataPoint)
        {
            DataPoint = dataPoint;
        }

        public DataPoint DataPoint { get; private set; }
    }

    /// <summary>
    /// The plot: a line through the items' YValue, lowest value (or 0) at the bottom and the
    /// items spread evenly across, and a Path mark on each point, styled and bound to its item.
    /// </summary>
    public class ChartArea : Canvas
    {
        public event ItemToolTipEventHandler ItemToolTipOpening;

        public ChartArea()
        {
            Margin = new Thickness(20);
        }

        internal void Draw(IEnumerable items, LineSeriesDefinition series)
        {
            Children.Clear();
            List<object> data = items == null ? new List<object>() : items.Cast<object>().ToList();
            if (data.Count == 0)
                return;
            List<double> values = data.Select(item => Convert.ToDouble(item.GetType().GetProperty("YValue").GetValue(item, null))).ToList();
            double low = Math.Min(0, values.Min());
            double span = values.Max() - low;
            Polyline line = new Polyline() { Stroke = Brushes.SteelBlue, StrokeThickness = 2 };
            Children.Add(line);
            for (int i = 0; i < data.Count; i++)
            {
                Point at = new Point(ActualWidth * i / Math.Max(data.Count - 1, 1),
                    ActualHeight * (1 - (values[i] - low) / (span > 0 ? span : 1)));
                line.Points.Add(at);

                Path mark = new Path() { Style = series.PointMarkItemStyle, DataContext = data[i] };
                mark.SizeChanged += (sender, e) =>
                {
                    SetLeft(mark, at.X - e.NewSize.Width / 2);
                    SetTop(mark, at.Y - e.NewSize.Height / 2);
                };
                if (series.ShowItemToolTips)
                {
                    ItemToolTip2D tooltip = new ItemToolTip2D() { Content = values[i] };
                    ItemToolTipEventArgs args = new ItemToolTipEventArgs(new DataPoint() { YValue = values[i] });
                    mark.ToolTip = tooltip;
                    mark.ToolTipOpening += delegate
                    {
                        if (ItemToolTipOpening != null)
                            ItemToolTipOpening(tooltip, args);
                    };
                }
                Children.Add(mark);
            }
        }
    }
}
