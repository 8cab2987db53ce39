using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// The laser analyzer's 2F scan: the samples the analyzer sends after LASER ANALYSIS, with
    /// its two peak positions and the windows they must lie in. Drawn with GDI+ in the form's
    /// own painting.
    /// </summary>
    public class TwoFGraph : Form
    {
        private double[] samples = new double[0];
        private int peak1, peak2;
        private int maxDo, maxTemp, minDo, minTemp;
        private bool error;
        private Label status_label;

        public TwoFGraph(int x, int y, MainForm aMainForm)
        {
            peak1 = x;
            peak2 = y;
            Text = "LASER ANALYSIS";
            ClientSize = new Size(800, 480);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(aMainForm.Location.X + 40, aMainForm.Location.Y + 100);
            status_label = new Label { Location = new Point(10, 8), Size = new Size(780, 20), Font = new Font("Arial", 9F, FontStyle.Bold) };
            Controls.Add(status_label);
        }

        /// <summary>The peak positions (sample numbers) the analyzer reports.</summary>
        public void UpdatePeaks(int peak1, int peak2)
        {
            this.peak1 = peak1;
            this.peak2 = peak2;
            Invalidate();
        }

        /// <summary>The windows the peaks must lie in: peak 1 in minDo-maxDo, peak 2 in minTemp-maxTemp.</summary>
        public void UpdateMinMaxPeaks(int maxDo, int maxTemp, int minDo, int minTemp)
        {
            this.maxDo = maxDo;
            this.maxTemp = maxTemp;
            this.minDo = minDo;
            this.minTemp = minTemp;
            Invalidate();
        }

        public void ShowError(bool error)
        {
            this.error = error;
            Invalidate();
        }

        /// <summary>A binary scan: one sample per byte.</summary>
        public void InsertData(byte[] data, int count)
        {
            samples = new double[count];
            for (int i = 0; i < count; i++)
            {
                samples[i] = data[i];
            }
            Invalidate();
        }

        /// <summary>A text scan: one sample per line; lines that are not numbers are left out.</summary>
        public void InsertData(string[] data, int count)
        {
            System.Collections.Generic.List<double> values = new System.Collections.Generic.List<double>();
            double value;
            for (int i = 0; i < count; i++)
            {
                if (double.TryParse(data[i].Trim(), out value))
                {
                    values.Add(value);
                }
            }
            samples = values.ToArray();
            Invalidate();
        }

        /// <summary>Brings the window back to its first size and place for a new scan.</summary>
        public void ResetGraphControls()
        {
            ClientSize = new Size(800, 480);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bool inWindows = peak1 >= minDo && peak1 <= maxDo && peak2 >= minTemp && peak2 <= maxTemp;
            status_label.Text = string.Format("PEAK 1: {0} ({1}-{2})   PEAK 2: {3} ({4}-{5})   {6}", peak1, minDo, maxDo, peak2, minTemp, maxTemp,
                error ? "LASER ERROR" : (inWindows ? "PEAKS IN RANGE" : "PEAKS OUT OF RANGE"));
            status_label.ForeColor = error || !inWindows ? Color.Red : Color.Green;
            if (samples.Length < 2) return;

            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(50, 40, ClientSize.Width - 70, ClientSize.Height - 70);
            double min = samples[0], max = samples[0];
            foreach (double s in samples)
            {
                min = Math.Min(min, s);
                max = Math.Max(max, s);
            }
            if (max == min) max = min + 1;
            g.DrawRectangle(Pens.Black, area);
            Func<double, float> xOf = i => area.Left + (float)(i * area.Width / (samples.Length - 1));
            Func<double, float> yOf = v => area.Bottom - (float)((v - min) / (max - min) * area.Height);

            // The peak windows shaded, then the peaks as lines, then the scan.
            using (Brush window = new SolidBrush(Color.FromArgb(40, Color.Green)))
            {
                g.FillRectangle(window, xOf(minDo), area.Top, xOf(maxDo) - xOf(minDo), area.Height);
                g.FillRectangle(window, xOf(minTemp), area.Top, xOf(maxTemp) - xOf(minTemp), area.Height);
            }
            g.DrawLine(Pens.Red, xOf(peak1), area.Top, xOf(peak1), area.Bottom);
            g.DrawLine(Pens.Orange, xOf(peak2), area.Top, xOf(peak2), area.Bottom);
            PointF[] points = new PointF[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                points[i] = new PointF(xOf(i), yOf(samples[i]));
            }
            g.DrawLines(Pens.Blue, points);
            using (Font font = new Font("Arial", 8F))
            {
                g.DrawString(max.ToString("0"), font, Brushes.Black, 2, area.Top);
                g.DrawString(min.ToString("0"), font, Brushes.Black, 2, area.Bottom - 12);
                g.DrawString("0", font, Brushes.Black, area.Left, area.Bottom + 2);
                g.DrawString((samples.Length - 1).ToString(), font, Brushes.Black, area.Right - 20, area.Bottom + 2);
            }
        }
    }
}
