using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using AirportMapDelays.AirportDelayService;
using Microsoft.Maps.MapControl;
using System.Windows.Threading;

namespace AirportMapDelays
{
    public partial class MainPage : UserControl
    {
        // the client of the flight delay request for the last clicked pin
        AirportCodeServiceClient flightDelayService;

        public MainPage()
        {
            InitializeComponent();

            Location startLocation = new Location(39.3683, -95.2734, 0);
            LocationRect bounds = new LocationRect(startLocation, 6, 6);
            BingMap.SetView(bounds);

            DispatcherTimer dt = new DispatcherTimer();
            // Refreshes every minute, and each refresh rebuilds all pins from a fresh service
            // result.
            dt.Interval = new TimeSpan(0, 1, 0);
            dt.Tick += new EventHandler(dt_Tick);

            dt.Start();

            GetAirportPushPin();
        }

        void dt_Tick(object sender, EventArgs e)
        {
            GetAirportPushPin();
        }

        public void GetAirportPushPin()
        {
            // get the Airports from the service
            AirportCodeServiceClient airportService = new AirportCodeServiceClient();

            airportService.GetAirportsCompleted +=
                new EventHandler<GetAirportsCompletedEventArgs>(airportService_GetAirportsCompleted);
            // call the service async
            airportService.GetAirportsAsync();
        }

        void airportService_GetAirportsCompleted(object sender, GetAirportsCompletedEventArgs e)
        {
            // a failed refresh keeps the old pins
            if (e.Error != null)
                return;

            // remove all pins, keeping the first child of the Map
            while (BingMap.Children.Count > 1)
            {
                BingMap.Children.RemoveAt(1);
            }

            Pushpin pin;

            foreach (var item in e.Result)
            {
                // create a Pushpin
                pin = new Pushpin();
                // set the lat/long for the Pushpin
                pin.Location = new Location();
                pin.Location.Latitude = item.LatitudeDegree;
                // The service's longitude degree is negated, so a positive value is placed west of
                // Greenwich; pin_MouseEnter applies the same sign flip and the two must stay in
                // step.
                pin.Location.Longitude = (item.LongitudeDegree * -1);

                pin.MouseEnter += new MouseEventHandler(pin_MouseEnter);
                pin.MouseLeave += new MouseEventHandler(pin_MouseLeave);
                pin.MouseLeftButtonUp += new MouseButtonEventHandler(pin_MouseLeftButtonUp);

                // Delay bands: 30 or less is green, 31 to 60 is yellow, over 60 is red. For
                // example, a delay of 45 gives yellow.
                if (item.DelayTime <= 30)
                {
                    pin.Background = new SolidColorBrush(Colors.Green);
                }
                else if ((item.DelayTime > 30) && (item.DelayTime <= 60))
                {
                    pin.Background = new SolidColorBrush(Colors.Yellow);
                }
                else if (item.DelayTime > 60)
                {
                    pin.Background = new SolidColorBrush(Colors.Red);
                }

                pin.DataContext = item;
                // add the pin to the Map
                BingMap.Children.Add(pin);
            }
        }

        void pin_MouseLeave(object sender, MouseEventArgs e)
        {
            grd_Rollover.Visibility = Visibility.Collapsed;
        }

        void pin_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          if(vb_Information.Visibility != Visibility.Collapsed)
          vb_Information.Visibility = Visibility.Collapsed;
          
          // The flight panel is hidden while the request runs and shown again only when the result
          // arrives, so stale rows from the previous airport are not shown under the new name.
          VisualStateManager.GoToState(this, "FlightDelayHidden", false);
            // get the Airport selected
            Pushpin pin = sender as Pushpin;
            // get the AirportInfo
            AirportInfo airport = pin.DataContext as AirportInfo;

            // get the flights for the selected Airport
            flightDelayService = new AirportCodeServiceClient();
            
            flightDelayService.GetFlightDelayFeedCompleted += 
                new EventHandler<GetFlightDelayFeedCompletedEventArgs>(airportService_GetFlightDelayFeedCompleted);
            // call the service async
            flightDelayService.GetFlightDelayFeedAsync(airport.AirportCode);

            tbk_Airport.Text = airport.AirportName + " (" + airport.AirportCode + ") ";
        }

        void airportService_GetFlightDelayFeedCompleted(object sender, GetFlightDelayFeedCompletedEventArgs e)
        {
            // only the request of the last clicked pin fills the panel, and a failed one leaves it hidden
            if (sender != flightDelayService || e.Error != null)
                return;

            dtgrd_DelayFeed.ItemsSource = e.Result;

            // The state is changed only after ItemsSource is set, so the panel appears already
            // filled.
            VisualStateManager.GoToState(this, "FlightDelayVisible", true);

        }

       
        void pin_MouseEnter(object sender, MouseEventArgs e)
        {
            // get the Airport selected
            Pushpin pin = sender as Pushpin;
            // get the AirportInfo
            AirportInfo airport = pin.DataContext as AirportInfo;

            // The same negated longitude is used as for the pin, so the label is placed on the
            // pin's location.
            Location location = new Location(airport.LatitudeDegree, (airport.LongitudeDegree * -1));

            tbk_AirportNameLabel.Text = airport.AirportName + " (" + airport.AirportCode + ") ";
            MapLayer.SetPosition(grd_Rollover, location);
            grd_Rollover.Visibility = Visibility.Visible;

        }
    }
}
