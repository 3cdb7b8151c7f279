/*
 * Memberless model type, declared under the core models namespace.
 */
namespace Obsalin.Core.Models
{
    public class Log
    {
    }
}
