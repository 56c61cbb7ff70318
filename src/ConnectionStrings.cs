using Microsoft.Extensions.Configuration;

namespace Soltetia.Configuration
{
    /// <summary>
    /// connectionStrings配置文件管理类
    /// </summary>
    public class ConnectionStrings : ConfigurationManager
    {
        /// <summary>
        /// 输出文件名称（含文件扩展名） , 如 "connectionStrings.json"
        /// </summary>
        protected override string FileName => "connectionStrings.json";
        /// <summary>
        /// 组态根节点 
        /// </summary>
        private IConfigurationRoot root { get;  set; }

        /// <summary>
        /// 初始化静态属性
        /// </summary>
        protected override void Init(IConfigurationRoot root)
        {
            // Set from the base constructor, before this constructor runs. The indexer depends on
            // it.
            this.root = root;
        }

        internal ConnectionStrings()
        {
        }



        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public  string this[string index]
        {
            get
            {
                // Returns null for an absent key. Nested values use colon paths, and key matching
                // ignores case.
                return root[index];
            }
        }
    }
}
