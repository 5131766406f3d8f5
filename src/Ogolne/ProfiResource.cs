/*
 * Fixed Polish interface labels returned as constants.
 */
namespace SelroTro.Ogolne
{
    internal static class ProfiResource
    {
        internal static string DanePodstawowe
        {
            get { return "Dane podstawowe"; }
        }

        internal static string Nazwa
        {
            get { return "Nazwa"; }
        }
    }
}
