namespace Soltetia.Configuration.Models
{
    /// <summary>
    ///  标准基础设置
    /// </summary>
    public class StandardConfig
    {
        /// <summary>
        /// 地址
        /// </summary>
        public string BaseUrl { set; get; }
        /// <summary>
        /// 接口地址
        /// </summary>
        public InterfacreBaseUrl InterfacreBaseUrl { set; get; }
    }
    /// <summary>
    /// 申请标记
    /// </summary>
    public class SourceTypeTag
    {
    }

    /// <summary>
    /// If Build ever reaches this type, it creates it with Activator, which needs the implicit
    /// public parameterless constructor.
    /// </summary>
    public class AgentBrandRole
    {
        /// <summary>
        /// RoleIds stays one raw string, and no splitting into separate IDs happens here.
        /// </summary>
        public string RoleIds { set; get; }
    }
    /// <summary>
    /// 接口地址
    /// </summary>
    public class InterfacreBaseUrl
    {
        /// <summary>
        /// erp.dev地址
        /// </summary>
        public string ErpDev { set; get; }
        /// <summary>
        /// Erp 前缀地址
        /// </summary>
        public string Erp { set; get; }
        /// <summary>
        /// CRM 站点
        /// </summary>
        public string CrmSite { set; get; }
        /// <summary>
        /// BCS 地址
        /// </summary>
        public string BCSArea { set; get; }
        /// <summary>
        /// Sem餐饮 地址
        /// </summary>
        public string ErmAdmin { set; get; }
    }
}
