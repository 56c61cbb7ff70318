namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// ERP文件上传设置
    /// </summary>
    public class LayuiUploader
    {
        /// <summary>
        /// 文件保存根路径
        /// </summary>
        public string SaveRoot { set; get; }
        /// <summary>
        /// Url根路径
        /// </summary>
        public string UrlRoot { set; get; }
    }
}
