/*
 * Holds one network adapter's MAC, name, description and IP, listed as "IP - Name".
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    internal class NicInfo
    {
        public byte[] MacAddress;
        public string Name;
        public string Description;
        public string IpAddress;

        public string DisplayText => $"{IpAddress} - {Name}";
    }
}
