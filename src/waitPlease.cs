/*
 * A timer keeps the progress bar in step with the three public fields while the catalog is zipped
 * or unzipped.
 */
using System;
using System.Windows.Forms;

namespace ExtremeCatalog
{
    public partial class waitPlease : Form
    {
        // set by MainForm.timerWait_Tick while the catalog is compressed or decompressed
        public long currentDatabaseSize;
        public long totalDatabaseSize;
        public bool isZipUnzipRunning;

        public waitPlease()
        {
            InitializeComponent();
        }

        private void WaittimerXCP_Tick(object sender, EventArgs e)
        {
            // A positive total avoids division by zero; 30 of 120 gives 30*100/120 = 25, and Min
            // caps any overshoot at 100.
            if (isZipUnzipRunning && totalDatabaseSize > 0)
                WaitprogressBar.Value = (int)Math.Min(100, currentDatabaseSize * 100 / totalDatabaseSize);
        }
    }
}
