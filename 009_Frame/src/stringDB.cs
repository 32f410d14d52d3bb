/*
 * Four small wrappers, each pairing one value with the key it is saved under. The DB variants save
 * through IniSetting.SaveGlobalSet to a file named from global_Set.en_公司名称. The File variants
 * write to the "Default" section of global_Set.UserSetIni through IniFiles.
 */
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Frame
{
    public partial class stringDB
    {
        public stringDB(string saveName, string defaultValue)
        {
            // The value is assigned after this call, so when the constructor returns it always
            // holds defaultValue.
            SetNoneAutoGlobalSettingVar(this);
            this.value = defaultValue;

            // A null saveName is stored as an empty string, so Save never passes a null key.
            if (saveName != null)
                _saveName = saveName;
            else
                _saveName = "";
        }
        public bool Save()
        {
            // The file name is en_公司名称 with "Setting.ini" appended; for example, "X" gives
            // "XSetting.ini". No exception is caught here, so only a false result from
            // SaveGlobalSet returns false.
            if (IniSetting.SaveGlobalSet(global_Set.en_公司名称 + "Setting.ini", _saveName, this.value) == false)
                return false;
            return true;
        }
        /// <summary>
        /// This initializer is always overwritten by the constructor.
        /// </summary>
        public string value = "";
        string _saveName = "";
    }

    public partial class intDB
    {
        public intDB(string saveName, int defaultValue)
        {
            SetNoneAutoGlobalSettingVar(this);
            this.value = defaultValue;

            if (saveName != null)
                _saveName = saveName;
            else
                _saveName = "";
        }
        public bool Save()
        {
            if (IniSetting.SaveGlobalSet(global_Set.en_公司名称 + "Setting.ini", _saveName, this.value) == false)
                return false;
            return true;
        }
        public int value;
        string _saveName = "";
    }

    public partial class stringFile
    {
        public stringFile(string saveName, string defaultValue)
        {
            SetNoneAutoGlobalSettingVar(this);
            this.value = defaultValue;

            if (saveName != null)
                _saveName = saveName;
            else
                _saveName = "";
        }
        public bool Save()
        {
            try
            {
                // A new IniFiles is created on every save. Any exception from creating it or from
                // the write is swallowed and reported as false.
                IniFiles MyIdatIni = new IniFiles(global_Set.UserSetIni);
                MyIdatIni.WriteString("Default", _saveName, this.value);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public string value = "";
        string _saveName = "";
    }

    public partial class intFile
    {
        public intFile(string saveName, int defaultValue)
        {
            SetNoneAutoGlobalSettingVar(this);
            this.value = defaultValue;

            if (saveName != null)
                _saveName = saveName;
            else
                _saveName = "";
        }
        public bool Save()
        {
            try
            {
                IniFiles MyIdatIni = new IniFiles(global_Set.UserSetIni);
                // This is the same flow as stringFile.Save, but it writes through WriteInteger
                // instead.
                MyIdatIni.WriteInteger("Default", _saveName, this.value);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public int value;
        string _saveName = "";
    }

     
}
