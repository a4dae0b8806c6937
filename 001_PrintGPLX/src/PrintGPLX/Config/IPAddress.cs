/*
 * Declares an empty class; inside PrintGPLX.Config it hides System.Net.IPAddress.
 */
namespace PrintGPLX.Config
{
    class IPAddress
    {
    }
}
