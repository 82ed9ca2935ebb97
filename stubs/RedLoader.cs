// Stand-in for the mod loader's config classes (RedLoader): entries kept in a file of `Identifier = value` lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RedLoader
{
    public static class ConfigSystem
    {
        public static ConfigCategory CreateFileCategory(string identifier, string displayName, string fileName) => new(fileName);
    }

    public class ConfigCategory
    {
        readonly string _fileName;
        readonly Dictionary<string, string> _fileValues = new();
        readonly List<ConfigEntryBase> _entries = new();

        public ConfigCategory(string fileName)
        {
            _fileName = fileName;
            if (!File.Exists(fileName)) return;
            foreach (var line in File.ReadAllLines(fileName))
            {
                var parts = line.Split('=', 2);
                if (parts.Length == 2) _fileValues[parts[0].Trim()] = parts[1].Trim();
            }
        }

        public ConfigEntry<T> CreateEntry<T>(string identifier, T defaultValue, string displayName, string description)
        {
            var entry = new ConfigEntry<T> { Identifier = identifier, DisplayName = displayName, Value = defaultValue };
            if (_fileValues.TryGetValue(identifier, out var text))
                entry.Value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            _entries.Add(entry);
            File.WriteAllLines(_fileName, _entries.Select(e => e.Identifier + " = " + Convert.ToString(e.BoxedValue, CultureInfo.InvariantCulture)));
            return entry;
        }
    }

    public abstract class ConfigEntryBase
    {
        public string Identifier { get; init; }
        public string DisplayName { get; init; }
        public abstract object BoxedValue { get; }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        T _value;
        bool _ranged;
        T _min, _max;

        public T Value
        {
            get => _value;
            set => _value = !_ranged ? value : Comparer<T>.Default.Compare(value, _min) < 0 ? _min : Comparer<T>.Default.Compare(value, _max) > 0 ? _max : value;
        }

        public override object BoxedValue => Value;

        public void SetRange(T min, T max)
        {
            (_min, _max, _ranged) = (min, max, true);
            Value = _value;
        }
    }
}
