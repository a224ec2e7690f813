/*
 * Holds the data and settings the chart control draws from. ValuesColl keeps the X values and a
 * series-by-point Y grid. Its Close computes padded, rounded ranges for both axes. Labels holds
 * axis and series label strings. Both ValuesColl and Labels reject writes to Y values or labels
 * with DTChartException unless they have been opened. DTChartLineStyle and Axis are plain property
 * holders read during painting.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DTChart
{

	public class DTChartException : Exception
	{
		internal DTChartException( string msg) : base( msg)
		{}
	}

	#region Supporting classes: ValuesColl, Labels DTChartLineStyle, and Axis

	public class ValuesColl
	{
		private int numSeries = 2;
		private int numPoints = 5;
		/// <summary>
		/// Sample data shown until OpenData replaces the collection.
		/// </summary>
		private double[] x = {1, 2, 3, 4, 5 };
		private double[,] y = { { 3, 1, 5, 2, 4 }, 
									   { 9, 7, 8, 3, 6 } };
		private double[] seriesMin = new double[2];
		private double[] seriesMax = {6, 10};
		private double minY = 0, maxY = 10;
		private double minX = -1, maxX = 5;

		private bool isOpen = false;
		private Rectangle rect = new Rectangle();

		internal ValuesColl()
		{
		}

		/// <summary>
		/// Arrays are zero-filled and the collection stays closed until Open is called.
		/// </summary>
		internal ValuesColl(int numSeries, int numPoints)
		{
			this.numSeries = numSeries;
			this.numPoints = numPoints;
			x = new double[numPoints];
			y = new double[numSeries, numPoints];
		}

		internal bool IsOpen { get { return isOpen; } }

		internal void Open()  { isOpen = true; }
		internal void Close() { isOpen = false; findMinMax(); }

		private void findMinMax()
		{
			// Seeds the overall Y range with the first real value so the Min and Max comparisons
			// start from data. With no data it seeds 1, which the equality check below widens to
			// 0..2.
			if ( numSeries > 0 && numPoints > 0)
				maxY = minY = y[0,0];
			else
				maxY = minY = 1;
			
			seriesMin = new double[numSeries];
			seriesMax = new double[numSeries];

			for ( int s = 0; s < numSeries; s++)
			{
				if ( numPoints > 0)
					seriesMax[s] = seriesMin[s] = y[s,0];

				for ( int i = 1; i < numPoints; i++)
				{
					seriesMin[s] = Math.Min( seriesMin[s], y[s,i]);
					seriesMax[s] = Math.Max( seriesMax[s], y[s,i]);
				}

				// Each series is padded by 5% of its span. A minimum between 0 and the margin
				// snaps to 0, and a maximum between minus the margin and 0 does likewise. For
				// 0.2..10 the margin is 0.49, so the minimum becomes 0 and the maximum 10.49,
				// rounded up to 11.
				double margin = (seriesMax[s] - seriesMin[s] ) / 20;
				if ( seriesMin[s] < 0 || seriesMin[s] > margin)
					seriesMin[s] -= margin;
				else
					seriesMin[s] = 0;

				if ( seriesMax[s] > 0 || seriesMax[s] < -margin)
					seriesMax[s] += margin;
				else
					seriesMax[s] = 0;

				// Round down seriesMin and up seriesMax
				roundDown( ref seriesMin[s]);
				roundUp( ref seriesMax[s]);

				minY = Math.Min( minY, seriesMin[s]);
				maxY = Math.Max( maxY, seriesMax[s]);
			}
			// Flat data is widened by 1 each way so the span used for scaling and labels is not
			// zero.
			if ( minY == maxY)
			{
				minY -= 1;
				maxY += 1;
			}

			if ( numPoints > 0)
				maxX = minX = x[0];
			for ( int i = 1; i < numPoints; i++)
			{
				minX = Math.Min( minX, x[i]);
				maxX = Math.Max( maxX, x[i]);
			}

			// X gets the same 5% padding, snap-to-zero rule and flat-range widening as Y, then
			// rounding.
			double dx = (maxX - minX ) / 20;
			if ( minX < 0 || minX > dx)
				minX -= dx;
			else
				minX = 0;

			if ( maxX > 0 || maxX < -dx)
				maxX += dx;
			else
				maxX = 0;

			if ( minX == maxX)
			{
				minX -= 1;
				maxX += 1;
			}

			roundDown( ref minX);
			roundUp( ref maxX);
		}

		/// <summary>
		/// Rounds down to two significant digits. For example, 2345 gives p = 100 and 2300, while
		/// -2345 gives -2400, moving away from zero.
		/// </summary>
		private static void roundDown( ref double x)
		{
			if ( x != 0)
			{
				double exponent = Math.Floor( Math.Log10( Math.Abs(x)));
				double p = Math.Pow( 10, exponent-1);
				x = p * Math.Floor( x/p);	
			}
		}

		/// <summary>
		/// Rounds up to two significant digits; 2345 becomes 2400 and -2345 becomes -2300.
		/// </summary>
		private static void roundUp( ref double x)
		{
			if ( x != 0)
			{
				double exponent = Math.Floor( Math.Log10( Math.Abs(x)));
				double p = Math.Pow( 10, exponent-1);
				x = p * Math.Ceiling( x/p);	
			}
		}

		/// <summary>
		/// Moves at most one bound to zero; a range that already spans zero is left unchanged.
		/// </summary>
		public void ForceZero()
		{
			if ( minY > 0)
				minY = 0;
			else if ( maxY < 0)
				maxY = 0;
		}

		public double GetY( int series, int i)
		{
			// Only the point index is checked; a bad series index fails on the array access
			// instead.
			ValidateIndex(i);
			return y[series,i];
		}

		public void SetY( int series, int i, double value)
		{
			ValidateIndex(i);
			if ( isOpen)
				y[series,i] = value;
			else
				throw new DTChartException( "Chart data must first be opened");
		}

		public int NumSeries { get { return numSeries; } }
		public int NumPoints { get { return numPoints; } }

		public double GetX( int i) 
		{
			ValidateIndex(i);
			return x[i];
		}

		/// <summary>
		/// Unlike SetY, this does not check the open flag; the X range is recomputed only on the
		/// next Close.
		/// </summary>
		public void SetX( int i, double value)
		{
			ValidateIndex(i);
			x[i] = value;
		}

		internal double[] SeriesMin { get { return seriesMin; } }
		internal double[] SeriesMax { get { return seriesMax; } }

		internal double MinY { get { return minY; } set { minY = value; } }
		internal double MaxY { get { return maxY; } set { maxY = value; } }
		internal double MinX { get { return minX; } set { minX = value; } }
		internal double MaxX { get { return maxX; } set { maxX = value; } }

		internal void Clear()
		{
			// With numPoints now 0, ValidateIndex rejects every index, even though the X array is
			// kept.
			isOpen = false;
			numPoints = numSeries = 0;
			y = new double[numSeries, numPoints];
		}

		private void ValidateIndex( int i)
		{
			if ( i < 0 || i >= numPoints)
				throw new DTChartException( "Data point index is out of range.");
		}
	}

	public class Labels
	{
		private string[] labels = { "Label 1", "Label 2" };

		private bool isOpen = false;

		internal Labels()
		{}

		internal Labels(int num)
		{
			labels = new string[num];
		}

		internal Labels( string[] lab)
		{
			// Copies the array so later changes to the caller's array do not alter these labels.
			labels = (string[])lab.Clone();
		}

		internal bool IsOpen { get { return isOpen; } }

		/// <summary>
		/// Reads are allowed at any time; writes throw unless the collection is open.
		/// </summary>
		public string this[int i] 
		{
			get { return labels[i]; }
			set 
			{ 
				if ( isOpen)
					labels[i] = value; 
				else
					throw new DTChartException( "Chart data must first be opened");
			}
		}

		internal void Clear()
		{
			isOpen = false;
			labels = new string[0];
		}

		internal void Open() { isOpen = true; }
		internal void Close() { isOpen = false; }

	}

	public class DTChartLineStyle
	{
		private Color color = Color.Black;
		private DashStyle style = System.Drawing.Drawing2D.DashStyle.Solid;
		private int width = 1;

		internal DTChartLineStyle()
		{
		}

		/// <summary>
		/// Axis uses this with width 2 for its main line, so it is heavier than the default
		/// gridline width of 1.
		/// </summary>
		internal DTChartLineStyle( int width)
		{
			this.width = width;
		}

		public System.Drawing.Color Color 
		{
			get { return color; }
			set { color = value; }
		}

		public DashStyle Style 
		{
			get { return style; }
			set { style = value; }
		}

		[System.ComponentModel.DefaultValue(1)]
		public int Width
		{
			get { return width; }
			set { width = value; }
		}
	}

	public class Axis
	{
		private bool bVisible = true;
		private bool bGridlines = true;
		/// <summary>
		/// Read by CloseData from the Y axis only.
		/// </summary>
		private	bool bForceZero = true;			// For Y axis only
		private bool bDrawZero = false;
		private double min = 0;
		/// <summary>
		/// For the X and Y axes, CloseData overwrites min and max with the data range.
		/// </summary>
		private double max = 3;
		private string title = "Axis";
		/// <summary>
		/// Standard numeric format with one decimal place, used for axis value labels.
		/// </summary>
		private string format = "F1";
		private Color textColor = Color.Black;
		private DTChartLineStyle lineStyle = new DTChartLineStyle( 2);
		private DTChartLineStyle gridLineStyle = new DTChartLineStyle();

		public bool Visible { get { return bVisible; } set { bVisible = value; } }
		public bool Gridlines { get { return bGridlines; } set { bGridlines = value; } }
		public bool ForceZero { get { return bForceZero; } set { bForceZero = value; } }
		public bool DrawZero { get { return bDrawZero; } set { bDrawZero = value; } }

		public DTChartLineStyle LineStyle { get { return lineStyle; } }
		public DTChartLineStyle GridLineStyle { get { return gridLineStyle; } }

		public double Min { get { return min; } set { min = value; } }
		public double Max { get { return max; } set { max = value; } }
		public string Title { get { return title; } set { title = value; } }
		public string Format { get { return format; } set { format = value; } }
		public Color TextColor { get { return textColor; } set { textColor = value; } }

	}

	#endregion

	#region Enumeratorss

	public enum Gallery { Lines = 1, Bar, Area, Scatter, Pie, LineXY }
	public enum MarkerShape { None, Rect }
	public enum AxisLabelStyleX { None, ShowLabels, ShowValues, Normal, Scrolled }

	#endregion
}
