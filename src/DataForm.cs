/*
 * SHOWS A FIVE-COLUMN GRID IN A WINDOW PLACED AT THE MAIN FORM'S TOP-LEFT CORNER. CALLERS ADD
 * ROWS, THEN FILL CELLS AND RENAME HEADERS BY INDEX. A BAD COLUMN OR ROW INDEX IS IGNORED SILENTLY
 * INSTEAD OF RAISING AN ERROR.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Interface_III
{
    /// <summary>
    /// ====================================================================================
    /// GENERIC DATAVIEW GRID. THIS FORM DISPLAYS DATA IN THE GENERIC 5 COLUMN FORMAT THAT 
    /// THAT IS USED IN THE J-TAG AND MASTER TAG SENSOR DISPLAY.
    /// ==================================================================================== 
    /// </summary>
    
    public partial class DataForm : Form
    {
        string FormTitle;
        MainForm mainForm;
        int X, Y;

        /// <summary>
        /// THE TITLE BECOMES THE WINDOW TEXT. THE MAIN FORM'S LOCATION IS READ ONCE, AT
        /// CONSTRUCTION.
        /// </summary>
        public DataForm(string aTitle, MainForm theMainForm)
        {
            InitializeComponent();
            FormTitle = aTitle;
            this.Text = aTitle;
            mainForm = theMainForm;
            X = mainForm.Location.X;
            Y = mainForm.Location.Y;
        }

        /// <summary>
        /// COLUMNS ARE NUMBERED 0 TO 4. ANY OTHER NUMBER IS IGNORED.
        /// </summary>
        public void ColumnHeader(string HeaderTitle, int ColumnNumber)
        {
            try
            {
                DataForm_dataGridView.Columns[ColumnNumber].HeaderText = HeaderTitle;
            }
            catch
            {
                
            }
        }

        public int NumberOfRows
        {
            get { return DataForm_dataGridView.Rows.Count; }
        }

        /// <summary>
        /// THE COLUMN COMES BEFORE THE ROW. THE ROW MUST ALREADY EXIST THROUGH AddRow, OR THE WRITE
        /// IS DROPPED.
        /// </summary>
        public void WriteCell(int col, int row, string data)
        {
            try
            {
                DataForm_dataGridView.Rows[row].Cells[col].Value = data;
            }
            catch
            {
            }
        }

        /// <summary>
        /// EMPTIES EVERY CELL BUT KEEPS THE ROWS. HEADERS ARE CLEARED INSIDE THE ROW LOOP, SO WITH
        /// NO ROWS THEY KEEP THEIR TEXT.
        /// </summary>
        public void ClearAll()
        {
            int counter2 = 0;
            int counter = 0;
            try
            {
                while (counter < DataForm_dataGridView.Rows.Count)
                {
                    counter2 = 0;
                    while (counter2 < DataForm_dataGridView.Columns.Count)
                    {
                        DataForm_dataGridView.Rows[counter].Cells[counter2].Value = "";
                        DataForm_dataGridView.Columns[counter2].HeaderText = "";
                        counter2++;
                    }
                    counter++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// EACH CALL APPENDS ONE EMPTY ROW.
        /// </summary>
        public void AddRow()
        {
            DataForm_dataGridView.Rows.Add();
        }

        private void DataForm_Load(object sender, EventArgs e)
        {
            // THE POSITION IS SET BEFORE SHOWING, THEN AGAIN ON SHOWN AND ENTER.
            this.Location = new Point(X, Y);
        }

        private void DataForm_Shown(object sender, EventArgs e)
        {
            this.Location = new Point(X, Y);
        }

        private void DataForm_Enter(object sender, EventArgs e)
        {
            this.Location = new Point(X, Y);
        }
    }
}
