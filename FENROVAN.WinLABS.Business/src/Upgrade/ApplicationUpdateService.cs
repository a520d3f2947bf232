/*
 * Fetches update details as JSON from a URI with basic authentication, using a GET request with a
 * 15 second timeout. The JSON body is deserialized through the injected JSON service. An empty
 * AssociationUpgrade comes back when the status is not 200 OK or when there is no body stream.
 */
using System;
using System.IO;
using System.Net;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Common.Services;

namespace FENROVAN.WinLABS.Business.Upgrade
{
    public class ApplicationUpdateService : IApplicationUpdateService
    {
        private readonly IJSONService _jsonService;

        public ApplicationUpdateService(IJSONService jsonService)
        {
            _jsonService = jsonService;
        }

        public AssociationUpgrade GetUpdate(NetworkCredential credentials, Uri updateUri)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(updateUri);
            request.Method = "GET";
            request.Accept = "application/json";
            request.Timeout = 15000;
            WebRequestHelper.SetBasicAuth(credentials, request);
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // HttpWebRequest throws WebException for error statuses, so this branch handles
                // other non-OK successes such as 204.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    return new AssociationUpgrade();
                }

                using (Stream responseStream = response.GetResponseStream())
                {
                    if (responseStream == null)
                    {
                        return new AssociationUpgrade();
                    }
                    using (StreamReader reader = new StreamReader(responseStream))
                    {
                        string json = reader.ReadToEnd();
                        // The deserialized object is returned unchanged, with no checks on its
                        // contents.
                        var update = _jsonService.DeserializeObject<AssociationUpgrade>(json);
                        return update;
                    }
                }
            }
        }
    }
}
