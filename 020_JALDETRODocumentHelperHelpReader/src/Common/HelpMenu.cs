/*
 * Models help-menu entries as bindable tree nodes and builds those trees from several sources. An
 * application menu structure (MenuT) is copied depth-first into nodes. A flat array of
 * work-knowledge records from the KMAN help web service is linked into a tree by matching each
 * record's parent sequence to a node ID. A fixed single-entry list serves the application browser,
 * and a generated mock tree serves UI display. GetHelpInfo calls the same service for program
 * owners and, for one user type, CSR records. Every factory gives each node an empty SubHelps list
 * so later steps can append children, and service failures are only written to debug output,
 * leaving whatever was built so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using System.ComponentModel;
using System.Diagnostics;
using JALDETRO.Document.Helper.HelpReader.KMAN.HelpMngtWS;
using HelpInfoOwner = JALDETRO.Document.HelpReader.Common.HelpInfoOwner;

namespace JALDETRO.Document.Helper.HelpReader.Common
{
    /// <summary>
    /// Node in a help-menu tree. Each setter stores the value and then raises PropertyChanged with
    /// the property name, even when the new value equals the old one. IsFolder and IsHelpDoc are
    /// set by the factories below as opposites, with folder meaning the node has children.
    /// </summary>
    public class HelpMenu : INotifyPropertyChanged
    {
        #region Properties
        private String _id;
        private String _parentId;
        private String _title;
        private String _link;
        private Boolean _isFolder;
        private Boolean _isHelpDoc;
        private HelpTypeCode _helpType;
        /// <summary>
        /// Child nodes of this entry. Every factory in this class assigns a new empty list, and the
        /// tree-building methods rely on that when they call SubHelps.Add.
        /// </summary>
        private List<HelpMenu> _subHelps;

        public String ID
        {
            get { return _id; }
            set
            {
                _id = value;
                RaisePropertyChangedEvent("ID");
            }
        }
        public String ParentID
        {
            get { return _parentId; }
            set
            {
                _parentId = value;
                RaisePropertyChangedEvent("ParentID");
            }
        }
        public String Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChangedEvent("Title");
            }
        }
        public String Link
        {
            get { return _link; }
            set
            {
                _link = value;
                RaisePropertyChangedEvent("Link");
            }
        }
        public Boolean IsFolder
        {
            get { return _isFolder; }
            set
            {
                _isFolder = value;
                RaisePropertyChangedEvent("IsFolder");
            }
        }
        public Boolean IsHelpDoc
        {
            get { return _isHelpDoc; }
            set
            {
                _isHelpDoc = value;
                RaisePropertyChangedEvent("IsHelpDoc");
            }
        }
        public HelpTypeCode HelpType
        {
            get { return _helpType; }
            set
            {
                _helpType = value;
                RaisePropertyChangedEvent("HelpType");
            }
        }
        public List<HelpMenu> SubHelps
        {
            get { return _subHelps; }
            set
            {
                _subHelps = value;
                RaisePropertyChangedEvent("SubHelps");
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// The event stays unsubscribed while the object initializers in this class run, so the
        /// notifications raised during construction reach no listener.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged; private void RaisePropertyChangedEvent(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region StaticMethod
        /// <summary>
        /// AppMenu 정보를 HelpMenu 객체로 변경
        /// </summary>
        /// <param name="appMenus"></param>
        /// <returns></returns>
        public static List<HelpMenu> GetAppMenus(MenuT appMenus)
        {
            // An empty list, never null, is returned when the input or its sub menus are missing.
            // The appMenus node itself is not turned into an entry: its direct children become the
            // roots of the result.
            List<HelpMenu> result = new List<HelpMenu>();
            if (appMenus == null || appMenus.SubMenu == null ||
                appMenus.SubMenu.Count <= 0)
                return result;

            foreach (var appMenu in appMenus.SubMenu)
            {
                // A menu item with at least one sub menu becomes a folder, and any other item
                // becomes a document. At this top level only documents get a Link. For example, an
                // item with MenuSeq 15 and no SubMenu gives ID "15", Link "15", IsHelpDoc true,
                // while the same item with children gives Link "".
                HelpMenu hmenu = new HelpMenu()
                {
                    ID = appMenu.MenuSeq.ToString(),
                    ParentID = "",
                    Title = appMenu.Text,
                    IsFolder = appMenu.SubMenu != null && appMenu.SubMenu.Count > 0 ? true : false,
                    IsHelpDoc = appMenu.SubMenu != null && appMenu.SubMenu.Count > 0 ? false : true,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = HelpTypeCode.UIHelper,
                    Link = (appMenu.SubMenu == null || appMenu.SubMenu.Count <= 0) ? appMenu.MenuSeq.ToString() : ""
                };

                // The node's whole subtree is filled in before it is added, so each root in the
                // result arrives complete.
                HelpMenu parent = hmenu;
                GetAppSubMenus(parent, appMenu);
                result.Add(parent);
            }
            return result;
        }
        /// <summary>
        /// Depth-first copy of orgMenus' sub menus into orgHelp.SubHelps, built like the top level
        /// with two differences. Link is always MenuSeq, folders included, and ParentID stays ""
        /// instead of naming the parent. The recursion stops at items whose SubMenu is null or
        /// empty.
        /// </summary>
        private static void GetAppSubMenus(HelpMenu orgHelp, MenuT orgMenus)
        {
            if (orgMenus.SubMenu == null || orgMenus.SubMenu == null || orgMenus.SubMenu.Count <= 0)
                return;

            HelpMenu parent;
            foreach (var appMenu in orgMenus.SubMenu)
            {
                HelpMenu help = new HelpMenu()
                {
                    ID = appMenu.MenuSeq.ToString(),
                    ParentID = "",
                    Title = appMenu.Text,
                    IsFolder = appMenu.SubMenu != null && appMenu.SubMenu.Count > 0 ? true : false,
                    IsHelpDoc = appMenu.SubMenu != null && appMenu.SubMenu.Count > 0 ? false : true,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = HelpTypeCode.UIHelper,
                    Link = appMenu.MenuSeq.ToString()
                };

                parent = help;
                GetAppSubMenus(parent, appMenu);
                // Children are appended in SubMenu order, each after its own subtree is complete.
                orgHelp.SubHelps.Add(parent);
            }
        }
        /// <summary>
        ///  Browser Help menu
        /// </summary>
        /// <returns></returns>
        public static List<HelpMenu> GetHelpMenuAppBrowser()
        {
            List<HelpMenu> result = new List<HelpMenu>();
            // One document entry with ID and Link "app1" and no children; the list is rebuilt on
            // every call.
            HelpMenu help = CreateHelpMenu("app1", "", "Application Browser 도움말", "app1", false, true, HelpTypeCode.AppBrowser);
            result.Add(help);
            return result;
        }

        /// <summary>
        /// 업무 지식  메뉴.
        /// </summary>
        /// <returns></returns>
        public static List<HelpMenu> GetHelpMenuWorkKnow(BizKnowlMenuVO input)
        {
            // Stays empty when the service returns nothing or when any exception occurs before the
            // first root is added.
            List<HelpMenu> result = new List<HelpMenu>();
            try
            {
                // A new service proxy is obtained for each call and disposed by the using block
                // when the method leaves it.
                using (KMANHelpMngtWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
                {
                    System.Diagnostics.Debug.WriteLine("### [HELP] / [Server Request  : WorkKnowList] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ");
                    var orgs = client.retrieveBizKnowlMenuTree(input);
                    System.Diagnostics.Debug.WriteLine("### [HELP] / [Server Response  : WorkKnowList] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ### KMAN.HelpMngtWS : " + (orgs == null ? "(null)" : "Data : ") + (orgs != null ? orgs.Length.ToString() : ""));
                    
                    if (orgs != null && orgs.Length > 0)
                    {
                        // Records whose parent sequence is "0" are the roots. A record whose
                        // parent sequence matches no record at all never appears in the tree.
                        if (orgs.Where(x => x.higherBizKnowlMenuRegiSeq == "0").Count() > 0)
                        {
                            foreach (BizKnowlMenuSchResultVO orgData in orgs.Where(x => x.higherBizKnowlMenuRegiSeq == "0"))
                            {
                                // Roots are created as folders with ParentID "" and Link equal to
                                // their sequence. GetHelpMenuRecursive then resets the flags to
                                // document if the root has no children.
                                HelpMenu parent2 = CreateHelpMenu(orgData.bizKnowlMenuRegiSeq, "", orgData.bizKnowlMenuNm, orgData.bizKnowlMenuRegiSeq, true, false, HelpTypeCode.WorkKnow);
                                // The subtree is built before the root is added, so a failure
                                // inside it drops that root, while roots added earlier stay in the
                                // result.
                                GetHelpMenuRecursive(parent2, orgs);
                                result.Add(parent2);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The exception is swallowed, and the caller gets the partially built or empty
                // list.
                System.Diagnostics.Debug.WriteLine("### [HELP] / [WorkKnowList ERROR] / " + ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 업무 지식 하부 메뉴 생성하도록 정의됨.
        /// 
        /// </summary>
        /// <param name="data"></param>
        /// <param name="allList"></param>
        public static void GetHelpMenuRecursive(HelpMenu data, BizKnowlMenuSchResultVO[] allList)
        {
            // Builds data's subtree by scanning the whole array for records whose parent sequence
            // equals data.ID, so each node costs one pass over allList. Trace: records (seq 1,
            // parent 0), (seq 2, parent 1), (seq 3, parent 2) give root 1 as a folder, node 2 as a
            // folder with ParentID "1", and node 3 as a document with ParentID "2".
            if (data == null || allList == null || allList.Length <= 0) return;
            // Matching is exact string equality on the ID. A node with a null or empty ID, or with
            // no matching records, becomes a document.
            if (string.IsNullOrEmpty(data.ID) == false && allList.Where(x => x.higherBizKnowlMenuRegiSeq == data.ID).Count() > 0)
            {
                data.IsFolder = true;
                data.IsHelpDoc = false;
                foreach (BizKnowlMenuSchResultVO orgData in allList.Where(x => x.higherBizKnowlMenuRegiSeq == data.ID))
                {
                    // Children are created as folders and corrected by the recursive call just
                    // below, which decides from their own children whether they stay folders.
                    HelpMenu msgHelp2 = CreateHelpMenu(orgData.bizKnowlMenuRegiSeq, orgData.higherBizKnowlMenuRegiSeq, orgData.bizKnowlMenuNm, orgData.bizKnowlMenuRegiSeq, true, false, HelpTypeCode.WorkKnow);
                    GetHelpMenuRecursive(msgHelp2, allList);
                    data.SubHelps.Add(msgHelp2);
                }
            }
            else
            {
                // Leaf nodes are turned into documents here, overriding the folder flags they were
                // created with.
                data.IsFolder = false;
                data.IsHelpDoc = true;
            }
        }

        /// <summary>
        /// 해당 도움말에 대응되는 담당자(사용)
        /// </summary>
        /// <param name="menuCode"></param>
        /// <param name="programID"></param>
        /// <param name="userTpCd"></param>
        /// <returns></returns>
        public static HelpInfo GetHelpInfo(String menuCode, String programID, string userTpCd)
        {
            // Returned in every case, including when the service calls fail. Its lists are
            // assigned only inside the using block, so a failure in getting the proxy leaves them
            // as the HelpInfo constructor set them.
            HelpInfo help = new HelpInfo();

            // The same search condition, menu sequence plus program ID, is sent to both service
            // operations below.
            PrgmHelpSchCondiVO input = new PrgmHelpSchCondiVO()
            {
                menuRegiSeq = menuCode,
                prgmId = programID
            };

            try
            {
                using (KMANHelpMngtWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
                {
                    // Starts empty so that callers of other user types still get a list, with no
                    // CSR entries.
                    help.HelpInfoDetailList = new List<HelpInfoDetail>();
                    // CSR records from the ITMS operation are fetched only for user type "1";
                    // every field is copied one to one into HelpInfoDetail.
                    if (userTpCd == "1")
                    {
                        var itmsList = client.retrievePrgmCSRInfoFromITMS(input);
                        help.HelpInfoDetailList = new List<HelpInfoDetail>();
                        if (itmsList != null && itmsList.Length > 0)
                        {
                            foreach (var itms in itmsList)
                            {
                                help.HelpInfoDetailList.Add(new HelpInfoDetail()
                                {
                                    csrNo = itms.csrNo,
                                    programId = itms.programId,
                                    programName = itms.programName,
                                    programUpdater = itms.programUpdater,
                                    programUpdateDate = itms.programUpdateDate,
                                    updateRequester = itms.updateRequester,
                                    title = itms.title,
                                    contents = itms.contents
                                });
                            }
                        }
                    }
                    System.Diagnostics.Debug.WriteLine("### [HELP] / [Server Request  : Help Info] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ");
                    // The program help lookup runs for every user type, after the optional CSR
                    // lookup, on the same proxy.
                    var rInfo = client.retrievePrgmHelp(input);
                    System.Diagnostics.Debug.WriteLine("### [HELP] / [Server Response  : Help Info] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ### KMAN.HelpMngtWS : " + (rInfo == null ? "(null)" : " OK "));

                    // Created before the owner records are read, so a response with no owners
                    // yields an empty list rather than null.
                    help.HelpInfoOwnerList = new List<HelpInfoOwner>();
                    if ( rInfo.prgmChargrVO != null && rInfo.prgmChargrVO.Length > 0)
                    {
                        foreach (PrgmChargrVO orgin in rInfo.prgmChargrVO)
                        {
                            // Each owner record is copied field by field into the common
                            // HelpInfoOwner type aliased at the top of the file.
                            help.HelpInfoOwnerList.Add(new HelpInfoOwner()
                            {
                                prgmId = orgin.prgmId,
                                chargrIndiCustno = orgin.chargrIndiCustno,
                                chargrTelno = orgin.chargrTelno,
                                firstRegirNo = orgin.firstRegirNo,
                                firstRegiDttm = orgin.firstRegiDttm,
                                lastModfrNo =orgin.lastModfrNo,
                                lastModfDttm = orgin.lastModfDttm,
                                chargrIndiCustNm =orgin.chargrIndiCustNm,
                                emailaddr = orgin.emailaddr,
                                deptno = orgin.deptno,
                                sectNo = orgin.sectNo,
                                deptNm = orgin.deptNm,
                                sectNm = orgin.sectNm
                            });
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception ends the lookup. Detail and owner entries already added stay in
                // the returned object.
                System.Diagnostics.Debug.WriteLine("### [HELP] / [Help Info ERROR] / " + ex.Message);
            }
            return help;
        }
        #endregion

        #region Method
        /// <summary>
        /// UI 표현을 위한 임시 Data.
        /// </summary>
        /// <returns></returns>
        public static List<HelpMenu> GetHelpMenusMock(String mockChar, Int32 mockNumber, HelpTypeCode code)
        {
            // Every mock node's Link is this pattern formatted with the node's ID. For example,
            // mockChar "A", i 1, k 2, m 3 gives ID "A_1_2_3" and a Link ending "A_1_2_3.xps".
            const string uipath = "D:\\Temp\\{0}.xps";
            List<HelpMenu> result = new List<HelpMenu>();
            // Creates mockNumber folder roots, none when it is zero or negative. Each root has 10
            // children, and children 2, 6 and 8 are folders with 4 document leaves each, so every
            // root carries 10 + 12 = 22 descendants.
            for (int i = 0; i < mockNumber; i++)
            {
                HelpMenu parent = new HelpMenu()
                {
                    ID = mockChar + "_" + i.ToString(),
                    ParentID = "",
                    Title = "Title : " + mockChar + " / " + i.ToString(),
                    IsFolder = true,
                    IsHelpDoc = false,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = code,
                    Link = string.Format(uipath, mockChar + "_" + i.ToString())
                };

                for (int k = 0; k < 10; k++)
                {
                    // IDs join the index path with "_", and ParentID is the parent's ID, unlike
                    // the app-menu builders, which leave ParentID "".
                    HelpMenu child2 = new HelpMenu()
                    {
                        ID = mockChar + "_" + i.ToString() + "_" + k.ToString(),
                        ParentID = mockChar + "_" + i.ToString(),
                        Title = "Title : " + mockChar + " / " + i.ToString() + "-" + k.ToString(),
                        IsFolder = false,
                        IsHelpDoc = true,
                        SubHelps = new List<HelpMenu>(),
                        HelpType = code,
                        Link = string.Format(uipath, mockChar + "_" + i.ToString() + "_" + k.ToString())
                    };

                    HelpMenu child1 = child2;
                    // Only k values 2, 6 and 8 are turned into folders. Every other child stays
                    // the document it was created as.
                    switch (k)
                    {
                        case 2:
                        case 6:
                        case 8:
                            // The flags are flipped after construction, so the node first raises
                            // notifications for its document state and then for its folder state.
                            child1.IsFolder = true;
                            child1.IsHelpDoc = false;

                            for (int m = 0; m < 4; m++)
                            {
                                HelpMenu child11 = new HelpMenu()
                                {
                                    ID = mockChar + "_" + i.ToString() + "_" + k.ToString() + "_" + m.ToString(),
                                    ParentID = mockChar + "_" + i.ToString() + "_" + k.ToString(),
                                    Title = "Title : " + mockChar + " / " + i.ToString() + "-" + k.ToString() + "-" + m.ToString(),
                                    IsFolder = false,
                                    IsHelpDoc = true,
                                    SubHelps = new List<HelpMenu>(),
                                    HelpType = code,
                                    Link = string.Format(uipath, mockChar + "_" + i.ToString() + "_" + k.ToString() + "_" + m.ToString())
                                };
                                HelpMenu child111 = child11;
                                child1.SubHelps.Add(child111);
                            }
                            break;
                    }

                    // The child is appended after any grandchildren are attached, keeping index
                    // order 0 to 9 under each root.
                    parent.SubHelps.Add(child1);
                }

                result.Add(parent);
            }

            return result;
        }                        /// <summary>
        /// helpmenu item create
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pid"></param>
        /// <param name="title"></param>
        /// <param name="link"></param>
        /// <param name="isfolder"></param>
        /// <param name="isdoc"></param>
        /// <param name="htype"></param>
        /// <returns></returns>
        public static HelpMenu CreateHelpMenu(string id, string pid, string title, string link, Boolean isfolder, Boolean isdoc, HelpTypeCode htype)
        {
            // Shared node factory. It always attaches a new empty SubHelps list, which
            // GetHelpMenuRecursive needs before it can add children. Flags and Link are taken as
            // passed, with no check that IsFolder and IsHelpDoc are opposites.
            return new HelpMenu()
            {
                ID = id,
                ParentID = pid,
                Title = title,
                Link = link,
                IsFolder = isfolder,
                IsHelpDoc = isdoc,
                SubHelps = new List<HelpMenu>(),
                HelpType = htype
            }; 
        }

        #endregion


    }
}
