/*
 * Holds the state of one link session in a single mutable object: login credentials, keys and IDs,
 * authority flags, proxy settings, two fixed server base addresses and two DB table objects.
 * Callers fill the properties after sign-in and read them back later. Clear wipes the login
 * strings and the login flag, but keeps the authority flags, the proxy-use flag and the tables.
 */
namespace JalvaTia.MyNumberAPI
{
    public class LinkDataManager
    {
        /// <summary>
        /// Most string fields start as empty strings, so reading them before a login returns ""
        /// rather than null.
        /// </summary>
        private string customerID = "";
        public string CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }
        private string customerIDLambda = "";
        public string CustomerIDLambda
        {
            get { return customerIDLambda; }
            set { customerIDLambda = value; }
        }
        private string userID = "";
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string password = "";
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string hash = "";
        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        private string verifyKey = "";
        public string VerifyKey
        {
            get { return verifyKey; }
            set { verifyKey = value; }
        }

        private string paID = "";
        public string PaID
        {
            get { return paID; }
            set { paID = value; }
        }

        private string dataID = "";
        public string DataID
        {
            get { return dataID; }
            set { dataID = value; }
        }
        /// <summary>
        /// Edit and access authority are stored as strings, not bools like the group and menu
        /// flags, so callers must compare their text.
        /// </summary>
        private string isEditAuthority = "";
        public string IsEditAuthority
        {
            get { return isEditAuthority; }
            set { isEditAuthority = value; }
        }
        private string isAccessAuthority = "";
        public string IsAccessAuthority
        {
            get { return isAccessAuthority; }
            set { isAccessAuthority = value; }
        }
        /// <summary>
        /// Group authority and menu sign-in default to true, and Clear does not reset them.
        /// </summary>
        private bool isGroupAuthority = true;
        public bool IsGroupAuthority
        {
            get { return isGroupAuthority; }
            set { isGroupAuthority = value; }
        }
        private bool isMenuSignIn = true;
        public bool IsMenuSignIn
        {
            get { return isMenuSignIn; }
            set { isMenuSignIn = value; }
        }


        /// <summary>
        /// Starts false; Clear sets it back to false.
        /// </summary>
        private bool isLogin;
        public bool IsLogin
        {
            get { return isLogin; }
            set { isLogin = value; }
        }

        private bool isUseProxyServer;
        public bool IsUseProxyServer
        {
            get { return isUseProxyServer; }
            set { isUseProxyServer = value; }
        }
        /// <summary>
        /// Proxy credentials start as null, unlike the other strings, until they are set or Clear
        /// turns them into "".
        /// </summary>
        private string proxyUserName;
        public string ProxyUserName
        {
            get { return proxyUserName; }
            set { proxyUserName = value; }
        }
        private string proxyPassword;
        public string ProxyPassword
        {
            get { return proxyPassword; }
            set { proxyPassword = value; }
        }

        /// <summary>
        /// Readonly with only a getter, so the base address cannot change after construction; it
        /// ends in a slash.
        /// </summary>
        private readonly string serverNameProduction = "https://www.mynumber-cloud.example/";
        public string ServerNameProduction
        {
            get { return serverNameProduction; }
        }

        /// <summary>
        /// Like the production address, this one is fixed and ends in a slash.
        /// </summary>
        private readonly string serverNameTest = "https://192.168.10.84/";
        public string ServerNameTest
        {
            get { return serverNameTest; }
        }

        /// <summary>
        /// Each manager creates its own table instances. The setters let callers swap them, and
        /// Clear leaves them as they are.
        /// </summary>
        private DB.mynumberTable mynumberTable = new DB.mynumberTable();
        public DB.mynumberTable mynumberT
        {
            get { return mynumberTable; }
            set { mynumberTable = value; }
        }

        private DB.mynumberCorrectTable mynumberCorrectTable = new DB.mynumberCorrectTable();
        public DB.mynumberCorrectTable mynumberCorrectT
        {
            get { return mynumberCorrectTable; }
            set { mynumberCorrectTable = value; }
        }


        /// <summary>
        /// ログイン情報をクリアする
        /// </summary>
        public void Clear()
        {
            // Clears only the listed fields. After Clear the proxy credentials are "" rather than
            // their initial null, and isUseProxyServer, both authority strings and both bool flags
            // keep their values.
            isLogin = false;
            userID = "";
            password = "";
            customerID = "";
            customerIDLambda = "";
            verifyKey = "";
            paID = "";
            hash = "";
            dataID = "";
            proxyUserName = "";
            proxyPassword = "";
        }
    }
}
