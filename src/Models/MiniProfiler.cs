namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 启用微服务监控
    /// </summary>
    public class MiniProfiler
    {
        /// <summary>
        /// 启用微服务监控
        /// </summary>
        public bool Enabled { set; get; }
    }
}
