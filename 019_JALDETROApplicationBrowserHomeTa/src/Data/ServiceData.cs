/*
 * Fetches service-role lists from the COMN.CustBrCmmInfoSchWS web service and converts them into
 * TaskService lists. Both methods follow one pattern: open a proxy for the call, log the request
 * and the returned count, then convert the result. On any exception the error is passed to
 * SetUpdateStatus and null is returned. The request object and the response array are handed to
 * HtMemManager.FreeAndNil in finally, whether the call succeeds or fails.
 */
using System;
using System.Collections.Generic;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication;
using Exception = System.Exception;
using JALDETRO.UIFramework.DataModel;
namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    class ServiceData : HtData
    {
        public List<TaskService> GetAllServiceList()
        {
            // A new SvcRoleVO is sent as the filter with none of its fields set.
            var commonFilterVO = new SvcRoleVO();
            SvcRoleVO[] pSvcRoleVOList = null;
            try
            {
                using (var webSvc = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("ServiceData", "COMN.CustBrCmmInfoSchWS.retrieveSvcRoleList");
                    pSvcRoleVOList = webSvc.retrieveSvcRoleList(commonFilterVO);
                    HtMessage.DebugLogWebSvcResponseTtm("ServiceData", "COMN.CustBrCmmInfoSchWS.retrieveSvcRoleList: " + (pSvcRoleVOList == null ? "null" : "Data:" + pSvcRoleVOList.Length));
                }

                // Conversion runs after the proxy is disposed, and it is still inside the try, so
                // a conversion failure is also caught.
                return ConverterTaskServiceItem.ConvertTaskServiceList(pSvcRoleVOList);
            }
            catch (Exception ex)
            {
                SetUpdateStatus(ex);
                // Null signals failure, so callers must tell it apart from an empty list.
                return null;
            }
            finally
            {
                // Finally runs after the converted list has been built, so the arrays are freed
                // only once conversion is done.
                HtMemManager.FreeAndNil(commonFilterVO);
                HtMemManager.FreeAndNil(pSvcRoleVOList);
            }
        }
        public List<TaskService> GetLoginUserSvcRolList()
        {
            // Only page 1 with a page size of 100 is requested, so any roles beyond the first 100
            // are not fetched.
            var vo = new UserSvcRoleSchCondiVO() { page = 1, pageSize = 100 };
            UserSvcRoleVO[] voArray = null;

            try
            {
                using (var webSvc = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("ServiceData", "COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleList");
                    voArray = webSvc.retrieveUserSvcRoleList(vo);
                    HtMessage.DebugLogWebSvcResponseTtm("ServiceData", "COMN.CustBrCmmInfoSchWS.retrieveUserSvcRoleList: " + (voArray == null ? "null" : "Data:" + voArray.Length));
                }
                return ConverterTaskServiceItem.ConvertUserTaskServiceList(voArray);
            }
            catch (Exception ex)
            {
                SetUpdateStatus(ex);
                return null;
            }
            finally 
            {
                HtMemManager.FreeAndNil(vo);
                HtMemManager.FreeAndNil(voArray);
            }
        }


    }
}
