namespace Obsalin
{
    partial class FrmAutogidasLt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new System.Windows.Forms.ComboBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new System.Windows.Forms.ComboBox();
            this.BtnAddList = new System.Windows.Forms.Button();
            this.BtnRefreshList = new System.Windows.Forms.Button();
            this.BtnOtherOptions = new System.Windows.Forms.Button();
            this.BtnActions = new System.Windows.Forms.Button();
            this.BtnProses = new System.Windows.Forms.Button();
            this.BtnContinue = new System.Windows.Forms.Button();
            this.BtnExportToExcel = new System.Windows.Forms.Button();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.Label();
            this.Browser = new HostBrowser();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).BeginInit();
            this.SuspendLayout();
            this.Category.Location = new System.Drawing.Point(12, 12);
            this.Category.Size = new System.Drawing.Size(160, 21);
            this.LimitResults.Location = new System.Drawing.Point(180, 12);
            this.LimitResults.Size = new System.Drawing.Size(70, 20);
            this.SaveToList.Location = new System.Drawing.Point(258, 12);
            this.SaveToList.Size = new System.Drawing.Size(160, 21);
            this.BtnAddList.Location = new System.Drawing.Point(426, 11);
            this.BtnAddList.Size = new System.Drawing.Size(90, 23);
            this.BtnAddList.Text = "Add list";
            this.BtnRefreshList.Location = new System.Drawing.Point(524, 11);
            this.BtnRefreshList.Size = new System.Drawing.Size(90, 23);
            this.BtnRefreshList.Text = "Refresh";
            this.BtnOtherOptions.Location = new System.Drawing.Point(12, 44);
            this.BtnOtherOptions.Size = new System.Drawing.Size(90, 23);
            this.BtnOtherOptions.Text = "Options";
            this.BtnActions.Location = new System.Drawing.Point(110, 44);
            this.BtnActions.Size = new System.Drawing.Size(90, 23);
            this.BtnActions.Text = "Actions";
            this.BtnProses.Location = new System.Drawing.Point(208, 44);
            this.BtnProses.Size = new System.Drawing.Size(90, 23);
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            this.BtnContinue.Location = new System.Drawing.Point(306, 44);
            this.BtnContinue.Size = new System.Drawing.Size(90, 23);
            this.BtnContinue.Text = "Continue";
            this.BtnContinue.Visible = false;
            this.BtnExportToExcel.Location = new System.Drawing.Point(404, 44);
            this.BtnExportToExcel.Size = new System.Drawing.Size(110, 23);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            this.Progres.Location = new System.Drawing.Point(12, 76);
            this.Progres.Size = new System.Drawing.Size(406, 20);
            this.Progres.Visible = false;
            this.Waiting.Location = new System.Drawing.Point(426, 78);
            this.Waiting.Size = new System.Drawing.Size(188, 18);
            this.Waiting.Text = "Waiting...";
            this.Waiting.Visible = false;
            this.Browser.Location = new System.Drawing.Point(12, 104);
            this.Browser.Size = new System.Drawing.Size(602, 300);
            this.Browser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
            this.timerSaveSetting.Interval = 3000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            this.timerSaveToDb.Interval = 5000;
            this.timerSaveToDb.Tick += new System.EventHandler(this.timerSaveToDb_Tick);
            this.ClientSize = new System.Drawing.Size(626, 416);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.Browser);
            this.Text = "FrmAutogidasLt";
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.ComboBox Category;
        internal System.Windows.Forms.NumericUpDown LimitResults;
        internal System.Windows.Forms.ComboBox SaveToList;
        internal System.Windows.Forms.Button BtnAddList;
        internal System.Windows.Forms.Button BtnRefreshList;
        internal System.Windows.Forms.Button BtnOtherOptions;
        internal System.Windows.Forms.Button BtnActions;
        internal System.Windows.Forms.Button BtnProses;
        internal System.Windows.Forms.Button BtnContinue;
        internal System.Windows.Forms.Button BtnExportToExcel;
        internal System.Windows.Forms.ProgressBar Progres;
        internal System.Windows.Forms.Label Waiting;
        internal HostBrowser Browser;
        internal System.Windows.Forms.Timer TimerWaiting;
        internal System.Windows.Forms.Timer timerSaveSetting;
        internal System.Windows.Forms.Timer timerSaveToDb;
    }
}
