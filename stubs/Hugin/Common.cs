// Stand-in for the Hugin fiscal printer SDK (Hugin.Common): the address family of a device.
namespace Hugin.Common
{
    /// <summary>Internet protocol of the device address.</summary>
    public enum IPProtocol
    {
        IPV4 = 0
    }
}
