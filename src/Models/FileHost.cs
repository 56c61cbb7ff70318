namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// File文件管理站点
    /// </summary>
    public class FileHost
    {
        /// <summary>
        /// File文件管理站点
        /// </summary>
        public string Web { get; set; }
    }
}
