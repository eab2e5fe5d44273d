using System;
using System.ComponentModel;
using System.Configuration;

namespace sdv {
    internal sealed partial class User {
        /// <summary>
        /// btnDatalogger's binding shows DLRunning. Mono's Binding follows only a
        /// &lt;Property&gt;Changed event, not PropertyChanged, so DLRunning raises one too.
        /// </summary>
        public event EventHandler DLRunningChanged;

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName == "DLRunning" && DLRunningChanged != null) {
                DLRunningChanged(this, EventArgs.Empty);
            }
        }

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
