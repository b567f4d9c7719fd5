/*
 * Switches this form between a running and an idle state, sets browser URL filters, and moves a
 * progress bar. ApplyLastProcessState resumes a run by locking inputs, setting Session flags,
 * starting both save timers and calling GetDetail. ResetToStartState reverses those steps and
 * saves the session.
 */
using Microsoft.Web.WebView2.Core;
using Obsalin.Entities;
using System;
using Z.ExtensionMethods;

namespace Obsalin
{
	public partial class FrmAutogidasLt : FrmWithCallBack
    {
        void ApplyLastProcessState()
        {
            // Hidden first, so the button stays hidden whether or not a run resumes.
            BtnContinue.Visible = false;
            // Any other last-process value leaves the form idle.
            if (Session.LastProcess == Module1.SERT("⮎⮬⮽⮍⮬⮽⮨⮠⮥", 85863369))
            {
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled = BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;

                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;
                GetDetail();
            }
        }

        void HideWaitingIndicator()
        {
            // Stopping the timer keeps it from firing after the indicator is hidden.
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        void ApplyFilterUrls()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // StringSplitOptions.None keeps empty entries between adjacent separators.
                string[] arrFilterUrl = Session.Cfg.FilterUrls.Split(Module1.SERT("覸", 1367443908), StringSplitOptions.None);

                Browser.InitFilterUrl(arrFilterUrl, CoreWebView2WebResourceContext.All);
            }
        }

        void ResetToStartState()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;

            BtnProses.Text = Sunny.UI.BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;

            Progres.Visible = false;
            // Export is offered only if the run produced results.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // Stored in UTC before SaveSession persists it.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        void AdvanceProgress()
        {
            Progres.Value += 1;
        }
    }
}
