using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.UI;
using System.Windows.Forms;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BER.TLIB.BizUtility;
using JALDETRO.SAFE.BER.TLIB.COMN.IssuRegiCmmWS;
using JALDETRO.SAFE.BER.TLIB.DataModel;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// 계좌검색, 역할, 업무서비스에 대한 Util
    /// </summary>
    public class AcSearchUtil
    {
        /// <summary>
        /// 발행사, 발행인대표자, 합병시 존속명의의 매매기관인 경우 권한을 가진 서비스
        /// </summary>
        static Dictionary<string, string[]> accepOrgDict = new Dictionary<string, string[]>() { 
                    { BERConstants.SVC_BOND, new string[]{BERConstants.SVC_ROLE_BOND_05}}
                };
        /// <summary>
        /// 계좌관리 기관하고, 파킹/출고 요청의 요청기관자인 경우 권한을 가진 서비스
        /// </summary>
        static Dictionary<string, string[]> acMgtOrgDict = new Dictionary<string, string[]>() { 
                    { BERConstants.SVC_COMMON, new string[] {BERConstants.SVC_ROLE_CMM_01}}
                };
        /// <summary>
        /// 발행대리인일 경우 권한을 가진 서비스
        /// </summary>
        static Dictionary<string, string[]> issuAgentDict = new Dictionary<string, string[]>() { 
                    { BERConstants.SVC_ESTB, new string[]{BERConstants.SVC_ROLE_ESTB_81}},
                    { BERConstants.SVC_BOND, new string[]{BERConstants.SVC_ROLE_BOND_02,BERConstants.SVC_ROLE_BOND_03, BERConstants.SVC_ROLE_BOND_04,BERConstants.SVC_ROLE_BOND_81}}, 
                    { BERConstants.SVC_CD, new string[]{BERConstants.SVC_ROLE_CD_81}}, 
                    { BERConstants.SVC_STK, new string[]{BERConstants.SVC_ROLE_STK_81}},
                    { BERConstants.SVC_CISEC, new string[]{BERConstants.SVC_ROLE_CISEC_81}},
                    { BERConstants.SVC_KDR, new string[]{BERConstants.SVC_ROLE_KDR_81}}
                     };
        /// <summary>
        /// 발행회사일 경우 권한을 가진 서비스
        /// </summary>
        static Dictionary<string, string[]> issucoDict = new Dictionary<string, string[]>() { 
                    { BERConstants.SVC_ESTB, new string[]{BERConstants.SVC_ROLE_ESTB_80}},
                    { BERConstants.SVC_BOND, new string[]{BERConstants.SVC_ROLE_BOND_01}}, 
                    { BERConstants.SVC_CD, new string[]{BERConstants.SVC_ROLE_CD_01}},
                    { BERConstants.SVC_DERI, new string[]{BERConstants.SVC_ROLE_DERI_01}}, 
                    { BERConstants.SVC_STK, new string[]{BERConstants.SVC_ROLE_STK_01}},
                    { BERConstants.SVC_CISEC, new string[]{BERConstants.SVC_ROLE_CISEC_01}},
                    { BERConstants.SVC_BENE, new string[]{BERConstants.SVC_ROLE_BENE_01}},
                    { BERConstants.SVC_KDR, new string[]{BERConstants.SVC_ROLE_KDR_01}}                     };

        /// <summary>
        /// 계좌조회에 사용되는 서비스역할코드를 추출
        /// </summary>
        /// <param name="svcCdArr"></param>
        /// <param name="newSvcCdArr"></param>
        /// <returns></returns>
        internal static string[] GetAcMgtOrgSvcRoleCd(string[] svcCdArr, out string[] newSvcCdArr)
        {
            // acMgtOrgDict has one key with one role, so when svcCdArr holds SVC_COMMON the result
            // is [SVC_ROLE_CMM_01] and newSvcCdArr is [SVC_COMMON]; otherwise both arrays are
            // empty.
            return getRoleCdFromSvcCdDictionary(svcCdArr, acMgtOrgDict, out newSvcCdArr ).ToArray();
        }
        /// <summary>
        /// 계좌조회에 사용되는 서비스역할코드를 추출
        /// </summary>
        /// <param name="svcCdArr"></param>
        /// <param name="newSvcCdArr"></param>
        /// <returns></returns>
        internal static string[] GetIssucoSvcRoleCd(string[] svcCdArr, out string[] newSvcCdArr)
        {
            // Every issucoDict key carries exactly one role, so the returned role array and
            // newSvcCdArr have equal length with one entry per matched service, e.g. [SVC_BOND,
            // SVC_CD] gives [SVC_ROLE_BOND_01, SVC_ROLE_CD_01].
            return getRoleCdFromSvcCdDictionary(svcCdArr, issucoDict, out newSvcCdArr).ToArray();
        }
        /// <summary>
        /// 계좌조회에 사용되는 서비스역할코드를 추출
        /// </summary>
        /// <param name="svcCdArr"></param>
        /// <param name="newSvcCdArr"></param>
        /// <returns></returns>
        internal static string[] GetIssuAgentSvcRoleCd(string[] svcCdArr, out string[] newSvcCdArr)
        {
            // SVC_BOND has four agent roles, so an input containing SVC_BOND yields four role
            // codes and four copies of SVC_BOND in newSvcCdArr, keeping position i of each array
            // as one service/role pair.
            return getRoleCdFromSvcCdDictionary(svcCdArr, issuAgentDict, out newSvcCdArr).ToArray();
        }
        /// <summary>
        /// 계좌조회에 사용되는 서비스역할코드를 추출
        /// </summary>
        /// <param name="svcCd"></param>
        /// <param name="newSvcCdArr"></param>
        /// <returns></returns>
        internal static string[] GetIssuAgentSvcRoleCd(string svcCd, out string[] newSvcCdArr)
        {
            // A null svcCd still makes a one-element array, which counts as non-empty below, so
            // newSvcCdArr comes back as an empty array rather than null.
            string[] svcCdArr = {svcCd};
            return GetIssuAgentSvcRoleCd(svcCdArr, out newSvcCdArr);
        }
        /// <summary>
        /// 서비스코드 목록을 주면 그 서비스가 권한을 가진 역할 코드를 추출
        /// </summary>
        private static string[] getRoleCdFromSvcCdDictionary(string[] svcCdArr, Dictionary<string, string[]> orgDictionary, out string[] newSvcCdArr)
        {
            // Both lists grow together so that svcCdList[i] always names the service that owns
            // roleCdList[i].
            List<string> roleCdList = new List<string>();
            List<string> svcCdList = new List<string>();
            // The null or empty case gives an asymmetric result: newSvcCdArr is null while the
            // returned role array is empty, not null.
            if (svcCdArr == null || svcCdArr.Length == 0)
            {
                newSvcCdArr = null;
            }
            else
            {
                // Output order follows the dictionary's enumeration, not svcCdArr; repeated input
                // codes add nothing extra because each key is visited once, and input codes
                // missing from the dictionary are dropped.
                foreach (KeyValuePair<string, string[]> pair in orgDictionary)
                {
                    if (svcCdArr.Contains(pair.Key))
                    {
                        roleCdList.AddRange(pair.Value);
                        // The key is added once per role code rather than once per service, which
                        // is what keeps the two output arrays index-aligned.
                        foreach(string item in pair.Value)
                        {
                            svcCdList.Add(pair.Key);
                        }
                    }
                }
                newSvcCdArr = svcCdList.ToArray();
            }

            return roleCdList.ToArray();
        }

        internal static string getSvcCdFromSecTpcd(string secnTpcd)
        {
            // Any code not matched below, including null, falls through and returns an empty
            // string.
            string svcCd = string.Empty;
            // Paired security types share one service, e.g. both ISSU_REGI_SEC_TPCD_BOND and
            // ISSU_REGI_SEC_TPCD_WRTB map to SVC_BOND.
            if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_BOND || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_WRTB)
                svcCd = BERConstants.SVC_BOND;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_STK || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_WRTS)
                svcCd = BERConstants.SVC_STK;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_CD)
                svcCd = BERConstants.SVC_CD;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_CISEC)
                svcCd = BERConstants.SVC_CISEC;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_DERI 
                || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ELS || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ELW || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_DLS 
                || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ETN
                || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ELB || secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_DLB)
                svcCd = BERConstants.SVC_DERI;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ESTB)
                svcCd = BERConstants.SVC_ESTB;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_KDR)
                svcCd = BERConstants.SVC_KDR;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_BENE)
                svcCd = BERConstants.SVC_BENE;
            else if (secnTpcd == BERConstants.ISSU_REGI_SEC_TPCD_ALL)
                svcCd = BERConstants.SVC_ALL;
            // The empty string returned for unknown types matters to getIssuUserTpcd, which skips
            // empty session codes, so such a type can never match there.
            return svcCd;
        }

        internal static string[] GetSvcCdFromSecTpcd(string[] secTpcdArr)
        {
            // Null or empty input gives null here, unlike the empty arrays returned by other
            // helpers in this class.
            if (secTpcdArr == null || secTpcdArr.Length == 0)
                return null;

            List<string> svcCdList = new List<string>();
            foreach (string secnTpcd in secTpcdArr)
            {
                // Unrecognized codes become empty strings at the same index instead of being
                // dropped, so the result always has the input's length.
                svcCdList.Add(getSvcCdFromSecTpcd(secnTpcd));
            }

            return svcCdList.ToArray();
        }

        /// <summary>
        /// 로그인 세션의 서비스코드/역할코드가 매매기관 권한에 속하는지 여부
        /// </summary>
        internal static bool IsAccepOrg(BERUserSessionInfo sessionInfo)
        {
            // accepOrgDict holds only SVC_BOND with SVC_ROLE_BOND_05, so a session passes only if
            // every one of its pairs is exactly that pair.
            return findOrgFromSession(sessionInfo, accepOrgDict);
        }

        /// <summary>
        /// 로그인 세션의 서비스코드/역할코드가 계좌관리기관 권한에 속하는지 여부
        /// </summary>
        /// <returns></returns>
        internal static bool IsAcMgtOrg(BERUserSessionInfo sessionInfo)
        {
            return findOrgFromSession(sessionInfo, acMgtOrgDict);
        }

        /// <summary>
        /// 로그인 세션의 서비스코드/역할코드가 발행회사 권한에 속하는지 여부
        /// </summary>
        internal static bool IsIssuco(BERUserSessionInfo sessionInfo)
        {
            return findOrgFromSession(sessionInfo, issucoDict);
        }

        /// <summary>
        /// 로그인 세션의 서비스코드/역할코드가 발행대리인 권한에 속하는지 여부
        /// </summary>
        internal static bool IsIssuAgent(BERUserSessionInfo sessionInfo)
        {
            return findOrgFromSession(sessionInfo, issuAgentDict);
        }

        /// <summary>
        /// 세션객체에서 서비스코드, 역할코드를 가져와서 해당 기관에 속하는 서비스코드/역할코드인지 비교
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        private static bool findOrgFromSession(BERUserSessionInfo sessionInfo, Dictionary<string, string[]> dict)
        {
            //내부사용자인 경우에는 false를 리턴
            if (sessionInfo.UserTpcd == BERConstants.USER_TPCD_INSIDE)
                return false;

            // Collects the session's service/role pairs, as two-element arrays, to test against
            // the dictionary.
            List<string[]> svcCdAndSvcRoleCdList = new List<string[]>();

            // A complete single pair on the session takes priority; the collection is read only
            // when SvcCd or SvcRoleCd is missing.
            if (string.IsNullOrEmpty(sessionInfo.SvcCd) || string.IsNullOrEmpty(sessionInfo.SvcRoleCd))
            {
                // With a null collection the list stays empty, and an empty list makes the check
                // below return false.
                if (sessionInfo.SvcCdCollection != null)
                {
                    foreach (JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO vo in sessionInfo.SvcCdCollection)
                    {
                        svcCdAndSvcRoleCdList.Add(new string[] { vo.svcCd, vo.svcRoleCd });
                    }
                }
            }
            else
                svcCdAndSvcRoleCdList.Add(new string[2] { sessionInfo.SvcCd, sessionInfo.SvcRoleCd });

            // Every pair must match, so a session holding (SVC_BOND, SVC_ROLE_BOND_01) and
            // (SVC_COMMON, SVC_ROLE_CMM_01) is not an issuing company even though its first pair
            // qualifies.
            return findKeyValueFromDict(svcCdAndSvcRoleCdList, dict);
        }

        /// <summary>
        /// 목록의 서비스코드/역할코드가 모두 딕셔너리에 속하는지 체크합니다.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        private static bool findKeyValueFromDict(List<string[]> list, Dictionary<string, string[]> dict)
        {
            // Starting at false is what makes an empty list return false rather than true.
            bool bBelong = false;
            foreach (string[] item in list)
            {
                // Each result overwrites the last and the loop stops at the first miss, so true
                // survives only if every pair matched.
                bBelong = findKeyValueFromDict(item[0], item[1], dict);
                if (!bBelong)
                {
                    break;
                }
            }

            return bBelong;
        }


        private static bool findKeyValueFromDict(string key, string value, Dictionary<string, string[]> dict)
        {
            bool bBelong = false;

            // A key match alone is not enough: the role must be listed under that same key, so
            // (SVC_BOND, SVC_ROLE_BOND_01) belongs to issucoDict but not to issuAgentDict.
            if (key != null && dict.Keys.Contains(key))
            {
                string[] roleCodeArray = dict[key];
                if (value != null && roleCodeArray.Contains(value))
                {
                    bBelong = true;
                }
            }

            return bBelong;
        }

        /// <summary>
        /// 발행업무에 대해서 발행조회 등에 대한 사용자 구분을 추출
        /// </summary>
        /// <param name="issuRegiSecTpcd"></param>
        /// <param name="svcCdList"></param>
        /// <param name="svcRoleCdList"></param>
        /// <returns></returns>
        internal static string getIssuUserTpcd(string issuRegiSecTpcd, List<string> svcCdList, List<string> svcRoleCdList)
        {
            // The two lists are treated as parallel arrays of pairs; a null input or a length
            // mismatch gives ISSU_USER_TPCD_NONE at once.
            if (issuRegiSecTpcd == null || svcCdList == null || svcRoleCdList == null
                || svcCdList.Count != svcRoleCdList.Count)
                return BERConstants.ISSU_USER_TPCD_NONE;

            bool bIssuco = false;
            bool bIssuerAgent = false;
            // Only session pairs whose service equals the service of this security type are
            // considered; the rest are ignored.
            string svcCdBySecn = getSvcCdFromSecTpcd(issuRegiSecTpcd);
            for(int i = 0; i < svcCdList.Count; ++i)
            {
                // Once both kinds are found, no later pair can change the result.
                if (bIssuco && bIssuerAgent)
                    break;

                if (string.IsNullOrEmpty(svcCdList[i]) || string.IsNullOrEmpty(svcRoleCdList[i]))
                    continue;

                if (svcCdList[i].Equals(svcCdBySecn))
                {
                    // A pair that makes the user an issuing company skips the agent test through
                    // continue, so the agent status has to come from a separate pair.
                    if (!bIssuco)
                    {
                        bIssuco = findKeyValueFromDict(svcCdList[i], svcRoleCdList[i], issucoDict);
                        if (bIssuco)
                            continue;
                    }

                    // After issuing-company status is set, later pairs reach this point directly
                    // and are tested only as agent pairs.
                    if (!bIssuerAgent)
                        bIssuerAgent = findKeyValueFromDict(svcCdList[i], svcRoleCdList[i], issuAgentDict);
                }
            }

            // For a bond type with pairs (SVC_BOND, SVC_ROLE_BOND_01) and (SVC_BOND,
            // SVC_ROLE_BOND_02), the first sets bIssuco, the second sets bIssuerAgent, and the
            // combined code is returned.
            if (bIssuco && bIssuerAgent)
                return BERConstants.ISSU_USER_TPCD_ISSUCO_ISSU_AGENT;
            else if (bIssuco)
                return BERConstants.ISSU_USER_TPCD_ISSUCO;
            else if (bIssuerAgent)
                return BERConstants.ISSU_USER_TPCD_ISSU_AGENT;
            else
                return BERConstants.ISSU_USER_TPCD_NONE;
        }

        /// <summary>
        /// 계좌관리기관에 대한 서비스코드 배열 추출
        /// </summary>
        /// <returns></returns>
        internal static string[] GetAcMgtOrgSvcCd()
        {
            // A fixed array matching the single key of acMgtOrgDict, built without reading the
            // dictionary.
            return new string[] { BERConstants.SVC_COMMON };
        }

        /// <summary>
        /// 발행회사 서비스 코드 추출
        /// </summary>
        /// <returns></returns>
        internal static string[] GetIssucoOrgSvcCd()
        {
            return getSvcCdFromDict(issucoDict);
        }

        /// <summary>
        /// 발행대리인회사 서비스 코드 추출
        /// </summary>
        /// <returns></returns>
        internal static string[] GetIssuAgentSvcCd()
        {
            return getSvcCdFromDict(issuAgentDict);
        }

        /// <summary>
        /// 딕셔너리에서 서비스 코드 추출
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        private static string[] getSvcCdFromDict(Dictionary<string, string[]> dict)
        {
            // The service code is repeated once per role, so issuAgentDict yields SVC_BOND four
            // times; this matches the flattening in getRoleCdFromSvcCdDictionary, keeping the
            // arrays aligned with role lists built the same way.
            List<string> svcCdList = new List<string>();
            foreach (KeyValuePair<string, string[]> pair in dict)
            {
                foreach(string roleCd in pair.Value)
                {
                    svcCdList.Add(pair.Key);
                }
            }

            return svcCdList.ToArray();
        }

        /// <summary>
        /// 발행회사 서비스 조회결과에서 서비스코드 추출
        /// </summary>
        /// <param name="resultVOList"></param>
        /// <returns></returns>
        internal static string[] MakeIssucoOrgSvcCd(DeptSvcCdListSchResultVO[] resultVOList)
        {
            List<string> listResult = new List<string>();

            // A null or empty result gives an empty array; service codes are copied in order and
            // duplicates are kept.
            if (resultVOList != null && resultVOList.Length != 0)
            {
                foreach (DeptSvcCdListSchResultVO vo in resultVOList)
                {
                    listResult.Add(vo.svcCd);
                }
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// 계좌검색에서 사용되는 서비스코드, 역할코드 추출
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <returns></returns>
        internal static List<string[]> MakeSvcCdSvcRole(BERUserSessionInfo sessionInfo )
        {
            // Passing no dictionary disables filtering, so every service/role pair on the session
            // is returned.
            return makeSvcCdSvcRole(sessionInfo, null);            
        }

        /// <summary>
        /// 발행대리인 역할 권한을 가진 서비스코드, 역할코드 추출
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <returns></returns>
        internal static List<string[]> MakeSvcCdSvcRoleForIssuAgent(BERUserSessionInfo sessionInfo)
        {
            // An issuing-company session gets every agent role listed for its own service codes,
            // whatever its own role; any other session keeps only those of its pairs that are
            // themselves agent pairs.
            if (IsIssuco(sessionInfo))
            {
                return makeSvcCdSvcRoleBySvcCd(sessionInfo, issuAgentDict);
            }
            else
            {
                return makeSvcCdSvcRole(sessionInfo, issuAgentDict);
            }
        }

        /// <summary>
        /// 해당 세션에 담겨있는 서비스코드를 기준으로 역할 권한 권한을 가진 서비스코드, 역할코드 추출
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <returns></returns>
        private static List<string[]> makeSvcCdSvcRoleBySvcCd(BERUserSessionInfo sessionInfo, Dictionary<string, string[]> dict)
        {
            List<string[]> list = new List<string[]>();
            // The session's role code is not checked here; only its service codes select which
            // dictionary entries to expand.
            if (!string.IsNullOrEmpty(sessionInfo.SvcCd) && !string.IsNullOrEmpty(sessionInfo.SvcRoleCd))
            {
                // The single session service is expanded and the collection is not read.
                getPairOfSvcCdSvcRoleCd(sessionInfo.SvcCd, dict, list);
            }
            else if (sessionInfo.SvcCdCollection != null && sessionInfo.SvcCdCollection.Count != 0)
            {
                foreach (JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO vo in sessionInfo.SvcCdCollection)
                {
                    getPairOfSvcCdSvcRoleCd(vo.svcCd, dict, list);
                }
            }

            return list;
        }

        private static void getPairOfSvcCdSvcRoleCd(string svcCd, Dictionary<string, string[]> dict, List<string[]> list)
        {
            string[] temp = null;
            // Services absent from the dictionary add nothing; matching ones append one pair per
            // role to the caller's list.
            if (dict.ContainsKey(svcCd))
            {
                temp = dict[svcCd];
                foreach (string svcRoleCd in temp)
                {
                    list.Add(new string[] { svcCd, svcRoleCd });
                }
            }
        }

        /// <summary>
        /// 계좌조회에 사용되는 서비스코드, 역할코드 추출
        /// </summary>
        /// <param name="sessionInfo"></param>
        /// <param name="dict"></param>
        /// <returns></returns>
        private static List<string[]> makeSvcCdSvcRole(BERUserSessionInfo sessionInfo, Dictionary<string, string[]> dict)
        {
            List<string[]> list = new List<string[]>();

            //서비스코드가 정해져있는 경우는 해당 서비스코드가 권한있는지 체크 
            if (!string.IsNullOrEmpty(sessionInfo.SvcCd) && !string.IsNullOrEmpty(sessionInfo.SvcRoleCd))
            {
                // With a null dictionary the pair is kept unchecked; otherwise it is kept only if
                // the dictionary lists that role under that service.
                if (dict == null || findKeyValueFromDict(sessionInfo.SvcCd, sessionInfo.SvcRoleCd, dict))
                {
                    list.Add(new string[] { sessionInfo.SvcCd, sessionInfo.SvcRoleCd });
                }
            }
            else if (sessionInfo.SvcCdCollection != null && sessionInfo.SvcCdCollection.Count != 0)
            {
                foreach (JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.MenuSvcRoleVO vo in sessionInfo.SvcCdCollection)
                {
                    // Each collection entry is filtered on its own, so a collection can return
                    // some of its pairs, not all or none.
                    if (dict == null || findKeyValueFromDict(vo.svcCd, vo.svcRoleCd, dict))
                    {
                        list.Add(new string[] { vo.svcCd, vo.svcRoleCd });
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// accounts에 적용되어있는 seperator 가 ","이므로 query스트링으로 만들기 위해서 seperator 각각 ","를 붙인다
        /// </summary>
        internal static string GetAccacdWithSeperator(string[] accacdArr)
        {
            // Trims each code and joins with commas, e.g. [" A1", "B2 "] becomes "A1,B2".
            return getStringWithSeperator(accacdArr, ",");
        }

        /// <summary>
        /// accounts에 적용되어있는 seperator 가 ","이므로 query스트링으로 만들기 위해서 seperator 각각 ","를 붙인다
        /// </summary>
        private static string getStringWithSeperator(string[] accacdArr, string seperator)
        {
            string accacdStr = "";
            foreach (string accacd in accacdArr)
            {
                // An empty accumulated string marks the first element, so a leading element that
                // trims to empty adds no separator, e.g. ["", "X"] gives "X", while a blank in the
                // middle gives ["A", " ", "B"] → "A,,B".
                if ("".Equals(accacdStr))
                {
                    accacdStr = accacd.Trim();
                }
                else
                {
                    accacdStr = accacdStr + seperator + accacd.Trim();
                }
            }
            return accacdStr;
        }

        /// <summary>
        /// 업무서비스코드, 업무역할코드 목록을 배열화
        /// </summary>
        /// <param name="list"></param>
        /// <param name="svcCdArr"></param>
        /// <param name="svcRoleCdArr"></param>
        internal static void SetSvcCdAndSvcRoleCdArray(List<string[]> list, out string[] svcCdArr, out string[] svcRoleCdArr)
        {
            // Each item's first element becomes a service code and its second a role code, so both
            // output arrays have list.Count entries and stay index-aligned.
            svcCdArr = list.Select(item => item[0]).ToArray();
            svcRoleCdArr = list.Select(item => item[1]).ToArray();
        }

        /// <summary>
        /// 주어진 계좌배열에 속하는 계좌가 아닌 계좌를 계좌목록에서 제거
        /// </summary>
        /// <param name="acSearchControl"></param>
        /// <param name="accacdArr"></param>
        /// <param name="accounts"></param>
        internal static void RemoveAccountByAccacd(AccountSearchControl acSearchControl, string[] accacdArr, AccountTCollection accounts)
        {
            // Null or empty account collections are left untouched.
            if (accounts != null && accounts.Count > 0)
            {
                bool isIn = false;
                // accounts.Count is read on each pass because removals shrink the collection.
                for (int i = 0; i < accounts.Count; i++)
                {
                    // With a filter array, an account survives only if its Accacd exactly equals
                    // one of the listed codes.
                    if (accacdArr != null && accacdArr.Length > 0)
                    {
                        for (int j = 0; j < accacdArr.Length; j++)
                        {
                            // The loop stops on the first match, so isIn ends true on a match and
                            // false after checking every code with no match.
                            if (accounts[i].Accacd.Equals(accacdArr[j]))
                            {
                                isIn = true;
                                break;
                            }
                            else
                            {
                                isIn = false;
                            }
                        }

                        if (!isIn)
                        {
                            accounts.Remove(accounts[i]);
                            // Removal shifts the next account into index i, so stepping back makes
                            // the loop check that account instead of skipping it.
                            i--;
                        }
                    }
                    else
                    {
                        // Without a filter array, only the literal codes listed in this condition
                        // are kept and every other account is removed.
                        if (!accounts[i].Accacd.Equals("01") && !accounts[i].Accacd.Equals("02") && !accounts[i].Accacd.Equals("03") && !accounts[i].Accacd.Equals("50") && !accounts[i].Accacd.Equals("60") && !accounts[i].Accacd.Equals("All"))
                        {
                            accounts.Remove(accounts[i]);
                            i--;
                        }
                    }


                }


            }
        }
    }
}
