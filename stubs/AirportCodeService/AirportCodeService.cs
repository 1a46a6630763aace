// Stand-in for the flight delay service that the program's AirportCodeServiceClient calls: a WCF
// service on this machine that serves the airports and flight delays of an XML data file, and the
// client access policy that a Silverlight client asks for before it calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FlightUpdates.Entities")]
    public class AirportInfo
    {
        [DataMember] public string AirportCode;
        [DataMember] public string AirportName;
        [DataMember] public int DelayTime;
        [DataMember] public double LatitudeDegree;
        [DataMember] public double LongitudeDegree;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/FlightUpdates.Entities")]
    public class FlightDelayFeed
    {
        [DataMember] public DateTime DelayExpiration;
        [DataMember] public int DelayTime;
        [DataMember] public string FlightCity;
        [DataMember] public string FlightNumber;
        [DataMember] public DateTime LastUpdateTime;
    }

    [ServiceContract]
    public interface IAirportCodeService
    {
        [OperationContract]
        List<AirportInfo> GetAirports();

        [OperationContract]
        List<FlightDelayFeed> GetFlightDelayFeed(string airportCode);
    }

    [ServiceContract]
    public interface IClientAccessPolicy
    {
        [OperationContract, WebGet(UriTemplate = "clientaccesspolicy.xml")]
        Stream GetClientAccessPolicy();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AirportCodeService : IAirportCodeService, IClientAccessPolicy
    {
        public const string BaseAddress = "http://localhost:8732/";

        const string Policy = @"<?xml version=""1.0"" encoding=""utf-8""?>
<access-policy>
  <cross-domain-access>
    <policy>
      <allow-from http-request-headers=""*"">
        <domain uri=""*""/>
      </allow-from>
      <grant-to>
        <resource path=""/"" include-subpaths=""true""/>
      </grant-to>
    </policy>
  </cross-domain-access>
</access-policy>";

        readonly string dataFile;

        public AirportCodeService(string dataFile)
        {
            this.dataFile = dataFile;
        }

        // The data file is read at each call, so an edit shows at the client's next refresh.
        public List<AirportInfo> GetAirports()
        {
            return XElement.Load(dataFile).Elements("Airport").Select(a => new AirportInfo
            {
                AirportCode = (string)a.Attribute("Code"),
                AirportName = (string)a.Attribute("Name"),
                DelayTime = (int)a.Attribute("Delay"),
                LatitudeDegree = (double)a.Attribute("Latitude"),
                LongitudeDegree = (double)a.Attribute("Longitude"),
            }).ToList();
        }

        public List<FlightDelayFeed> GetFlightDelayFeed(string airportCode)
        {
            return XElement.Load(dataFile).Elements("Airport")
                .Where(a => (string)a.Attribute("Code") == airportCode)
                .Elements("Flight").Select(f => new FlightDelayFeed
                {
                    DelayExpiration = (DateTime)f.Attribute("DelayExpiration"),
                    DelayTime = (int)f.Attribute("Delay"),
                    FlightCity = (string)f.Attribute("City"),
                    FlightNumber = (string)f.Attribute("Number"),
                    LastUpdateTime = (DateTime)f.Attribute("LastUpdateTime"),
                }).ToList();
        }

        public Stream GetClientAccessPolicy()
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return new MemoryStream(Encoding.UTF8.GetBytes(Policy));
        }

        public static ServiceHost CreateHost(string dataFile)
        {
            ServiceHost host = new ServiceHost(new AirportCodeService(dataFile), new Uri(BaseAddress));
            host.AddServiceEndpoint(typeof(IAirportCodeService), new BasicHttpBinding(), "AirportCodeService.svc");
            host.AddServiceEndpoint(typeof(IClientAccessPolicy), new WebHttpBinding(), "").Behaviors.Add(new WebHttpBehavior());
            return host;
        }

        // The data file is the first argument, else airports.xml beside the program.
        static void Main(string[] args)
        {
            ServiceHost host = CreateHost(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "airports.xml"));
            host.Open();
            Console.WriteLine("Serving " + BaseAddress + "AirportCodeService.svc; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
