/*
 * Declares an empty class in the models namespace, with no members.
 */
namespace SelriVio.Models
{
    public class Settings
    {
    }
}
