// Replacement for DesperateDevs.Serialization.Properties: "key = value" lines, '#' comments, '\' continues a value.
using System.Collections.Generic;
using System.Linq;

namespace DesperateDevs.Serialization;

public class Properties {
    readonly Dictionary<string, string> _dict = new Dictionary<string, string>();

    public Properties(string properties) {
        var lines = properties.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        for (var i = 0; i < lines.Length; i++) {
            var line = lines[i].Trim();
            if (line.Length == 0 || line.StartsWith("#")) {
                continue;
            }
            // A trailing backslash joins the next line (trimmed) to this one.
            while (line.EndsWith("\\") && i + 1 < lines.Length) {
                line = line.Substring(0, line.Length - 1) + lines[++i].Trim();
            }
            var separator = line.IndexOf('=');
            if (separator > 0) {
                _dict[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }
    }

    public string[] keys => _dict.Keys.ToArray();

    public bool HasKey(string key) {
        return _dict.ContainsKey(key);
    }

    public string this[string key] {
        get => _dict[key];
        set => _dict[key.Trim()] = value.Trim();
    }
}
