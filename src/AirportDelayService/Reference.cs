namespace AirportMapDelays.AirportDelayService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AirportInfo", Namespace="http://schemas.datacontract.org/2004/07/FlightUpdates.Entities")]
    public partial class AirportInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AirportCodeField;
        
        private string AirportNameField;
        
        private int DelayTimeField;
        
        private int GMTOffsetField;
        
        private double LatitudeDegreeField;
        
        private int LatitudeMinuteField;
        
        private char LatitudeNpeerSField;
        
        private int LatitudeSecondField;
        
        private double LongitudeDegreeField;
        
        private char LongitudeEperWField;
        
        private int LongitudeMinuteField;
        
        private int LongitudeSecondField;
        
        private long RunwayElevationFeetField;
        
        private long RunwayLengthFeetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportCode {
            get {
                return this.AirportCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AirportCodeField, value) != true)) {
                    this.AirportCodeField = value;
                    this.RaisePropertyChanged("AirportCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AirportName {
            get {
                return this.AirportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AirportNameField, value) != true)) {
                    this.AirportNameField = value;
                    this.RaisePropertyChanged("AirportName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DelayTime {
            get {
                return this.DelayTimeField;
            }
            set {
                if ((this.DelayTimeField.Equals(value) != true)) {
                    this.DelayTimeField = value;
                    this.RaisePropertyChanged("DelayTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GMTOffset {
            get {
                return this.GMTOffsetField;
            }
            set {
                if ((this.GMTOffsetField.Equals(value) != true)) {
                    this.GMTOffsetField = value;
                    this.RaisePropertyChanged("GMTOffset");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LatitudeDegree {
            get {
                return this.LatitudeDegreeField;
            }
            set {
                if ((this.LatitudeDegreeField.Equals(value) != true)) {
                    this.LatitudeDegreeField = value;
                    this.RaisePropertyChanged("LatitudeDegree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LatitudeMinute {
            get {
                return this.LatitudeMinuteField;
            }
            set {
                if ((this.LatitudeMinuteField.Equals(value) != true)) {
                    this.LatitudeMinuteField = value;
                    this.RaisePropertyChanged("LatitudeMinute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char LatitudeNpeerS {
            get {
                return this.LatitudeNpeerSField;
            }
            set {
                if ((this.LatitudeNpeerSField.Equals(value) != true)) {
                    this.LatitudeNpeerSField = value;
                    this.RaisePropertyChanged("LatitudeNpeerS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LatitudeSecond {
            get {
                return this.LatitudeSecondField;
            }
            set {
                if ((this.LatitudeSecondField.Equals(value) != true)) {
                    this.LatitudeSecondField = value;
                    this.RaisePropertyChanged("LatitudeSecond");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LongitudeDegree {
            get {
                return this.LongitudeDegreeField;
            }
            set {
                if ((this.LongitudeDegreeField.Equals(value) != true)) {
                    this.LongitudeDegreeField = value;
                    this.RaisePropertyChanged("LongitudeDegree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char LongitudeEperW {
            get {
                return this.LongitudeEperWField;
            }
            set {
                if ((this.LongitudeEperWField.Equals(value) != true)) {
                    this.LongitudeEperWField = value;
                    this.RaisePropertyChanged("LongitudeEperW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LongitudeMinute {
            get {
                return this.LongitudeMinuteField;
            }
            set {
                if ((this.LongitudeMinuteField.Equals(value) != true)) {
                    this.LongitudeMinuteField = value;
                    this.RaisePropertyChanged("LongitudeMinute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LongitudeSecond {
            get {
                return this.LongitudeSecondField;
            }
            set {
                if ((this.LongitudeSecondField.Equals(value) != true)) {
                    this.LongitudeSecondField = value;
                    this.RaisePropertyChanged("LongitudeSecond");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RunwayElevationFeet {
            get {
                return this.RunwayElevationFeetField;
            }
            set {
                if ((this.RunwayElevationFeetField.Equals(value) != true)) {
                    this.RunwayElevationFeetField = value;
                    this.RaisePropertyChanged("RunwayElevationFeet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RunwayLengthFeet {
            get {
                return this.RunwayLengthFeetField;
            }
            set {
                if ((this.RunwayLengthFeetField.Equals(value) != true)) {
                    this.RunwayLengthFeetField = value;
                    this.RaisePropertyChanged("RunwayLengthFeet");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FlightDelayFeed", Namespace="http://schemas.datacontract.org/2004/07/FlightUpdates.Entities")]
    public partial class FlightDelayFeed : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime DelayExpirationField;
        
        private int DelayTimeField;
        
        private string FlightCityField;
        
        private string FlightNumberField;
        
        private System.DateTime LastUpdateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DelayExpiration {
            get {
                return this.DelayExpirationField;
            }
            set {
                if ((this.DelayExpirationField.Equals(value) != true)) {
                    this.DelayExpirationField = value;
                    this.RaisePropertyChanged("DelayExpiration");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DelayTime {
            get {
                return this.DelayTimeField;
            }
            set {
                if ((this.DelayTimeField.Equals(value) != true)) {
                    this.DelayTimeField = value;
                    this.RaisePropertyChanged("DelayTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightCity {
            get {
                return this.FlightCityField;
            }
            set {
                if ((object.ReferenceEquals(this.FlightCityField, value) != true)) {
                    this.FlightCityField = value;
                    this.RaisePropertyChanged("FlightCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlightNumber {
            get {
                return this.FlightNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FlightNumberField, value) != true)) {
                    this.FlightNumberField = value;
                    this.RaisePropertyChanged("FlightNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdateTime {
            get {
                return this.LastUpdateTimeField;
            }
            set {
                if ((this.LastUpdateTimeField.Equals(value) != true)) {
                    this.LastUpdateTimeField = value;
                    this.RaisePropertyChanged("LastUpdateTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace AirportMapDelays.AirportDelayService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AirportDelayService.IAirportCodeService")]
    public interface IAirportCodeService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAirportCodeService/GetAirports", ReplyAction="http://tempuri.org/IAirportCodeService/GetAirportsResponse")]
        System.IAsyncResult BeginGetAirports(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<AirportInfo> EndGetAirports(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAirportCodeService/GetFlightDelayFeed", ReplyAction="http://tempuri.org/IAirportCodeService/GetFlightDelayFeedResponse")]
        System.IAsyncResult BeginGetFlightDelayFeed(string airportCode, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<FlightDelayFeed> EndGetFlightDelayFeed(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAirportsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAirportsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<AirportInfo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<AirportInfo>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFlightDelayFeedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFlightDelayFeedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<FlightDelayFeed> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<FlightDelayFeed>)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AirportCodeServiceClient : System.ServiceModel.ClientBase<IAirportCodeService> {
        
        public AirportCodeServiceClient() {
        }
        
        public event System.EventHandler<GetAirportsCompletedEventArgs> GetAirportsCompleted;
        
        public event System.EventHandler<GetFlightDelayFeedCompletedEventArgs> GetFlightDelayFeedCompleted;
        
        private System.IAsyncResult OnBeginGetAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAirports(callback, asyncState);
        }
        
        private object[] OnEndGetAirports(System.IAsyncResult result) {
            return new object[] {
                    base.Channel.EndGetAirports(result)};
        }
        
        private void OnGetAirportsCompleted(object state) {
            if ((this.GetAirportsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAirportsCompleted(this, new GetAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAirportsAsync() {
            base.InvokeAsync(this.OnBeginGetAirports, null, this.OnEndGetAirports, this.OnGetAirportsCompleted, null);
        }
        
        private System.IAsyncResult OnBeginGetFlightDelayFeed(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFlightDelayFeed(((string)(inValues[0])), callback, asyncState);
        }
        
        private object[] OnEndGetFlightDelayFeed(System.IAsyncResult result) {
            return new object[] {
                    base.Channel.EndGetFlightDelayFeed(result)};
        }
        
        private void OnGetFlightDelayFeedCompleted(object state) {
            if ((this.GetFlightDelayFeedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFlightDelayFeedCompleted(this, new GetFlightDelayFeedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFlightDelayFeedAsync(string airportCode) {
            base.InvokeAsync(this.OnBeginGetFlightDelayFeed, new object[] {
                        airportCode}, this.OnEndGetFlightDelayFeed, this.OnGetFlightDelayFeedCompleted, null);
        }
        
        protected override IAirportCodeService CreateChannel() {
            return new AirportCodeServiceClientChannel(this);
        }
        
        private class AirportCodeServiceClientChannel : ChannelBase<IAirportCodeService>, IAirportCodeService {
            
            public AirportCodeServiceClientChannel(System.ServiceModel.ClientBase<IAirportCodeService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetAirports(System.AsyncCallback callback, object asyncState) {
                return base.BeginInvoke("GetAirports", new object[0], callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<AirportInfo> EndGetAirports(System.IAsyncResult result) {
                return ((System.Collections.ObjectModel.ObservableCollection<AirportInfo>)(base.EndInvoke("GetAirports", new object[0], result)));
            }
            
            public System.IAsyncResult BeginGetFlightDelayFeed(string airportCode, System.AsyncCallback callback, object asyncState) {
                return base.BeginInvoke("GetFlightDelayFeed", new object[] {
                            airportCode}, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<FlightDelayFeed> EndGetFlightDelayFeed(System.IAsyncResult result) {
                return ((System.Collections.ObjectModel.ObservableCollection<FlightDelayFeed>)(base.EndInvoke("GetFlightDelayFeed", new object[0], result)));
            }
        }
    }
}
