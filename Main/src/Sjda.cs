/*
 * Returns Zmsl.Y, typed only as object, from a static accessor.
 */
namespace Main
{
    class Sjda
    {
        internal static object A()
        {
            return Zmsl.Y;
        }
    }
}
