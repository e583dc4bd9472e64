/*
 * Reads the IPv4 settings of the first connected non-loopback adapter into the static fields of
 * Class_Parameter, and writes a new XML file holding one configuration record. Adapter() is the
 * one place that picks the adapter, and IPProvide calls it too, so reading and switching act on
 * the same interface. ShowNetworkAdapterInfo sets local_ip to "Auto" when DHCP is on and otherwise
 * calls ShowLocalStaticIpAddress, which fills every local_ field; in the DHCP case the other
 * local_ fields keep their previous values.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;

namespace 汉江的IP自由换.ClassFile
{
    /// <summary>
    /// 读取本机网卡信息，写入第一条IP配置记录
    /// </summary>
    public static class Class_Operation
    {
        /// <summary>
        /// 本机网卡：第一个已连接且不是回环的网卡（IPProvide切换的也是它），没有时为null
        /// </summary>
        public static NetworkInterface Adapter()
        {
            // The first adapter in enumeration order that is up and not loopback wins; when there
            // is none the result is null, which every caller checks.
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }
        /// <summary>
        /// 读取网卡信息：自动获取时local_ip为"Auto"
        /// </summary>
        public static void ShowNetworkAdapterInfo()
        {
            // Comparing with true sends the no-adapter case (null) to the else branch, where every
            // field becomes "".
            if (Adapter()?.GetIPProperties().GetIPv4Properties().IsDhcpEnabled == true)
            {
                Class_Parameter.local_ip = "Auto";
            }
            else
            {
                ShowLocalStaticIpAddress();
            }
        }
        /// <summary>
        /// 读取当前IP、掩码、网关、DNS，没有的（或没有网卡时）为""
        /// </summary>
        public static void ShowLocalStaticIpAddress()
        {
            IPInterfaceProperties properties = Adapter()?.GetIPProperties();
            UnicastIPAddressInformation ip = properties?.UnicastAddresses.FirstOrDefault(a => IPv4(a.Address));
            // Appending three "" entries means dns always has at least three items, so dns[0..2]
            // never go out of range; for example, one IPv4 server gives {"x", "", "", ""}, and
            // servers past the third are dropped.
            string[] dns = (properties?.DnsAddresses.Where(IPv4).Select(a => a.ToString()) ?? new string[0]).Concat(new string[] { "", "", "" }).ToArray();
            Class_Parameter.local_ip = ip == null ? "" : ip.Address.ToString();
            Class_Parameter.local_mask = ip == null ? "" : ip.IPv4Mask.ToString();
            // Only the first IPv4 gateway is kept; IPv6 gateways are filtered out.
            Class_Parameter.local_gateway = properties?.GatewayAddresses.Select(g => g.Address).Where(IPv4).Select(a => a.ToString()).FirstOrDefault() ?? "";
            Class_Parameter.local_dns1 = dns[0];
            Class_Parameter.local_dns2 = dns[1];
            Class_Parameter.local_dns3 = dns[2];
        }
        static bool IPv4(IPAddress address)
        {
            return address.AddressFamily == AddressFamily.InterNetwork;
        }
        /// <summary>
        /// 写入第一条记录（XML中还没有IpInformation表时）
        /// </summary>
        public static void Write_to_Xml(string name, string ip, string mask, string gateway, string dns1, string dns2, string dns3)
        {
            XElement record = new XElement("IpInformation", new XElement("name", name), new XElement("IP", ip), new XElement("mask", mask), new XElement("gateway", gateway), new XElement("dns1", dns1), new XElement("dns2", dns2), new XElement("dns3", dns3));
            // Save replaces the whole file, so the result is an IpConfig root holding exactly this
            // one record.
            new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("IpConfig", record)).Save(Class_Parameter.xml_path);
        }
    }
}
