/*
 * Reads card-holder data from a card reader through umf.dll and stores it in UserList. fw_init
 * gives the device handle that every other call takes. ReadCardAll loads and authenticates each
 * sector's key from KeyList and gathers three 16-byte blocks per sector. DecodeCard then splits
 * those bytes by the CardFields table into a UserListEnt by reflection. InsertDB cleans the
 * strings and writes the entity through DbHelperOleDb.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using Maticsoft.DBUtility;
using MelraRa.Components.Entity;

namespace MelraRa.Components
{
    /// <summary>
    /// 读写器接口: the card reader's library (umf.dll) and the card format.
    /// A card keeps its fields in the data blocks of sectors 1 to KeyList.Count, each sector opened
    /// with its key from KeyList (12 hex digits), as fixed-width GBK text padded with NUL. The
    /// first byte is the person type as a digit; a card without it is not in this format.
    /// </summary>
    public class umfDLL
    {
        /// <summary>
        /// The value returned is the handle passed as icdev to the other calls. For the wrapped
        /// calls in this class, a return of 0 counts as success.
        /// </summary>
        [DllImport("umf.dll")]
        public static extern int fw_init(Int16 port, Int32 baud);

        [DllImport("umf.dll")]
        public static extern Int16 fw_exit(int icdev);

        [DllImport("umf.dll")]
        public static extern Int16 fw_beep(int icdev, int msec);

        [DllImport("umf.dll")]
        private static extern Int16 fw_srd_snr(int icdev, Int16 length, byte[] rec_buffer);

        [DllImport("umf.dll")]
        private static extern Int16 fw_card(int icdev, byte mode, out UInt32 snr);

        [DllImport("umf.dll")]
        private static extern Int16 fw_load_key(int icdev, byte mode, byte secnr, byte[] nkey);

        [DllImport("umf.dll")]
        private static extern Int16 fw_authentication(int icdev, byte mode, byte secnr);

        [DllImport("umf.dll")]
        private static extern Int16 fw_read(int icdev, byte adr, byte[] data);

        /// <summary>
        /// 卡上的字段及其字节数, in the order they lie on the card.
        /// </summary>
        private static readonly object[] CardFields = {
            "PersonType", 1, "Sex", 1, "VisitorType", 1, "CompanyType", 1, "ExhibitorType", 1,
            "IM1Type", 1, "IM2Type", 1, "UserName", 20, "Job", 20, "AreaCode", 12, "CompanyName", 60,
            "Address", 60, "PostCode", 6, "Tel", 20, "Fax", 20, "email", 40, "url", 40, "QQ", 12,
            "IM1", 30, "IM2", 30, "MobileTel", 15, "ExhibitionSiteNo", 10, "VisitorPurpose", 10,
            "CardSenderNo", 10 };

        /// <summary>
        /// 读写器的槽位编号 (the reader's 8-character serial), "" when it can't be read.
        /// </summary>
        public static string GetS8Code(int icdev)
        {
            byte[] buffer = new byte[8];
            // The buffer is 8 bytes, so a longer serial is cut off.
            if (fw_srd_snr(icdev, 8, buffer) != 0) return "";
            // NUL padding is removed, so a serial shorter than 8 bytes yields fewer characters.
            return Encoding.ASCII.GetString(buffer).Replace("\0", "");
        }

        /// <summary>
        /// 寻卡: the serial number of the card on the reader, 0 when there is none.
        /// </summary>
        public static UInt64 LoadCard(int icdev, int mode)
        {
            UInt32 snr;
            if (fw_card(icdev, (byte)mode, out snr) != 0) return 0;
            return snr;
        }

        /// <summary>
        /// Every public string property is set to "", so callers can call Replace on fields such as
        /// UserName without a null check. Other properties keep their defaults.
        /// </summary>
        public static UserListEnt GetEmptyCard()
        {
            UserListEnt _Ent = new UserListEnt();
            foreach (System.Reflection.PropertyInfo p in typeof(UserListEnt).GetProperties())
            {
                if (p.PropertyType == typeof(string)) p.SetValue(_Ent, "", null);
            }
            return _Ent;
        }

        /// <summary>
        /// 读取整张卡: a failed read leaves strError set and gives an empty card.
        /// </summary>
        public static UserListEnt ReadCardAll(int icdev, ref string strError, ArrayList KeyList)
        {
            strError = "";
            // Each sector gives 48 bytes, from its first three blocks. The fourth block of each
            // sector is not read.
            byte[] data = new byte[KeyList.Count * 48];
            for (int sector = 1; sector <= KeyList.Count; sector++)
            {
                // The key is expected as hex text. Its characters are taken two at a time into
                // nkey.
                string key = Encoding.Default.GetString((byte[])KeyList[sector - 1]).Trim();
                byte[] nkey = new byte[6];
                // A shorter key fills only the leading bytes: "A0A1A2" gives A0 A1 A2 00 00 00. A
                // pair that is not hex throws FormatException out of this method.
                for (int i = 0; i < 6 && i * 2 + 1 < key.Length; i++)
                    nkey[i] = Convert.ToByte(key.Substring(i * 2, 2), 16);
                // Authentication runs only when the key loaded.
                if (fw_load_key(icdev, 0, (byte)sector, nkey) != 0 || fw_authentication(icdev, 0, (byte)sector) != 0)
                {
                    strError = "名片卡第" + sector + "扇区认证失败！";
                    return GetEmptyCard();
                }
                for (int block = 0; block < 3; block++)
                {
                    byte[] buffer = new byte[16];
                    // Blocks are addressed absolutely at 4 per sector. For example, sector 2,
                    // block 2 is address 10.
                    if (fw_read(icdev, (byte)(sector * 4 + block), buffer) != 0)
                    {
                        strError = "名片卡第" + sector + "扇区读取失败！";
                        return GetEmptyCard();
                    }
                    // Sector 2, block 1 lands at offset 48 + 16 = 64 in data.
                    Array.Copy(buffer, 0, data, (sector - 1) * 48 + block * 16, 16);
                }
            }
            return DecodeCard(data);
        }

        private static UserListEnt DecodeCard(byte[] data)
        {
            UserListEnt _Ent = GetEmptyCard();
            // With an empty KeyList, data is empty. A first byte that is not an ASCII digit marks
            // a card outside this format with PersonType -1.
            if (data.Length == 0 || data[0] < '0' || data[0] > '9')
            {
                _Ent.PersonType = -1;
                return _Ent;
            }
            // Strings are decoded as GBK with their NUL padding still in them. Clean strips the
            // padding before the insert.
            Encoding gbk = Encoding.GetEncoding("gbk");
            int offset = 0;
            // The field widths add up to 422 bytes, so nine sectors (432 bytes) hold every field.
            // Each name must match a public property of UserListEnt.
            for (int i = 0; i < CardFields.Length; i += 2)
            {
                // The last field is cut to whatever bytes remain. With 8 sectors (384 bytes),
                // MobileTel starts at 377 and gets 7 of its 15 bytes. The next field gets 0 and
                // the loop stops, so later fields stay "".
                int length = Math.Min((int)CardFields[i + 1], data.Length - offset);
                if (length <= 0) break;
                System.Reflection.PropertyInfo p = typeof(UserListEnt).GetProperty((string)CardFields[i]);
                if (p.PropertyType == typeof(string))
                    p.SetValue(_Ent, gbk.GetString(data, offset, length), null);
                else if (p.PropertyType == typeof(bool))
                    p.SetValue(_Ent, data[offset] == '1', null);
                else
                    p.SetValue(_Ent, data[offset] >= '0' && data[offset] <= '9' ? data[offset] - '0' : 0, null);
                offset += length;
            }
            return _Ent;
        }

        /// <summary>
        /// 保存到数据库: a new, unread and not yet uploaded card collected now. The caller sets
        /// DbHelperOleDb.connectionString first.
        /// </summary>
        public static bool InsertDB(UserListEnt _Ent)
        {
            // The placeholders are positional, so the arguments must follow the column list
            // exactly. ReadFlag, UploadFlag, Flag and GroupID are fixed at 0.
            string strSql = "insert into UserList (CardID,PersonType,UserName,Sex,Job,AreaCode,CompanyType,CompanyName,"
                + "Address,PostCode,Tel,Fax,email,url,QQ,IM1Type,IM1,IM2Type,IM2,MobileTel,VisitorType,ExhibitionSiteNo,"
                + "VisitorPurpose,ExhibitorType,CardSenderNo,S8Code,GetDate,ReadFlag,UploadFlag,Flag,GroupID) values "
                + "(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,0,0,0,0)";
            try
            {
                // The result is true only when at least one row was inserted. Any exception, such
                // as a connection that cannot open, gives false.
                return DbHelperOleDb.ExecuteSql(strSql, Clean(_Ent.CardID), _Ent.PersonType, Clean(_Ent.UserName), _Ent.Sex,
                    Clean(_Ent.Job), Clean(_Ent.AreaCode), _Ent.CompanyType, Clean(_Ent.CompanyName), Clean(_Ent.Address),
                    Clean(_Ent.PostCode), Clean(_Ent.Tel), Clean(_Ent.Fax), Clean(_Ent.email), Clean(_Ent.url), Clean(_Ent.QQ),
                    _Ent.IM1Type, Clean(_Ent.IM1), _Ent.IM2Type, Clean(_Ent.IM2), Clean(_Ent.MobileTel), _Ent.VisitorType,
                    Clean(_Ent.ExhibitionSiteNo), Clean(_Ent.VisitorPurpose), _Ent.ExhibitorType, Clean(_Ent.CardSenderNo),
                    Clean(_Ent.S8Code), DateTime.Now) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Clean(string value)
        {
            // A null value gives "". NUL padding is removed and then spaces are trimmed, so
            // "ABC\0\0 " becomes "ABC".
            return (value ?? "").Replace("\0", "").Trim();
        }
    }
}
