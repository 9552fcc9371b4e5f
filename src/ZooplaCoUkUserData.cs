/*
 * Declares ZooplaCoUkUserData, an empty public class with no members at all.
 */
namespace Obsalin
{
    public class ZooplaCoUkUserData { }
}
