namespace Soltetia.Configuration.Models
{
    /// <summary>
    /// The internal setters are filled by reflection. Expiration goes through int.Parse and
    /// RefreshTokenExpires through double.Parse. For example, "ErpAdmin:Expiration" = "30" gives
    /// 30, while non-numeric text throws during Build.
    /// </summary>
    public class ErpAdmin
    {
        /// <summary>
        /// 登录Cookie键名
        /// </summary>
        public string LoginCookieName { get;  internal set; }
        /// <summary>
        /// 管理员帐号ID
        /// </summary>
        public string SuperID { get;  internal set; } 
        /// <summary>
        /// 管理员帐号名称
        /// </summary>
        public string SuperName { get;  internal set; }
        /// <summary>
        /// 管理员真实姓名
        /// </summary>
        public string SuperRealName { get;  internal set; }
        /// <summary>
        /// 管理员角色ID
        /// </summary>
        public string SuperRoleID { get;  internal set; }
        /// <summary>
        /// 管理员角色名称
        /// </summary>
        public string SuperRoleName { get;  internal set; }

        /// <summary>
        /// 联盟ID
        /// </summary>
        public string League { get;  internal set; }

        /// <summary>
        /// 登录信息的过期时间（单位分钟）
        /// </summary>
        public int Expiration { get; set; }

        /// <summary>
        ///  刷新Token的有效时间(单位：天)
        /// </summary>
        public double RefreshTokenExpires { get; set; }
        /// <summary>
        /// 登录Cookie Domain
        /// </summary>
        public string LoginCookieDomain { get; set; }
    }
}
