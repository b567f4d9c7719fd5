// Stand-in for the host program's plug-in SDK, which can't be had here: the types that the
// plug-in uses, with only the members that it calls.
using System.Threading.Tasks;
using System.Windows.Forms;

public interface IPlugin2
{
    string Name();
    FrmTemplate PluginForm();
    Task Start();
    void Stop();
    void ResetCount();
}

public class Account
{
    public string Code { get; set; }
    public string Id { get; set; }
}

/// <summary>The host's menu form.</summary>
public class FrmMenu : Form
{
}

/// <summary>The base of the host's plug-in forms.</summary>
public class FrmWithCallBack : Form
{
}

/// <summary>The host's frame: shows the plug-in form inside itself.</summary>
public class FrmTemplate : Form
{
    public FrmTemplate(Account account, FrmMenu menu, Form plugin)
    {
        Text = account.Code;
        ClientSize = plugin.Size;
        plugin.TopLevel = false;
        plugin.FormBorderStyle = FormBorderStyle.None;
        plugin.Dock = DockStyle.Fill;
        Controls.Add(plugin);
        plugin.Show();
    }
}

/// <summary>The host's configuration: texts of the run button.</summary>
public class CT : Sunny.UI.BaseConfig<CT>
{
    public string Start { get; set; } = "Start";
    public string Stop { get; set; } = "Stop";
}
