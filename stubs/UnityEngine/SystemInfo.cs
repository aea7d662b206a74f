// Stand-in for Unity's engine: facts about the device.
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class SystemInfo
    {
        /// <summary>A stable id of this machine.</summary>
        public static string deviceUniqueIdentifier
        {
            get { return System.Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(System.Environment.MachineName))).ToLowerInvariant(); }
        }
    }
}
