/*
 * Host and Port from the ArrowConfig section; Port goes through int.Parse.
 */
namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// Arrow控件设置
    /// </summary>
    public class ArrowConfig
    {
        public string Host { get; set; }
        public int Port { get; set; }
    }
}
