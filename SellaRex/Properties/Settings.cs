using System.Configuration;

namespace SellaRex.Properties {
    internal sealed partial class Settings {
        /// <summary>
        /// Mono writes a setting that was not changed as empty, so each is given its value again
        /// before the save.
        /// </summary>
        public override void Save() {
            foreach (SettingsProperty property in Properties) {
                PropertyValues[property.Name].PropertyValue = this[property.Name];
            }
            base.Save();
        }
    }
}
