/*
 * Holds settings as a key-value table and reads them back coerced to bool, int, double or string,
 * with a snapshot of the whole table that can be taken and later restored. The setters ignore
 * null, so no key is ever stored as null, and the getters return false, 0 or an empty string for a
 * missing key. A snapshot must be taken with UpdateSettings before RestoreSettings can bring it
 * back. Until then, a restore fails on the null backup, logs the error and leaves the settings as
 * they are.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Mirilix.SDK
{
    [Guid("D3DAA80C-5DD2-4815-865E-678CF1319999")]
    public class DataHash
    {
        protected Hashtable m_oSettings;
        private Hashtable m_oBackupSettings;

        public DataHash()
        {
            this.m_oSettings = new Hashtable();
        }

        public object Get(string key)
        {
            return this.m_oSettings[key];
        }

        /// <summary>
        /// A string is read as an integer, so "1" gives true and "0" gives false. A string like
        /// "true" fails to parse, which is logged and gives false, as does any value that cannot be
        /// cast.
        /// </summary>
        public bool GetBool(string key)
        {
            object value = this.m_oSettings[key];
            bool result = false;
            if (value == null)
            {
                return false;
            }

            try
            {
                if (value.GetType() == typeof(string))
                    result = 0 != int.Parse((string)value);
                else if (value.GetType() == typeof(int))
                    result = 0 != (int)value;
                else
                    result = (bool)value;
            }
            catch (Exception e)
            {
                PushbuttonPub.log.Err("SDK.DataHash.GetBool()", "key = " + key, e);
            }
            return result;
        }

        /// <summary>
        /// Bools map to 1 or 0, and a string that fails to parse is logged and gives 0.
        /// </summary>
        public int GetInt(string key)
        {
            object value = this.m_oSettings[key];
            int result = 0;
            if (value == null)
            {
                return 0;
            }
            if (value.GetType() == typeof(string))
            {
                try
                {
                    result = int.Parse((string)value);
                }
                catch (Exception e)
                {
                    PushbuttonPub.log.Err("SDK.DataHash.GetInt()", "key = " + key, e);
                    result = 0;
                }
            }
            else if (value.GetType() == typeof(bool))
            {
                result = ((bool)value) ? 1 : 0;
            }
            else
                result = (int)value;

            return result;
        }

        public double GetDouble(string key)
        {
            object value = this.m_oSettings[key];
            double result = 0;
            if (value == null)
            {
                return 0;
            }
            if (value.GetType() == typeof(string))
            {
                try
                {
                    // double.Parse uses the current culture, so whether "1.5" or "1,5" parses
                    // depends on the machine's locale.
                    result = double.Parse((string)value);
                }
                catch (Exception e)
                {
                    PushbuttonPub.log.Err("SDK.DataHash.GetDouble()", "key = " + key, e);
                }
            }
            else if (value.GetType() == typeof(bool))
            {
                result = ((bool)value) ? 1 : 0;
            }
            else
                result = Convert.ToDouble(value);

            return result;
        }

        /// <summary>
        /// Bools are written as "1" or "0", the same form SetString stores. For example,
        /// SetString(key, true) stores "1", which GetString returns and GetBool parses back to
        /// true.
        /// </summary>
        public string GetString(string key)
        {
            object value = this.m_oSettings[key];
            if (value == null)
            {
                return "";
            }
            else if (value.GetType() == typeof(bool))
            {
                if ((bool)value)
                    return "1";
                else
                    return "0";
            }
            return value.ToString();
        }

        /// <summary>
        /// The value is stored as given, not converted, and a null is ignored, so this cannot
        /// remove a key.
        /// </summary>
        public void Set(string key, object o)
        {
            if (o == null)
            {
                return;
            }
            this.m_oSettings[key] = o;
        }

        /// <summary>
        /// Every value is stored as text, so later typed getters must parse it back.
        /// </summary>
        public void SetString(string key, object o)
        {
            if (o == null)
            {
                return;
            }
            if (o.GetType() == typeof(bool))
            {
                bool bTemp = (bool)o;
                string stemp;
                if (!bTemp)
                    stemp = "0";
                else
                    stemp = "1";
                this.m_oSettings[key] = stemp;
                return;
            }
            this.m_oSettings[key] = o.ToString();
        }

        /// <summary>
        /// Hashtable.Clone is shallow, so the snapshot holds the same value objects as the live
        /// table rather than copies of them.
        /// </summary>
        protected void UpdateSettings()
        {
            try
            {
                m_oBackupSettings = (Hashtable)m_oSettings.Clone();
            }
            catch (Exception e)
            {
                PushbuttonPub.log.Err("SDK.DataHash.UpdateSettings()", "", e);
            }
        }
        protected void RestoreSettings()
        {
            try
            {
                // The backup is cloned again, not assigned, so later changes cannot alter it and
                // the same snapshot can be restored more than once.
                m_oSettings = (Hashtable)m_oBackupSettings.Clone();
            }
            catch (Exception e)
            {
                PushbuttonPub.log.Err("SDK.DataHash.RestoreSettings()", "", e);
            }

        }
    }

    /// <summary>
    /// Binds the settings table to the COM-visible Update and Restore entry points, whose DispIds
    /// fix their dispatch order for COM callers.
    /// </summary>
    [Guid("A396B1B5-A95E-432a-BDFD-F1C1B018E56D")]
    public abstract class AConversionSettings : Mirilix.SDK.DataHash , IConversionSettings
    {
        [DispId(1)]
        public abstract int Update();

        [DispId(2)]
        public abstract void Restore();
    }
}
