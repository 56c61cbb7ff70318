namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// Layui 编辑器文件上传设置
    /// </summary>
    public class UploadSetting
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
