/*
 * Gathers helpers for the configuration program: a reversible XOR encoding that Options uses to
 * check its token, the signature handed to the updater, and the HTTP post of an activation
 * request. CryptString and DecryptString share XorWithKey, and because XOR undoes itself, the same
 * key turns either result back into the other. SendActivationStrkToOnlineServer sends the used
 * part of the request, through a proxy when one is set, and turns every web failure into a numeric
 * code plus a message.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace HDMShare
{
    public static class SharedFunctions
    {
        // A plain reversible encryption: the text's UTF-8 bytes XORed with the key's bytes in turn, as Base64.
        public static string CryptString(string inText, string inKey)
        {
            return Convert.ToBase64String(XorWithKey(Encoding.UTF8.GetBytes(inText), inKey));
        }

        /// <summary>
        /// Applying this to a CryptString result with the same key gives the original text back.
        /// </summary>
        internal static string DecryptString(string inCrypted, string inKey)
        {
            return Encoding.UTF8.GetString(XorWithKey(Convert.FromBase64String(inCrypted), inKey));
        }

        private static byte[] XorWithKey(byte[] inData, string inKey)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(inKey);
            byte[] result = new byte[inData.Length];
            for (int i = 0; i < inData.Length; i++)
            {
                // The key repeats over the data: with a three-byte key, data index 3 uses key byte
                // 0 and index 4 uses key byte 1.
                result[i] = (byte)(inData[i] ^ keyBytes[i % keyBytes.Length]);
            }
            return result;
        }

        // Tells the updater which installation asks: the stored licence key.
        public static string GenerateSignatureString(Options inOptions)
        {
            // A missing licence gives an empty string, never null.
            return inOptions.GetLicense() ?? string.Empty;
        }

        // Posts the activation request to the server that App.config names. Returns 0 with the answer,
        // else the HTTP status of the refusal (1236 where no answer came) with the error's message.
        public static uint SendActivationStrkToOnlineServer(ClassHDMComDLL._RDT_PRODUCTACTIVATION_ANSWER inRequest, out byte[] outAnswer, out string outErrorMessage, ProxySettings inProxy)
        {
            outAnswer = null;
            outErrorMessage = string.Empty;
            byte[] request = new byte[inRequest.Length];
            // Data holds 256 bytes and only the first Length are sent; a Length of 40 posts 40
            // bytes.
            Array.Copy(inRequest.Data, request, inRequest.Length);
            using (WebClient client = new WebClient())
            {
                // Without settings, or with UseHTTPProxy off, WebClient keeps its default proxy.
                if (inProxy != null && inProxy.UseHTTPProxy)
                {
                    WebProxy proxy = new WebProxy(inProxy.HTTPProxyServer, inProxy.HTTPProxyPort);
                    if (inProxy.HTTPProxyNeedPassword)
                    {
                        // The stored user name and password are decrypted only here, with the same
                        // parameters that must have encrypted them.
                        proxy.Credentials = new NetworkCredential(
                            RijndaelSimple.Decrypt(inProxy.HTTPProxyUsername, "PASSPHRASE_PLACEHOLDER", "SALT_PLACEHOLDER", "SHA1", 2, "IV_PLACEHOLDER16", 256),
                            RijndaelSimple.Decrypt(inProxy.HTTPProxyPassword, "PASSPHRASE_PLACEHOLDER", "SALT_PLACEHOLDER", "SHA1", 2, "IV_PLACEHOLDER16", 256));
                    }
                    client.Proxy = proxy;
                }
                try
                {
                    // UploadData posts the bytes and returns the response body as the answer.
                    outAnswer = client.UploadData(ConfigurationManager.AppSettings["ActivationServerUrl"], request);
                    return 0U;
                }
                catch (WebException ex)
                {
                    HttpWebResponse response = ex.Response as HttpWebResponse;
                    // No HTTP response (refused connection, unknown host or timeout) leaves only
                    // the exception's text, and the call reports 1236.
                    if (response == null)
                    {
                        outErrorMessage = ex.Message;
                        return 1236U;
                    }
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        outErrorMessage = reader.ReadToEnd();
                    }
                    // The status enum cast gives the plain number, e.g. Forbidden gives 403, and
                    // the response body becomes the message.
                    return (uint)response.StatusCode;
                }
            }
        }
    }
}
