/*
 * Carries the frame for an ImageGrab notification; CCLRNewBufferEvent reuses one instance and sets
 * the current frame on it before each raise.
 */
namespace GxIAPINET
{
    ///<summary>
    ///GrabEventArgs封装
    ///</summary>
    class GrabEventArgs : IGrabEventArgs
    {
        ///@brief 图像数据
        private IFrameData m_objCFrameData;        
        /// <summary>
        /// 构造函数
        /// </summary>
        public GrabEventArgs()            
        {
            m_objCFrameData = null;

        }
        /// <summary>
        /// 图像数据
        /// </summary>
        /// <returns>返回获取的帧块</returns>
        public override IFrameData GrabResult()
        {
            // Null until SetFrameData is first called.
            return m_objCFrameData;
        }

        public void SetFrameData(IFrameData objCFrameData)
        {
            m_objCFrameData = objCFrameData;
        }

    }
}
