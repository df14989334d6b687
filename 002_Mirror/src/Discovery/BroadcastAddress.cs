/*
 * Exposes one shared, writable list of IP addresses through a static class.
 */
using System.Collections.Generic;
using System.Net;

namespace Mirror.Discovery
{
    public static class BroadcastAddress
    {
        /// <summary>
        /// Starts null until some caller assigns a list to it.
        /// </summary>
        public static List<IPAddress> allBroadcastAddress;
    }
}
