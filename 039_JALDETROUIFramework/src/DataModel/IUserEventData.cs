using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// One logged user action; every field is text, so times and sizes need formatting and parsing
    /// by the caller.
    /// </summary>
    public interface IUserEventData : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        /// <summary>
        /// Time text as described; compare as strings only while every writer uses the same format.
        /// </summary>
        string LoginTime { get; set; }          //.yyyyMMdd.yyyyMMddHHmmssfff
        string UserEqNum { get; set; }          // 소속.아이디
        string ProgramDomain { get; set; }      // 식별값
        string ProgramID { get; set; }          // MenuCode
        string ProgramName { get; set; }        // 화면이름
        string ProgramVersion { get; set; }     // 화면버전
        string PermissionSearch { get; set; }   // 서버검색 Y/N 권한준일 때, Y
        string PermissionDownload { get; set; } // 자료다운 Y/N  권한준일 때, Y
        string PermissionManager { get; set; }  // 관리권한 Y/N  권한준일 때, Y
        string ActionName { get; set; }         // 서버통신시 summary
        /// <summary>
        /// Elapsed time between EventTimeStart and EventTimeEnd, stored as text.
        /// </summary>
        string ActionSpeed { get; set; }        // 서버통신 시 EventTimeEnd ~ EventTimeStart
        string EventTimeStart { get; set; }     // .yyyyMMdd.yyyyMMddHHmmssfff
        string EventTimeEnd { get; set; }       // .yyyyMMdd.yyyyMMddHHmmssfff
        string WSName { get; set; }             // WorkerServiceReference.WorkerServiceDiscributorPortClient_WorkerServiceReference.WorkerServiceDiscributorPortClient_
        string WSOutboundCapaReal { get; set; } // ActionSpeed / 서버통신시 : //다운로드로 서버전송시 : //서버다운로드시 : //>>xcopy/klx/3gw/php/pdf
        /// <summary>
        /// Network byte count for the round trip.
        /// </summary>
        string WSOutboundCapaNetwork { get; set; } // 왕복 바이트수
        string WSInboundCapaReal { get; set; }  // ActionSpeed / 다운로드로 서버전송시 : : 파일명 / 서버다운로드시 : //>>xcopy/klx/3gw/php/pdf
        string WSInboundCapaNetwork { get; set; } // 왕복 바이트수
        string AttachFileName { get; set; }     // 첨부파일들이름
        /// <summary>
        /// Several sizes are joined with a slash, for example 1000000/2222222 for two files.
        /// </summary>
        string AttachFileSize { get; set; }     // 첨부파일들사이즈 (ex.1000000/2222222)
        /// <summary>
        /// 1 means upload and 2 means download.
        /// </summary>
        string FileUpDownLoadSection { get; set; }     // 파일업다운형태 (ex.1 = upload / 2 = download)
        string ErrorID { get; set; }            // 컴포넌트예외아이디
        string ErrorContents { get; set; }      // Exception
    }
}
