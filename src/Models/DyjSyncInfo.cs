namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 订阅系统的对接配置信息
    /// </summary>
    public class DyjSyncInfo
    {
        /// <summary>
        /// 客商是否同步
        /// </summary>
        public bool Sync { set; get; }
        /// <summary>
        /// 访问对接系统的 token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 对应账户
        /// </summary>
        public string DefaultCreatorID { get; set; }
        /// <summary>
        /// 数据集大小
        /// </summary>
        public int DataPageSize { set; get; }
        /// <summary>
        /// 供应商 - 访问对接系统的 token
        /// </summary>
        public string SupplierToken { set; get; }

        /// <summary>
        /// 供应商访问路径
        /// </summary>
        public string SupplierURI { set; get; }
        /// <summary>
        /// 客户 - 访问对接系统的 token
        /// </summary>
        public string ClientToken { set; get; }
        /// <summary>
        /// 客户访问路径
        /// </summary>
        public string ClientURI { set; get; }


        /// <summary>
        /// 开票申请单 对接路径
        /// </summary>
        public string InvoiceURI { set; get; }
        /// <summary>
        /// 报关公司 对接路径
        /// </summary>
        public string BaoGuanCompanyURI { set; get; }
        /// <summary>
        /// 开票申请单 实体文件 网址 对接路径
        /// </summary>
        public string FilingDocumentsURI { set; get; }
        /// <summary>
        /// 订阅系统员工资料通过OA接口同步该类配置
        /// </summary>
        public string EmployeeAPI { get; set; }
    }
}
