/*
 * Data types for the statistics service client. UserInfo carries one player's name, country and
 * score through data-contract serialization. The two event-argument classes give the replies of
 * the asynchronous best-results calls to their Completed handlers. Each keeps the raw reply array
 * and casts its first entry only when Result is read.
 */
namespace Obstacleball2.StatisticsService {
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UserInfo {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Score { get; set; }
    }
    
    public class GetBestResultsBoundaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBestResultsBoundaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<int> Result {
            get {
                // RaiseExceptionIfNecessary throws, wrapping the call's error, or because the call
                // was cancelled. Reading Result from a failed call therefore throws before the
                // cast instead of returning anything.
                base.RaiseExceptionIfNecessary();
                // Only element 0 of the reply array is read, and it must hold an
                // ObservableCollection<int> or the cast throws.
                return ((System.Collections.ObjectModel.ObservableCollection<int>)(this.results[0]));
            }
        }
    }
    
    public class GetBestResultsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBestResultsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<UserInfo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<UserInfo>)(this.results[0]));
            }
        }
    }
}
