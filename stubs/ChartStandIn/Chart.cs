// Chart stand-in: NOT a chart control. Mono's System.Windows.Forms.DataVisualization throws
// NotImplementedException from Chart.BeginInit, ChartAreas.Add, Series.Add, Points.AddXY and
// ScaleView.Zoom, so a form holding a Chart cannot even be built. This assembly keeps that name
// and namespace but holds only the members that IxsaNor calls: it keeps the points and paints
// each series as a polyline in its chart area (the areas stacked top to bottom), honouring the
// X zoom. The app uses it where it is not built on Windows; on Windows it uses the framework's.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum SeriesChartType { Line = 3 }

	public class Chart : Control, ISupportInitialize
	{
		static readonly Color[] Colors = { Color.Red, Color.Green, Color.Blue, Color.Orange, Color.Purple, Color.Teal };

		public ChartAreaCollection ChartAreas { get; }
		/// <summary>
		/// Legends are stored but never drawn; each area's series names are painted at its right
		/// edge instead, whereas the framework chart renders its legends.
		/// </summary>
		public LegendCollection Legends { get; } = new LegendCollection();
		public SeriesCollection Series { get; }

		public Chart()
		{
			ChartAreas = new ChartAreaCollection(this);
			Series = new SeriesCollection(this);
			DoubleBuffered = true;
			BackColor = Color.White;
		}

		public void BeginInit() { }

		public void EndInit() { Changed(); }

		internal void Changed()
		{
			if (IsHandleCreated && !InvokeRequired)
				Invalidate();
		}

		internal IEnumerable<Series> In(ChartArea area)
		{
			return Series.Where(s => s.ChartArea == area.Name || (ChartAreas.Count > 0 && ChartAreas[0] == area && string.IsNullOrEmpty(s.ChartArea)));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (ChartAreas.Count == 0)
				return;
			int h = ClientSize.Height / ChartAreas.Count;
			for (int a = 0; a < ChartAreas.Count; a++)
			{
				Rectangle r = new Rectangle(40, a * h + 8, ClientSize.Width - 120, h - 16);
				if (r.Width < 2 || r.Height < 2)
					continue;
				e.Graphics.DrawRectangle(Pens.Gray, r);
				AxisScaleView v = ChartAreas[a].AxisX.ScaleView;
				double x0 = v.ViewMinimum, x1 = v.ViewMaximum;
				List<Series> list = In(ChartAreas[a]).ToList();
				List<DataPoint>[] shown = list.Select(s => s.Points.Where(p => p.X >= x0 && p.X <= x1).ToList()).ToArray();
				List<DataPoint> all = shown.SelectMany(p => p).ToList();
				if (all.Count == 0 || x1 <= x0)
					continue;
				double y0 = Math.Min(0, all.Min(p => p.Y)), y1 = Math.Max(0, all.Max(p => p.Y));
				if (y1 <= y0)
					y1 = y0 + 1;
				for (int i = 0; i < list.Count; i++)
				{
					PointF[] pts = shown[i]
						.Select(p => new PointF((float)(r.Left + (p.X - x0) / (x1 - x0) * r.Width), (float)(r.Bottom - (p.Y - y0) / (y1 - y0) * r.Height))).ToArray();
					Color c = Colors[Series.IndexOf(list[i]) % Colors.Length];
					using (Pen pen = new Pen(c))
					{
						if (pts.Length > 1)
							e.Graphics.DrawLines(pen, pts);
					}
					using (Brush b = new SolidBrush(c))
						e.Graphics.DrawString(list[i].Name, Font, b, r.Right + 4, r.Top + 14 * i);
				}
				e.Graphics.DrawString(x0.ToString("G4") + " .. " + x1.ToString("G4"), Font, Brushes.Gray, r.Left + 2, r.Top + 2);
			}
		}
	}

	public class ChartArea
	{
		public string Name { get; set; }
		public Axis AxisX { get; }
		internal Chart Owner;

		public ChartArea()
		{
			AxisX = new Axis(this);
		}
	}

	public class Axis
	{
		public AxisScaleView ScaleView { get; }

		internal Axis(ChartArea area)
		{
			ScaleView = new AxisScaleView(area);
		}
	}

	public class AxisScaleView
	{
		readonly ChartArea area;
		double min, max;
		bool zoomed;

		internal AxisScaleView(ChartArea area)
		{
			this.area = area;
		}

		IEnumerable<double> Xs()
		{
			return area.Owner == null ? Enumerable.Empty<double>() : area.Owner.In(area).SelectMany(s => s.Points.Select(p => p.X));
		}

		/// <summary>The zoomed range, or else the range of the area's points (0..1 without points).</summary>
		public double ViewMinimum { get { return zoomed ? min : Xs().DefaultIfEmpty(0).Min(); } }

		public double ViewMaximum { get { return zoomed ? max : Xs().DefaultIfEmpty(1).Max(); } }

		public void Zoom(double viewStart, double viewEnd)
		{
			min = viewStart;
			max = viewEnd;
			zoomed = true;
			area.Owner?.Changed();
		}

		/// <summary>
		/// numberOfViews is ignored and the whole zoom is dropped, whereas the framework undoes
		/// only that many zoom steps.
		/// </summary>
		public void ZoomReset(int numberOfViews)
		{
			zoomed = false;
			area.Owner?.Changed();
		}
	}

	public class Legend
	{
		public string Name { get; set; }
	}

	public class Series
	{
		public string Name { get; set; }
		public string ChartArea { get; set; }
		/// <summary>
		/// ChartType, Legend and LabelForeColor are stored but never read, so every series is
		/// painted as a line.
		/// </summary>
		public SeriesChartType ChartType { get; set; }
		public string Legend { get; set; }
		public Color LabelForeColor { get; set; }
		public DataPointCollection Points { get; }
		internal Chart Owner;

		public Series()
		{
			Points = new DataPointCollection(this);
		}
	}

	public struct DataPoint
	{
		public double X, Y;
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		readonly Series series;

		internal DataPointCollection(Series series)
		{
			this.series = series;
		}

		public int AddXY(double xValue, double yValue)
		{
			Add(new DataPoint { X = xValue, Y = yValue });
			series.Owner?.Changed();
			return Count - 1;
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			series.Owner?.Changed();
		}
	}

	public class ChartAreaCollection : Collection<ChartArea>
	{
		readonly Chart chart;

		internal ChartAreaCollection(Chart chart)
		{
			this.chart = chart;
		}

		protected override void InsertItem(int index, ChartArea item)
		{
			item.Owner = chart;
			base.InsertItem(index, item);
		}
	}

	public class SeriesCollection : Collection<Series>
	{
		readonly Chart chart;

		internal SeriesCollection(Chart chart)
		{
			this.chart = chart;
		}

		protected override void InsertItem(int index, Series item)
		{
			item.Owner = chart;
			base.InsertItem(index, item);
		}
	}

	public class LegendCollection : Collection<Legend>
	{
	}
}
