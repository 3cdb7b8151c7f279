// Stand-in for the host program's account, which the host hands to the plug-in.
namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }
}
