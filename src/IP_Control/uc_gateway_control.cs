namespace 汉江的IP自由换.IP_Control
{
    /// <summary>
    /// 子网掩码输入框，与IP地址输入框相同
    /// </summary>
    public class uc_gateway_control : uc_ip_control
    {
    }
}
