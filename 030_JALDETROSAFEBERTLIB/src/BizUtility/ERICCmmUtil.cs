/*
 * Static helpers used by file-attachment screens. The two SetFileSavedAuth overloads turn a
 * document sort code, a request processing status, an additional-issue flag, a pay-in confirmation
 * flag, a user type and a per-file modification-permission flag into four "Y"/"N" permissions
 * (open, save, delete, temporary-permission toggle), which are written back onto the attachment
 * VO. The seven-argument overload handles the "Y" case of its extra flag inline and hands every
 * other value to the six-argument one. The UI helpers rely on BERCommonUtil to resolve the target
 * text box from the view and the sender, and two lookups return an account name or a fund name
 * after a remote search. The ExcelWrite overloads style grid columns, export them and report the
 * outcome in an alert.
 */
using System;
using System.Collections;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using JALDETRO.UIFramework.UI.Controls.ISMG.SecnSchWS;
using JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS;
using JALDETRO.SAFE.BER.TLIB.Utility;
using System.Windows.Forms;
using JALDETRO.UIFramework.Communication;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using JALDETRO.UIFramework;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// Holds only static methods and a nested constants class and declares no fields, so calls
    /// share no state and can be made in any order.
    /// </summary>
    public class ERICCmmUtil
    {
        /// <summary>
        /// BerHrfkAttmtOp 파일관련 조작 권한 세팅을 수행합니다.
        /// </summary>
        /// <param name="attcfileListVO"></param>
        /// <returns></returns>
        public static AttcfileListVO SetFileSavedAuth(AttcfileListVO attcfileListVO, string userTpcd, string issuRegiAttmtDocuSortCd, string addIssuYn, string issuRegiAskProcStcd, string payInCfmObjYn, string isPCBOYn)
        {
            // Only an exact "Y" takes this inline path; any other value delegates to the
            // six-argument overload. isPCBOYn must not be null because Equals is called on it.
            // Unlike the overload, this path treats sort codes 01, 02 and 03 like 04 and never
            // forces them to "N".
            if (isPCBOYn.Equals("Y"))
            {
                // A null or empty per-file flag becomes "N", so an unset flag means not granted. A
                // value other than "Y" or "N" matches none of the nested checks below and grants
                // nothing there.
                string attcfileModfPrmsYn = string.IsNullOrEmpty(attcfileListVO.attcfileModfPrmsYn) ? "N" : attcfileListVO.attcfileModfPrmsYn;
                // All four flags start at "N" and the blocks below only ever switch them to "Y",
                // so any flag no block reaches stays denied.
                string fileOpenAuth = "N";
                string fileSavedAuth = "N";
                string fileDelAuth = "N";
                string fileModfPrmsAuth = "N";
                // Exactly "N" means not an additional issue; any other value, including null,
                // takes the else branch.
                if ("N".Equals(addIssuYn))
                {
                    if ("04".Equals(issuRegiAttmtDocuSortCd) || "05".Equals(issuRegiAttmtDocuSortCd) || "99".Equals(issuRegiAttmtDocuSortCd) || "10".Equals(issuRegiAttmtDocuSortCd) || "09".Equals(issuRegiAttmtDocuSortCd) ||
                        "01".Equals(issuRegiAttmtDocuSortCd) || "02".Equals(issuRegiAttmtDocuSortCd) || "03".Equals(issuRegiAttmtDocuSortCd))
                    {
                        // A null status is not equal to string.Empty, so null passes this test and
                        // is handled like a processed status. Only empty and "01" are excluded.
                        if (!string.Empty.Equals(issuRegiAskProcStcd) && !"01".Equals(issuRegiAskProcStcd))
                        {
                            // Worked example: addIssuYn "N", sort code "04", status "31",
                            // attachment flag empty (so "N") and userTpcd "1" gives open "N", save
                            // "N", delete "N", toggle "Y".
                            if ("Y".Equals(attcfileModfPrmsYn))
                            {
                                fileOpenAuth = "Y";
                                fileSavedAuth = "Y";
                                fileDelAuth = "Y";
                            }
                            else
                            {
                                // With the flag not "Y", only user type "1" with a normalized "N"
                                // flag gets anything, and that is just the toggle permission;
                                // other user types get nothing.
                                if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                                {
                                    fileModfPrmsAuth = "Y";
                                }
                                else
                                {
                                    if ("Y".Equals(attcfileModfPrmsYn))
                                    {
                                        fileSavedAuth = "Y";
                                    }
                                }
                            }
                        }
                    }
                    else if (("17".Equals(issuRegiAttmtDocuSortCd))
                              || ("N".Equals(payInCfmObjYn) && "11".Equals(issuRegiAttmtDocuSortCd))
                              || ("11".Equals(issuRegiAttmtDocuSortCd) && "2".Equals(attcfileListVO.payinFinishCfmMannTpcd)))
                    {
                        // Sort code 17 qualifies, and so does 11 when the pay-in flag is "N" or
                        // the file's manner code is "2". Empty, "01" and "11" statuses open plus
                        // delete without save. "31" uses the nested flag rule. Any other status,
                        // including null, grants nothing here.
                        if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd) || "11".Equals(issuRegiAskProcStcd))
                        {
                            fileOpenAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else if ("31".Equals(issuRegiAskProcStcd))
                        {
                            if ("Y".Equals(attcfileModfPrmsYn))
                            {
                                fileOpenAuth = "Y";
                                fileSavedAuth = "Y";
                                fileDelAuth = "Y";
                            }
                            else
                            {
                                if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                                {
                                    fileModfPrmsAuth = "Y";
                                }
                                else
                                {
                                    if ("Y".Equals(attcfileModfPrmsYn))
                                    {
                                        fileSavedAuth = "Y";
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For an additional issue, sort code is ignored and only a pay-in flag of "N"
                    // grants anything. Here status "11" is not in the open-plus-delete set, unlike
                    // the non-additional branch.
                    if ("N".Equals(payInCfmObjYn))
                    {
                        if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd))
                        {
                            fileOpenAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else if ("31".Equals(issuRegiAskProcStcd))
                        {
                            if ("Y".Equals(attcfileModfPrmsYn))
                            {
                                fileOpenAuth = "Y";
                                fileSavedAuth = "Y";
                                fileDelAuth = "Y";
                            }
                            else
                            {
                                if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                                {
                                    fileModfPrmsAuth = "Y";
                                }
                                else
                                {
                                    if ("Y".Equals(attcfileModfPrmsYn))
                                    {
                                        fileSavedAuth = "Y";
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs after the branch above whatever addIssuYn is, so it can add grants on top
                // of earlier ones. For sort code 11 with pay-in flag "Y", status "40" grants
                // nothing, and any status other than "31" or "40" gives open plus delete.
                if ("11".Equals(issuRegiAttmtDocuSortCd))
                {
                    if ("Y".Equals(payInCfmObjYn))
                    {
                        if (!"31".Equals(issuRegiAskProcStcd) && !"40".Equals(issuRegiAskProcStcd))
                        {
                            fileOpenAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else if ("31".Equals(issuRegiAskProcStcd) || "41".Equals(issuRegiAskProcStcd))
                        {
                            if ("Y".Equals(attcfileModfPrmsYn))
                            {
                                fileOpenAuth = "Y";
                                fileSavedAuth = "Y";
                                fileDelAuth = "Y";
                            }
                            else
                            {
                                if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                                {
                                    fileModfPrmsAuth = "Y";
                                }
                                else
                                {
                                    if ("Y".Equals(attcfileModfPrmsYn))
                                    {
                                        fileSavedAuth = "Y";
                                    }
                                }
                            }
                        }
                    }
                }

                // Applies to sort code 11 when the pay-in flag is not "Y" (null included) and to
                // sort code 19 under any flag. Its final else, reached by a status such as "21",
                // is the only path that grants save without the attachment flag being "Y".
                if ((!"Y".Equals(payInCfmObjYn) && "11".Equals(issuRegiAttmtDocuSortCd)) || "19".Equals(issuRegiAttmtDocuSortCd))
                {
                    if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd) || "11".Equals(issuRegiAskProcStcd))
                    {
                        fileOpenAuth = "Y";
                        fileDelAuth = "Y";
                    }
                    else if ("31".Equals(issuRegiAskProcStcd))
                    {
                        if ("Y".Equals(attcfileModfPrmsYn))
                        {
                            fileOpenAuth = "Y";
                            fileSavedAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else
                        {
                            if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                            {
                                fileModfPrmsAuth = "Y";
                            }
                            else
                            {
                                if ("Y".Equals(attcfileModfPrmsYn))
                                {
                                    fileSavedAuth = "Y";
                                }
                            }
                        }
                    }
                    else
                    {
                        fileOpenAuth = "Y";
                        fileDelAuth = "Y";
                        fileSavedAuth = "Y";
                    }
                }
                // Results are written into the instance passed in, so the caller's object changes
                // and the same reference is returned. attcfileListVO must be non-null because its
                // fields are read before this point.
                attcfileListVO.fileOpenAuth = fileOpenAuth;
                attcfileListVO.fileSavedAuth = fileSavedAuth;
                attcfileListVO.fileDelAuth = fileDelAuth;
                attcfileListVO.fileModfPrmsAuth = fileModfPrmsAuth;
            }
            else
            {
                // Non-"Y" values get the six-argument rules, which deny sort codes 01 to 03.
                attcfileListVO = SetFileSavedAuth(attcfileListVO, userTpcd, issuRegiAttmtDocuSortCd, 
                                                  addIssuYn, issuRegiAskProcStcd, payInCfmObjYn);
            }
            return attcfileListVO;
        }


        /// <summary>
        /// BerHrfkOp 파일관련 조작 권한 세팅을 수행합니다.
        /// </summary>
        /// <param name="attcfileListVO"></param>
        /// <param name="userTpcd"></param>
        /// <param name="addIssuYn"></param>
        /// <param name="issuRegiAskProcStcd"></param>
        /// <returns></returns>
        public static AttcfileListVO SetFileSavedAuth(AttcfileListVO attcfileListVO, string userTpcd, string issuRegiAttmtDocuSortCd, 
                                                      string addIssuYn, string issuRegiAskProcStcd, string payInCfmObjYn)
        {
            //첨부파일 수정권한 일시적 적용투명여부 조회
            //Y - 투명 허가권한
            //N - 투명겅감
            string attcfileModfPrmsYn = string.IsNullOrEmpty(attcfileListVO.attcfileModfPrmsYn) ? "N" : attcfileListVO.attcfileModfPrmsYn;
            //Boolean 파일조회 권한
            string fileOpenAuth = "N";
            //Boolean 파일저장 권한
            string fileSavedAuth = "N";
            //Boolean 파일삭제 권한
            string fileDelAuth = "N";
            //Boolean 파일수정권한 일시적 적용투명여부 조회 권한
            string fileModfPrmsAuth = "N";

            // Same rule set as the inline path above, except for sort codes 01, 02 and 03.
            // attcfileListVO must be non-null, and the result is written into it.
            if ("N".Equals(addIssuYn))
            {
                if ("01".Equals(issuRegiAttmtDocuSortCd) || "02".Equals(issuRegiAttmtDocuSortCd) ||
                    "03".Equals(issuRegiAttmtDocuSortCd))
                {
                    // When it is not an additional issue, sort codes 01 to 03 get no permission,
                    // whatever the status or flag.
                    fileOpenAuth = "N";
                    fileSavedAuth = "N";
                    fileDelAuth = "N";
                    fileModfPrmsAuth = "N";
                }
                else if ("04".Equals(issuRegiAttmtDocuSortCd) || "05".Equals(issuRegiAttmtDocuSortCd) || "99".Equals(issuRegiAttmtDocuSortCd) ||
                         "10".Equals(issuRegiAttmtDocuSortCd) || "09".Equals(issuRegiAttmtDocuSortCd))
                {
                    // A null status is not equal to string.Empty and so passes this check; only
                    // empty and "01" grant nothing.
                    if (!string.Empty.Equals(issuRegiAskProcStcd) && !"01".Equals(issuRegiAskProcStcd))
                    {
                        if ("Y".Equals(attcfileModfPrmsYn))
                        {
                            fileOpenAuth = "Y";
                            fileSavedAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else
                        {
                            if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                            {
                                fileModfPrmsAuth = "Y";
                            }
                            else
                            {
                                if ("Y".Equals(attcfileModfPrmsYn))
                                {
                                    fileSavedAuth = "Y";
                                }
                            }
                        }
                    }
                }
                else if (("17".Equals(issuRegiAttmtDocuSortCd))
                         || ("N".Equals(payInCfmObjYn) && "11".Equals(issuRegiAttmtDocuSortCd))
                         || ("11".Equals(issuRegiAttmtDocuSortCd) && "2".Equals(attcfileListVO.payinFinishCfmMannTpcd)))
                {
                    // Worked example: sort code "17", status "11", any flag gives open "Y" and
                    // delete "Y", with save and toggle left "N".
                    if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd) || "11".Equals(issuRegiAskProcStcd))
                    {
                        fileOpenAuth = "Y";
                        fileDelAuth = "Y";
                    }
                    else if ("31".Equals(issuRegiAskProcStcd))
                    {
                        if ("Y".Equals(attcfileModfPrmsYn))
                        {
                            fileOpenAuth = "Y";
                            fileSavedAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else
                        {
                            if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                            {
                                fileModfPrmsAuth = "Y";
                            }
                            else
                            {
                                if ("Y".Equals(attcfileModfPrmsYn))
                                {
                                    fileSavedAuth = "Y";
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // For an additional issue, this block decides grants before the sort-code reset
                // below. The reset must come after it so that sort codes 01 to 03 end up denied.
                if ("N".Equals(payInCfmObjYn))
                {
                    if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd))
                    {
                        fileOpenAuth = "Y";
                        fileDelAuth = "Y";
                    }
                    else if ("31".Equals(issuRegiAskProcStcd))
                    {
                        if ("Y".Equals(attcfileModfPrmsYn))
                        {
                            fileOpenAuth = "Y";
                            fileSavedAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else
                        {
                            if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                            {
                                fileModfPrmsAuth = "Y";
                            }
                            else
                            {
                                if ("Y".Equals(attcfileModfPrmsYn))
                                {
                                    fileSavedAuth = "Y";
                                }
                            }
                        }
                    }
                }

                // Clears anything the pay-in block granted for sort codes 01 to 03. The later
                // blocks only touch codes 11 and 19, so this denial stands.
                if ("01".Equals(issuRegiAttmtDocuSortCd) || "02".Equals(issuRegiAttmtDocuSortCd) ||
                    "03".Equals(issuRegiAttmtDocuSortCd))
                {
                    fileOpenAuth = "N";
                    fileSavedAuth = "N";
                    fileDelAuth = "N";
                    fileModfPrmsAuth = "N";
                }
            }

            // Adds grants for sort code 11 when the pay-in flag is "Y", on top of whatever the
            // branch above set; status "40" adds nothing.
            if ("11".Equals(issuRegiAttmtDocuSortCd))
            {
                if ("Y".Equals(payInCfmObjYn))
                {
                    if (!"31".Equals(issuRegiAskProcStcd) && !"40".Equals(issuRegiAskProcStcd))
                    {
                        fileOpenAuth = "Y";
                        fileDelAuth = "Y";
                    }
                    else if ("31".Equals(issuRegiAskProcStcd) || "41".Equals(issuRegiAskProcStcd))
                    {
                        if ("Y".Equals(attcfileModfPrmsYn))
                        {
                            fileOpenAuth = "Y";
                            fileSavedAuth = "Y";
                            fileDelAuth = "Y";
                        }
                        else
                        {
                            if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                            {
                                fileModfPrmsAuth = "Y";
                            }
                            else
                            {
                                if ("Y".Equals(attcfileModfPrmsYn))
                                {
                                    fileSavedAuth = "Y";
                                }
                            }
                        }
                    }
                }
            }

            // Sort code 11 with a pay-in flag other than "Y", or sort code 19. An unlisted status
            // grants open, delete and save together without checking the attachment flag.
            if ((!"Y".Equals(payInCfmObjYn) && "11".Equals(issuRegiAttmtDocuSortCd)) || "19".Equals(issuRegiAttmtDocuSortCd))
            {
                if ("".Equals( issuRegiAskProcStcd) || "01".Equals(issuRegiAskProcStcd) || "11".Equals(issuRegiAskProcStcd))
                {
                    fileOpenAuth = "Y";
                    fileDelAuth = "Y";
                }
                else if ("31".Equals(issuRegiAskProcStcd))
                {
                    if ("Y".Equals(attcfileModfPrmsYn))
                    {
                        fileOpenAuth = "Y";
                        fileSavedAuth = "Y";
                        fileDelAuth = "Y";
                    }
                    else
                    {
                        if ("1".Equals(userTpcd) && "N".Equals(attcfileModfPrmsYn))
                        {
                            fileModfPrmsAuth = "Y";
                        }
                        else
                        {
                            if ("Y".Equals(attcfileModfPrmsYn))
                            {
                                fileSavedAuth = "Y";
                            }
                        }
                    }
                }
                else
                {
                    fileOpenAuth = "Y";
                    fileDelAuth = "Y";
                    fileSavedAuth = "Y";
                }
            }

            // Overwrites all four permission fields on the caller's instance, including any values
            // they held before the call.
            attcfileListVO.fileOpenAuth = fileOpenAuth;
            attcfileListVO.fileSavedAuth = fileSavedAuth;
            attcfileListVO.fileDelAuth = fileDelAuth;
            attcfileListVO.fileModfPrmsAuth = fileModfPrmsAuth;

            return attcfileListVO;
        }

        /// <summary>
        /// 활성화된 텍스트 박스에 밑줄 스타일을 적용합니다.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="sender"></param>
        /// <param name="isYN"></param>
        public static void SetTextBoxUnderLineHyperLinkStyle(TaskView view, object sender, bool isYN)
        {
            // The text box is resolved from the view and the sender through the "Name" lookup. If
            // the result is not a JALDETROTextBox, the as-cast yields null and the next assignment
            // throws. true gives underline and blue text; false removes decorations and sets
            // black.
            JALDETROTextBox jaldetroTextBox = BERCommonUtil.GetControlObject(view, sender, "Name") as JALDETROTextBox;
            if (isYN)
            {
                jaldetroTextBox.TextDecorations = TextDecorations.Underline;
                jaldetroTextBox.Foreground = Brushes.Blue;
            }
            else
            {
                jaldetroTextBox.TextDecorations = null;
                jaldetroTextBox.Foreground = Brushes.Black;
            }
        }

        /// <summary>
        /// OpenFileDialog 창을 띄웁니다.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static bool OpenFileDialog(TaskView view, object sender)
        {
            JALDETROButtonUp button = sender as JALDETROButtonUp;
            // The WinForms type is fully qualified because, inside this class, the simple name
            // OpenFileDialog resolves to this method.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "모든 파일 (*.*)|*.*";
            openFileDialog.Title = "Select a Upload File";
            // The dialog is modal. On cancel nothing changes and the method still returns true, so
            // false means only that a file was chosen but no target text box was resolved. The box
            // receives the full path of the chosen file.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                JALDETROTextBox textBoxTarget = BERCommonUtil.GetControlObject(view, sender, "Name") as JALDETROTextBox;
                if (textBoxTarget == null) return false;//일치하는 컨트롤을 찾지 못했을경우
                textBoxTarget.Text = openFileDialog.FileName;
            }
            return true;//true인 경우에만 호출한 메소드에서 파일체크를 수행하여 테스크뷰의 파일경로변수에 정보를 변경합니다.
        }

        /// <summary>
        /// 파일 삭제 공통 기능
        /// </summary>
        /// <param name="view"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public static string DeleteFile(TaskView view, object sender)
        {
            // Only the text box is cleared; no file is touched here. When no box is found, the
            // text stays as it was and an empty string comes back, which callers cannot tell apart
            // from an empty "VOName" lookup result.
            JALDETROTextBox textBoxTarget = BERCommonUtil.GetControlObject(view, sender, "Name") as JALDETROTextBox;
            if (textBoxTarget == null)
                return string.Empty; //일치하는 컨트롤을 찾지 못했을경우
            textBoxTarget.Text = string.Empty;
            // Returns the string that GetUidValue reads under the "VOName" key for the sender, for
            // the caller to act on.
            return BERCommonUtil.GetUidValue(view, sender, "VOName");
        }

        /// <summary>
        /// 해당 보호예수 계좌의 코드, 명을 부여받기위해 코드에 기반한 미리 정의한 계좌찾기 서비스를 재정의해 조회를 수행합니다.
        /// </summary>
        /// <param name="schCondiVO"></param>
        /// <param name="acopno"></param>
        /// <param name="acopseq"></param>
        /// <param name="accacd"></param>
        /// <returns></returns>
        public static string CheckFileUpldAcValidation(CmmUbSvcAcByAcListSchCondiVO schCondiVO, string acopno, string acopseq, string accacd)
        {

            // Each of the three account parts is required; any null or empty part returns an empty
            // string before any search is made.
            if (string.IsNullOrEmpty(acopno))
                return string.Empty;
            if (string.IsNullOrEmpty(acopseq))
                return string.Empty;
            if (string.IsNullOrEmpty(accacd))
                return string.Empty;
            if (schCondiVO != null)
            {
                // The condition's accacd is a comma-separated allow list, compared exactly without
                // trimming. With accacd "20", the list "10,20" matches, but "10, 20" yields " 20"
                // and returns empty. A null or empty list means no filter.
                string accacdStr = schCondiVO.accacd;
                if (!string.IsNullOrEmpty(accacdStr))
                {
                    string[] accacdList = new string[0];
                    accacdList = accacdStr.Split(',');
                    bool next = false;
                    foreach (string code in accacdList)
                    {
                        if (accacd.Equals(code))
                        {
                            next = true;
                            break;
                        }
                    }
                    if (!next)
                    {
                        return string.Empty;
                    }
                }
            }
            else
            {
                // With no condition VO, a default one is created and the allow-list check is
                // skipped entirely.
                schCondiVO = new CmmUbSvcAcByAcListSchCondiVO();
            }
            SvcAccountSearchService accountSearchService = new SvcAccountSearchService
            {
                requestCondiVO = schCondiVO
            };

            // The search key joins number and sequence with a hyphen, for example "12345" and "01"
            // become "12345-01". Only the first result is used, and it must be an AccountT or the
            // cast throws.
            IEnumerator iter = accountSearchService.SearchByCode(acopno + "-" + acopseq, AccountFormat.AcopnoAcopseq).GetEnumerator();
            AccountT accountT = new AccountT();
            while (iter.MoveNext())
            {
                object obj = iter.Current;
                accountT = (AccountT)obj;
                break;
            }
            // With no results, the name is read from the AccountT created above. An empty or null
            // name gives an empty string, so callers treat empty as invalid.
            return string.IsNullOrEmpty(accountT.AccountName) ? string.Empty : accountT.AccountName;
        }

        /// <summary>
        /// 해당 보호예수 펀드의 코드, 명을 부여받기위해 펀드찾기 서비스를 재정의해 조회를 수행합니다.
        /// </summary>
        /// <param name="schCondiVO"></param>
        /// <param name="acopno"></param>
        /// <param name="acopseq"></param>
        /// <param name="accacd"></param>
        /// <param name="fundCd"></param>
        /// <returns></returns>
        public static string CheckFileUpldFundCdValidation(SecnSchSchCondiVO schCondiVO, string acopno, string acopseq, string accacd, string fundCd)
        {
            // All four inputs are required; a missing one returns an empty string with no search.
            if (string.IsNullOrEmpty(acopno))
                return string.Empty;
            if (string.IsNullOrEmpty(acopseq))
                return string.Empty;
            if (string.IsNullOrEmpty(accacd))
                return string.Empty;
            if (string.IsNullOrEmpty(fundCd))
                return string.Empty;

            if (schCondiVO != null)
            {
                // The caller's condition VO is modified in place with the trustee account parts,
                // and these stay set after the call.
                schCondiVO.trusteeAcopno = acopno;
                schCondiVO.trusteeAcopseq = acopseq;
                schCondiVO.trusteeAccacd = accacd;
            }
            else
            {
                // A new VO carries no trustee parts, so in this case the account arguments only
                // serve the emptiness checks above.
                schCondiVO = new SecnSchSchCondiVO();
            }

            CommonSearchControl commonSearchControl = new CommonSearchControl
            {
                CodeSearchService = new ISINSearchService
                {
                    requestCondiVO = schCondiVO
                }
            };
            // The search uses fundCd alone. A non-null result of another type makes the array cast
            // throw, while null passes the cast and is handled below.
            SecnInfoListsVO[] secnInfoListsVO = (SecnInfoListsVO[])commonSearchControl.CodeSearchService.SearchByCode(fundCd);

            if (secnInfoListsVO == null || secnInfoListsVO.Length == 0)
                return string.Empty;
            
            // Returns the Korean security name of the first match, or an empty string when it is
            // missing.
            return string.IsNullOrEmpty(secnInfoListsVO[0].korSecnNm) ? string.Empty : secnInfoListsVO[0].korSecnNm;
        }


        /// <summary>
        /// excel을 파일로 저장하기 위한 정보 세팅 메서드 - 화면 리스트에 보이는 데이터그리드의 title명으로 excel에 적용
        /// </summary>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string fileName)
        {
            // An empty field list with an empty style hits the default branch, so only the file
            // name setting has any effect.
            string[] fieldNameList = new string[] { };
            ExcelWrite(dataGrid, type, fieldNameList, "", fileName);
        }

        /// <summary>
        /// 데이터그리드를 엑셀화 시킬경우 사용하는 유틸 메서드 , 별도의 특정 필드서식 적용이 필요하지 않을경우의 대응
        /// </summary>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string styleType, string fileName)
        {
            // fileName must be non-null because Equals is called on it; an empty string keeps the
            // processor's own file name.
            FileProcessor fileProcessor = new FileProcessor(new FileExportImport(dataGrid), type);
            if (!fileName.Equals(""))
            {
                fileProcessor.FileName = fileName;
            }
            // One style is applied to every listed field. An unmatched style, including
            // excelHeader, excelTitle and null, changes nothing. Each field name is looked up in
            // ExcelExportFields.
            switch (styleType)
            {
                case ExcelStyleType.alignLeft:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Alignment = JALDETROExcelExportFieldAlignment.Left;
                    }
                    break;
                case ExcelStyleType.alignCenter:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Alignment = JALDETROExcelExportFieldAlignment.Center;
                    }
                    break;
                case ExcelStyleType.alignRight:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Alignment = JALDETROExcelExportFieldAlignment.Right;
                    }
                    break;
                // Among the type styles, only stringToNumber also sets Format, resetting it to
                // Normal.
                case ExcelStyleType.stringToNumber:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Type = JALDETROExcelExportFieldType.Number;
                        fileProcessor.ExcelExportFields[fieldName[i]].Format = JALDETROExcelExportFieldFormat.Normal;
                    }
                    break;
                case ExcelStyleType.numberToString:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Type = JALDETROExcelExportFieldType.String;
                    }
                    break;
                case ExcelStyleType.stringToDouble:
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        fileProcessor.ExcelExportFields[fieldName[i]].Type = JALDETROExcelExportFieldType.Double;
                    }
                    break;
                default:
                    break;
            }
            // Each export outcome maps to one alert shown against the grid: completed, failed or
            // cancelled. Any other result is silent.
            switch (fileProcessor.WriteExcel())
            {
                case FileProcessorResult.Success:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 완료되었습니다.");
                    break;
                case FileProcessorResult.Fail:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 실패하였습니다.");
                    break;
                case FileProcessorResult.Cancel:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 취소되었습니다.");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 데이터그리드를 엑셀화 시킬경우 사용하는 유틸 메서드
        /// </summary>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string[] styleType, string fileName)
        {
            // Styles pair with fields by index, so the counts must match. A mismatch shows an
            // alert and returns before any processor is created, so nothing is exported. Null
            // arrays throw here.
            if (fieldName.Length != styleType.Length)
            {
                JaldetroMessageBox.Show(dataGrid, Options.Alert, "필드명의 갯수와 스타일의 갯수가 일치하지 않습니다.");
                return;
            }
            FileProcessor fileProcessor = new FileProcessor(new FileExportImport(dataGrid), type);
            if (!fileName.Equals(""))
            {
                fileProcessor.FileName = fileName;
            }
            // Worked example: fields {"amt","nm"} with styles {stringToNumber, alignLeft} make
            // "amt" a Number with Normal format and left-align "nm".
            for (int i = 0; i < fieldName.Length; i++)
            {
                // Each field's style entry is fetched once and then set according to its paired
                // style string.
                JALDETROExcelExportFieldStyle fieldStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                switch (styleType[i])
                {
                    case ExcelStyleType.alignLeft:
                        fieldStyle.Alignment = JALDETROExcelExportFieldAlignment.Left;
                        break;
                    case ExcelStyleType.alignCenter:
                        fieldStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                        break;
                    case ExcelStyleType.alignRight:
                        fieldStyle.Alignment = JALDETROExcelExportFieldAlignment.Right;
                        break;
                    case ExcelStyleType.stringToNumber:
                        fieldStyle.Type = JALDETROExcelExportFieldType.Number;
                        fieldStyle.Format = JALDETROExcelExportFieldFormat.Normal;
                        break;
                    case ExcelStyleType.numberToString:
                        fieldStyle.Type = JALDETROExcelExportFieldType.String;
                        break;
                    case ExcelStyleType.stringToDouble:
                        fieldStyle.Type = JALDETROExcelExportFieldType.Double;
                        break;
                    default:
                        break;
                }
            }
            // Reports the export outcome exactly as the single-style overload does.
            switch (fileProcessor.WriteExcel())
            {
                case FileProcessorResult.Success:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 완료되었습니다.");
                    break;
                case FileProcessorResult.Fail:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 실패하였습니다.");
                    break;
                case FileProcessorResult.Cancel:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 취소되었습니다.");
                    break;
                default:
                    break;
            }

        }


        /// <summary>
        /// String constants so they can serve as case labels in the ExcelWrite switches.
        /// excelHeader and excelTitle have no case there, so passing them to ExcelWrite leaves the
        /// field unchanged.
        /// </summary>
        public class ExcelStyleType
        {

            /// <summary>
            /// 정렬 : 좌측정렬
            /// </summary>
            public const string alignLeft = "alignLeft";

            /// <summary>
            /// 정렬 : 중앙정렬
            /// </summary>
            public const string alignCenter = "alignCenter";

            /// <summary>
            /// 정렬 : 우측정렬
            /// </summary>
            public const string alignRight = "alignRight";

            /// <summary>
            /// 데이터 형식 : string > number
            /// </summary>
            public const string stringToNumber = "stringToNumber";

            /// <summary>
            /// 데이터 형식 : number > string
            /// </summary>
            public const string numberToString = "numberToString";

            /// <summary>
            /// 데이터 형식 : string > double
            /// </summary>
            public const string stringToDouble = "stringToDouble";

            /// <summary>
            /// 리포트툴에서 엑셀 포맷을 상속시키기위해 사용
            /// </summary>
            public const string excelHeader = "excelHeader";

            /// <summary>
            /// 리포트툴에서 엑셀 타이틀명을 부여받기 위해 사용
            /// </summary>
            public const string excelTitle = "excelTitle";
        }

    }
}
