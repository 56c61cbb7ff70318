/*
 * PolicyName, IPs and EnableAllIPs from the Cors section; the flag uses bool.Parse.
 */
namespace Soltetia.Configuration.Models
{
    public class Cors
    {
        /// <summary>
        /// 政策名称
        /// </summary>
        public string PolicyName { get; set; }
        public bool EnableAllIPs { get; set; }
        public string IPs { get; set; }
    }
}
