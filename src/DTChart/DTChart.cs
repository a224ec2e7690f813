/*
 * Draws a line chart of one or more data series as a Windows Forms control. Callers call OpenData
 * to get fresh value and label collections, fill them through Value, Legend and SeriesLegend, then
 * call CloseData, which works out padded, rounded ranges and copies them into the X and Y axes.
 * OnPaint sizes the margins from the font height and the measured axis labels. It then draws the
 * frame, title, axes, optional series legend and one polyline per series, placed by GetPoints.
 * While data is open or empty, painting stops after the axes and shows a message instead of lines.
 * Clear empties the collections and titles and asks for a repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace DTChart
{
	public class DTChart : System.Windows.Forms.Control
	{
		#region Chart-control related stuff

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			// Child components are released only on an explicit Dispose, not when called from the
			// finalizer path.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public DTChart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set control name and caption.
			Name = this.GetType().Name;
			// Both Name and Text take the runtime type name, so a derived control is named after
			// the derived class.
			Text = this.Name;
		}

		#endregion

		#region Paint

		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics g = pe.Graphics;

			// Top margin is one font line plus 10 pixels, or a twentieth of the height if that is
			// larger; for example, font height 13 and height 400 give max(23, 20) = 23.
			int topNoXAxis = Math.Max( Font.Height + 10, Height/20);
			// Used as the bottom margin below the plot. It holds the X labels, plus one more line
			// when the X title is not empty; font height 13 with a title gives 13+13+10 = 36.
			int totalTop = Math.Max( Font.Height + (axisX.Title == "" ? 0 : Font.Height) + 10, Height/20);

			// Find size of Y axis that contains min and max in an small as possible space
			float extraWMin = g.MeasureString( values.MinY.ToString( axisY.Format).Trim(), Font).Width;
			float extraWMax = g.MeasureString( values.MaxY.ToString( axisY.Format).Trim(), Font).Width;
			// Left margin holds the wider of the formatted data MinY and MaxY labels, plus 10
			// pixels and one font height for the rotated Y title. Widths 20 and 28 with font
			// height 13 give 51, unless Width/20 is larger.
			int leftNoYAxis = (int)Math.Max(Math.Max(extraWMin + 10 + Font.Height, extraWMax + 10 + Font.Height), Width/20);

			// Find size of Y2 axis that contains min and max in an small as possible space

			float extraW2Min = axisY2Present ? g.MeasureString( axisY2.Min.ToString( axisY2.Format).Trim(), Font).Width : 0;
			float extraW2Max = axisY2Present ? g.MeasureString( axisY2.Max.ToString( axisY2.Format).Trim(), Font).Width : 0;
			// With no Y2 axis both widths are 0, so the right margin is the larger of 10 plus the
			// font height and Width/20.
			int rightNoY2Axis = (int)Math.Max(Math.Max(extraW2Min + 10 + Font.Height, extraW2Max + 10 + Font.Height), Width/20);

			// Find size of series legend text

			if ( bSeriesLegend)
			{
				for ( int i = 0; i < values.NumSeries; i++)
				{
					// The right margin widens to fit the longest series label plus 20 pixels, so
					// the legend box sits inside it.
					rightNoY2Axis = (int)Math.Max( rightNoY2Axis, g.MeasureString( seriesLegend[i], Font).Width + 20);
				}

				int lw = rightNoY2Axis - 10;
				int lh = Font.Height * values.NumSeries + 10;
				// The box starts 5 pixels into the right margin and is 10 narrower than it, so it
				// ends 5 pixels short of the control edge. It is centred vertically, with one font
				// line per series plus 10.
				int lx = Width + 5 - rightNoY2Axis;
				int ly = Height/2 - lh/2;

				using ( Pen pen = new Pen( borderColor))
				{
					g.DrawRectangle( pen, lx, ly, lw, lh);

					for ( int i = 0; i < values.NumSeries; i++)
					{
						// Each label is written in its series colour; seriesColors is sized to the
						// series count by OpenData.
						using ( Brush brush = new SolidBrush( seriesColors[i]))
						{
							g.DrawString( seriesLegend[i], Font, brush, lx + 5, ly + 5 + i*Font.Height);
						}
					}
				}
			}

			// The plot area is the control less the four margins; every later drawing step
			// positions itself from this rectangle.
			Rectangle rect = new Rectangle( leftNoYAxis, topNoXAxis, 
				Width - leftNoYAxis - rightNoY2Axis,
				Height - topNoXAxis - totalTop);

			using ( Pen borderPen = new Pen( borderColor))
			{
				// The outer frame uses Width-1 and Height-1 so its right and bottom edges stay
				// inside the client area.
				g.DrawRectangle( borderPen, 0, 0, Width-1, Height-1);
			}

			using( Brush insideBrush = new SolidBrush( insideColor))
			{
				// The interior is filled before the axes and lines so they draw on top of it.
				g.FillRectangle( insideBrush, rect);
			}

			if ( bBorder)
			{
				using ( Pen borderPen = new Pen( borderColor))
				{
					g.DrawRectangle( borderPen, rect);
				}
			}

			using ( Brush txtBrush = new SolidBrush( ForeColor))
			{
				StringFormat sf = new StringFormat();
				// The title box runs from 5 pixels below the top down to the plot top, with text
				// centred horizontally.
				Rectangle titleRect = new Rectangle( 0, 5, Width, (rect.Top-5));	// accommodate up to two lines
				sf.Alignment = StringAlignment.Center;
				g.DrawString( title, Font, txtBrush, titleRect, sf);

				// Axes are drawn before the data check, so an open or empty chart still shows its
				// frame and scales.
				drawXAxis( g, ref rect, txtBrush);
				drawYAxis( g, ref rect, txtBrush);
				if ( axisY2Present)
					drawY2Axis( g, ref rect, txtBrush);

				// IsOpen is true between OpenData and CloseData, so a repaint while values are
				// being filled shows this message rather than partly filled data.
				if ( values.IsOpen || values.NumSeries == 0 || values.NumPoints == 0)
				{
					g.DrawString( "No data is available", Font, txtBrush, rect);
					return;
				}

				for ( int series = 0; series < values.NumSeries; series++)
				{
					using( Pen linePen = new Pen( seriesColors[series], lineWidth))
					{
						PointF[] points = GetPoints( series, rect);

						// Graphics.DrawLines needs at least two points, so a single point is drawn
						// as a zero-length line.
						if ( values.NumPoints > 1)
							g.DrawLines( linePen, points);
						else
							g.DrawLine( linePen, points[0], points[0]);
					}
				}
			}
		}

		/// <summary>
		/// Maps each point linearly from the axis ranges into the plot rectangle, with Y inverted
		/// because screen Y grows downward. With X axis 0..10, Left 50, Width 200, x=5 maps to 150.
		/// With Y axis 0..10, Bottom 300, Height 200, y=2.5 maps to 250. Every series is scaled by
		/// axisY.
		/// </summary>
		private PointF[] GetPoints( int series, Rectangle rect)
		{
			// Map data values into windows coordinates

			float windowWidth = (float)(axisX.Max - axisX.Min);
			float windowHeight = (float)(axisY.Max - axisY.Min);

			PointF[] points = new PointF[values.NumPoints];
			for ( int i = 0; i < values.NumPoints; i++)
			{
				points[i].X = rect.Left + rect.Width*(float)(values.GetX(i)-axisX.Min)/windowWidth;
				points[i].Y = rect.Bottom - rect.Height*(float)(values.GetY(series,i)-axisY.Min)/windowHeight;
			}

			return points;
		}

		private void drawXAxis( Graphics g, ref Rectangle insideRect, Brush textBrush)
		{
			if ( axisX.Visible)
			{
				using ( Pen pen = new Pen( axisX.LineStyle.Color, axisX.LineStyle.Width))
				{
					g.DrawLine( pen, insideRect.Left, insideRect.Bottom, insideRect.Right, insideRect.Bottom);
				}
			}

			StringFormat sf = new StringFormat();

			int numPoints = values.NumPoints;
			if ( numPoints > 0)
			{
				int stepValue =  1;
				// Thins the labels by halving the count and doubling the step until at most 10
				// remain. For 50 points: 25/2, 12/4, 6/8, so labels fall at indexes 0, 8, …, 48
				// (seven labels).
				while ( numPoints > 10)
				{
					numPoints /= 2;
					stepValue *= 2;
				}

				sf.Alignment = StringAlignment.Center;
				using ( Pen pen = new Pen( axisX.GridLineStyle.Color, axisX.GridLineStyle.Width))
				{
					for ( int i = 0; i < values.NumPoints; i+= stepValue)
					{
						// Gridlines sit in NumPoints+1 equal gaps, so the first and last stay one
						// gap inside the edges. For 4 points and width 500, they fall 100, 200,
						// 300 and 400 pixels from the left.
						int x = insideRect.Left + insideRect.Width * (i+1) / (values.NumPoints + 1);
						switch ( axisLabelStyleX)
						{
							case AxisLabelStyleX.ShowLabels :
							case AxisLabelStyleX.Normal :
							case AxisLabelStyleX.Scrolled :
								// These styles place legend[i] at the point's actual X value
								// rather than at the evenly spaced gridline position. Legend must
								// hold at least NumPoints entries.
								int xx = insideRect.Left + (int)(insideRect.Width * (values.GetX(i) - axisX.Min) /(axisX.Max - axisX.Min));
								g.DrawString( legend[i], Font, textBrush, xx, insideRect.Bottom+5, sf);
								break;
							case AxisLabelStyleX.ShowValues :
								// Prints the axis value at the evenly spaced gridline position,
								// formatted with the axis format.
								double val = axisX.Min + (axisX.Max - axisX.Min) * (i+1) / (values.NumPoints + 1);
								string s = val.ToString( axisX.Format);
								g.DrawString( s, Font, textBrush, x, insideRect.Bottom+5, sf);
								break;
							case AxisLabelStyleX.None :
								break;
						}
						g.DrawLine( pen, x, insideRect.Top, x, insideRect.Bottom);
					}
				}
			}		// if numPoints > 0

			// Add X axis title at the bottom
			if ( axisX.Title != "" )
			{
				// The X title goes one font line below the tick labels, centred under the plot.
				Rectangle rect = new Rectangle( insideRect.Left, insideRect.Bottom + 5 + Font.Height,
					insideRect.Width, Font.Height);
				sf.Alignment = StringAlignment.Center;
				g.DrawString( axisX.Title, Font, textBrush, rect, sf);
			}
		}

		private void drawYAxis( Graphics g, ref Rectangle insideRect, Brush textBrush)
		{
			// Draw heavy Y axis
			if ( axisY.Visible)
			{
				using ( Pen pen = new Pen( axisY.LineStyle.Color, axisY.LineStyle.Width))
				{
					g.DrawLine( pen, insideRect.Left, insideRect.Bottom, insideRect.Left, insideRect.Top);
				}
			}

			// Draw horizontal gridlines
			if ( axisY.Gridlines)
			{
				using ( Pen pen = new Pen( axisY.GridLineStyle.Color, axisY.GridLineStyle.Width))
				{
					// Three fixed gridlines at a quarter, a half and three quarters of the plot
					// height, matching the five side labels.
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height/4, insideRect.Right, insideRect.Top + insideRect.Height/4);
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height/2, insideRect.Right, insideRect.Top + insideRect.Height/2);
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height*3/4, insideRect.Right, insideRect.Top + insideRect.Height*3/4);
				}
			}

			// Draw line at y = 0
			if (axisY.DrawZero && axisY.Min < 0 && axisY.Max > 0) 
			{
				using ( Pen pen = new Pen( axisY.LineStyle.Color, axisY.LineStyle.Width))
				{					
					int y0 = insideRect.Bottom - (int)(insideRect.Height*((float)-axisY.Min/(axisY.Max - axisY.Min)));
					g.DrawLine( pen, insideRect.Left, y0, insideRect.Right, y0);
				}
			}

			// Add alternate values on the side:
			StringFormat sf = new StringFormat();
			// Labels are right-aligned in a box running from the control's left edge to 5 pixels
			// left of the plot.
			Rectangle rectY = new Rectangle( 0, 0, (insideRect.Left-5), Font.Height);
			sf.Alignment = StringAlignment.Far;
			for ( int i = 0; i < 5; i++)
			{
				// Five labels step from Max at the top to Min at the bottom in quarters; Min 0 and
				// Max 20 give 20, 15, 10, 5, 0. Each is raised by half a font height so it centres
				// on its gridline.
				double val = axisY.Min + (axisY.Max-axisY.Min)*(4-i)/4;
				rectY.Y = insideRect.Top + insideRect.Height*i/4 - Font.Height/2;
				g.DrawString( val.ToString( axisY.Format), Font, textBrush, rectY, sf);
			}

			// Add Y axis title at the left

			if ( axisY.Title != "" )
			{
				// The origin moves to the left edge at the plot's vertical middle, then turns -90
				// degrees so the title reads upward. ResetTransform then restores the identity so
				// later drawing is not rotated.
				g.TranslateTransform( 0, insideRect.Y + insideRect.Height/2);
				g.RotateTransform( -90);
				sf.Alignment = StringAlignment.Center;
				g.DrawString( axisY.Title, Font, textBrush, 0, 0, sf);
				g.ResetTransform();
			}
		}

		/// <summary>
		/// Mirrors drawYAxis on the right edge using axisY2's own Min and Max. CloseData does not
		/// set these, so this scale shows whatever the caller assigned.
		/// </summary>
		private void drawY2Axis( Graphics g, ref Rectangle insideRect, Brush textBrush)
		{
			// Draw heavy Y axis
			if ( axisY2.Visible)
			{
				using ( Pen pen = new Pen( axisY2.LineStyle.Color, axisY2.LineStyle.Width))
				{
					g.DrawLine( pen, insideRect.Right, insideRect.Bottom, insideRect.Right, insideRect.Top);
				}
			}

			// Draw horizontal gridlines
			if ( axisY2.Gridlines)
			{
				using ( Pen pen = new Pen( axisY2.GridLineStyle.Color, axisY2.GridLineStyle.Width))
				{
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height/4, insideRect.Right, insideRect.Top + insideRect.Height/4);
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height/2, insideRect.Right, insideRect.Top + insideRect.Height/2);
					g.DrawLine( pen, insideRect.Left, insideRect.Top + insideRect.Height*3/4, insideRect.Right, insideRect.Top + insideRect.Height*3/4);
				}
			}

			// Add alternate values on the side:
			StringFormat sf = new StringFormat();
			// Labels are left-aligned in a box from 5 pixels right of the plot to the control's
			// right edge.
			Rectangle rectY = new Rectangle( insideRect.Right+5, 0, (Width-insideRect.Right-5), Font.Height);
			sf.Alignment = StringAlignment.Near;
			for ( int i = 0; i < 5; i++)
			{
				double val = axisY2.Min + (axisY2.Max-axisY2.Min)*(4-i)/4;
				rectY.Y = insideRect.Top + insideRect.Height*i/4 - Font.Height/2;
				g.DrawString( val.ToString( axisY2.Format), Font, textBrush, rectY, sf);
			}

			// Add Y2 axis title at the right

			if ( axisY2.Title != "" )
			{
				// The rotated title's origin is one font height in from the right edge.
				g.TranslateTransform( Width - Font.Height, insideRect.Y + insideRect.Height/2);
				g.RotateTransform( -90);
				sf.Alignment = StringAlignment.Center;
				g.DrawString( axisY2.Title, Font, textBrush, 0, 0, sf);
				g.ResetTransform();
			}
		}
		#endregion

		#region Create and Open data, and get ready to paint

		/// <summary>
		/// Empties the values and both label collections and blanks the X, Y and chart titles.
		/// Invalidate then schedules a repaint, which shows the no-data message because the counts
		/// are now zero.
		/// </summary>
		public void Clear()
		{
			values.Clear();
			legend.Clear();
			seriesLegend.Clear();
			axisX.Title = axisY.Title = title = "";

			Invalidate();
		}

		/// <summary>
		/// Replaces the collections with zero-filled ones of the requested size and leaves them
		/// open, so SetY and the label setters accept values until CloseData. The colour array is
		/// rebuilt to match the series count.
		/// </summary>
		public void OpenData( int numSeries, int numPoints)
		{
			values = new ValuesColl( numSeries, numPoints);
			values.Open();

			legend = new Labels( numPoints);
			legend.Open();

			seriesLegend = new Labels( numSeries);
			seriesLegend.Open();

			setDefaultSeriesColors();
		}

		private Color[] seriesColors = { Color.Red, Color.Blue };

		static private Color[] defaultSeriesColors = { Color.Red, Color.Blue, Color.DarkGreen, Color.BlueViolet, Color.DarkCyan };
		private void setDefaultSeriesColors()
		{
			seriesColors = new Color[values.NumSeries];
			for ( int i = 0; i < values.NumSeries; i++)
			{
				// Colours repeat every five series; series 5 uses the same red as series 0.
				seriesColors[i] = defaultSeriesColors[ i % defaultSeriesColors.Length];
			}
		}

		/// <summary>
		/// Closing the values triggers the range calculation. ForceZero is applied before copying,
		/// so the Y axis then includes zero. Any Min or Max previously set on the X or Y axis is
		/// overwritten here.
		/// </summary>
		public void CloseData()
		{
			values.Close();
			legend.Close();
			seriesLegend.Close();

			if ( axisY.ForceZero)
				values.ForceZero();

			axisX.Min = values.MinX;
			axisX.Max = values.MaxX;
			axisY.Min = values.MinY;
			axisY.Max = values.MaxY;
		}

		#endregion

		#region Public properties

		public Gallery Gallery
		{
			get { return gallery; }
			set { gallery = value; }
		}
		private Gallery gallery = Gallery.Lines;

		public MarkerShape MarkerShape
		{
			get { return markerShape; }
			set { markerShape = value; }
		}
		private MarkerShape markerShape = MarkerShape.None;

		public int LineWidth
		{
			get { return lineWidth; }
			set { lineWidth = value; }
		}
		/// <summary>
		/// Pen width for every series line in OnPaint.
		/// </summary>
		private int lineWidth = 3;

		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; }
		}
		private Color borderColor = Color.Black;

		public Color InsideColor
		{
			get { return insideColor; }
			set { insideColor = value; }
		}
		private Color insideColor = Color.DarkGray;

		public bool Border
		{
			get { return bBorder; }
			set { bBorder = value; }
		}
		/// <summary>
		/// Controls only the line around the plot area; the outer control frame is drawn
		/// regardless.
		/// </summary>
		private bool bBorder = true;

		public bool ShowSeriesLegend
		{
			get { return bSeriesLegend; }
			set { bSeriesLegend = value; }
		}
		private bool bSeriesLegend = true;

		public string Title
		{
			get { return title; }
			set { title = value; }
		}
		private string title = "Chart Title";

		public ValuesColl Value
		{
			get { return values; }
		}
		/// <summary>
		/// Starts with the two-series sample data from the parameterless ValuesColl constructor, so
		/// the control paints a chart before OpenData is called.
		/// </summary>
		private ValuesColl values = new ValuesColl();

		public Labels Legend
		{
			get { return legend; }
		}
		/// <summary>
		/// Five sample labels, one for each sample point.
		/// </summary>
		private Labels legend = new Labels( new string[] { "1", "2", "3", "4", "5" });

		public Labels SeriesLegend
		{
			get { return seriesLegend; }
		}
		private Labels seriesLegend = new Labels();

		public Axis AxisX
		{
			get { return axisX; }
		}
		private Axis axisX = new Axis();

		public Axis AxisY
		{
			get { return axisY; }
		}
		private Axis axisY = new Axis();

		public bool AxisY2Present
		{
			get { return axisY2Present; }
			set { axisY2Present = value; }
		}
		/// <summary>
		/// When true, OnPaint reserves right-margin space for Y2 labels and draws the Y2 axis.
		/// </summary>
		private bool axisY2Present = false;

		public Axis AxisY2
		{
			get { return axisY2; }
		}
		private Axis axisY2 = new Axis();

		public int AxisY2Series
		{
			get { return axisY2Series; }
			set { axisY2Series = value; }
		}
		private int axisY2Series = 0;

		public AxisLabelStyleX AxisLabelStyleX
		{
			get { return axisLabelStyleX; }
			set { axisLabelStyleX = value; }
		}
		private AxisLabelStyleX axisLabelStyleX = AxisLabelStyleX.ShowLabels;

		#endregion
	}	// DTChart Class

}		// namespace
