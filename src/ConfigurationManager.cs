/*
 * Base for managers backed by a JSON file: the constructor builds a configuration root for the
 * subclass's FileName, registers a reload callback, then hands the root to the subclass through
 * Init. FileName and Init are overrides called from this constructor, before any subclass
 * constructor body runs. Two static properties lazily create shared instances under one lock:
 * AppSettings holds the Settings built by a single AppSettingsManager, and ConnectionStrings holds
 * a ConnectionStrings manager; the reload callback replaces whichever one applies.
 */
using Soltetia.Configuration.Models;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using System;
using System.IO;

namespace Soltetia.Configuration
{
    /// <summary>
    /// 说明：json文件管理类
    /// </summary>
    public abstract class ConfigurationManager
    {
        protected abstract void Init(IConfigurationRoot root);

        /// <summary>
        /// 输出文件名称（含文件扩展名） , 如 "connectionStrings.json"
        /// </summary>
        protected abstract string FileName { get; }

        private IConfigurationRoot root { get; set; }
        protected ConfigurationManager()
        {
            this.root = CreateIRoot(this.FileName);
            // The producer is asked for a fresh token after each change, so the callback keeps
            // firing on every later reload, not just the first.
            ChangeToken.OnChange(() => this.root.GetReloadToken(), () =>
            {
                var type = this.GetType();
                // A reload swaps in new objects instead of updating them. Callers holding an
                // earlier Settings or ConnectionStrings reference stop following the file.
                if (type == typeof(ConnectionStrings))
                {
                    connectionStrings = new ConnectionStrings();
                    // The new manager watches the file itself: release this one's watcher and
                    // callback, or they pile up with each save.
                    ((IDisposable)this.root).Dispose();
                }
                if (type == typeof(AppSettingsManager))
                    appSettings = appSettingsManager.Build();
            });
            // Runs last so the root and its reload hook already exist when the subclass stores the
            // root.
            this.Init(this.root);
        }
        /// <summary>
        /// 根据组态文件名称建立组态IConfigurationRoot
        /// </summary>
        /// <param name="name">组态名称</param>
        /// <returns></returns>
        protected IConfigurationRoot CreateIRoot(string name)
        {
            ConfigurationBuilder build = new ConfigurationBuilder();
            // optional: false makes Build throw when the file is missing from the current
            // directory; reloadOnChange watches the file for edits.
            build.SetBasePath(Directory.GetCurrentDirectory()).AddJsonFile(FileName, optional: false, reloadOnChange: true);
            return build.Build();
        }
        private static object loker = new object();
        private static Settings appSettings;
        private static AppSettingsManager appSettingsManager;
        private static ConnectionStrings connectionStrings;
        /// <summary>
        /// 静态属性，appSettings包装类对象
        /// </summary>

        public static Settings AppSettings
        {
            get
            {
                // Double-checked: the outer test skips the lock once the value is set, and the
                // inner one stops two threads that both saw null from each building a manager.
                if (appSettings == null)
                {
                    lock (loker)
                    {
                        if (appSettings == null)
                        {
                            appSettingsManager = new AppSettingsManager();
                            appSettings = appSettingsManager.Build();
                        }
                    }
                }
                return appSettings;
            }
        }
        /// <summary>
        /// 静态属性，connectionStrings对象
        /// </summary>
        public static ConnectionStrings ConnectionStrings
        {
            get
            {
                if (connectionStrings == null)
                {
                    lock (loker)
                    {
                        if (connectionStrings == null)
                        {
                            connectionStrings = new ConnectionStrings();
                        }
                    }
                }
                return connectionStrings;
            }
        }
    }
}
