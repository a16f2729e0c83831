namespace GooglePlayGames.BasicApi {
  /// <summary> Describes the data sources to use when fetching data from leaderboards.
  /// </summary>
  public enum DataSource {
      /// <summary>
      /// Data will be fetched from the cache if available.
      /// Otherwise data will be fetched from the network.
      /// </summary>
      ReadCacheOrNetwork = 0,
      /// <summary>
      /// Data will be fetched from the network only.
      /// </summary>
      ReadNetworkOnly = 1
  }
}
