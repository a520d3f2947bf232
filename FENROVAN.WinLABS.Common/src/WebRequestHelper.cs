/*
 * Applies the same two credential setups as WebClientHelper to a WebRequest, and also turns on
 * PreAuthenticate so later requests to the same URI send credentials without waiting for a
 * challenge.
 */
using System;
using System.Net;
using System.Text;

namespace FENROVAN.WinLABS.Common
{
    public static class WebRequestHelper
    {
        public static void SetBasicAuth(NetworkCredential credentials, WebRequest httpWebRequest)
        {
            string encodedCreds = credentials.UserName + ":" + credentials.Password;
            encodedCreds = Convert.ToBase64String(Encoding.Default.GetBytes(encodedCreds));
            // The header is set directly, so even the first request carries it.
            httpWebRequest.Headers[HttpRequestHeader.Authorization] = "Basic " + encodedCreds;
            httpWebRequest.PreAuthenticate = true;
        }

        public static void SetWindowsAuth(ICredentials credentials, WebRequest httpWebRequest)
        {
            httpWebRequest.Credentials = credentials;
            httpWebRequest.PreAuthenticate = true;
        }
    }	
}
