/*
 * Wraps one account as a plugin whose lifecycle calls (Start, Stop, ResetCount) all forward to one
 * shared bridge.
 */
using System.Threading.Tasks;

namespace Obsalin;

public class AppPlugin : IPlugin2
{
	public readonly Account Account;

	public readonly ComAccountBridge FrmPlugin;

	public readonly FrmTemplate FrmTemplate;

	public AppPlugin(Account account, dynamic frmMenu)
	{
		Account = account;
		FrmPlugin = new ComAccountBridge(account, frmMenu);
		// The bridge must exist first because the form receives it.
		FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
	}

	public string Name()
	{
		return Account.Code + Module1.SERT("꺬", 1544072829) + Account.Id;
	}

	public FrmTemplate PluginForm()
	{
		return FrmTemplate;
	}

	public async Task Start()
	{
		// Nothing is awaited, so Start completes synchronously.
		FrmPlugin.Start();
	}

	public void Stop()
	{
		FrmPlugin.Close();
	}

	public void ResetCount()
	{
		FrmPlugin.ResetCount();
	}
}
