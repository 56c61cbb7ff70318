/*
 * Attribute that tags a class, at most once and not passed on to subclasses, with a file path
 * given to its constructor and read back through FullName.
 */
using System;

namespace Soltetia.Configuration
{
    /// <summary>
    /// Json配置特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class JsonConfigurationAttribute : Attribute
    {
        readonly string fullName;

        /// <summary>
        /// 输出的file全路径
        /// </summary>
        public string FullName
        {
            get { return fullName; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fullName"></param>
        public JsonConfigurationAttribute(string fullName)
        {
            this.fullName = fullName;
        }
    }
}
