namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 对接订阅系统。
    /// </summary>
    public class QuartzCRM
    {
        /// <summary>
        /// 开票申请单
        /// </summary>
        public string InvoiceCronSchedule { get; set; }
        /// <summary>
        /// 开票申请实体文件
        /// </summary>
        public string DocumentsCronSchedule { get; set; }
        /// <summary>
        /// 报关公司
        /// </summary>
        public string BaoGuanCompanyCronSchedule { get; set; }
    }
}
