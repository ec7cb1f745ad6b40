/*
 * Reads the program's authorisation data from one of three sources and returns it as a list of
 * byte arrays, reporting problems through a ref error string. GetUKey is the entry point: an
 * encrypted User.log beside the executable wins outright; otherwise it probes a SoftKeyPWD device
 * and, if one is found, reads it through YReadString; otherwise it initialises etkAPI.dll, logs in
 * with the PIN decrypted from eToKen.PIN and reads the key's data area. The hardware paths expect
 * a fixed-length comma-separated record whose first field is UserKey#code. GetUKey sets the static
 * ytsoftkey and KeyPath, which the YReadString readers then use, so those readers must run after
 * it.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MelraRa.Components.YT699;
namespace MelraRa.Components
{
    public class etokenAPI {
        #region  etoken加密字符串要保持和Password字符串长度一样
        const string EncryptKey = "CHANGEME";
        /// <summary>
        /// Initially null and replaced on each GetUKey call; the YReadString readers dereference
        /// it, so calling them before GetUKey throws NullReferenceException.
        /// </summary>
        public static YT699.SoftKeyPWD ytsoftkey=null;


        /// <summary>
        /// Filled by FindPort and handed back to YReadString as the device location; null until
        /// GetUKey has probed for a device.
        /// </summary>
        public static string KeyPath;

        /// <summary>
        /// The etk functions are bound by name from etkAPI.dll; if the DLL cannot be loaded,
        /// DllNotFoundException is thrown on the first call, not at startup.
        /// </summary>
        [DllImport("etkAPI.dll")]
        public static extern bool etkInit();
        //etkInit的作用是初始化系统，在使用USBKEY前必须运行


        [DllImport("etkAPI.dll")]
        public static extern bool etkFinalize();
        //etkFinalize的作用是结束使用USBKEY，该函数必须在所有的USBKEY操作完成之后运行。


        [DllImport("etkAPI.dll")]
        public static extern bool etkLogin(
            string userPIN,
            long len
            );
        //etkLogin的作用是根据用户输入的PIN验证用户的合法性，对读写操作授权。
        //必须使用etkLogin接口进行合法性的验证，才能进行以下的写入和读取用户数据操作。


        [DllImport("etkAPI.dll")]
        public static extern bool etkLogout();
        //etkLogout的作用是退出登录状态， 除了etkFinalize,etkLogin 和 etkLogout 函数等以外， 其他函数均需要在etkLogin之前运行。


        [DllImport("etkAPI.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool etkWriteData(string data, int datalen);
        //etkWriteData的作用是把指定字符串写入USBKEY中的50bits字人用户数据区中，要调用该函数较验用户身份必须成功登陆过。


        [DllImport("etkAPI.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool etkReadData(ref byte data, int item);
        //etkReadData的作田是指定用户数据区中，读取USBKEY中的5Obits字节特定字符串，， 要调用该函数必须先进行用户身份的合法性验证，只有通过身份合法性验证的用户才有权读取数据。


        [DllImport("etkAPI.dll")]
        public static extern bool etkChangePIN(
            string OldPIN,
            string NewPIN
            );
        //etkChangePIN的作用是修改用户口令PIN的值，该函数可将USBKEY里的PIN从OldPIN替换成NewPIN.以后执行该用户权限的操作都必须使用NewPIN的值。


        [DllImport("etkAPI.dll")]
        public static extern UInt32 etkGetSlotEvent();
        //etkGetSlotEvent ，用于检测liToken是不是安全的，先登录后删除 ，接着检测用户是否误删除了token，如果是，则询问是否重插入token，如果yes则通过etkGetSlotEvent 返回0，否则出现token已经拔出，然后退出程序。
        #endregion

        /// <summary>
        /// 获取UKEY的授权情况
        /// 数组的定义：必须包含（UserKey#公司全名，项目授权数量，最大卡片编号，至下次修改KEY的时间：YYYY-MM-DD）
        /// </summary>
        /// <returns>授权信息列表，失败时为空列表</returns>
        public static ArrayList GetUKey(ref string strError,ref string UKeyCode,string EncryptKey)
        {
            #region 如果不存在EtokenPIN文件，但存在用户授权日志
            // User.log takes precedence over any inserted key. On this path UKeyCode is left
            // unchanged and the EncryptKey argument is ignored, because GetUKeyFromFile decrypts
            // with the class constant.
            if (File.Exists(Application.StartupPath + "\\User.log"))
                    return GetUKeyFromFile(ref strError);
            #endregion

            // Every failure below returns this list, possibly empty, with strError set; strError
            // is only written on failure, so on success it keeps whatever the caller passed in.
            ArrayList ValueList = new ArrayList();
            //读取token
            ytsoftkey = new YT699.SoftKeyPWD();

            #region 调用宇天的组件初始化UKEY
            // FindPort is called with 0 and fills KeyPath; a result of 0 counts as a device found,
            // and the etkAPI.dll path is then skipped entirely.
            if (ytsoftkey.FindPort(0, ref KeyPath) == 0)
            {
                // The reader decrypts eToKen.PIN with the class constant key, not with this
                // method's EncryptKey parameter.
                return GetUKeyFromYuTianYT699UKey(ref strError, ref UKeyCode);
            }
            #endregion
            #region 调用飞天UKEY初始化

  
            // etkInit must succeed before any other etk call; if it fails, the method falls
            // through to return an empty list with only strError set.
            if (etokenAPI.etkInit() == false)
            {
                strError = "没有发现UKEY，请检查是否插入或者是否安装了正确的驱动！";

            }
            else
            {
                #region 读取绑定的PIN码
                string PIN = "";
                // Here the EncryptKey parameter, which hides the class constant of the same name,
                // is the DES key for the PIN file.
                if (!File.Exists(Application.StartupPath + "\\eToKen.PIN"))
                {
                    strError = "没有找到PIN文件，请先设置PIN！";
                    return ValueList;
                }

                string strBase64 = File.ReadAllText(Application.StartupPath + "\\eToKen.PIN");
                DESEncryptor de = new DESEncryptor();
                de.DecryptKey = EncryptKey;
                de.InputString = strBase64;
                de.DesDecrypt();
                PIN = de.OutString;
                // An empty decryption result is taken as a wrong key or a damaged PIN file.
                if (PIN == "")
                {
                    strError = "读取PIN文件错误，请重新设置PIN！";
                    return ValueList;
                }
                #endregion

                if (etokenAPI.etkLogin(PIN, PIN.Length) == false)
                {
                    // A failed login can mean a missing key, an uninitialised key or a wrong PIN,
                    // so the message lists all three.
                    strError = "请排查以下问题：\n\n1.是否插入key或者是否安装了正确的驱动！\n2.KEY是否被初始化！\n3.UKEY PIN是否正确！";
                    return ValueList;
                }
                // Passing ref a[0] gives etkReadData the address of the first element, so the
                // native call fills this 255-byte buffer directly.
                byte[] a = new byte[255];
                if (etokenAPI.etkReadData(ref a[0], 0))
                {
                    // The bytes are decoded with the process default encoding, and the NUL padding
                    // left in the unused part of the buffer is removed next.
                    string Value = System.Text.Encoding.Default.GetString(a);
                    Value = Value.Replace("\0", "");
                    // After NUL removal the record must be exactly 126 characters, the same length
                    // the YReadString path requests; anything else is rejected before parsing.
                    if (Value.Length != 126)
                    {
                        strError = "UKey数据格式不正确，请更换新的UKey！";
                        return ValueList;
                    }

                    // Example: a record beginning UserKey#A01,5,… splits on commas into
                    // UserKey#A01, 5 and so on; the first field splits on # into UserKey and A01,
                    // and A01 becomes UKeyCode.
                    string[] arrString = Value.Split(',');
                    string[] arrString1 = arrString[0].Split('#');
                    //验证是否是本软件的发卡key
                    if (arrString1.Length != 2 || arrString1[0] != "UserKey")
                    {
                        // A first field that is not exactly two #-separated parts starting with
                        // the literal UserKey is rejected, and the list stays empty.
                        strError = "当前UKey不是发卡Key!";
                    }
                    else
                    {
                        UKeyCode = arrString1[1];
                        for (int i = 1; i < arrString.Length; i++)
                        {
                            // Fields after UserKey#code are stored as default-encoding bytes in
                            // record order, so list index 0 holds the record's second field.
                            ValueList.Add(System.Text.Encoding.Default.GetBytes(arrString[i]));
                        }
                    }
                }
                else
                {
                    // A false result here comes after a successful login, so the read of item 0
                    // itself failed.
                    strError = "读取UKey失败，请检查是否是正确的UKey！";
                }
            }
            #endregion

            return ValueList;
        }


        /// <summary>
        /// 从用户授权日志(User.log)读取授权信息
        /// </summary>
        /// <param name="strError">返回出错信息</param>
        /// <returns>授权信息列表，失败时为空列表</returns>
        public static ArrayList GetUKeyFromFile(ref string strError)
        {
            // strError is cleared first, so an empty string on return means success, unlike
            // GetUKey, which never clears it.
            strError = "";
            //读取User.log文件
            ArrayList ValueList = new ArrayList();
            string strBase64 = File.ReadAllText(Application.StartupPath + "\\User.log");
            DESEncryptor de = new DESEncryptor();
            de.DecryptKey = EncryptKey;
            de.InputString = strBase64;
            de.DesDecrypt();
            string Value = de.OutString;
            // A null OutString counts as a failed decryption; an empty string passes here and is
            // then rejected by the length check.
            if (Value == null)
            {
                strError = "用户授权被破坏，需要重新授权，请联系 [示例软件]！";
                return ValueList;
            }
            // The decrypted log must be exactly 111 characters, and no UserKey#code prefix is
            // checked, unlike the 126-character hardware record.
            if (Value.Length != 111)
            {
                strError = "授权长度失败，需要重新授权，请联系 [示例软件]！";
                return ValueList;
            }
            #region  将返回信息分割放入到arrString

            string[] arrString = Value.Split(',');
            // Every field, the first included, goes into the list, whereas the hardware readers
            // drop their UserKey#code field; no UKeyCode comes from this path.
            for (int i = 0; i < arrString.Length; i++)
            {
                ValueList.Add(System.Text.Encoding.Default.GetBytes(arrString[i]));
            }
            #endregion
            return ValueList;
        }

        /// <summary>
        /// 获取宇天UKEY的授权信息
        /// 数组的定义：必须包含（UserKey#公司全名，项目授权数量，最大卡片编号，至下次修改KEY的时间：YYYY-MM-DD）
        /// </summary>
        /// <param name="strError"></param>
        /// <returns></returns>
        public static ArrayList GetUKeyFromYuTianUKey(ref string strError, ref string UKeyCode)
        {
            ArrayList ValueList = new ArrayList();

            string PIN = "";
            #region 读取本地的PIN口令
            // There is no File.Exists check, so a missing eToKen.PIN throws FileNotFoundException
            // here instead of setting strError.
            string strBase64 = File.ReadAllText(Application.StartupPath + "\\eToKen.PIN");
            DESEncryptor de = new DESEncryptor();
            de.DecryptKey = EncryptKey;
            de.InputString = strBase64;
            de.DesDecrypt();
            PIN = de.OutString;
            if (PIN == "")
            {
                strError = "读取PIN文件错误，请重新设置PIN！";
                return ValueList;
            }
            // Only the first 8 characters of the decrypted PIN are used; a shorter PIN makes
            // Substring throw ArgumentOutOfRangeException.
            PIN = PIN.Substring(0, 8);
            #endregion

            // pinHex, built from the PIN with GBK encoding, is split at 8 characters into the two
            // password halves that YReadString takes.
            string pinHex= PublicClass.StringToHex(PIN, System.Text.Encoding.GetEncoding("gbk"));
            if (pinHex.Length < 16)
            {
                pinHex = pinHex.PadRight(16 - pinHex.Length, 'F');
            }
            string pinHex1 = pinHex.Substring(0, 8);
            string pinHex2 = pinHex.Substring(8);





            string userBox = "";
            short length = 126;
            // Asks the device at KeyPath for 126 characters into userBox; any nonzero result
            // counts as failure.
            if (ytsoftkey.YReadString(ref userBox, 0, length, pinHex1, pinHex2, KeyPath) != 0)
            {
                strError = "读取UKey失败：\n\n1.是否插入key！\n2.KEY是否是有效的！\n";
            }
            else
            {
                #region 读取用户信息区域
                // The length is checked again, so a short read is rejected before splitting.
                if (userBox.Length != 126)
                {
                    strError = "UKey数据格式不正确，请更换新的UKey！";
                    return ValueList;
                }

                string[] arrString = userBox.Split(',');
                // Parsed the same way as the etk branch of GetUKey: the UserKey#code field gives
                // UKeyCode, and the remaining fields become default-encoding byte arrays.
                string[] arrString1 = arrString[0].Split('#');
                //验证是否是本软件的发卡key
                if (arrString1.Length != 2 || arrString1[0] != "UserKey")
                {
                    strError = "当前UKey无效，请联系 示例软件!";
                }
                else
                {
                    UKeyCode = arrString1[1];
                    for (int i = 1; i < arrString.Length; i++)
                    {
                        ValueList.Add(System.Text.Encoding.Default.GetBytes(arrString[i]));
                    }
                }
                #endregion

            }
            return ValueList;

        }


        /// <summary>
        /// GetUKey calls this method once FindPort succeeds; it follows the same steps as the
        /// method above: the class constant key for eToKen.PIN, the first 8 PIN characters, the hex
        /// split, a 126-character YReadString read and UserKey#code parsing.
        /// </summary>
        public static ArrayList GetUKeyFromYuTianYT699UKey(ref string strError, ref string UKeyCode)
        {
            ArrayList ValueList = new ArrayList();

            string PIN = "";
            #region 读取本地的PIN口令
            // A missing eToKen.PIN throws here, whereas the etk branch of GetUKey reports the same
            // case through strError.
            string strBase64 = File.ReadAllText(Application.StartupPath + "\\eToKen.PIN");
            DESEncryptor de = new DESEncryptor();
            de.DecryptKey = EncryptKey;
            de.InputString = strBase64;
            de.DesDecrypt();
            PIN = de.OutString;
            if (PIN == "")
            {
                strError = "读取PIN文件错误，请重新设置PIN！";
                return ValueList;
            }
            // The decrypted PIN must have at least 8 characters, or Substring throws.
            PIN = PIN.Substring(0, 8);
            #endregion

            string pinHex = PublicClass.StringToHex(PIN, System.Text.Encoding.GetEncoding("gbk"));
            if (pinHex.Length < 16)
            {
                pinHex = pinHex.PadRight(16 - pinHex.Length, 'F');
            }
            string pinHex1 = pinHex.Substring(0, 8);
            string pinHex2 = pinHex.Substring(8);





            string userBox = "";
            short length = 126;
            // Uses the ytsoftkey instance and KeyPath that GetUKey set just before calling this
            // method.
            if (ytsoftkey.YReadString(ref userBox, 0, length, pinHex1, pinHex2, KeyPath) != 0)
            {
                strError = "读取UKey失败：\n\n1.是否插入key！\n2.KEY是否是有效的！\n";
            }
            else
            {
                #region 读取用户信息区域
                if (userBox.Length != 126)
                {
                    strError = "UKey数据格式不正确，请更换新的UKey！";
                    return ValueList;
                }

                string[] arrString = userBox.Split(',');
                string[] arrString1 = arrString[0].Split('#');
                //验证是否是本软件的发卡key
                if (arrString1.Length != 2 || arrString1[0] != "UserKey")
                {
                    strError = "当前UKey无效，请联系 示例软件!";
                }
                else
                {
                    // UKeyCode is written only when the first field passes the UserKey check; on
                    // any failure it keeps its incoming value.
                    UKeyCode = arrString1[1];
                    for (int i = 1; i < arrString.Length; i++)
                    {
                        ValueList.Add(System.Text.Encoding.Default.GetBytes(arrString[i]));
                    }
                }
                #endregion

            }
            // On a failed read or a rejected record the list is empty and strError holds the
            // reason.
            return ValueList;

        }
    }
}
