/*
 * Starts a WPF application from an STA entry point that opens Window1.xaml as its first window.
 * Window1 builds four points, gives the chart a line series whose point markers use a style taken
 * from Grid1's resources, and turns item tooltips on. It then hooks a handler that colours each
 * tooltip as it opens, and binds the point list as the chart's items source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Charting;
using System.Windows.Media;

namespace WpfApplication1
{
    public class App : Application
    {
       [System.Diagnostics.DebuggerNonUserCode]
       public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.STAThreadAttribute()]
        public static void Main()
        {
            App app = new App();
            // StartupUri has to be set before Run so that Window1.xaml loads as the first window.
            app.InitializeComponent();
            app.Run();
        }
    }

	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : Window
	{
        
		public Window1()
		{
			// This call has to come first because RadChart1 and Grid1 are the named elements it
			// creates from the markup.
			this.InitializeComponent();
            
            //initiate data
            List<ChartData> dataSource = new List<ChartData>();
            // PointData holds path markup for each point's marker; the first and third points share
            // one shape, the second and fourth a rectangle.
            dataSource.Add(new ChartData() { YValue = 21, PointData = "F1 M 6.5,3.5 L 3.5,0.5 0.5,3.5 3.5,6.5 0.5,9.5 3.5,12.5 6.5,9.5 9.5,12.5 12.5,9.5 9.5,6.5 12.5,3.5 9.5,0.5 6.5,3.5 Z" });
            dataSource.Add(new ChartData() { YValue = 31, PointData = "M0.5,0.5 L11.5,0.5 L11.5,13.5 L0.5,13.5 z" });
            dataSource.Add(new ChartData() { YValue = 11, PointData = "F1 M 6.5,3.5 L 3.5,0.5 0.5,3.5 3.5,6.5 0.5,9.5 3.5,12.5 6.5,9.5 9.5,12.5 12.5,9.5 9.5,6.5 12.5,3.5 9.5,0.5 6.5,3.5 Z" });
            dataSource.Add(new ChartData() { YValue = 11, PointData = "M0.5,0.5 L11.5,0.5 L11.5,13.5 L0.5,13.5 z" });
            
            //set up Chart
            RadChart1.DefaultSeriesDefinition = new LineSeriesDefinition() { PointMarkItemStyle = this.Grid1.Resources["CustomPointMarkStyle"] as Style, ShowItemToolTips = true };

            // The handler runs each time a point's tooltip opens and picks its colours from that
            // point's value.
            RadChart1.DefaultView.ChartArea.ItemToolTipOpening += new ItemToolTipEventHandler(ChartArea_ItemToolTipOpening);
            
            // Binding the four-item list gives one chart point per entry.
            RadChart1.ItemsSource = dataSource;
		}

        void ChartArea_ItemToolTipOpening(ItemToolTip2D tooltip, ItemToolTipEventArgs e)
        {
            // The test is strict, so only 31 turns red here; 21 and both 11s turn green, and
            // exactly 25 would too.
            if (e.DataPoint.YValue > 25)
            {
                tooltip.Foreground = new SolidColorBrush(Colors.White);
                tooltip.Background = new SolidColorBrush(Colors.Red);
            }
            else
            {
                // Text stays white in both branches, so only the background separates the two
                // ranges.
                tooltip.Foreground = new SolidColorBrush(Colors.White);
                tooltip.Background = new SolidColorBrush(Colors.Green);
            }
        }
	}
}
