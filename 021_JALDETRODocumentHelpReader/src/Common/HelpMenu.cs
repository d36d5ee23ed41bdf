/*
 * Builds trees of HelpMenu nodes for a help reader and fetches per-program help details. The trees
 * come from three sources: the application menu tree (MenuT), a flat list from the KMAN.HelpMngtWS
 * web service that is linked into a tree by parent sequence number, and a single fixed Application
 * Browser entry. GetHelpMenusMock builds a fixed test tree. Every node carries a HelpType, and a
 * pair of IsFolder/IsHelpDoc flags that each builder sets opposite to each other. GetHelpInfo
 * calls the same service to fill a HelpInfo with change-request details and program owners. Both
 * service methods log any exception and return whatever they had built so far instead of throwing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JALDETRO.Document.HelpReader.KMAN.HelpMngtWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using System;
using System.Diagnostics;

namespace JALDETRO.Document.HelpReader.Common
{
    /// <summary>
    /// Each settable property raises PropertyChanged with its own name, so a UI bound to these
    /// objects refreshes when a value is assigned.
    /// </summary>
    public class HelpMenu : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event on every assignment, even when the new value equals the old one.
        /// </summary>
        private void RaisePropertyChangedEvent(string propertyName)
        {
            // With no subscribers the event is null, so this check keeps the invoke below from
            // throwing NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region DataModel

        /// <summary>
        /// HelpMenu 개체의 아이디
        /// </summary>
        private string _id;
        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                RaisePropertyChangedEvent("ID");
            }
        }

        /// <summary>
        /// HelpMenu 개체의 부모 아이디
        /// </summary>
        private string _parentId;
        public string ParentID
        {
            get
            {
                return _parentId;
            }
            set
            {
                _parentId = value;
                RaisePropertyChangedEvent("ParentID");
            }
        }

        /// <summary>
        /// HelpMenu 개체의 타이틀
        /// </summary>
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                RaisePropertyChangedEvent("Title");
            }
        }

        /// <summary>
        /// HelpMenu 개체의 자원 Link
        /// </summary>
        private string _link;
        public string Link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
                RaisePropertyChangedEvent("Link");
            }
        }

        /// <summary>
        /// HelpMenu 개체가 Folder인지 여부
        /// </summary>
        private bool _isFolder;
        public bool IsFolder
        {
            get
            {
                return _isFolder;
            }
            set
            {
                _isFolder = value;
                RaisePropertyChangedEvent("IsFolder");
            }
        }

        /// <summary>
        /// HelpMenu 개체가 Help Document인지 여부
        /// </summary>
        private bool _isHelpDoc;

        public bool IsHelpDoc
        {
            get
            {
                return _isHelpDoc;
            }
            set
            {
                _isHelpDoc = value;
                RaisePropertyChangedEvent("IsHelpDoc");
            }
        }

        /// <summary>
        /// HelpMenu 개체의 종류 (App, Work, UI Helper)
        /// </summary>
        private HelpTypeCode _helpType;

        public HelpTypeCode HelpType
        {
            get
            {
                return _helpType;
            }
            set
            {
                _helpType = value;
                RaisePropertyChangedEvent("HelpType");
            }
        }

        /// <summary>
        /// HelpMenu에 자식 HelpMenu의 목록
        /// </summary>
        private List<HelpMenu> _subHelps;

        /// <summary>
        /// Raises the change event only when the list itself is replaced. List&lt;T&gt; sends no
        /// notice on Add, so children added after binding do not notify through this property.
        /// </summary>
        public List<HelpMenu> SubHelps
        {
            get
            {
                return _subHelps;
            }
            set
            {
                _subHelps = value;
                RaisePropertyChangedEvent("SubHelps");
            }
        }
        #endregion

        /// <summary>
        /// 새로운 HelpMenu를 생성한다.
        /// </summary>
        /// <param name="id">HelpMenu의 아이디</param>
        /// <param name="pid">HelpMenu의 부모ID</param>
        /// <param name="title">HelpMenu의 표시제목</param>
        /// <param name="link">HelpMenu의 Target Resource Link</param>
        /// <param name="isfolder">HelpMenu의 폴더여부</param>
        /// <param name="isdoc">HelpMenu의 문서여부</param>
        /// <param name="htype">HelpMenu의 종류</param>
        /// <returns></returns>
        public static HelpMenu CreateHelpMenu(string id ,string pid , string title , string link , bool isfolder , bool isdoc,HelpTypeCode htype)
        {
            // Listeners cannot subscribe before the object exists, so the property events raised
            // during construction reach no one.
            HelpMenu result = new HelpMenu();
            result.ID = id;
            result.ParentID = pid;
            result.Title = title;
            result.Link = link;
            result.IsFolder = isfolder;
            result.IsHelpDoc = isdoc;
            // SubHelps starts as an empty list rather than null, because the recursive builders
            // call SubHelps.Add on nodes made here.
            result.SubHelps = new List<HelpMenu>();
            result.HelpType = htype;

            return result;
        }

        /// <summary>
        /// App Menu를 Loader로 부터 가져온다.
        /// Tree구조로 이루어진 Menu를 1단계 HelpMenu로 변환한 목록을 리턴한다.
        /// </summary>
        /// <param name="appMenus">Loader로 부터 가져온 AppMenu 최상위</param>
        /// <returns>Tree구조로 이루어진 Menu를 1단계 HelpMenu로 변환한 목록</returns>
        public static List<HelpMenu> GetAppMenus(MenuT appMenus)
        {
            // Only the children of appMenus become root nodes; the passed root itself is not
            // included. A null root, a null child list or an empty child list gives an empty
            // result.
            List<HelpMenu> result = new List<HelpMenu>();
            if (appMenus == null || appMenus.SubMenu == null || appMenus.SubMenu.Count <= 0) return result;

            foreach (var item in appMenus.SubMenu)
            {
                // A top-level item with children becomes a folder with an empty Link. A childless
                // item becomes a document whose Link is its MenuSeq as a string. ParentID is left
                // empty even though the tree holds the parent link.
                HelpMenu ns = new HelpMenu()
                {
                    ID = item.MenuSeq.ToString(),
                    ParentID = "",
                    Title = item.Text,
                    IsFolder = item.SubMenu != null && item.SubMenu.Count > 0 ? true : false,
                    IsHelpDoc = item.SubMenu != null && item.SubMenu.Count > 0 ? false : true,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = HelpTypeCode.UIHelper,
                    Link = (item.SubMenu != null && item.SubMenu.Count > 0) ? "" : item.MenuSeq.ToString()
                };

                // Fills ns.SubHelps depth-first, so each root is complete before it is added to
                // the result.
                GetAppSubMenus(ns,item);

                result.Add(ns);
            }

            return result;
        }

        /// <summary>
        /// Tree구조로 이루어진 App Menu를 재귀적으로 HelpMenu로 변환한다.
        /// </summary>
        /// <param name="orgHelp"></param>
        /// <param name="orgMenus"></param>
        private static void GetAppSubMenus(HelpMenu orgHelp, MenuT orgMenus)
        {
            // Ends the recursion at a menu item that has no children.
            if(orgMenus.SubMenu == null || orgMenus.SubMenu == null || orgMenus.SubMenu.Count <= 0) return;

            foreach (var item in orgMenus.SubMenu)
            {
                // Unlike the top level, nodes below the root always take MenuSeq as their Link,
                // folders included.
                HelpMenu ns = new HelpMenu()
                {
                    ID = item.MenuSeq.ToString(),
                    ParentID = "",
                    Title = item.Text,
                    IsFolder = item.SubMenu != null && item.SubMenu.Count > 0 ? true : false,
                    IsHelpDoc = item.SubMenu != null && item.SubMenu.Count > 0 ? false : true,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = HelpTypeCode.UIHelper,
                    Link = (item.MenuSeq.ToString())
                };

                // Recursion depth equals the menu tree depth, and children are added in source
                // order.
                GetAppSubMenus(ns, item);

                orgHelp.SubHelps.Add(ns);
            }

        }


        /// <summary>
        /// Application Browser(메뉴찾기) Help Menu를 가져온다.
        /// </summary>
        /// <returns>Application Browser(메뉴찾기) Help Menu 목록</returns>
        public static List<HelpMenu> GetHelpMenuAppBrowser()
        {
            List<HelpMenu> result = new List<HelpMenu>();

            // Returns one leaf document whose ID and Link are both "app1", typed AppBrowser.
            HelpMenu only = CreateHelpMenu("app1", "", "Application Browser 도움말", "app1",false,true,HelpTypeCode.AppBrowser);

            result.Add(only);

            return result;
        }

        /// <summary>
        /// 업무지식 Help Menu 목록을 가져온다
        /// </summary>
        /// <param name="input">WebService 입력  Data 메뉴등록일련번호</param>
        /// <returns>업무지식 Help Menu 목록</returns>
        public static List<HelpMenu> GetHelpMenuWorkKnow(BizKnowlMenuVO input)
        {
            // The service returns all menu rows in one flat array. Rows whose
            // higherBizKnowlMenuRegiSeq is "0" are the roots, and every other row is attached
            // below the row whose bizKnowlMenuRegiSeq it names.
            List<HelpMenu> result = new List<HelpMenu>();

            try
            {
                // ▶ 1. WebService Call 
                using (KMANHelpMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
                {
                    // The "hh" format is a 12-hour clock, so these timings show elapsed time but
                    // not the morning or afternoon.
                    Debug.WriteLine("### [HELP] / [Server Request  : WorkKnowList] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ");
                    BizKnowlMenuSchResultVO[] retr = proxy.retrieveBizKnowlMenuTree(input);
                    Debug.WriteLine("### [HELP] / [Server Response  : WorkKnowList] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ### KMAN.HelpMngtWS : " + ( retr == null ? "(null)" : "Data : " ) + ( retr != null ? retr.Length.ToString() : "" ));

                    // ▶ 2. 서버 Return값 리스트 Check
                    if (retr != null && retr.Length > 0 )
                    {
                        // A list that has rows but no "0" parent produces no roots, so the result
                        // stays empty.
                        if( retr.Where( x => x.higherBizKnowlMenuRegiSeq == "0" ).Count() > 0 ){
                            // ▶ 3. Root 목록 모두 처리 및 출력
                            foreach (BizKnowlMenuSchResultVO item in retr.Where(x => x.higherBizKnowlMenuRegiSeq == "0"))
                            {
                                // Each root is first created as a folder and linked to its own
                                // sequence number. GetHelpMenuRecursive then resets the flags, to
                                // a document if no row names this root as its parent. Roots get an
                                // empty ParentID instead of "0".
                                HelpMenu only = CreateHelpMenu(item.bizKnowlMenuRegiSeq, "", item.bizKnowlMenuNm, item.bizKnowlMenuRegiSeq, true, false, HelpTypeCode.WorkKnow);

                                // ▶ 4. 재귀호출
                                GetHelpMenuRecursive(only, retr);

                                // If an exception occurs partway through this loop, the roots
                                // already added stay in the returned list.
                                result.Add(only);
                            }
                        }
                    }
                }

            }

            // ▶ 5. 오류 Exception처리
            catch (System.Exception ex)
            {
                // Service, proxy and conversion failures all end here. Only the message is logged,
                // and the caller cannot tell an error from an empty tree.
                Debug.WriteLine("### [HELP] / [WorkKnowList ERROR] / " + ex.Message);
            }

            /* ▶ 6.  Retrun */
            return result;
        }

        /// <summary>
        /// 재귀적으로 상당히에 상위 바로 아래에 자식, 가 있는 경우 재귀적으로 취득한다.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="allList"></param>
        public static void GetHelpMenuRecursive(HelpMenu data , BizKnowlMenuSchResultVO[] allList)
        {
            // Returns without changing the node when it is null or when the list is null or empty.
            if( data == null  || allList == null || allList.Length == 0 ) return;

            // Example: with rows (1, parent 0), (2, parent 1) and (3, parent 1), node 1 matches
            // two rows and becomes a folder. Nodes 2 and 3 match none and become documents. A null
            // or empty ID is always treated as a document.
            if(!string.IsNullOrEmpty(data.ID) && allList.Where( x => x.higherBizKnowlMenuRegiSeq == data.ID ).Count() > 0 )
            {
                data.IsFolder = true;
                data.IsHelpDoc = false;

                // Each level scans the whole array twice, once here and once in the Count above.
                // The work therefore grows with nodes times rows. Recursion stops only at an ID
                // that no row names as its parent.
                foreach (BizKnowlMenuSchResultVO item in allList.Where(x => x.higherBizKnowlMenuRegiSeq == data.ID))
                {
                    // Children keep the parent's sequence number as ParentID, so only the roots
                    // have an empty ParentID.
                    HelpMenu tData = CreateHelpMenu(item.bizKnowlMenuRegiSeq, item.higherBizKnowlMenuRegiSeq, item.bizKnowlMenuNm, item.bizKnowlMenuRegiSeq, true, false, HelpTypeCode.WorkKnow);

                    GetHelpMenuRecursive(tData, allList);

                    data.SubHelps.Add(tData);
                }
            }
            else
            {
                // A leaf is marked as a document, overriding the folder flags given at creation.
                data.IsFolder = false;
                data.IsHelpDoc = true;
            }


        }

        /// <summary>
        /// Help 정보를 가져온다
        /// </summary>
        /// <param name="menuCode">메뉴코드</param>
        /// <param name="programID">프로그램 ID</param>
        /// <param name="userTpCd">사용자 권한 구분 코드 (1:내부/2:협력사)</param>
        /// <returns>Help 정보</returns>
        public static HelpInfo GetHelpInfo(string menuCode , string programID, string userTpCd)
        {
            // Both service calls below use one query built from the menu registration sequence and
            // the program id.
            HelpInfo result = new HelpInfo();

            // ▶ 1. 검색조건
            PrgmHelpSchCondiVO input = new PrgmHelpSchCondiVO()
            {
                menuRegiSeq = menuCode,
                prgmId = programID
            };



            try
            {
                using (KMANHelpMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<KMANHelpMngtWSPortTypeClient>("KMAN.HelpMngtWS"))
                {
                    // Assigned inside the using block, so if GetProxy throws, neither list is
                    // assigned by this method.
                    result.HelpInfoDetailList = new List<HelpInfoDetail>();

                    // Only a userTpCd of exactly "1" fetches change-request details. Any other
                    // value, null included, leaves the detail list empty.
                    if (userTpCd == "1")
                    {
                        
                        CsrInfoVO[] csrItems = proxy.retrievePrgmCSRInfoFromITMS(input);

                        // Replaces the list already assigned above with another empty one.
                        result.HelpInfoDetailList = new List<HelpInfoDetail>();

                        if (csrItems != null && csrItems.Length > 0)
                        {
                            foreach (CsrInfoVO src in csrItems)
                            {
                                // Replace removes every ".xaml" in the id, not just a trailing
                                // one, e.g. "A.xaml" becomes "A". Each "&#10;" in the contents
                                // becomes a line break.
                                result.HelpInfoDetailList.Add(new HelpInfoDetail
                                {
                                    csrNo = src.csrNo,
                                    programId = src.programId.Replace(".xaml", ""),
                                    programName = src.programName,
                                    programUpdater = src.programUpdater,
                                    programUpdateDate = src.programUpdateDate,
                                    updateRequester = src.updateRequester,
                                    title = src.title,
                                    contents = src.contents.Replace("&#10;","\n")
                                });
                            }
                            // Negating the ordinal comparison sorts programUpdateDate in
                            // descending character order. For example, "9" sorts before "10",
                            // because the character '9' is greater than '1'.
                            result.HelpInfoDetailList.Sort(delegate(HelpInfoDetail x, HelpInfoDetail y) { return -string.Compare(x.programUpdateDate, y.programUpdateDate, StringComparison.Ordinal); });
                        }
                    }
                    
                    Debug.WriteLine("### [HELP] / [Server Request  : Help Info] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ");
                    // Runs for every user type, after the optional change-request call, on the
                    // same proxy.
                    PrgmHelpSchResultVO ret = proxy.retrievePrgmHelp(input);
                    Debug.WriteLine("### [HELP] / [Server Response  : Help Info] " + DateTime.Now.ToString("hh:mm:ss.ffff") + " ### ### KMAN.HelpMngtWS : " + ( ret == null ? "(null)" : " OK " ));

                    // Assigned only after both calls return. If either call throws, this list is
                    // not assigned by this method.
                    result.HelpInfoOwnerList = new List<HelpInfoOwner>();

                    // No null check is made on ret here. A null response throws, the catch below
                    // logs it, and the owner list stays empty.
                    if(ret.prgmChargrVO != null && ret.prgmChargrVO.Length > 0)
                    {
                        foreach (PrgmChargrVO p in ret.prgmChargrVO)
                        {
                            result.HelpInfoOwnerList.Add(new HelpInfoOwner
                            {
                                prgmId = p.prgmId,
                                chargrIndiCustno = p.chargrIndiCustno,
                                chargrTelno = p.chargrTelno,
                                firstRegirNo = p.firstRegirNo,
                                firstRegiDttm = p.firstRegiDttm,
                                lastModfrNo = p.lastModfrNo,
                                lastModfDttm = p.lastModfDttm,
                                chargrIndiCustNm = p.chargrIndiCustNm,
                                emailaddr = p.emailaddr,
                                deptno = p.deptno,
                                sectNo = p.sectNo,
                                deptNm = p.deptNm,
                                sectNm = p.sectNm,
                            });
                        }
                    }
                }
            }
            catch (System.Exception ex){
                // The HelpInfo is still returned with whatever lists were filled before the
                // failure.
                Debug.WriteLine("### [HELP] / [Help Info ERROR] / " + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Test를 위해 더미 메뉴를 생성한다.
        /// </summary>
        /// <param name="mockChar">가상 2단계 메뉴 접두사</param>
        /// <param name="mockNumber">1단계 메뉴 개수</param>
        /// <param name="code">Help Type Code</param>
        /// <returns></returns>
        public static List<HelpMenu> GetHelpMenusMock(string mockChar, int mockNumber , HelpTypeCode code)
        {
            // The {0} slot in this link template receives each node's ID. Every mock node
            // therefore links to a file named after that ID.
            string link = @"D:\Temp\{0}.xps" ;
            List<HelpMenu> result = new List<HelpMenu>();
            // A mockNumber of zero or less returns an empty list.
            for (int i = 0; i < mockNumber; i++)
            {
                HelpMenu data1 = new HelpMenu()
                {
                    ID = mockChar + "_" + i.ToString(),
                    ParentID = "",
                    Title = "Title : " + mockChar + " / " + i.ToString() + "",
                    IsFolder = true,
                    IsHelpDoc = false,
                    SubHelps = new List<HelpMenu>(),
                    HelpType = code,
                    Link = string.Format(link,mockChar + "_" + i.ToString())
                };
                // Each root folder gets ten children, with IDs such as "A_0_0" through "A_0_9"
                // when mockChar is "A" and i is 0.
                for (int j = 0; j < 10; j++)
                {
                    var data2 = new HelpMenu()
                    {
                        ID = mockChar + "_" + i.ToString() + "_" + j.ToString(),
                        ParentID = mockChar + "_" + i.ToString(),
                        Title = "Title : " + mockChar + " / " + i.ToString() + "-" + j.ToString(),
                        IsFolder = false,
                        IsHelpDoc = true,
                        SubHelps = new List<HelpMenu>(),
                        HelpType = code,
                        Link = string.Format(link, mockChar + "_" + i.ToString() + "_" +j.ToString())
                    };

                    // Children 2, 6 and 8 become folders holding four leaves each, for example
                    // "A_0_2_0" through "A_0_2_3". Each root therefore carries 1 + 10 + 12 = 23
                    // nodes.
                    if (j == 2 || j == 6 || j == 8)
                    {
                        data2.IsFolder = true;
                        data2.IsHelpDoc = false;
                        for (int k = 0; k < 4; k++)
                        {
                            var data3 = new HelpMenu()
                            {
                                ID = mockChar + "_" + i.ToString() + "_" + j.ToString() + "_" + k.ToString(),
                                ParentID = mockChar + "_" + i.ToString() + "_" + j.ToString(),
                                Title = "Title : " + mockChar + " / " + i.ToString() + "-" + j.ToString() + "-" + k.ToString(),
                                IsFolder = false,
                                IsHelpDoc = true,
                                SubHelps = new List<HelpMenu>(),
                                HelpType = code,
                                Link = string.Format(link, mockChar + "_" + i.ToString() + "_" +j.ToString() + "_" + k.ToString())
                            };

                            data2.SubHelps.Add(data3);
                        }
                    }

                    data1.SubHelps.Add(data2);
                }

                result.Add(data1);
            }

            return result;

        }
    }
}
