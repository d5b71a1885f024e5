// Stand-in for KactusDiscovery.ServiceWrapper<T>, the maker's library that opens the WCF
// channel to the Kactus application server. This one opens a real session channel over
// net.tcp to net.tcp://{valueA}/{valueB} (valueA: host:port, valueB: service name).
namespace KactusDiscovery {
    using System.ServiceModel;
    
    public class ServiceWrapper<T> {
        
        public ServiceWrapper(string valueA, string valueB) {
            ChannelFactory<T> fabrica = new ChannelFactory<T>(new NetTcpBinding(SecurityMode.None), new EndpointAddress("net.tcp://" + valueA + "/" + valueB));
            this.Channel = fabrica.CreateChannel();
        }
        
        public T Channel { get; private set; }
    }
}
