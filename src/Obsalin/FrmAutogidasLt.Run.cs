/*
 * Runs the seller-detail step for one account and keeps its state in a JSON session file named
 * from the account's code and id. A run fetches each target missing from ListIds and records a
 * lead or an ignore. Between fetches it waits a random number of seconds on TimerWaiting. The run
 * button starts or stops a run, and two timers write the session to disk.
 */
using Newtonsoft.Json;
using Obsalin.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmAutogidasLt
    {
        static readonly Random random = new Random();
        readonly string sessionFile;

        public AppSession Session { get; set; }
        public Result Result { get; set; }

        public FrmAutogidasLt(Account account, FrmMenu menu)
        {
            InitializeComponent();
            // One session file per account, beside the program.
            sessionFile = Path.Combine(Application.StartupPath, account.Code + "_" + account.Id + ".json");
            // A saved session takes the place of a new one, so ListIds, the counters and
            // LastProcess carry over to the next load.
            Session = File.Exists(sessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(sessionFile))
                : new AppSession(account.Code, account.Id, new AppSettings());
            Result = new Result { Datas = Session.Results };
            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Start;
        }

        public void Start()
        {
            ApplyFilterUrls();
            ApplyLastProcessState();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        void SaveSession(bool saveData)
        {
            if (saveData)
            {
                // Only the save with data copies the leads and logs into the session before
                // writing, and each save overwrites the file.
                Session.SetData(Result.Datas, Session.Logs);
            }
            File.WriteAllText(sessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
        }

        List<LeadTarget> TargetsLeft()
        {
            // Keeps the order of Targets and drops each target whose Id is already listed, whether
            // it was kept or ignored.
            return Session.Targets.FindAll(t => !Session.ListIds.Contains(t.Id));
        }

        /// <summary>
        /// The detail step: fetches each seller not yet done, pausing between two of them.
        /// </summary>
        void GetDetail()
        {
            Progres.Maximum = Session.Targets.Count;
            // Counts the targets already done: on a resume with 3 targets and 1 done this sets 1,
            // and the first fetch then moves it to 2.
            Progres.Value = Session.Targets.Count - TargetsLeft().Count;
            GetNextDetail();
        }

        void GetNextDetail()
        {
            List<LeadTarget> left = TargetsLeft();
            if (left.Count == 0)
            {
                // The run is finished, so the next start has nothing to resume.
                Session.LastProcess = "";
                ResetToStartState();
                return;
            }
            LeadTarget target = left[0];
            string json;
            using (WebClient client = new WebClient())
            {
                // A failed download throws out of here before the Id is listed, so that target
                // stays among those left.
                json = client.DownloadString(target.Url);
            }
            IndonetworkUserData data = JsonConvert.DeserializeObject<IndonetworkUser>(json).data;
            if (Session.Cfg.IsSaveOnlyHasPhone && !data.has_phone)
            {
                Session.JmlIgnored++;
            }
            else
            {
                Result.Datas.Add(new Lead { Id = target.Id, Name = data.name, Phone = data.phone });
                Session.JmlInsert++;
            }
            Session.ListIds.Add(target.Id);
            AdvanceProgress();
            // After the last target there is no wait: the call at once takes the empty branch and
            // ends the run.
            if (left.Count == 1)
            {
                GetNextDetail();
                return;
            }
            Waiting.Visible = true;
            // The upper bound of Random.Next is exclusive, so the +1 makes the maximum reachable:
            // with min 1 and max 3 the wait is 1, 2 or 3 seconds.
            TimerWaiting.Interval = 1000 * random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1);
            TimerWaiting.Start();
        }

        void TimerWaiting_Tick(object sender, EventArgs e)
        {
            HideWaitingIndicator();
            GetNextDetail();
        }

        void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
            {
                // LastProcess stays, so the next start resumes the targets left.
                HideWaitingIndicator();
                ResetToStartState();
                return;
            }
            // ApplyLastProcessState then starts the run from the value stored here.
            Session.LastProcess = Module1.SERT("⮎⮬⮽⮍⮬⮽⮨⮠⮥", 85863369);
            ApplyLastProcessState();
        }

        void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(false);
        }

        void timerSaveToDb_Tick(object sender, EventArgs e)
        {
            // Every 5 seconds, by the designer's interval, the leads and logs are copied into the
            // session and written. The other timer writes every 3 seconds without them.
            SaveSession(true);
        }
    }
}
