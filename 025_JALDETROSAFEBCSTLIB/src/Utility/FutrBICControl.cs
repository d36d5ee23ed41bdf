/*
 * Adds BIC lookup to masked text boxes and also offers a direct lookup that returns a BIC together
 * with its name. A box registered through SetBICControl runs BicTextBox_EditModeEnding when
 * editing ends. Input under 8 characters keeps the box in edit mode, and longer input is padded
 * with 'X' to 11 before retrieveBicOrgNm is asked for the name. A found name goes to the tooltip
 * and to an optional name box stored in the code box's Tag. The static View holds the task view
 * for message boxes, and only overloads that take a view set it.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Controls;

using Cylerel.Controls;
using Cylerel.Controls.Validation;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCS.TLIB.FUTR.SubtFrsecMngtWS;
using JALDETRO.UIFramework.Multilingual.Properties;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    public static class FutrBICControl
    {

        /// <summary>
        /// Shared by every registered box. Each SetBICControl call that passes a view overwrites
        /// it, and it is read when the handler or the view-less GetValidBICandBICName reports a
        /// failed lookup.
        /// </summary>
        public static TaskView View;
        public static void SetBICControl(TaskView view, JALDETROMaskedTextBox bicTextBox)
        {
            SetBICControl(view, bicTextBox, null);
        }

        public static void SetBICControl(TaskView view, JALDETROMaskedTextBox bicTextBox, TextBox bicNameTextBox)
        {
            View = view;
            // Each call adds another subscription, so registering the same box twice runs the
            // lookup twice each time editing ends.
            bicTextBox.EditModeEnding += new EventHandler<EditModeEndingEventArgs>(BicTextBox_EditModeEnding);

            if (bicNameTextBox != null)
            {
                // Tag is the only link from the code box to its name box, so it must be free. An
                // occupied Tag stops registration with an exception instead of being overwritten.
                if (bicTextBox.Tag != null)
                    throw new System.Exception(
                        string.Format("BIM개발자에게 알림: BIC 조회된 결과의 BIC명을 {0}에 바인딩하기 위해서는 BIC 컨트롤({1})의 Tag 속성을 비워두어야 합니다.",
                        bicNameTextBox.Name, bicTextBox.Name));
                else
                    bicTextBox.Tag = bicNameTextBox;
            }
        }

        /// <summary>
        ///BIC TextBox에 이벤트 추가
        /// </summary>
        public static void SetBICControl(JALDETROMaskedTextBox bicTextBox)
        {
            SetBICControl(bicTextBox, null);
        }

        /// <summary>
        /// BIC TextBox에 이벤트 추가(bic명 표시)
        /// </summary>
        public static void SetBICControl(JALDETROMaskedTextBox bicTextBox, TextBox bicNameTextBox)
        {
            // Same as the view overload, but View is left unchanged.
            bicTextBox.EditModeEnding += new EventHandler<EditModeEndingEventArgs>(BicTextBox_EditModeEnding);

            if (bicNameTextBox != null)
            {
                if (bicTextBox.Tag != null)
                    throw new System.Exception(
                        string.Format("BIM개발자에게 알림: BIC 조회된 결과의 BIC명을 {0}에 바인딩하기 위해서는 BIC 컨트롤({1})의 Tag 속성을 비워두어야 합니다.",
                        bicNameTextBox.Name, bicTextBox.Name));
                else
                    bicTextBox.Tag = bicNameTextBox;
            }
        }

        /// <summary>
        /// Bic 명 조회처리
        /// </summary>
        public static void BicTextBox_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            if (sender is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox bicCodeTextBox = (JALDETROMaskedTextBox)sender;

                if (bicCodeTextBox.Mask == null) return;
                // Only boxes with one of these two masks count as BIC fields. Any other mask, or
                // no mask, returns without touching errors or text.
                if (bicCodeTextBox.Mask != ">AAAAAAAAaaa" && !bicCodeTextBox.Mask.StartsWith(">{char:11:0-9A-Z")) return;

                //입력 시 에러 초기화
                ValidationManager.ValidationErrorReset(bicCodeTextBox);
                // Earlier errors and the tooltip are cleared before every check, so a corrected
                // entry loses its old error mark.
                ValidationManager.ResetArtificialValidationError(bicCodeTextBox);
                bicCodeTextBox.ToolTip = String.Empty;

                // Nothing is looked up for a box that is not loaded or whose entry is empty.
                if (bicCodeTextBox.IsLoaded == true && !String.IsNullOrEmpty(bicCodeTextBox.Text))
                {
                    //문자열이 team bic (8Byte) 일 경우, 'XXX'가 붙여진 bic (11Byte)로 변환
                    if (bicCodeTextBox.Text.Trim().Length < 8)
                    {
                        // A trimmed entry under 8 characters cannot be a BIC. Handling the event
                        // keeps the box in edit mode with its text selected, and the service is
                        // not called.
                        bicCodeTextBox.StartEditMode();
                        bicCodeTextBox.SelectAll();
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        // An 8-character entry grows to 11, for example "ABCDEFGH" becomes
                        // "ABCDEFGHXXX". An 11-character entry is only trimmed, and PadRight never
                        // shortens longer input.
                        bicCodeTextBox.Text = bicCodeTextBox.Text.Trim().PadRight(11, 'X');
                    }

                    //서비스 조회결과에 대한 예외처리
                    using (FUTRSubtFrsecMngtWSPortTypeClient service01 = EndpointFactory.GetProxy<FUTRSubtFrsecMngtWSPortTypeClient>("FUTR.SubtFrsecMngtWS"))
                    {
                        BicOrgVO vo = service01.retrieveBicOrgNm(bicCodeTextBox.Text);

                        //조회된 경우에만 결과(BIC명)를 보여줌
                        if (vo.result > 0)
                        {
                            // BIC명이 바인딩되야 할 컨트롤이 있을 경우, 결과 바인딩
                            if (bicCodeTextBox.Tag != null && bicCodeTextBox.Tag is TextBox)
                            {
                                // A name box registered through SetBICControl receives the found
                                // name, and the tooltip shows it in either case.
                                TextBox tb = (TextBox)bicCodeTextBox.Tag;
                                tb.Text = vo.bicNm;
                            }
                            bicCodeTextBox.ToolTip = vo.bicNm;
                        }
                        else
                        {
                            //해당 검색결과가 없을 경우, Alert-창 오픈
                            e.Handled = true;
                            // On a failed lookup, handling the event keeps the edit open. The box
                            // is then marked with an artificial validation error, and a message is
                            // shown on the static View.
                            bicCodeTextBox.Focus();
                            bicCodeTextBox.SelectAll();


                            ValidationManager.SetArtificialValidationError(bicCodeTextBox,
                                 String.Format(Resources.FUTR0066, "BIC"));  // 해당 {0}이(가) 없습니다.

                            JaldetroMessageBox.Show(View, Options.OK, String.Format(Resources.FUTR0066, "BIC")); // 해당 {0}이(가) 없습니다.
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bic 명 조회처리(입력값 리턴 버전)
        /// </summary>
        public static string[] GetValidBICandBICName(string bicInput)
        {
            // Index 0 holds the normalised BIC and index 1 its name. Both stay empty for null,
            // empty or too-short input, so "ABC" returns two empty strings without a service call.
            string[] returnValue = new string[2];
            returnValue[0] = String.Empty;
            returnValue[1] = String.Empty;

            //문자열이 team bic (8Byte) 일 경우, 'XXX'가 붙여진 bic (11Byte)로 변환
            if (!String.IsNullOrEmpty(bicInput) && bicInput.Trim().Length >= 8)
            {
                returnValue[0] = bicInput.Trim().PadRight(11, 'X');
            }
            else
            {
                return returnValue;
            }

            //서비스 조회결과에 대한 예외처리
            using (FUTRSubtFrsecMngtWSPortTypeClient service01 = EndpointFactory.GetProxy<FUTRSubtFrsecMngtWSPortTypeClient>("FUTR.SubtFrsecMngtWS"))
            {
                BicOrgVO vo = service01.retrieveBicOrgNm(returnValue[0]);

                //조회된 경우에만 결과(BIC명)를 보여줌
                if (vo.result > 0)
                {
                    returnValue[1] = vo.bicNm;
                }
                else
                {
                    // A failed lookup still returns the padded BIC in index 0 with an empty name,
                    // after a message is shown on the static View.
                    JaldetroMessageBox.Show(View, Options.OK, String.Format(Resources.FUTR0066, "BIC")); // 해당 {0}이(가) 없습니다.
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Same as the overload above, except the message box uses the given view and the static
        /// View is left untouched.
        /// </summary>
        public static string[] GetValidBICandBICName(TaskView view, string bicInput)
        {
            string[] returnValue = new string[2];
            returnValue[0] = String.Empty;
            returnValue[1] = String.Empty;

            //문자열이 team bic (8Byte) 일 경우, 'XXX'가 붙여진 bic (11Byte)로 변환
            if (!String.IsNullOrEmpty(bicInput) && bicInput.Trim().Length >= 8)
            {
                returnValue[0] = bicInput.Trim().PadRight(11, 'X');
            }
            else
            {
                return returnValue;
            }

            //서비스 조회결과에 대한 예외처리
            using (FUTRSubtFrsecMngtWSPortTypeClient service01 = EndpointFactory.GetProxy<FUTRSubtFrsecMngtWSPortTypeClient>("FUTR.SubtFrsecMngtWS"))
            {
                BicOrgVO vo = service01.retrieveBicOrgNm(returnValue[0]);

                //조회된 경우에만 결과(BIC명)를 보여줌
                if (vo.result > 0)
                {
                    returnValue[1] = vo.bicNm;
                }
                else
                {
                    JaldetroMessageBox.Show(view, Options.OK, String.Format(Resources.FUTR0066, "BIC")); // 해당 {0}이(가) 없습니다.
                }
            }

            return returnValue;
        }
    }
    
}
