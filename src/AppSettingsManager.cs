/*
 * Fills a Settings object from appsettings.json by reflection, walking each declared property and
 * reading the configuration key formed by joining the property path with colons. Simple values are
 * parsed by their type, arrays go to ConfigurationBinder, and any other property type is
 * instantiated and filled recursively. The base constructor supplies the configuration root
 * through Init, which stores it before the first Build, and ConfigurationManager calls Build again
 * after the file reloads.
 */
using Soltetia.Configuration.Models;
using Microsoft.Extensions.Configuration;
using System;
using System.Globalization;
using System.Reflection;

namespace Soltetia.Configuration
{
    /// <summary>
    /// appsetting组态管理类
    /// </summary>
    public class AppSettingsManager : ConfigurationManager
    {
        protected override string FileName => "appsettings.json";
        private IConfigurationRoot root { get; set; }
        internal AppSettingsManager()
        {

        }
        protected override void Init(IConfigurationRoot root)
        {
            this.root = root;
            this.Build();

        }
        /// <summary>
        /// 读取 appsettings
        /// </summary>
        /// <returns></returns>
        public Settings Build()
        {
            Settings sets = new Settings();
            this.Build(sets, null);
            return sets;
        }

        private void Build(object sets, string father = null)
        {
            foreach (var prop in sets.GetType().GetTypeInfo().DeclaredProperties)
            {
                // Example: ErpAdmin.Expiration becomes "ErpAdmin:Expiration", while a top-level
                // property uses its bare name.
                string fullPath = (father == null) ? prop.Name : father + ":" + prop.Name;
                if (prop.PropertyType.IsValueType || prop.PropertyType == typeof(string))
                {
                    // A missing key reads as null and skips parsing, while malformed text makes
                    // Parse throw; double, float and decimal use the invariant culture, so a dot
                    // is always the decimal separator.
                    if (prop.PropertyType == typeof(bool) && root[fullPath] != null)
                        prop.SetValue(sets, bool.Parse(root[fullPath]));
                    else if (prop.PropertyType == typeof(int) && root[fullPath] != null)
                        prop.SetValue(sets, int.Parse(root[fullPath]));
                    else if (prop.PropertyType == typeof(double) && root[fullPath] != null)
                        prop.SetValue(sets, double.Parse(root[fullPath], CultureInfo.InvariantCulture));
                    else if (prop.PropertyType == typeof(float) && root[fullPath] != null)
                        prop.SetValue(sets, float.Parse(root[fullPath], CultureInfo.InvariantCulture));
                    else if (prop.PropertyType == typeof(decimal) && root[fullPath] != null)
                        prop.SetValue(sets, decimal.Parse(root[fullPath], CultureInfo.InvariantCulture));
                    else
                        prop.SetValue(sets, root[fullPath]);

                }
                else if (prop.PropertyType.IsArray)
                {
                    prop.SetValue(sets, ConfigurationBinder.Get(root.GetSection(fullPath), prop.PropertyType));
                }
                else
                {
                    // Needs a public parameterless constructor; the child is created even when its
                    // section is absent, so nested objects are never left null.
                    object childSettings = Activator.CreateInstance(prop.PropertyType);
                    Build(childSettings, fullPath);
                    prop.SetValue(sets, childSettings);
                }
            }
        }

    }
}
