/*
 * Wraps WebClient so that every HTTP request it issues shares one cookie container and a fixed
 * user agent. The constructor seeds that container with a "paid" cookie for the given URI.
 * Requests made through the client then send and collect cookies in that container, and GetCookies
 * reads the current "paid" value back after a request.
 */
using System;
using System.ComponentModel;
using System.Net;

namespace Hand
{
    public class CustomWebClient : WebClient
    {
        /// <summary>
        /// Last HTTP request created by GetWebRequest; GetCookies reads its container and URI, so
        /// this is null until the first request is made.
        /// </summary>
        HttpWebRequest request;
        private CookieContainer cookieContainer = new CookieContainer();
        private CookieCollection cookies = new CookieCollection();
        private Uri uri;

        private IContainer components;
        
        public CustomWebClient(Uri uri_, string paid)
        {
            uri = uri_;
            SetCookies(paid);
        }
        
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest w = base.GetWebRequest(address);
            // Only HTTP requests get the shared container and user agent; the container carries
            // the seeded cookie and keeps any cookies that responses set.
            if (w is HttpWebRequest)
            {
                request = w as HttpWebRequest;
                request.CookieContainer = cookieContainer;
                request.UserAgent = "mahoujin_lambda";
            }
            return request;
        }

        private void SetCookies(string value)
        {
            // A null or empty value adds no cookie, so the first request goes out without one; uri
            // must be assigned before this runs, as the constructor does.
            if (!string.IsNullOrEmpty(value))
            {
                cookieContainer.Add(uri, new Cookie("paid", value));
            }
        }

        public string GetCookies()
        {
            // Needs at least one prior request through this client; returns an empty string when
            // no "paid" cookie applies to that request's URI.
            cookies = request.CookieContainer.GetCookies(request.RequestUri);
            if (cookies.Count > 0 && cookies["paid"] != null)
            {
                return cookies["paid"].Value;
            }
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
