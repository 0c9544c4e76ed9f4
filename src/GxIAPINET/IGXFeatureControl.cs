using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace GxIAPINET
{
    /// <summary>
    /// Abstract interface IBoolFeature class
    /// </summary>
    public abstract class IBoolFeature
    {
        /// <summary>
        /// Get  value
        /// </summary>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        public abstract bool GetValue();

        /// <summary>
        /// Set value
        /// </summary>
        /// <param name="bValue">Set value</param>
        public abstract void SetValue(bool bValue);
    }

    /// <summary>
    /// Abstract IStringFeature interface class
    /// </summary>
    public abstract class IStringFeature
    {
        /// <summary>
        /// Get string value
        /// </summary>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        public abstract string GetValue();

        /// <summary>
        /// Set string value
        /// </summary>
        /// <param name="strValue">Set value</param>
        public abstract void SetValue(string strValue);

        /// <summary>
        /// Get max length  
        /// </summary>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        public abstract long GetStringMaxLength();
    }

    /// <summary>
    /// Abstract ICommandFeature class
    /// </summary>
    public abstract class ICommandFeature
    {
        /// <summary>
        /// Execute Command
        /// </summary>
        public abstract void Execute();
    }

    /// <summary>
    /// Abstract IRegisterFeature class
    /// </summary>
    public abstract class IRegisterFeature
    {
        /// <summary>
        /// Get register data length
        /// </summary>
        /// <returns>Length</returns>
        public abstract Int64 GetLength();

        /// <summary>
        /// Get register data longth buffer
        /// </summary>
        /// <param name="ptrBuffer">data buffer</param>
        public abstract void GetBuffer(Byte[] ptrBuffer);

        /// <summary>
        /// Set register data longth buffer
        /// </summary>
        /// <param name="ptrBuffer">data buffer</param>
        public abstract void SetBuffer(Byte[] ptrBuffer);
    }

    /// <summary>
    /// Abstract GX_FEATURE_CALLBACK_HANDLE class
    /// </summary>
    public abstract class GX_FEATURE_CALLBACK_HANDLE
    {

    }

    /// <summary>
    /// Abstract IGXFeatureControl class
    /// </summary>
    abstract public class IGXFeatureControl
    {
        /// <summary>
        /// Get the list of all the feature names
        /// </summary>
        /// <param name="listFeatureNameList">List features name</param>
        abstract public void GetFeatureNameList(List<string> listFeatureNameList);

        /// <summary>
        /// Get the Feature type of the feature, you should to convert to IFeature pointer
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        abstract public GX_FEATURE_TYPE GetFeatureType(string strFeatureName);

        /// <summary>
        /// Check if the feature is supported
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        abstract public bool IsImplemented(string strFeatureName);

        /// <summary>
        /// Check if the feature can be read
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        abstract public bool IsReadable(string strFeatureName);

        /// <summary>
        /// Check if the feature can be write.
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>result of the excution, if true means succeed, otherwise，will throw a exception</returns>
        abstract public bool IsWritable(string strFeatureName);

        /// <summary>
        /// Get the Interger feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Return integer class IIntFeature</returns>
        abstract public IIntFeature GetIntFeature(string strFeatureName);

        /// <summary>
        /// Get the Float feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns IFloatFeature class</returns>
        abstract public IFloatFeature GetFloatFeature(string strFeatureName);

        /// <summary>
        /// Get the Enum feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns IEnumFeature class</returns>
        abstract public IEnumFeature GetEnumFeature(string strFeatureName);

        /// <summary>
        /// Get the Boolean feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns IBoolFeature class</returns>
        abstract public IBoolFeature GetBoolFeature(string strFeatureName);

        /// <summary>
        /// Get the String feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns IStringFeature class</returns>
        abstract public IStringFeature GetStringFeature(string strFeatureName);

        /// <summary>
        /// Get the Command feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns ICommandFeature class</returns>
        abstract public ICommandFeature GetCommandFeature(string strFeatureName);

        /// <summary>
        /// Get the Register feature specified by the feature name
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <returns>Returns IRegisterFeature class</returns>
        abstract public IRegisterFeature GetRegisterFeature(string strFeatureName);

        /// <summary>
        /// Register feature updated event
        /// </summary>
        /// <param name="strFeatureName">Feature name</param>
        /// <param name="objUserParam">Call function instantiation class</param>
        /// <param name="delFeatureNotify">Delgate to be called when feature changes</param>
        /// <returns>Feature callback handle, return null mean failed when parameter is not legal</returns>
        abstract public GX_FEATURE_CALLBACK_HANDLE RegisterFeatureCallback(string strFeatureName, object objUserParam, FeatureDelegate delFeatureNotify);

        /// <summary>
        /// Unregister feature update event
        /// </summary>
        /// <param name="hCallback">Callback feature handle</param>
        abstract public void UnregisterFeatureCallback(GX_FEATURE_CALLBACK_HANDLE hCallback);
    }
}

namespace GxIAPINET
{
    /// <summary>
    /// Abstract IIntFeature class
    /// </summary>
    public abstract class IIntFeature
    {
        /// <summary>
        /// Get value
        /// </summary>
        public abstract Int64 GetValue();

        /// <summary>
        /// Set value, within min, max and increment
        /// </summary>
        public abstract void SetValue(Int64 nValue);

        /// <summary>
        /// Get minimum
        /// </summary>
        public abstract Int64 GetMin();

        /// <summary>
        /// Get maximum
        /// </summary>
        public abstract Int64 GetMax();

        /// <summary>
        /// Get increment
        /// </summary>
        public abstract Int64 GetInc();
    }

    /// <summary>
    /// Abstract IFloatFeature class
    /// </summary>
    public abstract class IFloatFeature
    {
        /// <summary>
        /// Get value
        /// </summary>
        public abstract double GetValue();

        /// <summary>
        /// Set value, within min and max
        /// </summary>
        public abstract void SetValue(double dValue);

        /// <summary>
        /// Get minimum
        /// </summary>
        public abstract double GetMin();

        /// <summary>
        /// Get maximum
        /// </summary>
        public abstract double GetMax();
    }

    /// <summary>
    /// Abstract IEnumFeature class
    /// </summary>
    public abstract class IEnumFeature
    {
        /// <summary>
        /// Get the names of the entries
        /// </summary>
        /// <param name="listEnumEntryList">List the entry names are added to</param>
        public abstract void GetEnumEntryList(List<string> listEnumEntryList);

        /// <summary>
        /// Get the current entry name
        /// </summary>
        public abstract string GetValue();

        /// <summary>
        /// Set the entry by name
        /// </summary>
        public abstract void SetValue(string strValue);
    }
}
