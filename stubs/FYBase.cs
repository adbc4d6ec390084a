// Stand-in for FYBase, the SDK's base library and its bridge to the SDK's native module, which runs
// only inside a game on a device. It builds the payload's JSON for real and writes each call to the
// console, where the native module would receive it. A game's real FYBase takes its place.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace FYBase
{
    /// <summary>
    /// The payload of a call: string keys, string values.
    /// </summary>
    public class FYSDKJsonData : Dictionary<string, string>
    {
    }

    public static class PlatformUtil
    {
        /// <summary>
        /// Calls function func of the native module, with param as JSON.
        /// </summary>
        public static void CallFunc(string module, string func, FYSDKJsonData param)
        {
            Console.WriteLine($"CallFunc {module}.{func} {JsonSerializer.Serialize(param)}");
        }

        /// <summary>
        /// Registers name with the native module, to be called through module.func.
        /// </summary>
        public static void RegistModule(string name, string module, string func, string type)
        {
            Console.WriteLine($"RegistModule {name} {module}.{func} {type}");
        }
    }
}
