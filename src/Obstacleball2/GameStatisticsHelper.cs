/*
 * Shares one statistics service client across the app through a static property. The static
 * initializer creates it, and the setter can replace it.
 */
using Obstacleball2.StatisticsService;
namespace Obstacleball2 {
    public class GameStatisticsHelper {
        static private GamesServiceClient statisticsClient = new GamesServiceClient();
        static public GamesServiceClient StatisticsClient {
            get { return statisticsClient; }
            set { statisticsClient = value; }
        }
    }
}
