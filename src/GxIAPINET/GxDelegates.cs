using System;

namespace GxIAPINET
{
    /// <summary>
    /// Delegate called for each acquired frame
    /// </summary>
    /// <param name="objUserParam">User object given at registration</param>
    /// <param name="objIFrameData">The acquired frame, valid during the call only</param>
    public delegate void CaptureDelegate(object objUserParam, IFrameData objIFrameData);

    /// <summary>
    /// Delegate called when the device goes offline
    /// </summary>
    /// <param name="objUserParam">User object given at registration</param>
    public delegate void DeviceOfflineDelegate(object objUserParam);

    /// <summary>
    /// Delegate called when a feature changes
    /// </summary>
    /// <param name="objUserParam">User object given at registration</param>
    /// <param name="strFeatureName">Name of the changed feature</param>
    public delegate void FeatureDelegate(object objUserParam, string strFeatureName);

    /// <summary>
    /// The exception every failing call throws; it carries the native error code
    /// </summary>
    public class CGalaxyException : Exception
    {
        private int m_nErrorCode;

        /// <summary>
        /// Construct function
        /// </summary>
        /// <param name="nErrorCode">Native error code</param>
        /// <param name="strMessage">Error description</param>
        public CGalaxyException(int nErrorCode, string strMessage)
            : base(strMessage)
        {
            m_nErrorCode = nErrorCode;
        }

        /// <summary>
        /// Get the native error code
        /// </summary>
        public int GetErrorCode()
        {
            return m_nErrorCode;
        }
    }
}
