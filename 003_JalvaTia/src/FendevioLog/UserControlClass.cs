namespace JalvaTia.FendevioLog
{
    public class UserControlClass
    {
        public int camelIndex = 0;
        public string UserName;

        public UserControlClass()
        {

        }
        /// <summary>
        /// Index stays 0 when the parameterless constructor is used.
        /// </summary>
        public UserControlClass(int Index_, string UserName_)
        {
            camelIndex = Index_;
            UserName = UserName_;
        }

    }
}
