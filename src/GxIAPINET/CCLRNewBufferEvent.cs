/*
 * Runs a background thread that waits on a native new-buffer event for a data stream and passes
 * each arriving frame to two optional receivers. The first receiver is a capture delegate called
 * with its user object; the second is the ImageGrab handler. Start enables the native event before
 * the thread begins. Stop clears the running flag and stops the native event, so a pending wait
 * returns. For each frame, the metadata and native buffer pointer are copied into one reused
 * CFrameData, which GrabEventArgs also carries. After the receivers return, the pointer is cleared
 * and the frame is released, so frame data is usable only inside the callbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace GxIAPINET
{  
    ///<summary>
    ///CCLRNewBufferEvent封装
    ///</summary>
    ///Implement Interface CaptureDelegate带参数，ImageGrab采集图像callback回调函数；
    internal partial class CCLRNewBufferEvent : IDisposable
    {
        public CaptureDelegate m_delCaptureFun;          ///<传入callback回调函数句柄
        public object m_obj;                             ///<Noted对象obj
        public EventHandler<IGrabEventArgs> m_ImageGrab; ///<ImageGrab采图回调

        /// <summary>
        /// The thread that __Run compares itself against; Start replaces it, which makes an older
        /// thread that is still looping exit at its next check.
        /// </summary>
        private System.Threading.Thread m_objNewBufferEventThread;   ///<采集线程句柄
        /// <summary>
        /// Loop condition for __Run, also read and written through IsDataStreamAcquisiton and
        /// SetDataStreamAcquisiton.
        /// </summary>
        private bool m_bNewBufferEventThreadStarted;                 ///<采集线程启动标志
        /// <summary>
        /// Created in the constructor and deleted in Dispose, after which it is null.
        /// </summary>
        unsafe private CNativeNewBufferEvent* m_pobjCNativeNewBufferEvent; ///<CNativeNewBufferEvent c++封装指针
        /// <summary>
        /// Created or replaced by UpdateBufferSize on the grab thread, so it stays null until the
        /// first frame arrives.
        /// </summary>
        private CFrameData m_objCFrameData;              ///<帧块对象       
        private GrabEventArgs m_objGrabEventArgs;        ///<采集帧回调参数
        /// <summary>
        /// Starts at 0 and holds the payload size of the last frame that rebuilt the containers.
        /// </summary>
        private UInt32 m_nBufferSize;                    ///<annouce buffer的大小
        private bool m_bIsResetBufferInfo;               ///<重置buffer信息

        /// <summary>
        /// 构造函数：为数据流创建本地新帧事件
        /// </summary>
        /// <param name="pobjDS">数据流指针</param>
        unsafe public CCLRNewBufferEvent(boost.StreamSharedPtr* pobjDS)
        {
            // The native event is created here but only started by Start.
            m_pobjCNativeNewBufferEvent = NativeMethods.CreateNewBufferEvent(pobjDS);
        }

        /// <summary>
        /// 采集线程：等待本地新帧事件，填充帧块，调用回调函数与ImageGrab事件，然后归还buffer
        /// </summary>
        unsafe private void __Run()
        {
            // The pointer is read once, so the loop keeps using the event it started with.
            CNativeNewBufferEvent* pobjCNativeNewBufferEvent = m_pobjCNativeNewBufferEvent;
            // A thread that a Stop left behind ends even when Start has already begun its successor.
            while (m_bNewBufferEventThreadStarted && System.Threading.Thread.CurrentThread == m_objNewBufferEventThread)
            {
                NativeMethods.GX_FRAME_INFO stFrameInfo;
                // A nonzero result yields no frame and goes straight back to the loop condition,
                // so a Stop or flag change is noticed after at most one wait.
                if (0 != NativeMethods.WaitNewBufferEvent(pobjCNativeNewBufferEvent, 1000, out stFrameInfo))
                {
                    continue;
                }
                try
                {
                    // Must run first: it may replace m_objCFrameData and m_objGrabEventArgs, and
                    // the setters below must write to the current objects; a size differing from
                    // the stored one rebuilds both.
                    UpdateBufferSize((UInt32)stFrameInfo.nPayloadSize);
                    m_objCFrameData.SetStatus((GX_FRAME_STATUS_LIST)stFrameInfo.nStatus);
                    m_objCFrameData.SetPayloadSize(stFrameInfo.nPayloadSize);
                    m_objCFrameData.SetWidth(stFrameInfo.nWidth);
                    m_objCFrameData.SetHeight(stFrameInfo.nHeight);
                    m_objCFrameData.SetPixelFormat((GX_PIXEL_FORMAT_ENTRY)stFrameInfo.nPixelFormat);
                    m_objCFrameData.SetFrameID(stFrameInfo.nFrameID);
                    m_objCFrameData.SetTimeStamp(stFrameInfo.nTimestamp);
                    // SetBuffer also marks the frame's cached conversions as stale, so conversions
                    // made during these callbacks start from the new data.
                    m_objCFrameData.SetBuffer((void*)stFrameInfo.pBuffer);
                    m_objGrabEventArgs.SetFrameData(m_objCFrameData);

                    // Copied to a local so that an unregister on another thread between the null
                    // check and the call cannot make the call hit null.
                    CaptureDelegate delCaptureFun = m_delCaptureFun;
                    if (null != delCaptureFun)
                    {
                        // The capture delegate runs before the ImageGrab handler, both on this
                        // thread and both seeing the same frame object.
                        delCaptureFun(m_obj, m_objCFrameData);
                    }
                    EventHandler<IGrabEventArgs> objImageGrab = m_ImageGrab;
                    if (null != objImageGrab)
                    {
                        objImageGrab(this, m_objGrabEventArgs);
                    }
                }
                finally
                {
                    // Runs even if a receiver throws: clearing the pointer makes later conversions
                    // on the frame throw in __CheckBuffer instead of reading a released buffer,
                    // and the frame goes back to the native layer.
                    m_objCFrameData.SetBuffer((void*)0);
                    NativeMethods.ReleaseFrame(stFrameInfo.pFrame);
                }
            }
        }

        /// <summary>
        /// 停止本地新帧事件，使采集线程的等待返回
        /// </summary>
        unsafe private void __StopNativeNewBufferEvent(CNativeNewBufferEvent* pobjCNativeNewBufferEvent)
        {
            // Makes the pending WaitNewBufferEvent in __Run return so the loop can see the cleared
            // flag.
            NativeMethods.StopNewBufferEvent(pobjCNativeNewBufferEvent);
        }

        //释放资源，释放容器
        private void __Dispose()
        {

           // Each container is null-checked and then nulled, so a repeated call does nothing.
           if (null != m_objCFrameData )
            {
                m_objCFrameData.Dispose();
                m_objCFrameData = null;
            }

           if (null != m_objGrabEventArgs)
           {
               IDisposable objGrabEventArgs = m_objGrabEventArgs as IDisposable;
               if (null != objGrabEventArgs)
               {
                   objGrabEventArgs.Dispose();
               }
               m_objGrabEventArgs = null;
           }
        }

        /// <summary>
        /// 开启采集线程
        /// </summary>
        /// <returns></returns>
        unsafe public void Start()
        {
            // A Start while already running is ignored. The flag is set before the thread begins
            // so its first loop check passes, and the native event is started before anything
            // waits on it.
            if (!m_bNewBufferEventThreadStarted)
            {
                m_bNewBufferEventThreadStarted = true;
                NativeMethods.StartNewBufferEvent(m_pobjCNativeNewBufferEvent);
                m_objNewBufferEventThread = new System.Threading.Thread(__Run);
                m_objNewBufferEventThread.Start();
            }
        }

        /// <summary>
        ///  停止采集线程
        /// </summary>
        /// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe public bool Stop()
        {
            if (!m_bNewBufferEventThreadStarted)
            {
                return true;
            }
            m_bIsResetBufferInfo = true;
            // The flag is cleared before the native event is stopped, so when the wait returns the
            // loop condition is already false.
            m_bNewBufferEventThreadStarted = false;
            
            __StopNativeNewBufferEvent(m_pobjCNativeNewBufferEvent);

            // Waits at most 10 ms and returns true if the thread has ended; false means it is
            // still finishing a frame and will leave at its next loop check.
            return m_objNewBufferEventThread.Join(10);
        }

        /// <summary>
        /// 获取采集线程ID
        /// </summary>
        /// <returns></returns>
        public int GetNewBufferEventThreadID()
        {
            // -1 means no thread has been started yet.
            int iRet = -1;
            if (null!=m_objNewBufferEventThread)
            {
                iRet = m_objNewBufferEventThread.ManagedThreadId;
            }
            return iRet;
        }

        /// <summary>
        /// 注册callback回调采图
        /// </summary>
        /// <param name="objUserParam">回调对象</param>
        /// <param name="delCaptureFun">回调函数</param>
        public void RegisterCaptureCallback(object objUserParam, CaptureDelegate delCaptureFun)
        {
            // A null delegate turns the callback off, because __Run checks for null before
            // calling.
            m_obj = objUserParam;
            m_delCaptureFun = delCaptureFun;
        }


        /// <summary>
        /// 取消注册callback回调采图
        /// </summary>
        public void UnregisterCaptureCallback()
        {
            if (null != m_obj)
            {
                m_obj = null;
            }
            if (m_delCaptureFun != null)
            {
                m_delCaptureFun = null;
            }
        }

        /// <summary>
        /// 注册ImageGrab采图
        /// </summary>
        /// <param name="handler">引用类型，传入采图回调函数</param>
        public void RegisterImageGrabEvent(EventHandler<IGrabEventArgs> handler)
        {
            // Replaces any earlier handler rather than adding to it.
            m_ImageGrab = handler;
        }

        /// <summary>
        /// 取消注册ImageGrab采图
        /// </summary>
        public void UnregisterImageGrabEvent()
        {
            if (null != m_ImageGrab)
            {
                m_ImageGrab = null;
            }

        }

        /// <summary>
        /// annouce buffer的大小改变时，重新创建容器存放帧块
        /// </summary>
        /// <param name="nBufferSize">annouce buffer的大小</param>
        public void UpdateBufferSize(UInt32 nBufferSize)
        {
            // The frame container and event args are recreated only when the size differs.
            if (m_nBufferSize != nBufferSize)
            {
                m_nBufferSize = nBufferSize;
                if (null != m_objCFrameData)
                {
                    // Disposing the old frame frees every work buffer it allocated for
                    // conversions.
                    m_objCFrameData.Dispose();       
                    m_objCFrameData = null;            
                }  
                m_objCFrameData = new CFrameData();        

                if (null != m_objGrabEventArgs)
                {
                    // The args are disposed only when their type implements IDisposable.
                    IDisposable objGrabEventArgs = m_objGrabEventArgs as IDisposable;
                    if (null != objGrabEventArgs)
                    {
                        objGrabEventArgs.Dispose();
                    }
                    m_objGrabEventArgs = null;
                }
                m_objGrabEventArgs = new GrabEventArgs(); 
            }
        }

        /// <summary>
        /// 获取采集启动状态
        /// </summary>
        /// <returns> bool类型，采集启动状态</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDataStreamAcquisiton()
        {
            // Reports only the flag: after Stop it is false even if the thread has not exited yet.
            return m_bNewBufferEventThreadStarted;
        }

        /// <summary>
        /// 获取采集线程句柄
        /// </summary>
        /// <returns> 采集线程句柄</returns>
        public System.Threading.Thread GetNewBufferEventThreadHandle()
        {
            return m_objNewBufferEventThread;
        }

        /// <summary>
        /// 设置采集线程启动标志
        /// </summary>
        /// <param name="bFlag"> 采集线程启动标志</param>
        public void SetDataStreamAcquisiton([MarshalAs(UnmanagedType.U1)]bool bFlag)
        {
            // Changes only the flag, leaving the native event and thread alone; clearing it makes
            // __Run exit after its current wait or frame, and setting it makes Start do nothing.
            m_bNewBufferEventThreadStarted = bFlag;
        }

        //释放容器资源
        [HandleProcessCorruptedStateExceptions]
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
        {
            // The native event is deleted and its pointer nulled, so a repeated Dispose skips the
            // delete.
            if (null != m_pobjCNativeNewBufferEvent)
            {
                NativeMethods.Delete(m_pobjCNativeNewBufferEvent);
                m_pobjCNativeNewBufferEvent = null;
            }
            if (bDisposing)
            {
                __Dispose();
            }
            else
            {
                __Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
  
    }
}
