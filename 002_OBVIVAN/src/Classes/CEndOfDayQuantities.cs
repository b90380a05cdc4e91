/*
 * Declares an empty class with no members.
 */
namespace OBVIVAN.Classes
{
    class CEndOfDayQuantities
    {
    }
}
