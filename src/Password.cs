using System;
using System.Windows.Forms;

namespace Interface_III
{
    public class Password : Form
    {
    }
}
