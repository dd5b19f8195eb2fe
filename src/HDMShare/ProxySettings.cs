namespace HDMShare
{
    // The HTTP proxy that the online activation goes through. The user name and password are kept
    // encrypted with RijndaelSimple, as Form_ProxySettings stores them.
    public class ProxySettings
    {
        public bool UseHTTPProxy { get; set; }

        public string HTTPProxyServer { get; set; }

        public int HTTPProxyPort { get; set; }

        public bool HTTPProxyNeedPassword { get; set; }

        public string HTTPProxyUsername { get; set; }

        public string HTTPProxyPassword { get; set; }
    }
}
