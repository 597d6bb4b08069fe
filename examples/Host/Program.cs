// Does the web runtime's part for one screen: gives the request a session that holds the
// session manager, creates the callout, calls each job through the runtime's interfaces and
// prints what comes back. The runtime itself is a host these machines lack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using rainqcomphistory_;

namespace Host
{
    internal static class Program
    {
        /// <summary>
        /// Builds a minimal request first, because the failure tests show that FillMessageObject
        /// queues nothing unless the current request's session holds a session manager. It then
        /// calls the callout group by group and prints each answer through Show.
        /// </summary>
        private static void Main()
        {
            // One manager serves the whole run. It goes into the session, is passed by ref to the
            // hooks, and supplies the message object read at the end. SessionManager hands back
            // its one Message on every GetMessageObject call.
            ISessionManager manager = new SessionManager();
            var sessionItems = new SessionStateItemCollection();
            // The failure tests show FillMessageObject queues on the manager stored under this
            // key. Without this entry, the final loop would print no messages.
            sessionItems["SessionManager"] = manager;
            // Session id "s1", a 20-minute timeout, marked new, cookie mode, in-process and
            // writable; only the item collection matters to the calls below.
            var session = new HttpSessionStateContainer("s1", sessionItems, new HttpStaticObjectsCollection(),
                20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            // An empty file path, the localhost URL and no query string make a minimal request;
            // the response writes into a StringWriter, so nothing reaches a real output.
            var http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches the session so that the context's Session, and with it the SessionManager
            // entry, can be reached from this HttpContext.
            SessionStateUtility.AddHttpSessionStateToContext(http, session);
            // Set before any hook runs, so that code called later in Main finds the request and
            // its session through HttpContext.Current.
            HttpContext.Current = http;

            // One callout object is held through three interfaces, so each call below goes through
            // the interface that declares it.
            var callout = new rainqcomphismain();
            IILBO ilbo = callout;
            IContext context = callout;
            IIlboCallOut hooks = callout;
            // The dictionary and the locals below go to the hooks by ref, so a hook could swap any
            // of them; some are compared or printed afterwards.
            var items = new Dictionary<string, Object>();
            // Taken from the manager, so the object handed to the task hooks is the same one whose
            // Messages are printed at the end.
            IMessage message = manager.GetMessageObject();
            // No launcher or data broker exists in this program, so the hooks receive null for
            // both.
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;

            // Screen set-up
            Show("Constructor_Start(items)", hooks.Constructor_Start(ref items));
            // Void hooks give no answer, so "done" is printed once each returns without throwing.
            hooks.AddViewInfo_Start(ref items);
            Show("AddViewInfo_Start(items)", "done");
            hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
            // These are reference comparisons: True for both means the by-ref hooks left the
            // manager and the context as passed rather than replacing them.
            Show("AddViewInfo_After_Context(items, manager, context)", "done; same manager " + (manager == sessionItems["SessionManager"]) + ", same context " + (context == callout));
            hooks.AddViewInfo_End(ref items, ref manager, ref context);
            Show("AddViewInfo_End(items, manager, context)", "done");
            Show("Constructor_After_AddViewInfo(items)", hooks.Constructor_After_AddViewInfo(ref items));
            hooks.InitializeControls_Start(ref items);
            Show("InitializeControls_Start(items)", "done");
            hooks.InitializeControls_End(ref items);
            Show("InitializeControls_End(items)", "done");
            Show("Constructor_After_InitializeControls(items)", hooks.Constructor_After_InitializeControls(ref items));
            Show("Constructor_End(items)", hooks.Constructor_End(ref items));

            // Controls, data items, variables
            ilbo.ResetControls();
            Show("ResetControls()", "done");
            // The hook tests expect null here, then 1 instance and an empty string, which Show
            // prints as "".
            Show("GetControl(\"txtName\")", ilbo.GetControl("txtName"));
            Show("GetDataItemInstances(\"lnk1\", \"txtName\")", ilbo.GetDataItemInstances("lnk1", "txtName"));
            Show("GetDataItem(\"lnk1\", \"txtName\", 1)", ilbo.GetDataItem("lnk1", "txtName", 1));
            ilbo.SetDataItem("lnk1", "txtName", 1, "Smith");
            Show("SetDataItem(\"lnk1\", \"txtName\", 1, \"Smith\")", "done");
            // The hook tests expect null, which Show prints as the word null.
            Show("GetVariable(\"UserName\")", ilbo.GetVariable("UserName"));

            // Task execution, then its hook stages
            string url;
            // url is left unassigned because PerformTask fills it as an out argument. Each hook
            // call below reassigns it the same way, and the tests expect an empty string every
            // time.
            Show("PerformTask(\"btnSave\", \"Click\", \"\")", ilbo.PerformTask("btnSave", "Click", "", out url) + ", sTargetURL = " + Quote(url));
            // Passed by ref to both ExecuteService stages and printed after each, to show whether
            // a stage renamed the service.
            string service = "svcSave";
            // Starts false so the After_ExecuteService stage can be seen to pass it on; the tests
            // expect it unchanged for both true and false.
            bool serviceResult = false;
            Show("PerformTask_Start", hooks.PerformTask_Start("btnSave", "Click", "", out url, ref items));
            Show("PerformTask_After_Context", hooks.PerformTask_After_Context("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Show("PerformTask_Before_ExecuteService", hooks.PerformTask_Before_ExecuteService("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Show("ExecuteService_Start(\"svcSave\")", hooks.ExecuteService_Start(ref service) + ", sServiceName = " + Quote(service));
            Show("ExecuteService_End(\"svcSave\")", hooks.ExecuteService_End(ref service) + ", sServiceName = " + Quote(service));
            Show("PerformTask_After_ExecuteService(bServiceResult = false)", hooks.PerformTask_After_ExecuteService("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) + ", bServiceResult = " + serviceResult);
            Show("PerformTask_End", hooks.PerformTask_End("btnSave", "Click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) + ", sTargetURL = " + Quote(url));

            // Pre-processing and context values
            Show("PreProcess1()", ilbo.PreProcess1());
            Show("PreProcess2()", ilbo.PreProcess2());
            Show("PreProcess3()", ilbo.PreProcess3());
            // The tests show GetContextValue answers boxed true whatever was set, so this pair
            // prints True, not 1.
            context.SetContextValue("LastTab", "1");
            Show("SetContextValue(\"LastTab\", \"1\")", "done");
            Show("GetContextValue(\"LastTab\")", context.GetContextValue("LastTab"));

            // Screen and task data, display URL
            var screen = new XmlDocument();
            // A one-tab screen document. The same root node goes to all three data calls, and its
            // OuterXml is printed after each to show whether it changed.
            screen.LoadXml("<screen><tab name=\"main\"><control id=\"txtName\">Smith</control></tab></screen>");
            XmlNode node = screen.DocumentElement;
            ilbo.UpdateScreenData("main", node);
            Show("UpdateScreenData(\"main\", node)", node.OuterXml);
            ilbo.GetScreenData("main", node);
            Show("GetScreenData(\"main\", node)", node.OuterXml);
            ilbo.GetTaskData("main", "taskSave", node);
            Show("GetTaskData(\"main\", \"taskSave\", node)", node.OuterXml);
            Show("GetDisplayURL(\"main\")", ilbo.GetDisplayURL("main"));

            // Parallel processing, begin then end
            AsyncCallback callback = null;
            var request = new VWRequestState();
            IAsyncResult result = null;
            Show("BeginPerformTask_Start", hooks.BeginPerformTask_Start(callback, request, ref items));
            Show("BeginPerformTask_After_Context", hooks.BeginPerformTask_After_Context(callback, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Show("BeginPerformTask_Before_ExecuteService", hooks.BeginPerformTask_Before_ExecuteService(callback, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Show("BeginExecuteService_Start", hooks.BeginExecuteService_Start(callback, request));
            Show("BeginPerformTask_After_ExecuteService", hooks.BeginPerformTask_After_ExecuteService(callback, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) + ", bServiceResult = " + serviceResult);
            Show("BeginPerformTask_End", hooks.BeginPerformTask_End(callback, request, ref items));
            Show("EndPerformTask_Start", hooks.EndPerformTask_Start(result));
            Show("EndPerformTask_After_Context", hooks.EndPerformTask_After_Context(result, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
            Show("EndExecuteService_End", hooks.EndExecuteService_End(ref result));
            Show("EndPerformTask_After_ExecuteService", hooks.EndPerformTask_After_ExecuteService(result, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult) + ", bServiceResult = " + serviceResult);
            Show("EndPerformTask_End", hooks.EndPerformTask_End(result, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));

            // A failing stage reports its failure, then the session's messages are read
            try
            {
                // A real exception supplies the message, so the catch block reports it the way a
                // failing stage would.
                throw new InvalidOperationException("Service svcSave did not answer");
            }
            catch (Exception ex)
            {
                // Passes the method text, the error number and the exception message. The failure
                // tests expect one entry on the session manager's message object, with an empty
                // fourth value and "5" as the fifth.
                hooks.FillMessageObject("rainqcomphismain : ExecuteService(sServiceName = \"svcSave\")", "ILBO0019", ex.Message);
                Show("FillMessageObject(\"rainqcomphismain : ExecuteService(...)\", \"ILBO0019\", " + Quote(ex.Message) + ")", "done");
            }
            // The cast is needed because IMessage exposes only AddMessage. Each entry holds five
            // strings in the order number, message, method, extra, flag.
            foreach (string[] queued in ((Message)message).Messages)
            {
                // Array.ConvertAll quotes each of the five values, so an empty extra value shows
                // as "".
                Console.WriteLine("message: " + string.Join(", ", Array.ConvertAll(queued, Quote)));
            }
        }

        /// <summary>
        /// Prints "call -&gt; result". Null prints as the word null, and an empty string as "" so
        /// it stays visible. A non-string gives null from the as cast, which never equals "", so it
        /// falls through to its ToString; bools therefore show as True or False.
        /// </summary>
        private static void Show(string call, object result)
        {
            Console.WriteLine(call + " -> " + (result == null ? "null" : result as string == "" ? "\"\"" : result));
        }

        /// <summary>
        /// String concatenation treats null as empty, so a null text also comes out as "".
        /// </summary>
        private static string Quote(string text)
        {
            return "\"" + text + "\"";
        }
    }
}
