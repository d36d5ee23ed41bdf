/**
 *  채권발행인관리
 */
using JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS;
using JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS;
using JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS;
using JALDETRO.UIFramework.Communication;
using System.Windows;
using JALDETRO.UIFramework.Infrastructure;

namespace JALDETRO.SAFE.BSR.TLIB.BizUtility
{
    /// <summary>
    /// Declares an empty utility class whose only member is a parameterless constructor, so
    /// creating it holds no state and calls no service.
    /// </summary>
    public class BondRegissuUtility
    {
        public BondRegissuUtility()
        {
        }
    }
}
