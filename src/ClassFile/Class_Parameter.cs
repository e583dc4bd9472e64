/*
 * Static values shared by the whole process: the record file path, which the tests point at a temp
 * file, and the adapter settings that Class_Operation fills.
 */
using System.IO;
using System.Windows.Forms;

namespace 汉江的IP自由换.ClassFile
{
    /// <summary>
    /// 公共参数
    /// </summary>
    public class Class_Parameter
    {
        public static string xml_path = Path.Combine(Application.StartupPath, "IpInformation.xml"); //IP配置记录文件
        //本机当前IP信息
        public static string local_ip = "";
        public static string local_mask = "";
        public static string local_gateway = "";
        public static string local_dns1 = "";
        public static string local_dns2 = "";
        public static string local_dns3 = "";
    }
}
