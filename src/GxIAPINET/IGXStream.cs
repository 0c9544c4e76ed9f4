using System;

namespace GxIAPINET
{
    /// <summary>
    /// Acquisition Event class
    /// </summary>
    abstract public class IGrabEventArgs : EventArgs
    {

        /// <summary>
        /// Acquisition result structures of the class,The structure memory is created by system, customer should not distroy
        /// </summary>
        abstract public IFrameData GrabResult();
    }

    /// <summary>
    /// Abstract IGXStream class
    /// </summary>
    abstract public class IGXStream
    {
        /// <summary>
        /// Image super data event
        /// </summary>
        virtual public event EventHandler<IGrabEventArgs> ImageGrab
        {
            // The base accessors ignore every handler, so adding one here subscribes to nothing
            // unless a derived stream overrides the event.
            add { }
            remove { }
        }

        /// <summary>
        /// Start image acquisition
        /// </summary>
        abstract public void StartGrab();

        /// <summary>
        /// Stop image acquisition
        /// </summary>
        abstract public void StopGrab();

        /// <summary>
        /// Registers the image acquire callback processing function
        /// </summary>
        /// <param name="objUserParam">Call function instantiation class</param>
        /// <param name="delCaptureFun">Delegate to be called when user acquires the image</param>
        abstract public void RegisterCaptureCallback(object objUserParam, CaptureDelegate delCaptureFun);

        /// <summary>
        /// Logout image acquire callback processing function
        /// </summary>      
        abstract public void UnregisterCaptureCallback();

        /// <summary>
        /// Acquire a image  Block,must to call ReleaseImage free buffer
        /// </summary>
        /// <param name="nTimeout">Acquire a image timeout</param>
        /// <returns>perference to inherit from IImageData's image class, return null means acquire failed or parameters are not legal</returns>
        abstract public IImageData GetImage(UInt32 nTimeout);

        /// <summary>
        /// Same blocking acquisition as GetImage, named for callers that would rather test the
        /// result than catch an exception.
        /// </summary>
        abstract public IImageData GetImageNoThrow(UInt32 nTimeout);

        /// <summary>
        /// Get the handle of the feature control
        /// </summary>
        /// <returns>The IGXStream feature controller class，return null means acquire failed or parameters are not legal</returns>
        abstract public IGXFeatureControl GetFeatureControl();

        /// <summary>
        /// Discard all data and empty the cache queue
        /// </summary>
        abstract public void FlushQueue();

        /// <summary>
        /// Close a stream object
        /// </summary>
        abstract public void Close();

        /// <summary>
        /// Number of acquisition buffers the stream uses.
        /// </summary>
        abstract public void SetAcqusitionBufferNumber(UInt64 nBufferNum);

        /// <summary>
        /// Packet size the stream reports as optimal, as an unsigned 32-bit value.
        /// </summary>
        abstract public UInt32 GetOptimalPacketSize();
    }
}
