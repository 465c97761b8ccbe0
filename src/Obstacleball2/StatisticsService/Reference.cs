#pragma warning disable 1591

namespace Obstacleball2.StatisticsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GamesServiceClient : System.ServiceModel.ClientBase<IGamesService>, IGamesService {
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginGetBestResultsBoundaryDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndGetBestResultsBoundaryDelegate;
        
        private System.Threading.SendOrPostCallback onGetBestResultsBoundaryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginGetBestResultsInfoDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndGetBestResultsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetBestResultsInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginSaveResultDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndSaveResultDelegate;
        
        private System.Threading.SendOrPostCallback onSaveResultCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginIncGamePlaysDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndIncGamePlaysDelegate;
        
        private System.Threading.SendOrPostCallback onIncGamePlaysCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public GamesServiceClient() {
        }
        
        public GamesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GamesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GamesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GamesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetBestResultsBoundaryCompletedEventArgs> GetBestResultsBoundaryCompleted;
        
        public event System.EventHandler<GetBestResultsInfoCompletedEventArgs> GetBestResultsInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveResultCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> IncGamePlaysCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGamesService.BeginGetBestResultsBoundary(string gameName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBestResultsBoundary(gameName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<int> IGamesService.EndGetBestResultsBoundary(System.IAsyncResult result) {
            return base.Channel.EndGetBestResultsBoundary(result);
        }
        
        private System.IAsyncResult OnBeginGetBestResultsBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameName = ((string)(inValues[0]));
            return ((IGamesService)(this)).BeginGetBestResultsBoundary(gameName, callback, asyncState);
        }
        
        private object[] OnEndGetBestResultsBoundary(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<int> retVal = ((IGamesService)(this)).EndGetBestResultsBoundary(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBestResultsBoundaryCompleted(object state) {
            if ((this.GetBestResultsBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBestResultsBoundaryCompleted(this, new GetBestResultsBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBestResultsBoundaryAsync(string gameName) {
            this.GetBestResultsBoundaryAsync(gameName, null);
        }
        
        public void GetBestResultsBoundaryAsync(string gameName, object userState) {
            if ((this.onBeginGetBestResultsBoundaryDelegate == null)) {
                this.onBeginGetBestResultsBoundaryDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginGetBestResultsBoundary);
            }
            if ((this.onEndGetBestResultsBoundaryDelegate == null)) {
                this.onEndGetBestResultsBoundaryDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndGetBestResultsBoundary);
            }
            if ((this.onGetBestResultsBoundaryCompletedDelegate == null)) {
                this.onGetBestResultsBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBestResultsBoundaryCompleted);
            }
            base.InvokeAsync(this.onBeginGetBestResultsBoundaryDelegate, new object[] {
                        gameName}, this.onEndGetBestResultsBoundaryDelegate, this.onGetBestResultsBoundaryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGamesService.BeginGetBestResultsInfo(string gameName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBestResultsInfo(gameName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<Obstacleball2.StatisticsService.UserInfo> IGamesService.EndGetBestResultsInfo(System.IAsyncResult result) {
            return base.Channel.EndGetBestResultsInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetBestResultsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameName = ((string)(inValues[0]));
            return ((IGamesService)(this)).BeginGetBestResultsInfo(gameName, callback, asyncState);
        }
        
        private object[] OnEndGetBestResultsInfo(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<Obstacleball2.StatisticsService.UserInfo> retVal = ((IGamesService)(this)).EndGetBestResultsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBestResultsInfoCompleted(object state) {
            if ((this.GetBestResultsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBestResultsInfoCompleted(this, new GetBestResultsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBestResultsInfoAsync(string gameName) {
            this.GetBestResultsInfoAsync(gameName, null);
        }
        
        public void GetBestResultsInfoAsync(string gameName, object userState) {
            if ((this.onBeginGetBestResultsInfoDelegate == null)) {
                this.onBeginGetBestResultsInfoDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginGetBestResultsInfo);
            }
            if ((this.onEndGetBestResultsInfoDelegate == null)) {
                this.onEndGetBestResultsInfoDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndGetBestResultsInfo);
            }
            if ((this.onGetBestResultsInfoCompletedDelegate == null)) {
                this.onGetBestResultsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBestResultsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetBestResultsInfoDelegate, new object[] {
                        gameName}, this.onEndGetBestResultsInfoDelegate, this.onGetBestResultsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGamesService.BeginSaveResult(int score, string gameName, string userName, string country, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveResult(score, gameName, userName, country, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IGamesService.EndSaveResult(System.IAsyncResult result) {
            base.Channel.EndSaveResult(result);
        }
        
        private System.IAsyncResult OnBeginSaveResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int score = ((int)(inValues[0]));
            string gameName = ((string)(inValues[1]));
            string userName = ((string)(inValues[2]));
            string country = ((string)(inValues[3]));
            return ((IGamesService)(this)).BeginSaveResult(score, gameName, userName, country, callback, asyncState);
        }
        
        private object[] OnEndSaveResult(System.IAsyncResult result) {
            ((IGamesService)(this)).EndSaveResult(result);
            return null;
        }
        
        private void OnSaveResultCompleted(object state) {
            if ((this.SaveResultCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveResultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveResultAsync(int score, string gameName, string userName, string country) {
            this.SaveResultAsync(score, gameName, userName, country, null);
        }
        
        public void SaveResultAsync(int score, string gameName, string userName, string country, object userState) {
            if ((this.onBeginSaveResultDelegate == null)) {
                this.onBeginSaveResultDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginSaveResult);
            }
            if ((this.onEndSaveResultDelegate == null)) {
                this.onEndSaveResultDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndSaveResult);
            }
            if ((this.onSaveResultCompletedDelegate == null)) {
                this.onSaveResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveResultCompleted);
            }
            base.InvokeAsync(this.onBeginSaveResultDelegate, new object[] {
                        score,
                        gameName,
                        userName,
                        country}, this.onEndSaveResultDelegate, this.onSaveResultCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGamesService.BeginIncGamePlays(string gameName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIncGamePlays(gameName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IGamesService.EndIncGamePlays(System.IAsyncResult result) {
            base.Channel.EndIncGamePlays(result);
        }
        
        private System.IAsyncResult OnBeginIncGamePlays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string gameName = ((string)(inValues[0]));
            return ((IGamesService)(this)).BeginIncGamePlays(gameName, callback, asyncState);
        }
        
        private object[] OnEndIncGamePlays(System.IAsyncResult result) {
            ((IGamesService)(this)).EndIncGamePlays(result);
            return null;
        }
        
        private void OnIncGamePlaysCompleted(object state) {
            if ((this.IncGamePlaysCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.IncGamePlaysCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IncGamePlaysAsync(string gameName) {
            this.IncGamePlaysAsync(gameName, null);
        }
        
        public void IncGamePlaysAsync(string gameName, object userState) {
            if ((this.onBeginIncGamePlaysDelegate == null)) {
                this.onBeginIncGamePlaysDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginIncGamePlays);
            }
            if ((this.onEndIncGamePlaysDelegate == null)) {
                this.onEndIncGamePlaysDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndIncGamePlays);
            }
            if ((this.onIncGamePlaysCompletedDelegate == null)) {
                this.onIncGamePlaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIncGamePlaysCompleted);
            }
            base.InvokeAsync(this.onBeginIncGamePlaysDelegate, new object[] {
                        gameName}, this.onEndIncGamePlaysDelegate, this.onIncGamePlaysCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGamesService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IGamesService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IGamesService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IGamesService CreateChannel() {
            return new GamesServiceClientChannel(this);
        }

        private class GamesServiceClientChannel : System.ServiceModel.ClientBase<IGamesService>.ChannelBase<IGamesService>, IGamesService {
            
            public GamesServiceClientChannel(System.ServiceModel.ClientBase<IGamesService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetBestResultsBoundary(string gameName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gameName;
                System.IAsyncResult _result = base.BeginInvoke("GetBestResultsBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<int> EndGetBestResultsBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<int> _result = ((System.Collections.ObjectModel.ObservableCollection<int>)(base.EndInvoke("GetBestResultsBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBestResultsInfo(string gameName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gameName;
                System.IAsyncResult _result = base.BeginInvoke("GetBestResultsInfo", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<UserInfo> EndGetBestResultsInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<UserInfo> _result = ((System.Collections.ObjectModel.ObservableCollection<UserInfo>)(base.EndInvoke("GetBestResultsInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveResult(int score, string gameName, string userName, string country, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = score;
                _args[1] = gameName;
                _args[2] = userName;
                _args[3] = country;
                System.IAsyncResult _result = base.BeginInvoke("SaveResult", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveResult(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveResult", _args, result);
            }
            
            public System.IAsyncResult BeginIncGamePlays(string gameName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gameName;
                System.IAsyncResult _result = base.BeginInvoke("IncGamePlays", _args, callback, asyncState);
                return _result;
            }
            
            public void EndIncGamePlays(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("IncGamePlays", _args, result);
            }
        }
    }
}

#pragma warning restore 1591
