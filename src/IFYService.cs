namespace FYService
{
    /// <summary>
    /// Get this through FYServiceBridge.Instance. DoInit's parameters default to empty strings, so
    /// a call with no arguments still puts all three keys in the payload, never null. The other
    /// methods have no defaults, so every argument must be passed.
    /// </summary>
    public interface IFYService
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="channelId">渠道ID</param>
        /// <param name="appId">APPID</param>
        /// <param name="appKey">APPKEY</param>
        void DoInit(string channelId = "", string appId = "", string appKey = "");

        /// <summary>
        /// 游戏内登录前
        /// </summary>
        /// <param name="gameVersion"></param>
        void BeforeLogin(string gameVersion);

        /// <summary>
        /// 游戏内进入游戏前
        /// </summary>
        /// <param name="gameVersion"></param>
        /// <param name="openId"></param>
        void BeforeEnterGame(string gameVersion, string openId);

        /// <summary>
        /// 进入游戏之后
        /// </summary>
        /// <param name="gameVersion"></param>
        /// <param name="openId"></param>
        /// <param name="serverId"></param>
        /// <param name="serverName"></param>
        /// <param name="playerId"></param>
        /// <param name="playerName"></param>
        /// <param name="playerLevel"></param>
        /// <param name="playerLevelVip"></param>
        void AfterEnterGame(string gameVersion, string openId, string serverId, string serverName, string playerId, string playerName, string playerLevel, string playerLevelVip);
    }
}
