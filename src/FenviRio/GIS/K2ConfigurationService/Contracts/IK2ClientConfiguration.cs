/*
 * Defines a WCF service contract with one operation that accepts a client configuration and one
 * that returns it, plus the data contract they carry: proxy servers, a pool identifier, an integer
 * ManageExternal value and proxy credentials.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Atlas.SoftwareConfiguration.Services.Contracts
{
    [ServiceContract(Namespace = "Atlas.SoftwareConfiguration.Services.Contracts")]
    public interface IK2ClientConfiguration
    {
        [OperationContract]
        void WriteK2ClientConfiguration(K2ClientConfiguration configuration);

        [OperationContract]
        K2ClientConfiguration RetrieveK2ClientConfiguration();
    }


    [DataContract()]
    public class K2ClientConfiguration
    {
        private List<string> _proxyServers = new List<string>();

        /// <summary>
        /// DataContractSerializer skips constructors and field initializers, so these empty
        /// defaults apply only to instances created in code.
        /// </summary>
        public K2ClientConfiguration()
        {
            PoolId = string.Empty;
        }

        [DataMember]
        public List<string> ProxyServers
        {
            get => _proxyServers;
            // The setter swaps the whole list reference, so ProxyServers may become null.
            set => _proxyServers = value;
        }

        [DataMember]
        public string PoolId { get; set; }

        [DataMember]
        public int ManageExternal { get; set; }

        [DataMember]
        public string ProxyUser { get; set; }

        [DataMember]
        public string ProxyPassword { get; set; }
    }
}
