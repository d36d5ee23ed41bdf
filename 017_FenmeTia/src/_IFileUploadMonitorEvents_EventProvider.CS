namespace FenmeTia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IFileUploadMonitorEvents_EventProvider : _IFileUploadMonitorEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public _IFileUploadMonitorEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        public void add_OnAddFile_Click(_IFileUploadMonitorEvents_OnAddFile_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnAddFile_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnAddFolder_Click(_IFileUploadMonitorEvents_OnAddFolder_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnAddFolder_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnCancelEncryption(_IFileUploadMonitorEvents_OnCancelEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnCancelEncryptionDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnChangedStatus(_IFileUploadMonitorEvents_OnChangedStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnChangedStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnCloseWIndow(_IFileUploadMonitorEvents_OnCloseWIndowEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnCloseWIndowDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnCompleteEncryption(_IFileUploadMonitorEvents_OnCompleteEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnCompleteEncryptionDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnDelete_Click(_IFileUploadMonitorEvents_OnDelete_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnDelete_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnDouble_Click(_IFileUploadMonitorEvents_OnDouble_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnDouble_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnEndProc(_IFileUploadMonitorEvents_OnEndProcEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnEndProcDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnEndTransferringItem(_IFileUploadMonitorEvents_OnEndTransferringItemEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnEndTransferringItemDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnError(_IFileUploadMonitorEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnFile_DoubleClick(_IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnFile_DoubleClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnStartEncryption(_IFileUploadMonitorEvents_OnStartEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnStartEncryptionDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnStartTransferringItem(_IFileUploadMonitorEvents_OnStartTransferringItemEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnStartTransferringItemDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnTransfer_Click(_IFileUploadMonitorEvents_OnTransfer_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnTransfer_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnTransferCancel(_IFileUploadMonitorEvents_OnTransferCancelEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnTransferCancelDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        public void add_OnTransferComplete(_IFileUploadMonitorEvents_OnTransferCompleteEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFileUploadMonitorEvents_SinkHelper sink = new _IFileUploadMonitorEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_OnTransferCompleteDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        private void Init()
        {
            IConnectionPoint[] pp = new IConnectionPoint[1];
            Guid riid = new Guid(new byte[] { 0x68, 0xa5, 0xec, 0xb8, 0xff, 0x38, 0xbb, 0x4c, 0x98, 0x41, 0x6b, 0x25, 0xb1, 0xd4, 0x5f, 0x4e });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pp[0]);
            this.m_ConnectionPoint = pp[0];
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void remove_OnAddFile_Click(_IFileUploadMonitorEvents_OnAddFile_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnAddFile_ClickDelegate != null) && helper.m_OnAddFile_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnAddFolder_Click(_IFileUploadMonitorEvents_OnAddFolder_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnAddFolder_ClickDelegate != null) && helper.m_OnAddFolder_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnCancelEncryption(_IFileUploadMonitorEvents_OnCancelEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCancelEncryptionDelegate != null) && helper.m_OnCancelEncryptionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnChangedStatus(_IFileUploadMonitorEvents_OnChangedStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnChangedStatusDelegate != null) && helper.m_OnChangedStatusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnCloseWIndow(_IFileUploadMonitorEvents_OnCloseWIndowEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCloseWIndowDelegate != null) && helper.m_OnCloseWIndowDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnCompleteEncryption(_IFileUploadMonitorEvents_OnCompleteEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCompleteEncryptionDelegate != null) && helper.m_OnCompleteEncryptionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnDelete_Click(_IFileUploadMonitorEvents_OnDelete_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDelete_ClickDelegate != null) && helper.m_OnDelete_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnDouble_Click(_IFileUploadMonitorEvents_OnDouble_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDouble_ClickDelegate != null) && helper.m_OnDouble_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnEndProc(_IFileUploadMonitorEvents_OnEndProcEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnEndProcDelegate != null) && helper.m_OnEndProcDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnEndTransferringItem(_IFileUploadMonitorEvents_OnEndTransferringItemEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnEndTransferringItemDelegate != null) && helper.m_OnEndTransferringItemDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnError(_IFileUploadMonitorEvents_OnErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnFile_DoubleClick(_IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnFile_DoubleClickDelegate != null) && helper.m_OnFile_DoubleClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnStartEncryption(_IFileUploadMonitorEvents_OnStartEncryptionEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnStartEncryptionDelegate != null) && helper.m_OnStartEncryptionDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnStartTransferringItem(_IFileUploadMonitorEvents_OnStartTransferringItemEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnStartTransferringItemDelegate != null) && helper.m_OnStartTransferringItemDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnTransfer_Click(_IFileUploadMonitorEvents_OnTransfer_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnTransfer_ClickDelegate != null) && helper.m_OnTransfer_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnTransferCancel(_IFileUploadMonitorEvents_OnTransferCancelEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnTransferCancelDelegate != null) && helper.m_OnTransferCancelDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void remove_OnTransferComplete(_IFileUploadMonitorEvents_OnTransferCompleteEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IFileUploadMonitorEvents_SinkHelper helper = (_IFileUploadMonitorEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnTransferCompleteDelegate != null) && helper.m_OnTransferCompleteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
