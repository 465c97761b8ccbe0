using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace Obstacleball2.StatisticsService {
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="StatisticsService.IGamesService")]
    public interface IGamesService {
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IGamesService/GetBestResultsBoundary", ReplyAction="http://tempuri.org/IGamesService/GetBestResultsBoundaryResponse")]
        System.IAsyncResult BeginGetBestResultsBoundary(string gameName, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<int> EndGetBestResultsBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IGamesService/GetBestResultsInfo", ReplyAction="http://tempuri.org/IGamesService/GetBestResultsInfoResponse")]
        System.IAsyncResult BeginGetBestResultsInfo(string gameName, System.AsyncCallback callback, object asyncState);
        
        ObservableCollection<UserInfo> EndGetBestResultsInfo(System.IAsyncResult result);
        
        [OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IGamesService/SaveResult")]
        System.IAsyncResult BeginSaveResult(int score, string gameName, string userName, string country, System.AsyncCallback callback, object asyncState);
        
        void EndSaveResult(System.IAsyncResult result);
        
        [OperationContractAttribute(IsOneWay=true, AsyncPattern=true, Action="http://tempuri.org/IGamesService/IncGamePlays")]
        System.IAsyncResult BeginIncGamePlays(string gameName, System.AsyncCallback callback, object asyncState);
        
        void EndIncGamePlays(System.IAsyncResult result);
    }
}
