/*
 * Memberless model type in the same namespace as Lead.
 */
namespace Obsalin.Models
{
    public class LeadTarget
    {
    }
}
