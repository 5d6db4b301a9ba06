// Stand-in for the licence server, which is not served here. It always refuses: no key, setting,
// date or caller makes it grant a licence.
namespace Licensing
{
    public static class LicenceServer
    {
        /// <summary>
        /// Asks for a licence of the function; false, with the reason, when it is refused.
        /// </summary>
        public static bool CheckOut(string function, out string reason)
        {
            reason = "No licence is available for " + function + ".";
            return false;
        }
    }
}
