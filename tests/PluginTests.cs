/*
 * Tests the plug-in as a host drives it. Each test writes a session file for a test account, loads
 * AppPlugin, and checks the form's state, counters and saved file. Seller targets point through
 * file URIs at JSON files beside the test binaries. Every account uses code T, so Dispose can
 * remove their files.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// Each test goes through AppPlugin as a host calls it. One class, so the forms are never
// driven from two threads at once.
public class PluginTests : IDisposable
{
    static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

    static string SessionFile(Account account)
    {
        // Must match the path the form builds in its constructor, or the written session is never
        // loaded.
        return Path.Combine(Application.StartupPath, account.Code + "_" + account.Id + ".json");
    }

    // Writes the account's session file with the given seller files as targets (none: no file),
    // then loads the plug-in and shows its frame.
    static AppPlugin Load(Account account, bool saveOnlyHasPhone, params string[] sellers)
    {
        File.Delete(SessionFile(account));
        // With no sellers no file is written, so the form starts from a fresh session.
        if (sellers.Length > 0)
        {
            // Both interval bounds are 1, so each wait between two sellers lasts exactly one
            // second.
            var cfg = new AppSettings { IsSaveOnlyHasPhone = saveOnlyHasPhone, IntervalDetailMin = 1, IntervalDetailMax = 1 };
            var session = new AppSession(account.Code, account.Id, cfg);
            session.Targets.AddRange(sellers.Select(s => new LeadTarget { Id = s, Url = new Uri(Path.Combine(Here, "sellers", s + ".json")).AbsoluteUri }));
            File.WriteAllText(SessionFile(account), JsonConvert.SerializeObject(session));
        }
        var plugin = new AppPlugin(account, new FrmMenu());
        plugin.PluginForm().Show();
        return plugin;
    }

    public void Dispose()
    {
        // Every test account uses code T, so this pattern catches each session file the tests
        // wrote.
        foreach (string file in Directory.GetFiles(Application.StartupPath, "T_*.json"))
        {
            File.Delete(file);
        }
    }

    static void RunUntilIdle(FrmAutogidasLt form)
    {
        DateTime end = DateTime.Now.AddSeconds(30);
        // DoEvents pumps messages so that TimerWaiting ticks and the next fetch runs. The loop
        // gives up after 30 seconds and the assert then fails.
        while (form.Session.IsProcessing && DateTime.Now < end)
        {
            Application.DoEvents();
        }
        Assert.False(form.Session.IsProcessing, "the run did not end");
    }

    static void AssertStartState(FrmAutogidasLt form)
    {
        Assert.False(form.Session.IsProcessing);
        Assert.False(form.Progres.Visible);
        Assert.False(form.Waiting.Visible);
        Assert.True(form.BtnProses.Enabled);
        Assert.Equal(Sunny.UI.BaseConfig<CT>.Current.Start, form.BtnProses.Text);
    }

    [Fact]
    public void HostNamesShowsResetsAndStopsThePlugin()
    {
        var account = new Account { Code = "T", Id = "load" };
        var plugin = Load(account, false);
        // The name holds the account's code first and its id last.
        Assert.StartsWith(account.Code, plugin.Name());
        Assert.EndsWith(account.Id, plugin.Name());
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        AssertStartState(plugin.FrmPlugin);

        AppSession session = plugin.FrmPlugin.Session;
        session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 5;
        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });

        // Stop disposes the plug-in form itself.
        plugin.Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
        plugin.PluginForm().Close();
    }

    [Fact]
    public async Task StartHandsTheFilterPatternsToTheBrowser()
    {
        var plugin = Load(new Account { Code = "T", Id = "filter" }, false);
        string filterUrls = plugin.FrmPlugin.Session.Cfg.FilterUrls;
        await plugin.Start();
        HostBrowser browser = plugin.FrmPlugin.Browser;
        // The browser gets more than one pattern, for all resource contexts, each taken from
        // Cfg.FilterUrls: the first begins that text and the last ends it.
        Assert.Equal(CoreWebView2WebResourceContext.All, browser.FilterContext);
        Assert.True(browser.FilterUrls.Length > 1);
        Assert.StartsWith(browser.FilterUrls.First(), filterUrls);
        Assert.EndsWith(browser.FilterUrls.Last(), filterUrls);
        Assert.All(browser.FilterUrls, pattern => Assert.Contains(pattern, filterUrls));
        plugin.PluginForm().Close();

        plugin = Load(new Account { Code = "T", Id = "nofilter" }, false);
        plugin.FrmPlugin.Session.Cfg.FilterUrls = "";
        await plugin.Start();
        // With an empty filter the browser is never given patterns, so FilterUrls stays null.
        Assert.Null(plugin.FrmPlugin.Browser.FilterUrls);
        plugin.PluginForm().Close();
    }

    [Fact]
    public async Task RunCollectsLeadsWithPhoneAndSavesTheSession()
    {
        var account = new Account { Code = "T", Id = "run" };
        var plugin = Load(account, true, "1", "2", "3");
        FrmAutogidasLt form = plugin.FrmPlugin;
        await plugin.Start();
        // A fresh session does not start processing on Start; the button starts it.
        Assert.False(form.Session.IsProcessing);

        form.BtnProses.PerformClick();
        Assert.True(form.Progres.Visible);
        Assert.Equal(Sunny.UI.BaseConfig<CT>.Current.Stop, form.BtnProses.Text);
        RunUntilIdle(form);

        // With IsSaveOnlyHasPhone set, seller 2 is counted as ignored and only sellers 1 and 3
        // become leads, in target order.
        Assert.Equal(new[] { "1 Ani 081211110001", "3 Citra 081233330003" }, form.Result.Datas.Select(l => l.Id + " " + l.Name + " " + l.Phone));
        Assert.Equal(2, form.Session.JmlInsert);
        Assert.Equal(1, form.Session.JmlIgnored);
        Assert.Equal(3, form.Progres.Maximum);
        Assert.Equal(3, form.Progres.Value);
        AssertStartState(form);
        Assert.True(form.BtnExportToExcel.Visible);
        var saved = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile(account)));
        // The finished run is saved with LastProcess cleared, so a later start has nothing to
        // resume.
        Assert.Equal("", saved.LastProcess);
        Assert.Equal(2, saved.Results.Count);
        plugin.PluginForm().Close();
    }

    [Fact]
    public async Task StoppedRunResumesWithTheTargetsLeftOnTheNextStart()
    {
        var account = new Account { Code = "T", Id = "resume" };
        var first = Load(account, false, "1", "2", "3");
        // The first click fetches seller 1 at once and then waits, so Waiting is shown.
        first.FrmPlugin.BtnProses.PerformClick();
        Assert.True(first.FrmPlugin.Waiting.Visible);
        // The second click stops the run during the wait and keeps LastProcess.
        first.FrmPlugin.BtnProses.PerformClick();
        AssertStartState(first.FrmPlugin);
        first.Stop();
        first.PluginForm().Close();

        var second = new AppPlugin(account, new FrmMenu());
        second.PluginForm().Show();
        FrmAutogidasLt form = second.FrmPlugin;
        // Seller 1 was listed before the stop, and that reached the session file.
        Assert.Equal(new[] { "1" }, form.Session.ListIds);
        await second.Start();
        Assert.True(form.Session.IsProcessing);
        // GetDetail sets 1 for the seller already done, and the first fetch on resume moves it to
        // 2.
        Assert.Equal(2, form.Progres.Value);
        RunUntilIdle(form);

        // Seller 2 is kept this time, since IsSaveOnlyHasPhone is off, and the lead from the
        // stopped run stays first.
        Assert.Equal(new[] { "1 Ani", "2 Budi", "3 Citra" }, form.Result.Datas.Select(l => l.Id + " " + l.Name));
        Assert.Equal(3, form.Session.JmlInsert);
        Assert.Equal(0, form.Session.JmlIgnored);
        Assert.Equal("", form.Session.LastProcess);
        second.PluginForm().Close();
    }
}
