/*
 * Declares an empty class with no members.
 */
namespace Dorvalia
{
    class fdStruct
    {
    }
}
