namespace MediaFeedScreenSaver
{
    partial class ScreenSaverForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            this.feedWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // pictureTimer
            // 
            this.pictureTimer.Tick += new System.EventHandler(this.pictureTimer_Tick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // fadeTimer
            // 
            this.fadeTimer.Interval = 50;
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            // 
            // feedWorker
            // 
            this.feedWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.feedWorker_DoWork);
            this.feedWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.feedWorker_RunWorkerCompleted);
            // 
            // ScreenSaverForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScreenSaverForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "šetrič Reality Miklovič";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ScreenSaverForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScreenSaverForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ukonci);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ukonci);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSaverForm_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer pictureTimer;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer fadeTimer;
        private System.ComponentModel.BackgroundWorker feedWorker;
    }
}
