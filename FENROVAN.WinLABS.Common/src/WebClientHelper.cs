/*
 * Puts credentials on a WebClient, either as a preemptive HTTP Basic Authorization header or as
 * Credentials used when the server challenges.
 */
using System;
using System.Net;
using System.Text;

namespace FENROVAN.WinLABS.Common
{
    public static class WebClientHelper
    {
        public static void SetBasicAuth(NetworkCredential credentials, WebClient httpWebRequest)
        {
            // For example, user "a" and password "b" give "a:b", encoded with Encoding.Default and
            // then Base64, so the header is "Basic YTpi".
            string encodedCreds = credentials.UserName + ":" + credentials.Password;
            encodedCreds = Convert.ToBase64String(Encoding.Default.GetBytes(encodedCreds));
            httpWebRequest.Headers[HttpRequestHeader.Authorization] = "Basic " + encodedCreds;
        }

        public static void SetWindowsAuth(ICredentials credentials, WebClient httpWebRequest)
        {
            httpWebRequest.Credentials = credentials;
        }
    }	
}
