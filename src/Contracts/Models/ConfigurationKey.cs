/*
 * Pairs a string identifier with a typed default value, both fixed at construction and read-only.
 */
namespace Component.Contracts.Models
{
    public class ConfigurationKey<T>
    {
        public ConfigurationKey(string id, T defaultValue)
        {
            Id = id;
            DefaultValue = defaultValue;
        }

        public string Id { get; }

        public T DefaultValue { get; }
    }
}
