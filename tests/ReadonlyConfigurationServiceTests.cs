/*
 * Tests ReadonlyConfigurationService against an in-memory configuration holding one entry,
 * Web:Port = 8080, checking typed reads with fallback to the key's default, and existence checks.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Component.Contracts.Models;
using Component.Core;

using Microsoft.Extensions.Configuration;

using Xunit;

namespace Component.Tests
{
    public class ReadonlyConfigurationServiceTests
    {
        private readonly ReadonlyConfigurationService _service = new ReadonlyConfigurationService(
            new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["Web:Port"] = "8080" }).Build());

        [Fact]
        public async Task GetConfigurationReturnsStoredValueOrDefault()
        {
            // The stored string "8080" is expected back as int 8080, while the absent Web:Host
            // yields the key's default of 80.
            Assert.Equal(8080, await _service.GetConfiguration(new ConfigurationKey<int>("Web:Port", 80)));
            Assert.Equal(80, await _service.GetConfiguration(new ConfigurationKey<int>("Web:Host", 80)));
        }

        [Fact]
        public async Task ContainsConfigurationFindsNestedKeyInAnyCase()
        {
            // Lower-case web:port must still match Web:Port, since
            // Microsoft.Extensions.Configuration keys are case-insensitive.
            Assert.True(await _service.ContainsConfiguration(new ConfigurationKey<int>("web:port", 80)));
            Assert.False(await _service.ContainsConfiguration(new ConfigurationKey<int>("Web:Host", 80)));
        }
    }
}
