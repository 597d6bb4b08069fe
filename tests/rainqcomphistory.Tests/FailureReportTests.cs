/*
 * Checks how FillMessageObject reports a failure. With a request whose session holds a
 * SessionManager, each call adds one five-value entry to that manager's message object, in call
 * order. Without a request, or with a session lacking the manager, the call neither throws nor
 * queues anything.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using rainqcomphistory_;
using Xunit;

namespace rainqcomphistory.Tests
{
    // FillMessageObject queues on the session's manager. Every test that sets
    // HttpContext.Current stays in this class, which clears it after each test.
    public class FailureReportTests : IDisposable
    {
        private readonly IIlboCallOut callout = new rainqcomphismain();

        /// <summary>
        /// xUnit disposes the class instance after each test, so the next test starts with no
        /// current request; the second test checks this first.
        /// </summary>
        public void Dispose()
        {
            HttpContext.Current = null;
        }

        /// <summary>
        /// A null manager leaves the key out of the session altogether, giving a request whose
        /// session has no SessionManager entry.
        /// </summary>
        private static void EnterRequest(ISessionManager manager)
        {
            var sessionItems = new SessionStateItemCollection();
            if (manager != null)
            {
                sessionItems["SessionManager"] = manager;
            }
            var session = new HttpSessionStateContainer("s1", sessionItems, new HttpStaticObjectsCollection(),
                20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            var http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(http, session);
            HttpContext.Current = http;
        }

        [Fact]
        public void EachFailureIsQueuedOnTheSessionManagersMessageObjectInOrder()
        {
            var manager = new SessionManager();
            EnterRequest(manager);
            callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "first");
            callout.FillMessageObject("rainqcomphismain : ExecuteService(sServiceName = \"svcSave\")", "ILBO0019", "second");
            // Each expected entry is number, message and method, then an empty value and "5".
            // Assert.Equal compares the nested arrays element by element.
            Assert.Equal(new[]
            {
                new[] { "ILBO0011", "first", "ep_ui_prf : PreProcess1()", "", "5" },
                new[] { "ILBO0019", "second", "rainqcomphismain : ExecuteService(sServiceName = \"svcSave\")", "", "5" },
            }, ((Message)manager.GetMessageObject()).Messages);
        }

        [Fact]
        public void WithoutARequestOrASessionManagerNothingIsThrownOrQueued()
        {
            Assert.Null(HttpContext.Current);
            // FillMessageObject is called first with no HttpContext at all, then with a session
            // lacking the manager; the last assert shows the call did not add one.
            Assert.Null(Record.Exception(() => callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "lost")));
            EnterRequest(null);
            Assert.Null(Record.Exception(() => callout.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "lost")));
            Assert.Null(HttpContext.Current.Session["SessionManager"]);
        }
    }
}
