// Does the host program's part, and no more: loads the plug-in with an account and a menu form,
// shows its form, starts it, and stops it when the menu closes. Usage: Host.exe CODE ID
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var menu = new Form();
        IPlugin2 plugin = new AppPlugin(new Account { Code = args[0], Id = args[1] }, menu);
        Console.WriteLine(plugin.Name());
        menu.Text = plugin.Name();
        menu.Load += async (sender, e) =>
        {
            plugin.PluginForm().Show(menu);
            await plugin.Start();
        };
        menu.FormClosed += (sender, e) => plugin.Stop();
        Application.Run(menu);
    }
}
