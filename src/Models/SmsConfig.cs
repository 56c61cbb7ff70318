namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 短信微服务配置
    /// </summary>
    public class SmsConfig
    {
        /// <summary>
        /// 短信微服务URL
        /// </summary>
        public string ApiBaseUrl { get; set; }
        /// <summary>
        /// 自动审批者
        /// </summary>
        public AutoApprover AutoApprover { get; set; }
        /// <summary>
        /// 小程序账号
        /// </summary>
        public MiniProgramAccount MiniProgramAccount { set; get; }
        /// <summary>
        /// 授权上传文件限制
        /// </summary>
        public int UploadFileLimit { set; get; }
        /// <summary>
        /// 授权上传文件大小
        /// </summary>
        public int UploadFileSize { get; set; }
    }
    /// <summary>
    /// 审批者
    /// </summary>
    public class AutoApprover
    {
        /// <summary>
        /// guid
        /// </summary>
        public string ID { set; get; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string Name { set; get; }
    }
    /// <summary>
    /// 小程序账号
    /// </summary>
    public class MiniProgramAccount
    {
        /// <summary>
        /// 域名
        /// </summary>
        public string RequestBaseUrl { set; get; }
    }
}
