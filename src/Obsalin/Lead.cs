/*
 * Memberless model; tests add bare instances to a session's results list.
 */
namespace Obsalin.Models
{
    public class Lead
    {
    }
}
