using System;

namespace OzReporter
{
    /****************************************************************************
     *
     * * OzPrintOption
     *
     ***************************************************************************/
    public class OzPrintOption
    {
        /// <summary>
        /// 인쇄 시 전체 문서를 인쇄할 지 여부 (문서 기반 서식)
        /// </summary>
        public OzBool AllDocument { get; set; }

        /// <summary>
        /// 부단위 인쇄 (컬레이트)
        /// </summary>
        public OzBool Collate { get; set; }

        /// <summary>
        /// 매수
        /// </summary>
        public int Copies { get; set; }
        
        /// <summary>
        /// 인쇄 서식을 한장씩만 인쇄할 지 여부
        /// </summary>
        public OzBool Once { get; set; }

        /// <summary>
        /// 인쇄시 용지의 방향. 
        /// </summary>
        public OzPrintOrientation Orientation { get; set; }

        /// <summary>
        /// 인쇄페이지 범위
        /// </summary> 
        public OzPrintPageRange PageRange { get; set; }

        /// <summary>
        /// 인쇄할 페이지의 번호 List. "레이아웃-문서-페이지, ..." 형식. 예) "2-3-1", "2-4-1-3, 2-4-2-5"
        /// </summary>
        public String Pages { get; set; }

        /// <summary>
        /// 인쇄모드
        /// </summary>
        public OzPrintMode Mode { get; set; }

        /// <summary>
        /// 인쇄 용지 사이즈
        /// </summary>
        public OzPrintSize Size { get; set; }

        /// <summary>
        /// 인쇄 진행바 사용 여부
        /// </summary>
        public OzBool UsePrintProgressBar { get; set; }

        /// <summary>
        /// 양면인쇄 설정.
        /// </summary>
        public OzPrintDuplex Duplex { get; set; }


        public OzBool Adjust { get; set; }


        /// <summary>
        /// Every enum-typed option starts at its Default member. Pages is not assigned here and
        /// stays null until a caller sets a page list.
        /// </summary>
        public OzPrintOption()
        {
            Collate       = OzBool.Default;
            // Copies starts at one rather than the int default of zero.
            Copies
                          = 1;
            Mode          = OzPrintMode.Default;
            Once          = OzBool.Default;
            Orientation   = OzPrintOrientation.Default;
            PageRange     = OzPrintPageRange.Default;
            Size          = OzPrintSize.Default;
            AllDocument   = OzBool.Default;
            UsePrintProgressBar = OzBool.Default;
            Duplex        = OzPrintDuplex.Default;
            // Adjust is the only flag that starts as True rather than Default, so a new option
            // object has it switched on unless the caller clears it.
            Adjust        = OzBool.True;
        }
        

    }
}
