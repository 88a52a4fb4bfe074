/*
 * Hosts a WCF service at the URI given in args[0] until a console line is read; each write
 * replaces one static configuration object, which every instance then returns.
 */
using System;
using System.ServiceModel;
using Atlas.SoftwareConfiguration.Services.Contracts;

namespace Atlas.SoftwareConfiguration.Services
{
    public class K2ConfigurationService : IK2ClientConfiguration
    {
        /// <summary>
        /// Static, so the stored value outlives any one service instance.
        /// </summary>
        private static K2ClientConfiguration _configuration = new K2ClientConfiguration();

        public static void Main(string[] args)
        {
            new ServiceHost(typeof(K2ConfigurationService), new Uri(args[0])).Open();
            Console.ReadLine();
        }

        public void WriteK2ClientConfiguration(K2ClientConfiguration configuration) => _configuration = configuration;

        public K2ClientConfiguration RetrieveK2ClientConfiguration() => _configuration;
    }
}
