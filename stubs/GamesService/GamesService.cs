// Stand-in for the games statistics server: keeps results and play counts in memory, listens at the address
// that ServiceReferences.ClientConfig names, and prints one line for each call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Obstacleball2.StatisticsService;

namespace GamesService
{
    [ServiceContract]
    public interface IGamesService
    {
        [OperationContract]
        int[] GetBestResultsBoundary(string gameName);

        [OperationContract]
        UserInfo[] GetBestResultsInfo(string gameName);

        [OperationContract(IsOneWay = true)]
        void SaveResult(int score, string gameName, string userName, string country);

        [OperationContract(IsOneWay = true)]
        void IncGamePlays(string gameName);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class GamesService : IGamesService
    {
        private readonly List<KeyValuePair<string, UserInfo>> results = new List<KeyValuePair<string, UserInfo>>();
        public readonly Dictionary<string, int> Plays = new Dictionary<string, int>();

        public static void Main()
        {
            Uri address = Start().BaseAddresses[0];
            Console.WriteLine("GamesService listening at " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start()
        {
            ServiceHost host = new ServiceHost(new GamesService(), new GamesServiceClient().Endpoint.Address.Uri);
            host.AddServiceEndpoint(typeof(IGamesService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public int[] GetBestResultsBoundary(string gameName)
        {
            int[] scores = GetBestResultsInfo(gameName).Select(result => result.Score).ToArray();
            Console.WriteLine("GetBestResultsBoundary {0}: {1}", gameName, string.Join(" ", scores));
            return scores;
        }

        public UserInfo[] GetBestResultsInfo(string gameName)
        {
            Console.WriteLine("GetBestResultsInfo " + gameName);
            return results.Where(result => result.Key == gameName).Select(result => result.Value).OrderByDescending(info => info.Score).Take(10).ToArray();
        }

        public void SaveResult(int score, string gameName, string userName, string country)
        {
            results.Add(new KeyValuePair<string, UserInfo>(gameName, new UserInfo { Score = score, UserName = userName, Country = country }));
            Console.WriteLine("SaveResult {0}: {1} {2} {3}", gameName, score, userName, country);
        }

        public void IncGamePlays(string gameName)
        {
            Plays.TryGetValue(gameName, out int plays);
            Plays[gameName] = plays + 1;
            Console.WriteLine("IncGamePlays {0}: {1} plays", gameName, plays + 1);
        }
    }
}
