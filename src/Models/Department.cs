namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// Both ID lists stay raw strings, and nothing here splits them.
    /// </summary>
    public class Department
    {
        /// <summary>
        /// 代理部门ID
        /// </summary>
        public string  AgentIds { set; get; }
        /// <summary>
        /// 贸易部门ID
        /// </summary>
        public string TradeIds { set; get; }
    }
}
