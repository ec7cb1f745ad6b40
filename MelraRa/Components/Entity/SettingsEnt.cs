/*
 * Holds per-session settings: the logged-in MelraRaUserID, the currently open expo, the back-end
 * login account and password, and the ID of the expo list the account may manage. Each property
 * only reads or writes its own backing field, with no checks. Until they are set, the int values
 * stay 0 and the strings stay null.
 */
namespace MelraRa.Components.Entity
{
    public class SettingsEnt
    {
        private int _MelraRaUserID;
        private int _CurrentExpoID;        
        private string _LoginUserID;//登录账号
        private string _LoginPassword;//登录密码
        /// <summary>
        /// Holds an ID for the list of expos the account may handle, not the list itself.
        /// </summary>
        private int _ExpoListID;//展会权限列表ID

        /// <summary>
        /// 登录MelraRaUserID对应的账号
        /// </summary>
        public int MelraRaUserID
        {
            get
            {
                return _MelraRaUserID;
            }
            set
            {
                _MelraRaUserID = value;
            }
        }

        /// <summary>
        /// 当前打开展会ID
        /// </summary>
        public int CurrentExpoID
        {
            get
            {
                return _CurrentExpoID;
            }
            set
            {
                _CurrentExpoID = value;
            }
        }

        /// <summary>
        /// 登录后台账号
        /// </summary>
        public string LoginUserID
        {
            get { return _LoginUserID; }
            set { _LoginUserID = value; }
        }

        /// <summary>
        /// 登录后台密码
        /// </summary>
        public string LoginPassword
        {
            get { return _LoginPassword; }
            set { _LoginPassword = value; }
        }


        /// <summary>
        /// 当前账号可负责展会列表ID
        /// </summary>
        public int ExpoListID
        {
            get { return _ExpoListID; }
            set { _ExpoListID = value; }
        }

    }
}
