/*
 * These tests write a small airport file, open the service host on it, and call the client's
 * event-based async methods. Each test turns the Completed event into an awaitable task. Each test
 * that needs the service wraps the host in using, so it is closed before the next test opens one
 * on the same address. The last test opens no host, so its call must fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using AirportMapDelays.AirportDelayService;
using Xunit;

namespace AirportMapDelays.Tests
{
    // One class, so the tests that use the service's port run one at a time.
    public class AirportCodeServiceClientTests
    {
        /// <summary>
        /// BOS has two flights and SEA has one, so a BOS feed must return exactly B6 1 and DL 2, in
        /// file order, and nothing from SEA.
        /// </summary>
        const string Data = @"<Airports>
  <Airport Code=""BOS"" Name=""Boston Logan"" Delay=""31"" Latitude=""42.3656"" Longitude=""71.0096"">
    <Flight Number=""B6 1"" City=""Miami"" Delay=""35"" LastUpdateTime=""2026-12-13T10:00:00"" DelayExpiration=""2026-12-13T11:00:00""/>
    <Flight Number=""DL 2"" City=""Atlanta"" Delay=""20"" LastUpdateTime=""2026-12-13T10:05:00"" DelayExpiration=""2026-12-13T11:05:00""/>
  </Airport>
  <Airport Code=""SEA"" Name=""Seattle-Tacoma"" Delay=""61"" Latitude=""47.4502"" Longitude=""122.3088"">
    <Flight Number=""AS 3"" City=""Anchorage"" Delay=""65"" LastUpdateTime=""2026-12-13T10:10:00"" DelayExpiration=""2026-12-13T12:00:00""/>
  </Airport>
</Airports>";

        static ServiceHost StartService()
        {
            // The file is rewritten at each start, and the service reads it at each call, so every
            // test sees these contents.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-airports.xml");
            File.WriteAllText(path, Data);
            // CreateHost always uses the same base address, so two hosts open at once would
            // contend for it.
            ServiceHost host = Stubs.AirportCodeService.CreateHost(path);
            host.Open();
            return host;
        }

        // Calls GetAirportsAsync as MainPage does and gives the Completed event's arguments.
        static Task<GetAirportsCompletedEventArgs> GetAirports()
        {
            AirportCodeServiceClient airportService = new AirportCodeServiceClient();
            TaskCompletionSource<GetAirportsCompletedEventArgs> done = new TaskCompletionSource<GetAirportsCompletedEventArgs>();
            // Each client is called once, so SetResult runs once. The Completed event is also
            // raised when the call fails, which the last test relies on.
            airportService.GetAirportsCompleted += (sender, e) => done.SetResult(e);
            airportService.GetAirportsAsync();
            return done.Task;
        }

        [Fact]
        public async Task GetAirportsAsync_GivesTheServiceAirports()
        {
            using (StartService())
            {
                // The airports arrive in file order, BOS then SEA, which the index-based checks
                // below depend on.
                AirportInfo[] airports = (await GetAirports()).Result.ToArray();
                Assert.Equal(new[] { "BOS", "SEA" }, airports.Select(a => a.AirportCode));
                Assert.Equal("Seattle-Tacoma", airports[1].AirportName);
                Assert.Equal(new[] { 31, 61 }, airports.Select(a => a.DelayTime));
                Assert.Equal(42.3656, airports[0].LatitudeDegree);
                Assert.Equal(122.3088, airports[1].LongitudeDegree);
            }
        }

        [Fact]
        public async Task GetFlightDelayFeedAsync_GivesThatAirportsFlightsOnly()
        {
            using (StartService())
            {
                AirportCodeServiceClient airportService = new AirportCodeServiceClient();
                TaskCompletionSource<GetFlightDelayFeedCompletedEventArgs> done = new TaskCompletionSource<GetFlightDelayFeedCompletedEventArgs>();
                airportService.GetFlightDelayFeedCompleted += (sender, e) => done.SetResult(e);
                // Only BOS is asked for, so SEA's AS 3 must not appear.
                airportService.GetFlightDelayFeedAsync("BOS");

                FlightDelayFeed[] flights = (await done.Task).Result.ToArray();
                Assert.Equal(new[] { "B6 1", "DL 2" }, flights.Select(f => f.FlightNumber));
                Assert.Equal("Miami", flights[0].FlightCity);
                Assert.Equal(35, flights[0].DelayTime);
                // DateTime equality compares ticks only, so these values match whatever Kind the
                // deserialized times carry.
                Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0), flights[0].LastUpdateTime);
                Assert.Equal(new DateTime(2026, 12, 13, 11, 0, 0), flights[0].DelayExpiration);
            }
        }

        [Fact]
        public async Task Result_ThrowsWhenNoServiceAnswers()
        {
            // No host is open, so the call finds no listener at the service address, and the
            // completed arguments carry the error instead of a result.
            GetAirportsCompletedEventArgs completed = await GetAirports();
            // Reading Result on failed completed arguments rethrows the call's error wrapped in
            // TargetInvocationException.
            Assert.Throws<TargetInvocationException>(() => completed.Result);
        }
    }
}
