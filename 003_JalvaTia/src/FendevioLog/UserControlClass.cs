/*
 * Pairs a user name with an integer index; the parameterless constructor leaves the index at 0 and
 * the name null.
 */
namespace JalvaTia.FendevioLog
{
    public class UserControlClass
    {
        public int Index = 0;
        public string UserName;

        public UserControlClass()
        {

        }
        public UserControlClass(int Index_, string UserName_)
        {
            Index = Index_;
            UserName = UserName_;
        }

    }
}
