using System.Runtime.CompilerServices;

public sealed class SettingsStore : SettingsBase {
    public string ReadValue() {
        string value = base.GetValue(StringDecoder.GetString(-1180416747));
        if (value == null)
            value = StringDecoder.GetString(-1180403228);
        return value;
    }

    public void WriteValue(string value) {
        string key = StringDecoder.GetString(-1180416747);
        this.SetValue(key, value.ToString());
    }

    public static SettingsStore Create() {
        return new SettingsStore();
    }
}
