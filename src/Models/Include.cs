namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 包含
    /// </summary>
    public class Include
    {
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string[] Extensions { get;  internal set; }
    }
}
