/*
 * Declares asynchronous typed reads, writes, existence checks and deletions of configuration
 * entries, plus a configuration-changed event.
 */
using System.Threading.Tasks;

using Component.Contracts.Models;

namespace Component.Contracts
{
    public interface IConfigurationService
    {
        /// <summary>
        /// T comes from the key, so callers need no cast.
        /// </summary>
        Task<T> GetConfiguration<T>(ConfigurationKey<T> key);

        Task SetConfiguration<T>(ConfigurationKey<T> key, T value);

        Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key);

        Task<bool> DeleteConfiguration<T>(ConfigurationKey<T> key);

        event System.EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;
    }
}
