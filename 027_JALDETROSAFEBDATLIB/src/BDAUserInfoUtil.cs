namespace JALDETRO.SAFE.BDA.TLIB
{
    using System.Net.Sockets;
    using System.Net;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.UI;
    using JALDETRO.UIFramework.Communication;
    using JALDETRO.UIFramework.UI.Controls;
    using JALDETRO.UIFramework.Multilingual.Properties;
    using JALDETRO.SAFE.BDA.TLIB.DASP.DrtraMngrMngtWS;

    public static class BDAUserInfoUtil
    {
        /// <summary>
        /// 로그인 직원번호
        /// </summary>
        private static long loginEmpNo = -1;

        /// <summary>
        /// 로그인 IP Address
        /// </summary>
        private static string loginIPAddr = string.Empty;

        /// <summary>
        /// 업무관리자 여부
        /// </summary>
        private static bool isDrtraManager = false;

        /// <summary>
        /// 업무관리자 여부를 확인한다.
        /// </summary>
        /// <param name="view">메시지 출력하기 위한 현재 화면 내의 속성 인스턴스</param>
        /// <param name="showMessage">업무관리자 아님 메시지 출력 여부</param>
        /// <returns>업무관리자 여부</returns>
        public static bool CheckDrtraManager(TaskView view, bool showMessage = true)
        {
            //현재 사번 가져옴
            long currentEmpNo = JALDETROUserInfoUtil.GetJaldetroEmpno(view);

            //현재 IP Address 가져옴
            string currentIPAddr = GetLocalIPAddress();

            //현재 로그인 사번 또는 로그인 IP Address가 이전 로그인 사번 또는 로그인 IP Address와 다를 때만 업무관리자 조회함
            if (loginEmpNo != JALDETROUserInfoUtil.GetJaldetroEmpno(view) || loginIPAddr != currentIPAddr)
            {
                // The service is queried only when the employee number or local IP differs from
                // the cached values. Otherwise the cached isDrtraManager flag is returned.
                using (DASPDrtraMngrMngtWSPortTypeClient client = EndpointFactory.GetProxy<DASPDrtraMngrMngtWSPortTypeClient>("DASP.DrtraMngrMngtWS"))
                {
                    DefaultVO result = client.checkDrtraBizMngr();

                    // The employee number and IP are cached only on a positive result. After a
                    // negative result, the next call queries the service again.
                    if (result != null && result.result == 1)
                    {
                        loginEmpNo = currentEmpNo;
                        loginIPAddr = currentIPAddr;
                        isDrtraManager = true;
                    }
                    else
                    {
                        loginEmpNo = -1;
                        loginIPAddr = string.Empty;
                        isDrtraManager = false;
                    }
                }
            }

            // With showMessage set to false, callers get only the return value and must handle a
            // non-manager themselves.
            if (showMessage)
            {
                if (!isDrtraManager)
                {
                    JaldetroMessageBox.Show(view, Options.OK, Resources.BZSP0178);
                }
            }

            return isDrtraManager;
        }

        /// <summary>
        /// 클라이언트 PC의 IP Address를 가져온다.
        /// </summary>
        /// <returns>IP Address</returns>
        private static string GetLocalIPAddress()
        {
            // The first IPv4 address in the host entry is used. If the host has no IPv4 address,
            // null is returned, and null also takes part in the cache comparison.
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }

            return null;
        }
    }
}
