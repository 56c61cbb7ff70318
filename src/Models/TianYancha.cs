namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 天眼查API
    /// </summary>
    public class TianYancha
    {
        /// <summary>
        /// 接口路径
        /// </summary>
        public string TycUrl { set; get; }
        /// <summary>
        /// 认证token
        /// </summary>
        public string Tyctoken { set; get; }
    }
}
