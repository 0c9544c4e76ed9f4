/*
 * Declares an empty class with no fields, methods or behaviour.
 */
using GxIAPINET;

namespace CGalaxyCLR
{
    class CCLIString
    {
    }
}
