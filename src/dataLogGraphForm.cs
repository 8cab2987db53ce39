/*
 * Plots a data log on a double-buffered white form as two stacked panels that share one time axis.
 * setMaxXY must run after the public arrays are filled: it counts the filled rows and stores the
 * time and value scales in private fields. OnPaint reads those fields to draw frames, grid lines,
 * scale labels and each series as joined points. Until setMaxXY finds at least one row, only the
 * button is shown. Save Data exports the log file through JALBEVIODataLog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// Graph of a data log: the reading over time on top, the average and minimum supply voltage
    /// and the temperature below. JALBEVIODataLog.GraphData fills the arrays, one entry per table
    /// row, then calls setMaxXY and shows the form. Drawn with GDI+ in the form's own painting.
    /// </summary>
    public class dataLogGraphForm : Form
    {
        /// <summary>
        /// The arrays are indexed by row together; the first DateTime.MinValue time marks the end
        /// of the plotted rows.
        /// </summary>
        public DateTime[] XData;
        public double[] YData;
        public double[] VoltsData;
        public double[] VoltsMinData;
        public double[] TempData;
        public string[] YUnits;
        public string[] OutputRange;
        public int[] OutputRangeData;
        public string[] OutputRangeUnits;
        public int OutputRangeValue;
        public TimeSpan GraphDateTimeSpan;

        private JALBEVIODataLog theDataLog;
        private Button save_button;
        private string _FileName;
        private int count;
        private DateTime minX, maxX;
        private double maxY, maxLower;

        public dataLogGraphForm(JALBEVIODataLog aDataLog)
        {
            theDataLog = aDataLog;
            Text = "JALBEVIO Data Log Graph";
            ClientSize = new Size(900, 560);
            BackColor = Color.White;
            DoubleBuffered = true;
            // Forces a full repaint on resize, because both panels scale with the client width and
            // height.
            ResizeRedraw = true;
            save_button = new Button { Text = "Save Data", Location = new Point(10, 8), Size = new Size(100, 26), Anchor = AnchorStyles.Top | AnchorStyles.Left };
            save_button.Click += new EventHandler(save_button_Click);
            Controls.Add(save_button);
        }

        public string FileName
        {
            get { return _FileName; }
            set
            {
                _FileName = value;
                // Setting FileName also updates the window title.
                Text = "JALBEVIO Data Log Graph (" + value + ")";
            }
        }

        /// <summary>
        /// Finds the time span and the scales: the reading's scale is the largest output range
        /// of the plotted rows (or the largest reading), the lower plot's the largest voltage or
        /// temperature.
        /// </summary>
        public void setMaxXY()
        {
            count = 0;
            // Counts leading rows up to the first MinValue time or the array end, so rows after a
            // MinValue entry are never plotted.
            while (count < XData.Length && XData[count] != DateTime.MinValue)
            {
                count++;
            }
            // With no rows, the scale fields keep their earlier values, and OnPaint skips drawing
            // because count is 0.
            if (count == 0) return;
            minX = XData[0];
            maxX = XData[0];
            maxY = 0;
            maxLower = 0;
            for (int i = 0; i < count; i++)
            {
                if (XData[i] < minX) minX = XData[i];
                if (XData[i] > maxX) maxX = XData[i];
                // Including OutputRangeData makes the upper scale cover the configured range even
                // when readings are lower; readings up to 40 with range 100 give maxY = 100.
                maxY = Math.Max(maxY, Math.Max(YData[i], OutputRangeData[i]));
                maxLower = Math.Max(maxLower, Math.Max(VoltsData[i], Math.Max(VoltsMinData[i], TempData[i])));
            }
            // A single row, or identical times, would give a zero span; adding one minute keeps
            // the division in DrawSeries finite.
            if (maxX == minX) maxX = minX.AddMinutes(1);
            // Zero or negative maxima are raised to 1 so scaling in DrawSeries never divides by
            // zero.
            if (maxY <= 0) maxY = 1;
            if (maxLower <= 0) maxLower = 1;
        }

        public void invalidationAll()
        {
            Invalidate();
        }

        public void setLocation(int x, int y)
        {
            Location = new Point(x, y);
        }

        public void TurnSaveButtonOff()
        {
            save_button.Visible = false;
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = theDataLog.exportDirectory, Filter = "Export File (*.csv) | *.csv", DefaultExt = "csv", Title = "EXPORT DATA LOG" })
            {
                // Export runs only when the dialog returns OK, and the message appears only if
                // ExportFile returns false.
                if (dialog.ShowDialog() == DialogResult.OK && !theDataLog.ExportFile(theDataLog.Filename, dialog.FileName))
                {
                    MessageBox.Show("File Save Did not work");
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (count == 0) return;
            Graphics g = e.Graphics;
            int left = 70, right = ClientSize.Width - 20, top = 45, gap = 40;
            // Each panel takes half of what remains after the margins; at the starting 560 px
            // height that is (560-45-40-40)/2 = 217, so the lower panel starts at y = 45+217+40 =
            // 302.
            int height = (ClientSize.Height - top - gap - 40) / 2;
            Rectangle upper = new Rectangle(left, top, right - left, height);
            Rectangle lower = new Rectangle(left, top + height + gap, right - left, height);

            // The reading is shown in its own unit: percent readings were stored as PPM.
            bool percent = YUnits[0] == "%";
            double unit = percent ? 10000.0 : 1.0;
            string readingUnit = percent ? "%" : "PPM";
            DrawFrame(g, upper, maxY / unit, "READING (" + readingUnit + ")");
            DrawFrame(g, lower, maxLower, "VOLTS / TEMP. (F)");
            DrawSeries(g, upper, YData, maxY, Pens.Blue);
            DrawSeries(g, lower, VoltsData, maxLower, Pens.Green);
            DrawSeries(g, lower, VoltsMinData, maxLower, Pens.Orange);
            DrawSeries(g, lower, TempData, maxLower, Pens.Red);

            using (Font font = new Font("Arial", 8F))
            {
                // Start and end times go under the lower panel; the end time is right-aligned by
                // subtracting its measured width.
                g.DrawString(minX.ToString("M/d/yyyy HH:mm"), font, Brushes.Black, left, lower.Bottom + 4);
                string last = maxX.ToString("M/d/yyyy HH:mm");
                g.DrawString(last, font, Brushes.Black, right - g.MeasureString(last, font).Width, lower.Bottom + 4);
                g.DrawString("AVG V", font, Brushes.Green, 130, 14);
                g.DrawString("MIN V", font, Brushes.Orange, 180, 14);
                g.DrawString("TEMP.", font, Brushes.Red, 230, 14);
            }
        }

        private void DrawFrame(Graphics g, Rectangle area, double max, string title)
        {
            g.DrawRectangle(Pens.Black, area);
            using (Font font = new Font("Arial", 8F))
            {
                g.DrawString(title, font, Brushes.Black, area.Left, area.Top - 14);
                for (int step = 0; step <= 4; step++)
                {
                    // Steps 0 to 4 draw five lines at 0, 25, 50, 75 and 100 percent of the height;
                    // with height 217, step 1 gives Bottom − 54 through integer division.
                    int y = area.Bottom - area.Height * step / 4;
                    g.DrawLine(Pens.LightGray, area.Left, y, area.Right, y);
                    // Each label is max·step/4 with at most two decimals, placed in the left
                    // margin at x=2.
                    g.DrawString((max * step / 4).ToString("0.##"), font, Brushes.Black, 2, y - 6);
                }
            }
        }

        private void DrawSeries(Graphics g, Rectangle area, double[] values, double max, Pen pen)
        {
            double span = (maxX - minX).TotalSeconds;
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                // x is proportional to the seconds since minX over the full span: a sample 1800 s
                // into a 3600 s log on an 810 px panel lands at left+405. y is scaled by max, with
                // values above max clipped to the top.
                points[i] = new PointF(area.Left + (float)((XData[i] - minX).TotalSeconds / span * area.Width),
                                       area.Bottom - (float)(Math.Min(values[i], max) / max * area.Height));
            }
            // DrawLines needs at least two points, so a single row shows only its marker.
            if (count > 1)
            {
                g.DrawLines(pen, points);
            }
            foreach (PointF p in points)
            {
                // Each sample gets a 3×3 px square centred on its point, drawn in the pen's
                // colour.
                g.FillRectangle(pen.Brush, p.X - 1.5f, p.Y - 1.5f, 3, 3);
            }
        }
    }
}
