using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>SplitContainer of the main window.</summary>
    public class mysplitcontainer : SplitContainer
    {
        public mysplitcontainer()
        {
            DoubleBuffered = true;
        }
    }

    /// <summary>TabControl painted through a back buffer so that redraws do not flicker.</summary>
    public class DoubleBufferedTabControl : TabControl
    {
        public DoubleBufferedTabControl()
        {
            DoubleBuffered = true;
        }
    }

    /// <summary>TabPage painted through a back buffer (the HOME tab paints its gauge itself).</summary>
    public class DoubleBufferedTabpage : TabPage
    {
        public DoubleBufferedTabpage()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// The page's text colour without its alpha, as GDI draws text: the HOME tab's
        /// Transparent gives its labels white text, not none.
        /// </summary>
        public override System.Drawing.Color ForeColor
        {
            get { return System.Drawing.Color.FromArgb(255, base.ForeColor); }
            set { base.ForeColor = value; }
        }
    }

    /// <summary>Up-down for an alarm set point.</summary>
    public class numbericUpDownSetPoint : NumericUpDown
    {
    }

    /// <summary>Up-down for a time in seconds.</summary>
    public class numbericUpDownSeconds : NumericUpDown
    {
    }

    /// <summary>Up-down for a time in minutes; shows its value followed by Units.</summary>
    public class numbericUpDownMinutes : NumericUpDown
    {
        private string units = "";

        public string Units
        {
            get { return units; }
            set
            {
                units = value;
                UpdateEditText();
            }
        }

        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            if (units != "")
            {
                ChangingText = true;
                Text = Text + units;
            }
        }
    }

    /// <summary>Up-downs as Mono draws them.</summary>
    public static class UpDowns
    {
        /// <summary>
        /// Mono draws a right-aligned up-down's text under its own spin buttons, so the box looks
        /// empty: when the program runs on Mono, the up-downs under parent align their text left.
        /// </summary>
        public static void ShowTextOnMono(Control parent)
        {
            if (System.Type.GetType("Mono.Runtime") == null) return;
            foreach (Control control in parent.Controls)
            {
                if (control is UpDownBase) ((UpDownBase)control).TextAlign = HorizontalAlignment.Left;
                ShowTextOnMono(control);
            }
        }
    }
}
