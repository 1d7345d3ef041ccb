/*
 * Extends the generated Settings class with two event-handler methods; both bodies are empty, so
 * calling either does nothing.
 */
namespace WiCommPro.Properties {
    internal sealed partial class Settings {

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
