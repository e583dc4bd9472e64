/*
 * Switches the adapter picked by Class_Operation.Adapter() between static settings and DHCP by
 * running netsh once per change. Each command waits for netsh to exit before the next one starts.
 * Both public methods quote the adapter's Name into every command and return without running
 * anything when no adapter is up.
 */
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace 汉江的IP自由换.ClassFile
{
    /// <summary>
    /// 用netsh切换本机网卡（Class_Operation.Adapter()）的IP，没有网卡时不做
    /// </summary>
    public static class IPProvide
    {
        /// <summary>
        /// 设置IP地址、掩码、网关、DNS（IP可以为多个，掩码与IP一一对应）
        /// </summary>
        public static void SetIPAddress(string[] ip, string[] submask, string[] gateway, string[] dns)
        {
            NetworkInterface adapter = Class_Operation.Adapter();
            if (adapter == null)
            {
                return; //没有已连接的网卡，无可切换
            }
            string name = " name=\"" + adapter.Name + "\"";
            // The first IP and mask replace every existing address, and an empty gateway is sent
            // as "none". Each array needs at least one element, and submask must be at least as
            // long as ip for the loop below.
            Netsh("interface ip set address" + name + " source=static addr=" + ip[0] + " mask=" + submask[0] + " gateway=" + (gateway[0] == "" ? "none" : gateway[0]) + " gwmetric=1");
            for (int i = 1; i < ip.Length; i++)
            {
                Netsh("interface ip add address" + name + " addr=" + ip[i] + " mask=" + submask[i]);
            }
            // Setting dns[0] replaces the whole DNS list; an empty first entry clears it with
            // "none".
            Netsh("interface ip set dnsservers" + name + " source=static addr=" + (dns[0] == "" ? "none" : dns[0]) + " register=primary");
            // index counts only the servers actually added, so {"a", "", "c"} adds c at index 2
            // with no gap.
            int index = 2;
            for (int i = 1; i < dns.Length; i++)
            {
                if (dns[i] != "")
                {
                    Netsh("interface ip add dnsservers" + name + " addr=" + dns[i] + " index=" + index++);
                }
            }
        }
        /// <summary>
        /// 启用DHCP（自动获取IP和DNS）
        /// </summary>
        public static void EnableDHCP()
        {
            NetworkInterface adapter = Class_Operation.Adapter();
            if (adapter == null)
            {
                return; //没有已连接的网卡，无可切换
            }
            string name = " name=\"" + adapter.Name + "\"";
            Netsh("interface ip set address" + name + " source=dhcp");
            Netsh("interface ip set dnsservers" + name + " source=dhcp");
        }
        /// <summary>
        /// Runs netsh without a window and blocks until it exits, so commands reach the adapter in
        /// the order they are issued.
        /// </summary>
        static void Netsh(string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("netsh", arguments);
            info.CreateNoWindow = true;
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
            }
        }
    }
}
