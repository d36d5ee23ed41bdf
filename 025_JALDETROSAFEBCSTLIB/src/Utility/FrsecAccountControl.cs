/*
 * Configures an account search control in place according to the user type of the current task
 * view. For user type "1" the control searches freely through a service query whose code lists
 * depend on the service type. For any other user type it is limited to the user's specific
 * accounts and made read-only. Because the control's settings are overwritten, call this before
 * the user starts working with the control.
 */
namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
    using JALDETRO.UIFramework.UI.Controls;
    using JALDETRO.UIFramework.UI.Controls.AccountSearch;
    using JALDETRO.UIFramework.UI;

    public static class FrsecAccountControl
    {
        public static void SetAccountControl(TaskView taskView, AccountSearchControl account, ServiceType serviceType)
        {
            //운용회사인 경우 (담당 계좌만 조회)
            if (JALDETROUserInfoUtil.GetUserTpcd(taskView).Equals("1"))
            {
                account.SearchSpecificAccount = false;
                account.AccountFormat = AccountFormat.AccountNumber;

                CmmUbSvcAcByAcListSchCondiVO condiVO = new CmmUbSvcAcByAcListSchCondiVO();

                // FrsecDepoSetl and the default case send the same code pair, so only GeneralDepo
                // changes the query. A new service type without its own case gets the default
                // codes.
                switch (serviceType)
                {
                    case ServiceType.FrsecDepoSetl:
                        condiVO.svcCdArrang = new string[] { "20" };
                        condiVO.svcRoleCd = new string[] { "01" };
                        break;

                    case ServiceType.GeneralDepo:    //위탁              
                        condiVO.svcCdArrang = new string[] { "10" };    //계좌별서비스편제코드 리스트
                        condiVO.svcRoleCd = new string[] { "06" };      //서비스역할코드 리스트
                        break;

                    default:
                        condiVO.svcCdArrang = new string[] { "20" };    //계좌별서비스편제코드 리스트
                        condiVO.svcRoleCd = new string[] { "01" };      //서비스역할코드 리스트
                        break;
                }

                condiVO.tmnStopAcSchYn = "Y";                 //해지계좌조회여부
                                                                      
                // A new search service is installed on every call, so any query condition the
                // control held before is replaced.
                account.AccountSearchService = new SvcAccountSearchService()
                {
                    requestCondiVO = condiVO
                };

                // An existing current account is kept; only a null one is replaced by a new empty
                // AccountT.
                if (account.CurrentAccount == null)
                {
                    account.CurrentAccount = new AccountT();
                }
            }
            else
            {
                // In this branch the control is switched to specific-account search and ends
                // read-only, whatever the service type.
                account.SearchSpecificAccount = true;
                account.AccountFormat = AccountFormat.AccountNumber;

                JALDETROUserInfoUtil.SetSpecificAccounts(taskView, account);
                var list = JALDETROUserInfoUtil.GetSpecificAccounts(taskView);

                if (serviceType == ServiceType.FrsecDepoSetl)
                {
                    if (list.Count > 0)
                    {
                        string prevAccNo = string.Empty;
                        int cnt = 0;
                        for (int i = 0; i < list.Count; i++)
                        {
                            string currAccNo = list[i].AccountNo.Substring(0, list[i].AccountNo.Length - 3);

                            if (prevAccNo != currAccNo)
                            {
                                cnt++;
                                prevAccNo = currAccNo;
                            }
                        }
                    }
                    account.IsReadOnly = true;
                }
                else
                {
                    account.IsReadOnly = true;
                }
            }
        }
    }
}
