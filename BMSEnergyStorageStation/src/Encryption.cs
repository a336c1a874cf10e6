/*
 * Keeps one administrator password, stored DES-encrypted and Base64-encoded in the first cell of a
 * one-column DataTable that is persisted as XML under the application's Config\XML folder. The
 * lazily created singleton loads that table in its constructor, either from the file or as a fresh
 * default row, so PWD_TABLE always has at least one row before PwdIsOK or SavePwdConfig read or
 * write cell [0][0]. Passwords are checked by encrypting the candidate and comparing cipher text.
 * The stored value is never decrypted for the check.
 */
using System;
using System.Data;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Text;

namespace BMSEnergyStorageStation
{
    public class Encryption
    {
        private Encryption()
        {
            GetPwdConfig();
        }

        /// <summary>
        /// Used as the IV by both DES methods; it must stay 8 bytes long to match the DES block
        /// size.
        /// </summary>
        private readonly static byte[] Keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        private string path = AppDomain.CurrentDomain.BaseDirectory + "Config\\XML\\adminconfig.xml";
        private const string COLUMN_NAME = "adminpwd";
        private readonly string encryptKey = "KEY_PLACEHOLDER";
        private readonly string defaultpwd = "PASSWORD_PLACEHOLDER";


        private static Encryption instance = null;

        private static readonly object lockobj = new object();

        /// <summary>
        /// 获取本程序的重要配置
        /// </summary>
        public static Encryption Instance
        {
            get
            {
                // The null check runs under the lock so concurrent first calls build only one
                // instance and read the file only once.
                lock (lockobj)
                {
                    if (instance == null)
                        instance = new Encryption();
                }
                return instance;
            }
        }

        public DataTable PWD_TABLE { set; get; }


        /// <summary>
        /// The key is the UTF-8 bytes of the first 8 characters of encryptKey, so only those
        /// characters matter. A key shorter than 8 characters, or one whose 8 characters encode to
        /// more than 8 bytes, throws, and the catch then returns the plain input unchanged.
        /// </summary>
        public string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                return encryptString;
            }
        }

        /// <summary>
        /// Reverses EncryptDES with the same key rule and IV. Input that is not valid Base64, or
        /// that fails padding under the given key, makes the catch return the input string
        /// unchanged.
        /// </summary>
        public string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>
        /// Overwrites the stored cipher text in memory first, so the new password is in effect even
        /// when writing the file fails and this returns false.
        /// </summary>
        public bool SavePwdConfig(string pwd, string encryptKey)
        {
            PWD_TABLE.Rows[0][0] = EncryptDES(pwd, encryptKey);
            return SaveConfigToFile();
        }

        private bool SaveConfigToFile()
        {
            try
            {
                PWD_TABLE.WriteXml(path);
                return true;
            }
            catch { return false; }
        }

        public bool PwdIsOK(string pwd, string key)
        {
            string pwdEncryp = EncryptDES(pwd, key);
            // DES with a fixed key and IV is deterministic, so the same password and key always
            // give the same Base64 string.
            if (pwdEncryp == PWD_TABLE.Rows[0][0].ToString())
            {
                return true;
            }
            return false;
        }
        public void GetPwdConfig()
        {
            #region  获取非内存保存的配置信息
            // A default table built here exists only in memory and is not written to disk until
            // SavePwdConfig is called.
            if (!File.Exists(path))
            {
                NewDefaultDataTable();
            }
            else
            {
                PWD_TABLE = new DataTable("adminpwdtable");
                // The column is added before ReadXml so that rows in the file map into the
                // "adminpwd" column.
                PWD_TABLE.Columns.Add(COLUMN_NAME);
                PWD_TABLE.ReadXml(path);

                if (PWD_TABLE.Rows.Count <= 0)
                    NewDefaultDataTable();
            }
            #endregion
        }

        public void NewDefaultDataTable()
        {
            PWD_TABLE = new DataTable("adminpwdtable");
            PWD_TABLE.Columns.Add(COLUMN_NAME);
            DataRow datarow = PWD_TABLE.NewRow();

            // The default password's key is the Base64 text of encryptKey's bytes, not encryptKey
            // itself, and EncryptDES then takes only the first 8 characters of that Base64 text.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(encryptKey);
            string pwdEncryp = System.Convert.ToBase64String(bytes, 0, bytes.Length);
            datarow[0] = EncryptDES(defaultpwd, pwdEncryp);
            PWD_TABLE.Rows.Add(datarow);
        }
    }

}
