// Stand-in for the host runtime's assembly (core namespace): the real one ships with the web
// runtime that loads the callout, which these machines lack. Only what the project uses is here.
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        void SetContextValue(String sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface IGlobalVariable
    {
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sExtra, string sFlag);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    /// <summary>Keeps the five values of each AddMessage call, in the order of the calls.</summary>
    public class Message : IMessage
    {
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sExtra, string sFlag)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sExtra, sFlag });
        }
    }

    /// <summary>A user's session manager: hands out its one message object.</summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }
}
