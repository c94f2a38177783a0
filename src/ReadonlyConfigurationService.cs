/*
 * Serves configuration values from an IConfiguration source through the asynchronous
 * IConfigurationService contract, wrapping each lookup in an already-completed task; writes and
 * deletes are rejected.
 */
using System.Linq;
using System.Threading.Tasks;

using Component.Contracts;
using Component.Contracts.Models;

using Microsoft.Extensions.Configuration;

namespace Component.Core
{
    public class ReadonlyConfigurationService : IConfigurationService
    {
        private readonly IConfiguration _configuration;

        public ReadonlyConfigurationService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public Task<T> GetConfiguration<T>(ConfigurationKey<T> key)
        {
            // GetValue converts the section at key.Id to T and falls back to key.DefaultValue when
            // that key is missing.
            return Task.FromResult<T>(_configuration.GetValue<T>(key.Id, key.DefaultValue));
        }

        public Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
        {
            // Writing throws NotSupportedException; this class has no write path.
            throw new System.NotSupportedException();
        }

        public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key)
        {
            // Exists is true when the section has a value or child sections.
            return Task.FromResult<bool>(_configuration.GetSection(key.Id).Exists());
        }

        public Task<bool> DeleteConfiguration<T>(ConfigurationKey<T> key)
        {
            throw new System.NotSupportedException();
        }

        public event System.EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;
    }
}
