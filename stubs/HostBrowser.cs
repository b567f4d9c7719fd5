// Stand-in for the host's browser control, a WebView2 control that needs the Edge runtime, which
// no machine here has. It keeps the request patterns that it is asked to block.
using Microsoft.Web.WebView2.Core;
using System.Windows.Forms;

public class HostBrowser : Control
{
    public string[] FilterUrls { get; private set; }
    public CoreWebView2WebResourceContext FilterContext { get; private set; }

    public void InitFilterUrl(string[] patterns, CoreWebView2WebResourceContext context)
    {
        FilterUrls = patterns;
        FilterContext = context;
    }
}
