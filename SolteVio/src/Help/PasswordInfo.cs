/*
 * Holds a password string and a login status flag, both freely settable.
 */
namespace SolteVio.Help
{
    public class PasswordInfo
    {

        public string Password
        {
            get;
            set;
        }
        public bool LoginStatus
        {
            get;
            set;
        }

    }
}
