using System;
using System.Threading;
using System.Windows.Forms;

namespace OmegaJi {

    /// <summary>
    /// A dialog that runs a worker off the UI thread and shows its progress in percent.
    /// It closes with OK when the worker is done, or with Abort when the worker throws.
    /// </summary>
    public class ProgressForm : Form {
        public delegate int UpdaterFunction ();
        public delegate void WorkerFunction ();

        private UpdaterFunction Updater;
        private WorkerFunction Worker;
        private Thread WorkerThread;
        private bool Failed;
        private Label label1;
        private ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;

        public ProgressForm (string title, UpdaterFunction updater, WorkerFunction worker) {
            Updater = updater;
            Worker = worker;

            label1 = new Label();
            label1.Text = title;
            label1.SetBounds(12, 12, 296, 20);
            progressBar1 = new ProgressBar();
            progressBar1.SetBounds(12, 40, 296, 23);
            timer1 = new System.Windows.Forms.Timer();
            timer1.Interval = 100;
            timer1.Tick += new EventHandler(timer1_Tick);

            Text = title;
            ClientSize = new System.Drawing.Size(320, 75);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(progressBar1);
            Load += new EventHandler(ProgressForm_Load);
        }

        private void ProgressForm_Load (object sender, EventArgs e) {
            WorkerThread = new Thread(new ThreadStart(Run));
            WorkerThread.IsBackground = true;
            WorkerThread.Start();
            timer1.Start();
        }

        private void Run () {
            try {
                Worker();
            }
            catch (Exception) {
                Failed = true;
            }
        }

        private void timer1_Tick (object sender, EventArgs e) {
            progressBar1.Value = Updater();
            if (!WorkerThread.IsAlive) {
                timer1.Stop();
                DialogResult = Failed ? DialogResult.Abort : DialogResult.OK;
            }
        }
    }
}
