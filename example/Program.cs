// An example host: plays the host program's part in loading the plug-in, and no more.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Account account = new Account { Code = args[0], Id = args[1] };
        AppPlugin plugin = new AppPlugin(account, new FrmMenu());
        Console.WriteLine(plugin.Name());
        FrmTemplate frame = plugin.PluginForm();
        frame.Shown += async (sender, e) => await plugin.Start();
        frame.FormClosed += (sender, e) => plugin.Stop();
        Application.Run(frame);
    }
}
