namespace Soltetia.Configuration
{
    /// <summary>
    /// 完整路径访问结果
    /// </summary>
    public class WebPathResult
    {
        /// <summary>  
        /// 相对虚拟路径 
        /// </summary>  
        public string Root { get; set; }

        /// <summary>  
        /// 访问路径 
        /// </summary>  
        public string Path { get; set; }
    }
}
