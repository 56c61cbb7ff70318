namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 地理坐标
    /// </summary>
    public class WayjdDic
    {
        /// <summary>
        /// 接口路径
        /// </summary>
        public string Wayjd { get;  internal set; }

        /// <summary>
        /// 密钥
        /// </summary>
        public string AppKey { get;  internal set; }
    }
}
