/*
 * Checks that a value written through one service instance is read back through a different
 * instance, which relies on the shared static configuration.
 */
using Atlas.SoftwareConfiguration.Services.Contracts;
using Xunit;

namespace Atlas.SoftwareConfiguration.Services
{
    public class K2ConfigurationServiceTests
    {
        [Fact]
        public void RetrieveReturnsWrittenConfiguration()
        {
            new K2ConfigurationService().WriteK2ClientConfiguration(new K2ClientConfiguration { PoolId = "pool" });

            Assert.Equal("pool", new K2ConfigurationService().RetrieveK2ClientConfiguration().PoolId);
        }
    }
}
