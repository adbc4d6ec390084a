/*
 * Forwards the game's login and entry lifecycle to the native platform layer: each method copies
 * its string arguments into an FYSDKJsonData keyed by parameter name and passes it to
 * PlatformUtil.CallFunc with target "FYService" and a lowerCamelCase method name. No state is kept
 * between calls, so any ordering comes from the caller and from DoInit, which also registers a
 * version module.
 */
using FYBase;

namespace FYService
{
    internal class FYService : IFYService
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="appId"></param>
        void IFYService.DoInit(string channelId, string appId, string appKey)
        {
            FYSDKJsonData param = new FYSDKJsonData
            {
                ["channelId"] = channelId,
                ["appId"] = appId,
                ["appKey"] = appKey
            };
            PlatformUtil.CallFunc("FYService", "doInit", param);
            // Issued after the doInit call, and every DoInit call repeats this registration.
            PlatformUtil.RegistModule("FYService_Bridge_Version", "FYService", "registVersion", "service");
        }

        void IFYService.BeforeLogin(string gameVersion)
        {
            FYSDKJsonData param = new FYSDKJsonData
            {
                ["gameVersion"] = gameVersion
            };
            PlatformUtil.CallFunc("FYService", "beforeLogin", param);
        }

        void IFYService.BeforeEnterGame(string gameVersion, string openId)
        {
            FYSDKJsonData param = new FYSDKJsonData
            {
                ["gameVersion"] = gameVersion,
                ["openId"] = openId
            };
            PlatformUtil.CallFunc("FYService", "beforeEnterGame", param);
        }

        /// <summary>
        /// All player details, levels included, travel as strings under keys matching the parameter
        /// names.
        /// </summary>
        void IFYService.AfterEnterGame(string gameVersion, string openId, string serverId, string serverName, string playerId, string playerName, string playerLevel, string playerLevelVip)
        {
            FYSDKJsonData param = new FYSDKJsonData
            {
                ["gameVersion"] = gameVersion,
                ["openId"] = openId,
                ["serverId"] = serverId,
                ["serverName"] = serverName,
                ["playerId"] = playerId,
                ["playerName"] = playerName,
                ["playerLevel"] = playerLevel,
                ["playerLevelVip"] = playerLevelVip
            };
            PlatformUtil.CallFunc("FYService", "afterEnterGame", param);
        }
    }
}
