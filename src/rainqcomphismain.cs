using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Xml;
using Ramco.VW.RT.State;

using Plf.Ramco.WebCallout.Interface;

/*<Code Section: Class members, General variable declaration which are NOT synchornized with UI.
      Direct declaration of private members, Functions and Procedure goes here>*/

namespace rainqcomphistory_
{
    /*<Code Section End>*/

    /// <summary>
    /// Every interface method and hook in this class is an empty placeholder that returns a
    /// fixed default. Code goes only between the Code Section markers so that the surrounding
    /// try/catch still logs and rethrows.
    /// </summary>
    public class rainqcomphismain : IILBO, IContext, IIlboCallOut
    {

        #region "Controls signature functions"
        public IControl GetControl(string sControlID)
        {
            try
            {
                /*<Code Section Begin: GetControl, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // Messages from the interface methods start with "ep_ui_prf :", while the _Start,
                // _End and _ErrHdlr hooks use "rainqcomphismain :", which tells the two apart in
                // the session messages. A null sControlID concatenates as an empty string, giving
                // sControlID = "".
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping in a new Exception keeps the original as InnerException but makes the
                // outer type System.Exception. A caller catching a specific type, such as
                // XmlException, will therefore not match and must look at InnerException. The
                // Message text is unchanged. Every rethrowing catch in this class follows the same
                // pattern.
                throw new Exception(ex.Message, ex);
            }
        }
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                /*<Code Section Begin: GetDataItem, User code goes below, start writing user code and replace Return ""> */
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // nInstance is a long and is written unquoted, while the two names are quoted.
                // Example: link "L", item "D", instance 3 give GetDataItem(sLinkID = "L",
                // sDataItemName = "D", nInstance = 3).
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                /*<Code Section Begin: SetDataItem, User code goes below, start writing user code and delete notimplemented code> */

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // sValue is copied verbatim into the message text, so the value being set ends up
                // in the session messages. Example: sLinkID "L", sDataItemName "D", nInstance 2,
                // sValue "V" gives ep_ui_prf : SetDataItem(sLinkID = "L", sDataItemName = "D",
                // nInstance = 2, sValue = "V").
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData, User code goes below, start writing user code, delete <Remarks> section and remove the Return False, False command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // OuterXml serialises the whole screen node into the message text, so the message
                // grows with the size of the screen data passed in.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                /*<Code Section Begin: GetGlobalVariable, User code goes below, start writing user code and replace Return NULL> */
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is assigned before the try so that the return inside the section
            // compiles. Code added to the section can overwrite it before returning.
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports one instance for every link and data item. A loop bounded by this count makes
        /// exactly one pass, and GetDataItem then returns an empty string for that instance. The
        /// GetDataItemInstances_* hooks also return 1.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances, User code goes below, start writing user code and replace Return 0> */
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        #endregion

        #region "Intra Form Custom Event functions"

        /// <summary>
        /// Returns true for every call. A failure is logged with ILBO0011 and rethrown.
        /// </summary>
        public bool PreProcess1() 
        {
            try
            {
                /*<Code Section Begin: PreProcess1, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2() 
        {
            try
            {
                /*<Code Section Begin: PreProcess2, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3() 
        {
            try
            {
                /*<Code Section Begin: PreProcess3, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The try around an empty section cannot fire until code is added. Code placed between the
        /// markers then inherits the log-and-rethrow handling.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                /*<Code Section Begin: ResetControls, User code goes below, start writing user code and remove the Notimplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                /*<Code Section Begin: GetScreenData, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
                /*<Code Section Begin: GetTaskData, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every tab.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                /*<Code Section Begin: GetDisplayURL, User code goes below, start writing user code and Return the URL>*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetContextValue(String sContextName, object sContextValue)
        {
            try
            {
                /*<Code Section Begin: SetContextValue, User code goes below, start writing user code and remove the NotImplemented command.>*/
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // sContextValue is an object, so the concatenation uses its ToString() and, unlike
                // the string arguments, leaves it unquoted. A null value adds nothing after
                // "sContextValue = ". Example: name "C" and value 5 give
                // SetContextValue(sContextName = "C", sContextValue = 5).
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns boxed true for every context name. GetContextValue_Start, _End and _ErrHdlr
        /// return null instead. Code that reads the result as a specific type must allow for a bool
        /// here and null from the hooks.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                /*<Code Section Begin: GetContextValue, User code goes below, start writing user code and remove the NotImplemented command.>*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool Constructor_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_Start, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // Constructor hooks rethrow without calling FillMessageObject, so a failure here
                // leaves no session message. Only the wrapped exception carries the error. This
                // holds for all eight Constructor_* overloads.
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Hashtable counterpart of the Dictionary overload above. Keep the two bodies in step.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_Start, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_After_AddViewInfo(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_After_AddViewInfo, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_After_AddViewInfo, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_After_InitializeControls(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_After_InitializeControls, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_After_InitializeControls, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_End, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                /* <Code Section Begin: Constructor_End, User code goes below, start writing user code and remove the NotImplemented command.> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }


        public void InitializeControls_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // The label carries no arguments, and the same text is used by the Start, End and
                // ErrHdlr hooks for both collection types. The session message therefore does not
                // show which stage failed or what the context collection held.
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void InitializeControls_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_End, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_End, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The failure arrives as exx by ref, so assigning exx inside the hook replaces the
        /// caller's exception variable, not a local copy. The catch uses ex because that name is
        /// free here.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: InitializeControls_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/


                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// ResetControls hooks log with ILBO0002 and rethrow.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: ResetControls_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: ResetControls_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void ResetControls_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: ResetControls_End, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: ResetControls_End, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void ResetControls_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: ResetControls_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: ResetControls_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }



        /// <summary>
        /// AddViewInfo hooks log with ILBO0003 and rethrow. The _After_Context, _End and _ErrHdlr
        /// stages also receive the session manager and context by ref.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// ISManager and ISMContext are passed by ref, so reassigning either here replaces the
        /// caller's reference.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_After_Context, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_After_Context, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void AddViewInfo_End(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_End, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_End, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void AddViewInfo_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: AddViewInfo_ErrHdlr, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// sControlID is passed by ref, so assigning it here changes the ID the caller goes on to
        /// use. Returning null means this hook supplies no control.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, Object> htContextItems, ref string sControlID)
        {
            try
            {
                /*<Code Section Begin: GetControl_Start, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                /*<Code Section Begin: GetControl_Start, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IControl GetControl_End(ref Dictionary<string, Object> htContextItems, ref string sControlID)
        {
            try
            {
                /*<Code Section Begin: GetControl_End, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                /*<Code Section Begin: GetControl_End, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IControl GetControl_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetControl_ErrHdlr, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetControl_ErrHdlr, User code goes below, start writing user code and replace Return NULL>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// All four parameters are passed by ref, so a hook can change which link, item or instance
        /// the caller goes on to use. Returning "" supplies an empty value.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_Start, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_Start, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_End, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_End, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_ErrHdlr, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetDataItem_ErrHdlr, User code goes below, start writing user code and replace Return "">*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 for every link and data item, matching GetDataItemInstances.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_Start, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_Start, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_End, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_End, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, Object> htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_ErrHdlr, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                /*<Code Section Begin: GetDataItemInstances_ErrHdlr, User code goes below, start writing user code and replace Return 0>*/
                return 1;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sValue is passed by ref, so code here can change the value the caller goes on to use, as
        /// well as the link, item and instance.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_Start, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_Start, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same by-ref rules as SetDataItem_Start. Failures are logged with ILBO0007 and rethrown.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming failure is the ref parameter ex, so the catch variable is ex1. Assigning ex
        /// inside the hook replaces the caller's exception variable.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: SetDataItem_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        /// <summary>
        /// Returns null for every variable name. A failure is logged with ILBO0008 and rethrown.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetGlobalVariable, User code goes below, start writing user code and replace Return NULL> */
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetGlobalVariable, User code goes below, start writing user code and replace Return NULL> */
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sTargetURL is set before the try because an out parameter must be definitely assigned on
        /// every exit, including the catch path that returns false. Moving the assignment inside
        /// the try would stop the method compiling. Any code added to the section can overwrite it
        /// with a real target.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_Start, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                // PerformTask hooks report a failure by logging it and returning false, not by
                // rethrowing. No exception leaves this method, so the caller has to check the
                // result to see the failure. Every other hook family except the async and service
                // hooks rethrows.
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_Start, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The context, session manager, message object, launcher and data broker are passed by
        /// ref. Reassigning any of them replaces the caller's reference. Calling methods on them
        /// acts on the shared objects.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_After_Context, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_After_Context, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Failures are logged and turned into a false return, the same as the other PerformTask
        /// stages.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_Before_ExecuteService, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_Before_ExecuteService, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult is passed by ref. Leaving it unassigned keeps the caller's value, and
        /// assigning it changes what the caller sees.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_After_ExecuteService, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_After_ExecuteService, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Last PerformTask stage before the ErrHdlr hook. It receives the same by-ref objects as
        /// the earlier stages, and failures return false rather than throw.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_End, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_End, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }




        /// <summary>
        /// The failure being handled arrives as the ref parameter ex, so the catch variable has to
        /// be named ex1. C# rejects a local that reuses a parameter name in the same scope. The
        /// same naming holds in every _ErrHdlr hook that takes ex.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_ErrHdlr, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }

        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                /*<Code Section Begin: PerformTask_ErrHdlr, User code goes below, start writing user code and replace Return True> 			*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex1.Message);
                return false;
            }
        }


        /// <summary>
        /// sTabName and nodeScreenInfo are passed by ref, so assigning either inside the hook
        /// replaces the caller's variable. The same holds for htContextItems. Changing the node's
        /// contents without reassigning it affects the same node the caller holds.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_Start, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same body as the Dictionary overload above. The pair differ only in the type of the
        /// context collection, so a change to one belongs in the other too.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_Start, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_Inside_SelectCase_ForTabName, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_Inside_SelectCase_ForTabName, User code goes below, start writing user code and update the code section.>*/
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1. The message still
        /// carries the full OuterXml of the node.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: UpdateScreenData_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        /// <summary>
        /// Returns true. The Hashtable overload below has the same body, and a failure in either is
        /// logged with ILBO0011 and rethrown.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess1_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1. Returns true.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess1()", "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        /// <summary>
        /// Returns true. Failures are logged with ILBO0012 and rethrown.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_After_ExecuteService, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_After_ExecuteService, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public bool PreProcess2_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess2_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess2()", "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        /// <summary>
        /// Returns true. Failures are logged with ILBO0013 and rethrown.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_Start, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_After_ExecuteService, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess1_After_ExecuteService, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_End(ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_End, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        public bool PreProcess3_ErrHdlr(ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: PreProcess3_ErrHdlr, User code goes below, start writing user code and replace Return True> */
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : PreProcess3()", "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns null for every name, unlike GetContextValue, which returns true.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public Object GetContextValue_End(ref string sContextName, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1. Returns null.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_ErrHdlr, User code goes below, start writing user code and update the code section.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetContextValue_ErrHdlr, User code goes below, start writing user code and update the code section.>*/
                return null;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// sContextValue is passed by ref, so a hook can replace the value being stored. Its name
        /// is also ref and can be redirected the same way.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: SetContextValue_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// GetScreenData hooks log with ILBO0016 and rethrow. Passing a node by ref lets the hook
        /// replace the caller's node.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }



        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetScreenData_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)

            {
                FillMessageObject("rainqcomphismain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// GetTaskData, GetDisplayURL and ExecuteService hooks have a single signature with no
        /// context collection, unlike the other hook families, which come in Dictionary and
        /// Hashtable pairs.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                /*<Code Section Begin: GetTaskData_Start, User code goes below, start writing user code and remove the NotImplemented command.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                /*<Code Section Begin: GetTaskData_End, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetTaskData_ErrHdlr, User code goes below, start writing user code and update the code section.>*/

                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }


        /// <summary>
        /// Returns an empty string for every tab name. GetDisplayURL and the other GetDisplayURL
        /// hooks also return "".
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                /*<Code Section Begin: GetDisplayURL_Start, User code goes below, start writing user code and Return the URL>*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                /*<Code Section Begin: GetDisplayURL_End, User code goes below, start writing user code and Return the URL>*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1. Returns an empty
        /// string.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: GetDisplayURL_ErrHdlr, User code goes below, start writing user code and Return the URL>*/
                return "";
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returning true here leaves the service call to proceed as far as this hook is concerned.
        /// A failure is logged with ILBO0019 and rethrown.
        /// </summary>
        public Boolean ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                /*<Code Section Begin: ExecuteService_Start, User code goes below, start writing user code and remove the Return False, False command>*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        public Boolean ExecuteService_End(ref string sServiceName)
        {
            try
            {
                /*<Code Section Begin: ExecuteService_End, User code goes below, start writing user code and remove the Return False, False command>*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex)
            {
                FillMessageObject("rainqcomphismain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The handled failure is the ref parameter ex, so the catch uses ex1. Returning true
        /// matches the other ExecuteService hooks.
        /// </summary>
        public Boolean ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                /*<Code Section Begin: ExecuteService_ErrHdlr, User code goes below, start writing user code and remove the Return False, False command>*/
                return true;
                /*<Code Section End>*/
            }
            catch (Exception ex1)
            {
                FillMessageObject("rainqcomphismain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }
        #endregion

        #region added for Parallel Processing and Error Logging
        /// <summary>
        /// Queues a hook failure as a message on the user's session instead of raising it. Every
        /// logging catch block calls this before it rethrows or returns false, so the message is
        /// queued even though the exception still reaches the caller. Codes by hook family:
        /// InitializeControls ILBO0001, ResetControls ILBO0002, AddViewInfo ILBO0003, GetControl
        /// ILBO0004, GetDataItem ILBO0005, GetDataItemInstances ILBO0006, SetDataItem ILBO0007,
        /// GetVariable ILBO0008, PerformTask ILBO0009, UpdateScreenData ILBO0010, PreProcess1 to
        /// PreProcess3 ILBO0011 to ILBO0013, GetContextValue ILBO0014, SetContextValue ILBO0015,
        /// GetScreenData ILBO0016, GetTaskData ILBO0017, GetDisplayURL ILBO0018, ExecuteService
        /// ILBO0019.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while logging is swallowed, so trouble with the session can never
            // replace the exception the calling catch block is about to rethrow. Outside a request
            // HttpContext.Current is null, and a missing "SessionManager" entry casts to a null
            // ISManager. Both cases end in this catch as a NullReferenceException and the message
            // is dropped without a trace.
            try
            {
                //This is added for error logging
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();

                // Only the exception's Message text is passed on, so the stack trace and any inner
                // exception are not recorded. The arguments go in the order code, text, method
                // label, then an empty string and "5", and the last two are the same for every
                // caller.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
                //Will do nothing
            }
        }
        #endregion
        #region PMD added code for parallel processing
        #region Async operations...
        /// <summary>
        /// The async Begin and End hooks have no try/catch and never call FillMessageObject, so an
        /// exception raised by code added here propagates without a session message. cb is never
        /// invoked and reqState is never read. No IAsyncResult is produced here.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            //Mandatory return value "True"
            return true;
        }
        //End_Async method here
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            //Mandatory return value "True"
            return true;
        }

        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            //Mandatory return value "True"
            return true;
        }

        #endregion
        #endregion

        #region PMD added code for parallel processing
        #region Async operations...
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems)
        {
            //Mandatory return value "True"
            return true;
        }
        //End_Async method here
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            //Mandatory return value "True"
            return true;
        }

        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            //Mandatory return value "True"
            return true;
        }

        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            //Mandatory return value "True"
            return true;
        }

        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            //Mandatory return value "True"
            return true;
        }

        /// <summary>
        /// bServiceResult is passed by ref and left unassigned, so the caller's value passes
        /// through unchanged.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            //Mandatory return value "True"
            return true;
        }

        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            //Mandatory return value "True"
            return true;
        }
        #endregion
        #region Async operations.
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, Object> htContextItems, ref Exception ex)
        {
            //Mandatory return value "True"
            return true;
        }
        #endregion
        #endregion

        #region Service signature functions

        #region Async call 
        /// <summary>
        /// The service-level async hooks run nothing and have no exception handling. Added code
        /// must place its return after the section, or replace the trailing return true. ar and ex
        /// are passed by ref, so assigning either inside changes the caller's variable.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            /*<Code Section Begin: BeginExecuteService_Start, User code goes below, start writing user code and replace Return True>*/
            /*<Code Section End>*/
            return true;
        }
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            /*<Code Section Begin: EndExecuteService_End, User code goes below, start writing user code and remove the NotImplemented command.>*/
            /*<Code Section End>*/
            return true;
        }
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            /*<Code Section Begin: BeginExecuteService_ErrHdlr, User code goes below, start writing user code and replace Return True>*/
            /*<Code Section End>*/
            return true;
        }
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            /*<Code Section Begin: EndExecuteService_ErrHdlrUC, User code goes below, start writing user code and remove the NotImplemented command.>*/
            /*<Code Section End>*/
            return true;
        }
        #endregion
        #endregion
    } //<ILBO> class - End Tag
}//<ILBO Form Namespace>
