namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// Api 文件处理接口
    /// </summary>
    public class DyjApi
    {
        /// <summary>
        /// 访问Token
        /// </summary>
        public string Token { set; get; }
        /// <summary>
        /// 访问联系人ID
        /// </summary>
        public string Contact { set; get; }
    }
}
