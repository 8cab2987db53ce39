using System;
using System.Windows.Forms;

namespace Interface_III
{
    public class TwoFGraph : Form
    {
        public TwoFGraph(int x, int y, MainForm aMainForm)
        {
            throw new NotImplementedException();
        }

        public void UpdatePeaks(int peak1, int peak2) { throw new NotImplementedException(); }
        public void ShowError(bool error) { throw new NotImplementedException(); }
        public void UpdateMinMaxPeaks(int maxDo, int maxTemp, int minDo, int minTemp) { throw new NotImplementedException(); }
        public void InsertData(byte[] data, int count) { throw new NotImplementedException(); }
        public void InsertData(string[] data, int count) { throw new NotImplementedException(); }
        public void ResetGraphControls() { throw new NotImplementedException(); }
    }
}
