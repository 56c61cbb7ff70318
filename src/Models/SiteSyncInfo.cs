namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// CRM与Site 系统数据对接配置信息
    /// </summary>
    public class SiteSyncInfo
    {
        /// <summary>
        /// 默认公司ID
        /// </summary>
        public string DefaultCompanyID { get; set; }
    }
}
