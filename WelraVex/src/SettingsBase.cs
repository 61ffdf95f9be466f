using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

/// <summary>
/// Base of the program's settings classes. Each subclass keeps its values as text under keys in
/// its own XML file in the work folder (named after the class), read when an instance is created
/// and written back by Save. A missing file or key gives the caller's default.
/// </summary>
public abstract class SettingsBase
{
    private readonly Dictionary<string, string> values = new Dictionary<string, string>();

    protected SettingsBase()
    {
        string path = GetFilePath();
        if (!File.Exists(path))
            return;
        XmlDocument document = new XmlDocument();
        document.Load(path);
        foreach (XmlElement setting in document.DocumentElement.SelectNodes("setting"))
            values[setting.GetAttribute("key")] = setting.GetAttribute("value");
    }

    private string GetFilePath()
    {
        return Path.Combine(new FolderLocator().GetWorkFolder(), GetType().Name + ".xml");
    }

    public string GetValue(string key)
    {
        string value;
        return values.TryGetValue(key, out value) ? value : null;
    }

    /// <summary>The value under the key, or an empty text when there is none.</summary>
    public string WezWartoscKonfigu(string key)
    {
        return GetValue(key) ?? string.Empty;
    }

    public bool GetValue(string key, bool defaultValue)
    {
        string value = GetValue(key);
        return value == null ? defaultValue : bool.Parse(value);
    }

    public int GetValue(string key, int defaultValue)
    {
        string value = GetValue(key);
        return value == null ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
    }

    public void SetValue(string key, string value)
    {
        values[key] = value;
    }

    public void SetBoolValue(string key, bool value)
    {
        SetValue(key, value.ToString());
    }

    public void SetIntValue(string key, int value)
    {
        SetValue(key, value.ToString(CultureInfo.InvariantCulture));
    }

    public void Save()
    {
        XmlDocument document = new XmlDocument();
        XmlElement root = document.CreateElement("settings");
        document.AppendChild(root);
        foreach (KeyValuePair<string, string> pair in values)
        {
            XmlElement setting = document.CreateElement("setting");
            setting.SetAttribute("key", pair.Key);
            setting.SetAttribute("value", pair.Value);
            root.AppendChild(setting);
        }
        document.Save(GetFilePath());
    }
}
