namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// 地址解析配置
    /// </summary>
    public class GEOConfig
    {
        /// <summary>
        /// GEOURL接口参数
        /// </summary>
        public string GEOURL { set; get; }
        /// <summary>
        /// Read from "GEOConfig:GEOAppKey". Key matching ignores case.
        /// </summary>
        public string GEOAppKey { set; get; }
    }
}
