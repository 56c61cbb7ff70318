namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 询价单物料配置设置
    /// </summary>
    public class RFQConfig
    {
        /// <summary>
        /// Read from "RFQConfig:UrlRoot" and left null when absent.
        /// </summary>
        public string UrlRoot { set; get; }
        /// <summary>
        /// 询价每日审批任务链接
        /// </summary>
        public string DailyApprovalUrl { set; get; }
    }
}
