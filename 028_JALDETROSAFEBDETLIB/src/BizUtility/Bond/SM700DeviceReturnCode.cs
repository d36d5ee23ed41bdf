using System;

namespace JALDETRO.SAFE.BDE.TLIB.BizUtility.Bond
{
    /// <summary>
    /// SM700 스캐너 API Enum    
    /// </summary>
    public enum SM700DeviceReturnCode
    {
        #region API 에러 Enum

        /// <summary>
        /// 스캔 종료
        /// </summary>
        SM_SCAN_END = 7,

        /// <summary>
        /// 스캔 볼륨 수량에 도달
        /// </summary>
        SM_SCAN_VOLUMECOUNT_REACHED = 6,

        /// <summary>
        /// 스캔 볼륨이 준비됨
        /// </summary>
        SM_SCAN_VOLUME_READY = 5,

        /// <summary>
        /// 스캔 이미지 개수 오류
        /// </summary>
        SM_SCAN_IMAGE_NUMBERERROR = 4,

        /// <summary>
        /// 스캔 이미지 인식 에러 메모리 미해제
        /// </summary>
        SM_SCAN_IMAGE_SHORT_INTERVAL = 3,

        /// <summary>
        /// 스캔 이미지 연속 페이퍼
        /// </summary>
        SM_SCAN_IMAGE_CONTINOUS_PAPER = 2,

        /// <summary>
        /// 스캔 이미지 다중 페이퍼
        /// </summary>
        SM_SCAN_IMAGE_MULTIPLE_PAPER = 1,

        /// <summary>
        /// 스캔 성공
        /// </summary>
        SM_SCAN_SUCCESS = 0,

        /// <summary>
        /// 스캐너 디바이스 오픈 에러
        /// </summary>
        SM_SCAN_DEVICEOPEN = -1,

        /// <summary>
        /// 스캐너 디바이스 닫기 실패
        /// </summary>
        SM_SCAN_DEVICECLOSE = -2,

        /// <summary>
        /// 스캐너 드라이버 전송실패
        /// </summary>
        SM_SCAN_ERRORBULKOUT = -3,

        /// <summary>
        /// 스캐너 드라이버 전송실패
        /// </summary>
        SM_SCAN_ERRORBULKIN = -4,

        /// <summary>
        /// 파일 생성 또는 입출력 실패
        /// </summary>
        SM_SCAN_FILEOPENFAIL = -5,

        /// <summary>
        /// 매개 변수 오류
        /// </summary>
        SM_SCAN_PARAM_ERROR = -6,

        /// <summary>
        /// 스캔할 이미지가 없는 상태 오류
        /// </summary>
        SM_SCAN_NOIMAGE = -7,

        /// <summary>
        /// 용지 걸림 오류
        /// </summary>
        SM_SCAN_PAPERJAM = -8,

        /// <summary>
        /// 대기 시간 초과 오류
        /// </summary>
        SM_SCAN_TIMEOUT = -9,

        /// <summary>
        /// ThreadFail 오류
        /// </summary>
        SM_SCAN_THREADFAIL = -10,

        /// <summary>
        /// 용지가 투입되지 않은 오류
        /// </summary>
        SM_SCAN_NO_DOCUMENT = -11,

        /// <summary>
        /// 커버 열림 오류 스캐너의 커버가 열림 
        /// </summary>
        SM_SCAN_COVER_OPEN = -12,

        /// <summary>
        /// Accept Pocket에 이미 Accept가 되어 있음
        /// </summary>
        SM_SCAN_ACCEPT_EXIST = -13,

        /// <summary>
        /// Reject Pocket에 이미 Reject가 되어 있음
        /// </summary>
        SM_SCAN_REJECT_EXIST = -14,

        /// <summary>
        /// 모터 LOCK
        /// </summary>
        SM_SCAN_MOTOR_LOCK = -15,

        /// <summary>
        /// 스캐너오프 라인, 스캔 상태 오류
        /// </summary>
        SM_SCAN_OFF_LINE = -16,

        /// <summary>
        /// 정도 측정 실패
        /// </summary>
        SM_SCAN_CODE_ERROR = -17,

        /// <summary>
        /// 알수없는 에러
        /// </summary>
        SM_SCAN_UNKNOWN_ERROR = -18,

        /// <summary>
        /// Accept 페이퍼가 없거나 Reject 페이퍼가 있는 상태 오류
        /// </summary>
        SM_SCAN_SELECTOR_ERROR = -19,

        /// <summary>
        /// 스캔 수량 개수 오류
        /// </summary>
        SM_SCAN_SELECT_NUM_ERROR = -20,

        /// <summary>
        /// 리젝트된 지폐 수 미 처리 에러
        /// </summary>
        SM_SCAN_REJECT_PAPER_ERROR = -21,

        /// <summary>
        /// SPARK Vision 초기화 허이오
        /// </summary>
        SM_SCAN_INITRERROR = -100,

        /// <summary>
        /// 용지 수급 재시도 에러
        /// </summary>
        SM_SCAN_PAPER_SUPPLY_ERROR = -101,

        /// <summary>
        /// INI 파일 읽기 오류 <para/>
        /// SM700.ini 파일을 읽을 수 없거나 해당파일의 Section이 누락됨
        /// </summary>
        SM_SCAN_SM700INIFILEWRITE_ERROR = -102,
        #endregion
    }
}
