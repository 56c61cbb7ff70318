namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 晨报配置类
    /// </summary>
    public class DailyConfig
    {
        /// <summary>
        /// 询价单物料今日日报发送链接配置
        /// </summary>
        public string RfqBomUrl { set; get; }
        /// <summary>
        /// 询价情况统计（日报） POST
        /// </summary>
        public string RfqInqStatsUrl { get; set; }
        /// <summary>
        /// CRM往来记录统计 POST
        /// </summary>
        public string CrmPublicRecordsUrl { get; set; }
        /// <summary>
        /// 订单统计（日报）POST
        /// </summary>
        public string OrderStatsForDailyUrl { get; set; }
        /// <summary>
        /// 客户交易额统计 GET
        /// </summary>
        public string ClientTransactionStatsForDailyUrl { get; set; }
        /// <summary>
        /// 发货入库统计 POST
        /// </summary>
        public string DeliveryStorageStatisticsUrl { get; set; }
        /// <summary>
        /// 收款统计 POST
        /// </summary>
        public string CollectPaymentStatisticsUrl { get; set; }

        /// <summary>
        /// 标准产品物料配置 API接口链接
        /// </summary>
        public string ApiBaseUrl { get; set; }
    }
}
