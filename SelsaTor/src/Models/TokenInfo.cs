/*
 * Holds a single device token string under the lowercase property name deviceToken, null until
 * set.
 */
namespace SelsaTor.Models
{
    public class TokenInfo
    {
        private string _deviceToken;

        public string deviceToken
        {
            get
            {
                return _deviceToken;
            }
            set
            {
                _deviceToken = value;
            }
        }
        public TokenInfo()
        {
        }
    }
}
