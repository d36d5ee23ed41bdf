/*
 * Validates futures trading-account search criteria, copies them into one shared condition object
 * and sends that object to the remote futures service, returning the matching accounts. The four
 * overloads take either separate values or a condition object, each with or without a task view
 * that owns the error boxes. All run the same checks in the same order: firm account fields,
 * criterion schStd, target schObj, then the criterion's own field. They stop with an error box and
 * null at the first failure. The value overloads also turn an empty or null reply into an error
 * and null, while the object overloads return it silently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    using Properties = JALDETRO.UIFramework.Multilingual.Properties;

    /// <summary>
    /// [130000_S_FUTR]계좌명세서 > 계좌조회서비스
    /// </summary>
    public class ServiceTrsacSch
    {
        /// <summary>
        /// Delegate list behind futrAcTrsacSelected; the event's add and remove accessors combine
        /// handlers into it and remove them from it.
        /// </summary>
        private EventHandler futrAcTrsacHandler;

        public event EventHandler futrAcTrsacSelected
        {
            add { futrAcTrsacHandler += value; }
            remove { futrAcTrsacHandler -= value; }
        }
        
        /// <summary>
        /// Condition object shared by all overloads and sent to the service. Each search writes
        /// only the fields its criterion needs, so the other fields keep earlier values: a name
        /// search after a number search still carries the old branch and account numbers.
        /// </summary>
        TrsacCmmSchCondiVO searchTrsac = new TrsacCmmSchCondiVO();

        /// <summary>
        /// Replacing this object makes later searches write into the caller's instance. Fields the
        /// caller set beforehand, and that the next criterion does not touch, are sent as they are.
        /// </summary>
        public TrsacCmmSchCondiVO SearchTrsac
        {
            get { return searchTrsac; }
            set { searchTrsac = value; }
        }
	
        /// <summary>
        /// 선물결제회원계좌를 조회한다.
        /// </summary>
        /// <param name="futcoAcopno">선물회사계좌</param>
        /// <param name="futcoAcopseq">회원계좌일련번호</param>
        /// <param name="futcoAccacd">회원종류코드</param>
        /// <param name="futcoBrono">위탁계좌지점번호</param>
        /// <param name="futcoTrsacNo">위탁계좌번호</param>
        /// <param name="futcoTrsacNm">위탁계좌명</param>
        /// <param name="schObj">조회대상((1)정상 (2)해지 (3)폐쇄)</param>
        /// <param name="schStd">조회기준 (0)계좌번호 (2)계좌명</param>
        /// <returns></returns>
        public IList<TrsacCmmSchResultVO> RetrieveFutrSubtTrsac(int futcoAcopno, String futcoAcopseq, String futcoAccacd, int futcoBrono, long futcoTrsacNo, 
                                                                 String futcoTrsacNm, String schObj, String schStd)
        {
            IList<TrsacCmmSchResultVO> requestChkVo = new BindingList<TrsacCmmSchResultVO>();
             // First gate, whatever the criterion: the firm account number must be nonzero and its
             // sequence and kind codes non-empty. For example, futcoAcopno 0 stops here even with
             // a valid account number.
             if ((futcoAcopno == 0) || (String.IsNullOrEmpty(futcoAcopno.ToString())) || (String.IsNullOrEmpty(futcoAcopseq)) || (String.IsNullOrEmpty(futcoAccacd)))
             {
                 //선물회사계좌를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "선물회사계좌를"), MessageBoxType.Error);
                 return null;
             }
             // Criterion and target are checked next, so when both are empty only the criterion
             // message appears; each failure returns null before anything is stored.
             if (String.IsNullOrEmpty(schStd))
             {
                 //조회기준을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회기준을"), MessageBoxType.Error);
                 return null;
             }
             if (String.IsNullOrEmpty(schObj))
             {
                 //조회대상을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회대상을"), MessageBoxType.Error);
                 return null;
             }
           
             // Criterion 0 means search by branch and account number, and 2 means search by
             // account name, as in the parameter notes. Any other value, such as 1, falls to the
             // else branch and uses the FUTR0032 message instead of FUTR0030.
             if ("0".Equals(schStd))
             {
                 if ((String.IsNullOrEmpty(futcoBrono.ToString())) || (String.IsNullOrEmpty(futcoTrsacNo.ToString())))
                 {
                     //위탁계좌번호를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌번호를"), MessageBoxType.Error);
                     return null;
                 }
             }
             else if ("2".Equals(schStd))
             {
                 // For a name search the name must be non-empty; the number arguments are then
                 // ignored.
                 if (String.IsNullOrEmpty(futcoTrsacNm))
                 {
                     //위탁계좌명을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌명을"), MessageBoxType.Error);
                     return null;
                 }                
             }
             else
             {
                 //조회기준의 값이 정확하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0032, "조회기준의"), MessageBoxType.Error);
                 return null;

             }

             // All checks have passed at this point, so only a call that goes on to query the
             // service changes the shared object; a rejected call leaves it as it was.
             SearchTrsac.futcoAcopno = futcoAcopno;
             SearchTrsac.futcoAcopseq = futcoAcopseq;
             SearchTrsac.futcoAccacd = futcoAccacd;
            
             // Only the chosen criterion's fields are copied, matching the branch taken during
             // validation.
             if ("0".Equals(schStd))
             {
                 SearchTrsac.futcoBrono = futcoBrono;
                 SearchTrsac.futcoTrsacNo = futcoTrsacNo;
             }
             else if ("2".Equals(schStd))
             {
                 SearchTrsac.futcoTrsacNm = futcoTrsacNm;                
             }
             // Target and criterion are always written, and written last, so the service sees the
             // criterion that selected the copied fields.
             SearchTrsac.schObj = schObj;             
             SearchTrsac.schStd = schStd;

             // A new proxy is made for each call, and the using block disposes it as the method
             // returns from inside it.
             using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
             {
                 requestChkVo = proxy.retrieveFutrSubtTrsacCmm(SearchTrsac);                 
                 // A null reply and an empty list both show the same no-data message and return
                 // null, so a non-null result from this overload holds at least one account.
                 if (requestChkVo != null)
                 {
                     if (requestChkVo.Count > 0)
                     {
                         return requestChkVo;
                     }
                     else
                     {
                         ////출력할 대상 정보가 존재하지 않습니다.
                         JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0005), MessageBoxType.Error);
                         return null;
                     }
                 }
                 else
                 {
                     ////출력할 대상 정보가 존재하지 않습니다.
                     JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0005), MessageBoxType.Error);
                     return null;
                 }
             }
        }

        /// <summary>
        /// Takes the criteria as one object, which must be non-null because its fields are read at
        /// once. Its values are copied into SearchTrsac, and that shared object is what the service
        /// receives.
        /// </summary>
        public IList<TrsacCmmSchResultVO> RetrieveFutrSubtTrsac(TrsacCmmSchCondiVO searchCondiVo)
        {
            IList<TrsacCmmSchResultVO> requestChkVo = new BindingList<TrsacCmmSchResultVO>();

            // Same gate order as the value overload: firm account fields, criterion, target, then
            // the criterion's own field.
            if ((searchCondiVo.futcoAcopno == 0) || (String.IsNullOrEmpty(searchCondiVo.futcoAcopno.ToString())) || (String.IsNullOrEmpty(searchCondiVo.futcoAcopseq)) || (String.IsNullOrEmpty(searchCondiVo.futcoAccacd)))
            {
                //선물회사계좌를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "선물회사계좌를"), MessageBoxType.Error);                
                return null;
             }
             // As in the value overload, a missing criterion is reported before a missing target.
             if (String.IsNullOrEmpty(searchCondiVo.schStd))
             {
                 //조회기준을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회기준을"), MessageBoxType.Error);                
                 return null;
            }
             if (String.IsNullOrEmpty(searchCondiVo.schObj))
             {
                 //조회대상을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회대상을"), MessageBoxType.Error);                
                 return null;
             }
           
             // Criterion 0 requires the branch and account number fields and 2 requires the name;
             // any other value stops with the FUTR0032 message.
             if ("0".Equals(searchCondiVo.schStd))
             {
                 if ((String.IsNullOrEmpty(searchCondiVo.futcoBrono.ToString())) || (String.IsNullOrEmpty(searchCondiVo.futcoTrsacNo.ToString())))
                 {
                     //위탁계좌번호를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌번호를"), MessageBoxType.Error);                    
                     return null;
                 }
            }
             else if ("2".Equals(searchCondiVo.schStd))
             {
                 // A name search with an empty name stops here.
                 if (String.IsNullOrEmpty(searchCondiVo.futcoTrsacNm))
                 {
                     //위탁계좌명을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌명을"), MessageBoxType.Error);                    
                     return null;
                 }                
             }
             else
             {
                 //조회기준의 값이 정확하지 않습니다.
                 JaldetroMessageBox.Show(null, Options.OK, String.Format(Properties.Resources.FUTR0032, "조회기준의"), MessageBoxType.Error);
                 return null;

             }
             // As in the value overload, number fields are copied only for criterion 0 and the
             // name only for criterion 2.
             SearchTrsac.futcoAcopno = searchCondiVo.futcoAcopno;
             SearchTrsac.futcoAcopseq = searchCondiVo.futcoAcopseq;
             SearchTrsac.futcoAccacd = searchCondiVo.futcoAccacd;
             if ("0".Equals(searchCondiVo.schStd))
             {
                 SearchTrsac.futcoBrono = searchCondiVo.futcoBrono;
                 SearchTrsac.futcoTrsacNo = searchCondiVo.futcoTrsacNo;
             }
             else if ("2".Equals(searchCondiVo.schStd))
             {
                 SearchTrsac.futcoTrsacNm = searchCondiVo.futcoTrsacNm;                
             }
             SearchTrsac.schObj = searchCondiVo.schObj;             
             SearchTrsac.schStd = searchCondiVo.schStd;
             // Here an empty or null reply is returned without any message, unlike the value
             // overloads, so callers must check for null and for zero rows themselves.
             using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
            {
                requestChkVo = proxy.retrieveFutrSubtTrsacCmm(SearchTrsac);                 
                if (requestChkVo != null)
                {
                    if (requestChkVo.Count > 0)
                    {
                        return requestChkVo;
                    }
                }
                return requestChkVo;
            }
        }

        /// <summary>
        /// Same behaviour as the first overload, but every error box, including the no-data one, is
        /// shown with the given view as owner rather than null.
        /// </summary>
        public IList<TrsacCmmSchResultVO> RetrieveFutrSubtTrsac(TaskView view, int futcoAcopno, String futcoAcopseq, String futcoAccacd, int futcoBrono, long futcoTrsacNo, 
                                                                 String futcoTrsacNm, String schObj, String schStd)
        {
            IList<TrsacCmmSchResultVO> requestChkVo = new BindingList<TrsacCmmSchResultVO>();
             // Rejects a zero firm account number or an empty sequence or kind code before any
             // criterion check.
             if ((futcoAcopno == 0) || (String.IsNullOrEmpty(futcoAcopno.ToString())) || (String.IsNullOrEmpty(futcoAcopseq)) || (String.IsNullOrEmpty(futcoAccacd)))
             {
                 //선물회사계좌를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "선물회사계좌를"), MessageBoxType.Error);
                 return null;
             }
             // Criterion and then target are required, each with its own message on the view.
             if (String.IsNullOrEmpty(schStd))
             {
                 //조회기준을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회기준을"), MessageBoxType.Error);
                 return null;
             }
             if (String.IsNullOrEmpty(schObj))
             {
                 //조회대상을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회대상을"), MessageBoxType.Error);
                 return null;
             }
           
             // Criterion 0 needs the number fields and 2 needs the name; any other criterion value
             // is refused with the FUTR0032 message.
             if ("0".Equals(schStd))
             {
                 if ((String.IsNullOrEmpty(futcoBrono.ToString())) || (String.IsNullOrEmpty(futcoTrsacNo.ToString())))
                 {
                     //위탁계좌번호를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌번호를"), MessageBoxType.Error);
                     return null;
                 }
             }
             else if ("2".Equals(schStd))
             {
                 if (String.IsNullOrEmpty(futcoTrsacNm))
                 {
                     //위탁계좌명을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌명을"), MessageBoxType.Error);
                     return null;
                 }                
             }
             else
             {
                 //조회기준의 값이 정확하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0032, "조회기준의"), MessageBoxType.Error);
                 return null;

             }

             // The shared condition object is changed only after every check passes.
             SearchTrsac.futcoAcopno = futcoAcopno;
             SearchTrsac.futcoAcopseq = futcoAcopseq;
             SearchTrsac.futcoAccacd = futcoAccacd;
            
             if ("0".Equals(schStd))
             {
                 SearchTrsac.futcoBrono = futcoBrono;
                 SearchTrsac.futcoTrsacNo = futcoTrsacNo;
             }
             else if ("2".Equals(schStd))
             {
                 SearchTrsac.futcoTrsacNm = futcoTrsacNm;                
             }
             SearchTrsac.schObj = schObj;             
             SearchTrsac.schStd = schStd;

             // The reply comes from the same service operation as in the other overloads; an empty
             // or null reply shows the no-data message on the view and returns null.
             using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
             {
                 requestChkVo = proxy.retrieveFutrSubtTrsacCmm(SearchTrsac);                 
                 if (requestChkVo != null)
                 {
                     if (requestChkVo.Count > 0)
                     {
                         return requestChkVo;
                     }
                     else
                     {
                         ////출력할 대상 정보가 존재하지 않습니다.
                         JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0005), MessageBoxType.Error);
                         return null;
                     }
                 }
                 else
                 {
                     ////출력할 대상 정보가 존재하지 않습니다.
                     JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0005), MessageBoxType.Error);
                     return null;
                 }
             }
        }

        /// <summary>
        /// View-owned version of the condition-object overload: validation errors appear on the
        /// view, while an empty or null reply is still returned silently.
        /// </summary>
        public IList<TrsacCmmSchResultVO> RetrieveFutrSubtTrsac(TaskView view, TrsacCmmSchCondiVO searchCondiVo)
        {
            IList<TrsacCmmSchResultVO> requestChkVo = new BindingList<TrsacCmmSchResultVO>();

             // The object must be non-null; the same ordered checks run on its fields.
             if ((searchCondiVo.futcoAcopno == 0) || (String.IsNullOrEmpty(searchCondiVo.futcoAcopno.ToString())) || (String.IsNullOrEmpty(searchCondiVo.futcoAcopseq)) || (String.IsNullOrEmpty(searchCondiVo.futcoAccacd)))
             {
                 //선물회사계좌를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "선물회사계좌를"), MessageBoxType.Error);
                 return null;
             }
             if (String.IsNullOrEmpty(searchCondiVo.schStd))
             {
                 //조회기준을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회기준을"), MessageBoxType.Error);
                 return null;
            }
             if (String.IsNullOrEmpty(searchCondiVo.schObj))
             {
                 //조회대상을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "조회대상을"), MessageBoxType.Error);
                 return null;
             }
           
             // Criterion 0 or 2 decides which field is checked; other values fail with the
             // FUTR0032 message.
             if ("0".Equals(searchCondiVo.schStd))
             {
                 if ((String.IsNullOrEmpty(searchCondiVo.futcoBrono.ToString())) || (String.IsNullOrEmpty(searchCondiVo.futcoTrsacNo.ToString())))
                 {
                     //위탁계좌번호를(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌번호를"), MessageBoxType.Error);
                     return null;
                 }
            }
             else if ("2".Equals(searchCondiVo.schStd))
             {
                 if (String.IsNullOrEmpty(searchCondiVo.futcoTrsacNm))
                 {
                     //위탁계좌명을(을) 조회할(입력할) 조건이 존재하지 않습니다.
                     JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0030, "위탁계좌명을"), MessageBoxType.Error);
                     return null;
                 }                
             }
             else
             {
                 //조회기준의 값이 정확하지 않습니다.
                 JaldetroMessageBox.Show(view, Options.OK, String.Format(Properties.Resources.FUTR0032, "조회기준의"), MessageBoxType.Error);
                 return null;

             }
             // Fields are copied into the shared object, so the service always receives
             // SearchTrsac, not the passed object.
             SearchTrsac.futcoAcopno = searchCondiVo.futcoAcopno;
             SearchTrsac.futcoAcopseq = searchCondiVo.futcoAcopseq;
             SearchTrsac.futcoAccacd = searchCondiVo.futcoAccacd;
             if ("0".Equals(searchCondiVo.schStd))
             {
                 SearchTrsac.futcoBrono = searchCondiVo.futcoBrono;
                 SearchTrsac.futcoTrsacNo = searchCondiVo.futcoTrsacNo;
             }
             else if ("2".Equals(searchCondiVo.schStd))
             {
                 SearchTrsac.futcoTrsacNm = searchCondiVo.futcoTrsacNm;                
             }
             SearchTrsac.schObj = searchCondiVo.schObj;             
             SearchTrsac.schStd = searchCondiVo.schStd;
             // The proxy is disposed when the method returns from inside the block.
             using (FUTRFutrSubtCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<FUTRFutrSubtCmmSchWSPortTypeClient>("FUTR.FutrSubtCmmSchWS"))
              {
                  requestChkVo = proxy.retrieveFutrSubtTrsacCmm(SearchTrsac);                 
                  // A reply with rows, an empty list and null are all returned as they are.
                  if (requestChkVo != null)
                  {
                      if (requestChkVo.Count > 0)
                      {
                          return requestChkVo;
                      }
                  }
                  return requestChkVo;
              }
        }
    }
}
