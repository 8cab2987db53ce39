using System;
using System.Windows.Forms;

namespace Interface_III
{
    public class NewSensor : Form
    {
        public NewSensor(MainForm aMainForm, int x, int y)
        {
            throw new NotImplementedException();
        }
    }
}
