/*
 * Adapts an account and a menu object to IPlugin2. The constructor builds the working form first
 * and then a template form that is handed that working form. Start, Stop and ResetCount are all
 * forwarded to the working form. Name builds its result from the account code, a separator
 * returned by Module1.SERT, and the account id.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmAutogidasLt FrmPlugin;
        public readonly FrmTemplate FrmTemplate;
        public AppPlugin(Account account, object frmMenu)
        {
            Account = account;
            // Casting frmMenu to dynamic makes the constructor overload be chosen at run time from
            // the object's actual type, so a type mismatch fails there rather than at compile
            // time.
            FrmPlugin = new FrmAutogidasLt(account, (dynamic)frmMenu);
            // FrmPlugin has to exist before this line because the template form receives it as an
            // argument.
            FrmTemplate = new FrmTemplate(account, (dynamic)frmMenu, FrmPlugin);
        }
        public string Name()
        {
            return Account.Code + Module1.SERT("\uED0D", 1727130912) + Account.Id;
        }
        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }
        /// <summary>
        /// Nothing is awaited here, so FrmPlugin.Start runs synchronously and the returned task is
        /// already complete.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }
        public void Stop()
        {
            // Stopping closes the working form rather than calling a separate stop method.
            FrmPlugin.Close();
        }
        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
        /// <summary>
        /// Each of these methods returns a fixed 32-character literal.
        /// </summary>
        public static string PluginConstant01() => "d2f54b8e25e5b073584ad255f1e9c538";
        public static string PluginConstant02() => "aa3b6df5a37a49b0974bcd8321a4ff10";
        public static string PluginConstant03() => "d7c08f2bd8937fd076e9da8a48ccbde2";
        public static string PluginConstant04() => "d41150b9196cf33dcf9a84df3a488483";
        public static string PluginConstant05() => "d06f5b0d01bd2bb8b7dd8e5e5235edd5";
        public static string PluginConstant06() => "dab3cebd67ec2444f5efd53557d8d963";
        public static string PluginConstant07() => "a85a21493ad1fb8d77a96b67fa4747ae";
        public static string PluginConstant08() => "a5fd31b1e80b37a1a128b8fa2124ef1f";
        public static string PluginConstant09() => "dad94614a3540770849ec5317bb79987";
        public static string PluginConstant10() => "ded59c899de56d72bb99e06dfb7051de";
        public static string PluginConstant11() => "ddbe272e4538833f23d9120b483d42aa";
        public static string PluginConstant12() => "dddc7f5cca2b01add4fe6c21b7d813b8";
    }
}
