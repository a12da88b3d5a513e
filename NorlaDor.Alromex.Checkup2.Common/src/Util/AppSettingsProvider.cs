using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Keeps the program's user settings in one XML file in the user's application data folder,
    /// %APPDATA%\NorlaDor\NorlaDor.Alromex.Checkup2.App\user.config. The path does not depend on
    /// the program's version, so an update keeps the settings. A setting missing from the file
    /// has its default value.
    /// </summary>
    public class AppSettingsProvider : SettingsProvider
    {
        #region Constants

        private const string RootElement = "settings";
        private const string SettingElement = "setting";
        private const string NameAttribute = "name";

        #endregion

        #region Properties

        public override string ApplicationName
        {
            get => Constants.Programs.AssemblyName;
            set { }
        }

        /// <summary>
        /// The file the settings are read from and written to.
        /// </summary>
        public string FilePath { get; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            Constants.Programs.NorlaDor,
            Constants.Programs.AssemblyName,
            "user.config");

        #endregion

        #region Methods

        /// <summary>
        /// Makes this provider read and write every property of the settings, then reloads them
        /// from the file.
        /// </summary>
        public static void ApplyProvider(ApplicationSettingsBase settings)
        {
            var provider = new AppSettingsProvider();
            provider.Initialize(null, null);

            settings.Providers.Add(provider);
            foreach (SettingsProperty property in settings.Properties)
            {
                property.Provider = provider;
            }

            settings.Reload();
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name ?? nameof(AppSettingsProvider), config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var stored = Load();
            var values = new SettingsPropertyValueCollection();

            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                if (stored.TryGetValue(property.Name, out var text))
                {
                    value.SerializedValue = text;
                }

                value.IsDirty = false;
                values.Add(value);
            }

            return values;
        }

        /// <summary>
        /// Writes the user-scoped values; application-scoped ones are read-only and keep their
        /// defaults.
        /// </summary>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var stored = Load();

            foreach (SettingsPropertyValue value in collection)
            {
                if (value.Property.Attributes[typeof(ApplicationScopedSettingAttribute)] != null)
                {
                    continue;
                }

                if (value.SerializedValue is string text)
                {
                    stored[value.Name] = text;
                }
                else
                {
                    stored.Remove(value.Name);
                }
            }

            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            new XElement(RootElement, stored.Select(x => new XElement(SettingElement, new XAttribute(NameAttribute, x.Key), x.Value)))
                .Save(FilePath);
        }

        private Dictionary<string, string> Load()
        {
            if (!File.Exists(FilePath))
            {
                return new Dictionary<string, string>();
            }

            return XElement.Load(FilePath).Elements(SettingElement)
                .GroupBy(x => (string)x.Attribute(NameAttribute))
                .ToDictionary(x => x.Key, x => x.Last().Value);
        }

        #endregion
    }
}
