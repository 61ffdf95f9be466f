/*
 * Wraps the base proxy's HTTP round trip so that each call is timed and logged. GetWebResponse
 * takes the operation name from the last '/'-separated segment of the SOAPAction header. It takes
 * a server label from the "Server" request header, falling back to the URI host. It then times
 * base.GetWebResponse with a Stopwatch, logging at Debug on success, or at Error before rethrowing
 * on failure. Each header lookup has its own try block, so one failing lookup only logs a warning
 * and keeps its default.
 */
using System;
using System.Linq;
using System.Net;

using log4net;

#pragma warning disable 1591

namespace ProviderGarleLorGT
{
    internal class GarleLorGTProviderService : ProviderGarleLorGTExt.GarleLorWeb.GarleLorGTProvider
    {
        private ILog m_log = LogManager.GetLogger(typeof(GarleLorGTProviderService));
        /// <summary>
        /// Separator for splitting the SOAPAction header into path segments.
        /// </summary>
        private char[] m_trimChars = { '/' };

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            string[] parts = { };
            Exception exTrace = null;
            string memberSoapAction = string.Empty;
            try
            {
                var headerAction = request.Headers["SOAPAction"];
                // A missing header becomes empty, and splitting "" yields one empty segment, so
                // the operation name is empty.
                if (headerAction == null)
                    headerAction = string.Empty;

                memberSoapAction = headerAction;
                // For example, "urn:svc/Orders/GetItems" splits into ["urn:svc", "Orders",
                // "GetItems"], and "GetItems" is kept.
                var memberParts = memberSoapAction.Split(m_trimChars);
                parts = memberParts;
                var memberToken = parts.LastOrDefault() ?? string.Empty;
                memberSoapAction = memberToken;
            }
            catch (Exception err)
            {
                exTrace = err;
                m_log.Warn($"GetWebResponce.1", exTrace);
            }

            string server = string.Empty;
            try
            {
                // May leave server null; the IsNullOrEmpty check below treats null the same as
                // empty.
                string headerSer = request.Headers["Server"] as string;
                server = headerSer;
            }
            catch (Exception ex)
            {
                m_log.Warn($"GetWebResponce.2", ex);
            }
            try
            {
                // The URI host is used only when no Server header value was found.
                if (string.IsNullOrEmpty(server) && request.RequestUri != null && !string.IsNullOrEmpty(request.RequestUri.Host))
                    server = request.RequestUri.Host;
            }
            catch (Exception ex)
            {
                m_log.Warn($"GetWebResponce.3", ex);
            }

            var sw = new System.Diagnostics.Stopwatch();
            sw.Start();
            try
            {
                var response = base.GetWebResponse(request);

                // Sizes are integer-divided into KB. A request ContentLength of 5000 prints as
                // "0004", and an unknown length of -1 prints as 0. The elapsed-time prefix is
                // padded to 10 characters so the columns line up.
                m_log.Debug((
                    $"[c-s{sw.ElapsedMilliseconds:0000}ms]"
                    ).PadRight(10)
                    + $" [t-{request.ContentLength / 1024:0000}"
                    + $"] [{response.ContentLength / 1024}"
                    + $" [ser-".PadRight(15)
                    + server
                    + $"] [{memberSoapAction}"
                    );
                return response;
            }
            catch (Exception ex)
            {
                m_log.Error((
                    $"[c-s{sw.ElapsedMilliseconds:0000}ms]"
                    ).PadRight(10)
                    + $" [Err-ser-{server}"
                    + $"] [{memberSoapAction}"
                    , ex);
                // A bare throw rethrows the original exception with its stack trace intact after
                // it has been logged.
                throw;
            }
            finally
            {
                // Stops the timer on both the success and failure paths, after the log line has
                // read the elapsed time.
                sw.Stop();
            }
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return base.GetWebRequest(uri);
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
