using System;
using System.IO;
using DraraLio.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using JALDETRO.UIFramework.Communication;

namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// Wraps an IFileTransferable and drives its FileUploadControl. It forwards that control's
    /// events to OnTransferComplete and OnTransferError, and can open a progress window.
    /// </summary>
    public class FileTransfer
    {
        System.Threading.Thread t1;

        private bool ProgressBarShowedUp { get; set; }

        /// <summary>
        /// 파일 업로드 폴더
        /// </summary>
        public string UploadPath { get; set; }

        /// <summary>
        /// Progress Bar visible 여부
        /// </summary>
        public bool VisibleProgressBar { get; set; }

        /// <summary>
        /// Upload File명을 관리
        /// </summary>
        public List<FileItem> FileList { get; set; }


        /// <summary>
        /// Upload 중 오류발생했을 경우 호출
        /// </summary>
        public event TransferErrorEventHandler OnTransferError;

        /// <summary>
        /// Upload 완료시 호출
        /// </summary>
        public event TransferCompleteEventHandler OnTransferComplete;

        // Upload 작업을 수행하는 클래스
        private IFileTransferable transferableControl = null;

        // IFileTransferable을 사용하는 클래스
        private FileUploadControl uploadControl = null;

        // Upload Progress 클래스
        private FileTransferMoniter progressWin = null;

        //FileCopy에 사용하는 변수들
        private byte[] bts = new byte[4096];
        private FileStream fsSrc = null;
        private FileStream fsDest = null;

        /// <summary>
        /// Upload 대상 IFileTransferable을 사용하는 클래스를 인자로 받아 인스턴스 초기화
        /// </summary>
        /// <param name="transferable"></param>
        public FileTransfer(IFileTransferable transferable)
        {
            // The constructor calls the transferable right away to get its upload control, so the
            // argument must not be null.
            transferableControl = transferable;
            // The progress window stays hidden unless a caller sets VisibleProgressBar before
            // calling Transfer.
            ProgressBarShowedUp = false;
            VisibleProgressBar = false;

            uploadControl = transferableControl.TransferableControl();
        }

        /// <summary>
        /// OnTransferComplete is raised without a null check, so callers must subscribe before
        /// Transfer starts.
        /// </summary>
        private void OnCompleteEventHandler(object obj, FileTransferEventArgs ev)
        {
            OnTransferComplete(obj, ev);
        }


        /// <summary>
        /// OnTransferError is raised without a null check as well, so a handler must be attached
        /// before Transfer.
        /// </summary>
        private void OnErrorEventHandler(object obj, FileTransferEventArgs ev)
        {
            OnTransferError(obj, ev);
        }

        /// <summary>
        /// The window is created only once for each FileTransfer instance. It needs both a
        /// subscriber request (VisibleProgressBar) and the one-shot flag still clear.
        /// </summary>
        private void OnStartProgressEventHandler(object obj, FileTransferEventArgs ev)
        {
            // ProgressBarShowedUp is never reset in this class, so a second Transfer on the same
            // instance reuses the first window.
            if(!ProgressBarShowedUp && VisibleProgressBar)
            {
                #region 작업 내용 상세 보기 팝업
                // Popup form
                progressWin = new FileTransferMoniter(uploadControl);

                // 업로드 완료되면 자동 종료.
                progressWin.chbCloseWindow.IsChecked = true;

                // 전체 파일 건 수
                progressWin.lblFileCount.Text = ev.TotalFileCount;

                // 전체 파일 Size.
                progressWin.lblTotalSize.Text = ev.TotalFileSize.ToString();

                // Upload 상세 정보 보기.
                progressWin.Show();
                #endregion

                // 한번만 progress ui를 호출하기 위한 flag.
                ProgressBarShowedUp = true;
            }
        }

        /// <summary>
        /// Refreshes the bars and labels on every progress event, and does so only after
        /// OnStartProgressEventHandler has created progressWin.
        /// </summary>
        private void OnProgressEventHandler(object obj, FileTransferEventArgs ev)
        {
            // Both flags are checked, so progressWin is never touched while it is still null.
            if (VisibleProgressBar && ProgressBarShowedUp)
            {
                // Progress Bar Upload Completed
                progressWin.pbarAll.Value1 = Convert.ToInt32(ev.TotalTransferPercent);

                // 전체 파일 갯 수.
                progressWin.lblFileCount.Text = ev.TotalFileCount;

                // 전체 파일 Size 표시.
                progressWin.lblTotalSize.Text = ev.TotalFileSize.ToString();


                // Progress Bar Uploading
                progressWin.pbarUnit.Value1 = Convert.ToInt32(ev.TransferPercent);

                // 현재 transfer 중인 파일 명.
                progressWin.lblCurrrentFile.Text = ev.TransferredFileName;

                // [10k/19,828k] 이런식으로 Upload 중의 파일 size와 업로드된 파일size 표시.
                progressWin.lblCurrentSize.Text = ev.TransferredFileSize + "/" + ev.CurrentFileSize;
            }
        }

        /// <summary>
        /// Clears the queue held by the upload control. The FileItems list of a
        /// FileUploadBehindControl is a separate collection.
        /// </summary>
        public void DeleteUploadFileList()
        {
            uploadControl.DeleteAllFile();
        }

        /// <summary>
        /// 파일 업로드 처리.
        /// </summary>
        public void Transfer()
        {
            // The null and UploadPath checks only show a message and do not return, so execution
            // carries on afterwards.
            try
            {
                if (transferableControl == null)
                    MessageBox.Show("IFileTransferable를 구현한 객체가 Null값입니다");

                if (String.IsNullOrEmpty(UploadPath))
                    MessageBox.Show("Make sure to be set [UploadPath] before Transfer() is called.");

                // fileupload event detached.
                DetachEventHandlers();

                #region 파일 업로드 부분은 IFileTransferable을 구현한 프로젝트내에 FileTransferControl을 구현해야 한다.

                // FUCONTROL 1
                if (transferableControl is FileUploadBehindControl)
                {
                    FileUploadBehindControl td = transferableControl as FileUploadBehindControl;

                    try
                    {
                        // Each queued item is handed to the upload control with its full local
                        // path and the target folder UploadPath.
                        foreach (FileItem fe in td.FileItems())
                        {
                            uploadControl.AddFile(UploadPath, Path.Combine(fe.FilePath, fe.FileName));
                        }


                        // 업로드할 파일이 있을 때만...
                        if (td.FileItems().Count > 0)
                        {
                            // fileupload event attached.
                            AttachEventHandlers();

                            // Upload 진행하는 thread
                            uploadControl.Transfer(VisibleProgressBar);
                        }
                    }
                    catch (Exception)
                    {
                        // A failure while queuing or starting is reported through OnTransferError
                        // with an empty FileTransferEventArgs, and the exception is not rethrown.
                        OnTransferError(this, new FileTransferEventArgs());
                    }
                }
                #endregion


            }
            catch (Exception e)
            {
                // Errors outside the inner block reset the upload control before they are rethrown
                // to the caller.
                uploadControl.Reset();
                throw e;
            }
        }


        /// <summary>
        /// 파일 업로드 처리.
        /// </summary>
        public void Transfer(string Uptype)
        {
            try
            {
                if (transferableControl == null)
                    MessageBox.Show("IFileTransferable를 구현한 객체가 Null값입니다");

                if (String.IsNullOrEmpty(UploadPath))
                    MessageBox.Show("Make sure to be set [UploadPath] before Transfer() is called.");

                // fileupload event detached.
                DetachEventHandlers();

                #region 파일 업로드 부분은 IFileTransferable을 구현한 프로젝트내에 FileTransferControl을 구현해야 한다.

                // FUCONTROL 1
                if (transferableControl is FileUploadBehindControl)
                {
                    // Detaching first means repeated calls on the same instance do not stack
                    // duplicate complete, error and start handlers.
                    FileUploadBehindControl td = transferableControl as FileUploadBehindControl;

                    try
                    {
                        // The order matters: files are queued, then the total size is set, then
                        // handlers are attached, and only then does the upload start. Events can
                        // only reach the handlers once they are attached.
                        foreach (FileItem fe in td.FileItems())
                        {
                            uploadControl.AddFile(UploadPath, Path.Combine(fe.FilePath, fe.FileName));
                        }


                        // 업로드할 파일이 있을 때만...
                        if (td.FileItems().Count > 0)
                        {
                            //ProgressWin에서 전체파일의 용량을 몰라서 에러 발생함.
                            uploadControl.TotalFileSize = td.TotalSize();
                            // fileupload event attached.
                            AttachEventHandlers();

                            // Upload 진행하는 thread
                            uploadControl.Transfer(Uptype,VisibleProgressBar);
                        }
                    }
                    catch (Exception e)
                    {
                        // Here the caught exception itself is passed as the sender, unlike
                        // Transfer(), which passes this.
                        OnTransferError(e, new FileTransferEventArgs());
                    }
                }
                #endregion



            }
            catch (Exception e)
            {
                // Resets the control so a failed call does not leave queued files behind for the
                // next attempt.
                uploadControl.Reset();
                throw e;
            }
        }

        /// <summary>
        /// Attaches the forwarding handlers. Each delegate targets an instance method, so
        /// DetachEventHandlers can remove them by building equal delegates.
        /// </summary>
        private void AttachEventHandlers()
        {
            // FileUpload Error시 Event handler attached.  (FileTransfer에서 정의한 OnTransferError도 같이 동작된다.).
            uploadControl.OnErrorEvent +=
                new FileUploadControl.OnErrorEventHandler(OnErrorEventHandler);

            // FileUpload Completed시 Event handler attached.  (FileTransfer에서 정의한 OnTransferComplete도 같이 동작된다.).
            uploadControl.OnCompleteEvent +=
                new FileUploadControl.OnCompleteEventHandler(OnCompleteEventHandler);

            // Upload 진행시 Progress Bar를 보여주기 위한 Event Handler ( 한번만 Event Handler 실행된다.)
            uploadControl.OnStartProgressEvent +=
                new FileUploadControl.OnStartProgressEventHandler(OnStartProgressEventHandler);

            // Upload 진행시 Progress Bar를 Update하기 위한 Event Handler.
            uploadControl.OnProgressEvent +=
                new FileUploadControl.OnProgressEventHandler(OnProgressEventHandler);


            // Subscribed so that it pairs with the removal in DetachEventHandlers. The handler
            // does nothing.
            uploadControl.OnEndProc += new EventHandler<EventArgs>(uploadControl_OnEndProc);
    

        }

        /// <summary>
        /// Event Handler 등록해제 루틴.
        /// </summary>
        private void DetachEventHandlers()
        {
            // Removes handlers added by AttachEventHandlers. Removing one that was never added has
            // no effect, so this is safe to call before the first attach.
            uploadControl.OnErrorEvent -=
                new FileUploadControl.OnErrorEventHandler(OnErrorEventHandler);

            // Upload 정상 종료시 Event Handler.
            uploadControl.OnCompleteEvent -=
                new FileUploadControl.OnCompleteEventHandler(OnCompleteEventHandler);

            // Upload 진행하면서 한번만 발생하는 Event Handler. ProgressBar를 보여주기 위한  Event Handler.
            uploadControl.OnStartProgressEvent -=
                new FileUploadControl.OnStartProgressEventHandler(OnStartProgressEventHandler);

            // OnProgressEvent is not removed here, while the other four handlers are.
            uploadControl.OnEndProc -= new EventHandler<EventArgs>(uploadControl_OnEndProc);

      

        }

 
        /// <summary>
        /// Receives the upload control's end-of-process event. It takes no action.
        /// </summary>
        void uploadControl_OnEndProc(object sender, EventArgs e)
        {
         
        }



        /// <summary>
        /// 메인화면 Control Text 변경.
        /// </summary>
        /// <param name="str"></param>
        public delegate void SetLabelCallBack(string str);

        /// <summary>
        /// 메인화면 Progress Control 변경.
        /// </summary>
        /// <param name="vv"></param>
        public delegate void SetProgCallBack(int vv);

        /// <summary>
        /// Upload 종료시 Event handler
        /// </summary>
        public delegate void TransferCompleteEventHandler(object obj, FileTransferEventArgs ev);

        /// <summary>
        /// Upload 중 오류 발생시 Event handler
        /// </summary>
        public delegate void TransferErrorEventHandler(object obj, FileTransferEventArgs ev);

        /// <summary>
        /// 업로드 Progress 창을 닫는 callback function
        /// </summary>
        public delegate void ExitCallBack();

    }


    public class FileTransferEventArgs : EventArgs
    {
        /// <summary>
        /// Upload 후 Return 값. 0: 성공, 1:실패.
        /// </summary>
        public int ResultCode { get; set; }

        /// <summary>
        /// Upload 후 Return 메시지.
        /// </summary>
        public string ResultMessage { get; set; }

        /// <summary>
        /// Upload 완료된 파일 명 collection.
        /// </summary>
        public List<FileItem> TransferredFileNames { get; set; }

        /// <summary>
        /// 현재 Upload 되는 파일명.
        /// </summary>
        public string TransferredFileName { get; set; }

        public long TotalFileSize { get; set; }
        public long TransferredFileSize { get; set; }
        public long TotalTransferredSize { get; set; }

        public double TotalTransferPercent { get; set; }
        public double TransferPercent { get; set; }

        /// <summary>
        /// 전체 파일 건 수.
        /// </summary>
        public string TotalFileCount { get; set; }

        /// <summary>
        /// 현재 업로드되고 있는 파일의 Size.
        /// </summary>
        public string CurrentFileSize { get; set; }
    }
}
