using QuaneniaSoftware.Products.Docking;

namespace JALDETRO.UIFramework.Multilingual
{
    /// <summary>
    /// Holds one static call that swaps the docking component's built-in English strings for Korean
    /// ones. Nothing here is reversible, so each key keeps its Korean text for the life of the
    /// process unless set again.
    /// </summary>
    public class QuaneniaResources
    {
        /// <summary>
        /// QuaneniaSoftware의 리소스를 한국어로 바꿔준다.
        /// </summary>
        public static void QuaneniaSetKorean()
        {
            //탭 관련 내용
            //탭 컨테이너
            SR.SetCustomString(SRName.TabFooterNewDocumentsMenu.ToString() ,      "새 문서"); //새 문서 메뉴
            // Keys are passed as the enum member's name, so renaming or removing a member in the
            // component breaks the build here rather than silently missing a string.
            SR.SetCustomString(SRName.TabFooterPreviousDocumentsMenu.ToString() , "이전 문서"); //이전 문서 메뉴
            SR.SetCustomString(SRName.TabFooterFirstDocumentMenu.ToString() ,     "첫번째 문서 활성화"); //첫번째 문서 활성화
            // The same caption "자동숨김" is reused for ButtonAutoHide and ButtonAutoHideTab further
            // down. Change all three together to keep the menus consistent.
            SR.SetCustomString(SRName.ButtonShowAutoHidden.ToString() ,     "자동숨김"); //자동숨김

            SR.SetCustomString(SRName.ButtonCloseFirstDocument.ToString() ,       "첫번째 문서 닫기"); //첫번째 문서 닫기
            //탭
            SR.SetCustomString(SRName.ButtonCloseTab.ToString() ,                 "닫기"); //탭 닫기
            SR.SetCustomString(SRName.TabDockAsTabbedDocument.ToString() ,        "탭문서화"); //탭 문서화
            SR.SetCustomString(SRName.TabActivatePreviousTab.ToString() ,         "이전탭으로"); //이전 탭으로
            SR.SetCustomString(SRName.TabDockAsFloating.ToString() ,              "새창열기"); //새창열기
            SR.SetCustomString(SRName.TabMaximizeOrRestoreDocuments.ToString() ,  "최대화"); //문서 최대화 또는 복구
            SR.SetCustomString(SRName.TabMinimizeOrRestoreDocuments.ToString() , "최소화"); //문서 최소화 또는 복구
            SR.SetCustomString(SRName.TabNewHorizontalTabGroup.ToString() ,       "새 수평탭 그룹으로 분할"); //새 수평탭 그룹으로 분할
            SR.SetCustomString(SRName.TabNewVerticalTabGroup.ToString() ,         "새 수직탭 그룹으로 분할"); //새 수직탭 그룹으로 분할
            SR.SetCustomString(SRName.TabMoveToNextTabGroup.ToString() ,          "다음 탭 그룹으로 이동"); //다음 탭 그룹으로 이동
            SR.SetCustomString(SRName.TabMoveToPreviousTabGroup.ToString() ,      "이전 탭 그룹으로 이동"); //이전 탭 그룹으로 이동

            SR.SetCustomString(SRName.TabFooterActiveFileMenu.ToString() ,        "활성파일"); //활성화된 파일
           
            //도구탭
            //도구 윈도우
            //모든 도구의 콘텐츠가 나오는 부분의 언어 변환
            SR.SetCustomString(SRName.ButtonOptions.ToString() ,                "옵션"); //옵션
            SR.SetCustomString(SRName.ButtonOpen.ToString() ,                   "열기"); //열기
            SR.SetCustomString(SRName.ButtonRestoreWindow.ToString() ,          "복원"); //복원
            SR.SetCustomString(SRName.ButtonAutoHide.ToString() ,               "자동숨김"); //자동숨김

            // Three different keys (active document, active file, docked documents) all show
            // "활성파일". Users cannot tell those menus apart by caption.
            SR.SetCustomString(SRName.TabFooterActiveDocumentMenu.ToString() ,  "활성파일"); //활성화된 파일
            //하위 툴윈도우 목록 이동할 윈도우 선택
            SR.SetCustomString(SRName.TabFooterActiveToolWindowMenu.ToString() ,"활성 툴윈도우"); //활성화된 Tool window
            SR.SetCustomString(SRName.TabFooterDockedDocumentsMenu.ToString() , "활성파일"); //활성화된 파일
           
            //이름 바꾸기
            SR.SetCustomString(SRName.ButtonRename.ToString() ,                 "이름 바꾸기"); //이름 바꾸기

            //닫기
            SR.SetCustomString(SRName.ButtonCloseToolWindowTab.ToString() ,     "닫기"); //닫기
            SR.SetCustomString(SRName.ButtonAutoHideTab.ToString() ,            "자동숨김"); //자동숨김

            //닫기, 최대화, 최소화 즉 상단의 기능 버튼
            SR.SetCustomString(SRName.ButtonToolWindowOptions.ToString() ,      "옵션"); //옵션
            // Caption-bar buttons are set separately from the tab buttons above, so "닫기" and "최대화"
            // must be edited in both places.
            SR.SetCustomString(SRName.ButtonCloseToolWindow.ToString() ,        "닫기"); //닫기
            SR.SetCustomString(SRName.ButtonMaximizeToolWindow.ToString() ,     "최대화"); //최대화
            SR.SetCustomString(SRName.ButtonMinimizeToolWindow.ToString() ,     "최소화"); //최소화
            SR.SetCustomString(SRName.ButtonRestore.ToString() ,                "복원"); //복원
        }
    }
}
