/*
 * Reads and writes the one-row Settings table in the user database under the application folder,
 * and maps its rows to SettingsEnt. Every method first points the shared static DbHelperOleDb
 * connection string at this class's database, because other classes aim the same helper at other
 * files. Passwords are kept DES-encrypted: DrToEnt decrypts on read and EncryptPassword produces
 * the stored form, while AddRecord and UpdateRecord write the password exactly as given.
 * UpdateRecord falls back to AddRecord when GetEnt finds no row, so writes through this class keep
 * the table at a single row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MelraRa.Components.Entity;
using Maticsoft.DBUtility;
using System.Windows.Forms;

namespace MelraRa.Components.BusApp
{
    public class SettingsApp
    {
        #region Constructor(无参构造函数)
        public SettingsApp()
        {
        }
        #endregion

        #region 将DataRow转为Entity
        public static SettingsEnt DrToEnt(DataRow dr)
        {
            // A DBNull in the first column marks the row as empty, and the method returns null
            // instead of an entity; GetEntList and GetEnt pass that null on to their callers.
            if (dr[0] != System.DBNull.Value)
            {
                SettingsEnt _obj = new SettingsEnt();
                // Null columns become 0 or an empty string. A numeric column that isn't null must
                // hold a boxed Int32, because the unboxing cast fails for any other numeric type.
                _obj.MelraRaUserID = (dr["MelraRaUserID"] == System.DBNull.Value) ? 0 : (System.Int32)dr["MelraRaUserID"];
                _obj.CurrentExpoID = (dr["CurrentExpoID"] == System.DBNull.Value) ? 0 : (System.Int32)dr["CurrentExpoID"];
                _obj.LoginUserID = (dr["LoginUserID"] == System.DBNull.Value) ? "" : dr["LoginUserID"].ToString();
                _obj.LoginPassword = (dr["LoginPassword"] == System.DBNull.Value) ? "" : dr["LoginPassword"].ToString();
                _obj.ExpoListID = (dr["ExpoListID"] == System.DBNull.Value) ? 0 : (System.Int32)dr["ExpoListID"];

                // The stored password is replaced with its decrypted form, so the entity carries
                // plain text. An empty stored password still goes through decryption.
                DESEncryptor en = new DESEncryptor();
                en.DecryptKey = "DESKEY00";
                en.InputString = _obj.LoginPassword;
                en.DesDecrypt();
                _obj.LoginPassword = en.OutString;

                return _obj;
            }
            return null;
        }
        #endregion

        #region 加密密码
        /// <summary>
        /// The password as Settings stores it: DES-encrypted with the key DrToEnt decrypts with.
        /// </summary>
        public static string EncryptPassword(string LoginPassword)
        {
            DESEncryptor en = new DESEncryptor();
            en.EncryptKey = "DESKEY00";
            en.InputString = LoginPassword;
            en.DesEncrypt();
            return en.OutString;
        }
        #endregion

        #region 获取列表
        /// <summary>
        /// 获取实体列表
        /// </summary>
        public static List<SettingsEnt> GetEntList(string strWhere)
        {
            // strWhere is added after "where" unchanged, so it must be a complete, non-empty
            // condition such as "ExpoListID = 3".
            DbHelperOleDb.connectionString = connectionString;
            DataSet ds = DbHelperOleDb.Query("Select * from "
                    + " Settings where " + strWhere);
            DataTable dataTable = ds.Tables[0];
            List<SettingsEnt> listEntities = new List<SettingsEnt>();
            int recordCounts = dataTable.Rows.Count;
            // No matching rows gives null rather than an empty list, so callers must test for
            // null.
            if (recordCounts > 0)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    listEntities.Add(DrToEnt(dr));
                }
                return listEntities;
            }
            return null;
        }
        #endregion

        #region 获取实体
        /// <summary>
        /// 获取实体
        /// </summary>
        public static SettingsEnt GetEnt()
        {
            DbHelperOleDb.connectionString = connectionString;
            DataSet ds = DbHelperOleDb.Query("Select * from Settings");
            DataTable dataTable = ds.Tables[0];
            // Only the first returned row is mapped, and an empty table gives null.
            if (dataTable.Rows.Count <= 0) return null;
            return DrToEnt(dataTable.Rows[0]);
        }
        #endregion

        #region 增加一条记录表
        public static bool AddRecord(SettingsEnt _obj)
        {
            string strSql = "insert into Settings ("
                   + "MelraRaUserID,LoginUserID,LoginPassword,CurrentExpoID,ExpoListID"
                   + ") values ("
                   + "{0},'{1}','{2}',{3},{4}"
                   + ")";
            // Single quotes in the text fields are doubled so they stay inside their SQL string
            // literals; for example it's becomes it''s.
            strSql = string.Format(strSql,
                _obj.MelraRaUserID,_obj.LoginUserID.Replace("'","''"),_obj.LoginPassword.Replace("'","''"),_obj.CurrentExpoID,_obj.ExpoListID);
            DbHelperOleDb.connectionString = connectionString;
            // Success means the insert affected at least one row.
            return DbHelperOleDb.ExecuteSql(strSql) > 0;
        }
        #endregion

        #region 更新一条记录
        /// <summary>
        /// 更新一条参数表中的值
        /// </summary>
        /// <returns>是否有记录</returns>
        public static bool UpdateRecord(SettingsEnt _obj)
        {
            // An empty table gets an insert instead, because an update would affect no rows and
            // return false.
            if (GetEnt() == null) return AddRecord(_obj);
            // The statement has no where clause, so it overwrites every row of Settings.
            string strSql = "update Settings set "
                + "MelraRaUserID = {0},LoginUserID = '{1}',LoginPassword = '{2}',"
                + "CurrentExpoID = {3},ExpoListID = {4}";
            strSql = string.Format(strSql, _obj.MelraRaUserID, _obj.LoginUserID.Replace("'", "''")
                , _obj.LoginPassword.Replace("'", "''"), _obj.CurrentExpoID, _obj.ExpoListID);

            DbHelperOleDb.connectionString = SettingsApp.connectionString;
            return DbHelperOleDb.ExecuteSql(strSql) > 0;
        }
        #endregion

        /// <summary>
        /// Static and public; every method here copies it into DbHelperOleDb before each database
        /// call.
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\UserData\\CardList.mdb";
    }
}
