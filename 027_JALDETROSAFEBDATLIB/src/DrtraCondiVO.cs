/*
 * Presets an account search condition to service code "59" with corporate and individual role
 * codes, setting tmnStopAcSchYn to "Y" or "N" from a constructor flag.
 */
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.SAFE.BDA.TLIB
{
    public class DrtraCondiVO: CmmUbSvcAcByAcListSchCondiVO
    {
        /// <summary>
        /// Without an argument, tmnStopAcSchYn is "N".
        /// </summary>
        public DrtraCondiVO() : this(false){
        }

        public DrtraCondiVO(bool showTmnStopAc)
        {
            this.svcCdArrang = new string[] { BDAConstant.SERVICE_CD_DRTRA, BDAConstant.SERVICE_CD_DRTRA }; //"59" : 종합계좌
            this.svcRoleCd = new string[] { BDAConstant.SERVICE_ROLE_CD_DRTRA_CORP, BDAConstant.SERVICE_ROLE_CD_DRTRA_INDI }; //"01" : 법인, "02" : 개인
            this.tmnStopAcSchYn = showTmnStopAc ? "Y" : "N";            
        }        
    }
}
