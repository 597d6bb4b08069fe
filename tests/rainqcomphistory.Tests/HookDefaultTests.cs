/*
 * Pins the hooks' default answers on rainqcomphismain. These are true for the bool stages, null
 * for control, variable and context-value hook lookups, an empty string for data items, target
 * URLs and the display URL, and 1 for data-item instances. Each test passes working copies of the
 * fields by ref, then AssertAsPassed compares them with the originals kept in readonly fields, so
 * a hook that replaces or edits an argument fails the test. Many stages have a Dictionary overload
 * and a Hashtable overload. The Hashtable ones, and the _ErrHdlr stages that also take the
 * exception by ref, are called on the concrete class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using rainqcomphistory_;
using Xunit;

namespace rainqcomphistory.Tests
{
    // Each hook answers its documented default and leaves its by-ref arguments as passed. The callout
    // is called as the host holds it, through IILBO, IContext and IIlboCallOut; hook overloads that
    // no interface carries are called on the class.
    public class HookDefaultTests
    {
        /// <summary>
        /// Typed as the class rather than an interface, so overloads no interface declares can be
        /// called; Ilbo and Hooks give interface views of this same object.
        /// </summary>
        private readonly rainqcomphismain callout = new rainqcomphismain();
        /// <summary>
        /// The readonly originals hold the references that AssertAsPassed expects to find in the
        /// working copies after each test.
        /// </summary>
        private readonly Dictionary<string, Object> items0 = new Dictionary<string, Object> { { "tab", "main" } };
        private readonly Hashtable table0 = new Hashtable { { "tab", "main" } };
        private readonly ISessionManager manager0 = new SessionManager();
        private readonly Exception error0 = new Exception("failed");
        /// <summary>
        /// Working copies handed to hooks by ref. launcher and broker are never assigned and stay
        /// null, which AssertAsPassed also checks.
        /// </summary>
        private Dictionary<string, Object> items;
        private Hashtable table;
        private ISessionManager manager;
        private IContext context;
        private IMessage message;
        private IScreenObjectLauncher launcher;
        private IDataBroker broker;
        private Exception error;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with each assigned copy
        /// pointing at its original; context is the callout itself, seen as IContext.
        /// </summary>
        public HookDefaultTests()
        {
            items = items0;
            table = table0;
            manager = manager0;
            context = callout;
            message = manager0.GetMessageObject();
            error = error0;
        }

        private IILBO Ilbo => callout;
        private IIlboCallOut Hooks => callout;

        /// <summary>
        /// Assert.Same checks references, so a hook that swapped in an equal but new object would
        /// still fail. The "tab" entry is read as well, because a hook could keep the dictionary
        /// yet change its contents.
        /// </summary>
        private void AssertAsPassed()
        {
            Assert.Same(items0, items);
            Assert.Equal("main", items["tab"]);
            Assert.Same(table0, table);
            Assert.Same(manager0, manager);
            Assert.Same(callout, context);
            Assert.Same(manager0.GetMessageObject(), message);
            Assert.Null(launcher);
            Assert.Null(broker);
            Assert.Same(error0, error);
        }

        [Fact]
        public void ScreenSetUpStagesReturnTrueAndLeaveTheirArgumentsAsPassed()
        {
            // Every call in the array runs before Assert.All checks any answer, so one false
            // answer does not stop the later hooks from running.
            Assert.All(new[]
            {
                Hooks.Constructor_Start(ref items), callout.Constructor_Start(ref table),
                Hooks.Constructor_After_AddViewInfo(ref items), callout.Constructor_After_AddViewInfo(ref table),
                Hooks.Constructor_After_InitializeControls(ref items), callout.Constructor_After_InitializeControls(ref table),
                Hooks.Constructor_End(ref items), callout.Constructor_End(ref table),
            }, Assert.True);
            // The void stages give nothing to check; any effect they have on their arguments shows
            // only in AssertAsPassed.
            Hooks.InitializeControls_Start(ref items);
            callout.InitializeControls_Start(ref table);
            Hooks.InitializeControls_End(ref items);
            callout.InitializeControls_End(ref table);
            // The error handlers take the exception by ref too, so AssertAsPassed also shows they
            // left error0 in place.
            callout.InitializeControls_ErrHdlr(ref items, ref error);
            callout.InitializeControls_ErrHdlr(ref table, ref error);
            Hooks.AddViewInfo_Start(ref items);
            callout.AddViewInfo_Start(ref table);
            Hooks.AddViewInfo_After_Context(ref items, ref manager, ref context);
            callout.AddViewInfo_After_Context(ref table, ref manager, ref context);
            Hooks.AddViewInfo_End(ref items, ref manager, ref context);
            callout.AddViewInfo_End(ref table, ref manager, ref context);
            callout.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref error);
            callout.AddViewInfo_ErrHdlr(ref table, ref manager, ref context, ref error);
            AssertAsPassed();
        }

        [Fact]
        public void ControlResetCompletes()
        {
            // ResetControls through the interface, then its three stages in both overloads; only
            // the arguments can be checked afterwards.
            Ilbo.ResetControls();
            callout.ResetControls_Start(ref items);
            callout.ResetControls_Start(ref table);
            callout.ResetControls_End(ref items);
            callout.ResetControls_End(ref table);
            callout.ResetControls_ErrHdlr(ref items, ref error);
            callout.ResetControls_ErrHdlr(ref table, ref error);
            AssertAsPassed();
        }

        [Fact]
        public void ControlLookupFindsNoControlAndKeepsTheId()
        {
            // id goes to the stages by ref, so it is read again after them to show it still holds
            // "txtName".
            string id = "txtName";
            Assert.Null(Ilbo.GetControl(id));
            Assert.All(new[]
            {
                callout.GetControl_Start(ref items, ref id), callout.GetControl_Start(ref table, ref id),
                callout.GetControl_End(ref items, ref id), callout.GetControl_End(ref table, ref id),
                callout.GetControl_ErrHdlr(ref items, ref id, ref error), callout.GetControl_ErrHdlr(ref table, ref id, ref error),
            }, Assert.Null);
            Assert.Equal("txtName", id);
            AssertAsPassed();
        }

        [Fact]
        public void DataItemsAreEmptyWithOneInstanceAndKeepTheirArguments()
        {
            // Instance 2 is asked for although GetDataItemInstances answers 1, and GetDataItem
            // still answers an empty string rather than failing.
            string link = "lnk1", item = "txtName", value = "Smith";
            long instance = 2;
            Assert.Equal("", Ilbo.GetDataItem(link, item, instance));
            Assert.Equal(1, Ilbo.GetDataItemInstances(link, item));
            // SetDataItem runs after the reads above, so their empty answers do not depend on it.
            Ilbo.SetDataItem(link, item, instance, value);
            Assert.All(new[]
            {
                callout.GetDataItem_Start(ref link, ref item, ref instance, ref items), callout.GetDataItem_Start(ref link, ref item, ref instance, ref table),
                callout.GetDataItem_End(ref link, ref item, ref instance, ref items), callout.GetDataItem_End(ref link, ref item, ref instance, ref table),
                callout.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref error), callout.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref table, ref error),
            }, text => Assert.Equal("", text));
            Assert.All(new[]
            {
                callout.GetDataItemInstances_Start(ref link, ref item, ref items), callout.GetDataItemInstances_Start(ref link, ref item, ref table),
                callout.GetDataItemInstances_End(ref link, ref item, ref items), callout.GetDataItemInstances_End(ref link, ref item, ref table),
                callout.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref error), callout.GetDataItemInstances_ErrHdlr(ref link, ref item, ref table, ref error),
            }, count => Assert.Equal(1, count));
            callout.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
            callout.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref table);
            callout.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
            callout.SetDataItem_End(ref link, ref item, ref instance, ref value, ref table);
            callout.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref error);
            callout.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref table, ref error);
            // The values are boxed into object arrays and compared element by element with Equals,
            // so the instance must be written 2L; a boxed int 2 does not equal a boxed long 2.
            Assert.Equal(new object[] { "lnk1", "txtName", 2L, "Smith" }, new object[] { link, item, instance, value });
            AssertAsPassed();
        }

        [Fact]
        public void GlobalVariablesAreNull()
        {
            // name goes by ref to the class overloads and is read back to show it is unchanged.
            string name = "UserName";
            Assert.Null(Ilbo.GetVariable(name));
            Assert.Null(callout.GetVariable(ref name, ref items));
            Assert.Null(callout.GetVariable(ref name, ref table));
            Assert.Equal("UserName", name);
        }

        /// <summary>
        /// Runs once with true and once with false, so the final check tells a hook that passes the
        /// service result on apart from one that sets a fixed value.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TaskExecutionSucceedsWithNoTargetAndPassesTheServiceResultOn(bool passed)
        {
            const string control = "btnSave", evt = "Click", details = "";
            string url, service = "svcSave";
            bool result = passed;
            // Each call assigns url as an out argument, so url is checked right after the call
            // that filled it; an empty string, not null, is expected.
            void Succeeds(bool answer, string target)
            {
                Assert.True(answer);
                Assert.Equal("", target);
            }
            Succeeds(Ilbo.PerformTask(control, evt, details, out url), url);
            Succeeds(Hooks.PerformTask_Start(control, evt, details, out url, ref items), url);
            Succeeds(callout.PerformTask_Start(control, evt, details, out url, ref table), url);
            Succeeds(Hooks.PerformTask_After_Context(control, evt, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
            Succeeds(callout.PerformTask_After_Context(control, evt, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker), url);
            Succeeds(Hooks.PerformTask_Before_ExecuteService(control, evt, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker), url);
            Succeeds(callout.PerformTask_Before_ExecuteService(control, evt, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker), url);
            Succeeds(Hooks.PerformTask_After_ExecuteService(control, evt, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result), url);
            Succeeds(callout.PerformTask_After_ExecuteService(control, evt, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref result), url);
            Succeeds(Hooks.PerformTask_End(control, evt, details, out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result), url);
            Succeeds(callout.PerformTask_End(control, evt, details, out url, ref table, ref context, ref manager, ref message, ref launcher, ref broker, ref result), url);
            // The error handler also fills url and answers true, like the other task stages.
            Succeeds(callout.PerformTask_ErrHdlr(control, evt, details, out url, ref items, ref error), url);
            Succeeds(callout.PerformTask_ErrHdlr(control, evt, details, out url, ref table, ref error), url);
            Assert.True(Hooks.ExecuteService_Start(ref service));
            Assert.True(Hooks.ExecuteService_End(ref service));
            Assert.True(callout.ExecuteService_ErrHdlr(ref service, ref error));
            // service went by ref to the ExecuteService stages and must still name svcSave.
            Assert.Equal("svcSave", service);
            Assert.Equal(passed, result);
            AssertAsPassed();
        }

        [Fact]
        public void PreProcessingReturnsTrue()
        {
            // All three pre-processing entry points and their stages answer true; PreProcess2 and
            // PreProcess3 also have After_ExecuteService stages here.
            Assert.All(new[]
            {
                Ilbo.PreProcess1(), Ilbo.PreProcess2(), Ilbo.PreProcess3(),
                callout.PreProcess1_Start(ref items), callout.PreProcess1_Start(ref table),
                callout.PreProcess1_End(ref items), callout.PreProcess1_End(ref table),
                callout.PreProcess1_ErrHdlr(ref items, ref error), callout.PreProcess1_ErrHdlr(ref table, ref error),
                callout.PreProcess2_Start(ref items), callout.PreProcess2_Start(ref table),
                callout.PreProcess2_After_ExecuteService(ref items), callout.PreProcess2_After_ExecuteService(ref table),
                callout.PreProcess2_End(ref items), callout.PreProcess2_End(ref table),
                callout.PreProcess2_ErrHdlr(ref items, ref error), callout.PreProcess2_ErrHdlr(ref table, ref error),
                callout.PreProcess3_Start(ref items), callout.PreProcess3_Start(ref table),
                callout.PreProcess3_After_ExecuteService(ref items), callout.PreProcess3_After_ExecuteService(ref table),
                callout.PreProcess3_End(ref items), callout.PreProcess3_End(ref table),
                callout.PreProcess3_ErrHdlr(ref items, ref error), callout.PreProcess3_ErrHdlr(ref table, ref error),
            }, Assert.True);
            AssertAsPassed();
        }

        [Fact]
        public void ContextValueIsBoxedTrueWhileItsHooksGiveNull()
        {
            string name = "LastTab";
            object value = "main";
            // Whatever is set, GetContextValue answers boxed true. Assert.Equal compares it with
            // true through Equals, so the check passes even though the value set was "main".
            context.SetContextValue(name, value);
            Assert.Equal(true, context.GetContextValue(name));
            Assert.All(new[]
            {
                callout.GetContextValue_Start(ref name, ref items), callout.GetContextValue_Start(ref name, ref table),
                callout.GetContextValue_End(ref name, ref items), callout.GetContextValue_End(ref name, ref table),
                callout.GetContextValue_ErrHdlr(ref name, ref items, ref error), callout.GetContextValue_ErrHdlr(ref name, ref table, ref error),
            }, Assert.Null);
            // value goes by ref to the SetContextValue stages and must come back as the same
            // "main".
            callout.SetContextValue_Start(ref name, ref value, ref items);
            callout.SetContextValue_Start(ref name, ref value, ref table);
            callout.SetContextValue_End(ref name, ref value, ref items);
            callout.SetContextValue_End(ref name, ref value, ref table);
            callout.SetContextValue_ErrHdlr(ref name, ref value, ref items, ref error);
            callout.SetContextValue_ErrHdlr(ref name, ref value, ref table, ref error);
            Assert.Equal("LastTab", name);
            Assert.Equal("main", value);
            AssertAsPassed();
        }

        [Fact]
        public void ScreenAndTaskDataLeaveTheNodeAsPassed()
        {
            var screen = new XmlDocument();
            screen.LoadXml("<screen><tab name=\"main\"><control id=\"txtName\">Smith</control></tab></screen>");
            // passed keeps the original reference, and node is the copy the hooks get by ref. Same
            // checks the reference, and OuterXml checks that no child or text was changed.
            XmlNode passed = screen.DocumentElement, node = passed;
            string xml = node.OuterXml, tab = "main", task = "taskSave";
            Ilbo.UpdateScreenData(tab, node);
            Ilbo.GetScreenData(tab, node);
            Ilbo.GetTaskData(tab, task, node);
            callout.UpdateScreenData_Start(ref tab, ref node, ref items);
            callout.UpdateScreenData_Start(ref tab, ref node, ref table);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref table);
            callout.UpdateScreenData_End(ref tab, ref node, ref items);
            callout.UpdateScreenData_End(ref tab, ref node, ref table);
            callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
            callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref table, ref error);
            callout.GetScreenData_Start(ref tab, ref node, ref items);
            callout.GetScreenData_Start(ref tab, ref node, ref table);
            callout.GetScreenData_End(ref tab, ref node, ref items);
            callout.GetScreenData_End(ref tab, ref node, ref table);
            callout.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref error);
            callout.GetScreenData_ErrHdlr(ref tab, ref node, ref table, ref error);
            // The GetTaskData stages take the tab, the task and the node but no context items, so
            // each is called once.
            callout.GetTaskData_Start(ref tab, ref task, ref node);
            callout.GetTaskData_End(ref tab, ref task, ref node);
            callout.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref error);
            Assert.Same(passed, node);
            Assert.Equal(xml, node.OuterXml);
            Assert.Equal(new[] { "main", "taskSave" }, new[] { tab, task });
            AssertAsPassed();
        }

        [Fact]
        public void DisplayUrlIsEmpty()
        {
            string tab = "main";
            // The interface call and its three stages must all answer an empty string.
            Assert.All(new[]
            {
                Ilbo.GetDisplayURL(tab), callout.GetDisplayURL_Start(ref tab),
                callout.GetDisplayURL_End(ref tab), callout.GetDisplayURL_ErrHdlr(ref tab, ref error),
            }, url => Assert.Equal("", url));
            Assert.Equal("main", tab);
        }

        [Fact]
        public void ParallelProcessingReturnsTrueAndLeavesItsArgumentsAsPassed()
        {
            var request = new VWRequestState();
            // Task.CompletedTask serves as an already completed IAsyncResult. ar goes by ref to
            // EndExecuteService_End and its error handler, and passed keeps the reference to
            // compare with afterwards.
            IAsyncResult passed = Task.CompletedTask, ar = passed;
            // result starts false and must stay false after the After_ExecuteService and End
            // stages, which take it by ref.
            bool result = false;
            Assert.All(new[]
            {
                Hooks.BeginPerformTask_Start(null, request, ref items),
                Hooks.BeginPerformTask_After_Context(null, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker),
                Hooks.BeginPerformTask_Before_ExecuteService(null, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker),
                Hooks.BeginExecuteService_Start(null, request),
                Hooks.BeginPerformTask_After_ExecuteService(null, request, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result),
                Hooks.BeginPerformTask_End(null, request, ref items),
                callout.BeginPerformTask_ErrHdlr(null, request, ref items, ref error),
                callout.BeginExecuteService_ErrHdlr(null, request, ref error),
                Hooks.EndPerformTask_Start(ar),
                Hooks.EndPerformTask_After_Context(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker),
                Hooks.EndExecuteService_End(ref ar),
                Hooks.EndPerformTask_After_ExecuteService(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result),
                Hooks.EndPerformTask_End(ar, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref result),
                callout.EndPerformTask_ErrHdlr(ar, ref items, ref error),
                callout.EndExecuteService_ErrHdlr(ref ar, ref error),
            }, Assert.True);
            Assert.Same(passed, ar);
            Assert.False(result);
            AssertAsPassed();
        }
    }
}
