using System;
using System.Windows.Forms;

namespace Interface_III
{
    public class dataLogGraphForm : Form
    {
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
        public string FileName;
        public TimeSpan GraphDateTimeSpan;

        public dataLogGraphForm(JALBEVIODataLog theDataLog)
        {
            throw new NotImplementedException();
        }

        public void setMaxXY() { throw new NotImplementedException(); }
        public void invalidationAll() { throw new NotImplementedException(); }
        public void setLocation(int x, int y) { throw new NotImplementedException(); }
        public void TurnSaveButtonOff() { throw new NotImplementedException(); }
    }
}
