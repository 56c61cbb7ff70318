using Soltetia.Configuration.Models;
using Microsoft.Extensions.Configuration;

namespace Soltetia.Configuration
{
    /// <summary>
    /// appsetting配置对象
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// 是否驼峰大小写输出
        /// </summary>
        public bool IsCamelCase { get;  internal set; }

        public string Inherit { get;  internal set; }

        /// <summary>
        /// Build creates every class-typed property here even when its section is missing, so none
        /// is null afterwards; only leaf values can be.
        /// </summary>
        public Fixed Fixed { get;  internal set; }

        /// <summary>
        /// 主要用于验证 Erp 各个操作区域是否已登录
        /// </summary>
        public ErpAdmin ErpAdmin { get;  internal set; }

        /// <summary>
        /// Strings are copied as-is, and a missing key leaves null.
        /// </summary>
        public string AllowedHosts { get;  internal set; }

        public UploadSetting Uploader { get;  internal set; }

        public Include Include { get;  internal set; }

        public WeChat WeChat { get;  internal set; }

        public Audience Audience { get;  internal set; }

        public Cors Cors { get;  internal set; }

        /// <summary>
        /// Both public and internal setters get filled, because the reflection call reaches
        /// non-public setters too.
        /// </summary>
        public WayjdDic WayjdDic { get ; set; }

        public TianYancha TianYancha { set; get; }

        /// <summary>
        /// CRM与Site 系统数据对接配置信息
        /// </summary>
        public SiteSyncInfo SiteSyncInfo { get; set; }

        /// <summary>
        /// Api 文件处理接口
        /// </summary>
        public DyjApi DyjApi { set; get; }

        /// <summary>
        /// 订阅系统的对接配置信息
        /// </summary>
        public DyjSyncInfo DyjSyncInfo { set; get; }
        public QuartzCRM QuartzCRM { get; set; }

        /// <summary>
        /// 地址解析配置
        /// </summary>
        public GEOConfig GEOConfig { get; set; }

        /// <summary>
        /// 短信微服务配置
        /// </summary>
        public SmsConfig SmsConfig { get; set; }

        /// <summary>
        /// 晨报配置
        /// </summary>
        public DailyConfig DailyConfig { get; set; }
        /// <summary>
        /// 信箱管理员账号，密码
        /// </summary>
        public AdminEmail AdminEmail { get; set; }
        /// <summary>
        /// 部门配置
        /// </summary>
        public Department Department { get; set; }

        /// <summary>
        /// The section name must match the property name, ignoring case, e.g.
        /// "MiniProfiler:Enabled".
        /// </summary>
        public MiniProfiler MiniProfiler { get; set; }
        /// <summary>
        /// 操作时长干预(毫秒)
        /// </summary>
        public double DurationTime { get; set; }
        /// <summary>
        /// Nested two levels, with values under paths such as
        /// "StandardConfig:InterfacreBaseUrl:Erp".
        /// </summary>
        public StandardConfig StandardConfig { get; set; }
        /// <summary>
        /// Arrow控件设置
        /// </summary>
        public ArrowConfig ArrowConfig { get; set; }
        /// <summary>
        /// 询价物料配置设置
        /// </summary>
        public RFQConfig RFQConfig { set; get; }
    }
}
