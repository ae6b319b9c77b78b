// Stand-in for the maker's ObfuscatedLibrary.Obfuscated_Session. The real seeds are secret; these are plain
// placeholder bytes, and the camera stand-in uses the same ones, so both sides of the protocol agree.
using System.Text;

namespace ObfuscatedLibrary
{
    public static class Obfuscated_Session
    {
        /// <summary>Seed of the HTTPS session id hash (placeholder).</summary>
        public static byte[] getHTTPSeed() => Encoding.ASCII.GetBytes("PLACEHOLDER_HTTP_SEED");

        /// <summary>Seed of the PI protocol and of the config file key (placeholder).</summary>
        public static byte[] getTCPSeed() => Encoding.ASCII.GetBytes("PLACEHOLDER_TCP_SEED");
    }
}
